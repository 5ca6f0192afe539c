namespace veldadex.trans.msg.rsp
{
//  brief 上级机构返点/手续费设置更新(9090)

    public class RspT9090 : RspBase
	{
		public int oper_flag = 0;					//操作类型,0:查询,1:新增,2:删除
		public string prod_code = "";				//*交易品种代码
		public string prod_name = "";				//交易品种名称
		public string fare_type_id = "";			//费用类型代码
		public string fare_type_desc = "";			//费用类型描述
		public string fare_mode = "";				//费用模式
		public string fare_mode_name = "";			//费用模式名称
		public string benefit_acct_no = "";			//收益账户号
		public string fare_value = "";				//*费用值
        /// <summary>
        /// Unlike fare_value, the branch profit-share ratio is carried as a keyed table rather than
        /// a single string.
        /// </summary>
        public HashtableMsg htm_branch_fare_allot = new HashtableMsg();	//*机构分润比
    }
}
