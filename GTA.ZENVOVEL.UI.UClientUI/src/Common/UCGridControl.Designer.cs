using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    [Serializable]
    public class UCGridControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GridControl_Common;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView_Common;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ImageList imageList1;
        public DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGridControl));
            this.GridControl_Common = new DevExpress.XtraGrid.GridControl();
            this.GridView_Common = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_Common)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Common)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            this.SuspendLayout();
            this.GridControl_Common.AccessibleDescription = null;
            this.GridControl_Common.AccessibleName = null;
            resources.ApplyResources(this.GridControl_Common, "GridControl_Common");
            this.GridControl_Common.BackgroundImage = null;
            this.GridControl_Common.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GridControl_Common.EmbeddedNavigator.Anchor")));
            this.GridControl_Common.EmbeddedNavigator.AccessibleDescription = null;
            this.GridControl_Common.EmbeddedNavigator.AccessibleName = null;
            this.GridControl_Common.EmbeddedNavigator.BackgroundImage = null;
            this.GridControl_Common.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("GridControl_Common.EmbeddedNavigator.BackgroundImageLayout")));
            this.GridControl_Common.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GridControl_Common.EmbeddedNavigator.ImeMode")));
            this.GridControl_Common.EmbeddedNavigator.Name = "";
            this.GridControl_Common.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("GridControl_Common.EmbeddedNavigator.TextLocation")));
            this.GridControl_Common.EmbeddedNavigator.ToolTip = resources.GetString("GridControl_Common.EmbeddedNavigator.ToolTip");
            this.GridControl_Common.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("GridControl_Common.EmbeddedNavigator.ToolTipIconType")));
            this.GridControl_Common.EmbeddedNavigator.ToolTipTitle = resources.GetString("GridControl_Common.EmbeddedNavigator.ToolTipTitle");
            this.GridControl_Common.Font = null;
            this.GridControl_Common.LookAndFeel.UseWindowsXPTheme = true;
            this.GridControl_Common.MainView = this.GridView_Common;
            this.GridControl_Common.Name = "GridControl_Common";
            this.GridControl_Common.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemImageEdit1});
            this.GridControl_Common.ToolTipController = this.toolTipController1;
            this.GridControl_Common.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView_Common});
            this.GridControl_Common.DoubleClick += new System.EventHandler(this.GridControl_Common_DoubleClick);
            this.GridControl_Common.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridControl_Common_MouseDown);
            // 
            // GridView_Common
            // 
            resources.ApplyResources(this.GridView_Common, "GridView_Common");
            this.GridView_Common.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridView_Common.GridControl = this.GridControl_Common;
            this.GridView_Common.Name = "GridView_Common";
            this.GridView_Common.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.GridView_Common.OptionsCustomization.AllowGroup = false;
            this.GridView_Common.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView_Common.OptionsSelection.MultiSelect = true;
            this.GridView_Common.OptionsView.ShowGroupPanel = false;
            this.GridView_Common.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AccessibleDescription = null;
            this.repositoryItemCheckEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AccessibleDescription = null;
            this.repositoryItemMemoExEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ReadOnly = true;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AccessibleDescription = null;
            this.repositoryItemImageEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "大图形.JPG");
            // 
            // UCGridControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.GridControl_Common);
            this.Name = "UCGridControl";
            this.toolTipController1.SetSuperTip(this, null);
            this.toolTipController1.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.Load += new System.EventHandler(this.UCGridControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_Common)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Common)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private List<GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn> m_UCNewGridColumns = new List<AddColumn>();
        private List<GTA.ZENVOVEL.UI.UClientUI.Common.CustomDrawItem> m_UCCustomDrawColumns = new List<GTA.ZENVOVEL.UI.UClientUI.Common.CustomDrawItem>();
        private Boolean m_UCIsDescriptionType = false;
        private Boolean m_UCAllowEnableMenu = true;
        private Boolean m_UCAllowMouseDrag = false;
        private Boolean m_UCAllowCustomDrawCell = false;
        private Boolean m_UCIsAllowMultiSelect = true;
        private Boolean m_UCIsEditable = true;
        private Boolean m_UCAllowColumnMoving = true;
        private Boolean m_UCIsFixedCloumn = false;
        private Boolean m_UCAllowColumnResizing = true;
        private Boolean m_UCFocusedColumnChanged = false;
        private Boolean m_UCFocusedRowChanged = false;
        private Boolean m_UCAllowFilter = true;
        private Boolean m_UCAllowSort = true;
        private Boolean m_UCShowIndicator = true;
        private string m_UCSetBackColor = string.Empty;
        private Boolean m_UCGridMouseUp = false;
        private BarCheckItem m_barCheckItemMenu = new BarCheckItem();
        private BarCheckItem m_barCheckShowItemTitle = new BarCheckItem();
        private PopupMenu m_UCSetPopupMenuItem = new PopupMenu();

        public UCGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为GridControl绑定数据源
        /// </summary>
        public System.Object DataSource
        {
            get
            {
                return this.GridControl_Common.DataSource;
            }
            set
            {
                this.GridControl_Common.DataSource = value;
            }
        }

        /// <summary>
        /// 添加自定义列
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<AddColumn> UCNewGridColumns
        {
            get { return m_UCNewGridColumns; }
            set { m_UCNewGridColumns = value; }
        }
        /// <summary>
        /// 添加自定义DataItem
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<CustomDrawItem> UCCustomDrawColumns
        {
            get { return m_UCCustomDrawColumns; }
            set { m_UCCustomDrawColumns = value; }
        }
        /// <summary>
        /// 公开的 DataGridView
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridView
        {
            get { return GridView_Common; }
            set { GridView_Common = value; }
        }

        /// <summary>
        /// 提示信息使用代码标题
        /// </summary>
        public Boolean UCIsDescriptionType
        {
            get { return m_UCIsDescriptionType; }
            set { m_UCIsDescriptionType = value; }
        }
        /// <summary>
        /// 设置显示菜单
        /// </summary>
        public Boolean UCAllowEnableMenu
        {
            get { return m_UCAllowEnableMenu; }
            set 
            { 
                m_UCAllowEnableMenu = value;
                this.GridView_Common.OptionsMenu.EnableFooterMenu = m_UCAllowEnableMenu;
                this.GridView_Common.OptionsMenu.EnableGroupPanelMenu = m_UCAllowEnableMenu;
            }
        }
        /// <summary>
        /// 支持拖拽
        /// </summary>
        public Boolean UCAllowMouseDrag
        {
            get { return m_UCAllowMouseDrag; }
            set 
            { 
                m_UCAllowMouseDrag = value;
                if (m_UCAllowMouseDrag)
                {
                    this.GridView_Common.MouseDown += new MouseEventHandler(GridView_Common_MouseDown);
                    this.GridView_Common.MouseUp += new MouseEventHandler(GridView_Common_MouseUp);
                    this.GridView_Common.MouseMove += new MouseEventHandler(GridView_Common_MouseMove);
                }
                else
                {
                    this.GridView_Common.MouseDown -= new MouseEventHandler(GridView_Common_MouseDown);
                    this.GridView_Common.MouseUp -= new MouseEventHandler(GridView_Common_MouseUp);
                    this.GridView_Common.MouseMove -= new MouseEventHandler(GridView_Common_MouseMove);
                }
            }
        }
        /// <summary>
        /// 支持CustomDrawCell
        /// </summary>
        public Boolean UCAllowCustomDrawCell
        {
            get { return m_UCAllowCustomDrawCell; }
            set 
            { 
                m_UCAllowCustomDrawCell = value;
                if (m_UCAllowCustomDrawCell)
                {
                    this.GridView_Common.CustomDrawCell += new RowCellCustomDrawEventHandler(GridView_Common_CustomDrawCell);
                }
                else
                {
                    this.GridView_Common.CustomDrawCell -= new RowCellCustomDrawEventHandler(GridView_Common_CustomDrawCell);
                }
            }
        }
        /// <summary>
        /// 是否支持多选
        /// </summary>
        public Boolean UCIsAllowMultiSelect
        {
            get { return m_UCIsAllowMultiSelect; }
            set 
            { 
                m_UCIsAllowMultiSelect = value;
                this.GridView_Common.OptionsSelection.MultiSelect = m_UCIsAllowMultiSelect;
            }
        }
        /// <summary>
        /// 编辑设置
        /// </summary>
        public Boolean UCIsEditable
        {
            get { return m_UCIsEditable; }
            set 
            { 
                m_UCIsEditable = value;
                this.GridView_Common.OptionsBehavior.Editable = m_UCIsEditable;
            }
        }
        /// <summary>
        /// 拖拽列
        /// </summary>
        public Boolean UCAllowColumnMoving
        {
            get { return m_UCAllowColumnMoving; }
            set 
            { 
                m_UCAllowColumnMoving = value;
                this.GridView_Common.OptionsCustomization.AllowColumnMoving = m_UCAllowColumnMoving;
            }
        }
        /// <summary>
        /// 固定列
        /// </summary>
        public Boolean UCIsFixedCloumn
        {
            get { return m_UCIsFixedCloumn; }
            set { m_UCIsFixedCloumn = value; }
        }
        /// <summary>
        /// 列宽改变
        /// </summary>
        public Boolean UCAllowColumnResizing
        {
            get { return m_UCAllowColumnResizing; }
            set 
            { 
                m_UCAllowColumnResizing = value;
                this.GridView_Common.OptionsCustomization.AllowColumnResizing = m_UCAllowColumnResizing;
            }
        }
        /// <summary>
        /// 聚焦列变化
        /// </summary>
        public Boolean UCFocusedColumnChanged
        {
            get { return m_UCFocusedColumnChanged; }
            set 
            {
                m_UCFocusedColumnChanged = value;
                if (m_UCFocusedColumnChanged)
                {
                    this.GridView_Common.FocusedColumnChanged += new FocusedColumnChangedEventHandler(GridView_Common_FocusedColumnChanged);
                }
                else
                {
                    this.GridView_Common.FocusedColumnChanged -= new FocusedColumnChangedEventHandler(GridView_Common_FocusedColumnChanged);
                }
            }
        }
        /// <summary>
        /// 聚焦行变化
        /// </summary>
        public Boolean UCFocusedRowChanged
        {
            get { return m_UCFocusedRowChanged; }
            set 
            { 
                m_UCFocusedRowChanged = value;
                if (m_UCFocusedRowChanged)
                {
                    this.GridView_Common.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_Common_FocusedRowChanged);
                }
                else
                {
                    this.GridView_Common.FocusedRowChanged -= new FocusedRowChangedEventHandler(GridView_Common_FocusedRowChanged);
                }
            }
        }
        /// <summary>
        /// 支持过滤
        /// </summary>
        public Boolean UCAllowFilter
        {
            get { return m_UCAllowFilter; }
            set 
            {
                m_UCAllowFilter = value;
                this.GridView_Common.OptionsCustomization.AllowFilter = m_UCAllowFilter;
            }
        }
        /// <summary>
        /// 支持排序
        /// </summary>
        public Boolean UCAllowSort
        {
            get { return m_UCAllowSort; }
            set 
            {
                m_UCAllowSort = value;
                this.GridView_Common.OptionsCustomization.AllowSort = m_UCAllowSort;
            }
        }
        /// <summary>
        /// 显示行头
        /// </summary>
        public Boolean UCShowIndicator
        {
            get { return m_UCShowIndicator; }
            set 
            {
                m_UCShowIndicator = value;
                this.GridView_Common.OptionsView.ShowIndicator = m_UCShowIndicator;
            }
        }
        /// <summary>
        /// 设置背景色的列
        /// </summary>
        public string UCSetBackColor
        {
            get { return m_UCSetBackColor; }
            set { m_UCSetBackColor = value; }
        }

        /// <summary>
        /// Mouse Down
        /// </summary>
        private void GridView_Common_MouseDown(Object sender, MouseEventArgs e)
        {
            GridViewMoveSelect.GridView_MouseDown(sender, e);
        }

        /// <summary>
        ///  Mouse Move
        /// </summary>
        private void GridView_Common_MouseMove(Object sender, MouseEventArgs e)
        {
            GridViewMoveSelect.GridView_MouseMove(sender, e);
        }

        /// <summary>
        /// Mouse Up
        /// </summary>
        private void GridView_Common_MouseUp(Object sender, MouseEventArgs e)
        {
            GridViewMoveSelect.GridView_MouseUp(sender, e);
        }

        /// <summary>
        /// 自定义
        /// </summary>
        void GridView_Common_CustomDrawCell(Object sender, RowCellCustomDrawEventArgs e)
        {
            if (UCCustomDrawColumns == null || UCCustomDrawColumns.Count < 1)
            {
                return;
            }
            foreach (GTA.ZENVOVEL.UI.UClientUI.Common.CustomDrawItem listData in UCCustomDrawColumns)
            {
                if (e.Column.FieldName == listData.CustomColumnName)
                {
                    e.DisplayText = listData.ReplaceCustomName;
                }
            }
        }

        /// <summary>
        /// 自定义列
        /// </summary>
        private void UCGridControl_Load(Object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            AddColumnIntoView();
        }

        /// <summary>
        /// GridControl添加列
        /// </summary>
        public void AddColumnIntoView()
        {
            if (UCNewGridColumns == null || UCNewGridColumns.Count < 1)
            {
                return;
            }

            foreach (GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn listData in UCNewGridColumns)
            {
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = new GridColumn();
                
                gridColumn.VisibleIndex = this.GridView_Common.Columns.Count;
                gridColumn.FieldName = listData.Key;               
                if (this.GridView_Common.Columns.ColumnByFieldName(gridColumn.FieldName) == null)
                {
                    if (listData.Value != null) { gridColumn.Caption = listData.Value.ToString(); }
                    gridColumn.Tag = listData.ColumnTagValue ?? listData.Value;
                    gridColumn.Visible = true;
                    gridColumn.Width = 120;
                    gridColumn.Visible = listData.IsVisible;
                    //初始化列
                    if (listData.ColumnIsBool)
                    {
                        gridColumn.ColumnEdit = repositoryItemCheckEdit1;
                    }
                    gridColumn.OptionsColumn.AllowEdit = true;
                    if (listData.COLUMNDATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.NTEXTENUM)
                    {
                        gridColumn.ColumnEdit = repositoryItemMemoExEdit1;
                    }
                    else if (listData.COLUMNDATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.IMAGE)
                    {
                        gridColumn.ColumnEdit = repositoryItemImageEdit1;
                    }
                    else
                    {
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                    if (m_UCIsFixedCloumn)
                    {
                        gridColumn.Fixed = FixedStyle.Left;
                        GridView_Common.OptionsView.ColumnAutoWidth = false;
                    }                    
                    if (gridColumn.FieldName == UCSetBackColor)
                    {                       
                        StyleFormatCondition cond1 = new StyleFormatCondition();
                        cond1.Appearance.BackColor = Color.FromArgb(224, 224, 224);
                        cond1.Appearance.Options.UseBackColor = true;
                        cond1.ApplyToRow = true;
                        cond1.Column = gridColumn;
                        cond1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
                        cond1.Value1 = true;
                        GridView_Common.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { cond1 });
                    }
                    //添加列
                    GridView_Common.Columns.Add(gridColumn);
                    //聚焦列
                    if (listData.IsSetFocusedColumn)
                    {
                        GridView_Common.FocusedColumn = gridColumn;
                        gridColumn.AppearanceCell.BackColor = Color.FromArgb(224, 240, 255);
                        gridColumn.AppearanceHeader.ForeColor = Color.Red;
                    }
                }
            }
        }

        #region 插入菜单项

        /// <summary>
        /// 插入菜单
        /// </summary>
        public BarCheckItem BarCheckItemMenu
        {
            get { return this.m_barCheckItemMenu; }
            set { this.m_barCheckItemMenu = value; }
        }
        /// <summary>
        /// 显示提示行
        /// </summary>
        public BarCheckItem BarCheckShowItemTitle
        {
            get { return this.m_barCheckShowItemTitle; }
            set { this.m_barCheckShowItemTitle = value; }
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        public Boolean UCGridMouseUp
        {
            get { return m_UCGridMouseUp; }
            set 
            { 
                m_UCGridMouseUp = value;
                if (m_UCGridMouseUp)
                {
                    this.GridControl_Common.MouseUp += new MouseEventHandler(GridControl_Common_MouseUp);
                }
                else
                {
                    this.GridControl_Common.MouseUp -= new MouseEventHandler(GridControl_Common_MouseUp);
                }
            }
        }

        public PopupMenu UCSetPopupMenuItem
        {

            get { return m_UCSetPopupMenuItem; }
            set { m_UCSetPopupMenuItem = value; }
        }

        /// <summary>
        /// 右击菜单
        /// </summary>
        private void GridControl_Common_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo gridInfo = GridView_Common.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
                if (!gridInfo.InColumn && !gridInfo.InGroupPanel && !gridInfo.InColumnPanel && !gridInfo.InFilterPanel && gridInfo.InRowCell)
                {
                    if (m_UCSetPopupMenuItem != null)
                    {
                        if (OperateMenuEvent != null)
                        {
                            OperateMenuEvent();
                        }
                        m_UCSetPopupMenuItem.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }
        /// <summary>
        /// 菜单项点击事件
        /// </summary>
        private void MenuButtonClick_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null) { return; }
            if (ClickMenuEvent != null)
            {
                ClickMenuEvent((int)e.Item.Tag);
            }
        }

        #endregion

        #region 双击选择行

        public event UCGridControl.GetRowsView GetRowEvent;
        public delegate void DoubleClickSelectHander();
        public DoubleClickSelectHander DouClickEvent;
        public delegate void GetRowsView(DataRow dv);
        #endregion

        #region 菜单项操作
        /// <summary>
        /// 菜单项操作
        /// </summary>
        private void MenuButton_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (CheckedChangedEvent != null)
            {
                BarCheckItem setCheckItem = (DevExpress.XtraBars.BarCheckItem)e.Item;
                if (setCheckItem != null)
                {
                    CheckedChangedItem changedItem = new CheckedChangedItem();
                    changedItem.CheckedChanged = setCheckItem.Checked;
                    changedItem.ItemTagIndex = Convert.ToInt32(e.Item.Tag);
                    CheckedChangedEvent(changedItem);
                }
            }
        }
        /// <summary>
        /// 菜单项点击事件代理
        /// </summary>
        public MenuClickHander ClickMenuEvent;
        /// <summary>
        /// 菜单项操作事件代理
        /// </summary>
        public OperateMenuHander OperateMenuEvent;
        /// <summary>
        /// 菜单项设置事件代理
        /// </summary>
        public SetParameterHander SetParameterEvent;
        /// <summary>
        /// 菜单项操作事件代理
        /// </summary>
        public CheckedChangedHander CheckedChangedEvent;
        /// <summary>
        /// 焦点行变化事件代理
        /// </summary>
        public FocusedRowHander FocusedRowEvent;
        /// <summary>
        /// 设置焦点列操作
        /// </summary>
        private void GridView_Common_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            SetFocusedColumnAppearance(e.PrevFocusedColumn, e.FocusedColumn);
            SetFocusedColumnTag(null, e.FocusedColumn);
        }
        /// <summary>
        /// 设置焦点列Tag
        /// </summary>
        private void SetFocusedColumnTag(GridColumn _col1, GridColumn _col2)
        {
            if (_col2 != null)
            {
                if (_col2.Tag != null)
                {
                    if (_col2.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                    {
                        GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon columnTagCommon = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon();
                        columnTagCommon = (GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)_col2.Tag;
                        CCustomBrowseItem customItem = columnTagCommon.CustomItem;
                        if (customItem == null) { return; }
                        if ((_col2.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left) && SetParameterEvent != null)
                        {
                            if (customItem.ItemViewRow != null)
                            {
                                _col2.Caption = customItem.ItemViewRow["TITLE"].ToString();

                                DataSet dsDATATYPE = new CGetService().GetTCM_DATATYPE();
                                DataView dvDATATYPE = dsDATATYPE.Tables[0].DefaultView;
                                dvDATATYPE.RowFilter = String.Format("DATATYPEID={0}", customItem.ItemViewRow["DATATYPEID"]);
                                if (dvDATATYPE.Count > 0)
                                {
                                    string typeName = dvDATATYPE[0]["TYPENAME"].ToString().ToUpper();
                                    _col2.OptionsColumn.AllowEdit = true;
                                    if (typeName == FIELDDATATYPENAMEENUM.NTEXTENUM)
                                    {
                                        _col2.ColumnEdit = repositoryItemMemoExEdit1;
                                    }
                                    else if (typeName == FIELDDATATYPENAMEENUM.IMAGE)
                                    {
                                        _col2.ColumnEdit = repositoryItemImageEdit1;
                                    }
                                    else
                                    {
                                        _col2.OptionsColumn.AllowEdit = false;
                                    }
                                }
                                else
                                {
                                    _col2.OptionsColumn.AllowEdit = false;
                                }
                                SetParameterEvent(customItem);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置焦点列属性
        /// </summary>
        private void SetFocusedColumnAppearance(GridColumn _col1, GridColumn _col2)
        {
            if (_col1 != null)
            {
                _col1.AppearanceCell.Reset();
                _col1.AppearanceHeader.Reset();
            }
            if (_col2 != null)
            {
                if (_col2.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    _col2.AppearanceCell.BackColor = Color.FromArgb(224, 240, 255);
                    _col2.AppearanceHeader.ForeColor = Color.Red;
                }
                else
                {
                    if (_col1 != null && _col1.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                    {
                        GridView_Common.FocusedColumn = _col1;
                    }
                }
            }
        }

        private void GridControl_Common_MouseDown(object sender, MouseEventArgs e)
        {
            ChangeFocusedToHitInfo(new Point(e.X, e.Y));
        }

        private void ChangeFocusedToHitInfo(Point _p)
        {
            GridHitInfo hitinfo = GridView_Common.CalcHitInfo(_p);
            if (hitinfo.Column != null)
            {
                if (hitinfo.Column.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    GridView_Common.FocusedColumn = hitinfo.Column;
                }
            }
        }

        /// <summary>
        /// 双击获取行
        /// </summary>       
        private void GridControl_Common_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridInfo = GridView_Common.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (gridInfo.RowHandle >= 0)
            {
                System.Data.DataRowView dataView = (System.Data.DataRowView)GridView_Common.GetRow(gridInfo.RowHandle);
                if (this.GetRowEvent != null)
                {
                    this.GetRowEvent(dataView.Row);
                }
                if (DouClickEvent != null)
                {
                    DouClickEvent();
                }
            }
        }

        /// <summary>
        /// 焦点行变化
        /// </summary>
        private void GridView_Common_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (FocusedRowEvent != null && e.FocusedRowHandle > -1 && GridView_Common.GetDataRow(e.FocusedRowHandle) != null)
            {
                DataRow focusedRow = GridView_Common.GetDataRow(e.FocusedRowHandle);
                if (focusedRow != null)
                {
                    FocusedRowEvent(focusedRow);
                }
            }
        }

        #endregion

        #region 描述信息

        #region 提示信息
        /// <summary>
        /// 提示信息
        /// </summary>
        private string GetCellHintText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            System.Data.DataRowView rowView = (System.Data.DataRowView)view.GetRow(rowHandle);
            if (rowView == null)
            {
                return string.Empty;
            }
            string content = string.Empty;
            if (view.Columns.ColumnByFieldName("TITLE") == null)
            {
                return string.Empty;
            }
            if (m_UCIsDescriptionType)
            {
                content = Properties.Resources.CodeTitle + rowView["TITLE"].ToString();
            }
            else
            {
                content = Properties.Resources.FieldTitle + rowView["TITLE"].ToString();
            }
            int clientType;
            foreach (GridColumn col in view.Columns)
            {
                clientType = (int)UserDataConfig.Instance.GetClientType();
                if (clientType != (int)ClientType.AccountClientStandard && clientType != (int)ClientType.AccountClientCommon)
                {
                    if (col.VisibleIndex < 0 && col.FieldName != "IsSelect")
                    {
                        if (col.FieldName == "UNITID")
                        {
                            content+=String.Format("\r\n{0}: {1}", col.Caption, CCommonMethod.GetUnitDisplayText(view.GetRowCellDisplayText(rowHandle, col)));
                        }
                        else
                        {
                            content += String.Format("\r\n{0}: {1}", col.Caption, view.GetRowCellDisplayText(rowHandle, col));
                        }
                    }
                }
            }
            return content;
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != this.GridControl_Common)
            {
                return;
            }
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = GridControl_Common.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null)
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    info = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), GetCellHintText(view, hitInfo.RowHandle, hitInfo.Column));
                    return;
                }
                if (hitInfo.InColumnPanel)
                {
                    string content = string.Empty;
                    if (hitInfo.Column != null && hitInfo.Column.FieldName != "IsSelect")
                    {
                        if (Tag != null)
                        {
                            if (Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CDistillListData)
                            {
                                content = string.Empty;
                                if (hitInfo.Column.Tag != null)
                                {
                                    if (hitInfo.Column.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                                    {
                                        GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon columnTagCommon = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon();
                                        columnTagCommon = (GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)hitInfo.Column.Tag;
                                        CCustomBrowseItem customItem = columnTagCommon.CustomItem;
                                        if (customItem != null)
                                        {
                                            if (customItem.ItemViewRow != null)
                                            {
                                                DataSet aloneView = new CGetService().GetALONE_FLDS_VIEW();
                                                DataView dvaloneView = aloneView.Tables[0].DefaultView;
                                                dvaloneView.RowFilter = String.Format("FLDID = {0} and LANGTYPEID={1}", customItem.ItemViewRow["FLDID"], CDataQueryCommon.m_LangTypeID);
                                                try
                                                {
                                                    if (dvaloneView.Count > 0)
                                                    {
                                                        content = string.Format("{0}{1}\r\n{2}: {3}\r\n{4}: {5}", Properties.Resources.FieldTitle, dvaloneView[0]["TITLE"],
                                                                       Properties.Resources.PhysicsField, hitInfo.Column.FieldName, Properties.Resources.PARTICULARDESCRIPTION, dvaloneView[0]["DESCRIPTION"]);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    BLL.BLogWriteBLL.LogManage simpleLog = new BLL.BLogWriteBLL.LogManage();

                                                    simpleLog.m_logger.AttachTraceListen(new BLL.BLogWriteBLL.TextTraceListen());
                                                    COMM.EntityClass.Log.LogEntity logEntity = simpleLog.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.UCGridControl", "toolTipController1_GetActiveObjectInfo", COMM.EntityClass.Log.EnumLogType.ExceptionMessage, COMM.EntityClass.Log.EnumLogLevel.m7, ex.ToString(), string.Empty, "提示信息异常", string.Empty);
                                                    simpleLog.Wirte(logEntity);

                                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.UCGridControl", "toolTipController1_GetActiveObjectInfo", SERVICE.RalleMex.LogWriteService.EnumLogType.ExceptionMessage, SERVICE.RalleMex.LogWriteService.EnumLogLevel.m5, ex.ToString(), string.Empty, "提示信息异常", string.Empty);

                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DataSet aloneView = new CGetService().GetALONE_FLDS_VIEW();
                                DataView dvaloneView = aloneView.Tables[0].DefaultView;
                                dvaloneView.RowFilter = String.Format("FLDNAME = '{0}' and TBID = {1} and LANGTYPEID={2}", hitInfo.Column.FieldName.Replace("'", "''"),Convert.ToInt32(this.Tag),CDataQueryCommon.m_LangTypeID);
                                try
                                {
                                    if (dvaloneView.Count > 0)
                                    {
                                        content = string.Format("{0} {1}\r\n{2}: {3}\r\n{4}: {5}" + "\r\n{6}: {7}", Properties.Resources.FieldTitle, hitInfo.Column.Caption,
                                                       Properties.Resources.PhysicsField, hitInfo.Column.FieldName, Properties.Resources.FieldUnit, CCommonMethod.GetUnitDisplayText(dvaloneView[0]["UNITID"].ToString()), Properties.Resources.PARTICULARDESCRIPTION, dvaloneView[0]["DESCRIPTION"]);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    BLL.BLogWriteBLL.LogManage simpleLog = new BLL.BLogWriteBLL.LogManage();

                                    simpleLog.m_logger.AttachTraceListen(new BLL.BLogWriteBLL.TextTraceListen());
                                    COMM.EntityClass.Log.LogEntity logEntity = simpleLog.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.UCGridControl", "toolTipController1_GetActiveObjectInfo", COMM.EntityClass.Log.EnumLogType.ExceptionMessage, COMM.EntityClass.Log.EnumLogLevel.m7, ex.ToString(), string.Empty, "提示信息异常", string.Empty);
                                    simpleLog.Wirte(logEntity);

                                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.UCGridControl", "toolTipController1_GetActiveObjectInfo", SERVICE.RalleMex.LogWriteService.EnumLogType.ExceptionMessage, SERVICE.RalleMex.LogWriteService.EnumLogLevel.m5, ex.ToString(), string.Empty, "提示信息异常", string.Empty);

                                    return;
                                }
                            }
                        }
                        else
                        {
                            content = string.Empty;
                            if (hitInfo.Column.Tag != null && hitInfo.Column.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                            {  //普通查询
                                GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon columnTagCommon = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon();
                                columnTagCommon = (GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)hitInfo.Column.Tag;
                                CCustomBrowseItem customItem = columnTagCommon.CustomItem;
                                if (customItem != null)
                                {
                                    if (customItem.ItemViewRow != null)
                                    {
                                        DataSet aloneView = new CGetService().GetALONE_FLDS_VIEW();
                                        DataView dvaloneView = aloneView.Tables[0].DefaultView;
                                        dvaloneView.RowFilter = String.Format("FLDID = {0} and LANGTYPEID={1}", customItem.ItemViewRow["FLDID"], CDataQueryCommon.m_LangTypeID);
                                        if (dvaloneView.Count > 0)
                                        {
                                            content = string.Format("{0}{1}\r\n{2}: {3}\r\n{4}: {5}", Properties.Resources.FieldTitle, dvaloneView[0]["TITLE"],
                                                           Properties.Resources.PhysicsField, hitInfo.Column.FieldName, Properties.Resources.PARTICULARDESCRIPTION, dvaloneView[0]["DESCRIPTION"]);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                int clientType = (int)UserDataConfig.Instance.GetClientType();
                                if (clientType == (int)ClientType.AccountClientStandard || clientType == (int)ClientType.AccountClientCommon)
                                {
                                    if (hitInfo.Column.Tag != null)
                                    {//会计准则
                                        if (hitInfo.Column.Tag is DataRow)
                                        {
                                            DataRow columnInfo = (DataRow)hitInfo.Column.Tag;
                                            DataSet aloneView =new CGetService().GetALONE_FLDS_VIEW();
                                            DataView dvaloneView = aloneView.Tables[0].DefaultView;
                                            dvaloneView.RowFilter = String.Format("FLDID = {0} and LANGTYPEID={1}", columnInfo["gc_fldid"].ToString(),CDataQueryCommon.m_LangTypeID);
                                            if (dvaloneView.Count > 0)
                                            {
                                                string[] str = columnInfo["gc_fldname"].ToString().Split('_');
                                                string name = str[0];
                                                for (int i = 1; i < str.Length - 1; i++)
                                                {
                                                    name = name + "_" + str[i];
                                                }
                                                content = string.Format("{0}{1}\r\n{2}: {3}\r\n{4}: {5}", Properties.Resources.FieldTitle, dvaloneView[0]["TITLE"],
                                                               Properties.Resources.PhysicsField, name, Properties.Resources.PARTICULARDESCRIPTION, dvaloneView[0]["DESCRIPTION"]);
                                            }                                            
                                        }
                                    }
                                }
                            }
                        }
                    }
                    info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, content);
                    return;
                }
            }
            finally
            {
                e.Info = info;
            }
        }
        #endregion
        #endregion
    }
}
