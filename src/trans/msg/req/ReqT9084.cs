/*
 * Request carrying a fare model's id, name and type plus a fare info list, which starts as an
 * empty ArrayListMsg rather than null.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9084:ReqBase
    {
        #region 成员字段
        /// <summary>
        /// 0-查询 1-新增 2-修改 3-删除
        /// </summary>
        public int oper_flag = (int)0;
        public string fare_model_id = (string)"";
        public string fare_model_name = (string)"";
        public string fare_model_type = (string)"";
        public ArrayListMsg alm_fare_info_list = new ArrayListMsg();
        #endregion

        public ReqT9084(){}
    }
}
