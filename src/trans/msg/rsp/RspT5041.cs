/*
 * Handler fills alm_take_sheet_date from the data file's list of the same name.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT5041 : RspBase
	{
		public ArrayListMsg alm_take_sheet_date = new ArrayListMsg();

	}
}
