/*
 * Request carrying an operation flag and six rate fields, three rates and three matching tax
 * rates, all held as strings that default to empty.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9095:ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        public string inte_rate = (string)"";
        public string puni_rate = (string)"";
        public string lend_rate = (string)"";
        public string inte_tax_rate = (string)"";
        public string puni_tax_rate = (string)"";
        public string lend_tax_rate = (string)"";
        #endregion

        public ReqT9095(){}
    }
}
