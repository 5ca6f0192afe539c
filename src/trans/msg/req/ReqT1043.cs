/*
 * Adds no fields to those it inherits from ReqBase.
 */
using veldadex.dbcache;


namespace veldadex.trans.msg.req
{
    public class ReqT1043 : ReqBase
    {
    }
}
