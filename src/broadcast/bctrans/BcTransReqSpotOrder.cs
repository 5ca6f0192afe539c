using System.Windows.Forms ;
using veldadex.broadcast ;
using veldadex.broadcast.bcmsg ;
using veldadex.trans ;
namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransReqSpotOrder 现货斩仓广播消息处理类 
	/// </summary>
	public class BcTransReqSpotOrder :BcTransBase
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public BcTransReqSpotOrder()
		{
		}

		/// <summary>
		/// 处理
		/// </summary>
		protected override void proc()
		{
			BcMsgTSpotOrder msg = new BcMsgTSpotOrder() ;
			msg.Parse(this.sBcMsg) ;
			// A notice whose localOrderNo is already listed is ignored, so a repeated broadcast
			// adds no duplicate row and never updates the existing one.
			bool bExist = EntrAndMatch.CheckEntrFlowExist(msg.localOrderNo) ;
			if( ! bExist )
			{
				// 明细流水展示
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
