/*
 * Shows a DataTable read-only in a grid that fills a small form centred on its parent. Setting
 * SourDt binds the table, and each binding renames the grid's column headers from the table's
 * column captions.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.ULib.UDraw
{
    /// <summary>
    /// 预览画图用的统计数据
    /// </summary>
    public class CStatResultFrm : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView grid = new DataGridView();

        public CStatResultFrm()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            // This runs after every rebinding, so headers follow a newly set table. A DataColumn's
            // Caption defaults to its ColumnName. A grid column with no matching table column
            // keeps its header.
            grid.DataBindingComplete += (s, e) =>
            {
                // the columns' captions hold the fields' titles
                foreach (DataGridViewColumn column in grid.Columns)
                    if (SourDt != null && SourDt.Columns.Contains(column.DataPropertyName)) column.HeaderText = SourDt.Columns[column.DataPropertyName].Caption;
            };
            this.Controls.Add(grid);
            this.ClientSize = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Text = "统计数据预览";
        }

        /// <summary>
        /// 要显示的数据
        /// </summary>
        public DataTable SourDt
        {
            get { return grid.DataSource as DataTable; }
            set { grid.DataSource = value; }
        }
    }
}
