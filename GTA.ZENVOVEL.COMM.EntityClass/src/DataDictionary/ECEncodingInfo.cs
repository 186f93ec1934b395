using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
	/// <summary>
	/// EncodingInfo 的摘要说明。
	/// </summary>
	public class ECEncodingInfo
	{	
		/// <summary>
		/// 主键
		/// </summary>
		public int CODEID = int.MaxValue;
		/// <summary>
		/// 字段ID
		/// </summary>
		public int FLDID = int.MaxValue;
		/// <summary>
		/// 代码值
		/// </summary>
		public string CODEVALUE;
		/// <summary>
		/// 代码名
		/// </summary>
		public string CODENAME;
		/// <summary>
		/// 语言类型ID
		/// </summary>
		public int LANGTYPEID = int.MaxValue;
		/// <summary>
		/// 更新ID
		/// </summary>
		public int UPDATEID = int.MaxValue;
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UPDATETIME = System.DateTime.MaxValue;
		/// <summary>
		/// 表名
		/// </summary>
		public string TBNAME;
		/// <summary>
		/// 字段名
		/// </summary>
		public string FLDNAME;
		/// <summary>
		/// 业务逻辑日期
		/// </summary>
		public DateTime BUSINESSTIME = System.DateTime.MaxValue;
		/// <summary>
		/// 起始时间
		/// </summary>
		public DateTime STARTTIME = System.DateTime.MaxValue;
		/// <summary>
		/// 终止时间
		/// </summary>
		public DateTime ENDTIME = System.DateTime.MaxValue;
		/// <summary>
		/// 更新实行状态
		/// </summary>
		public int UPDATESTATE = int.MaxValue;
		/// <summary>
		/// 获取数据所用SQL语句
		/// </summary>
		public string STRSELECT;
	}
}
