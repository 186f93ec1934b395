/*
 * Keeps the custom-query template tabs, their grids and the template tree in step. It marks the
 * selected template tab as unsaved, builds multi-line grid column captions from the values picked
 * in each field's parameter controls, and merges codes chosen in a selection dialog into the
 * current grid without duplicates. It also sets up the right-click template menu and handles the
 * new, delete and copy template commands. Several form fields link these calls: m_IsAddColumn is
 * set by AddCodeToDataGrid and cleared by LoadParameterControl; m_WhichAfreshTitle makes delete
 * and copy act on a tab or on the template tree; m_CopyDT, m_PlasterParentID and m_ModelDSName
 * keep copied data for a later paste.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking;

using System.Text;
using DevExpress.XtraEditors.Repository;
using RalleMex = GTA.ZENVOVEL.SERVICE.RalleMex;

#endregion

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : XtraForm
    {
        #region

        //外面添加，但没有保存的字段，在Tag中标记保存状态			
        private void SignModelIsEdit()
        {
            // Only a selected tab whose Tag is an AdvanceItemTag is changed. Its IsSaved is set to
            // 0 and the tag is stored back, so the tab counts as edited. Tabs with no tag or
            // another tag type are left alone.
            if (xtc_ModelSetting.SelectedTabPage.Tag != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
            {
                AdvanceItemTag aTag = new AdvanceItemTag();
                aTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                aTag.IsSaved = 0;
                xtc_ModelSetting.SelectedTabPage.Tag = aTag;
            }
        }

        /// <summary>
        /// 计算由字段自定义设置引起的Caption内容
        /// </summary>
        /// <param name="_CustomBrowseView"></param>
        /// <param name="_GridControl"></param>
        /// <returns></returns>
        private string GetColumnCaption(CCustomBrowseItem _CustomBrowseView, UCGridControl _GridControl)
        {
            UCSetParameter paracontrol = new UCSetParameter();
            string _strCaption = string.Empty;
            // Each keyword row with a non-empty KID and a parameter control adds "[TITLE:caption]"
            // and a CRLF. A keyword whose control yields an empty caption adds nothing. For
            // example, keywords A and B with captions "2020" and "Q1" give
            // "[A:2020]\r\n[B:Q1]\r\n".
            ArrayList aKeyList = _CustomBrowseView.KeyWordsList;
            DataRow dr = _CustomBrowseView.ItemViewRow;
            for (int i = 0; i < aKeyList.Count; i++)
            {
                CCommonClassKeyWords ctcl = (CCommonClassKeyWords)aKeyList[i];
                DataRow drcl = ctcl.ItemViewRow;
                if (drcl["KID"] != null && drcl["KID"].ToString() != string.Empty)
                {
                    paracontrol = ctcl.KeyParameterControl;
                    if (paracontrol != null)
                    {
                        string _strItemIndex = string.Empty;
                        string _strUnitIndex = string.Empty;
                        // Only the caption text is used here; the index out-values are discarded.
                        string _strItemCaption = GetItemCaption(paracontrol, out _strItemIndex, out _strUnitIndex);
                        if (_strItemCaption != null && _strItemCaption != string.Empty)
                        {
                            _strCaption = _strCaption + "[" + drcl["TITLE"].ToString() + ":" + _strItemCaption + "]" + "\r\n";
                        }
                    }
                }
            }
            // With a UnitID on the item row, the unit control's caption is appended as "[" +
            // Resources.LabelText + caption + "]", with no trailing line break. It is placed
            // directly after the keyword lines, or stands alone when there are none.
            if (dr != null && dr["UnitID"] != null && dr["UnitID"].ToString() != string.Empty)
            {
                paracontrol = _CustomBrowseView.UnitParameterControl;
                if (paracontrol != null)
                {
                    string _strItemIndex = string.Empty;
                    string _strUnitIndex = string.Empty;
                    string _strUnitCaption = GetItemCaption(paracontrol, out _strItemIndex, out _strUnitIndex);
                    if (_strUnitCaption != null && _strUnitCaption != string.Empty)
                    {
                        if (_strCaption != null && _strCaption != string.Empty)
                        {
                            _strCaption = _strCaption + "[" + Resources.LabelText + _strUnitCaption + "]";
                        }
                        else
                        {
                            _strCaption = "[" + Resources.LabelText + _strUnitCaption + "]";
                        }
                    }
                }
            }
            else
            {
                // Without a UnitID, the keyword text is wrapped in one more pair of brackets. An
                // empty keyword text therefore becomes "[]", so this path never returns an empty
                // string, and "[A:2020]\r\n" becomes "[[A:2020]\r\n]".
                _strCaption = "[" + _strCaption + "]";
            }
            return _strCaption;
        }

        /// <summary>
        /// 显示各个按钮上的参数控件包含的参数数量
        /// </summary>
        /// <param name="_CustomBrowseView"></param>
        private void LoadParameterControl(CCustomBrowseItem _CustomBrowseView)
        {
            // The grid of the active panel is needed for both the caption and the header height.
            // If it or its view is missing, the pending add flag is cleared so it does not carry
            // over to a later call, the failure is logged and nothing is changed.
            UCGridControl _CurrentGridControl = new UCGridControl();
            //获取当前正在操作的GridControl控件到_CurrentGridControl
            _CurrentGridControl = GetCurrentGridControlInPanel();
            if (_CurrentGridControl == null || _CurrentGridControl.DataGridView == null)
            {
                m_IsAddColumn = false;

                // Each failure in this form is written twice: once through LogManage with a text
                // trace listener, and once through the service-side Log.WriteErrorLog with its own
                // enum values.
                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "LoadParameterControl",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        "获取当前gridcontrol控件失败",
                        string.Empty,
                        "获取当前gridcontrol控件失败",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                Log.WriteErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "LoadParameterControl",
                        RalleMex.LogWriteService.EnumLogType.Info,
                        RalleMex.LogWriteService.EnumLogLevel.Error,
                        "获取当前gridcontrol控件失败",
                        string.Empty,
                        "获取当前gridcontrol控件失败",
                        string.Empty);
                return;
            }
            string _strTag = string.Empty;
            // When the show-caption menu item is unchecked, _strTag stays empty and the else
            // branch resets the caption to the plain title.
            if (menu_tool_showcaption.Checked)  //是否显示字段参数标题
            {
                _strTag = GetColumnCaption(_CustomBrowseView, _CurrentGridControl);
            }
            if (_strTag != null && _strTag != string.Empty)
            {
                //按换行符分割成数组
                int _RowCount = 1;
                // The split is on the literal CRLF. The row count is one plus the number of
                // pieces, and each row is given 20 pixels. For example, "[A:2020]\r\n[B:Q1]\r\n"
                // splits into three pieces (the last one empty), so _RowCount is 4 and the height
                // is 80.
                String[] _strArray = Regex.Split(_strTag, "\r\n", RegexOptions.IgnoreCase);
                if (_strArray != null)
                {
                    _RowCount += _strArray.Length;
                }
                else
                {
                    _RowCount++;
                }
                // The stored header height only ever grows. A shorter caption never shrinks the
                // header row, so every column in the panel keeps room for the tallest caption set
                // so far.
                if (m_ColumnPanelRowHeight < _RowCount * 20)
                {
                    m_ColumnPanelRowHeight = _RowCount * 20;
                }
                _CurrentGridControl.DataGridView.ColumnPanelRowHeight = m_ColumnPanelRowHeight;
                //字段重命名标记在标题上显示，必须增加title
                _CurrentGridControl.DataGridView.FocusedColumn.Caption =
                     _CurrentGridControl.DataGridView.FocusedColumn.Caption + "\r\n" + _strTag;

            }
            else
            {
                // Without caption text, the focused column's caption goes back to the trimmed
                // TITLE of the item row.
                _CurrentGridControl.DataGridView.FocusedColumn.Caption = _CustomBrowseView.ItemViewRow["Title"].ToString().Trim();
            }
            // Lets pending window messages, such as the repaint of the changed header, be handled
            // before the field list is touched.
            Application.DoEvents();

            // Only for a column that already existed, and not one just added through
            // AddCodeToDataGrid, the backup field list is moved to the row with the column's
            // RelationID.
            if ((!m_IsAddColumn) && (_CurrentGridControl.DataGridView.FocusedColumn.Tag != null))  //是否新增字段，设置正常参数
            {
                ColumnTagCommon _FocusedColumnTag = (ColumnTagCommon)_CurrentGridControl.DataGridView.FocusedColumn.Tag;
                if (_FocusedColumnTag != null)
                {
                    ucBuckUpFields1.SetFocusedRow(_FocusedColumnTag.RelationID);
                }
            }

            // Cleared on every completed call, so the next call treats the focused column as
            // existing.
            m_IsAddColumn = false;
        }

        /// <summary>
        /// 获取参数控件上面已经设定的参数描述和序号
        /// </summary>
        /// <param name="_CSetParameterControl"></param>
        /// <param name="_ItemIndex"></param>
        /// <returns></returns>
        private string GetItemCaption(UCSetParameter _CSetParameterControl, out string _ItemIndex, out string _unitindex)
        {
            // Walks the child controls in order. A ComboBoxEdit adds its text to the caption and
            // its SelectedIndex to one of the two index strings. A DateEdit adds its date as
            // yyyy-MM-dd to the caption and sets it as the item index. Indexes are concatenated
            // digits, so selections 2 and then 0 give "20".
            string _strItemCaption;
            try
            {
                // The out values are set inside the try and set again in the catch, so both are
                // always assigned when the method returns.
                _strItemCaption = string.Empty;
                _ItemIndex = string.Empty;
                _unitindex = string.Empty;
                //如果_CSetParameterControl存在控件，找到数值选择的控件
                if (_CSetParameterControl.Controls.Count > 0)
                {
                    for (int i = 0; i < _CSetParameterControl.Controls.Count; i++)
                    {
                        if (_CSetParameterControl.Controls[i] is ComboBoxEdit)
                        {
                            ComboBoxEdit ctlLable = (ComboBoxEdit)_CSetParameterControl.Controls[i];
                            ComBoBoxItem aBoBoBoxItem = (ComBoBoxItem)ctlLable.Tag;
                            if (_CSetParameterControl.Tag != null)
                            {
                                if (_CSetParameterControl.Tag is RecordParamaterInformation)
                                {
                                    // For the combo bound to CDataQueryCommon.m_DateSeven, a "-"
                                    // goes before its index and after the caption so far. With
                                    // prior index "1" and caption "X", a selection of 3 gives
                                    // index "1-3" and caption "X-" followed by the combo's text.
                                    if (aBoBoBoxItem.FieldName == CDataQueryCommon.m_DateSeven)
                                    {
                                        _ItemIndex = (_ItemIndex + "-") + ctlLable.SelectedIndex.ToString();
                                        _strItemCaption = string.Format("{0}-", _strItemCaption);
                                    }
                                    else
                                    {
                                        _ItemIndex = _ItemIndex + ctlLable.SelectedIndex.ToString();
                                    }
                                }
                                else
                                {

                                    // When the control's Tag is not a RecordParamaterInformation,
                                    // the index goes to the unit index only if the tag's string
                                    // form is non-empty. An untagged control also feeds the unit
                                    // index. The combo text is added to the caption in every case.
                                    string strType = _CSetParameterControl.Tag.ToString();
                                    if (strType != null && strType != string.Empty)
                                    {
                                        _unitindex = _unitindex + ctlLable.SelectedIndex.ToString();
                                    }

                                }
                            }
                            else
                            {
                                _unitindex = _unitindex + ctlLable.SelectedIndex.ToString();
                            }

                            _strItemCaption += ctlLable.Text;
                        }
                        else if (_CSetParameterControl.Controls[i] is DateEdit)
                        {
                            DateEdit _DateEdit = (DateEdit)_CSetParameterControl.Controls[i];
                            // Each DateEdit replaces the item index instead of appending to it,
                            // while the caption keeps accumulating.
                            _ItemIndex = _DateEdit.DateTime.ToString("yyyy-MM-dd");
                            _strItemCaption += _DateEdit.DateTime.ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "GetItemCaption",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        ex.ToString(),
                        string.Empty,
                        "获取标题设置参数异常",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                // On any exception, both indexes become "0" and the caption becomes empty.
                // GetColumnCaption then skips this entry.
                _ItemIndex = "0";
                _unitindex = "0";

                Log.WriteErrorLog(
                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "GetItemCaption",
                    RalleMex.LogWriteService.EnumLogType.Info,
                    RalleMex.LogWriteService.EnumLogLevel.Error,
                    ex.ToString(),
                    string.Empty,
                    "获取标题设置参数异常",
                    string.Empty);
                _strItemCaption = string.Empty;
            }
            return _strItemCaption;
        }



        //选择代码
        private void btn_SelectCode_Click(object sender, EventArgs e)
        {
            // The selection dialog receives the current model type, and
            // CDataQueryCommon.HavingDataView is reset to an empty view before it opens. Only when
            // the result is OK and the dialog's Tag holds a DataView are the codes merged and the
            // tab marked as edited.
            CustomQueryNew.CustomCode.CustomCodeSelectsUI fmSelectCodes = new CustomQueryNew.CustomCode.CustomCodeSelectsUI();
            fmSelectCodes.ModelTypeID = m_ModelTypeID;
            CDataQueryCommon.HavingDataView = new DataView();
            if (fmSelectCodes.ShowDialog() == DialogResult.OK)
            {
                if (fmSelectCodes.Tag != null)
                {
                    AddCodeToDataGrid((DataView)fmSelectCodes.Tag); //将选择的公司添加到Grid中来
                    SignModelIsEdit();
                }

            }
        }
        /// <summary>
        /// 将添加的公司添加到Grid中来
        /// </summary>
        /// <param name="_ObjTag">待添加的代码view</param>
        private void AddCodeToDataGrid(DataView _ObjTag)
        {
            // m_BlnCancel becomes true when new rows are merged in or when the selection replaces
            // the grid's source. m_IsAddColumn is set so the next LoadParameterControl does not
            // move the field list.
            bool m_BlnCancel = false;   //表明是否因选择条件未通过而cancle
            m_IsAddColumn = true;

            UCGridControl _CurrentGridControl = new UCGridControl();
            _CurrentGridControl = GetCurrentGridControlInPanel();
            if (_CurrentGridControl != null && _CurrentGridControl.DataGridView != null)
            {
                DataView _AlreadyCodeView = new DataView();
                // The grid's current DataSource is cast to a DataView; a source of another type
                // would throw here.
                _AlreadyCodeView = (DataView)_CurrentGridControl.DataSource;

                DataView dvTwoCode = new DataView();
                DataTable dtSource = new DataTable();
                DataTable _HavingdtSource = null;
                dvTwoCode = _ObjTag;

                #region

                // Merging happens only when both the grid and the selection have rows. Otherwise
                // the selection view replaces the grid source, sorted by CODE.
                if (_AlreadyCodeView != null && _AlreadyCodeView.Count > 0 && dvTwoCode != null && dvTwoCode.Count > 0)
                {
                    dtSource = _AlreadyCodeView.ToTable();
                    _HavingdtSource = new DataTable();
                    string strAlreadyCode = string.Empty;
                    string strAlreadyCode1 = string.Empty;
                    StringBuilder strBuilder = new StringBuilder();

                    string sepa = ",";
                    // Builds a quoted, comma-separated list of the codes already in the grid and
                    // trims the final comma. For example, codes A and B give "'A','B'", which
                    // becomes the filter "CODE not in ('A','B')".
                    for (int iAlready = 0; iAlready < _AlreadyCodeView.Count; iAlready++)
                    {
                        strBuilder.Append(string.Format("'{0}'{1}", _AlreadyCodeView[iAlready]["CODE"].ToString().Trim(), sepa));
                    }
                    if (strBuilder.ToString() != "")
                    {
                        strAlreadyCode = strBuilder.ToString();
                        strAlreadyCode1 = strAlreadyCode.Substring(0, strAlreadyCode.LastIndexOf(","));
                    }
                    if (strAlreadyCode1 != null && strAlreadyCode1 != string.Empty)
                    {
                        // The filter is set on the view passed in by the caller, so that view
                        // stays filtered after this method returns.
                        dvTwoCode.RowFilter = string.Format("CODE not in ({0})", strAlreadyCode1);
                        if (dvTwoCode.Count > 0)
                        {
                            // dtSource receives both the old rows and the new ones, while
                            // _HavingdtSource, with the same schema, receives only the new ones.
                            // Values are copied by column name. Selection columns absent from the
                            // grid table are dropped, and grid columns absent from the selection
                            // stay unset.
                            _HavingdtSource = dtSource.Clone();
                            for (int iAdd = 0; iAdd < dvTwoCode.Count; iAdd++)
                            {
                                DataRow drAdd = dtSource.NewRow();
                                DataRow drRelative = _HavingdtSource.NewRow();
                                for (int iCol = 0; iCol < dvTwoCode.Table.Columns.Count; iCol++)
                                {
                                    if (dtSource.Columns.Contains(dvTwoCode.Table.Columns[iCol].ColumnName))
                                    {
                                        drAdd[dvTwoCode.Table.Columns[iCol].ColumnName] = dvTwoCode[iAdd][dvTwoCode.Table.Columns[iCol].ColumnName];
                                    }
                                    if (_HavingdtSource.Columns.Contains(dvTwoCode.Table.Columns[iCol].ColumnName))
                                    {
                                        drRelative[dvTwoCode.Table.Columns[iCol].ColumnName] = dvTwoCode[iAdd][dvTwoCode.Table.Columns[iCol].ColumnName];
                                    }
                                }
                                dtSource.Rows.Add(drAdd);
                                _HavingdtSource.Rows.Add(drRelative);
                                m_BlnCancel = true;
                            }
                        }                       
                    }

                    // The merged table's default view, sorted by CODE, becomes the new grid
                    // source.
                    dtSource.DefaultView.Sort = "CODE";
                    _CurrentGridControl.DataSource = dtSource.DefaultView;
                }
                else
                {
                    // In this branch the caller's view itself becomes the grid source, sorted by
                    // CODE.
                    dvTwoCode.Sort = "CODE";
                    _CurrentGridControl.DataSource = dvTwoCode;
                    m_BlnCancel = true;
                }

                // The grid's Tag keeps a snapshot of all current codes and, in Tag, the rows just
                // added. That second value is null when the selection replaced the source, an
                // empty table with no columns when every selected code was already present, and
                // the cloned table otherwise.
                CDistillListData distillTwoTag = new CDistillListData();
                distillTwoTag.CurrentCodeDT = ((DataView)_CurrentGridControl.DataSource).ToTable();
                distillTwoTag.Tag = _HavingdtSource;

                _CurrentGridControl.Tag = distillTwoTag;

                if (m_BlnCancel)
                {
                    return;
                }
            }
            else
            {
                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "AddCodeToDataGrid",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        "获取当前gridcontrol控件失败",
                        string.Empty,
                        "获取当前gridcontrol控件失败",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                // On the failure path, the status bar caption is refreshed as well as the error
                // being logged.
                SetStatusStateBarCaption();
                Log.WriteErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "AddCodeToDataGrid",
                        RalleMex.LogWriteService.EnumLogType.Info,
                        RalleMex.LogWriteService.EnumLogLevel.Error,
                        "获取当前gridcontrol控件失败",
                        string.Empty,
                        "获取当前gridcontrol控件失败",
                        string.Empty);
            }
            #endregion
        }

        //右击菜单的消隐（除 是否显示参数标题 项保持原状）
        private void OperateMenuVisible()
        {
            // Resets m_WhichAfreshTitle, so the following delete and copy commands act on template
            // tabs rather than the tree.
            m_WhichAfreshTitle = false;
            menu_tool_deletefields.Visibility = BarItemVisibility.Always;
        }

        private void xtc_ModelSetting_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only a right click inside the tab control's client area opens the menu. The
                // delete item gets the ClosedModel resource text, and tab mode is selected for the
                // later commands.
                if (xtc_ModelSetting.ClientRectangle.Contains(e.X, e.Y))
                {
                    menu_tool_deletemodel.Caption = Resources.CustomQueryMainUI_ClosedModel;
                    menu_tool_deletemodel.Hint = Resources.CustomQueryMainUI_ClosedModel;
                    m_WhichAfreshTitle = false;
                    menu_tool_savemodel.Visibility = BarItemVisibility.Always;
                    menu_tool_afreshmodelname.Visibility = BarItemVisibility.Always;
                    menu_tool_deletemodel.Visibility = BarItemVisibility.Always;
                    menu_tool_copymodel.Visibility = BarItemVisibility.Always;
                    menu_tool_plastermodel.Visibility = BarItemVisibility.Always;
                    menu_tool_deletefields.Visibility = BarItemVisibility.Always;
                    // Hit-testing finds the tab under the cursor. A tagged tab other than the
                    // first one shows the menu with SettingMenuViewCircs(true). An untagged tab or
                    // the first tab uses false. A click on no tab shows no menu.
                    XtraTabPage xpg = xtc_ModelSetting.CalcHitInfo(new Point(e.X, e.Y)).Page;
                    if (xpg != null && xpg.Tag != null && !xpg.Equals(xtc_ModelSetting.TabPages[0]))
                    {
                        SettingMenuViewCircs(true); //设置菜单其他项可见性

                        Menu_ModelOperate.ShowPopup(Control.MousePosition);

                    }
                    else
                    {
                        if (xpg != null)
                        {
                            if (xpg.Tag == null || xpg.Equals(xtc_ModelSetting.TabPages[0]))
                            {
                                SettingMenuViewCircs(false); //设置菜单其他项可见性
                                Menu_ModelOperate.ShowPopup(Control.MousePosition);
                            }
                        }
                    }
                }
            }
        }

        //菜单项：新建模板
        #region
        private void menu_tool_createmodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // m_IsNewModelOperate is true while a template is being created. It is cleared
                // only when CreateNewModel_Common reports success. The tree's paste node is
                // fetched first, with true as its flag argument.
                m_IsNewModelOperate = true;
                string _PlasterParentNode = string.Empty;
                ucCustomFieldModel1.GetPlasterTreeNode(ref _PlasterParentNode, true);
                if (!CreateNewModel_Common(string.Empty))
                {
                    return;
                }
                m_IsNewModelOperate = false;
            }
            catch (Exception ex)
            {

                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "menu_tool_createmodel_ItemClick",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        ex.ToString(),
                        string.Empty,
                        "新建模板异常",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                Log.WriteErrorLog(
                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "menu_tool_createmodel_ItemClick",
                    RalleMex.LogWriteService.EnumLogType.Info,
                    RalleMex.LogWriteService.EnumLogLevel.Error,
                    ex.ToString(),
                    string.Empty,
                    "新建模板异常",
                    string.Empty);
            }

        }
        #endregion
        //菜单项：删除模板
        #region
        private void menu_tool_deletemodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // In tab mode the template in the current tab page is deleted. Otherwise the tree
                // gets focus, the folder is deleted with mode 2 and its id is returned by ref, and
                // the tab bound to that id is then closed.
                if (!m_WhichAfreshTitle)
                {
                    DeleteInTabPageModel();
                }
                else
                {
                    ((Control)ucCustomFieldModel1).Focus();
                    string _FolderID = string.Empty;
                    ucCustomFieldModel1.DeleteFolder(2, ref  _FolderID);
                    //删除TabPage
                    DelTabPageByID(_FolderID);
                }
            }
            catch (Exception ex)
            {

                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "menu_tool_deletemodel_ItemClick",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        ex.ToString(),
                        string.Empty,
                        "删除模板异常",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                Log.WriteErrorLog(
                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "menu_tool_deletemodel_ItemClick",
                    RalleMex.LogWriteService.EnumLogType.Info,
                    RalleMex.LogWriteService.EnumLogLevel.Error,
                    ex.ToString(),
                    string.Empty,
                    "删除模板异常",
                    string.Empty);
            }
        }

        /// <summary>
        /// Removes the first tab whose AdvanceItemTag.ModelRelationNodeID equals the id and stops.
        /// Returning right after Remove avoids walking the shifted indexes. An unmatched or empty
        /// id removes nothing.
        /// </summary>
        private void DelTabPageByID(string _delID)
        {
            for (int i = 0; i < xtc_ModelSetting.TabPages.Count; i++)
            {
                if (xtc_ModelSetting.TabPages[i].Tag != null && xtc_ModelSetting.TabPages[i].Tag is AdvanceItemTag)
                {
                    AdvanceItemTag aTag = new AdvanceItemTag();
                    aTag = (AdvanceItemTag)xtc_ModelSetting.TabPages[i].Tag;
                    if (aTag.ModelRelationNodeID == _delID)
                    {
                        xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.TabPages[i]);
                        return;
                    }
                }
            }
        }
        #endregion
        //菜单项：复制模板
        #region
        private void menu_tool_copymodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                #region

                    // Copying enables paste before any data is gathered and fills m_CopyDT,
                    // m_ModelDSName and m_PlasterParentID for the paste command. m_ModelDSName
                    // first takes the selected tab's text and is replaced by the tree name in tree
                    // mode.
                    menu_tool_plastermodel.Enabled = true;
                    m_IsViewPlasterButton = true;
                    m_CopyDT = new DataTable();
                    m_ModelDSName = xtc_ModelSetting.SelectedTabPage.Text;
                    string _strParentNode = string.Empty;
                    if (!m_WhichAfreshTitle)
                    {
                        if (xtc_ModelSetting.SelectedTabPage != null)
                        {
                            AdvanceItemTag aTag = new AdvanceItemTag();
                            if (xtc_ModelSetting.SelectedTabPage.Tag != null)
                            {
                                // The tag is cast straight to AdvanceItemTag; an exception here is
                                // caught and logged below. An untagged tab leaves no paste parent.
                                aTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                                m_PlasterParentID = aTag.ModelRelationNodeID;
                            }
                            else
                            {
                                m_PlasterParentID = null;
                            }

                            UCGridControl _CurrentGridControl = new UCGridControl();
                            //获取当前正在操作的GridControl控件到_CurrentGridControl
                            _CurrentGridControl = GetCurrentGridControlInPanel();
                            if (_CurrentGridControl == null || _CurrentGridControl.DataGridView == null)
                            {
                                // Leaving here keeps m_CopyDT as an empty table while paste is
                                // already enabled.
                                return;
                            }

                            DataTable srcTable = new DataTable();
                            srcTable.TableName = CDataQueryCommon.m_FieldTBN;
                            srcTable.Columns.Add(CDataQueryCommon.m_SpecialField);
                            srcTable.Columns.Add("FLDNAME");
                            srcTable.Columns.Add("TBNAME");
                            srcTable.Columns.Add("TITLE");
                            srcTable.Columns.Add("RELATIONID");

                            m_CopyDT = srcTable.Clone();
                            if (m_CopyDT.Rows.Count > 0)
                            {
                                m_CopyDT.Rows.Clear();
                            }
                            foreach (GridColumn gridColumn in _CurrentGridControl.DataGridView.Columns)
                            {
                                // One row is copied per grid column that has a tag and is not
                                // fixed to the left. Each row holds the special field, FLDNAME,
                                // TBNAME, TITLE and RELATIONID.
                                if (gridColumn.Tag != null && gridColumn.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                                {
                                    ColumnTagCommon _ColumnTagCommon = new ColumnTagCommon();
                                    _ColumnTagCommon = (ColumnTagCommon)gridColumn.Tag;
                                    CCustomBrowseItem _CustomBrowseView = _ColumnTagCommon.CustomItem;
                                    DataRow _drCopyFiled = _CustomBrowseView.ItemViewRow;
                                    DataRow _CopyDr = srcTable.NewRow();

                                    _CopyDr["FLDNAME"] = _drCopyFiled["FLDNAME"];
                                    _CopyDr["TITLE"] = _drCopyFiled["TITLE"];
                                    _CopyDr["RELATIONID"] = _ColumnTagCommon.RelationID;

                                    DataSet _ds = new DataSet();
                                    // The table list is fetched for every copied column. TBNAME is
                                    // looked up by the current language type and the field's TBID,
                                    // and stays unset when nothing matches.
                                    _ds = new CGetService().GetTableView();
                                    if (_ds != null && _ds.Tables.Count > 0)
                                    {
                                        DataView _dv = new DataView(_ds.Tables[0]);
                                        _dv.RowFilter = string.Format("LANGTYPEID = '{0}' and TBID = '{1}'",
                                            GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.m_LangTypeID,
                                            _drCopyFiled["TBID"].ToString());

                                        if (_dv.Count > 0)
                                        {
                                            _CopyDr["TBNAME"] = _dv[0]["TBNAME"].ToString();
                                        }
                                    }

                                    // The special field stores the grid's FieldName only when it
                                    // differs from FLDNAME; for example, FLDNAME "PRICE" bound as
                                    // "PRICE_1" stores "PRICE_1". Otherwise it holds an empty
                                    // string.
                                    if (_CopyDr["FLDNAME"].ToString() != gridColumn.FieldName)
                                    {
                                        _CopyDr[CDataQueryCommon.m_SpecialField] = gridColumn.FieldName;
                                    }
                                    else
                                    {
                                        _CopyDr[CDataQueryCommon.m_SpecialField] = string.Empty;
                                    }
                                    // m_CopyDT was cloned from srcTable, so every column is copied
                                    // across by name.
                                    DataRow drNew = m_CopyDT.NewRow();
                                    foreach (DataColumn col in m_CopyDT.Columns)
                                    {
                                        drNew[col.ColumnName] = _CopyDr[col.ColumnName];
                                    }
                                    m_CopyDT.Rows.Add(drNew);
                                }
                            }
                        }

                    }
                    else
                    {
                        string _PlasterParentNode = string.Empty;
                        // In tree mode the selected node's id is returned, and its name is written
                        // through the ref argument into m_ModelDSName. An empty id ends the copy
                        // with m_CopyDT left empty.
                        _strParentNode = ucCustomFieldModel1.GetPlasterTreeNode(ref _PlasterParentNode, false);
                        m_ModelDSName = _PlasterParentNode;
                        if (_strParentNode == null || _strParentNode == string.Empty)
                        {
                            return;
                        }

                        DataSet treeNodeDS = ucCustomFieldModel1.GetCustomModelDataSet();

                        if (treeNodeDS.Tables[CDataQueryCommon.M_NODETABLENAME] != null)
                        {
                            DataView treeNodeSearchDV = new System.Data.DataView(treeNodeDS.Tables[CDataQueryCommon.M_NODETABLENAME]);
                            // Each child of the node, found by PID, has its MODELFIELDS table
                            // merged into m_CopyDT. The first merge gives the empty m_CopyDT its
                            // schema, and children without fields are skipped.
                            treeNodeSearchDV.RowFilter = string.Format("PID = '{0}'", _strParentNode);
                            if (treeNodeSearchDV.Count > 0)//找到节点了
                            {
                                for (int i = 0; i < treeNodeSearchDV.Count; i++)
                                {
                                    DataTable _dtBackUp = new DataTable();
                                    if (treeNodeSearchDV[i]["MODELFIELDS"] != null && treeNodeSearchDV[i]["MODELFIELDS"].ToString() != String.Empty)
                                    {
                                        _dtBackUp = (DataTable)treeNodeSearchDV[i]["MODELFIELDS"];
                                        m_CopyDT.Merge(_dtBackUp.Copy());
                                    }

                                }
                            }

                            // The paste parent is set only when the node table exists in the
                            // tree's dataset.
                            m_PlasterParentID = _strParentNode;     //对应值为AfreshNodeID（0或其他）
                        }
                        treeNodeDS = null;

                        // Drops the tree dataset reference and forces a garbage collection.
                        GC.Collect();
                    }



                #endregion
            }
            catch (Exception ex)
            {
                // Anything already set before the exception, such as paste being enabled, stays as
                // it is after the error is logged.
                LogManage aLogManage = new LogManage();
                aLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity aLogEntity =
                    aLogManage.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "menu_tool_copymodel_ItemClick",
                        EnumLogType.Info,
                        EnumLogLevel.High,
                        ex.ToString(),
                        string.Empty,
                        "复制模板异常",
                        string.Empty);
                aLogManage.Wirte(aLogEntity);

                Log.WriteErrorLog(
                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "menu_tool_copymodel_ItemClick",
                    RalleMex.LogWriteService.EnumLogType.Info,
                    RalleMex.LogWriteService.EnumLogLevel.Error,
                    ex.ToString(),
                    string.Empty,
                    "复制模板异常",
                    string.Empty);
            }

        }
        #endregion

        #endregion

    }
}
