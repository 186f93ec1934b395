namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
	/// <summary>
	/// SystemUpdateParameter 的摘要说明。
	/// </summary>
	public class SystemUpdateParameter
	{
		/// <summary>
		/// 自动升级类型
		/// </summary>
		public int UpdateType=0;
		/// <summary>
		/// 升级时间点设置
		/// </summary>
		public string UpdateimeSet=string.Empty;
		/// <summary>
		/// 升级频率
		/// </summary>
		public int UpdateFrequency=0;
		/// <summary>
		/// 提醒方式
		/// </summary>
		public int UpdateMoment=0;
	}
}
