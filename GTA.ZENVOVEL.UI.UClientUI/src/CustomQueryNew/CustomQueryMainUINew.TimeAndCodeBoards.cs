/*
 * Rebuilds the banded grid ucGridControl_complex from the query result and shows it in place of
 * the flat grid ucGridControl_code, in one of two layouts. ChangeBoard1 binds a transposed copy of
 * m_GetDataShowDataTB, with one band per period holding one child band per code. ChangeBoard2
 * binds m_GetDataShowDataTB itself, with code and title frozen on the left and one band per
 * indicator name and unit, split into child bands per period. Both read column metadata from the
 * DataRow in each flat column's Tag, and the code key column name from the first row of
 * m_GetDataShowInfoTB. m_Board_Flag records the layout on show, and SetButtonEnable runs after
 * each switch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTabbedMdi;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.COMM.EntityClass;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    /// <summary>
    /// 模板展示
    /// </summary>
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {
        #region event子程序
        #region 按时间模板

        /// <summary>
        /// 按时间模板
        /// </summary>
        public void ChangeBoard1()
        {
            try
            {
                // Flag 1 means the time layout is already on show, so the rebuild is skipped.
                if (m_Board_Flag == 1)
                {
                    return;
                }

                bool isTime = true;

                // Frozen-left columns are skipped, and every other visible column's Tag must be a
                // DataRow whose gc_IsTimePara converts to true. One failing column ends the scan,
                // and the switch is then dropped without a message, leaving m_Board_Flag
                // unchanged. A DBNull flag makes Convert.ToBoolean throw, which lands in the catch
                // block.
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    if ((gc.Fixed != FixedStyle.Left) && (!Convert.ToBoolean(((System.Data.DataRow)gc.Tag)["gc_IsTimePara"])))
                    {
                        isTime = false;
                        break;
                    }
                }

                if (isTime)
                {
                    #region 添加字节段
                    // Clearing the columns and unbinding first lets the view create its columns
                    // from the new table's schema, instead of keeping those from the previous
                    // layout.
                    BandedGridView complex = viewComplex;
                    complex.Columns.Clear();
                    ucGridControl_complex.DataSource = null;
                    // The steps below need the returned table to have an Indicator_name column and
                    // one column per code and period, named code + "@" + period.
                    System.Data.DataTable objDataTable = converComplexTable(m_GetDataShowDataTB);
                    // On a null result the flat grid stays visible and m_Board_Flag is unchanged,
                    // but the banded view has already lost its columns.
                    if (objDataTable == null)
                    {
                        MessageBox.Show("数据源转置出现异常！", GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    ucGridControl_complex.DataSource = objDataTable;
                    // The banded grid takes the flat grid's size, docking and position, so the
                    // visibility swap at the end shows it in the same place.
                    ucGridControl_complex.Width = ucGridControl_code.Width;
                    ucGridControl_complex.Height = ucGridControl_code.Height;
                    ucGridControl_complex.Dock = ucGridControl_code.Dock;
                    ucGridControl_complex.Location = ucGridControl_code.Location;
                    // BeginUpdate and BeginDataUpdate hold off repaint and data refresh while the
                    // bands are rebuilt. Each must be matched by the End calls below, or by those
                    // in the catch block.
                    complex.BeginUpdate();
                    complex.BeginDataUpdate();
                    complex.Bands.Clear();

                    // The left-most band holds the indicator name column, frozen and read-only, so
                    // it stays in view while the period bands scroll.
                    GridBand b = complex.Bands.AddBand("指标名称");
                    b.OptionsBand.AllowMove = false;
                    complex.Columns["Indicator_name"].OwnerBand = b;
                    complex.Columns["Indicator_name"].Fixed = FixedStyle.Left;
                    complex.Columns["Indicator_name"].OptionsColumn.AllowEdit = false;//设置指标名称不可以编辑
                    complex.Columns["Indicator_name"].BestFit();
                    b.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // captionTB is a one-column scratch table of the period captions that already
                    // have a band. A linear scan of it finds duplicates.
                    System.Data.DataTable captionTB = new System.Data.DataTable();
                    DataColumn captionCol = new DataColumn("Caption", System.Type.GetType("System.String"));
                    captionTB.Columns.Add(captionCol);
                    System.Data.DataRow captionRow = null;
                    // Counts child bands across all period bands, so their names bandChild1,
                    // bandChild2, … never repeat.
                    int bandChildCnt = 0;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn objCol in ucGridControl_code.DataGridView.VisibleColumns)
                    {
                        // Only non-frozen columns flagged gc_show add bands. The band text is the
                        // period taken from gc_ParaValueExp.
                        if ((objCol.Fixed != FixedStyle.Left) && (Convert.ToBoolean(((System.Data.DataRow)objCol.Tag)["gc_show"])))
                        {
                            string strHeadCaption = ((System.Data.DataRow)objCol.Tag)["gc_ParaValueExp"].ToString();

                            // gc_ParaValueExp holds a full-width colon '：' with the period text
                            // after it. Without one, remidInfoArr[1] is empty.
                            string[] remidInfoArr = (strHeadCaption + "：").Split('：');

                            // True when the period is new. Many flat columns can share one period,
                            // but the first one's band already holds a child for every code in
                            // that period, so later ones add nothing.
                            bool existsCaption = true;//是否不存在相同标题
                            foreach (DataRow captionRow1 in captionTB.Rows)
                            {
                                if (remidInfoArr[1] == captionRow1[0].ToString())
                                {
                                    existsCaption = false;
                                    break;
                                }
                            }
                            if (existsCaption)
                            {
                                captionRow = captionTB.NewRow();
                                captionRow[0] = remidInfoArr[1];
                                captionTB.Rows.Add(captionRow);
                                // A new period gets one top band, then one child band per row of
                                // m_GetDataShowDataTB, in row order.
                                GridBand band = complex.Bands.AddBand(remidInfoArr[1]);
                                band.OptionsBand.AllowMove = false;
                                band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                foreach (DataRow codeRow in m_GetDataShowDataTB.Rows)
                                {
                                    // The child caption is the row's code value, read from the
                                    // column named by gc_codekeyname, then a newline and the row's
                                    // TITLE. RowCount 2 leaves room for both lines.
                                    GridBand childBand = band.Children.AddBand(codeRow[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString()].ToString() + "\n" + codeRow["TITLE"].ToString());
                                    childBand.OptionsBand.AllowMove = false;
                                    childBand.RowCount = 2;
                                    // Places the transposed column for this code and period under
                                    // the child band. For code C and period P the column is "C@P".
                                    // If no such column exists, the statement throws and the
                                    // switch ends in the catch block.
                                    complex.Columns[codeRow[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].ToString() + "@" + remidInfoArr[1]].OwnerBand = childBand;
                                    complex.Columns[codeRow[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].ToString() + "@" + remidInfoArr[1]].OptionsColumn.AllowEdit = false;//设置每列不可以编辑
                                    bandChildCnt++;
                                    childBand.Name = "bandChild" + bandChildCnt.ToString();
                                }
                                // The count of captions so far names the period bands
                                // bandCaption1, bandCaption2, … in creation order.
                                band.Name = "bandCaption" + captionTB.Rows.Count.ToString();
                            }
                        }
                    }
                    // Value columns are right-aligned and the indicator name column left-aligned.
                    // The test is on the column caption, not the field name.
                    foreach (GridColumn column in complex.Columns)
                    {
                        if (column.Caption != "Indicator_name")
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        else
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                    // Closes the update brackets opened above, then puts the banded grid in place
                    // of the flat one.
                    complex.EndDataUpdate();
                    complex.EndUpdate();
                    ucGridControl_complex.Visible = true;
                    ucGridControl_code.Visible = false;
                    #endregion end添加字节段
                    // Set only after a full build, so a skipped or failed switch can be tried
                    // again.
                    m_Board_Flag = 1;
                    SetButtonEnable();

                }
            }
            catch (Exception error)
            {
                // Closes the update brackets in case the exception came between the Begin and End
                // calls, which would otherwise leave viewComplex stuck in update mode.
                viewComplex.EndDataUpdate();
                viewComplex.EndUpdate();
                // The error is written twice: through LogManage with a text trace listener at
                // Error level, and through the Log service at Info level. The user sees no
                // message.
                LogManage myLog = new LogManage();
                myLog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity objLog = myLog.CreateErrorLog(this.GetType().FullName.ToString(),
                    "ChangeBoard1",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.UIOperator,
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error,
                    error.ToString(),
                    string.Empty,
                    "切换模板一异常",
                    string.Empty
                    );
                myLog.Wirte(objLog);
                Log.WriteErrorLog(this.GetType().FullName.ToString(),
                    "ChangeBoard1",
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.UIOperator,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Info,
                    error.ToString(),
                    string.Empty,
                    "切换模板一异常",
                    string.Empty);
            }

        }
        #endregion

        #region 按代码模板
        /// <summary>
        /// 按代码模板
        /// </summary>
        public void ChangeBoard2()
        {
            try
            {
                // Flag 2 means the code layout is already on show.
                if (m_Board_Flag == 2)
                {
                    return;
                }

                // The same time-parameter check as in ChangeBoard1. If it fails, nothing is
                // rebuilt.
                bool isTime = true;

                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    if ((gc.Fixed != FixedStyle.Left) && (!Convert.ToBoolean(((System.Data.DataRow)gc.Tag)["gc_IsTimePara"])))
                    {
                        isTime = false;
                        break;
                    }
                }

                if (isTime)
                {
                    #region 添加字节段
                    BandedGridView complex = viewComplex;
                    // This is a reference comparison. Columns are cleared only when the grid is
                    // bound to another table, such as the transposed one from ChangeBoard1, so
                    // they are recreated from m_GetDataShowDataTB. When the grid is already bound
                    // to that table, its columns are kept and only the bands are rebuilt.
                    if (ucGridControl_complex.DataSource as System.Data.DataTable != m_GetDataShowDataTB)
                    {
                        complex.Columns.Clear();
                    }
                    // Bound without transposition, so each row is one code and each data column
                    // keeps its own field name.
                    ucGridControl_complex.DataSource = m_GetDataShowDataTB;
                    ucGridControl_complex.Width = ucGridControl_code.Width;
                    ucGridControl_complex.Height = ucGridControl_code.Height;
                    ucGridControl_complex.Dock = ucGridControl_code.Dock;
                    ucGridControl_complex.Location = ucGridControl_code.Location;
                    complex.BeginUpdate();
                    complex.BeginDataUpdate();
                    complex.Bands.Clear();

                    // The code band holds the column named by the upper-cased gc_codekeyname from
                    // the first row of m_GetDataShowInfoTB. It is 70 wide, read-only and frozen on
                    // the left.
                    GridBand b = complex.Bands.AddBand("代码");
                    b.OptionsBand.AllowMove = false;
                    complex.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].OwnerBand = b;
                    complex.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Width = 70;
                    //设置代码列不可编辑。
                    complex.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].OptionsColumn.AllowEdit = false;
                    //冻结
                    complex.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Fixed = FixedStyle.Left;

                    // The title band holds TITLE, read-only, frozen, and best-fitted to its
                    // content.
                    GridBand band = complex.Bands.AddBand("简称");
                    band.OptionsBand.AllowMove = false;
                    complex.Columns["TITLE"].OwnerBand = band;
                    complex.Columns["TITLE"].OptionsColumn.AllowEdit = false;//设置每列不可以编辑
                    complex.Columns["TITLE"].Fixed = FixedStyle.Left;//冻结
                    complex.Columns["TITLE"].BestFit();//自动调节列宽度
                    // If best fit leaves TITLE narrower than the 70-wide code column, TITLE is
                    // widened to 80. A best fit of 50 becomes 80, and a best fit of 120 stays 120.
                    if (complex.Columns[m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().ToUpper()].Width
                        > complex.Columns["TITLE"].Width)
                    {
                        complex.Columns["TITLE"].Width = 80;
                    }

                    band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    b.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // Here captionTB holds indicator name-and-unit captions rather than periods.
                    System.Data.DataTable captionTB = new System.Data.DataTable();
                    DataColumn captionCol = new DataColumn("Caption", System.Type.GetType("System.String"));
                    captionTB.Columns.Add(captionCol);
                    System.Data.DataRow captionRow = null;
                    int bandChildCnt = 0;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn objCol in ucGridControl_code.DataGridView.VisibleColumns)
                    {
                        if ((objCol.Fixed != FixedStyle.Left) && (Convert.ToBoolean(((System.Data.DataRow)objCol.Tag)["gc_show"])))
                        {
                            // The caption is gc_name, with a second line "[单位：unit]" when gc_Unit
                            // is neither DBNull nor empty. Name N and unit U give "N\n[单位：U]".
                            string strHeadCaption = ((System.Data.DataRow)objCol.Tag)["gc_name"].ToString();
                            //扩展键【单位】
                            if (!(((System.Data.DataRow)objCol.Tag)["gc_Unit"] is DBNull) && ((System.Data.DataRow)objCol.Tag)["gc_Unit"].ToString() != string.Empty)
                            {
                                strHeadCaption = strHeadCaption + "\n[单位：" + ((System.Data.DataRow)objCol.Tag)["gc_Unit"].ToString() + "]";
                            }

                            // Columns with the same name and unit share one top band. The first to
                            // reach this point builds the band and, through the inner loop, adds
                            // every other match, so later matches find their caption here and are
                            // skipped.
                            bool existsCaption = true;//是否不存在相同标题
                            foreach (DataRow captionRow1 in captionTB.Rows)
                            {
                                if (strHeadCaption == captionRow1[0].ToString())
                                {
                                    existsCaption = false;
                                    break;
                                }
                            }
                            if (existsCaption)
                            {
                                captionRow = captionTB.NewRow();
                                captionRow[0] = strHeadCaption;
                                captionTB.Rows.Add(captionRow);

                                #region 添加自定义编辑控件
                                //添加自定义编辑控件
                                if (((System.Data.DataRow)objCol.Tag)["gc_datatype"].ToString().ToUpper() == "M")
                                {
                                    RepositoryItemMemoExEdit cmb = new RepositoryItemMemoExEdit();
                                    cmb.ReadOnly = true;
                                    ucGridControl_complex.RepositoryItems.Add(cmb);
                                    complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].ColumnEdit = cmb;
                                    complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                }
                                else if (((System.Data.DataRow)objCol.Tag)["gc_datatype"].ToString().ToUpper() == "B")
                                {
                                    RepositoryItemImageEdit picEdit = new RepositoryItemImageEdit();
                                    picEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                                    ucGridControl_complex.RepositoryItems.Add(picEdit);
                                    complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].ColumnEdit = picEdit;
                                    complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                }
                                else
                                {
                                    complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                                }
                                #endregion

                                // The top band for this name and unit has RowCount 2, for the
                                // two-line caption.
                                GridBand band1 = complex.Bands.AddBand(strHeadCaption);
                                band1.OptionsBand.AllowMove = false;
                                band1.RowCount = 2;
                                band1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                // The child band caption is the text after the first full-width
                                // colon of gc_ParaValueExp, split as in ChangeBoard1. The column
                                // itself is found by gc_fldname and set 100 wide.
                                string capExp = ((System.Data.DataRow)objCol.Tag)["gc_ParaValueExp"].ToString();
                                string[] capExpList = (capExp + "：").Split('：');

                                GridBand childBand = band1.Children.AddBand(capExpList[1]);
                                childBand.OptionsBand.AllowMove = false;
                                complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].OwnerBand = childBand;
                                complex.Columns[((System.Data.DataRow)objCol.Tag)["gc_fldname"].ToString()].Width = 100;
                                bandChildCnt++;
                                childBand.Name = "bandChild" + bandChildCnt.ToString();


                                // Starts at index 2, so the first two visible flat columns are
                                // never grouped here. Unlike the outer loop, it does not test
                                // Fixed.
                                for (int i = 2; i < ucGridControl_code.DataGridView.VisibleColumns.Count; i++)
                                {
                                    string capHeadName = ((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_name"].ToString();
                                    //扩展键【单位】
                                    if (!(((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_Unit"] is DBNull) && ((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_Unit"].ToString() != string.Empty)
                                    {
                                        capHeadName = capHeadName + "\n[单位：" + ((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_Unit"].ToString() + "]";
                                    }
                                    // Matches other columns, by a different gc_id, whose built
                                    // caption equals the caption just added. captionRow still
                                    // refers to that new row. The gc_id test keeps the outer
                                    // column from being added twice.
                                    if (((System.Data.DataRow)objCol.Tag)["gc_id"].ToString() != ((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_id"].ToString()
                                        && capHeadName == captionRow[0].ToString())
                                    {
                                        // Matches with gc_show false get no child band and keep
                                        // their current editor settings.
                                        if (Convert.ToBoolean(((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_show"]))
                                        {
                                            #region 添加自定义编辑控件
                                            //添加自定义编辑控件
                                            if (((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_datatype"].ToString().ToUpper() == "M")
                                            {
                                                RepositoryItemMemoExEdit cmb = new RepositoryItemMemoExEdit();
                                                cmb.ReadOnly = true;
                                                ucGridControl_complex.RepositoryItems.Add(cmb);
                                                complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].ColumnEdit = cmb;
                                                complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                            }
                                            else if (((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_datatype"].ToString().ToUpper() == "B")
                                            {
                                                RepositoryItemImageEdit picEdit = new RepositoryItemImageEdit();
                                                picEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                                                ucGridControl_complex.RepositoryItems.Add(picEdit);
                                                complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].ColumnEdit = picEdit;
                                                complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = true;
                                            }
                                            else
                                            {
                                                complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].OptionsColumn.AllowEdit = false;
                                            }
                                            #endregion

                                            // Each matching column becomes one more child band,
                                            // captioned with its own period and named by the
                                            // shared counter.
                                            capExp = ((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_ParaValueExp"].ToString();
                                            capExpList = (capExp + "：").Split('：');

                                            GridBand childBand1 = band1.Children.AddBand(capExpList[1]);
                                            childBand1.OptionsBand.AllowMove = false;
                                            complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].OwnerBand = childBand1;
                                            complex.Columns[((System.Data.DataRow)ucGridControl_code.DataGridView.VisibleColumns[i].Tag)["gc_fldname"].ToString()].Width = 100;
                                            bandChildCnt++;
                                            childBand1.Name = "bandChild" + bandChildCnt.ToString();
                                        }

                                    }
                                }

                                // Top bands are named bandCaption1, bandCaption2, … in creation
                                // order, as in ChangeBoard1.
                                band1.Name = "bandCaption" + captionTB.Rows.Count.ToString();
                            }
                        }
                    }
                    // Closes the update brackets. Unlike ChangeBoard1, no alignment pass is made,
                    // so cell alignment is left as it was.
                    complex.EndDataUpdate();
                    complex.EndUpdate();
                    ucGridControl_complex.Visible = true;
                    ucGridControl_code.Visible = false;
                    #endregion end添加字节段
                    // Set only after a full build, so a skipped or failed switch can be tried
                    // again.
                    m_Board_Flag = 2;
                    SetButtonEnable();

                }
            }
            catch (Exception error)
            {
                // As in ChangeBoard1, closes any open update brackets and then logs the error
                // twice, with no message to the user.
                viewComplex.EndDataUpdate();
                viewComplex.EndUpdate();
                LogManage myLog = new LogManage();
                myLog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity objLog = myLog.CreateErrorLog(this.GetType().FullName.ToString(),
                    "ChangeBoard2",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.UIOperator,
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error,
                    error.ToString(),
                    string.Empty,
                    "切换模板二异常",
                    string.Empty
                    );
                myLog.Wirte(objLog);
                Log.WriteErrorLog(this.GetType().FullName.ToString(),
                    "ChangeBoard2",
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.UIOperator,
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Info,
                    error.ToString(),
                    string.Empty,
                    "切换模板三异常",
                    string.Empty);
            }
        }
        #endregion


        #endregion


    }
}
