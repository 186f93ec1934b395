/*
 * Lets the user choose which pages a server export covers and stores the choice in the shared
 * ExportMainUI.CreateDataSetUpEntity. ExportMainUI adds this page last, only for paged server
 * exports, and ExportFromServer turns ExprotPageSet, StartPage and LastPage into the requested
 * page range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    /// <summary>
    /// 数据导出－导出页的范围：全部页、指定页（StartPage至LastPage）或当前页，存入ExprotPageSet（1、2、3）
    /// </summary>
    public class UCPageSelect : XtraUserControl, IDataExprot
    {
        private readonly RadioButton rdoAll = new RadioButton();
        private readonly RadioButton rdoRange = new RadioButton();
        private readonly RadioButton rdoCurrent = new RadioButton();
        private readonly NumericUpDown numStart = new NumericUpDown();
        private readonly NumericUpDown numLast = new NumericUpDown();

        public UCPageSelect(ExprotData data)
        {
            LabelControl title = new LabelControl();
            title.Text = string.Format("共{0}页，{1}条记录，当前为第{2}页", data.TotalPage, data.TotalRowCount, data.CurryPage);
            title.Location = new Point(20, 20);
            rdoAll.Text = "全部页";
            rdoRange.Text = "指定页：";
            rdoCurrent.Text = "当前页";
            rdoAll.SetBounds(20, 55, 120, 22);
            rdoCurrent.SetBounds(20, 85, 120, 22);
            rdoRange.SetBounds(20, 115, 90, 22);
            numStart.SetBounds(115, 115, 60, 21);
            numLast.SetBounds(195, 115, 60, 21);
            numStart.Minimum = numLast.Minimum = 1;
            // Both boxes run from 1 to max(1, TotalPage), so a zero page count still gives a valid
            // range.
            numStart.Maximum = numLast.Maximum = Math.Max(1, data.TotalPage);
            // The current page is clamped into that range: TotalPage 5 with CurryPage 8 starts
            // both boxes at 5, and CurryPage 0 starts them at 1.
            numStart.Value = numLast.Value = Math.Min(Math.Max(1, data.CurryPage), numStart.Maximum);
            ExprotDataSetUp setUp = ExportMainUI.CreateDataSetUpEntity;
            rdoAll.Checked = setUp.ExprotPageSet == 1;
            rdoRange.Checked = setUp.ExprotPageSet == 2;
            // Any stored value other than 1 or 2, including the initial 0, selects the current
            // page, so an earlier choice is restored.
            rdoCurrent.Checked = setUp.ExprotPageSet != 1 && setUp.ExprotPageSet != 2;
            Label to = new Label();
            to.Text = "-";
            to.SetBounds(180, 118, 12, 18);
            // The three radio buttons share this container and so act as one group with a single
            // checked item.
            this.Controls.AddRange(new Control[] { title, rdoAll, rdoCurrent, rdoRange, numStart, to, numLast });
        }

        /// <summary>
        /// 存入导出页的设置；指定页的起止颠倒时交换
        /// </summary>
        public bool DataExprot()
        {
            ExprotDataSetUp setUp = ExportMainUI.CreateDataSetUpEntity;
            setUp.ExprotPageSet = rdoAll.Checked ? 1 : rdoRange.Checked ? 2 : 3;
            // Start and end are taken as min and max, so entering 7 and 3 stores pages 3 to 7;
            // they are stored even when range mode is not selected.
            setUp.StartPage = (int)Math.Min(numStart.Value, numLast.Value);
            setUp.LastPage = (int)Math.Max(numStart.Value, numLast.Value);
            // Every combination of these inputs is valid, so the wizard can always move on from
            // this page.
            return true;
        }

        public void Save()
        {
        }
    }
}
