/*
 * Handler writes each list as rows, and a one-column list as bare values.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT2040 : RspBase
	{
		public ArrayListMsg alm_b_fare_list = new ArrayListMsg();
		public ArrayListMsg alm_m_fare_list = new ArrayListMsg();

	}
}
