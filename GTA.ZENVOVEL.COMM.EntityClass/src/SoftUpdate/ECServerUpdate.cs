using System;
using System.Xml.Serialization;
namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate
{
	/// <summary>
	/// ECUpdate_Entity 的摘要说明。
	/// </summary>
	[Serializable]
	public class ECServerUpdate
	{
		/// <summary>
		/// The public parameterless constructor lets the Serializable type be rebuilt by
		/// serializers.
		/// </summary>
		public ECServerUpdate()
		{}

		/// <summary>
		/// 服务端系统版本ID
		/// </summary>
		public int SERVERVERSIONID = int.MaxValue;

		/// <summary>
		/// 服务端系统版本号
		/// </summary>
		public string SERVERVERSIONCODE;

		/// <summary>
		/// 服务端的系统版本的文件路径。同时也可以有更新的文件定位，如果该类别包含了数据版本更新 则该字段同时为包含数据版本更新的文件地址 。
		/// </summary>
		public string SERVERFILEURL;

		/// <summary>
		/// 服务端补丁数据版本ID
		/// </summary>
		public string DATAVERSIONID;

		/// <summary>
		/// 服务端的系统补丁版本的版本号
		/// </summary>
		public string DATAVERSIONCODE;

		/// <summary>
		/// 服务端系统的重要性;0是重要，1是不重要
		/// 在Update表中存储
		/// </summary>
		public int SERVERISIMPORTANCE = int.MaxValue;

		/// <summary>
		/// 服务端系统发布的时间
		/// 在Update表中存储
		/// </summary>
		public System.DateTime SERVERPUTOUTTIME = System.DateTime.MaxValue;

		/// <summary>
		/// 服务端发布系统数据版本补丁的时间
		/// 在Update表中存储
		/// </summary>
		public System.DateTime DATAPUTOUTTIME = System.DateTime.MaxValue;

		/// <summary>
		/// 客户端版本ID
		/// </summary>
		public int CLIENTVERSIONID = int.MaxValue;

		/// <summary>
		/// 客户端版本文件路径
		/// </summary>
		public string CLIENTFILEURL;

		/// <summary>
		/// 客户端版本号
		/// </summary>
		public string CLIENTVERSIONCODE;

		/// <summary>
		/// 客户端发布时间
		/// </summary>
		public System.DateTime CLIENTPUTOUTTIME = System.DateTime.MaxValue;

		/// <summary>
		/// 客户端版本重要性
		/// </summary>
		public int CLIENTISIMPORTANCE = int.MaxValue;

		/// <summary>
		/// 客户端版本类型
		/// </summary>
		public int CLIENTTYPEID = int.MaxValue;

		/// <summary>
		/// 服务端版本类型
		/// </summary>
		public int SERVERTYPEID = int.MaxValue;

		/// <summary>
		/// 操作系统发布人
		/// </summary>
		public string LOGINNAME;

	}
}
