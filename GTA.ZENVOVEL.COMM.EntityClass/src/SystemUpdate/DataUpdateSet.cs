using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
	/// <summary>
	/// DataUpdateSet 的摘要说明。
	/// </summary>
	public class DataUpdateSet
	{
		/// <summary>
		/// 数据更新记录设置ID
		/// </summary>
		public int DATAUPDATESETID = int.MaxValue;
		/// <summary>
		/// 数据更新类型
		/// </summary>
		public int DATAUPDATETYPE = int.MaxValue;
		/// <summary>
		/// 数据更新类型文本
		/// </summary>
		public string DATAUPDATETYPETEXT = string.Empty;
		/// <summary>
		/// 修改时间点
		/// </summary>
		public DateTime UPDATETIME = System.DateTime.MaxValue;
		/// <summary>
		/// 升级周期
		/// </summary>
		public int UPDATEPERIOD = int.MaxValue;
		/// <summary>
		/// 升级周期文本
		/// </summary>
		public string UPDATEPERIODTEXT = string.Empty;
		/// <summary>
		/// 是否应用指定操作系统版本
		/// </summary>
		public int ISCHECKED = int.MaxValue;
	}
}
