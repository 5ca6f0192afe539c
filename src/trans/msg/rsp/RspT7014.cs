/*
 * Response carrying one record's liqu_ ID, name, description and status, plus a HashtableMsg of
 * results.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT7014 : RspBase
    {
        public int oper_flag = 0;

        public string liqu_id = "";
        public string liqu_name = "";
        public string liqu_desc = "";
        public string liqu_stat = "";

        public HashtableMsg htm_result = new HashtableMsg();
    }
}
