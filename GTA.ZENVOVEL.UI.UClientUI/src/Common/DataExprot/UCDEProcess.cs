/*
 * A user control that only runs its designer setup, which lays out a marquee progress bar, two
 * labels and two panels.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// 数据导出过程
    /// </summary>
    public partial class UCDEProcess : DevExpress.XtraEditors.XtraUserControl
    {        
        public UCDEProcess()
        {
            InitializeComponent();
        }
    }
}
