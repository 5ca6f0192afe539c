/*
 * Request naming one fee model ID to synchronise.
 */
namespace veldadex.trans.msg.req
{
    /**
     * 手续费模型同步请求
     */
    public class ReqT9083 : ReqBase
    {

        public int oper_flag = 0 ;//操作标志
        public string fare_model_id = "";//手续费模型编

    }

}
