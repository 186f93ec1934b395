/*
 * Holds a URL type id and its text; the id starts at int.MaxValue.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
	/// <summary>
	/// UrlType:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class UrlType
	{
		public int URLTYPEID = int.MaxValue;
		
		public string URLTYPETEXT = string.Empty;
		
	}
}
