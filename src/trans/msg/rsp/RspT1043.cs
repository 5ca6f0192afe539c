namespace veldadex.trans.msg.rsp
{
    /**
     * 金属商城注册会员响应对
     */
    public class RspT1043 : RspBase
    {


    }

}
