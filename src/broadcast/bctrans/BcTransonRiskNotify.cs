using System.Windows.Forms ;
using veldadex.broadcast ;
using veldadex.broadcast.bcmsg ;
using veldadex.trans ;
namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理期货风险广播消息
	/// </summary>
	public class BcTransonRiskNotify :BcTransBase
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public BcTransonRiskNotify()
		{
		
		}

		/// <summary>
		/// 业务处理
		/// </summary>
        protected override void proc()
        {
            //获取广播消息对象
            BcMsgRiskNotify msg = new BcMsgRiskNotify();
            // Parse fills msg from the raw broadcast text; the alert is shown only while the main
            // form exists, otherwise the notice is dropped silently.
            msg.Parse(this.sBcMsg);

            //显示
            if (Global.GMainForm != null)
                Global.GMainForm.Show_Messsage( "Risk", msg);  
        }

		/// <summary>
		/// 清除
		/// </summary>
		protected override void clear()
		{
		
		}
	}
}
