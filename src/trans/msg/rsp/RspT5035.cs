/*
 * Offset response linking the local and second-level serial numbers to an account, a variety, a
 * standard amount and a detail table.
 */
namespace veldadex.trans.msg.rsp
{
    /**
     * 交易冲抵流水操作响应对象回执报文
     */
    public class RspT5035 : RspBase
    {

        public int oper_flag = 0 ;//操作标志
        public string local_impawn_no = "" ;//本系统流水号
        public string impawn_no = "" ;//二级法人流水号
        public string acct_no = "" ;//账号
        public string variety_id = "" ;//品种代码
        public long impawn_std_amt = 0 ;//冲抵克标准量
        public HashtableMsg htm_impawn_flow_detail = new HashtableMsg();//Hashtable合约明细结果表


    }

}
