/*
 * Handler builds this for code 6001 from f6001_<query_id>.txt when that file exists; it skips any
 * field on which CommUtil.SetFieldValue throws, and writes the lists as rows.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT6001 : RspBase
	{
		public ArrayListMsg alm_field_en_name = new ArrayListMsg();
		public ArrayListMsg alm_field_cn_name = new ArrayListMsg();
		public ArrayListMsg alm_field_width = new ArrayListMsg();
		public ArrayListMsg alm_field_align = new ArrayListMsg();
		public int cell_inv_width = 0;
		public int cell_inv_height = 0;
		public ArrayListMsg alm_options = new ArrayListMsg();
		public int cell_num = 0;
		public string query_name = "";
		public ArrayListMsg alm_field_format = new ArrayListMsg();

	}
}
