/*
 * Response message with an operation flag, year, specified date and date type strings, plus a
 * HashtableMsg created in the constructor.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT9016 : RspBase
    {        
        public int oper_flag      =     0;//	操作标志	 
        public string year        =    "";//	年份	
        public string spec_date   =    "";//	指定交易时间	
        public string date_type   =    "";//	交易时间类型	
        public HashtableMsg htm_spec_date;//		

        public RspT9016()
        {
            htm_spec_date = new HashtableMsg();
        }
    }//class end
}
