/*
 * Handles a deferred-order return broadcast: proc parses sBcMsg into a BcMsgTDeferOrder, then
 * updates the local order flow found by its local order number, or inserts a new one if none
 * exists.
 */
using veldadex.broadcast.bcmsg;
namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 接收后台系统返回的委托回报广播并根据广播内的本方合同号进行本方委托流水状态,委托号的更新
	/// 如果本地委托流水不存在,则添加新的委托流水
	/// </summary>
	public class BcTransonRecvRspDeferOrder:BcTransBase
	{
		protected override void proc()
		{
			veldadex.broadcast.bcmsg.BcMsgTDeferOrder msg = new veldadex.broadcast.bcmsg.BcMsgTDeferOrder();
			msg.Parse(sBcMsg);
			//根据本地合同号查找
			bool bEntrFlowExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(msg.localOrderNo);
			// The update goes through Global.GMainForm, which must already be set.
			if(bEntrFlowExist)
			{
				Global.GMainForm.UpdateEntrFlow(msg.localOrderNo,
					msg.orderNo,
					msg.remainAmount,
					msg.status,
					msg.applyTime,
					msg.RspMsg);
			}
			else
			{
				veldadex.trans.EntrAndMatch.InsertNewEntrFlow(msg);
			}
		}

		protected override void clear(){}

	}
}
