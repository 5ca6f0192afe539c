namespace veldadex.trans.msg.req
{
	public class ReqT5011 : ReqBase
	{
		public int oper_flag = 0;
		public string app_end_date = "";
		public string app_start_date = "";
		public string app_record = "";
		public string cust_id = "";
		public string acct_no = "";
		public ArrayListMsg alm_take_sheet_detail = new ArrayListMsg();
		public string stat = "";
		public string sheet_no = "";
		public string local_sheet_no = "";
		// FrmTakeSheetFlow binds the controls of its detail box to these by their Tag.
		public string stor_id = "";
		public string draw_type = "";
		public string variety_id = "";
		public string self_draw = "";
		public string trade_draw = "";
		public string app_amount = "";

	}
}
