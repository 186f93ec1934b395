using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
	/// <summary>
	/// DbLangTypeInfo 的摘要说明。
	/// </summary>
	public class ECDbLangTypeInfo
	{		
		/// <summary>
		/// 主键
		/// </summary>
		public int LANGID = int.MaxValue;
		/// <summary>
		/// 更新ID
		/// </summary>
		public int UPDATEID = int.MaxValue;
		/// <summary>
		/// 描述
		/// </summary>
		public string DESCRIPTION;
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UPDATETIME = System.DateTime.MaxValue;
		/// <summary>
		/// 更新执行状态
		/// </summary>
		public int UPDATESTATE = int.MaxValue;
		/// <summary>
		/// 起始时间
		/// </summary>
		public DateTime STARTTIME = System.DateTime.MaxValue;
		/// <summary>
		/// 终止时间
		/// </summary>
		public DateTime ENDTIME = System.DateTime.MaxValue;
	}
}
