// Stand-in for DevExpress (DevExpress.DevLocalizer, the client's Chinese localizers): the stand-in controls have no built-in strings, so these change nothing.
namespace DevExpress.DevLocalizer
{
    public class DevEditLocalizer : DevExpress.XtraEditors.Controls.Localizer { }
    public class DevGridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer { }
    public class DevBarLocalizer : DevExpress.XtraBars.Localization.BarLocalizer { }
}
