namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet
{
    /// <summary>
    /// The updater's name for the update service's typed DataSet. Its one full copy is 007's
    /// src/GTAClientUpdateService/DsSoftSysUpdate.cs, built into GTA.ZENVOVEL.SERVICE.RalleMex.
    /// </summary>
    public class DsSoftSysUpdate : GTA.ZENVOVEL.SERVICE.RalleMex.GTAClientUpdateService.DsSoftSysUpdate
    {
    }
}
