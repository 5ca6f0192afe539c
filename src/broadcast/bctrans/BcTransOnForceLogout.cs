/*
 * Handles a forced logout broadcast by parsing the raw message and, if a main form exists, asking
 * it to quit with the message's hint text.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理广播：
	/// 强制登出
	/// </summary>
	public class BcTransonForceLogout : BcTransBase
	{
		protected override void proc()
		{			
			BcMsgTForceLogout tf=new BcMsgTForceLogout();
			tf.Parse(this.sBcMsg);

			if(Global.GMainForm!=null)Global.GMainForm.ForceQuitSystem(tf.hint_msg);
		}
		protected override void clear()
		{
		}

	}
}
