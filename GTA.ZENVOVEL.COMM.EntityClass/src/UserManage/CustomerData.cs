using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
	/// <summary>
	/// TBCUSTOMERDATA:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class CustomerData
	{
		/// <summary>
		/// ID                                       
		/// </summary>
		public int CDBID = 0;

		/// <summary>
		/// CID defaults to 0, as do CDBID and DBID, so 0 means unset for these keys.
		/// </summary>
		public int CID = 0;

		/// <summary>
		/// ID                                       
		/// </summary>
		public int DBID = 0;
		
		//BTIME 
		public DateTime BTIME = DateTime.MinValue;
		//ETIME 
		public DateTime ETIME = DateTime.MinValue;

		/// <summary>
		/// 产品发布时间                                  
		/// </summary>
		public DateTime STARTTIME = DateTime.MinValue;

		/// <summary>
		/// 产品保质期 及 有效期限                                            
		/// </summary>
		public DateTime ENDTIME = DateTime.MinValue;

	}

}
