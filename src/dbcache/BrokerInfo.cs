/*
 * Holds three string fields for one broker entry, all initialised to empty strings, and has no
 * logic beyond its default constructor.
 */
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.net;
using veldadex.control;

namespace veldadex.dbcache
{
    public class BrokerInfo
    {
        public string broker_id = "";//营业部代码
        public string broker_name = "";//营业部名称
        public string branch_id = "";//分支机构代码
        public BrokerInfo()
        {
        }
    }
}
