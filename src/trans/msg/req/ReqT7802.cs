/*
 * Request message naming a game code and an account for a winner lookup.
 */
namespace veldadex.trans.msg.req
{
    /**
     * 查询摇奖得主对象请求
     */
    public class ReqT7802 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string game_code = "" ;//活动代码
        public string acct_no = "" ;//账号

    }

}
