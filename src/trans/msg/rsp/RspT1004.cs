using System;


using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 品种信息 应答类
    /// </summary>
    public class RspT1004 : RspBase
    {
        /// <summary>
        /// 操作标志 0：增加 1：更改，2：激活
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 品种代码
        /// </summary>
        public String variety_id = "";

        /// <summary>
        /// 品种名称
        /// </summary>
        public String name = "";

        /// <summary>
        /// 品种简称，控件使用
        /// </summary>
        public String abbr = "";

        /// <summary>
        /// 品种类型
        /// </summary>
        public String variety_type = "";

        /// <summary>
        /// 每次起提量
        /// </summary>
        public Double min_pickup = 0;

        /// <summary>
        /// 单位提货量
        /// </summary>
        public Double pickup_base = 0;

        /// <summary>
        /// 交收提货单位，RMB
        /// </summary>
        public String weight_unit = "";
 
        /// <summary>
        /// 是否停用
        /// </summary>
        public String destroy_flag = "";

        /// <summary>
        /// 品种信息 分页信息
        /// </summary>
        public HashtableMsg htm_variety_list = new HashtableMsg();

        /// <summary>
        /// 品种应答类
        /// </summary>
        public RspT1004() { }

    }
}
