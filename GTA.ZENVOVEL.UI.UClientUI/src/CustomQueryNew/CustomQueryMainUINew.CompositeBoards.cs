/*
 * Switches the form between its standard grid, ucGridControl_code, and a banded grid,
 * ucGridControl_complex with viewComplex, and handles the menu commands for returning to the
 * standard board, deleting empty rows and deleting codes. The banded layouts are built from two
 * sources: the DataRow kept in each visible code-grid column's Tag (gc_show, gc_datatype,
 * gc_fldname, gc_name, gc_Unit, gc_ParaValueExp), and the first row of m_GetDataShowInfoTB.
 * m_Board_Flag records which board is showing, 0 for the standard board and 3 for the grouped
 * banded board. ChangeBoard3 and ChangeCommonBoard return early when the flag already holds their
 * value; otherwise they swap the two grids' visibility, set the flag and call SetButtonEnable.
 * ConvertCommonBoardExport rebuilds viewComplex as flat bands but neither shows it nor changes
 * m_Board_Flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    /// <summary>
    /// 二维查询 界面
    /// </summary>
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {
        #region 切换界面

        /// <summary>
        /// 切换到复合查询以数据为主的报表界面
        /// </summary>
        public void ChangeBoard3()
        {
            // Any failure here ends in the catch below, such as an empty m_GetDataShowInfoTB or a
            // field name with no matching column in viewComplex. Because the flag and visibility
            // are only set at the end, a failure leaves the previous board showing.
            try
            {
                // Asking for the board that is already showing does nothing, so repeated clicks do
                // not rebuild the bands.
                if (m_Board_Flag == 3)//不重复切换分析界面
                {
                    return;
                }

                // The grouped layout needs every visible code-grid column that is not fixed left
                // to have gc_IsTimePara true in its Tag row. If one column fails this, flag is
                // false and the method ends with no change and no message. With no such columns at
                // all, flag stays true.
                bool flag = true;
                foreach (GridColumn gc in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    if (gc.Fixed != FixedStyle.Left && !Convert.ToBoolean(((DataRow)gc.Tag)["gc_IsTimePara"]))
                    {
                        flag = false;
                        break;
                    }
                }

                if (flag)
                {
                    //在一定条件下判断报表可以切换三个不同的界面
                    BandedGridView newView2 = this.viewComplex;
                    // Columns are cleared only when the data source is about to change, so columns
                    // bound to the same table keep their settings. The field-name lookups below
                    // need viewComplex to hold a column for each field of m_GetDataShowDataTB
                    // after the rebind.
                    if ((DataTable)ucGridControl_complex.DataSource != m_GetDataShowDataTB)
                    {
                        newView2.Columns.Clear();
                    }

                    ucGridControl_complex.DataSource = m_GetDataShowDataTB;
                    // Copying size, dock and location puts the banded grid exactly where the code
                    // grid sits, so showing one and hiding the other swaps them in place.
                    ucGridControl_complex.Width = ucGridControl_code.Width;
                    ucGridControl_complex.Height = ucGridControl_code.Height;
                    ucGridControl_complex.Dock = ucGridControl_code.Dock;
                    ucGridControl_complex.Location = ucGridControl_code.Location;

                    // Both update blocks stay open until every band and column change is made. The
                    // catch closes them as well, so a failure does not leave the view locked.
                    newView2.BeginUpdate();
                    newView2.BeginDataUpdate();
                    // Bands are rebuilt from scratch on every switch, and the existing columns are
                    // reassigned to the new bands below.
                    newView2.Bands.Clear();

                    //代码
                    GridBand gb = newView2.Bands.AddBand("代码");
                    gb.OptionsBand.AllowMove = false;
                    // The code column's name comes from gc_codekeyname in the first row of
                    // m_GetDataShowInfoTB, upper-cased, which throws if that table has no rows.
                    // The column is set to 70 pixels, read-only and pinned left.
                    newView2.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].OwnerBand = gb;
                    newView2.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Width = 70;
                    newView2.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].OptionsColumn.AllowEdit = false;
                    newView2.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Fixed = FixedStyle.Left;

                    //简称
                    GridBand gb2 = newView2.Bands.AddBand("简称");
                    gb2.OptionsBand.AllowMove = false;
                    newView2.Columns["TITLE"].OwnerBand = gb2;
                    newView2.Columns["TITLE"].OptionsColumn.AllowEdit = false;
                    newView2.Columns["TITLE"].Fixed = FixedStyle.Left;
                    // TITLE is sized to its content first, and the check below widens it to 80 if
                    // it came out narrower than the 70-pixel code column. For example, a best-fit
                    // width of 60 becomes 80, while 120 is kept.
                    newView2.Columns["TITLE"].BestFit(); 

                    if (newView2.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Width > newView2.Columns["TITLE"].Width)
                    {
                        newView2.Columns["TITLE"].Width = 80;
                    }

                    gb2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gb.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                    // dtCaption serves only as the list of group names that already have a top
                    // band, so each group gets one band however many of its columns appear. Its
                    // row count also numbers the group bands.
                    DataTable dtCaption = new DataTable();

                    DataColumn dcCaption = new DataColumn("Caption", Type.GetType("System.String"));

                    dtCaption.Columns.Add(dcCaption);

                    DataRow drowCaption = null;
                    // count numbers every child band across all groups, giving bandChild1,
                    // bandChild2 and so on in creation order.
                    int count = 0;

                    foreach (DevExpress.XtraGrid.Columns.GridColumn gcColumn in ucGridControl_code.DataGridView.VisibleColumns)
                    {
                        // Only shown, non-fixed columns are taken here. A column whose group is
                        // already in dtCaption is skipped, because its band was made when that
                        // group's first column was reached.
                        if (gcColumn.Fixed != FixedStyle.Left && Convert.ToBoolean(((DataRow)gcColumn.Tag)["gc_show"]))
                        {
                            //分组列头
                            string group_name = ((DataRow)gcColumn.Tag)["gc_ParaValueExp"].ToString();
                            // Each gc_ParaValueExp is split on the full-width colon '：', not the
                            // ASCII ':'. Index 1 is the group name, empty for a value with no
                            // full-width colon.
                            string[] str = (group_name + "：").Split(new char[] { '：' });

                            // The group name is checked against dtCaption by a linear scan. For a
                            // value like "X：Y：Z" only Y is compared, so text after a second
                            // full-width colon is ignored. Every column with no full-width colon
                            // falls into one shared group with an empty name.
                            bool result = true;
                            foreach (DataRow Rowtemp in dtCaption.Rows)
                            {
                                if (str[1] == Rowtemp[0].ToString())
                                {
                                    result = false;
                                    break;
                                }
                            }

                            if (result)
                            {
                                // The group is recorded before its columns are attached, and
                                // drowCaption[0] is what the inner loop below matches sibling
                                // columns against.
                                drowCaption = dtCaption.NewRow();
                                drowCaption[0] = str[1];
                                dtCaption.Rows.Add(drowCaption);

                                //set control edit
                                if (((DataRow)gcColumn.Tag)["gc_datatype"].ToString().ToUpper() == "M")
                                {
                                    // Memo fields ("M") get a read-only popup memo editor.
                                    // AllowEdit is true so the popup can open, while ReadOnly
                                    // keeps the value from changing.
                                    DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit reMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
                                    reMemo.ReadOnly = true;

                                    ucGridControl_complex.RepositoryItems.Add(reMemo);

                                    newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].ColumnEdit = reMemo;
                                    newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                }
                                else if (((DataRow)gcColumn.Tag)["gc_datatype"].ToString().ToUpper() == "B")
                                {
                                    // Binary fields ("B") get an image editor that squeezes the
                                    // picture into the cell. Any other type is left non-editable.
                                    DevExpress.XtraEditors.Repository.RepositoryItemImageEdit reImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();

                                    reImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;

                                    ucGridControl_complex.RepositoryItems.Add(reImage);
                                    newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].ColumnEdit = reImage;
                                    newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                }
                                else
                                {
                                    newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                                }
                                //新建分组栏
                                GridBand gbhead = newView2.Bands.AddBand(str[1]);
                                // gbhead is the group's top band. Each column of the group owns
                                // its own child band beneath it.
                                gbhead.OptionsBand.AllowMove = false;
                                gbhead.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                                //分组栏标题
                                string cap = ((DataRow)gcColumn.Tag)["gc_name"].ToString();
                                // The unit line is added only when gc_Unit is neither DBNull nor
                                // empty. For example, name N with unit U gives N, then a second
                                // line "[单位：U]".
                                if (!(((DataRow)gcColumn.Tag)["gc_Unit"] is System.DBNull) && ((DataRow)gcColumn.Tag)["gc_Unit"].ToString() != string.Empty)
                                {
                                    cap = cap + "\n[单位：" + ((DataRow)gcColumn.Tag)["gc_Unit"].ToString() + "]";

                                }
                                GridBand gncaption = gbhead.Children.AddBand(cap);
                                gncaption.OptionsBand.AllowMove = false;
                                // Two header rows leave room for the name and the optional unit
                                // line.
                                gncaption.RowCount = 2;
                                newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].OwnerBand = gncaption;
                                // Grouped columns get a set width of 100 rather than a best fit.
                                newView2.Columns[((DataRow)gcColumn.Tag)["gc_fldname"].ToString()].Width = 100;

                                count++;
                                gncaption.Name = "bandChild" + count.ToString();
                                // This collects the other columns of the same group, in
                                // visible-column order after the group's first column. The scan
                                // starts at visible index 2, so the first two visible columns are
                                // never added here. It also skips the current column by gc_id and
                                // any column whose gc_show is false.
                                for (int j = 2; j < ucGridControl_code.DataGridView.VisibleColumns.Count; j++)
                                {
                                    string groupnametemp = ((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_ParaValueExp"].ToString();
                                    // The split is the same as in the outer loop, so a column
                                    // matches when its text between the first and second
                                    // full-width colon equals the group name.
                                    string[] strtemp = (groupnametemp + "：").Split(new char[] { '：' });

                                    if (((DataRow)gcColumn.Tag)["gc_id"].ToString() != ((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_id"].ToString() && strtemp[1] == drowCaption[0].ToString() && Convert.ToBoolean(((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_show"]))
                                    {
                                        //set control edit
                                        if (((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_datatype"].ToString().ToUpper() == "M")
                                        {
                                            // Each sibling gets its editor by the same "M" and "B"
                                            // rules as the group's first column.
                                            DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit reMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
                                            reMemo.ReadOnly = true;

                                            ucGridControl_complex.RepositoryItems.Add(reMemo);

                                            newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].ColumnEdit = reMemo;
                                            newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                        }
                                        else if (((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_datatype"].ToString().ToUpper() == "B")
                                        {
                                            DevExpress.XtraEditors.Repository.RepositoryItemImageEdit reImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();

                                            reImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;

                                            ucGridControl_complex.RepositoryItems.Add(reImage);
                                            newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].ColumnEdit = reImage;
                                            newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                        }
                                        else
                                        {
                                            newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                                        }

                                        string captemp = ((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_name"].ToString();
                                        if (!(((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_Unit"] is System.DBNull) && ((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_Unit"].ToString() != string.Empty)
                                        {
                                            captemp = captemp + "\n[单位：" + ((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_Unit"].ToString() + "]";
                                        }
                                        // Each sibling gets its own two-row child band under
                                        // gbhead, captioned and sized like the first column.
                                        GridBand gncaptemp = gbhead.Children.AddBand(captemp);
                                        gncaptemp.RowCount = 2;
                                        gncaptemp.OptionsBand.AllowMove = false;
                                        newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].OwnerBand = gncaptemp;
                                        newView2.Columns[((DataRow)ucGridControl_code.DataGridView.VisibleColumns[j].Tag)["gc_fldname"].ToString()].Width = 100;

                                        count++;
                                        gncaptemp.Name = "bandChild" + count.ToString();

                                    }
                                }

                                // The group band is named from the number of groups recorded so
                                // far, giving bandCaption1, bandCaption2 in the order each group's
                                // first column appears.
                                gbhead.Name = "bandCaption" + dtCaption.Rows.Count.ToString();
                            }
                        }
                    }

                    newView2.EndDataUpdate();
                    newView2.EndUpdate();

                    // The banded grid is shown only after the layout is complete. The flag and
                    // SetButtonEnable follow so the menu state matches the visible board.
                    ucGridControl_complex.Visible = true;
                    ucGridControl_code.Visible = false;

                    m_Board_Flag = 3;//设置为切换分析界面
                    SetButtonEnable();

                }
            }
            catch (Exception err)
            {
                // These calls close the update blocks opened above; the board flag is left as it
                // was.
                viewComplex.EndDataUpdate();
                viewComplex.EndUpdate();

                // The error is written through two paths, LogManage with a text trace listener and
                // Log.WriteErrorLog. It is not rethrown, and the user sees no message.
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ChangeBoard3", EnumLogType.异常日志,
                    EnumLogLevel.高级日志, err.ToString(), string.Empty, "切换模板三异常", string.Empty);
                manage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "ChangeBoard3", LogWriteService.EnumLogType.异常日志,
                                 LogWriteService.EnumLogLevel.高级日志, err.ToString(), string.Empty, "切换模板二异常", string.Empty
                                 );
            }

        }

        /// <summary>
        /// 转换为标准视图
        /// </summary>
        public void ConvertCommonBoardExport()
        {
            // This method has no try/catch and opens no update block, so any failure, such as a
            // missing field column, reaches the caller.
            BandedGridView newView = this.viewComplex;
            // This test always compares against m_GetDataShowDataTB. So when the fallback below
            // binds m_GetCodeTB, the columns are cleared on every call, even if m_GetCodeTB was
            // already bound.
            if ((DataTable)ucGridControl_complex.DataSource != m_GetDataShowDataTB)
            {
                newView.Columns.Clear();
            }

            // When the data table is null or has no rows, the grid falls back to the code table,
            // so codes and titles still show.
            if (m_GetDataShowDataTB != null && m_GetDataShowDataTB.Rows.Count > 0)
            {
                ucGridControl_complex.DataSource = m_GetDataShowDataTB;
            }
            else
            {
                ucGridControl_complex.DataSource = m_GetCodeTB;
            }
            ucGridControl_complex.Width = ucGridControl_code.Width;
            ucGridControl_complex.Height = ucGridControl_code.Height;
            ucGridControl_complex.Dock = ucGridControl_code.Dock;
            ucGridControl_complex.Location = ucGridControl_code.Location;

            newView.Bands.Clear();

            //代码
            GridBand gb = newView.Bands.AddBand("代码");
            gb.OptionsBand.AllowMove = false;

            // With the code table bound, the code column is CODE. Otherwise its name comes from
            // gc_codekeyname in the first info row, provided the info table has rows.
            string codeName = "CODE";
            if (m_GetDataShowInfoTB != null && m_GetDataShowInfoTB.Rows.Count > 0
                && (DataTable)ucGridControl_complex.DataSource != m_GetCodeTB)
            {
                codeName = m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper();
            }

            // Unlike ChangeBoard3, the code column here is best-fitted rather than set to 70.
            newView.Columns[codeName].OwnerBand = gb;
            newView.Columns[codeName].BestFit();
            newView.Columns[codeName].OptionsColumn.AllowEdit = false;
            newView.Columns[codeName].Fixed = FixedStyle.Left;

            //简称
            GridBand gb2 = newView.Bands.AddBand("简称");
            gb2.OptionsBand.AllowMove = false;
            newView.Columns["TITLE"].OwnerBand = gb2;
            newView.Columns["TITLE"].BestFit();
            newView.Columns["TITLE"].OptionsColumn.AllowEdit = false;
            newView.Columns["TITLE"].Fixed = FixedStyle.Left;

            gb2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gb.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            //指标
            int count = 0;
            // Each shown, non-fixed code-grid column becomes one top-level band captioned with
            // that column's caption, with no grouping, no unit line and no gc_IsTimePara check.
            foreach (GridColumn gc in ucGridControl_code.DataGridView.VisibleColumns)
            {
                if (gc.Fixed != FixedStyle.Left && Convert.ToBoolean(((DataRow)gc.Tag)["gc_show"]))
                {
                    string capValue = gc.Caption;

                    //set control edit
                    if (((DataRow)gc.Tag)["gc_datatype"].ToString().ToUpper() == "M")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit reMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
                        reMemo.ReadOnly = true;

                        ucGridControl_complex.RepositoryItems.Add(reMemo);

                        newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].ColumnEdit = reMemo;
                        newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                    }
                    else if (((DataRow)gc.Tag)["gc_datatype"].ToString().ToUpper() == "B")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit reImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
                        reImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;

                        ucGridControl_complex.RepositoryItems.Add(reImage);
                        newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].ColumnEdit = reImage;
                        newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                    }

                    GridBand gb3 = newView.Bands.AddBand(capValue);
                    gb3.OptionsBand.AllowMove = false;
                    // An m_Caption_Height of -1 gives one header row. Any other value is divided
                    // by 18 using integer division, so 54 gives 3 and 40 gives 2.
                    if (m_Caption_Height == -1)
                    {
                        gb3.RowCount = 1;
                    }
                    else
                    {
                        gb3.RowCount = m_Caption_Height / 18;// 18为每一行的高度
                    }
                    // These column headers are left-aligned, while the code and title bands are
                    // centred.
                    gb3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].OwnerBand = gb3;
                    newView.Columns[((DataRow)gc.Tag)["gc_fldname"].ToString()].BestFit();
                    count++;
                    // Band names here count only the column bands, from bandCaption1 upward.
                    gb3.Name = "bandCaption" + count.ToString();
                }
            }
        }

        /// <summary>
        /// 切换到复合查询以代码为主的报表界面
        /// </summary>
        public void ChangeCommonBoard()
        {
            // When the standard board is already showing, the method returns at once. Otherwise
            // only visibility and the flag change, and viewComplex keeps its bands until the next
            // rebuild.
            if (m_Board_Flag == 0)//不重复切换分析界面
            {
                return;
            }
            ucGridControl_code.Visible = true;
            ucGridControl_complex.Visible = false;
            m_Board_Flag = 0;//设置为标准视图
            SetButtonEnable();
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 返回标准视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_returncommonboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ChangeCommonBoard itself does nothing when the standard board is already showing.
            ChangeCommonBoard();

        }

        /// <summary>
        /// 删除空行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_deletevoidrecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception from DeleteVoidRecords is logged through both paths and swallowed,
                // with no message to the user.
                DeleteVoidRecords();
            }
            catch (Exception err)
            {
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "menu_tool_deletevoidrecords_ItemClick", EnumLogType.异常日志,
                    EnumLogLevel.高级日志, err.ToString(), string.Empty, "删除空行异常", string.Empty);
                manage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "menu_tool_deletevoidrecords_ItemClick", LogWriteService.EnumLogType.异常日志,
                                    LogWriteService.EnumLogLevel.高级日志, err.ToString(), string.Empty, "删除空行异常", string.Empty
                                    );
            }

        }

        /// <summary>
        /// 删除代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_deletecode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing happens when the code grid is null or has no rows. The null test comes
                // first, so DataGridView is never read from a null grid.
                if (ucGridControl_code == null || ucGridControl_code.DataGridView.RowCount <= 0)
                {
                    return;
                }

                // GetSelectedRows returns row handles. With none selected, the user is told to
                // select codes first and nothing is deleted.
                int[] rows = ucGridControl_code.DataGridView.GetSelectedRows();
                if (rows.Length < 1)
                {
                    MessageBox.Show(this, "请先选择代码,再删除!", Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Any answer other than OK cancels the whole delete.
                if (MessageBox.Show(Resources.SureToDelete, Resources.DeleteCode, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return;
                }

                // Handles are taken from the end of the selection array toward its start. When
                // they are in ascending order, deleting one row does not shift the handles still
                // waiting.
                for (int i = 0; i < rows.Length; i++)
                {
                    // The code is read from the row's first field and compared, trimmed on both
                    // sides, with CODE in m_GetCodeTB. Only the first match is removed; with no
                    // match, nothing leaves m_GetCodeTB but the grid row is still deleted.
                    string strCode = ucGridControl_code.DataGridView.GetDataRow(rows[rows.Length - 1 - i])[0].ToString();
                    for (int j = 0; j < m_GetCodeTB.Rows.Count; j++)
                    {
                        DataRow myRow = m_GetCodeTB.Rows[j];
                        if (myRow["CODE"].ToString().Trim() == strCode.Trim())
                        {
                            m_GetCodeTB.Rows.Remove(myRow);
                            break;
                        }
                    }

                    ucGridControl_code.DataGridView.DeleteRow(rows[rows.Length - 1 - i]);
                }

                // The label shows the row count of the table bound to the code grid after the
                // deletes, and SetButtonEnable refreshes the menu states.
                this.labelControl_Result.Text = "目前记录数：" + ((DataTable)ucGridControl_code.DataSource).Rows.Count.ToString();

                SetButtonEnable();
            }
            catch (Exception err)
            {
                // Failures are logged through both paths and not rethrown. Rows deleted before the
                // failure stay deleted.
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity log = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "menu_tool_deletecode_ItemClick", EnumLogType.异常日志,
                    EnumLogLevel.高级日志, err.ToString(), string.Empty, "删除代码异常", string.Empty);
                manage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "menu_tool_deletecode_ItemClick", LogWriteService.EnumLogType.异常日志,
                                     LogWriteService.EnumLogLevel.高级日志, err.ToString(), string.Empty, "删除代码异常", string.Empty
                                     );
            }

        }
        #endregion
    }
}
