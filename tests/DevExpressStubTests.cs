using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// The two behaviours of the DevExpress stand-in (stubs/DevExpress) that the client's jobs rest on.
    /// </summary>
    public class DevExpressStubTests
    {
        [Fact]
        public void Grid_returns_the_row_the_user_focused()
        {
            var table = new DataTable();
            table.Columns.Add("CODE");
            foreach (var code in new[] { "000001", "000002", "000003" }) table.Rows.Add(code);
            using (var form = new Form())
            {
                var grid = new GridControl();
                var view = new GridView();
                grid.MainView = view;
                form.Controls.Add(grid);
                grid.DataSource = table;
                int focused = -1;
                view.FocusedRowChanged += (s, e) => focused = e.FocusedRowHandle;

                grid.CurrentCell = grid.Rows[2].Cells[0];   // what a click on the third row does

                Assert.Equal(2, focused);
                Assert.Equal("000003", view.GetDataRow(view.FocusedRowHandle)["CODE"]);
            }
        }

        [Fact]
        public void Bar_item_click_reaches_its_handler()
        {
            using (var form = new Form())
            {
                var manager = new BarManager();
                var top = new BarDockControl { Dock = DockStyle.Top };
                var bar = new Bar { BarName = "barTools" };
                var item = new BarButtonItem { Caption = "Query" };
                manager.BeginInit();
                manager.Bars.AddRange(new[] { bar });
                manager.DockControls.Add(top);
                manager.Form = form;
                manager.Items.AddRange(new BarItem[] { item });
                bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(item) });
                form.Controls.Add(top);
                manager.EndInit();
                BarItem clicked = null;
                item.ItemClick += (s, e) => clicked = e.Item;

                top.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Query").PerformClick();

                Assert.Same(item, clicked);
            }
        }
    }
}
