/// <summary>
///     The EntityClass of  GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround.PaymentQueryEntity.
///     该文件由文档树形生成工具生成
///     字段说明请参看对应的数据表
/// </summary>
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround
{
	/// <summary>
	///GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround.PaymentQueryEntity
	/// </summary>
	public class PaymentQueryEntity : GTA.ZENVOVEL.COMM.EntityClass.OSBBackGround.PaymentDetailEntity
	{
		/// <summary>
		/// The empty constructor lets callers create a filter and then set only the fields they
		/// need.
		/// </summary>
		public PaymentQueryEntity()
		{}

		/// <summary>
		/// 说明：登录账户
		/// 默认值为 string.Empty
		/// </summary>
		public string LOGIN = string.Empty;

		/// <summary>
		/// 说明：客户名
		/// 默认值为 string.Empty
		/// </summary>
		public string CNAME = string.Empty;

		/// <summary>
		/// 付款时间起
		/// </summary>
		public System.DateTime PAYSTARTTIME = System.DateTime.MaxValue;

		/// <summary>
		/// 付款时间止
		/// </summary>
		public System.DateTime PAYENDTIME = System.DateTime.MaxValue;
	}
}
