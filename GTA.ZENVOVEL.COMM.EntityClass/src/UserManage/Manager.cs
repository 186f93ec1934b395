/*
 * Carries one manager record as public fields that start at zero, empty text or DateTime.MinValue;
 * only LastRefurbishTime starts null.
 */
using System;
using System.Xml.Serialization;
namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
	/// <summary>
	/// TBManager:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Manager
	{
		/// <summary>
		/// MID defaults to 0, not int.MaxValue as in the update entities.
		/// </summary>
		public int MID = 0;

		//MLOGIN 
		public string MLOGIN = string.Empty;
		public string MPWD = string.Empty;
		//MNAME 
		public string MNAME = string.Empty;
		public int SEX = 0;
		/// <summary>
		/// 0:超级管理员1:系统管理员(可以添加，删除，修改系统管理员)2:
		/// 员普通管理员（只可以修改，删除自己的管理员资料）                               
		/// </summary>
		public int MTYPE = 0;

		//NOTE 
		public string NOTE = string.Empty;
		//ADDTIME 
		public DateTime ADDTIME = DateTime.MinValue;
		//UPDATETIME 
		public DateTime UPDATETIME = DateTime.MinValue;

		//LastRefurbishTime 
		public string LastRefurbishTime;
		
		//Tick
		public string Tick = string.Empty;

		
	}

}
