/*
 * Parses each broadcast into a BcMsgTMiddleAppOrder and mirrors it in the order flow display,
 * using localOrderID as the key. An order already listed has its row updated; any other order is
 * added as a new row.
 */
using System.Windows.Forms ;
using veldadex.broadcast ;
using veldadex.broadcast.bcmsg ;
using veldadex.trans ;
namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理此客户委托撤销，此客户的相关委托改变。
	/// </summary>
	public class BcTransonRecvRtnMiddleAppOrder :BcTransBase
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public BcTransonRecvRtnMiddleAppOrder()
		{
		}

		/// <summary>
		/// 处理
		/// </summary>
		protected override void proc()
		{
			BcMsgTMiddleAppOrder msg = new BcMsgTMiddleAppOrder() ;
			msg.Parse(this.sBcMsg) ;

			// 已存在,修改状态
			bool bExist = EntrAndMatch.CheckEntrFlowExist(msg.localOrderID) ;
			// This handler updates an existing row instead of skipping it, because its messages
			// carry changes to remaining amount and status.
			if( bExist )
			{
				Global.GMainForm.UpdateEntrFlow(msg.localOrderID, msg.orderNo, 
					msg.remainAmount, msg.status, msg.applyTime, msg.RspMsg );
			}
			else
			{// 明细流水展示
				EntrAndMatch.InsertNewEntrFlow(msg) ;
			}
		}

		/// <summary>
		/// 清除
		/// </summary>
		protected override void clear()
		{

		}
	}
}
