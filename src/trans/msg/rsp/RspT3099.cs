namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Risk reply. The degree and grade come back as strings, not parsed numbers.
    /// </summary>
    public class RspT3099 : RspBase
    {
        //flag of response 
        public int oper_flag = 0;
        //risk degree
        public string risk_degree = "";
        //risk grade
        public string risk_grade = "";
    }
}
