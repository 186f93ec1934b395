using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
	/// <summary>
	/// DataTypeInfo 的摘要说明。
	/// </summary>
	public class ECDataTypeInfo
	{
		/// <summary>
		/// 主键
		/// </summary>
		public int DATATYPEID = int.MaxValue;
		/// <summary>
		/// 更新ID
		/// </summary>
		public int UPDATEID = int.MaxValue;
		/// <summary>
		/// 名字
		/// </summary>
		public string TYPENAME=string.Empty;
		/// <summary>
		/// 长度
		/// </summary>
		public int LENGTH = int.MaxValue;
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UPDATETIME = System.DateTime.MaxValue;
		/// <summary>
		/// 精确度
		/// </summary>
		public int ACCURACY = int.MaxValue;
		/// <summary>
		/// 更新执行状态
		/// </summary>
		public int UPDATESTATE = int.MaxValue;
		/// <summary>
		/// 描述
		/// </summary>
		public string DESCRIPTION=string.Empty;
		/// <summary>
		/// 合并后数据类型
		/// </summary>
		public string MERGERDATATYPE=string.Empty;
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
