/*
 * Runs a grid in which each row is a parameter of a custom indicator, and the ParemeterType combo
 * sets the row up as a new indicator parameter, a merge into a parameter defined on an earlier
 * row, or a constant. Choosing a type rewrites the row's NewCustomName, Constant and
 * MergeNewCustom cells and opens or locks those columns, and SetConstantEdit reapplies the same
 * rules when focus moves. CellValueChanged rejects duplicate names and invalid constants and
 * writes back the values snapshotted in m_NewCustomName and m_Constant. The merge and constant
 * drop-downs fill their item lists on mouse down, from earlier rows or from a service lookup that
 * is cached in hs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators;
using DevExpress.XtraEditors.Repository;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls
{
    /// <summary>
    /// 自定义指标参数界面
    /// </summary>
    public class ParemeterGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Caption shared by both message boxes that cell validation shows.
        /// </summary>
        private const string System_Error = "系统提示";

        public ParemeterGrid()
        {
            InitializeComponent();
            
        }

        #region 属性区域

        /// <summary>
        /// 获取控件GridControl得对象
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControlObject
        {
            // Returns the grid that InitializeComponent docks into this control and binds
            // gridViewParemeter to.
            get
            {
                return GridConParemeter;
            }
            // Setting it only reassigns the field; the grid already added to Controls, its view
            // and its repository editors stay as InitializeComponent wired them.
            set
            {
                GridConParemeter = value;
            }
        }
        /// <summary>
        /// 获取控件GridView得对象
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridViewataObject
        {
            // The view whose DataSource each handler casts to DataView, so callers must bind a
            // DataView whose table has the column field names plus KID, which is read from the row
            // but has no grid column.
            get
            {
                return gridViewParemeter;
            }
        }


        #endregion
        #region 控件事件
        /// <summary>
        /// 下拉控件选择列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CombSelectParemeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            //获取索引
            string Index = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["NewCustomName"].ToString().Trim();
            // Index above holds the row's NewCustomName before the switch clears or replaces it,
            // so the loop after the switch can find merges that pointed at the old name.
            // SelectedIndex follows the designer item order: 0 new parameter, 1 merge, 2 constant.
            int SelectedIndex = ((ComboBoxEdit)sender).SelectedIndex;
            switch (SelectedIndex)
	        {
		           // The focused row's current name is still in the table when
		           // DefaultParameterName runs, so it counts as taken; e.g. if it is the only
		           // named row and is called "Vol", it is renamed "Vol_1".
		           case 0://设置为新指标参数
                    {
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["NewCustomName"] = DefaultParameterName(this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["KeyWord"].ToString());//设置默认指标参数名称
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["Constant"] = "";//把常量设置为空
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["MergeNewCustom"] = "";
                        this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = false;//常量列不可编辑
                        this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = true;//新指标参数列可编辑
            		
                            break;
                    }
		            // A merged row has no name or constant of its own; its target is chosen
		            // afterwards in the MergeNewCustom drop-down, which starts empty here.
		            case 1://合并为新指标参数
                    {
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["MergeNewCustom"] = "";//把合并项设置为空
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["Constant"] = "";//把常量设置为空
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["NewCustomName"] = "";//把自定义名称设置为空
                        this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = false;//常量列不可编辑
                        this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = false;//新指标参数列不可编辑
            		
                            break;
                        }
		            // Index 2, and also -1 when nothing is selected, opens Constant and clears the
		            // name, but leaves Constant and MergeNewCustom as they were.
		            default://设置为常量
                    {
                        this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = true;//常量列可编辑
                        this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = false;//新指标参数列不可编辑
                        this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["NewCustomName"] = ""; //把新自定义参数设置为空
            
                            break;
		            }
	        }
            // Stored as the item text; SetConstantEdit and the other handlers compare this cell
            // against the three item strings exactly.
            this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["ParemeterType"] = ((ComboBoxEdit)sender).SelectedItem;
            //把原先下拉列表框里的参数值中的值变成空
            for (int i = 0; i < this.gridViewParemeter.DataRowCount; i++)
            {
                // Rows that merged into the old name lose their target, since that name is no
                // longer offered; the trimmed text is compared, so an empty old name matches rows
                // with no merge target.
                if(this.gridViewParemeter.GetDataRow(i)["MergeNewCustom"].ToString().Trim()==Index)
                {
                    this.gridViewParemeter.GetDataRow(i)["MergeNewCustom"] = "";
                }
            }
        }

        /// <summary>
        /// gridViewParemeter单元格值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewParemeter_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //获取页面dataview的值变成datatable
            DataTable dataTable = (gridViewParemeter.DataSource as DataView).ToTable();
            //获取关键字类型ID
            string KeyID = this.gridViewParemeter.GetDataRow(e.RowHandle)["KEYTYPE"].ToString();

            // AbsoluteIndex is the position in the view's Columns collection: 3 is the
            // NewCustomName column and 5 is Constant. Reordering the AddRange in
            // InitializeComponent changes which columns these numbers select.
            if (e.Column.AbsoluteIndex == 3 || e.Column.AbsoluteIndex == 5)//判断单元格是否可编辑
            {
                // Blank values skip both the duplicate check and the format check.
                if (((object)e.Value).ToString().Trim() == "") //判断是否为空
                    return;
                //循环判断编辑的值是否重复
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Row i of the copied table is compared with grid row handle e.RowHandle, so
                    // the check relies on the DataView order matching the row handles; the view
                    // options turn off user sorting and filtering.
                    if (e.Column.FieldName == "NewCustomName")
                    {
                        
                        if (i != e.RowHandle)
                        {
                            if (dataTable.Rows[i]["NewCustomName"].ToString().Trim() == ((object)e.Value).ToString().Trim())
                            {
                                System.Windows.Forms.MessageBox.Show("新指标参数名称不能重复！", System_Error);
                                // The rejected name is replaced by the value snapshotted when the
                                // row was focused or clicked.
                                this.gridViewParemeter.GetDataRow(e.RowHandle)["NewCustomName"] = m_NewCustomName;
                                return;
                            }
                        }
                    }
                }
                // The constant is checked against the row's KEYTYPE; for key type 3 it must be a
                // Title that the Constant drop-down has loaded into hs.
                if (e.Column.FieldName == "Constant")
                {
                    //验证录入的值
                    if (!InputParemeterError(dataTable.Rows[e.RowHandle]["Constant"].ToString().Trim(), KeyID))
                    {
                        System.Windows.Forms.MessageBox.Show("输入的内容不合法，请重新输入！", System_Error);
                        // On failure the previous constant is restored, and SetConstantEdit
                        // reapplies the row's edit permissions.
                        this.gridViewParemeter.GetDataRow(e.RowHandle)["Constant"] = m_Constant;
                        SetConstantEdit(e.RowHandle);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 合并至新指标参数下拉框获取焦点的时加载参数类型被选中为新指标参数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CombSetValue_MouseDown(object sender, MouseEventArgs e)
        {
            // Builds the merge targets just before the drop-down opens: rows above the focused one
            // that have the same KEYTYPE and are set as new parameters supply their names.
            string KeyID = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["KEYTYPE"].ToString().Trim();//获取关键字类型ID
            //如果关键字类型为系数 则从常量中选取
            if (KeyID == "3")
            {
                //清空当前控件的下拉项
                ((ComboBoxEdit)sender).Properties.Items.Clear();
                
                // For key type 3 the list is emptied, so no merge target can be chosen.
                return;
            }
            DataTable dt = null;
            dt = GetArrayKeyWord(KeyID,this.gridViewParemeter.FocusedRowHandle);//获取相同关键字类型的值
            // When no earlier row qualifies, the items already in the list are left unchanged.
            if (dt.Rows.Count > 0)//判断是否有符合条件的值
                ReturnSelectedComboBoxValue(dt, "ParemeterType", ((ComboBoxEdit)sender));//绑定数据
        }

        /// <summary>
        /// gridViewParemeter单元格获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewParemeter_Click(object sender, EventArgs e)
        {
            // Snapshots the focused row's name and constant, which CellValueChanged writes back
            // when it rejects an edit.
            m_NewCustomName = this.gridViewParemeter.GetRowCellValue(this.gridViewParemeter.FocusedRowHandle, "NewCustomName");
            m_Constant = this.gridViewParemeter.GetRowCellValue(this.gridViewParemeter.FocusedRowHandle, "Constant");
        }

        /// <summary>
        /// gridViewParemeter焦点行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewParemeter_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Edit permissions follow the newly focused row's type before its values are
            // snapshotted.
            SetConstantEdit(e.FocusedRowHandle);
            m_NewCustomName = this.gridViewParemeter.GetRowCellValue(e.FocusedRowHandle, "NewCustomName");
            m_Constant = this.gridViewParemeter.GetRowCellValue(e.FocusedRowHandle, "Constant");
            //获取参数类型   
            string ParemeterType = this.gridViewParemeter.GetDataRow(e.FocusedRowHandle)["ParemeterType"].ToString().Trim();
            string KeyID = this.gridViewParemeter.GetDataRow(e.FocusedRowHandle)["KEYTYPE"].ToString();

            // The Constant column changes editor per row: constant rows of key type 3 use the
            // combo filled from the service, and other constant rows get the default text editor.
            // Rows of other types keep whichever editor was last set.
            if (ParemeterType == "设置为常量")
            {
                if (KeyID != "3")
                {
                    this.Constant.ColumnEdit = null;
                    this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.Standard;
                }
                else
                {
                    this.Constant.ColumnEdit = this.repositoryItemComboBox1;
                }
            }
        }
        #endregion
        #region 声明参数
        private IContainer components;
        private DevExpress.XtraGrid.GridControl GridConParemeter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParemeter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Editor for ParemeterType; its three items are the exact strings the handlers compare
        /// against.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CombSelectParemeter;
        /// <summary>
        /// Editor for MergeNewCustom, filled on mouse down from earlier new-parameter rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CombSetValue;
        private DevExpress.XtraGrid.Columns.GridColumn Constant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Constant editor for key type 3 rows; its items are the Titles whose values are kept in
        /// hs.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Unbound string column KeyValue, which receives the hs value of the chosen Title.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gbkey;  
        /// <summary>
        /// Value of the row's NewCustomName taken on focus change or click, restored when a
        /// duplicate name is rejected.
        /// </summary>
        private object m_NewCustomName;
        /// <summary>
        /// Value of the row's Constant taken with m_NewCustomName, restored when a constant fails
        /// validation.
        /// </summary>
        private object m_Constant;
        #endregion

        #region 释放资源
        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridConParemeter = new DevExpress.XtraGrid.GridControl();
            this.gridViewParemeter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CombSelectParemeter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CombSetValue = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Constant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbkey = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridConParemeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParemeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CombSelectParemeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CombSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConParemeter
            // 
            this.GridConParemeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConParemeter.EmbeddedNavigator.Name = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.GridConParemeter.Location = new System.Drawing.Point(0, 0);
            this.GridConParemeter.MainView = this.gridViewParemeter;
            this.GridConParemeter.Name = "GridConParemeter";
            this.GridConParemeter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CombSelectParemeter,
            this.CombSetValue,
            this.repositoryItemComboBox1});
            this.GridConParemeter.Size = new System.Drawing.Size(602, 256);
            this.GridConParemeter.TabIndex = 2;
            this.GridConParemeter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParemeter});
            // 
            // gridViewParemeter
            // 
            this.gridViewParemeter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.Constant,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn10,
            this.gridColumn11,
            this.gbkey});
            this.gridViewParemeter.GridControl = this.GridConParemeter;
            this.gridViewParemeter.Name = "gridViewParemeter";
            this.gridViewParemeter.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewParemeter.OptionsCustomization.AllowFilter = false;
            this.gridViewParemeter.OptionsCustomization.AllowGroup = false;
            this.gridViewParemeter.OptionsCustomization.AllowSort = false;
            this.gridViewParemeter.OptionsMenu.EnableColumnMenu = false;
            this.gridViewParemeter.OptionsMenu.EnableFooterMenu = false;
            this.gridViewParemeter.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewParemeter.OptionsView.ShowGroupPanel = false;
            this.gridViewParemeter.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewParemeter_FocusedRowChanged);
            this.gridViewParemeter.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewParemeter_CellValueChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "指标名称";
            this.gridColumn5.FieldName = "CustomName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "参数名称";
            this.gridColumn6.FieldName = "KeyWord";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "参数类型";
            this.gridColumn7.ColumnEdit = this.CombSelectParemeter;
            this.gridColumn7.FieldName = "ParemeterType";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // CombSelectParemeter
            // 
            this.CombSelectParemeter.AutoHeight = false;
            this.CombSelectParemeter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CombSelectParemeter.Items.AddRange(new object[] {
            "设置为新指标参数",
            "合并为新指标参数",
            "设置为常量"});
            this.CombSelectParemeter.Name = "CombSelectParemeter";
            this.CombSelectParemeter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CombSelectParemeter.SelectedIndexChanged += new System.EventHandler(this.CombSelectParemeter_SelectedIndexChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "新指标参数名称";
            this.gridColumn8.FieldName = "NewCustomName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "合并至新指标参数";
            this.gridColumn9.ColumnEdit = this.CombSetValue;
            this.gridColumn9.FieldName = "MergeNewCustom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // CombSetValue
            // 
            this.CombSetValue.AutoHeight = false;
            this.CombSetValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CombSetValue.Name = "CombSetValue";
            this.CombSetValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CombSetValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CombSetValue_MouseDown);
            // 
            // Constant
            // 
            this.Constant.Caption = "常量";
            this.Constant.ColumnEdit = this.repositoryItemComboBox1;
            this.Constant.FieldName = "Constant";
            this.Constant.Name = "Constant";
            this.Constant.Visible = true;
            this.Constant.VisibleIndex = 5;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemComboBox1_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "关键字ID";
            this.gridColumn1.FieldName = "KEYTYPE";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Guid";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "FLDID";
            this.gridColumn4.Name = "gridColumn4";
            //
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "ByName";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "S_ID";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gbkey
            // 
            this.gbkey.Caption = "gridColumn12";
            this.gbkey.FieldName = "KeyValue";
            this.gbkey.Name = "gbkey";
            this.gbkey.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // ParemeterGrid
            // 
            this.Controls.Add(this.GridConParemeter);
            this.Name = "ParemeterGrid";
            this.Size = new System.Drawing.Size(602, 256);
            ((System.ComponentModel.ISupportInitialize)(this.GridConParemeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParemeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CombSelectParemeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CombSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 公共函数
        /// <summary>
        /// 绑定下拉控件值
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="ColumnsName"></param>
        /// <param name="RepoComboBox"></param>
        private void ReturnSelectedComboBoxValue(DataTable DT,string ColumnsName,ComboBoxEdit RepoComboBox)
        {
           //判断是否需要绑定
           if(this.DataEquality(DT, RepoComboBox.Properties) && RepoComboBox.Properties.Items.Count > 0)
             return;
           else
           {
              //判断rowhandle是否小于0 防止gridView数据为空
                  if (this.gridViewParemeter.FocusedRowHandle >= 0&&this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)[ColumnsName]!=null&&this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)[ColumnsName].ToString().Trim()!="")
                  {
                      //清空下拉列表值
                      ((ComboBoxEdit)RepoComboBox).Properties.Items.Clear();
                      // The list was cleared above, so a focused row whose type is not the merge
                      // item ends up with no items.
                      string ParamsType = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)[ColumnsName].ToString().Trim();
                      //消息框界面选择为合并新指标参数时
                      if (ParamsType == "合并为新指标参数")
                      {
                          // Column 0 of DT holds the names from GetArrayKeyWord; empty names are
                          // skipped, so the item count can be lower than DT's row count and
                          // DataEquality then reports a difference.
                          foreach (DataRow row in DT.Rows)
                          {
                              //判断下拉的值是否为空
                              if (row[0].ToString().Trim() != "")
                                  RepoComboBox.Properties.Items.Add(row[0]);//插入不为空的值    
                          }
                      
                      }
                      
                  }
           }
        }

        ///  <summary>
        /// 获取关键字中设置为合并到新指标参数中的已设置的下拉列表框参数
        /// </summary>
        /// <param name="KeyID"></param>
        /// <param name="Inex"></param>
        /// <returns></returns>
        private DataTable GetArrayKeyWord(string KeyID,int Inex)
        {
            // ToTable gives a new table, so nothing added to dt reaches the grid.
            DataTable dataTable = (gridViewParemeter.DataSource as DataView).ToTable();
                    //输出结果表
                DataTable dt = new DataTable();
                dt.Columns.Add("CustomName");//新指标参数名称
                dt.Columns.Add("Index");//每行索引
                // Only rows before Inex are scanned, so a row can merge only into a parameter
                // defined above it; e.g. with Inex 3, rows 0 to 2 are checked.
                for(int i=0;i<Inex;i++)
                {
                    if (dataTable.Rows[i]["KEYTYPE"].ToString() == KeyID && dataTable.Rows[i]["ParemeterType"].ToString().Trim() == ("设置为新指标参数"))
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = dataTable.Rows[i]["NewCustomName"].ToString();
                        dr[1] = i;
                        dt.Rows.Add(dr);
                    } 
                   
                }
                // Empty when Inex is 0 or when no earlier row qualifies.
                return dt;
        }

        /// <summary>
        /// 判断需要绑定下拉列表的值是否与DataTable中的值相同
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="Comb"></param>
        /// <returns></returns>
        private bool DataEquality(DataTable dt, RepositoryItemComboBox Comb)
        {
            int i = 0;
            // With equal counts, each DT row whose trimmed first cell matches some item adds one,
            // so duplicate rows can all match the same item; e.g. rows "A","A" against items
            // "A","B" give 2 and report equal.
            if (Comb.Items.Count == dt.Rows.Count)
            {
                foreach (DataRow row in dt.Rows)
                {
                    foreach (string str in Comb.Items)
                    {
                        if (row[0].ToString().Trim() == str)
                        {
                            i++;
                            break;
                        }

                    }
                }
                if (i == dt.Rows.Count)
                    return true;
                else
                    return false;
            }
          else if(Comb.Items.Count == 0)
            {
                // An empty item list counts as equal, but ReturnSelectedComboBoxValue also needs a
                // non-empty list before it skips the refill, so an empty list always gets
                // refilled.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 设置录入常量值是否可编辑
        /// </summary>
        /// <param name="Index"></param>
        private void SetConstantEdit(int  Index)
        {
            string ParemeterType = this.gridViewParemeter.GetRowCellValue(Index, "ParemeterType").ToString().Trim();
            

            // New-parameter rows edit only the name and merge rows edit neither, the same settings
            // CombSelectParemeter_SelectedIndexChanged applies.
            if (ParemeterType == "设置为新指标参数"||ParemeterType == "合并为新指标参数")
            {
                this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = false;
                if (ParemeterType == "合并为新指标参数")
                {
                    this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = false;
                }
                else
                    this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = true;
            }
            else if (ParemeterType == "设置为常量")
            {
                this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = true;
                this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = false;
            }
            else
            {
                // Any other text, including an empty type, locks both Constant and NewCustomName.
                this.gridViewParemeter.Columns["Constant"].OptionsColumn.AllowEdit = false;
                this.gridViewParemeter.Columns["NewCustomName"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// 验证常量值是否合法
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        private bool InputParemeterError(string Input, string TypeID)
        {
            // Starts true, so a TypeID with no case accepts any input.
            bool aaa = true;
            //判断录入非法
            string A0002 = @"^(?:(?!0000)[0-9]{4}-(?:(?:0[1-9]|1[0-2])-(?:0[1-9]|1[0-9]|2[0-8])|(?:0[13-9]|1[0-2])-(?:29|30)|(?:0[13578]|1[02])-31)|(?:[0-9]{2}(?:0[48]|[2468][048]|[13579][26])|(?:0[48]|[2468][048]|[13579][26])00)-02-29)$";
            // Types 2, 4, 5, 6 and 8 need the whole string to be a year-month-day date with a
            // two-digit month and day. The year cannot be 0000, day ranges follow the month, and
            // February 29 passes only when the year is divisible by 4, with century years needing
            // divisibility by 400.
            switch (TypeID)
            {
                case "2":
                    {
                        Regex re = new Regex(A0002);
                        aaa = re.IsMatch(Input);
                    }
                    break;
                case "3":
                    {
                        // Key type 3 accepts only a Title held in hs as the last Constant
                        // drop-down filled it.
                        aaa = hs.ContainsKey(Input);
                        break;
                    }
                case "4":
                    {
                        Regex re = new Regex(A0002);
                        aaa = re.IsMatch(Input);
                        break;
                    }
                case "5":
                    {
                        Regex re = new Regex(A0002);
                        aaa = re.IsMatch(Input);
                        break;
                    }
                case "6":
                    {
                        Regex re = new Regex(A0002);
                        aaa = re.IsMatch(Input);
                        break;
                    }
                case "7":
                    {
                        // Matches anywhere in Input: four digits, a hyphen, then a month of 1 to 9
                        // or 10 to 12.
                        Regex re = new Regex(@"\d{4}-(1[0-2]|[1-9])");
                        aaa = re.IsMatch(Input);
                        break;
                    }
                case "8":
                    {
                        Regex re = new Regex(A0002);
                        aaa = re.IsMatch(Input);
                        break;
                    }

                case "9":
                    {
                        // Matches anywhere in Input when some four consecutive digits are not all
                        // zero; e.g. "0001" passes and "0000" fails.
                        Regex re = new Regex(@"[0-9]{3}[1-9]|[0-9]{2}[1-9][0-9]{1}|[0-9]{1}[1-9][0-9]{2}|[1-9][0-9]{3}");
                        aaa = re.IsMatch(Input);
                        break;
                    }
                case "10":
                    {
                        Regex re = new Regex(@"[0-9]{3}[1-9]|[0-9]{2}[1-9][0-9]{1}|[0-9]{1}[1-9][0-9]{2}|[1-9][0-9]{3}");
                        aaa = re.IsMatch(Input);
                        break;
                    }
            }
            return aaa;
        }
        /// <summary>
        /// 自动生成默认的参数名称
        /// </summary>
        /// <param name="KeyWord"></param>
        /// <returns></returns>
        private string DefaultParameterName(string KeyWord)
        {
            string ParemeterName = "";
            DataView dataView = new DataView();//创建dataView
            // Filters a copy of the bound rows down to those with a non-empty NewCustomName, so
            // dataView.Count is the number of names already taken.
            dataView = (this.gridViewParemeter.DataSource as DataView).ToTable().DefaultView;
            dataView.RowFilter = "NewCustomName<>''";//把NewCustomName中不为空的条件筛选出来
            if (dataView.Count > 0)  //如果记录数大于0
            {
                for (int k = 0; k < dataView.Count; k++)//循环所有的索引
                {

                    bool flag = false;
                    // Candidates are tried in order as KeyWord, KeyWord_1, KeyWord_2 and so on,
                    // and the first unused one is returned.
                    ParemeterName = KeyWord + @"_" + k.ToString();//设置参数名称：关键字加下划线加索引值
                    if (k == 0)   //如果循环到变量为0
                    {
                        ParemeterName = KeyWord;
                    }
                    foreach (DataRowView row in dataView)//循环dataview中的所有行
                    {
                        if (row["NewCustomName"].ToString().Trim() == ParemeterName.Trim())
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        return ParemeterName;
                    }
                }
                // When all Count candidates clash, the suffix is Count without a further check;
                // e.g. with "Vol" and "Vol_1" taken, Count is 2 and "Vol_2" is returned.
                return KeyWord+"_"+dataView.Count.ToString();//如果有重复得指标参数名称时则返回最大的索引值
            }
            else//如果没有记录
            {
                // With no names taken yet, the keyword itself is the name.
                return KeyWord; //则直接返回关键字
            }
        }
        #endregion
        #region 时间控件获取焦点事件
        /// <summary>
        /// 交易账户下拉列表框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private Hashtable hs = new Hashtable();
        private void repositoryItemComboBox1_MouseDown(object sender, MouseEventArgs e)
        {
            ComboBoxEdit comboBoxEdit = sender as ComboBoxEdit;
            comboBoxEdit.SelectedIndexChanged += new EventHandler(m_c_SelectedIndexChanged);
            string ParemeterType = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["ParemeterType"].ToString().Trim();
            string KeyID = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["KEYTYPE"].ToString();
            string KID = this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["KID"].ToString();
            //条件设置为常量并且关键字为交易账户时
            if (ParemeterType == "设置为常量")
            {
                if (KeyID == "3")
                {
                    //首先清除原先的值
                    comboBoxEdit.Visible = true;
                    comboBoxEdit.Properties.Items.Clear();
                    // Loads the key-type table from the service and keeps rows whose KID matches
                    // the focused row's KID; single quotes are doubled so the value stays inside
                    // the RowFilter string literal.
                    DataView dv = new CGetService().GetTCM_KEYTYPE().Tables[0].DefaultView;
                    dv.RowFilter = "KID='" + KID.Replace("'", "''") + "'";
                    // Items appear in ascending VALUE order.
                    dv.Sort = "VALUE asc";

                    // hs is rebuilt alongside the list; Hashtable.Add throws ArgumentException if
                    // two filtered rows share a Title.
                    hs.Clear();
                    //再往其中添加新的值
                    foreach (DataRowView dr in dv)
                    {
                        comboBoxEdit.Properties.Items.Add(dr["Title"]);

                        hs.Add(dr["Title"], dr["VALUE"]);
                    }
                    // Turning off text entry limits the cell to the listed Titles.
                    repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
                else
                {
                    // For other key types the combo is removed from the column, so the constant is
                    // typed into the default text editor.
                    this.Constant.ColumnEdit = null;

                }
                
            }
        }

        private void m_c_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = (ComboBoxEdit)sender;
            // Stores the hs value for the chosen Title in the focused row's KeyValue; a Title not
            // in hs gives null from the Hashtable indexer.
            this.gridViewParemeter.GetDataRow(this.gridViewParemeter.FocusedRowHandle)["KeyValue"] = hs[cbe.SelectedItem];
        }
        #endregion



    }
}
