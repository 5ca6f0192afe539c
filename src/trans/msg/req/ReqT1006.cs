namespace veldadex.trans.msg.req
{
    ///
    /// 仓库信息同步请求对象（台湾营业部适用）
    ///
    public class ReqT1006 : ReqBase
    {

        /// <summary>
        /// Defaults to 0; all warehouse fields start as empty strings.
        /// </summary>
        public int oper_flag = 0 ;//操作标志
        public string stor_id = "" ;//仓库代码
        public string stor_name = "" ;//仓库名称
        public string addr = "" ;//仓库地址
        public string tel = "" ;//仓库电话
        public string fax = "" ;//仓库传真
        public string link_man = "" ;//仓库联系人
        public string zip_code = "" ;//邮政编码
    }

}
