namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交割库费用模式信息维护(9083)	――――响应消息
	/// </summary>
	public class RspT9083:RspBase
	{
		/// <summary>
		/// oper_flag is an int, but fare_mode below is a string code from "1" to "5".
		/// </summary>
		public int oper_flag = 0;	//操作标志：1新增，2修改
		public string fare_model_id = "";	//费用模式编号
		public string stor_id = "";	//仓库编码
		public string stor_name = "";	//仓库名称
		public string variety_id = "";	//品种代码
		public string variety_name = "";	//品种名称
		public string fare_type_id = "";	//费用类型编码
		public string fare_type_name = "";	//费用类型名称
		public string fare_mode = "";	//费用模式：1-按月固定，2-按月不固定，3-一次计算，4-按批不固定，5一次整批
		public string fare_mode_name = "";	//费用模式名
		public double fare_value = 0;	//费用值
		/// <summary>
		/// Starts as an empty table, not null.
		/// </summary>
		public HashtableMsg htm_wh_fare_info = new HashtableMsg();	//新增和修改保存

		public RspT9083()
		{
			
		}
	}
}
