/*
 * Holds a software version type's id and text, plus a typed dataset.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdate
{
	/// <summary>
	/// ECSoftVersionType 的摘要说明。
	/// </summary>
	public class ECSoftVersionType
	{
		public int SOFTVERSIONTYPEID = int.MaxValue;
		public string SOFTVERSIONTYPETEXT;


		/// <summary>
		/// Each instance builds its own dataset when it is constructed.
		/// </summary>
		public EntityClass.SoftUpdateTypeDataSet.DsSoftUpdate DsSoftUpdate = new EntityClass.SoftUpdateTypeDataSet.DsSoftUpdate(); 

	}
}
