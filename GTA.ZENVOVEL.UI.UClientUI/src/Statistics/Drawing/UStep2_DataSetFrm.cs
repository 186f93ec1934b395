/*
 * Lets the user choose an X field, Y value fields, category fields, one statistic type and a
 * series mode, then turns the statistics table held by the shared CDrawingDataPara into chart
 * series. Control events write each choice straight into that shared object. The enable methods
 * keep the three field panels consistent by disabling and unchecking a field already used on
 * another axis. ResulotionSeries reshapes the data through TransToObjectTb (copy, then group or
 * sort), builds Series2D lists for the chosen mode and records the Y range. The caller must assign
 * CDrawingDataPara before the form loads, then reads DialogResult to go back, forward or finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.ULib.UDraw;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    public class UStep2_DataSetFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage TabPageDataSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnLast;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.SimpleButton sbtnOK;
        private DevExpress.XtraTab.XtraTabPage TabPageSeries;
        private DevExpress.XtraEditors.LabelControl lblXAxiesIndex;
        private DevExpress.XtraEditors.ComboBoxEdit cbeXAxiesIndex;
        private DevExpress.XtraEditors.LabelControl lblCateIndex;
        private DevExpress.XtraEditors.LabelControl lblYAxisIndex;
        private DevExpress.XtraEditors.RadioGroup rdgSeriesPro;
        private DevExpress.XtraEditors.LabelControl lblSeriesPro;
        private DevExpress.XtraEditors.LabelControl lblStatType;
        private DevExpress.XtraEditors.SimpleButton sbtnPreView;
        /// <summary>
        /// Holds the seven statistic-type check boxes created by the designer;
        /// checkEdit_CheckedChanged treats them as a single-choice group and stores the chosen
        /// box's Tag string in StatIndexs.
        /// </summary>
        private System.Windows.Forms.Panel pnlStatIndex;
        /// <summary>
        /// Filled at run time by CateIndexInital with one check box per CateList row; each box's
        /// Tag is that row and its Name is the row's COLNAME.
        /// </summary>
        private System.Windows.Forms.Panel pnlCateIndex;
        /// <summary>
        /// Filled at run time by YAxisInital from YAxisList in the same way; the enable methods
        /// find boxes here by Tag and compare COLNAME values.
        /// </summary>
        private System.Windows.Forms.Panel pnlYAxiesIndex;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds one text entry per Series2D in SeriesList, added in the same order, so a selected
        /// index doubles as a position in SeriesList.
        /// </summary>
        private System.Windows.Forms.ListBox listSeries;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit chkSum;
        private DevExpress.XtraEditors.CheckEdit chkmin;
        private DevExpress.XtraEditors.CheckEdit chkMax;
        private DevExpress.XtraEditors.CheckEdit chklast;
        private DevExpress.XtraEditors.CheckEdit chkave;
        private DevExpress.XtraEditors.CheckEdit chkfrist;
        /// <summary>
        /// Shows the points of the series picked in listSeries, through the XAxis and YAxis columns
        /// built by SetXYDataTableStruct.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSeriesPoint;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewResultPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ColX;
        private DevExpress.XtraGrid.Columns.GridColumn ColY;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraEditors.CheckEdit chkno;
        /// <summary>
        /// Shared state of the whole step: every handler reads and writes this object, and InitData
        /// dereferences it on Load, so it must be assigned through the property before the form
        /// loads.
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara;
        private bool m_IsLastShow;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; base.Dispose runs in both
            // the disposing and finalizer paths.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Besides layout, this wires every event the class handles, including Load to
        /// UStep1_DataSetFrm_Load. It gives each statistic box a Tag string (min, no, max, last,
        /// ave, first, sum) that later lands in StatIndexs and becomes the aggregate name in
        /// GroupByStat. It also binds ColX and ColY to fields named XAxis and YAxis and makes the
        /// point grid read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UStep2_DataSetFrm));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageDataSource = new DevExpress.XtraTab.XtraTabPage();
            this.pnlStatIndex = new System.Windows.Forms.Panel();
            this.chkmin = new DevExpress.XtraEditors.CheckEdit();
            this.chkno = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax = new DevExpress.XtraEditors.CheckEdit();
            this.chklast = new DevExpress.XtraEditors.CheckEdit();
            this.chkave = new DevExpress.XtraEditors.CheckEdit();
            this.chkfrist = new DevExpress.XtraEditors.CheckEdit();
            this.chkSum = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCateIndex = new System.Windows.Forms.Panel();
            this.pnlYAxiesIndex = new System.Windows.Forms.Panel();
            this.rdgSeriesPro = new DevExpress.XtraEditors.RadioGroup();
            this.lblSeriesPro = new DevExpress.XtraEditors.LabelControl();
            this.lblStatType = new DevExpress.XtraEditors.LabelControl();
            this.lblCateIndex = new DevExpress.XtraEditors.LabelControl();
            this.lblYAxisIndex = new DevExpress.XtraEditors.LabelControl();
            this.cbeXAxiesIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblXAxiesIndex = new DevExpress.XtraEditors.LabelControl();
            this.TabPageSeries = new DevExpress.XtraTab.XtraTabPage();
            this.gridSeriesPoint = new DevExpress.XtraGrid.GridControl();
            this.ViewResultPoint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ColY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listSeries = new System.Windows.Forms.ListBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbtnPreView = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnLast = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.TabPageDataSource.SuspendLayout();
            this.pnlStatIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfrist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSeriesPro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeXAxiesIndex.Properties)).BeginInit();
            this.TabPageSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeriesPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewResultPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AccessibleDescription = null;
            this.xtraTabControl.AccessibleName = null;
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.BackgroundImage = null;
            this.xtraTabControl.Font = null;
            this.xtraTabControl.Images = null;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.TabPageDataSource;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageDataSource,
            this.TabPageSeries});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // TabPageDataSource
            // 
            this.TabPageDataSource.AccessibleDescription = null;
            this.TabPageDataSource.AccessibleName = null;
            resources.ApplyResources(this.TabPageDataSource, "TabPageDataSource");
            this.TabPageDataSource.BackgroundImage = null;
            this.TabPageDataSource.Controls.Add(this.pnlStatIndex);
            this.TabPageDataSource.Controls.Add(this.pnlCateIndex);
            this.TabPageDataSource.Controls.Add(this.pnlYAxiesIndex);
            this.TabPageDataSource.Controls.Add(this.rdgSeriesPro);
            this.TabPageDataSource.Controls.Add(this.lblSeriesPro);
            this.TabPageDataSource.Controls.Add(this.lblStatType);
            this.TabPageDataSource.Controls.Add(this.lblCateIndex);
            this.TabPageDataSource.Controls.Add(this.lblYAxisIndex);
            this.TabPageDataSource.Controls.Add(this.cbeXAxiesIndex);
            this.TabPageDataSource.Controls.Add(this.lblXAxiesIndex);
            this.TabPageDataSource.Font = null;
            this.TabPageDataSource.Name = "TabPageDataSource";
            // 
            // pnlStatIndex
            // 
            this.pnlStatIndex.AccessibleDescription = null;
            this.pnlStatIndex.AccessibleName = null;
            resources.ApplyResources(this.pnlStatIndex, "pnlStatIndex");
            this.pnlStatIndex.BackgroundImage = null;
            this.pnlStatIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatIndex.Controls.Add(this.chkmin);
            this.pnlStatIndex.Controls.Add(this.chkno);
            this.pnlStatIndex.Controls.Add(this.chkMax);
            this.pnlStatIndex.Controls.Add(this.chklast);
            this.pnlStatIndex.Controls.Add(this.chkave);
            this.pnlStatIndex.Controls.Add(this.chkfrist);
            this.pnlStatIndex.Controls.Add(this.chkSum);
            this.pnlStatIndex.Font = null;
            this.pnlStatIndex.Name = "pnlStatIndex";
            // 
            // chkmin
            // 
            resources.ApplyResources(this.chkmin, "chkmin");
            this.chkmin.BackgroundImage = null;
            this.chkmin.Name = "chkmin";
            this.chkmin.Properties.AccessibleDescription = null;
            this.chkmin.Properties.AccessibleName = null;
            this.chkmin.Properties.AutoHeight = ((bool)(resources.GetObject("chkmin.Properties.AutoHeight")));
            this.chkmin.Properties.Caption = resources.GetString("chkmin.Properties.Caption");
            this.chkmin.Tag = "min";
            this.chkmin.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chkno
            // 
            resources.ApplyResources(this.chkno, "chkno");
            this.chkno.BackgroundImage = null;
            this.chkno.Name = "chkno";
            this.chkno.Properties.AccessibleDescription = null;
            this.chkno.Properties.AccessibleName = null;
            this.chkno.Properties.AutoHeight = ((bool)(resources.GetObject("chkno.Properties.AutoHeight")));
            this.chkno.Properties.Caption = resources.GetString("chkno.Properties.Caption");
            this.chkno.Tag = "no";
            this.chkno.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chkMax
            // 
            resources.ApplyResources(this.chkMax, "chkMax");
            this.chkMax.BackgroundImage = null;
            this.chkMax.Name = "chkMax";
            this.chkMax.Properties.AccessibleDescription = null;
            this.chkMax.Properties.AccessibleName = null;
            this.chkMax.Properties.AutoHeight = ((bool)(resources.GetObject("chkMax.Properties.AutoHeight")));
            this.chkMax.Properties.Caption = resources.GetString("chkMax.Properties.Caption");
            this.chkMax.Tag = "max";
            this.chkMax.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chklast
            // 
            resources.ApplyResources(this.chklast, "chklast");
            this.chklast.BackgroundImage = null;
            this.chklast.Name = "chklast";
            this.chklast.Properties.AccessibleDescription = null;
            this.chklast.Properties.AccessibleName = null;
            this.chklast.Properties.AutoHeight = ((bool)(resources.GetObject("chklast.Properties.AutoHeight")));
            this.chklast.Properties.Caption = resources.GetString("chklast.Properties.Caption");
            this.chklast.Tag = "last";
            this.chklast.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chkave
            // 
            resources.ApplyResources(this.chkave, "chkave");
            this.chkave.BackgroundImage = null;
            this.chkave.Name = "chkave";
            this.chkave.Properties.AccessibleDescription = null;
            this.chkave.Properties.AccessibleName = null;
            this.chkave.Properties.AutoHeight = ((bool)(resources.GetObject("chkave.Properties.AutoHeight")));
            this.chkave.Properties.Caption = resources.GetString("chkave.Properties.Caption");
            this.chkave.Tag = "ave";
            this.chkave.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chkfrist
            // 
            resources.ApplyResources(this.chkfrist, "chkfrist");
            this.chkfrist.BackgroundImage = null;
            this.chkfrist.Name = "chkfrist";
            this.chkfrist.Properties.AccessibleDescription = null;
            this.chkfrist.Properties.AccessibleName = null;
            this.chkfrist.Properties.AutoHeight = ((bool)(resources.GetObject("chkfrist.Properties.AutoHeight")));
            this.chkfrist.Properties.Caption = resources.GetString("chkfrist.Properties.Caption");
            this.chkfrist.Tag = "first";
            this.chkfrist.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // chkSum
            // 
            resources.ApplyResources(this.chkSum, "chkSum");
            this.chkSum.BackgroundImage = null;
            this.chkSum.Name = "chkSum";
            this.chkSum.Properties.AccessibleDescription = null;
            this.chkSum.Properties.AccessibleName = null;
            this.chkSum.Properties.AutoHeight = ((bool)(resources.GetObject("chkSum.Properties.AutoHeight")));
            this.chkSum.Properties.Caption = resources.GetString("chkSum.Properties.Caption");
            this.chkSum.Tag = "sum";
            this.chkSum.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // pnlCateIndex
            // 
            this.pnlCateIndex.AccessibleDescription = null;
            this.pnlCateIndex.AccessibleName = null;
            resources.ApplyResources(this.pnlCateIndex, "pnlCateIndex");
            this.pnlCateIndex.BackgroundImage = null;
            this.pnlCateIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCateIndex.Font = null;
            this.pnlCateIndex.Name = "pnlCateIndex";
            // 
            // pnlYAxiesIndex
            // 
            this.pnlYAxiesIndex.AccessibleDescription = null;
            this.pnlYAxiesIndex.AccessibleName = null;
            resources.ApplyResources(this.pnlYAxiesIndex, "pnlYAxiesIndex");
            this.pnlYAxiesIndex.BackgroundImage = null;
            this.pnlYAxiesIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlYAxiesIndex.Font = null;
            this.pnlYAxiesIndex.Name = "pnlYAxiesIndex";
            // 
            // rdgSeriesPro
            // 
            resources.ApplyResources(this.rdgSeriesPro, "rdgSeriesPro");
            this.rdgSeriesPro.BackgroundImage = null;
            this.rdgSeriesPro.Name = "rdgSeriesPro";
            this.rdgSeriesPro.Properties.AccessibleDescription = null;
            this.rdgSeriesPro.Properties.AccessibleName = null;
            this.rdgSeriesPro.SelectedIndexChanged += new System.EventHandler(this.rdgSeriesPro_SelectedIndexChanged);
            // 
            // lblSeriesPro
            // 
            this.lblSeriesPro.AccessibleDescription = null;
            this.lblSeriesPro.AccessibleName = null;
            resources.ApplyResources(this.lblSeriesPro, "lblSeriesPro");
            this.lblSeriesPro.Name = "lblSeriesPro";
            // 
            // lblStatType
            // 
            this.lblStatType.AccessibleDescription = null;
            this.lblStatType.AccessibleName = null;
            resources.ApplyResources(this.lblStatType, "lblStatType");
            this.lblStatType.Name = "lblStatType";
            // 
            // lblCateIndex
            // 
            this.lblCateIndex.AccessibleDescription = null;
            this.lblCateIndex.AccessibleName = null;
            resources.ApplyResources(this.lblCateIndex, "lblCateIndex");
            this.lblCateIndex.Name = "lblCateIndex";
            // 
            // lblYAxisIndex
            // 
            this.lblYAxisIndex.AccessibleDescription = null;
            this.lblYAxisIndex.AccessibleName = null;
            resources.ApplyResources(this.lblYAxisIndex, "lblYAxisIndex");
            this.lblYAxisIndex.Name = "lblYAxisIndex";
            // 
            // cbeXAxiesIndex
            // 
            resources.ApplyResources(this.cbeXAxiesIndex, "cbeXAxiesIndex");
            this.cbeXAxiesIndex.BackgroundImage = null;
            this.cbeXAxiesIndex.EditValue = null;
            this.cbeXAxiesIndex.Name = "cbeXAxiesIndex";
            this.cbeXAxiesIndex.Properties.AccessibleDescription = null;
            this.cbeXAxiesIndex.Properties.AccessibleName = null;
            this.cbeXAxiesIndex.Properties.AutoHeight = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.AutoHeight")));
            this.cbeXAxiesIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeXAxiesIndex.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.AutoComplete")));
            this.cbeXAxiesIndex.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.BeepOnError")));
            this.cbeXAxiesIndex.Properties.Mask.EditMask = resources.GetString("cbeXAxiesIndex.Properties.Mask.EditMask");
            this.cbeXAxiesIndex.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.IgnoreMaskBlank")));
            this.cbeXAxiesIndex.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.MaskType")));
            this.cbeXAxiesIndex.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.PlaceHolder")));
            this.cbeXAxiesIndex.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.SaveLiteral")));
            this.cbeXAxiesIndex.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.ShowPlaceHolders")));
            this.cbeXAxiesIndex.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbeXAxiesIndex.Properties.Mask.UseMaskAsDisplayFormat")));
            this.cbeXAxiesIndex.SelectedIndexChanged += new System.EventHandler(this.cbeXAxiesIndex_SelectedIndexChanged);
            // 
            // lblXAxiesIndex
            // 
            this.lblXAxiesIndex.AccessibleDescription = null;
            this.lblXAxiesIndex.AccessibleName = null;
            resources.ApplyResources(this.lblXAxiesIndex, "lblXAxiesIndex");
            this.lblXAxiesIndex.Name = "lblXAxiesIndex";
            // 
            // TabPageSeries
            // 
            this.TabPageSeries.AccessibleDescription = null;
            this.TabPageSeries.AccessibleName = null;
            resources.ApplyResources(this.TabPageSeries, "TabPageSeries");
            this.TabPageSeries.BackgroundImage = null;
            this.TabPageSeries.Controls.Add(this.gridSeriesPoint);
            this.TabPageSeries.Controls.Add(this.label2);
            this.TabPageSeries.Controls.Add(this.label1);
            this.TabPageSeries.Controls.Add(this.listSeries);
            this.TabPageSeries.Font = null;
            this.TabPageSeries.Name = "TabPageSeries";
            // 
            // gridSeriesPoint
            // 
            this.gridSeriesPoint.AccessibleDescription = null;
            this.gridSeriesPoint.AccessibleName = null;
            resources.ApplyResources(this.gridSeriesPoint, "gridSeriesPoint");
            this.gridSeriesPoint.BackgroundImage = null;
            this.gridSeriesPoint.EmbeddedNavigator.AccessibleDescription = null;
            this.gridSeriesPoint.EmbeddedNavigator.AccessibleName = null;
            this.gridSeriesPoint.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridSeriesPoint.EmbeddedNavigator.Anchor")));
            this.gridSeriesPoint.EmbeddedNavigator.BackgroundImage = null;
            this.gridSeriesPoint.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridSeriesPoint.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridSeriesPoint.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridSeriesPoint.EmbeddedNavigator.ImeMode")));
            this.gridSeriesPoint.EmbeddedNavigator.Name = "";
            this.gridSeriesPoint.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridSeriesPoint.EmbeddedNavigator.TextLocation")));
            this.gridSeriesPoint.EmbeddedNavigator.ToolTip = resources.GetString("gridSeriesPoint.EmbeddedNavigator.ToolTip");
            this.gridSeriesPoint.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridSeriesPoint.EmbeddedNavigator.ToolTipIconType")));
            this.gridSeriesPoint.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridSeriesPoint.EmbeddedNavigator.ToolTipTitle");
            this.gridSeriesPoint.Font = null;
            this.gridSeriesPoint.MainView = this.ViewResultPoint;
            this.gridSeriesPoint.Name = "gridSeriesPoint";
            this.gridSeriesPoint.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridSeriesPoint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewResultPoint});
            // 
            // ViewResultPoint
            // 
            resources.ApplyResources(this.ViewResultPoint, "ViewResultPoint");
            this.ViewResultPoint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColX,
            this.ColY});
            this.ViewResultPoint.GridControl = this.gridSeriesPoint;
            this.ViewResultPoint.Name = "ViewResultPoint";
            this.ViewResultPoint.OptionsBehavior.Editable = false;
            this.ViewResultPoint.OptionsCustomization.AllowRowSizing = true;
            this.ViewResultPoint.OptionsDetail.AutoZoomDetail = true;
            this.ViewResultPoint.OptionsView.RowAutoHeight = true;
            this.ViewResultPoint.OptionsView.ShowGroupPanel = false;
            // 
            // ColX
            // 
            resources.ApplyResources(this.ColX, "ColX");
            this.ColX.ColumnEdit = this.repositoryItemMemoEdit;
            this.ColX.FieldName = "XAxis";
            this.ColX.Name = "ColX";
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.AccessibleDescription = null;
            this.repositoryItemMemoEdit.AccessibleName = null;
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // ColY
            // 
            resources.ApplyResources(this.ColY, "ColY");
            this.ColY.FieldName = "YAxis";
            this.ColY.Name = "ColY";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // listSeries
            // 
            this.listSeries.AccessibleDescription = null;
            this.listSeries.AccessibleName = null;
            resources.ApplyResources(this.listSeries, "listSeries");
            this.listSeries.BackgroundImage = null;
            this.listSeries.Font = null;
            this.listSeries.FormattingEnabled = true;
            this.listSeries.Name = "listSeries";
            this.listSeries.SelectedIndexChanged += new System.EventHandler(this.listSeries_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.AccessibleDescription = null;
            this.panelControl1.AccessibleName = null;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BackgroundImage = null;
            this.panelControl1.Controls.Add(this.sbtnPreView);
            this.panelControl1.Controls.Add(this.sbtnOK);
            this.panelControl1.Controls.Add(this.sbtnNext);
            this.panelControl1.Controls.Add(this.sbtnLast);
            this.panelControl1.Controls.Add(this.sbtnCancel);
            this.panelControl1.Controls.Add(this.xtraTabControl);
            this.panelControl1.Name = "panelControl1";
            // 
            // sbtnPreView
            // 
            this.sbtnPreView.AccessibleDescription = null;
            this.sbtnPreView.AccessibleName = null;
            resources.ApplyResources(this.sbtnPreView, "sbtnPreView");
            this.sbtnPreView.BackgroundImage = null;
            this.sbtnPreView.Name = "sbtnPreView";
            this.sbtnPreView.Click += new System.EventHandler(this.sbtnPreView_Click);
            // 
            // sbtnOK
            // 
            this.sbtnOK.AccessibleDescription = null;
            this.sbtnOK.AccessibleName = null;
            resources.ApplyResources(this.sbtnOK, "sbtnOK");
            this.sbtnOK.BackgroundImage = null;
            this.sbtnOK.Name = "sbtnOK";
            this.sbtnOK.Click += new System.EventHandler(this.sbtnOK_Click);
            // 
            // sbtnNext
            // 
            this.sbtnNext.AccessibleDescription = null;
            this.sbtnNext.AccessibleName = null;
            resources.ApplyResources(this.sbtnNext, "sbtnNext");
            this.sbtnNext.BackgroundImage = null;
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // sbtnLast
            // 
            this.sbtnLast.AccessibleDescription = null;
            this.sbtnLast.AccessibleName = null;
            resources.ApplyResources(this.sbtnLast, "sbtnLast");
            this.sbtnLast.BackgroundImage = null;
            this.sbtnLast.Name = "sbtnLast";
            this.sbtnLast.Click += new System.EventHandler(this.sbtnLast_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.AccessibleDescription = null;
            this.sbtnCancel.AccessibleName = null;
            resources.ApplyResources(this.sbtnCancel, "sbtnCancel");
            this.sbtnCancel.BackgroundImage = null;
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // UStep2_DataSetFrm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panelControl1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UStep2_DataSetFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.UStep2_DataSetFrm_Activated);
            this.Load += new System.EventHandler(this.UStep1_DataSetFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.TabPageDataSource.ResumeLayout(false);
            this.TabPageDataSource.PerformLayout();
            this.pnlStatIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfrist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSeriesPro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeXAxiesIndex.Properties)).EndInit();
            this.TabPageSeries.ResumeLayout(false);
            this.TabPageSeries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeriesPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewResultPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DataView m_FilterView = new DataView();
        public UStep2_DataSetFrm()
        {
            InitializeComponent();
        }

        #region 公共属性

        /// <summary>
        /// 显示图表的数据源
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            get { return m_CDrawingDataPara; }
            set { m_CDrawingDataPara = value; }
        }

        /// <summary>
        /// 是否为最后一步
        /// </summary>
        public bool IsLastShow
        {
            get { return m_IsLastShow; }
            set { m_IsLastShow = value; }
        }
        /// <summary>
        /// 过滤视图
        /// </summary>
        public DataView FilterView
        {
            get { return m_FilterView; }
            set { m_FilterView = value; }
        }

        #endregion


        #region 窗体事件
        /// <summary>
        /// 窗体加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UStep1_DataSetFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // An exception while the panels are built is logged, not shown, so the form still
                // opens, possibly with some panels only partly filled.
                InitData();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "UStep1_DataSetFrm_Load", ex.ToString(), "窗体加载函数响应事件失败", "窗体加载函数响应事件失败");
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// checkbox控件check状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //1.如果checkbox的父容器是纵坐标指标列表
                if (((CheckEdit)sender).Parent.Name == this.pnlYAxiesIndex.Name)
                {
                    //如果选中checkbox
                    if (((CheckEdit)sender).Checked)
                    {
                        // The Tag of a runtime Y box is the TSM_STATFLDSINFORow it was built from,
                        // so YAxisIndexs holds row objects. The Contains test stops a repeated
                        // Checked event, such as the one fired when YAxisInital restores stored
                        // choices, from adding the same row twice.
                        if (!m_CDrawingDataPara.YAxisIndexs.Contains(((CheckEdit)sender).Tag))
                        {
                            m_CDrawingDataPara.YAxisIndexs.Add(((CheckEdit)sender).Tag);
                        }
                    }
                    //如果选中了取消
                    else if (m_CDrawingDataPara.YAxisIndexs.Contains(((CheckEdit)sender).Tag))
                    {
                        // Unchecks also come from the enable methods, which clear Checked on the
                        // boxes they disable, so this branch is how a field that becomes
                        // unavailable leaves YAxisIndexs.
                        m_CDrawingDataPara.YAxisIndexs.Remove(((CheckEdit)sender).Tag);
                    }
                }
                //2.如果checkbox的父容器是分类轴指标列表
                if (((CheckEdit)sender).Parent.Name == this.pnlCateIndex.Name)
                {
                    // Runs before the list update so that the Y box of the same field is disabled
                    // on check, or reassessed against the type and X rules on uncheck, in the same
                    // event.
                    SetCateIndexEnable((CheckEdit)sender);
                    //如果选中checkbox
                    if (((CheckEdit)sender).Checked)
                    {
                        if (!m_CDrawingDataPara.CateIndexs.Contains(((CheckEdit)sender).Tag))
                        {
                            m_CDrawingDataPara.CateIndexs.Add(((CheckEdit)sender).Tag);
                        }
                    }
                    //如果选中了取消
                    else if (m_CDrawingDataPara.CateIndexs.Contains(((CheckEdit)sender).Tag))
                    {
                        m_CDrawingDataPara.CateIndexs.Remove(((CheckEdit)sender).Tag);
                    }
                }             
                //3.如果checkbox的父容器是统计类型列表
                if (((CheckEdit)sender).Parent.Name == pnlStatIndex.Name)
                {
                    // The list is cleared on every stat-box change, including an uncheck.
                    // Unchecking the only checked box therefore leaves StatIndexs empty, and
                    // SetButtonEnable then turns the navigation buttons off.
                    m_CDrawingDataPara.StatIndexs.Clear();
                    //如果选中checkbox
                    if (((CheckEdit)sender).Checked)
                    {
                        //将其他checkbox全部改为不选择状态
                        foreach (CheckEdit ch in pnlStatIndex.Controls)
                        {
                            // Unchecking each other box re-enters this handler, and each nested
                            // call clears StatIndexs again; this is why the sender's tag is added
                            // only after the loop has finished.
                            if (ch.Name != ((CheckEdit)sender).Name)
                            {
                                ch.Checked = false;
                            }
                        }
                        if (!m_CDrawingDataPara.StatIndexs.Contains(((CheckEdit)sender).Tag.ToString()))
                        {
                            // Stored as a string, unlike the row objects in the axis lists;
                            // GroupByStat uses it as the aggregate name, so tag sum on field AMT
                            // becomes sum(AMT) AMT.
                            m_CDrawingDataPara.StatIndexs.Add(((CheckEdit)sender).Tag.ToString());
                        }
                    }

                }
                // Runs after whichever branch applied, so the buttons follow the lists that were
                // just changed.
                SetButtonEnable();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "checkEdit_CheckedChanged", ex.ToString(), "checkbox控件check状态改变事件失败", "checkbox控件check状态改变事件失败");
            }
        }

        /// <summary>
        /// 序列产生在单选按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdgSeriesPro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 while no item is selected, and nothing is written then.
                if (this.rdgSeriesPro.SelectedIndex >= 0)
                {
                    // Stores the item's Value (0, 1 or 2 as added by BindRadioSource), not its
                    // position.
                    m_CDrawingDataPara.SeriesProIn = Convert.ToInt32(rdgSeriesPro.Properties.Items[rdgSeriesPro.SelectedIndex].Value);
                    // Each of the three rule passes can uncheck boxes, and every uncheck fires
                    // checkEdit_CheckedChanged, so the shared lists are already trimmed when the
                    // next pass runs.
                    SetYAxisIndexEnable();
                    SetXAxisIndexEnable();
                    SetCateIndexEnable(null);
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "rdgSeriesPro_SelectedIndexChanged", ex.ToString(), "序列产生在单选按钮响应事件失败", "序列产生在单选按钮响应事件失败");
            }
        }
        /// <summary>
        /// XAixs轴指标选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeXAxiesIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Guards the empty-list and no-selection cases; SelectedIndex is -1 when no item
                // is selected.
                if (this.cbeXAxiesIndex.Properties.Items.Count > 0 && this.cbeXAxiesIndex.SelectedIndex >= 0)
                {
                    m_CDrawingDataPara.XAxisIndex.Clear();
                    // XAxisInital added the combo items in XAxisList order, so the combo index
                    // maps straight into that list; XAxisIndex holds exactly one entry after this
                    // step.
                    m_CDrawingDataPara.XAxisIndex.Add(m_CDrawingDataPara.XAxisList[this.cbeXAxiesIndex.SelectedIndex]);
                    // Disables and unchecks the Y and category boxes of the new X field, and
                    // re-enables those blocked by the previous X field.
                    SetXAxisIndexEnable();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "cbeXAxiesIndex_SelectedIndexChanged", ex.ToString(), "XAixs轴指标选择响应事件失败", "XAixs轴指标选择响应事件失败");
            }
        }

        /// <summary>
        /// 预览按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnPreView_Click(object sender, EventArgs e)
        {
            try
            {
                // The table built here serves only the preview and stays in DrawingTable
                // afterwards; SeriesList and the Y range are not rebuilt.
                m_CDrawingDataPara.DrawingTable = new DataTable();
                m_CDrawingDataPara.DrawingTable = this.TransToObjectTb().Copy();
                CStatResultFrm statFrm = new CStatResultFrm();
                if (m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
                {
                    statFrm.SourDt = m_CDrawingDataPara.DrawingTable;
                    // Shown modally, so this step waits until the preview window closes.
                    statFrm.ShowDialog();
                }
                else
                {
                    // Reached when the rebuilt table has no rows, for example when the statistics
                    // table itself is empty.
                    MessageBox.Show(this, "没有需要预览的数据","系统信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "sbtnPreView_Click", ex.ToString(), "预览按钮响应事件失败", "预览按钮响应事件失败");
            }
        }

        /// <summary>
        /// 取消按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it. Cancel skips
            // ResulotionSeries, so the shared object keeps whatever the handlers have already
            // written into it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 上一步按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Series are rebuilt before leaving so the neighbouring step sees a SeriesList
                // that matches the current choices; if this throws, DialogResult is not set and
                // the form stays open.
                ResulotionSeries();
                // No asks the caller to go back; Next returns Yes and Finish returns OK, and the
                // caller tells the three exits apart only by this value.
                this.DialogResult = DialogResult.No;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "sbtnLast_Click", ex.ToString(), "上一步按钮响应事件失败", "上一步按钮响应事件失败");
            }
        }

        /// <summary>
        /// 下一步按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Same rebuild as the other exits, so moving forward always carries series built
                // from the current choices.
                ResulotionSeries();
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "sbtnNext_Click", ex.ToString(), "下一步按钮响应事件失败", "下一步按钮响应事件失败");
            }
        }

        /// <summary>
        /// 完成按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Finishing also rebuilds the series first, so the caller receives SeriesList,
                // DrawingTable and the Y range in step with the choices.
                ResulotionSeries();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "sbtnOK_Click", ex.ToString(), "完成按钮响应事件失败", "完成按钮响应事件失败");
            }
        }

        /// <summary>
        /// Tab页切换响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                //如果切换到数据系列页面
                if (e.Page.Name == "TabPageSeries")
                {
                    // Only the series tab triggers a rebuild; switching back to the data-source
                    // tab keeps the last SeriesList.
                    ResulotionSeries();
                    // ShowSeriesList changes the list only when SeriesList has entries.
                    ShowSeriesList();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "xtraTabControl_SelectedPageChanged", ex.ToString(), "Tab页切换响应事件失败", "Tab页切换响应事件失败");
            }
        }

        /// <summary>
        /// 数据系列列表选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //选择不是空
                if (sender != null)
                {
                    // Builds the point table for listSeries.SelectedIndex; an index of -1 yields
                    // an empty table with both columns, which still binds to the grid.
                    DataTable dt = ShowPointSeries();
                    //不是空
                    if (dt != null)
                    {
                        gridSeriesPoint.DataSource = dt;
                        // Fits column widths to the new contents; RowAutoHeight and the memo
                        // editor on ColX let the multi-line X labels of the column modes show all
                        // their lines.
                        ViewResultPoint.BestFitColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte(this.GetType().ToString(), "listSeries_SelectedIndexChanged", ex.ToString(), "数据系列列表选择事件失败", "数据系列列表选择事件失败");
            }
        }

        /// <summary>
        /// 窗体激活事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UStep2_DataSetFrm_Activated(object sender, EventArgs e)
        {
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 饼图类型的样式初始化
        /// </summary>
        public void SetByPie()
        {
            //初始化饼图样式
            SetYAxisIndexEnable();
            // InitData calls this for every chart type; the pie rules inside each pass apply only
            // when ChartType is Pie. Each pass can uncheck boxes and so shrink the shared lists,
            // and SetButtonEnable runs last so the buttons reflect what remains.
            SetXAxisIndexEnable();
            SetCateIndexEnable(null);
            SetButtonEnable();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 界面刷新事件，绑定各种指标
        /// </summary>
        private void InitData()
        {
            // Order matters: selecting the X item fires cbeXAxiesIndex_SelectedIndexChanged, which
            // writes XAxisIndex before the Y and category panels are rebuilt; SetByPie applies the
            // enable rules again once all panels exist.
            this.XAxisInital();
            this.YAxisInital();
            this.CateIndexInital();
            // The stat boxes come from the designer, so this step depends only on StatIndexs, not
            // on the panels just built.
            this.statTypeChoose();
            // The radio items are added only once, before the stored mode is shown, so the
            // matching item is selected and SeriesProInInitial reads it back.
            BindRadioSource();
            rdgSeriesPro.EditValue = m_CDrawingDataPara.SeriesProIn;
            this.SeriesProInInitial();
            // Applies every enable rule now that all panels and the radio value are in place.
            SetByPie();
            // Pie charts reuse the same two labels with captions taken from the resources.
            if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
            {
                lblYAxisIndex.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.YNumsLableTitle;
                lblXAxiesIndex.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MainLableTitle;
            }
            else
            {
                lblYAxisIndex.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.YAxisLableTitle;
                lblXAxiesIndex.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.XAxisLableTitle;
            }
           
        }
      
        /// <summary>
        /// X轴初始化
        /// </summary>
        private void XAxisInital()
        {
            // With no XAxisList entries the combo keeps its previous items and selection, and
            // XAxisIndex is left as it was.
            if (CDrawingDataPara != null && CDrawingDataPara.XAxisList != null && CDrawingDataPara.XAxisList.Count > 0)
            {
                this.cbeXAxiesIndex.Properties.Items.Clear();
                foreach (TSM_STATFLDSINFORow rows in CDrawingDataPara.XAxisList)
                {
                    // Line breaks in titles become spaces so each item shows on one line; the same
                    // replacement is applied when matching the stored choice below.
                    this.cbeXAxiesIndex.Properties.Items.Add(rows.TITLE.ToString().Replace("\r\n", " "));
                }
                // With exactly one stored X field the matching item is reselected; with none or
                // several, the first item is selected, which overwrites XAxisIndex through the
                // change handler.
                if (CDrawingDataPara.XAxisIndex != null && CDrawingDataPara.XAxisIndex.Count == 1)
                {
                    if (this.cbeXAxiesIndex.Properties.Items.Count > 0)
                    {
                        for (int i = 0; i < this.cbeXAxiesIndex.Properties.Items.Count; i++)
                        {
                            // Matching is by displayed title, not COLNAME, so fields with equal
                            // titles resolve to the first one; if none matches, nothing is
                            // selected and XAxisIndex keeps its stored entry.
                            if (this.cbeXAxiesIndex.Properties.Items[i].ToString() == ((TSM_STATFLDSINFORow)CDrawingDataPara.XAxisIndex[0]).TITLE.Replace("\r\n", " "))
                            {
                                // Setting SelectedIndex fires the change handler, which rewrites
                                // XAxisIndex from XAxisList at this index.
                                this.cbeXAxiesIndex.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (this.cbeXAxiesIndex.Properties.Items.Count > 0)
                    {
                        this.cbeXAxiesIndex.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Y轴初始化
        /// </summary>
        private void YAxisInital()
        {
            // If YAxisList is null or empty the panel is not cleared, so any boxes already there
            // stay; the restore loop below runs either way.
            if (m_CDrawingDataPara.YAxisList != null && m_CDrawingDataPara.YAxisList.Count > 0)
            {
                pnlYAxiesIndex.Controls.Clear();
                // This instance is only a starting value; GetChkBoxIndex replaces it with a new
                // box on every call.
                CheckEdit chk = new CheckEdit();
                int counts = 0;
                // Each pass places up to four boxes in one row: the loop step plus three ++i steps
                // advance i by four. With 6 fields, row 0 gets fields 0 to 3 in columns 0 to 3,
                // and row 1 gets fields 4 and 5 in columns 0 and 1.
                for (int i = 0; i < m_CDrawingDataPara.YAxisList.Count; i++)
                {

                    // True on every entry to the body; the bound checks on the later ++i steps are
                    // what stop a short last row.
                    if (i < m_CDrawingDataPara.YAxisList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 0, (TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]);
                        // Non-decimal fields start disabled for bar and line charts, since only
                        // decimal Y columns produce points in the row and column builders; pie
                        // charts keep them enabled, because the pie counting builders use exactly
                        // the non-decimal fields.
                        if (((TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                        {
                            if (m_CDrawingDataPara != null)
                            {
                                if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                                {
                                    chk.Enabled = false;
                                }
                            }
                        }
                        pnlYAxiesIndex.Controls.Add(chk);
                    }
                    // Second column of the same row; the same type rule is repeated for each of
                    // the four positions.
                    if (++i < m_CDrawingDataPara.YAxisList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 1, (TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]);
                        if (((TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                        {
                            if (m_CDrawingDataPara != null)
                            {
                                if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                                {
                                    chk.Enabled = false;
                                }
                            }
                        }
                        pnlYAxiesIndex.Controls.Add(chk);
                    }
                    if (++i < m_CDrawingDataPara.YAxisList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 2, (TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]);
                        if (((TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                        {
                            if (m_CDrawingDataPara != null)
                            {
                                if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                                {
                                    chk.Enabled = false;
                                }
                            }
                        }
                        pnlYAxiesIndex.Controls.Add(chk);
                    }
                    if (++i < m_CDrawingDataPara.YAxisList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 3, (TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]);
                        if (((TSM_STATFLDSINFORow)m_CDrawingDataPara.YAxisList[i]).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                        {
                            if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                            {
                                chk.Enabled = false;
                            }
                        }
                        pnlYAxiesIndex.Controls.Add(chk);
                    }
                    counts++;
                }
            }
            // Restores stored choices by matching box Name to COLNAME. Checking fires
            // checkEdit_CheckedChanged, whose Contains test keeps the row from being added again
            // when the box's Tag equals the stored row.
            foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
            {
                foreach (CheckEdit c in pnlYAxiesIndex.Controls)
                {
                    if (c.Name == rows.COLNAME)
                    {
                        c.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 分类轴初始化
        /// </summary>
        private void CateIndexInital()
        {
            // Same four-per-row layout as YAxisInital but without the type rule, so any field can
            // be offered as a category.
            if (m_CDrawingDataPara.CateList != null && m_CDrawingDataPara.CateList.Count > 0)
            {
                pnlCateIndex.Controls.Clear();
                CheckEdit chk = new CheckEdit();
                int counts = 0;
                for (int i = 0; i < m_CDrawingDataPara.CateList.Count; i++)
                {

                    if (i < m_CDrawingDataPara.CateList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 0, (TSM_STATFLDSINFORow)m_CDrawingDataPara.CateList[i]);
                        pnlCateIndex.Controls.Add(chk);
                    }
                    if (++i < m_CDrawingDataPara.CateList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 1, (TSM_STATFLDSINFORow)m_CDrawingDataPara.CateList[i]);
                        pnlCateIndex.Controls.Add(chk);
                    }
                    if (++i < m_CDrawingDataPara.CateList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 2, (TSM_STATFLDSINFORow)m_CDrawingDataPara.CateList[i]);
                        pnlCateIndex.Controls.Add(chk);
                    }
                    if (++i < m_CDrawingDataPara.CateList.Count)
                    {
                        chk = GetChkBoxIndex(chk, counts, 3, (TSM_STATFLDSINFORow)m_CDrawingDataPara.CateList[i]);
                        pnlCateIndex.Controls.Add(chk);
                    }
                    counts++;
                }
            }
            // Restores stored categories; each check fires the handler, which runs
            // SetCateIndexEnable on that box and so disables the Y box of the same field.
            foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.CateIndexs)
            {
                foreach (CheckEdit c in pnlCateIndex.Controls)
                {
                    if (c.Name == rows.COLNAME)
                    {
                        c.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 统计类型选择
        /// </summary>
        private void statTypeChoose()
        {
            // A stored choice exists: check the first stat box whose Tag matches a stored string.
            if (m_CDrawingDataPara.StatIndexs != null && m_CDrawingDataPara.StatIndexs.Count > 0)
            {
                foreach (string str in m_CDrawingDataPara.StatIndexs)
                {
                    foreach (CheckEdit chk in pnlStatIndex.Controls)
                    {
                        if (str == chk.Tag.ToString())
                        {
                            chk.Checked = true;
                            // Returns right after checking because the handler just fired has
                            // cleared and refilled StatIndexs, the list this foreach is still
                            // walking.
                            return;
                        }
                    }
                }
            }
            //如果以上都不成立就进入默认选择,整体结果
            else
            {
                if (m_CDrawingDataPara != null)
                {
                    // A null list is replaced so that the handler and SetButtonEnable have a list
                    // to work with.
                    if (m_CDrawingDataPara.StatIndexs == null)
                    {
                        m_CDrawingDataPara.StatIndexs = new ArrayList();
                    }
                    m_CDrawingDataPara.StatIndexs.Clear();
                    foreach (CheckEdit chk in pnlStatIndex.Controls)
                    {
                        // The default is the box whose Tag equals the name of StatTypes.last;
                        // checking it fires the handler, which stores that tag and unchecks the
                        // other stat boxes.
                        if (chk.Tag.ToString() == StatTypes.last.ToString())
                        {
                            chk.Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 序列产生在单选按钮初始化
        /// </summary>
        private void SeriesProInInitial()
        {
            // Reads back the selected item's value and stores the matching SeriesProEnum value; a
            // value equal to none of the three members leaves SeriesProIn as it was.
            if (rdgSeriesPro.Properties.Items.Count > 0 && rdgSeriesPro.SelectedIndex >= 0)
            {
                if (Convert.ToInt32(rdgSeriesPro.Properties.Items[rdgSeriesPro.SelectedIndex].Value) == Convert.ToInt32(SeriesProEnum.ROW))
                {
                    m_CDrawingDataPara.SeriesProIn = Convert.ToInt32(SeriesProEnum.ROW);
                }
                else if (Convert.ToInt32(rdgSeriesPro.Properties.Items[rdgSeriesPro.SelectedIndex].Value) == Convert.ToInt32(SeriesProEnum.COL))
                {
                    m_CDrawingDataPara.SeriesProIn = Convert.ToInt32(SeriesProEnum.COL);
                }
                else if (Convert.ToInt32(rdgSeriesPro.Properties.Items[rdgSeriesPro.SelectedIndex].Value) == Convert.ToInt32(SeriesProEnum.COL_CATE))
                {
                    m_CDrawingDataPara.SeriesProIn = Convert.ToInt32(SeriesProEnum.COL_CATE);
                }
            }
        }


        /// <summary>
        /// 获得CheckBox实例
        /// </summary>
        /// <param name="_chk"></param>
        /// <param name="_count">行号</param>
        /// <param name="WidthNums">列号</param>
        /// <param name="_rows">指标行</param>
        /// <returns></returns>
        private CheckEdit GetChkBoxIndex(CheckEdit _chk, int _count, int WidthNums, TSM_STATFLDSINFORow _rows)
        {
            // The incoming box is replaced, not modified, so each field gets a control of its own.
            _chk = new CheckEdit();
            _chk.Width = 90;
            // Name carries COLNAME so restore loops can find a box by field, while Tag carries the
            // whole row for the enable rules and the shared lists.
            _chk.Name = _rows.COLNAME;
            _chk.Text = _rows.TITLE.Replace("\r\n", " ");
            _chk.Tag = _rows;
            // Row and column come from the caller: with the 90-pixel width, column 2 sits at Left
            // 10 + 90 * 2 = 190, and row 1 sits one box height below row 0.
            _chk.Top = 10 + _chk.Height * _count;
            _chk.Left = 10 + _chk.Width * WidthNums;
            _chk.ToolTip = _rows.TITLE.ToString();
            // Every runtime box shares the handler, which tells the three panels apart by the
            // parent's Name.
            _chk.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            return _chk;
        }

        /// <summary>
        /// 根据选择转换成相应目标表
        /// </summary>
        /// <returns></returns>
        private DataTable TransToObjectTb()
        {
            DataTable objectTb = new DataTable();

            // Builds the table the series builders read: only the chosen columns, copied row by
            // row from StatDataTable, then aggregated per statistic or sorted by the grouping key.
            if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.ROW))
            {
                // produceDt supplies the columns and Clone keeps only that schema; the three modes
                // build the same schema of X, category and decimal Y columns.
                objectTb = produceDt(true, true, true).Clone();
            }
            else if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.COL))
            {
                objectTb = produceDt(true, true, true).Clone();
            }
            else if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.COL_CATE))
            {
                objectTb = produceDt(true, true, true).Clone();
            }

            // If SeriesProIn matches none of the three modes, objectTb has no columns and still
            // receives one empty row per source row.
            DataRow row = objectTb.NewRow();
            foreach (DataRow rows in m_CDrawingDataPara.CGetStatData.StatDataTable.Rows)
            {
                row = objectTb.NewRow();
                foreach (DataColumn cols in m_CDrawingDataPara.CGetStatData.StatDataTable.Columns)
                {
                    foreach (DataColumn tmpCols in objectTb.Columns)
                    {
                        // Column names are matched case-insensitively, so a source column FOO
                        // fills a schema column foo; source columns without a match are dropped.
                        if (tmpCols.ColumnName.ToString().ToUpper() == cols.ColumnName.ToString().ToUpper())
                        {
                            row[tmpCols] = rows[cols];
                        }
                    }
                }
                objectTb.Rows.Add(row);
            }
            if (m_CDrawingDataPara != null && objectTb != null && objectTb.Rows.Count > 0)
            {
                // Any stat tag other than no aggregates the rows; the no tag, or an empty list,
                // keeps every row and only sorts it.
                if (m_CDrawingDataPara.StatIndexs != null && m_CDrawingDataPara.StatIndexs.Count > 0 && m_CDrawingDataPara.StatIndexs[0].ToString() != StatTypes.no.ToString())
                {
                    objectTb = GroupByStat(objectTb);
                }
                else
                {
                    //按分组字段排序
                    string sortStr = GetGroupByStr();
                    // Rows are sorted by the key from GetGroupByStr; Select runs on a copy so the
                    // sorted rows stay readable after the original table's rows are cleared below.
                    DataRow[] drs = objectTb.Copy().Select("", sortStr);
                    objectTb.Rows.Clear();
                    DataRow tempRow = objectTb.NewRow();
                    foreach (DataRow tempR in drs)
                    {
                        tempRow = objectTb.NewRow();
                        // Values are copied through ItemArray into new rows, because a DataRow can
                        // belong to only one table.
                        tempRow.ItemArray = tempR.ItemArray;
                        objectTb.Rows.Add(tempRow);
                    }
                }
            }

            return objectTb;
        }

        /// <summary>
        /// 根据统计类型分组
        /// </summary>
        /// <param name="_dt"></param>
        /// <returns></returns>
        private DataTable GroupByStat(DataTable _dt)
        {
            // Returns the input unchanged when it is null or empty, when the shared object is
            // missing, or when either key string ends up empty.
            if (_dt != null && _dt.Rows.Count > 0 && m_CDrawingDataPara != null)
            {
                string groupBystr = "";
                string resultBystr = "";
                string selectBystr = "";
                string tableTile = "StatTb";
                string str = "";
                // Only the last stored tag is used; the stat handler leaves at most one in the
                // list.
                foreach (string s in m_CDrawingDataPara.StatIndexs)
                {
                    str = s;
                }
                //分组的字段除Y轴外分组
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.XAxisIndex)
                {
                    // groupBystr collects the grouping columns followed by the aggregates, while
                    // resultBystr collects the key columns passed separately to the helper.
                    if (groupBystr == "")
                    {
                        groupBystr = rows.COLNAME;
                    }
                    else
                    {
                        groupBystr += "," + rows.COLNAME;
                    }
                    // In COL_CATE mode with at least one category, X columns go into groupBystr
                    // but not into resultBystr; in every other case they go into both.
                    if (m_CDrawingDataPara.SeriesProIn != Convert.ToInt32(SeriesProEnum.COL_CATE) ||
                        m_CDrawingDataPara.CateIndexs.Count <= 0)
                    {
                        if (resultBystr == "")
                        {
                            resultBystr = rows.COLNAME;
                        }
                        else
                        {
                            resultBystr += "," + rows.COLNAME;
                        }
                    }
                }
                //分组的字段除Y轴外分组
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.CateIndexs)
                {
                    if (groupBystr == "")
                    {
                        groupBystr = rows.COLNAME;
                    }
                    else
                    {
                        groupBystr += "," + rows.COLNAME;
                    }
                    if (resultBystr == "")
                    {
                        resultBystr = rows.COLNAME;
                    }
                    else
                    {
                        resultBystr += "," + rows.COLNAME;
                    }
                }
                //Y轴数值指标按统计类型汇总
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
                {
                    // Only decimal Y fields are aggregated, each written as stat(COL) COL.
                    // Example: X AREA, category KIND, decimal AMT and tag sum give groupBystr
                    // AREA,KIND,sum(AMT) AMT and resultBystr AREA,KIND.
                    if (rows.IsDATATYPENull() == false && rows.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                    {
                        if (groupBystr == "")
                        {
                            groupBystr = rows.COLNAME;
                        }
                        else
                        {
                            groupBystr += "," + str + "(" + rows.COLNAME + ") " + rows.COLNAME;
                        }
                    }
                }

                // selectBystr stays empty; the table returned by DataSetHelper.SelectGroupByInto
                // under the name StatTb replaces the input.
                if (resultBystr != "" && groupBystr != "")
                {
                    DataSetHelper dataHelper = new DataSetHelper();
                    _dt = dataHelper.SelectGroupByInto(tableTile, _dt, groupBystr, selectBystr, resultBystr);
                }
            }
            return _dt;
        }

        /// <summary>
        /// 产生序列DataTable
        /// </summary>
        /// <param name="_X">是否包含X轴指标列</param>
        /// <param name="_Y">是否包含Y轴指标列</param>
        /// <param name="_Cate">是否包含Cate轴指标列</param>
        /// <returns></returns>
        private DataTable produceDt(bool _X, bool _Y, bool _Cate)
        {
            // Columns come from CGetStatData.GetSelectIndexDt per field, in the order X, category,
            // decimal Y. Non-decimal Y fields get no column, which is why the pie counting
            // builders read StatDataTable directly.
            DataTable dt = new DataTable();
            if (_X)
            {
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.XAxisIndex)
                {
                    dt.Columns.Add(CGetStatData.GetSelectIndexDt(rows));
                }
            }
            if (_Cate)
            {
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.CateIndexs)
                {
                    dt.Columns.Add(CGetStatData.GetSelectIndexDt(rows));
                }
            }
            if (_Y)
            {
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
                {
                    if (rows.IsDATATYPENull() == false && rows.DATATYPE == FIELDDATATYPENAMEENUM.DECIMALENUM)
                    {
                        dt.Columns.Add(CGetStatData.GetSelectIndexDt(rows));
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 对数据序列进行分析
        /// </summary>
        private void ResulotionSeries()
        {
            //以行作为系列
            if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.ROW))
            {
                // ROW mode: one series per row of the rebuilt table.
                ResulotionSeriesRow();
            }
            //以列作为系列
            else if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.COL))
            {
                // COL mode: one series per decimal Y field; for pie charts ResulotionSeriesCount
                // then appends count series for the non-decimal Y fields.
                ResulotionSeriesCol();
                ResulotionSeriesCount();
            }
            //以类别作为系列
            else if (m_CDrawingDataPara.SeriesProIn == Convert.ToInt32(SeriesProEnum.COL_CATE))
            {
                // COL_CATE mode: a series per run of rows sharing the grouping key, plus count
                // series per run for pie charts.
                ResulotionSeriesColCate();
                ResulotionSeriesColCateCount();
            }
            CDrawingDataPara tmpDrawingDataPara = new CDrawingDataPara();
            // The Y range is taken over every series just built, count series included.
            tmpDrawingDataPara = GetYMaxValue(m_CDrawingDataPara.SeriesList);
            m_CDrawingDataPara.RealYMaxValue = tmpDrawingDataPara.RealYMaxValue;
            m_CDrawingDataPara.RealYMinValue = tmpDrawingDataPara.RealYMinValue;
        }

        /// <summary>
        /// 计算Y轴最大数量
        /// </summary>
        /// <param name="_Series2D"></param>
        /// <returns></returns>
        private CDrawingDataPara GetYMaxValue(List<Series2D> _Series2D)
        {
            // Both bounds start at zero, so the range always includes zero: points 5, 12 and 3
            // give max 12 and min 0, while points -4 and 7 give max 7 and min -4. Only the two
            // range values of the returned object are set.
            CDrawingDataPara tmpDrawingDataPara = new CDrawingDataPara();
            double tmpvalue = 0;
            double tmpMinValue = 0;
            if (_Series2D != null && _Series2D.Count > 0)
            {
                foreach (Series2D series2DCount in _Series2D)
                {
                    foreach (Points2D point2D in series2DCount.Points2DList)
                    {
                        if (point2D._Y > tmpvalue)
                        {
                            tmpvalue = point2D._Y;
                        }
                        if (point2D._Y < tmpMinValue)
                        {
                            tmpMinValue = point2D._Y;
                        }
                    }
                }
            }
            tmpDrawingDataPara.RealYMaxValue = Convert.ToDecimal(tmpvalue);
            tmpDrawingDataPara.RealYMinValue = Convert.ToDecimal(tmpMinValue);
            return tmpDrawingDataPara;
        }

        /// <summary>
        /// 以行作为序列处理
        /// </summary>
        private void ResulotionSeriesRow()
        {
            // Clears SeriesList first, so series from an earlier pass are dropped, and rebuilds
            // DrawingTable from the current choices.
            m_CDrawingDataPara.SeriesList.Clear();
            m_CDrawingDataPara.DrawingTable = this.TransToObjectTb().Copy();
            //以行作为系列
            if (m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
            {
                Points2D tmpPoints2D = new Points2D();
                Series2D tmpSeries2D = new Series2D();
                foreach (DataRow rows in m_CDrawingDataPara.DrawingTable.Rows)
                {
                    tmpSeries2D = new Series2D();
                    //构建横坐标轴
                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
                    {
                        // X values are joined with no separator: X values North and 1 give the
                        // title North1.
                        tmpSeries2D.XAxisIndexTitle += rows[cols.COLNAME].ToString();
                    }
                    //构建分类轴
                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
                    {
                        tmpSeries2D.CateAxisIndexTitle += rows[cols.COLNAME].ToString();
                    }
                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.YAxisIndexs)
                    {
                        // One point per decimal Y column, labelled with the field's TITLE; null
                        // cells add no point, so series in one chart can hold different point
                        // counts.
                        if (cols.IsDATATYPENull() == false && cols.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                        {
                            tmpPoints2D = new Points2D();
                            if (rows[cols.COLNAME] != DBNull.Value && rows[cols.COLNAME] != null)
                            {
                                tmpPoints2D._Y = Convert.ToDouble(rows[cols.COLNAME]);
                                tmpPoints2D._X = cols.TITLE;
                                tmpSeries2D.Points2DList.Add(tmpPoints2D);
                            }
                        }
                    }
                    // A series is added even when it ends up with no points.
                    m_CDrawingDataPara.SeriesList.Add(tmpSeries2D);
                }
            }
        }

        /// <summary>
        /// 以列作为序列处理
        /// </summary>
        private void ResulotionSeriesCol()
        {
            // Clears SeriesList and rebuilds DrawingTable; each decimal Y field then becomes one
            // series titled with its TITLE and holding one point per row.
            m_CDrawingDataPara.SeriesList.Clear();
            m_CDrawingDataPara.DrawingTable = this.TransToObjectTb().Copy();
            //以列作为系列
            Points2D tmpPoints2D = new Points2D();
            if (m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
            {
                Series2D tmpSeries2D = new Series2D();
                foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
                {
                    if (rows.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                    {
                        tmpSeries2D = new Series2D();
                        tmpSeries2D.YAxisIndexTitle = rows.TITLE;
                        //横坐标序列
                        foreach (DataRow tmpRow in m_CDrawingDataPara.DrawingTable.Rows)
                        {
                            // Rows whose Y cell is null contribute no point to this series.
                            if (tmpRow[rows.COLNAME] != DBNull.Value && tmpRow[rows.COLNAME] != null)
                            {
                                string tmpValue = string.Empty;
                                //序列X轴坐标处理
                                foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
                                {
                                    // The point label joins the X values and then the category
                                    // values with a CRLF between parts, so X North with category A
                                    // gives North, a line break, then A.
                                    if (tmpValue == string.Empty)
                                    {
                                        tmpValue = tmpRow[cols.COLNAME].ToString();
                                    }
                                    else
                                    {
                                        tmpValue += "\r\n" + tmpRow[cols.COLNAME].ToString();
                                    }
                                }
                                //序列Cate坐标处理
                                foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
                                {
                                    if (tmpValue == string.Empty)
                                    {
                                        tmpValue = tmpRow[cols.COLNAME].ToString();
                                    }
                                    else
                                    {
                                        tmpValue += "\r\n" + tmpRow[cols.COLNAME].ToString();
                                    }
                                }
                                tmpPoints2D = new Points2D();
                                tmpPoints2D._X = tmpValue;
                                // The cell is converted to double here; the point grid later shows
                                // it through the decimal YAxis column.
                                tmpPoints2D._Y = Convert.ToDouble(tmpRow[rows.COLNAME]);
                                tmpSeries2D.Points2DList.Add(tmpPoints2D);
                            }
                        }
                        m_CDrawingDataPara.SeriesList.Add(tmpSeries2D);
                    }
                }
            }
        }

        /// <summary>
        /// 以类别作为序列处理
        /// </summary>
        private void ResulotionSeriesColCate()
        {
            // Walks DrawingTable rows in their sorted or grouped order and, once per decimal Y
            // field, starts a new series whenever the grouping key changes.
            m_CDrawingDataPara.SeriesList.Clear();
            m_CDrawingDataPara.DrawingTable = this.TransToObjectTb().Copy();
            //以列作为系列
            Points2D tmpPoints2D = new Points2D();
            if (m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
            {
                Series2D tmpSeries2D = new Series2D();
                foreach (TSM_STATFLDSINFORow Yrows in m_CDrawingDataPara.YAxisIndexs)
                {
                    if (Yrows.DATATYPE.ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                    {
                        // Reset for each Y field, so the first row with a value opens a fresh
                        // series.
                        DataRow lastRowCol = null;
                        //横坐标序列
                        foreach (DataRow tmpRowCol in m_CDrawingDataPara.DrawingTable.Rows)
                        {
                            if (tmpRowCol[Yrows.COLNAME] != DBNull.Value && tmpRowCol[Yrows.COLNAME] != null)
                            {
                                // First valued row: the series header is built from that row's
                                // category and X values, concatenated without a separator.
                                if (lastRowCol == null)
                                {
                                    tmpSeries2D = new Series2D();
                                    tmpSeries2D.YAxisIndexTitle = Yrows.TITLE;
                                    tmpSeries2D.CateAxisIndexTitle = string.Empty;
                                    tmpSeries2D.XAxisIndexTitle = string.Empty;
                                    //构建分类轴
                                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
                                    {
                                        tmpSeries2D.CateAxisIndexTitle += tmpRowCol[cols.COLNAME].ToString();
                                    }
                                    //序列X轴坐标处理
                                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
                                    {
                                        tmpSeries2D.XAxisIndexTitle += tmpRowCol[cols.COLNAME].ToString();
                                    }
                                }                                
                                //如果前一列和后一列的序列不等,则保存前一个序列,构建后续序列
                                if ((m_CDrawingDataPara.CateIndexs.Count == 0 && !CompareValueByCol(lastRowCol, tmpRowCol, m_CDrawingDataPara.CateIndexs, m_CDrawingDataPara.XAxisIndex)) || (m_CDrawingDataPara.CateIndexs.Count > 0 && !CompareValueByCol(lastRowCol, tmpRowCol, m_CDrawingDataPara.CateIndexs, null)) )
                                {
                                    //保存序列
                                    m_CDrawingDataPara.SeriesList.Add(tmpSeries2D);
                                    //构建后续序列
                                    tmpSeries2D = new Series2D();
                                    // The new series takes its header from the row that broke the
                                    // key. The key is the category values when any category is
                                    // chosen, otherwise the X values; categories A, A, B give one
                                    // series for both A rows and a second one for B.
                                    tmpSeries2D.YAxisIndexTitle = Yrows.TITLE;
                                    tmpSeries2D.CateAxisIndexTitle = string.Empty;
                                    //构建分类轴
                                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
                                    {
                                        tmpSeries2D.CateAxisIndexTitle += tmpRowCol[cols.COLNAME].ToString();
                                    }
                                    //序列X轴坐标处理
                                    foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
                                    {
                                        tmpSeries2D.XAxisIndexTitle += tmpRowCol[cols.COLNAME].ToString();
                                    }
                                }
                                // Point labels are built as in ResulotionSeriesCol: X values, then
                                // category values, joined by CRLF.
                                string tmpValue = string.Empty;
                                //序列X轴坐标处理
                                foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
                                {
                                    if (tmpValue == string.Empty)
                                    {
                                        tmpValue = tmpRowCol[cols.COLNAME].ToString();
                                    }
                                    else
                                    {
                                        tmpValue += "\r\n" + tmpRowCol[cols.COLNAME].ToString();
                                    }
                                }
                                //序列Cate坐标处理
                                foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
                                {
                                    if (tmpValue == string.Empty)
                                    {
                                        tmpValue = tmpRowCol[cols.COLNAME].ToString();
                                    }
                                    else
                                    {
                                        tmpValue += "\r\n" + tmpRowCol[cols.COLNAME].ToString();
                                    }
                                }
                                tmpPoints2D = new Points2D();
                                tmpPoints2D._X = tmpValue;
                                tmpPoints2D._Y = Convert.ToDouble(tmpRowCol[Yrows.COLNAME]);
                                tmpSeries2D.Points2DList.Add(tmpPoints2D);
                                // Only rows with a Y value advance lastRowCol, so a row with a
                                // null Y does not split a series.
                                lastRowCol = tmpRowCol;
                            }
                        }
                        // Adds the series still open after the last row.
                        m_CDrawingDataPara.SeriesList.Add(tmpSeries2D);
                    }
                }
            }
        }

        /// <summary>
        /// 以列作为序列处理,饼图统计方式
        /// </summary>
        private void ResulotionSeriesCount()
        {
            //计算饼状数量
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
            {
                // Pie only: for each non-decimal Y field, counts how often each distinct value
                // occurs in StatDataTable, not in the grouped DrawingTable, and appends one series
                // whose points pair each value with its count.
                ArrayList tmpList = new ArrayList();
                Series2D tmpSeries2D = new Series2D();
                // Other chart types return here, leaving the series from ResulotionSeriesCol as
                // they are.
                if (m_CDrawingDataPara.ChartType != Convert.ToInt32(ChartEnum.Pie))
                {
                    return;
                }
                else
                {
                    foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
                    {
                        if(rows.IsDATATYPENull()==false &&  rows.DATATYPE.ToUpper()!=FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                        {
                            tmpList = new ArrayList();
                            tmpSeries2D = new Series2D();
                            Points2D point2D = new Points2D();
                            int tmpCount = 1;
                            foreach (DataRow rows2 in m_CDrawingDataPara.CGetStatData.StatDataTable.Rows)
                            {
                                // Collects the field's value from every source row, nulls and
                                // DBNull included, in table order.
                                tmpList.Add(rows2[rows.COLNAME]);
                            }
                            if (tmpList != null && tmpList.Count > 0)
                            {
                                for (int i = 0; i < tmpList.Count; i++)
                                {
                                    // Counted duplicates are set to null and skipped, so each
                                    // distinct value yields one point: values A, B, A, C, A give
                                    // points A=3, B=1, C=1 in order of first appearance.
                                    if (tmpList[i] != null)
                                    {
                                        // DBNull cells are counted together, since DBNull.Value
                                        // equals itself, and labelled with DBNull's string form.
                                        if (tmpList[i] == DBNull.Value)
                                        {
                                            point2D._X = DBNull.Value.ToString();
                                        }
                                        else
                                        {
                                            point2D._X = tmpList[i].ToString();
                                        }
                                        for (int j = i + 1; j < tmpList.Count; j++)
                                        {
                                            if (tmpList[i].Equals(tmpList[j]))
                                            {
                                                tmpCount++;
                                                tmpList[j] = null;
                                            }
                                        }
                                        point2D._Y = tmpCount;
                                        tmpSeries2D.Points2DList.Add(point2D);
                                        point2D = new Points2D();
                                        // The count restarts at 1 because the current value is its
                                        // own first occurrence.
                                        tmpCount = 1;
                                    }
                                }
                            }
                            tmpSeries2D.YAxisIndexTitle = rows.TITLE;
                            m_CDrawingDataPara.SeriesList.Add(tmpSeries2D);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 以类别作为序列处理,饼图统计方式
        /// </summary>
        private void ResulotionSeriesColCateCount()
        {
            //计算饼状数量
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
            {
                // Pie only: sorts StatDataTable by the grouping key, then for each non-decimal Y
                // field splits the sorted rows into runs sharing that key and turns each run into
                // a count series through GetColCateSeries.
                ArrayList tmpList = new ArrayList();
                Series2D tmpSeries2D = new Series2D();
                if (m_CDrawingDataPara.ChartType != Convert.ToInt32(ChartEnum.Pie))
                {
                    return;
                }
                else
                {
                    string sortStr = GetGroupByStr();
                    // Sorting makes equal keys adjacent, so a run ends exactly where the key
                    // changes; TransToObjectTb uses the same key for its sort.
                    DataRow[] drs = m_CDrawingDataPara.CGetStatData.StatDataTable.Select("", sortStr);
            
                    foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisIndexs)
                    {
                        if (rows.IsDATATYPENull() == false && rows.DATATYPE.ToUpper() != FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                        {
                            Points2D point2D = new Points2D();
                            // tmpList and tmpSeries2D are shared across Y fields; GetColCateSeries
                            // resets them through ref after each run, so every run starts empty.
                            int tmpCount = 1;
                            for (int i = 0; i < drs.Length; i++)
                            {
                                //只有数量大于1时才进入比较判断
                                if (i + 1 < drs.Length)
                                {
                                    //如果前一列和后一列的序列不等,则保存前一个序列,构建后续序列
                                    if ((m_CDrawingDataPara.CateIndexs.Count == 0 && CompareValueByCol(drs[i], drs[i + 1], m_CDrawingDataPara.CateIndexs, m_CDrawingDataPara.XAxisIndex)) || (m_CDrawingDataPara.CateIndexs.Count > 0 && CompareValueByCol(drs[i], drs[i + 1], m_CDrawingDataPara.CateIndexs, null)))
                                    {
                                        //创建相应序列
                                        tmpList.Add(drs[i][rows.COLNAME]);
                                    }
                                    else
                                    {
                                        //创建相应序列
                                        tmpList.Add(drs[i][rows.COLNAME]);
                                        //保存序列
                                        if (tmpList.Count > 0)
                                        {
                                            // The run closes when the next row's key differs: the
                                            // current value is added first, then the run becomes a
                                            // series. Categories A, A, B with values x, y, x give
                                            // series A with x=1 and y=1, and series B with x=1.
                                            GetColCateSeries(ref tmpList, ref tmpSeries2D, drs[i], rows, ref point2D, ref tmpCount);
                                        }
                                    }
                                }
                                else if (i + 1 == drs.Length)
                                {
                                    //创建相应序列
                                    tmpList.Add(drs[i][rows.COLNAME]);
                                    //保存序列
                                    if (tmpList.Count > 0)
                                    {
                                        // The last row closes the final run.
                                        GetColCateSeries(ref tmpList, ref tmpSeries2D, drs[i], rows, ref point2D, ref tmpCount);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 保存相应序列
        /// </summary>
        /// <param name="_List">备处理的值序列</param>
        /// <param name="_Series2D">相关的序列</param>
        /// <param name="_tempRow">临时比较序列(分组依据列)</param>
        /// <param name="_Yrow">临时比较序列(Y轴序列的相应值)</param>
        /// <param name="_Points2D">临时的点</param>
        /// <param name="_Count">临时的数量</param>
        private void GetColCateSeries(ref ArrayList _List, ref Series2D _Series2D, DataRow _tempRow, TSM_STATFLDSINFORow _Yrow, ref Points2D _Points2D, ref int _Count)
        {
            // Counts distinct values in the run the same way as ResulotionSeriesCount, nulling
            // each counted duplicate so it yields no second point.
            if (_List != null && _List.Count > 0)
            {
                for (int i = 0; i < _List.Count; i++)
                {
                    if (_List[i] != null)
                    {
                        if (_List[i] == DBNull.Value)
                        {
                            _Points2D._X = DBNull.Value.ToString();
                        }
                        else
                        {
                            _Points2D._X = _List[i].ToString();
                        }
                        for (int j = i + 1; j < _List.Count; j++)
                        {
                            if (_List[i].Equals(_List[j]))
                            {
                                _Count++;
                                _List[j] = null;
                            }
                        }
                        _Points2D._Y = _Count;
                        _Series2D.Points2DList.Add(_Points2D);
                        _Points2D = new Points2D();
                        // Point and count are reset here and handed back through ref, so the
                        // caller's next run starts from a count of 1.
                        _Count = 1;
                    }
                }
            }
            //根据坐标分类加入名字大标题
            _Series2D.YAxisIndexTitle = _Yrow.TITLE;
            //构建X轴名称
            foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.XAxisIndex)
            {
                // Titles come from the run's last row; when categories are chosen the X values are
                // not part of the key and may differ inside a run.
                _Series2D.XAxisIndexTitle += _tempRow[cols.COLNAME].ToString();
            }
            //构建分类轴
            foreach (TSM_STATFLDSINFORow cols in m_CDrawingDataPara.CateIndexs)
            {
                _Series2D.CateAxisIndexTitle += _tempRow[cols.COLNAME].ToString();
            }
            m_CDrawingDataPara.SeriesList.Add(_Series2D);
            // Fresh instances are returned through ref so the caller's next run does not add to
            // the series just stored.
            _List = new ArrayList();
            _Series2D = new Series2D();
        }

        /// <summary>
        /// 获得GroupBystr
        /// </summary>
        /// <returns></returns>
        private string GetGroupByStr()
        {
            // Yields the same key as resultBystr in GroupByStat: X columns unless COL_CATE mode
            // has categories, then the category columns. X AREA with category KIND gives AREA,KIND
            // in ROW or COL mode and KIND in COL_CATE mode.
            string str = "";
            //分组的字段除Y轴外分组
            foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.XAxisIndex)
            {
                if (m_CDrawingDataPara.SeriesProIn != Convert.ToInt32(SeriesProEnum.COL_CATE) ||
                    m_CDrawingDataPara.CateIndexs.Count <= 0)
                {
                    if (str == "")
                    {
                        str = rows.COLNAME;
                    }
                    else
                    {
                        str += "," + rows.COLNAME;
                    }
                }
            }
            //分组的字段除Y轴外分组
            foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.CateIndexs)
            {
                if (str == "")
                {
                    str = rows.COLNAME;
                }
                else
                {
                    str += "," + rows.COLNAME;
                }
            }
            return str;
        }

        /// <summary>
        /// 按列进行比较
        /// </summary>
        /// <param name="_FristRow">前行数值</param>
        /// <param name="_LastRow">后续数值</param>
        /// <param name="_CateList">Cate坐标</param>
        /// <param name="_XAxisList">X轴坐标</param>
        /// <returns></returns>
        private bool CompareValueByCol(DataRow _FristRow, DataRow _LastRow, ArrayList _CateList, ArrayList _XAxisList)
        {
            // Returns true when both rows agree on every listed X and category column. A null
            // first row counts as equal, which lets a walk start at its first row without closing
            // a series; cells are compared with Equals, so two DBNull cells match.
            if (_FristRow == null)
            {
                return true;
            }
            if (_XAxisList != null)
            {
                foreach (TSM_STATFLDSINFORow Rows in _XAxisList)
                {
                    if (!_FristRow[Rows.COLNAME].Equals(_LastRow[Rows.COLNAME]))
                    {
                        return false;
                    }
                }
            }
            if(_CateList != null)
            {
                foreach (TSM_STATFLDSINFORow Rows in _CateList)
                {
                    if (!_FristRow[Rows.COLNAME].Equals(_LastRow[Rows.COLNAME]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 展示数据序列列表
        /// </summary>
        private void ShowSeriesList()
        {
            // Runs only when SeriesList has entries; otherwise the list keeps its current items.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.SeriesList != null &&
                m_CDrawingDataPara.SeriesList.Count > 0)
            {
                // BeginUpdate and EndUpdate hold off repainting while the items are rebuilt.
                listSeries.BeginUpdate();
                listSeries.Items.Clear();
                foreach (Series2D rows in m_CDrawingDataPara.SeriesList)
                {
                    string str = string.Empty;
                    // Entry text joins the X, Y and category titles with no separator and skips
                    // empty parts, so a COL series titled Amount shows just Amount.
                    if (rows.XAxisIndexTitle != null && rows.XAxisIndexTitle != string.Empty && rows.XAxisIndexTitle != "")
                    {
                        str += rows.XAxisIndexTitle;
                    }
                    if (rows.YAxisIndexTitle != null && rows.YAxisIndexTitle != string.Empty && rows.YAxisIndexTitle != "")
                    {
                        str += rows.YAxisIndexTitle;
                    }
                    if (rows.CateAxisIndexTitle != null && rows.CateAxisIndexTitle != string.Empty && rows.CateAxisIndexTitle != "")
                    {
                        str += rows.CateAxisIndexTitle;
                    }
                    listSeries.Items.Add(str);
                }
                listSeries.EndUpdate();
            }
        }

        /// <summary>
        /// 在点列表中显示相应数据
        /// </summary>
        private DataTable ShowPointSeries()
        {
            // Finds the series at listSeries.SelectedIndex by counting positions in SeriesList,
            // which relies on ShowSeriesList having added the items in that order; with no
            // selection no series matches and the empty table is returned.
            DataTable tmpDataTable = SetXYDataTableStruct().Clone();
            if (listSeries.Items.Count > 0)
            {
                int count = 0;
                foreach (Series2D rows in m_CDrawingDataPara.SeriesList)
                {
                    if (listSeries.SelectedIndex == count)
                    {
                        DataRow tmpRow = tmpDataTable.NewRow();
                        foreach (Points2D points in rows.Points2DList)
                        {
                            tmpRow = tmpDataTable.NewRow();
                            tmpRow["XAxis"] = points._X;
                            // The double is assigned to a decimal column and is converted to that
                            // column's type on assignment.
                            tmpRow["YAxis"] = points._Y;
                            tmpDataTable.Rows.Add(tmpRow);
                        }
                        return tmpDataTable;
                    }
                    count++;
                }
            }
            return tmpDataTable;
        }

        /// <summary>
        /// 创建XY轴的数据结构
        /// </summary>
        /// <returns></returns>
        private DataTable SetXYDataTableStruct()
        {
            // The names must stay XAxis and YAxis, because ColX and ColY bind to these field
            // names.
            DataTable tmpener = new DataTable();
            DataColumn dataCol = new DataColumn();
            dataCol.ColumnName = "XAxis";
            dataCol.DataType = System.Type.GetType("System.String");
            tmpener.Columns.Add(dataCol);
            dataCol = new DataColumn();
            dataCol.ColumnName = "YAxis";
            dataCol.DataType = System.Type.GetType("System.Decimal");
            tmpener.Columns.Add(dataCol);
            return tmpener;
        }

        /// <summary>
        /// 设置XAis可选标志
        /// </summary>
        private void SetXAxisIndexEnable()
        {
            // With an X field selected, every Y and category box is first re-enabled and then
            // restricted again, so boxes blocked by the previous X choice become usable.
            if (this.cbeXAxiesIndex.SelectedIndex >= 0)
            {
                TSM_STATFLDSINFORow rows = (TSM_STATFLDSINFORow)m_CDrawingDataPara.XAxisList[this.cbeXAxiesIndex.SelectedIndex];
                foreach (CheckEdit chk in pnlYAxiesIndex.Controls)
                {
                    TSM_STATFLDSINFORow tmpRows = (TSM_STATFLDSINFORow)chk.Tag;
                    //根据选择恢复各指标栏位可用性
                    chk.Enabled = true;
                    // Only non-decimal Y boxes are restricted: bar and line disable them, while
                    // pie disables and unchecks them in row mode and enables them otherwise.
                    if (tmpRows.DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                    {
                        if (m_CDrawingDataPara != null)
                        {
                            if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                            {
                                chk.Enabled = false;
                            }
                        }
                        //饼图
                        if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                        {
                            //是从Y轴上切换到X轴
                            if (rdgSeriesPro.SelectedIndex == Convert.ToInt32(SeriesProEnum.ROW))
                            {
                                // SelectedIndex is compared with the ROW value; BindRadioSource
                                // gives the item at position i the value i.
                                chk.Enabled = false;
                                if (chk.Checked)
                                {
                                    chk.Checked = false;
                                }
                            }
                            else
                            {
                                chk.Enabled = true;
                            }
                        }
                        // A non-decimal field that is the selected X is kept off the Y axis; the
                        // uncheck fires checkEdit_CheckedChanged, which removes it from
                        // YAxisIndexs.
                        if (rows.COLNAME == tmpRows.COLNAME)
                        {
                            chk.Enabled = false;
                            if (chk.Checked)
                            {
                                chk.Checked = false;
                            }
                        }
                        // Likewise a non-decimal field already checked as a category is disabled
                        // and unchecked on the Y axis.
                        foreach (CheckEdit pcdChk in pnlCateIndex.Controls)
                        {
                            TSM_STATFLDSINFORow tmpcdRows = (TSM_STATFLDSINFORow)pcdChk.Tag;
                            if (tmpcdRows.COLNAME == tmpRows.COLNAME)
                            {
                                if (pcdChk.Checked)
                                {
                                    chk.Enabled = false;
                                    if (chk.Checked)
                                    {
                                        chk.Checked = false;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                // The category box of the X field is disabled and unchecked; that uncheck runs the
                // handler, which updates CateIndexs and reassesses the matching Y box.
                foreach (CheckEdit chk in pnlCateIndex.Controls)
                {
                    TSM_STATFLDSINFORow tmpRows = (TSM_STATFLDSINFORow)chk.Tag;
                    //根据选择恢复各指标栏位可用性
                    chk.Enabled = true;
                    if (rows.COLNAME == tmpRows.COLNAME)
                    {
                        chk.Enabled = false;
                        if (chk.Checked)
                        {
                            chk.Checked = false;
                        }
                    }
                }
            }
            else
            {
                // With no X selected only the type rules apply to Y boxes, and every category box
                // is enabled.
                foreach (CheckEdit chk in pnlYAxiesIndex.Controls)
                {
                    TSM_STATFLDSINFORow tmpRows = (TSM_STATFLDSINFORow)chk.Tag;
                    //根据选择恢复各指标栏位可用性
                    chk.Enabled = true;
                    if (tmpRows.DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                    {
                        if (m_CDrawingDataPara != null)
                        {
                            if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                            {
                                chk.Enabled = false;
                            }
                        }
                        //饼图
                        if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                        {
                            //是从Y轴上切换到X轴
                            if (rdgSeriesPro.SelectedIndex == Convert.ToInt32(SeriesProEnum.ROW))
                            {
                                chk.Enabled = false;
                                if (chk.Checked)
                                {
                                    chk.Checked = false;
                                }
                            }
                            else
                            {
                                chk.Enabled = true;
                            }
                        }
                    }
                }
                foreach (CheckEdit chk in pnlCateIndex.Controls)
                {
                    //根据选择恢复各指标栏位可用性
                    chk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 设置分类轴是否可用
        /// </summary>
        private void SetCateIndexEnable(CheckEdit _object)
        {
            // With null, reapplies the rule for every checked category: a non-decimal Y box is
            // disabled and unchecked when its field is a checked category or the selected X field.
            if (_object == null)
            {
                foreach (CheckEdit chk in pnlCateIndex.Controls)
                {
                    if (chk.Checked)
                    {
                        foreach (CheckEdit chkC in pnlYAxiesIndex.Controls)
                        {
                            if (((TSM_STATFLDSINFORow)chkC.Tag).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                            {
                                if (((TSM_STATFLDSINFORow)chk.Tag).COLNAME == ((TSM_STATFLDSINFORow)chkC.Tag).COLNAME || (cbeXAxiesIndex.SelectedIndex >= 0 && ((TSM_STATFLDSINFORow)m_CDrawingDataPara.XAxisList[this.cbeXAxiesIndex.SelectedIndex]).COLNAME == ((TSM_STATFLDSINFORow)chkC.Tag).COLNAME))
                                {
                                    chkC.Enabled = false;
                                    if (chkC.Checked)
                                    {
                                        chkC.Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (CheckEdit chk in pnlYAxiesIndex.Controls)
                {
                    // With a box, only the Y box of the same field is touched; checking the
                    // category disables and unchecks it.
                    if (((TSM_STATFLDSINFORow)_object.Tag).COLNAME == ((TSM_STATFLDSINFORow)chk.Tag).COLNAME)
                    {
                        if (_object.Checked)
                        {
                            chk.Enabled = false;
                            if (chk.Checked)
                            {
                                chk.Checked = false;
                            }
                        }
                        else
                        {
                            // Unchecking the category reapplies the chart-type rules and the X
                            // rule to a non-decimal Y box of that field.
                            if (((TSM_STATFLDSINFORow)chk.Tag).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                            {
                                if (m_CDrawingDataPara != null)
                                {
                                    if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                                    {
                                        chk.Enabled = false;
                                    }
                                }
                                //饼图
                                if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                                {
                                    //是从Y轴上切换到X轴
                                    if (rdgSeriesPro.SelectedIndex == Convert.ToInt32(SeriesProEnum.ROW))
                                    {
                                        chk.Enabled = false;
                                        if (chk.Checked)
                                        {
                                            chk.Checked = false;
                                        }
                                    }
                                    else
                                    {
                                        chk.Enabled = true;
                                    }
                                }
                            }
                            if (cbeXAxiesIndex.SelectedIndex >= 0 && ((TSM_STATFLDSINFORow)m_CDrawingDataPara.XAxisList[this.cbeXAxiesIndex.SelectedIndex]).COLNAME == ((TSM_STATFLDSINFORow)chk.Tag).COLNAME)
                            {
                                chk.Enabled = false;
                                if (chk.Checked)
                                {
                                    chk.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置Y轴可选标志
        /// </summary>
        private void SetYAxisIndexEnable()
        {
            // Type rules only: non-decimal Y boxes are disabled and unchecked for bar and line and
            // for pie in row mode, and enabled in the other pie modes. Decimal boxes are left
            // untouched.
            foreach (CheckEdit chk in pnlYAxiesIndex.Controls)
            {
                if (((TSM_STATFLDSINFORow)chk.Tag).DATATYPE != FIELDDATATYPENAMEENUM.DECIMALENUM)
                {
                    if (m_CDrawingDataPara != null)
                    {
                        if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar) || m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                        {
                            chk.Enabled = false;
                            if (chk.Checked)
                            {
                                chk.Checked = false;
                            }
                        }
                    }
                    //饼图
                    if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                    {
                        //是从Y轴上切换到X轴
                        if (rdgSeriesPro.SelectedIndex == Convert.ToInt32(SeriesProEnum.ROW))
                        {
                            chk.Enabled = false;
                            if (chk.Checked)
                            {
                                chk.Checked = false;
                            }
                        }
                        else
                        {
                            chk.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 按钮可见状态
        /// </summary>
        private void SetButtonEnable()
        {
            // Previous, Next and Finish are enabled together only with at least one X field, at
            // least one Y field and exactly one stat type; Cancel and Preview are not changed.
            // Without a shared object the buttons keep their state.
            if (m_CDrawingDataPara != null)
            {
                if (m_CDrawingDataPara.XAxisIndex.Count > 0 && m_CDrawingDataPara.YAxisIndexs.Count > 0 && m_CDrawingDataPara.StatIndexs != null && m_CDrawingDataPara.StatIndexs.Count == 1)
                {
                    sbtnLast.Enabled = true;
                    sbtnNext.Enabled = true;
                    sbtnOK.Enabled = true;
                }
                else
                {
                    sbtnLast.Enabled = false;
                    sbtnNext.Enabled = false;
                    sbtnOK.Enabled = false;

                }
            }
        }

        /// <summary>
        /// 对于如果默认的情况下则对初始数据序列进行赋值
        /// </summary>
        /// <returns></returns>
        public CDrawingDataPara GetDefaultValue()
        {
            // Fills a default choice without needing the form shown: first X field, first decimal
            // Y field, COL mode and the no stat tag, then the series are built. Pie charts are
            // returned unchanged.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType != Convert.ToInt32(ChartEnum.Pie))
            {
                if (m_CDrawingDataPara.XAxisList.Count > 0)
                {
                    m_CDrawingDataPara.XAxisIndex.Clear();
                    m_CDrawingDataPara.XAxisIndex.Add(m_CDrawingDataPara.XAxisList[0]);
                }

                if (m_CDrawingDataPara.YAxisList.Count > 0)
                {
                    foreach (TSM_STATFLDSINFORow rows in m_CDrawingDataPara.YAxisList)
                    {
                        if (rows.DATATYPE == FIELDDATATYPENAMEENUM.DECIMALENUM)
                        {
                            m_CDrawingDataPara.YAxisIndexs.Clear();
                            m_CDrawingDataPara.YAxisIndexs.Add(rows);
                            break;
                        }
                    }
                }
                m_CDrawingDataPara.SeriesProIn = Convert.ToInt32(SeriesProEnum.COL);
                // The tag is read from the designer box chkno, so it matches what the stat handler
                // would store; StatIndexs must already exist here.
                m_CDrawingDataPara.StatIndexs.Add(this.chkno.Tag.ToString());
                // Builds SeriesList and the Y range just as leaving the form would; the builders
                // read only the shared object, not the controls.
                ResulotionSeries();
            }
            return m_CDrawingDataPara;
        }

        /// <summary>
        /// 绑定Radio格式
        /// </summary>
        private void BindRadioSource()
        {
            // Adds the three mode items only while the group is empty, so calling InitData again
            // does not duplicate them; the item at position i carries value i.
            if (rdgSeriesPro.Properties.Items.Count == 0)
            {
                rdgSeriesPro.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]{
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Row),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Column),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_ColumnClass)});
            }
        }
        #endregion

    }
}
