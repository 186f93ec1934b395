using System;
using System.Xml.Serialization;

namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
	/// <summary>
	/// TBDATA:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Data
	{
		/// <summary>
		/// ID                                       
		/// </summary>
		public int DBID = 0;

		/// <summary>
		/// 数据库名称
		/// </summary>
		public string DBNAME = string.Empty;

		//TITLE 
		public string TITLE = string.Empty;

		//TITLEEN 
		public string TITLEEN = string.Empty;

		/// <summary>
		/// 产品发布时间                                  
		/// </summary>
		public DateTime STARTTIME = DateTime.MinValue;

		/// <summary>
		/// 产品保质期 及 有效期限                                            
		/// </summary>
		public DateTime ENDTIME = DateTime.MinValue;

		/// <summary>
		/// MLANGID defaults to 0 like the other ints here, so 0 cannot be told apart from unset.
		/// </summary>
		public int MLANGID = 0;

		/// <summary>
		/// 产品的状态                                  
		/// </summary>
		public int DBSTATUS = 0;

		/// <summary>
		/// 开始时间
		/// </summary>		
		public DateTime DEMOBEGIN = DateTime.MinValue;

		/// <summary>
		/// 结束时间
		/// </summary>
		
		public DateTime DEMOEND = DateTime.MinValue;

	
	}

}
