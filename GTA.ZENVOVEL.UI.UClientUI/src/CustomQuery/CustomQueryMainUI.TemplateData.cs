/*
 * Manages custom query templates on the tabbed settings panel, each tab page holding a code grid.
 * CreateNewModel_Common adds a new tab page with an empty grid of CODE and TITLE columns, and
 * GetNewModelName makes its default caption unique. GetModelDataSet turns the grid on the current
 * panel into a DataSet for saving: a type row, one field row per tagged grid column, the code
 * rows, and any advance-condition table from the selected tab. SetCustomModel reverses this. It
 * checks the saved type IDs against m_ModelTypeID and m_FieldTypeID, rebinds the grid to the valid
 * codes, re-adds the saved fields and restores the condition table. ImportCodesFromFile fills the
 * shared CCommonMethod code strings from a .txt or .xls file and hands them to
 * GetAvailabilityStockList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using GTA.ZENVOVEL.UI.UClientUI.Properties;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 自定义模板主界面
    /// </summary>
    public partial class CustomQueryMainUI
    {
        #region 公共方法
        /// <summary>
        /// 新建模板的共同操作
        /// </summary>
        /// <param name="_NewModelName">模板名称</param>
        /// <returns>成功返回true，失败返回false</returns>
        private bool CreateNewModel_Common(string _NewModelName)
        {
            // Every failure inside the try returns false after writing the error to both logs, so
            // the caller learns of a failure only through the return value.
            try
            {
                // The node ID stays null unless a folder node is created below, so a tab built on
                // a save path carries a null ModelRelationNodeID in its tag.
                string newModelRelationNodeID = null;
                string newModelName = _NewModelName;
                // Only a new-template operation creates a folder node in the template tree.
                // SetNewFolderNode may replace both the node ID and the name through its ref
                // parameters, and the tab caption set below can pick up the replaced name.
                if (m_IsNewModelOperate)
                {
                    //非保存操作，则新建文件夹节点
                    if (!ucCustomFieldModel1.SetNewFolderNode(2, ref newModelRelationNodeID, ref newModelName, null, null, false))
                    {
                        // Returning here happens before any tab page is built, so a rejected
                        // folder node leaves the tab control unchanged.
                        return false;
                    }
                }
                //在xtabpage中添加新的gridcontrol控件和其他内容
                var _NewGridControl = new UCGridControl();
                // Two column definitions are built: CODE, captioned from Resources.Code, and
                // TITLE, captioned from Resources.ShortName. SetCustomModel later strips every
                // other column from the code data, so these are the only columns it binds.
                var _NewGridColumnCode = new AddColumn();
                var _NewGridColumnTitle = new AddColumn();
                new AddColumn();
                // The page is added to xtc_ModelSetting before the grid is placed on it, and it is
                // selected later. GetCurrentGridControlInPanel is then expected to find this grid
                // when GetModelDataSet or SetCustomModel run.
                var _NewXTabpage = new XtraTabPage();

                //先插入主页面
                xtc_ModelSetting.TabPages.AddRange(
                    new[]
                    {
                        _NewXTabpage
                    });

                //再通过主页面添加子页面
                _NewXTabpage.Controls.Add(_NewGridControl);

                // The tag marks the page as a template page and links it to the tree node.
                // GetModelDataSet reads an AdvanceItemTag from the selected page's Tag, and
                // SetCustomModel replaces that tag.
                var _addNewItemTag = new AdvanceItemTag();
                _addNewItemTag.ModelRelationNodeID = newModelRelationNodeID; //模板与模型关系节点ID
                _addNewItemTag.IsSaved = 1;
                _NewXTabpage.Tag = _addNewItemTag;

                // Every page created here gets the same control name, so pages are told apart by
                // their Text and Tag, not by Name.
                _NewXTabpage.Name = @"xtp_NewModel";
                _NewXTabpage.Size = new Size(575, 256);
                //判断模板名称是否为空

                if (_NewModelName != null && _NewModelName != string.Empty)
                {
                    // A non-empty name is numbered as it stands. An empty or null name falls back
                    // to the CreateModel resource text, so a null name yields a caption such as
                    // the resource text followed by 1.
                    _NewXTabpage.Text = GetNewModelName(_NewModelName);
                }
                else
                {
                    _NewXTabpage.Text = GetNewModelName(Resources.CreateModel);
                }
                // When any non-null name is passed, including an empty one, the numbered caption
                // is replaced by newModelName. Only a null argument keeps the generated default.
                // newModelName is the value after SetNewFolderNode ran, so the folder node's name
                // wins when one was created.
                if (_NewModelName != null)
                {
                    _NewXTabpage.Text = newModelName;
                }

                // The grid starts with no data source. GetModelDataSet handles a null DataSource
                // by producing an empty code table.
                _NewGridControl.DataSource = null;
                _NewGridControl.Dock = DockStyle.Fill;
                _NewGridControl.Location = new Point(0, 0);
                _NewGridControl.Name =@"_NewGridControl";
                _NewGridControl.Size = new Size(575, 218);
                _NewGridControl.TabIndex = 1;
                _NewGridControl.UCAllowColumnMoving = false;
                _NewGridControl.UCAllowColumnResizing = true;
                _NewGridControl.UCAllowCustomDrawCell = false;
                _NewGridControl.UCAllowFilter = true;
                _NewGridControl.UCAllowMouseDrag = true;
                _NewGridControl.UCAllowSort = true;
                _NewGridControl.UCFocusedColumnChanged = true;
                _NewGridControl.UCGridMouseUp = true;
                _NewGridControl.UCIsFixedCloumn = true;
                // Fixed columns matter later: GetModelDataSet skips columns fixed to the left, so
                // they never become saved field rows.
                _NewGridControl.UCIsDescriptionType = true;//设置码表列标题显示类别-描述信息

                _NewGridColumnCode.ColumnIsBool = false;
                _NewGridColumnCode.IsVisible = true;
                _NewGridColumnCode.Key = @"CODE";
                _NewGridColumnCode.Value = Resources.Code;
               
                _NewGridColumnTitle.ColumnIsBool = false;
                _NewGridColumnTitle.IsVisible = true;
                _NewGridColumnTitle.Key = @"TITLE";
                _NewGridColumnTitle.Value = Resources.ShortName;

                _NewGridControl.UCNewGridColumns.Add(_NewGridColumnCode);
                _NewGridControl.UCNewGridColumns.Add(_NewGridColumnTitle);
               
                _NewGridControl.UCSetBackColor = "";
                // The popup menu and the two events wire the grid back to this form.
                // OperateMenuVisible controls menu items, and LoadParameterControl shows parameter
                // controls when a column's settings are requested.
                _NewGridControl.UCSetPopupMenuItem = Menu_GridOperate;
                _NewGridControl.UCShowIndicator = true;

                //切换到自定义参数设置页面
                xtc_ModelSetting.SelectedTabPage = _NewXTabpage;

                // The handlers are attached after the page is selected, so they do not react to
                // the selection change made just above.
                _NewGridControl.OperateMenuEvent = OperateMenuVisible;
                _NewGridControl.SetParameterEvent = LoadParameterControl;

                // True means the page, grid and tag are all in place. The caller can then fill the
                // grid through SetCustomModel or import codes.
                return true;
            }
            catch (Exception _Exception)
            {
                //重置标识
                m_IsNewModelOperate = false;

                // Both writers get the same method name, exception text and message: one through a
                // local LogManage with a text trace listener, the other through the shared Log
                // service with its own enum types.
                var _WriteLog = new LogManage();
                _WriteLog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _WriteLog.CreateErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                    MethodInfo.GetCurrentMethod().Name, EnumLogType.SystemException, EnumLogLevel.Error,
                    _Exception.ToString(), string.Empty, "新建模板异常", string.Empty);
                _WriteLog.Wirte(_logEntity);

                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                    MethodInfo.GetCurrentMethod().Name, SERVICE.RalleMex.LogWriteService.EnumLogType.SystemException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                    _Exception.ToString(), string.Empty, "新建模板异常", string.Empty);

                return false;

            }
        }

        /// <summary>
        /// 获取新建模板的默认名
        /// </summary>
        public string GetNewModelName(string _NewModelName)
        {
            // The counter always starts at 1 and is always appended, even when the bare name is
            // free. With pages captioned Model1 and Model2, input Model tries Model1, then Model2,
            // then returns Model3.
            int _CopyIndex = 1;
            var _NewTabpageName = string.Empty;
            _NewTabpageName = _NewModelName;
            var _TabDefaultName = string.Empty;
            //检查是否有重名
            var _IsRepeat = false;
            // Each pass compares the candidate with the Text of every tab page and stops at the
            // first match. The loop ends on the first candidate that matches no page.
            do
            {
                _IsRepeat = false;
                // The counter is incremented after formatting, so the next pass tries the next
                // number.
                _TabDefaultName = string.Format(@"{0}{1}", _NewTabpageName, _CopyIndex++);
                foreach (XtraTabPage _XTabPage in xtc_ModelSetting.TabPages)
                {
                    if (_XTabPage.Text == _TabDefaultName)
                    {
                        _IsRepeat = true;
                        break;
                    }
                }

            } while (_IsRepeat);

            // The result is unique only among the current tab captions, not among templates saved
            // elsewhere.
            return _TabDefaultName;
        }

        /// <summary>
        /// 获取模板的ＤＳ
        /// </summary>
        /// <returns>含模板内容的ＤＳ</returns>
        private DataSet GetModelDataSet()
        {

            try
            {
                // The returned DataSet holds, in order, the type table, an optional
                // advance-condition table, the field table and the code table. SetCustomModel
                // reads them back by table name.
                var newDataset = new DataSet();
                var newDataTable = new DataTable();
                var setFieldsDataTable = new DataTable();//设置字段的DT
                var fieldCodesDataTable = new DataTable();//设置码的DT
                var operateTableTag = new DataTable();
                // This one-row table records the template and field type IDs. SetCustomModel
                // refuses to load a DataSet whose IDs differ from the current m_ModelTypeID or
                // m_FieldTypeID.
                operateTableTag.Columns.Add(CDataQueryCommon.M_MODELCODETYPEID);
                operateTableTag.Columns.Add(CDataQueryCommon.M_MODELCUSTOMTYPEID);
                DataRow dr = operateTableTag.NewRow();
                dr[CDataQueryCommon.M_MODELCODETYPEID] = m_ModelTypeID;
                dr[CDataQueryCommon.M_MODELCUSTOMTYPEID] = m_FieldTypeID;
                operateTableTag.Rows.Add(dr);
                operateTableTag.TableName = CDataQueryCommon.M_MODELTABLENAME;
                newDataset.Tables.Add(operateTableTag);
                #region 获取码表的ＤＳ
                // The freshly constructed grid is discarded at once. The grid actually read is
                // whichever one GetCurrentGridControlInPanel returns for the current panel.
                var _TempGrid = new UCGridControl();
                _TempGrid = GetCurrentGridControlInPanel();
                // A missing grid or grid view returns null rather than a partial DataSet, so
                // callers must treat null as "nothing to save".
                if (_TempGrid == null || _TempGrid.DataGridView == null)
                {
                    return null;
                }
                var viewData = new DataView();
                // The data source is cast directly to DataView. Any other type throws, the catch
                // block handles it, and the method returns null.
                if (_TempGrid.DataSource != null)
                {
                    viewData = (DataView)(_TempGrid.DataSource);
                }
                // An empty view leaves the code table with no columns and no rows. Only the type
                // column added later then appears in the saved code table.
                if (viewData != null
                    && viewData.Count > 0)
                {
                    fieldCodesDataTable = viewData.ToTable();
                }

                #endregion

                // The fixed columns come first. Each field item's own row columns are appended as
                // they are met, so the table ends up with the union of columns across all saved
                // fields.
                var _TempSourceTable = new DataTable();
                _TempSourceTable.Columns.Add(CDataQueryCommon.m_SpecialField);//特殊字段
                _TempSourceTable.Columns.Add(CDataQueryCommon.m_FieldKeys);
                _TempSourceTable.Columns.Add(CDataQueryCommon.M_GENERALDATEKEY);
                _TempSourceTable.Columns.Add(CDataQueryCommon.M_STATEDATEKEY);
                _TempSourceTable.Columns.Add(CDataQueryCommon.M_FINANCEDATEKEY);
                _TempSourceTable.Columns.Add(CDataQueryCommon.M_EVENTDATAKEY);
                _TempSourceTable.Columns.Add(CDataQueryCommon.m_FieldUnit);
                _TempSourceTable.Columns.Add(CDataQueryCommon.m_FieldCaption);
                //列
                foreach (GridColumn _Column in _TempGrid.DataGridView.Columns)
                {
                    // Columns without a tag, or fixed to the left, are not saved as fields; the
                    // latter are the numbering and code columns. Every other column must carry a
                    // ColumnTagCommon, because the cast below throws on anything else.
                    if (_Column.Tag != null && _Column.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                    {

                        //编号列不存储

                        var _TempParameter = new ColumnTagCommon();
                        _TempParameter = (ColumnTagCommon)_Column.Tag;
                        var _TempCustomItem = _TempParameter.CustomItem;
                        var _TempCustomRow = _TempCustomItem.ItemViewRow;

                        // The column union is grown before the row is created. A field row with a
                        // column unseen before would otherwise fail when its value is copied by
                        // name.
                        for (int _Index = 0; _Index < _TempCustomRow.Table.Columns.Count; _Index++)
                        {
                            if (!_TempSourceTable.Columns.Contains(_TempCustomRow.Table.Columns[_Index].ColumnName))
                            {
                                _TempSourceTable.Columns.Add(_TempCustomRow.Table.Columns[_Index].ColumnName);
                            }
                        }
                        // The new row receives each value of the field item's view row, copied by
                        // column name into the matching column of the field table.
                        var _NewRowSetFiled = _TempSourceTable.NewRow();
                        for (int _Index = 0; _Index < _TempCustomItem.ItemViewRow.ItemArray.Length; _Index++)
                        {

                            for (int _IndexColumn = 0; _IndexColumn < _TempCustomRow.Table.Columns.Count; _IndexColumn++)
                            {
                                _NewRowSetFiled[_TempCustomRow.Table.Columns[_IndexColumn].ColumnName] =
                                    _TempCustomRow[_TempCustomRow.Table.Columns[_IndexColumn].ColumnName];
                                
                            }
                        }
                        // The item row must contain a FLDNAME column. When the grid column's field
                        // name differs from FLDNAME, the grid's name is kept in the special-field
                        // column so the rename survives a save. When the names match, the column
                        // is left empty.
                        if (_NewRowSetFiled["FLDNAME"].ToString() != _Column.FieldName)
                        {
                            _NewRowSetFiled[CDataQueryCommon.m_SpecialField] = _Column.FieldName;
                        }
                        else
                        {
                            _NewRowSetFiled[CDataQueryCommon.m_SpecialField] = string.Empty;
                        }
                        //获取单位控件信息
                        var _TempUnitControl = _TempCustomItem.UnitParameterControl;
                    
                        // Each keyword item's parameter panel is read into one string _Tag2. The
                        // ID of the last combo or date control on the panel decides which date or
                        // key column receives that string.
                        for (int _Index = 0; _Index < _TempCustomItem.KeyWordsList.Count; _Index++)
                        {
                            var _Tag2 = string.Empty;
                            var _TempKeyWordsItem = (CCommonClassKeyWords)_TempCustomItem.KeyWordsList[_Index];
                            var _TempKeyWordsControl = _TempKeyWordsItem.KeyParameterControl;
                            if (_TempKeyWordsControl != null && (_TempKeyWordsControl.Controls.Count > 0))
                            {
                                // _ID stays -1 when the panel holds no combo or date control, and
                                // -1 matches none of the branches below, so nothing is written for
                                // that keyword.
                                int _ID = -1;
                                for (int _IndexKeyControl = 0; _IndexKeyControl < _TempKeyWordsControl.Controls.Count; _IndexKeyControl++)
                                {
                                    //如果属于comb1类
                                    if (_TempKeyWordsControl.Controls[_IndexKeyControl] is ComboBoxEdit)
                                    {
                                        // A combo's Tag must be a ComBoBoxItem whose ItemValue
                                        // converts to an integer. Its selected index, not its
                                        // text, is what gets stored.
                                        var _CtrlTemp = (ComboBoxEdit)_TempKeyWordsControl.Controls[_IndexKeyControl];
                                        var _CompTag = (ComBoBoxItem)_CtrlTemp.Tag;
                                        _ID = Convert.ToInt32(_CompTag.ItemValue);
                                        // Combos for the m_DateSeven field add a hyphen before
                                        // their index, while other combos append the index
                                        // directly. Indexes 0 then 2 on a plain combo and an
                                        // m_DateSeven combo give "0-2". Two plain combos at 1 and
                                        // 3 give "13".
                                        if (_CompTag.FieldName == CDataQueryCommon.m_DateSeven)
                                        {
                                            _Tag2 = string.Format(@"{0}-{1}", _Tag2, _CtrlTemp.SelectedIndex);
                                        }
                                        else
                                        {
                                            _Tag2 = _Tag2 + _CtrlTemp.SelectedIndex;
                                        }
                                    }
                                    else if (_TempKeyWordsControl.Controls[_IndexKeyControl] is DateEdit)//如果属于日期类
                                    {
                                        // A date control appends its EditValue as text and also
                                        // sets _ID from its tag, so a date placed after a combo
                                        // decides the target column.
                                        var _DateControl = (DateEdit)_TempKeyWordsControl.Controls[_IndexKeyControl];
                                        var _TempTag = (ComBoBoxItem)_DateControl.Tag;
                                        _ID = Convert.ToInt32(_TempTag.ItemValue);
                                        _Tag2 += (_DateControl.EditValue).ToString();
                                    }
                                }
                                // IDs 2, 4, 5 and 6 route the string to the general, state,
                                // finance and event date columns, and ID 3 routes it to the
                                // field-keys column. When several keyword items share an ID, the
                                // last one overwrites the earlier ones.
                                if (_ID == 2)//一般报表日期
                                {
                                    _NewRowSetFiled[CDataQueryCommon.M_GENERALDATEKEY] = _Tag2;
                                }
                                else if (_ID == 4)//状态表期间
                                {
                                    _NewRowSetFiled[CDataQueryCommon.M_STATEDATEKEY] = _Tag2;

                                }
                                else if (_ID == 5)//财务报表报告期
                                {
                                    _NewRowSetFiled[CDataQueryCommon.M_FINANCEDATEKEY] = _Tag2;

                                }
                                else if (_ID == 6)//事件表索引日期
                                {
                                    _NewRowSetFiled[CDataQueryCommon.M_EVENTDATAKEY] = _Tag2;

                                }
                                else if (_ID == 3)
                                {

                                    _NewRowSetFiled[CDataQueryCommon.m_FieldKeys] = _Tag2;
                                }
                            }
                        }
                        // Only combos named m_UnitName count. Their selected indexes are
                        // concatenated, so one unit combo at index 2 stores "2". A missing or
                        // empty unit panel stores an empty string.
                        var _TempUnitTag = string.Empty;
                        if (_TempUnitControl != null && (_TempUnitControl.Controls.Count > 0))
                        {
                            //如果属于comb1类
                            for (int _Index = 0; _Index < _TempUnitControl.Controls.Count; _Index++)
                            {
                                if (_TempUnitControl.Controls[_Index] is ComboBoxEdit)
                                {
                                    var _CtrlTemp = (ComboBoxEdit)_TempUnitControl.Controls[_Index];
                                    var _CompTag = (ComBoBoxItem)_CtrlTemp.SelectedItem;

                                    if (_CtrlTemp.Name == CDataQueryCommon.m_UnitName)
                                    {
                                        _TempUnitTag = _TempUnitTag + _CtrlTemp.SelectedIndex;
                                    }
                                }
                            }
                        }
                        // The grid caption is saved with the field row alongside the unit string.
                        _NewRowSetFiled[CDataQueryCommon.m_FieldUnit] = _TempUnitTag;
                        _NewRowSetFiled[CDataQueryCommon.m_FieldCaption] = _Column.Caption;
                        _TempSourceTable.Rows.Add(_NewRowSetFiled);
                        // Removing the field's column from the code table leaves that table with
                        // only the code-side columns. Field values shown in the grid are not saved
                        // with the codes.
                        if (fieldCodesDataTable.Columns.Contains(_Column.FieldName))
                        {
                            fieldCodesDataTable.Columns.Remove(_Column.FieldName);
                        }
                    }
                   
                }

                // Every code row is stamped with the current template type ID. On load,
                // SetCustomModel treats rows whose stamp differs from m_ModelTypeID as invalid
                // codes.
                fieldCodesDataTable.Columns.Add(CDataQueryCommon.m_ModelCodeType);
                for (int _CodeIndex = 0; _CodeIndex < fieldCodesDataTable.Rows.Count; _CodeIndex++)
                {
                    fieldCodesDataTable.Rows[_CodeIndex][CDataQueryCommon.m_ModelCodeType] = m_ModelTypeID.ToString();
                }
                // Only a selected page tagged with an AdvanceItemTag contributes a condition
                // table. Pages tagged otherwise, or untagged, save none.
                if (xtc_ModelSetting.SelectedTabPage.Tag != null
                    && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                {
                    var _AdvanceTag = new AdvanceItemTag();
                    _AdvanceTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                    newDataTable = new DataTable();
                    newDataTable = _AdvanceTag.AdvanceTable;
                    // The rename is applied to the tag's own table before copying, so the table
                    // stays renamed on the page. The hyphen in this name is what SetCustomModel
                    // uses to recognise a condition table on load.
                    newDataTable.TableName = "Advance-ConditonList";
                    newDataset.Tables.Add(newDataTable.Copy());
                }

                // Table names come from the shared CDataQueryCommon constants, and SetCustomModel
                // looks the field and code tables up by the same constants.
                _TempSourceTable.TableName = CDataQueryCommon.m_FieldTBN;
                newDataset.Tables.Add(_TempSourceTable);
                fieldCodesDataTable.TableName = CDataQueryCommon.m_CodeTBN;
                newDataset.Tables.Add(fieldCodesDataTable);


                return newDataset;
            }
            catch (Exception _Exception)
            {
                // Any exception while building the DataSet is logged to both writers and turned
                // into a null return, the same result as a missing grid.
                var _WriteLogException = new LogManage();
                _WriteLogException.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntityException = _WriteLogException.CreateErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                    MethodInfo.GetCurrentMethod().Name, EnumLogType.SystemException, EnumLogLevel.Error,
                    _Exception.ToString(), string.Empty, "获取保存的模板的内容异常", string.Empty);
                _WriteLogException.Wirte(_logEntityException);

                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                   MethodInfo.GetCurrentMethod().Name, SERVICE.RalleMex.LogWriteService.EnumLogType.SystemException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                   _Exception.ToString(), string.Empty, "获取保存的模板的内容异常", string.Empty);
                return null;
            }

        }

        /// <summary>
        /// 在界面上ＤＳ载入模板内容
        /// </summary>
        /// <param name="_ReadDS">模板保存的内容</param>
        /// <returns>成功：true, 失败：false</returns>
        private bool SetCustomModel(DataSet _ReadDS)
        {
            // Codes are collected as quoted, comma-terminated text. Stamped codes "000001" and
            // "000002" become "'000001','000002',", ready for an IN list once the trailing comma
            // is cut.
            var _AvailabilityStr = new StringBuilder();
            var _InvalidationStr = new StringBuilder();
            var _Tag = @",";//代码分隔符
            var _NewGridControl = new UCGridControl();
            _NewGridControl = GetCurrentGridControlInPanel();

            // The type table must exist, have at least one row and carry both matching IDs.
            // Otherwise a message is shown and nothing on the form is changed.
            if (_ReadDS.Tables[CDataQueryCommon.M_MODELTABLENAME] != null)
            {
                var _View = new DataView(_ReadDS.Tables[CDataQueryCommon.M_MODELTABLENAME]);
                if (_View.Count > 0)
                {
                    // Only the first row is checked, which is the single row GetModelDataSet
                    // writes.
                    if (Convert.ToInt32(_View[0][CDataQueryCommon.M_MODELCODETYPEID]) != m_ModelTypeID ||
                     Convert.ToInt32(_View[0][CDataQueryCommon.M_MODELCUSTOMTYPEID]) != m_FieldTypeID)
                    {
                        MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.WrongModelType);
                        return false;
                    }
                }
                else
                {
                    MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ReadWrong);
                    return false;
                }
            }
            else
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ReadWrong);
                return false;
            }

            #region 按照模板码表DS读取码表信息
            // A code table that is missing or has no rows skips code loading entirely and shows no
            // message. Loading then continues with the fields.
            if (_ReadDS.Tables[CDataQueryCommon.m_CodeTBN] != null)//检查码表
            {
                //按码表类型区分有效代码和无效代码
                var _View = new DataView(_ReadDS.Tables[CDataQueryCommon.m_CodeTBN]);
                if (_View != null && _View.Count > 0)
                {
                    // Codes are split by the type stamp written at save time: a stamp equal to the
                    // current m_ModelTypeID makes a code valid, and any other stamp makes it
                    // invalid.
                    for (int _Index = 0; _Index < _View.Count; _Index++)
                    {
                        if (_View[_Index][CDataQueryCommon.m_ModelCodeType].ToString() == m_ModelTypeID.ToString())
                        {
                            _AvailabilityStr.Append(string.Format(@"'{0}'{1}", _View[_Index]["CODE"].ToString().Trim(), _Tag));
                        }
                        else
                        {
                            _InvalidationStr.Append(string.Format(@"'{0}'{1}", _View[_Index]["CODE"].ToString().Trim(), _Tag));
                        }
                    }
                    // A code table with rows but no valid code stops the load with the
                    // InvalidationModel message.
                    if (_AvailabilityStr.ToString() != string.Empty)
                    {
                        int _LastIndex = -1;
                        int _LastSendIndex = -1;

                        string _AValue = string.Empty;
                        string _IValue = string.Empty;

                        // Cutting at the last comma removes only the trailing separator. A builder
                        // with no commas, such as an empty invalid list, leaves its value empty.
                        _LastIndex = _AvailabilityStr.ToString().LastIndexOf(@",");
                        _LastSendIndex = _InvalidationStr.ToString().LastIndexOf(@",");
                        if (_LastIndex > 0)
                        {
                            _AValue = _AvailabilityStr.ToString().Substring(0, _AvailabilityStr.ToString().LastIndexOf(@","));
                        }
                        if (_LastSendIndex > 0)
                        {
                            _IValue = _InvalidationStr.ToString().Substring(0, _InvalidationStr.ToString().LastIndexOf(@","));
                        }
                        // The filter is set on the shared HavingDataView and stays on it after
                        // this method returns. Any other reader of that view sees only these codes
                        // in the current language until the filter is changed.
                        CDataQueryCommon.HavingDataView.RowFilter = String.Format("LANGTYPEID = '{0}' and CODE in ({1})", CDataQueryCommon.m_LangTypeID.ToString(), _AValue);
                        if (CDataQueryCommon.HavingDataView != null && CDataQueryCommon.HavingDataView.Count > 0)
                        {
                            // Sorting by CODE makes the rebuilt grid list codes in code order, not
                            // in the saved order.
                            CDataQueryCommon.HavingDataView.Sort = "CODE";

                            // Columns other than CODE and TITLE are compared case-insensitively
                            // and first collected in a list. Removing them while walking the
                            // column collection by index would shift the indexes and skip columns.
                            var _KeyTable = CDataQueryCommon.HavingDataView.ToTable();
                            var _Columns = new ArrayList();//存储不在码表显示中的字段
                            for (int _Index = 0; _Index < _KeyTable.Columns.Count; _Index++)
                            {
                                if (_KeyTable.Columns[_Index].ColumnName.ToUpper() != "CODE" && _KeyTable.Columns[_Index].ColumnName.ToUpper() != "TITLE")
                                {
                                    _Columns.Add(_KeyTable.Columns[_Index]);
                                }
                            }
                            foreach (DataColumn _Column in _Columns)
                            {
                                _KeyTable.Columns.Remove(_Column);
                            }

                            // The grid is bound before the invalid-code check, so valid codes are
                            // shown even when the load then stops.
                            _NewGridControl.DataSource = _KeyTable.DefaultView;
                            // Any invalid code stops the load after the grid is bound. The saved
                            // fields and the condition table are then not restored.
                            if (_IValue != null && _IValue != string.Empty)
                            {
                                MessageBoxService.ShowMessageBox(
                                    string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.
                                                  InvalidationCodeInModel, _IValue));
                                return false;
                            }
                        }
                        else
                        {
                            // When none of the valid codes exist in the shared code view, the grid
                            // is left unchanged and the load stops.
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.AllCodeInvalidation);
                            return false;
                        }

                    }
                    else
                    {
                        MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.InvalidationModel);
                        return false;
                    }
                }
            }
            #endregion

            #region 按照模板字段读取批量数据
            // Each saved field row must carry TITLE and TBID. A field is restored only when the
            // data dictionary has a field with the same title in the same table.
            if (_ReadDS.Tables[CDataQueryCommon.m_FieldTBN] != null)
            {
                var _View = new DataView(_ReadDS.Tables[CDataQueryCommon.m_FieldTBN]);
                if (_View.Count > 0)
                {
                    //检查禁用字段存在情况
                    var _InvalidationFiled = string.Empty;

                    //检查当前数据字典中是否存在该字段
                    var _FLDSDS = new CGetService().GetTSM_FLDS();
                    // When the dictionary service returns null, an empty table is searched
                    // instead.
                    var _FLDSDT = new DataTable();
                    if (_FLDSDS != null)
                    {
                        _FLDSDT = _FLDSDS.Tables[0].Copy();
                    }

                    for (int _Index = 0; _Index < _View.Count; _Index++)
                    {
                        var _FieldDV = _FLDSDT.DefaultView;
                        // The title is placed inside single quotes and the TBID is inserted
                        // unquoted, so the filter compares TBID as a number.
                        _FieldDV.RowFilter = string.Format(@"Title = '{0}' and TBID = {1}", _View[_Index]["TITLE"].ToString(), _View[_Index]["TBID"]);
                        if (_FieldDV.Count > 0)
                        {
                            var _ItemCached = new CCustomBrowseItem();

                            // The keyword controls are rebuilt from the saved row for that table.
                            // SetField then applies the saved values to the rebuilt item.
                            _ItemCached = CCommonLoadParameter.
                                LoadKeyWordControl(_View[_Index]["TBID"].ToString(),
                                _View[_Index].Row
                                );

                            SetField(_ItemCached, _View[_Index]);
                            ucBuckUpFields1.HoldingUpdateEvent = HoldingDataInPhase;
                            // Every row but the last passes true as the third argument and the
                            // final saved row passes false. HoldingUpdateEvent is reassigned to
                            // the same handler on each pass.
                            if(_Index==_View.Count-1)
                            {
                                ucBuckUpFields1.AddNewTableRow(_ItemCached, null, false);
                            }
                            else
                            {
                                ucBuckUpFields1.AddNewTableRow(_ItemCached, null, true);
                            }
                        }
                        else
                        {
                            // Unknown field titles are collected with a trailing comma, and the
                            // comma is cut when the message is shown, so "A,B," is displayed as
                            // "A,B". Fields found before or after an unknown one are still added
                            // to the field list.
                            _InvalidationFiled =
                                string.Format(@"{0}{1},", _InvalidationFiled,
                                                            _View[_Index]["Title"].
                                                                ToString());
                        }
                    }
                    // Unknown fields stop the load before the condition table is restored, so
                    // FILTERFIELDTABLE keeps whatever it held from earlier.
                    if (_InvalidationFiled != null && _InvalidationFiled != string.Empty)
                    {
                        MessageBoxService.ShowMessageBox(
                            string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.InvalidationModelField,
                                          _InvalidationFiled.Substring(0, _InvalidationFiled.Length - 1)));
                        return false;
                    }
                }
            }
            #endregion

            //设置过滤表为空
            CCommonMethod.FILTERFIELDTABLE = new DataTable();

            // The shared FILTERFIELDTABLE is reset to an empty table first. Then every table not
            // named CodeList or FieldList whose name has a hyphen after its first character
            // becomes the filter table, and the last such table wins.
            for (int _Index = 0; _Index < _ReadDS.Tables.Count; _Index++)
            {
                var _Title = string.Empty;
                _Title = _ReadDS.Tables[_Index].TableName;
                if (_Title != "CodeList" && _Title != "FieldList")
                {
                    var _IndexOf = -1;
                    _IndexOf = _Title.LastIndexOf(@"-");
                    if (_IndexOf > 0)
                    {
                        // The shared field points at the DataSet's own table, while the page tag
                        // receives a copy. Later edits through the tag do not reach
                        // FILTERFIELDTABLE.
                        CCommonMethod.FILTERFIELDTABLE = _ReadDS.Tables[_Index];
                        // The new tag replaces the page's previous tag and sets only AdvanceTable,
                        // so values such as ModelRelationNodeID held by the old tag are not
                        // carried over.
                        var _AdvanceTag = new AdvanceItemTag
                                              {
                                                  AdvanceTable = _ReadDS.Tables[_Index].Copy()
                                              };
                        xtc_ModelSetting.SelectedTabPage.Tag = _AdvanceTag;
                    }
                }
            }
            // True is returned only when the type matched, every code was valid and every field
            // was found.
            return true;
        }

        /// <summary>
        /// 导入。xls,.txt
        /// </summary>
        private void ImportCodesFromFile()
        {
            try
            {
                //打开文件窗口
                string _TxtFilePathStr = string.Empty;
                // The dialog filter comes from resources and the file name is cleared. A cancelled
                // dialog does nothing and does not touch the shared code strings.
                openFileDialog1.Filter = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.FilterCondition;
                openFileDialog1.FileName = string.Empty;
                //获取路径
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    _TxtFilePathStr = openFileDialog1.FileName;
                    if (_TxtFilePathStr != null && _TxtFilePathStr != string.Empty)
                    {
                        //文件夹名称
                        int _LastIndex = -1;
                        // The extension is taken after the last dot, so "list.txt" gives "txt". A
                        // path whose first character is the only dot is ignored.
                        _LastIndex = _TxtFilePathStr.LastIndexOf(@".");
                        if (_LastIndex > 0)
                        {
                            //判断文件的后缀名
                            string _FileEndNameStr = _TxtFilePathStr.Substring(_LastIndex + 1, _TxtFilePathStr.Length - _LastIndex - 1);
                            // The shared result strings are cleared before importing so codes from
                            // a previous import are not mixed in. The importers fill them and
                            // GetAvailabilityStockList reads them afterwards.
                            CCommonMethod.AvailabilityStr = string.Empty;
                            CCommonMethod.InvalidationStr = string.Empty;
                            // DoEvents lets the message label paint before the import blocks the
                            // UI thread. The second call lets the hidden label repaint.
                            SetLblMessageLocation();
                            lblbtn_message.Text = Resources.LBLIMPORTCODEMESSAGE;
                            lblbtn_message.Visible = true;
                            System.Windows.Forms.Application.DoEvents();
                            // The comparison is case-sensitive and exact, so "TXT" or "xlsx"
                            // imports nothing and only shows and hides the label.
                            if (_FileEndNameStr == "txt")
                            {
                                CCommonMethod.ImportCodesFromTXT(_TxtFilePathStr);

                                GetAvailabilityStockList(CCommonMethod.AvailabilityStr, CCommonMethod.InvalidationStr);
                            }
                            else if (_FileEndNameStr == "xls")
                            {
                                CCommonMethod.ImportCodesFromExcel(_TxtFilePathStr);

                                GetAvailabilityStockList(CCommonMethod.AvailabilityStr, CCommonMethod.InvalidationStr);
                            }
                            lblbtn_message.Visible = false;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception _Exception)
            {
                // A failed import is written to both logs and not rethrown. The user gets no
                // message from this method.
                var _WriteLog = new LogManage();
                _WriteLog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity _logEntity = _WriteLog.CreateErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                    MethodInfo.GetCurrentMethod().Name, EnumLogType.SystemException, EnumLogLevel.Error,
                    _Exception.ToString(), string.Empty, "导入代码异常", string.Empty);
                _WriteLog.Wirte(_logEntity);

                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog(MethodInfo.GetCurrentMethod().ReflectedType.ToString(),
                    MethodInfo.GetCurrentMethod().Name, SERVICE.RalleMex.LogWriteService.EnumLogType.SystemException, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error,
                    _Exception.ToString(), string.Empty, "导入代码异常", string.Empty);
            }
        }

        #endregion

    }
}
