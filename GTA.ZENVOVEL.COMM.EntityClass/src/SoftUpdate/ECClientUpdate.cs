using System;
namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate
{
	/// <summary>
	/// 客户端更新服务请求参数:客户端当前版本编号,客户端类型编号,当前登录用户名
	/// </summary>
	[Serializable]
	public class ECClientUpdate
	{
		/// <summary>
		/// 客户端当前版本号
		/// </summary>
		public string CLIENTVERSIONCODE;

		/// <summary>
		/// 客户端类型编号
		/// </summary>
		public int CLIENTTYPEID = int.MaxValue;

		/// <summary>
		/// 客户端当前登录用户名
		/// </summary>
		public string LOGINNAME;
	}
}
