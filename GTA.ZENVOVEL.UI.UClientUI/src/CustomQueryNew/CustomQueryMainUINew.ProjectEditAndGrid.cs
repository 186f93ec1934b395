/*
 * Manages the user's saved custom query schemes and sets up the code grid. The schemes are a
 * DataSet from ReadCustomProjectInfo: one table named by ProjectNameInfo, plus child tables linked
 * to it by the No column. Import, rename and delete each change that DataSet and write it back to
 * CustomProjectPath with its inline schema, so the file keeps its column types. Rename and
 * duplicate-name checks only look at rows whose BlockType equals FieldTypeID. Delete also resets
 * P_ID and clears the indicator and grid state. The remaining methods rebind, tidy and style
 * ucGridControl_code and configure the hidden ucGridControl_complex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using System.IO;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 从XML文件导入项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputProjectMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current schemes are read before the dialog opens; they are the merge target if
            // the user picks a file.
            DataSet Dt1 = ReadCustomProjectInfo();
            TreeNode node = (TreeNode)((BarButtonItem)e.Item).Tag;
            string filePath = "";
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "自定义方案(*.xml)|*.xml";
            DialogResult DiaRet = openFileDialog1.ShowDialog();
            // Nothing is imported or reloaded unless the user confirms a file.
            if (DiaRet == DialogResult.OK)
            {
                filePath = openFileDialog1.FileName;
                DataSet Dt2 = new DataSet();
                try
                {
                    // ReadSchema takes column types from the schema inside the file. If the read
                    // throws, the error is written to both logs and Dt2 stays empty, so the
                    // Tables.Count check below skips the merge.
                    Dt2.ReadXml(filePath, XmlReadMode.ReadSchema);

                }
                catch (Exception)
                {
                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LoMg = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    LoMg.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    LogEntity Log = LoMg.CreateErrorLog(this.GetType().FullName, this.Name, EnumLogType.Application, EnumLogLevel.Application_Error, "导入自定义方案XML文件错误", "", "导入自定义方案XML文件错误", "");
                    LoMg.Wirte(Log);
                    this.SetStatusStateBarCaption();
                    GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog(this.GetType().FullName, this.Name, SERVICE.RalleMex.LogWriteService.EnumLogType.Application, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Application_Error,
                                                                                             "导入自定义方案XML文件错误", "", "导入自定义方案XML文件错误", "");
                }
                if (Dt2.Tables.Count > 0)
                {
                    // This only warns. The merge and the write below still run even when no
                    // imported row matches the current block type.
                    if (Dt2.Tables[ProjectNameInfo].Select("BlockType='" + this.FieldTypeID + "'").Length == 0)//没有数据
                    {
                        MessageBox.Show("没有数据！", "系统提示");
                    }
                    // UnitDataSet adds the imported schemes to Dt1 itself. The whole set then
                    // replaces the scheme file.
                    DataSet Dt = UnitDataSet(Dt1, Dt2);
                    Dt.WriteXml(this.CustomProjectPath, XmlWriteMode.WriteSchema);
                }
                // Runs on every confirmed dialog, even when the read failed, so the tree shows
                // what is in the file.
                this.LoadMyProject();
            }
        }


        #region 合并用户数据集
        /// <summary>
        /// 合并用户数据
        /// </summary>
        /// <param name="Dt1"></param>
        /// <param name="Dt2"></param>
        private DataSet UnitDataSet(DataSet Dt1, DataSet Dt2)
        {
            // Each project row in the imported ProjectNameInfo table becomes a new row in Dt1 with
            // a fresh No. Every child row that carried the old No is copied under the new No. Dt1
            // is changed in place and the same instance is returned.
            DataTable dt = new DataTable();
            dt = Dt2.Tables[ProjectNameInfo];
            int iNewNo = 0;
            foreach (DataRow drOld in dt.Rows)
            {
                DataRow drNew = Dt1.Tables[ProjectNameInfo].NewRow();
                string Newstr = null;
                if (Dt1.Tables[ProjectNameInfo].Rows.Count == 0)
                {
                    Newstr = "1";
                }
                else
                {
                    // max(No) is computed again on each pass, and the row added last time counts.
                    // With existing Nos 1, 2 and 5, the first imported scheme gets 6 and the
                    // second gets 7. An empty table starts at "1".
                    Newstr = Convert.ToString(int.Parse(Dt1.Tables[ProjectNameInfo].Compute("max(No)", null).ToString()) + 1);
                }
                iNewNo = int.Parse(Newstr);
                // Columns are used by position: 0 is the number and 1 is the name. Columns 2 and 3
                // are copied as they are from the imported row.
                drNew[0] = Newstr;
                // Names are compared only with schemes of the current FieldTypeID. On the first
                // match the imported name gets "_" plus the new number, so "Plan" with new No 6
                // becomes "Plan_6". The change is made to the imported row itself, which the next
                // line then copies.
                DataRow[] Dr = Dt1.Tables[ProjectNameInfo].Select("BlockType='" + this.FieldTypeID + "'");
                foreach (DataRow row in Dr)
                {
                    if (row[1].ToString() == drOld[1].ToString())
                    {
                        drOld[1] = drOld[1] + "_" + iNewNo;
                        break;
                    }
                }
                drNew[1] = drOld[1];
                drNew[2] = drOld[2];
                drNew[3] = drOld[3];
                // The row is added before its children, so the next pass's max(No) sees it.
                Dt1.Tables[ProjectNameInfo].Rows.Add(drNew);

                // Child rows are found by the imported scheme's old No, compared as a number.
                // CodeTable rows are copied by position, with column 0 replaced by the new No.
                DataRow[] drcode = Dt2.Tables["CodeTable"].Select("No=" + drOld[0].ToString());
                foreach (DataRow row in drcode)
                {
                    drNew = Dt1.Tables["CodeTable"].NewRow();
                    drNew[0] = iNewNo;
                    drNew[1] = row[1];
                    drNew[2] = row[2];
                    Dt1.Tables["CodeTable"].Rows.Add(drNew);
                }

                drcode = Dt2.Tables["ConditionTable"].Select("No=" + drOld[0].ToString());
                foreach (DataRow row in drcode)
                {
                    drNew = Dt1.Tables["ConditionTable"].NewRow();
                    // The loop walks Dt1's own columns and reads each non-No value by name from
                    // the imported row. Imported columns that Dt1 lacks are ignored. A Dt1 column
                    // missing from the import makes the indexer throw.
                    foreach (DataColumn Dtc in Dt1.Tables["ConditionTable"].Columns)
                    {
                        if (Dtc.ColumnName == "No")
                        {
                            drNew[Dtc.ColumnName] = iNewNo;
                        }
                        else
                        {
                            drNew[Dtc.ColumnName] = row[Dtc.ColumnName];
                        }
                    }
                    Dt1.Tables["ConditionTable"].Rows.Add(drNew);
                }

                // This and the next three tables are merged only if the import contains them. Dt1
                // is indexed directly, so Dt1 must already have these tables.
                if (Dt2.Tables.Contains("m_GetParameterTemp"))
                {
                    drcode = Dt2.Tables["m_GetParameterTemp"].Select("No=" + drOld[0].ToString());
                    foreach (DataRow row in drcode)
                    {
                        drNew = Dt1.Tables["m_GetParameterTemp"].NewRow();
                        foreach (DataColumn Dtc in Dt1.Tables["m_GetParameterTemp"].Columns)
                        {
                            if (Dtc.ColumnName == "No")
                            {
                                drNew[Dtc.ColumnName] = iNewNo;
                            }
                            else
                            {
                                drNew[Dtc.ColumnName] = row[Dtc.ColumnName];
                            }
                        }
                        Dt1.Tables["m_GetParameterTemp"].Rows.Add(drNew);
                    }

                }

                if (Dt2.Tables.Contains("dtSaveByname"))
                {
                    drcode = Dt2.Tables["dtSaveByname"].Select("No=" + drOld[0].ToString());
                    foreach (DataRow row in drcode)
                    {
                        drNew = Dt1.Tables["dtSaveByname"].NewRow();
                        foreach (DataColumn Dtc in Dt1.Tables["dtSaveByname"].Columns)
                        {
                            if (Dtc.ColumnName == "No")
                            {
                                drNew[Dtc.ColumnName] = iNewNo;
                            }
                            else
                            {
                                drNew[Dtc.ColumnName] = row[Dtc.ColumnName];
                            }
                        }
                        Dt1.Tables["dtSaveByname"].Rows.Add(drNew);
                    }
                }

                if (Dt2.Tables.Contains("dtSaveParameterData"))
                {
                    drcode = Dt2.Tables["dtSaveParameterData"].Select("No=" + drOld[0].ToString());
                    foreach (DataRow row in drcode)
                    {
                        drNew = Dt1.Tables["dtSaveParameterData"].NewRow();
                        foreach (DataColumn Dtc in Dt1.Tables["dtSaveParameterData"].Columns)
                        {
                            if (Dtc.ColumnName == "No")
                            {
                                drNew[Dtc.ColumnName] = iNewNo;
                            }
                            else
                            {
                                drNew[Dtc.ColumnName] = row[Dtc.ColumnName];
                            }
                        }
                        Dt1.Tables["dtSaveParameterData"].Rows.Add(drNew);
                    }
                }

                if (Dt2.Tables.Contains("m_GetOtherKeysDefultTable"))
                {
                    drcode = Dt2.Tables["m_GetOtherKeysDefultTable"].Select("No=" + drOld[0].ToString());
                    foreach (DataRow row in drcode)
                    {
                        drNew = Dt1.Tables["m_GetOtherKeysDefultTable"].NewRow();
                        foreach (DataColumn Dtc in Dt1.Tables["m_GetOtherKeysDefultTable"].Columns)
                        {
                            if (Dtc.ColumnName == "No")
                            {
                                drNew[Dtc.ColumnName] = iNewNo;
                            }
                            else
                            {
                                drNew[Dtc.ColumnName] = row[Dtc.ColumnName];
                            }
                        }
                        Dt1.Tables["m_GetOtherKeysDefultTable"].Rows.Add(drNew);
                    }
                }

            }
            // The same Dt1 object that was passed in, now holding the imported schemes.
            return Dt1;
        }
        #endregion

        private void ReNameProjectMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tree node travels in the menu item's Tag. Enabling LabelEdit and calling
            // BeginEdit starts an inline edit. MyProjectTreeView_AfterLabelEdit checks and saves
            // the new name.
            TreeNode node = (TreeNode)((BarButtonItem)e.Item).Tag;
            node.TreeView.LabelEdit = true;
            node.BeginEdit();
        }

        private void DelProjectMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancel leaves both the tree and the file unchanged.
            if (MessageBox.Show("确认是否删除？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            TreeNode node = (TreeNode)((DevExpress.XtraBars.BarButtonItem)e.Item).Tag;
            // The node leaves the tree before the file is updated. Its Tag still holds the scheme
            // number used below.
            node.Remove();
            // P_ID is read first because DeleteMyProject sets it to 0. A non-zero value means a
            // scheme was loaded, so the current conditions, grid and indicators are cleared.
            int iP_ID = P_ID;
            DeleteMyProject(node.Tag.ToString().Trim());
            if (iP_ID != 0)
            {
                //清除当前选择的指标和数据
                this.ucConditionList1.PropertyConditionList = null;
                this.ucGridControl_code.DataSource = null;
                if (m_GetIndicatorsData.Rows.Count != 0)
                {
                    // Select returns a separate array, so removing its rows from
                    // m_GetIndicatorsData during the loop is allowed. Only rows whose gc_ModeType
                    // equals m_ModelTypeID are removed.
                    DataRow[] drNew = m_GetIndicatorsData.Select("gc_ModeType='" + m_ModelTypeID + "'");
                    foreach (DataRow drRemove in drNew)
                    {
                        m_GetIndicatorsData.Rows.Remove(drRemove);
                    }
                }
                this.ucConditionList1.proConditionExp = string.Empty;
            }
        }


        /// <summary>
        /// 删除自定义模块方法
        /// </summary>
        /// <param name="m_ID"></param>
        private void DeleteMyProject(string m_ID)
        {
            DataSet Dt1 = ReadCustomProjectInfo();
            DataRow[] DrNew = null;
            // The match uses a quoted string for No, and any number of rows may match, including
            // none. The same selection is repeated for each child table.
            DrNew = Dt1.Tables[ProjectNameInfo].Select("No='" + m_ID + "'");
            foreach (DataRow dr in DrNew)
            {
                Dt1.Tables[ProjectNameInfo].Rows.Remove(dr);
            }
            // The DataSet indexer gives null for a table name it does not hold, so this check and
            // the ones below skip tables the file lacks.
            if (Dt1.Tables["ConditionTable"] != null)
            {
                DrNew = Dt1.Tables["ConditionTable"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["ConditionTable"].Rows.Remove(dr);
                }
            }
            if (Dt1.Tables["CodeTable"] != null)
            {
                DrNew = Dt1.Tables["CodeTable"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["CodeTable"].Rows.Remove(dr);
                }
            }

            if (Dt1.Tables["m_GetParameterTemp"] != null)
            {
                DrNew = Dt1.Tables["m_GetParameterTemp"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["m_GetParameterTemp"].Rows.Remove(dr);
                }
            }
            if (Dt1.Tables["dtSaveByname"] != null)
            {
                DrNew = Dt1.Tables["dtSaveByname"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["dtSaveByname"].Rows.Remove(dr);
                }
            }
            if (Dt1.Tables["dtSaveParameterData"] != null)
            {
                DrNew = Dt1.Tables["dtSaveParameterData"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["dtSaveParameterData"].Rows.Remove(dr);
                }
            }
            if (Dt1.Tables["m_GetOtherKeysDefultTable"] != null)
            {
                DrNew = Dt1.Tables["m_GetOtherKeysDefultTable"].Select("No='" + m_ID + "'");
                foreach (DataRow dr in DrNew)
                {
                    Dt1.Tables["m_GetOtherKeysDefultTable"].Rows.Remove(dr);
                }
            }

            // No scheme is current after a delete. The caller reads P_ID before this call to
            // decide whether to clear the UI.
            P_ID = 0;
            Dt1.WriteXml(this.CustomProjectPath, XmlWriteMode.WriteSchema);
        }

        private void MyProjectTreeView_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            string strEditText = null;
            // The label is null when the edit ends without a new value. That case, like a blank
            // name, cancels the edit and turns label editing off.
            if (e.Label == null || e.Label.Trim() == "")
            {
                e.CancelEdit = true;
                e.Node.TreeView.LabelEdit = false;
                return;
            }
            else
            {
                strEditText = e.Label;
            }
            DataSet Dt = ReadCustomProjectInfo();
            DataRow[] drNew = Dt.Tables[ProjectNameInfo].Select("BlockType='" + this.FieldTypeID + "'");
            foreach (DataRow row in drNew)
            {
                // Names are compared after trimming, against schemes of the current block type.
                // The node's own row is skipped by matching column 0 with the node's Tag, so
                // keeping the same name is allowed.
                if (row[1].ToString().Trim() == strEditText.Trim() && row[0].ToString() != e.Node.Tag.ToString().Trim())
                {
                    System.Windows.Forms.MessageBox.Show("请更改自定义方案名称！", "系统提示");
                    // The edit is reopened for a new name. LabelEdit stays on and nothing is
                    // written.
                    e.Node.BeginEdit();
                    e.CancelEdit = true;
                    return;
                }
            }
            foreach (DataRow row in drNew)
            {
                if (row[0].ToString() == e.Node.Tag.ToString().Trim())
                {
                    // The untrimmed text is stored, even though the duplicate check compared
                    // trimmed values.
                    row[1] = strEditText;
                }
            }

            // Label editing is turned off only after a name is accepted, then the whole scheme set
            // is saved.
            this.MyProjectTreeView.LabelEdit = false;
            Dt.WriteXml(this.CustomProjectPath, XmlWriteMode.WriteSchema);
        }


        /// <summary>
        /// 定义此页面的文件路径属性（系统保存指标模块）
        /// </summary>
        public string CustomBlockPath //指标模块
        {
            get
            {
                // Each of the three paths is built on every get: application folder, then the
                // configured user system folder, then a fixed file name. A change to the config
                // value shows up on the next read.
                string strBaseDataPath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                strBaseDataPath = Path.Combine(strBaseDataPath, "CCustomBlockCodeData.xml");//自定义查询文件路径
                return strBaseDataPath;
            }
        }
        public string CustomProjectPath //自定义方案
        {
            get
            {
                string strBaseDataPath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                strBaseDataPath = Path.Combine(strBaseDataPath, "CCustomProjectCodeData.xml");//自定义方案文件路径
                return strBaseDataPath;
            }
        }
        public string CustomTreePath //指标选择模块
        {
            get
            {
                string strBaseDataPath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                strBaseDataPath = Path.Combine(strBaseDataPath, "CustomIndicatorsList.xml");//自定义指标模块文件路径
                return strBaseDataPath;
            }
        }

        /// <summary>
        /// 通用的公关方法
        /// </summary>
        public void CommonGridFill()
        {

            // Focused-column notifications are off while columns are cleared and rebuilt from
            // m_GetDataShowDataTB, so the rebuild does not fire them. They are switched back on
            // after captions and header height are set.
            this.ucGridControl_code.UCFocusedColumnChanged = false;
            this.ucGridControl_code.DataGridView.Columns.Clear();
            this.ucGridControl_code.DataSource = this.m_GetDataShowDataTB;

            this.SetCaptions(true);
            this.ucGridControl_code.DataGridView.ColumnPanelRowHeight = this.m_Caption_Height;
            // The caption is reset because the new columns are shown with their parameters,
            // matching the hide action.
            this.menu_tool_hidpara.Caption = "隐藏参数";
            this.ucGridControl_code.UCFocusedColumnChanged = true;
            this.SetButtonEnable();
        }


        /// <summary>
        /// 删除空白所在行
        /// </summary>
        private void DeleteVoidRecords()
        {
            DataTable d = (DataTable)this.ucGridControl_code.DataSource;
            // Tables with fewer than three columns are left alone.
            if (d.Columns.Count < 3)
            {
                return;
            }
            // The loop runs backwards so removing a row does not shift rows not yet checked.
            for (int j = d.Rows.Count - 1; j >= 0; j--)
            {
                DataRow drDateContent = d.Rows[j];
                bool isEmptyRow = false;
                // isEmptyRow becomes true as soon as any shown column holds a non-blank value,
                // which means the row is kept. Columns whose Tag is not a DataRow, or whose
                // gc_show is false, are ignored.
                for (int k = 0; k < this.ucGridControl_code.DataGridView.Columns.Count; k++)
                {
                    DataRow drColumn = this.ucGridControl_code.DataGridView.Columns[k].Tag as DataRow;
                    //判断的时候不要原始代码和非显示列，因为原始代码使用户删除的，
                    //非显示列的在后面补充代码的时候还要使用
                    if (drColumn != null && Convert.ToBoolean(drColumn["gc_show"]))
                    {
                        string strFieldName = drColumn["gc_fldname"].ToString();
                        if (!(drDateContent[strFieldName] is DBNull) && !(drDateContent[strFieldName].ToString().Trim() == string.Empty))
                        {
                            isEmptyRow = true;
                            break;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                if (!isEmptyRow)
                {
                    // The code in column 0 of a removed row also leaves m_GetCodeTB. Only the
                    // first CODE match is removed, and removing right after finding it is why the
                    // loop breaks.
                    foreach (DataRow drCode in m_GetCodeTB.Rows)
                    {
                        if (drCode["CODE"].ToString().Trim() == drDateContent[0].ToString().Trim())
                        {
                            m_GetCodeTB.Rows.Remove(drCode);
                            break;
                        }
                    }
                    d.Rows.Remove(drDateContent);
                }
            }
            // The view is sorted by the first column's name, then refreshed. The label shows the
            // row count after removal.
            d.DefaultView.Sort = d.Columns[0].ToString();
            this.ucGridControl_code.DataGridView.RefreshData();
            this.labelControl_Result.Text = "目前记录数：" + ((DataTable)this.ucGridControl_code.DataSource).Rows.Count.ToString();
        }
        #region 更改界面风格
        private void InitDataGrid()
        {
            // The code grid fills its tab page and starts with no data. Rows can be filtered,
            // sorted and multi-selected, while column moving and the column menu are off.
            this.ucGridControl_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridControl_code.DataSource = null;

            this.ucGridControl_code.Name = "ucGridControl_code";

            this.ucGridControl_code.UCAllowColumnMoving = false;
            this.ucGridControl_code.UCAllowColumnResizing = true;
            this.ucGridControl_code.UCAllowCustomDrawCell = false;
            this.ucGridControl_code.UCAllowEnableMenu = false;
            this.ucGridControl_code.UCAllowFilter = true;
            this.ucGridControl_code.UCAllowMouseDrag = true;
            this.ucGridControl_code.UCAllowSort = true;
            this.ucGridControl_code.UCFocusedColumnChanged = false;
            this.ucGridControl_code.UCFocusedRowChanged = false;
            this.ucGridControl_code.UCGridMouseUp = true;
            this.ucGridControl_code.UCIsAllowMultiSelect = true;
            this.ucGridControl_code.UCIsDescriptionType = true;
            this.ucGridControl_code.UCIsFixedCloumn = true;
            this.ucGridControl_code.UCSetBackColor = "";
            this.ucGridControl_code.UCShowIndicator = true;
            this.ucGridControl_code.DataGridView.OptionsView.ColumnAutoWidth = false;
            // The background value is taken from a resource and replaces the empty string set just
            // above.
            this.ucGridControl_code.UCSetBackColor = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;

            this.ucGridControl_code.Visible = true;
            // Right-clicks on the grid show the Menu_GridOperate bar menu.
            this.ucGridControl_code.UCSetPopupMenuItem = this.Menu_GridOperate;
            this.ucGridControl_code.DataGridView.OptionsMenu.EnableColumnMenu = false;

            // Both grids go onto whichever tab page of xtc_ModelSetting is selected when this
            // runs. The complex grid is hidden, 400 by 200.
            this.xtc_ModelSetting.SelectedTabPage.Controls.Add(this.ucGridControl_code);
            this.ucGridControl_complex.EmbeddedNavigator.Name = "";
            this.ucGridControl_complex.MainView = this.viewComplex;
            this.ucGridControl_complex.Name = "ucGridControl_complex";
            this.ucGridControl_complex.Size = new System.Drawing.Size(400, 200);
            this.ucGridControl_complex.Visible = false;
            // Each call adds another MouseUp subscription, so repeated calls would run the handler
            // more than once.
            this.ucGridControl_complex.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucGridControl_complex_MouseUp);
            this.ucGridControl_complex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewComplex });

            // The complex view is a banded view with one band, no column headers or group panel,
            // and only sorting allowed.
            this.viewComplex.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.gridBand1 });
            this.viewComplex.GridControl = this.ucGridControl_complex;
            this.viewComplex.Name = "viewComplex";

            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";


            this.viewComplex.OptionsView.ShowColumnHeaders = false;
            this.viewComplex.OptionsView.ShowGroupPanel = false;
            this.viewComplex.OptionsCustomization.AllowColumnMoving = false;
            this.viewComplex.OptionsCustomization.AllowColumnResizing = false;
            this.viewComplex.OptionsCustomization.AllowGroup = false;
            this.viewComplex.OptionsCustomization.AllowFilter = false;
            this.viewComplex.OptionsCustomization.AllowSort = true;
            this.viewComplex.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.xtc_ModelSetting.SelectedTabPage.Controls.Add(this.ucGridControl_complex);
            // Each menu icon is loaded by its PICTUREENUM key from the resource manager with the
            // resource culture. The result is cast through object to Image.
            this.menu_tool_distilldata.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DISTILL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearcodes.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARCODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearfields.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARFIELD, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_clearhaving.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEARALL, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.barSubItem_Clear.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_CLEAR, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_exportdata.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_deletecode.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETECODE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_deletefields.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_DELETEFIELD, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_modulatecolwidth.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_MODULATECOLWIDTH, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_tool_hidpara.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_PARAMETERSET, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.LargeButton_exportdata.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_EXPORT, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QStat_Item.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_STATANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QDrawing_Item.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_GRAPHANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            this.menu_QCalt_Item.Glyph = (System.Drawing.Image)(object)GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ResourceManager.GetObject(PICTUREENUM.PICTURE_ACCOUNTANALYSE, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Culture);
            // Button states are set once the grid is ready.
            this.SetButtonEnable();
        }
        #endregion

    }
}
