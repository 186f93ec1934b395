namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    partial class UStep3_DrawOptionSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UStep3_DrawOptionSet));
            this.sbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnLast = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PageTitle = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChartTitle = new System.Windows.Forms.Panel();
            this.txtYAxisTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblYAxisTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtXAxisTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblXAxisTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtChartTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblChartTitle = new DevExpress.XtraEditors.LabelControl();
            this.PageChartSet = new DevExpress.XtraTab.XtraTabPage();
            this.sedHeightSize = new DevExpress.XtraEditors.SpinEdit();
            this.sedWidthSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblHeightSize = new DevExpress.XtraEditors.LabelControl();
            this.lblWidthSize = new DevExpress.XtraEditors.LabelControl();
            this.chkCustomerSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkDefaultSize = new DevExpress.XtraEditors.CheckEdit();
            this.lblChartSize = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PageAxis = new DevExpress.XtraTab.XtraTabPage();
            this.chkYAxisDefaultRange = new DevExpress.XtraEditors.CheckEdit();
            this.sedMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.sedMaxValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinValue = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.chkYAxisCustomerRange = new DevExpress.XtraEditors.CheckEdit();
            this.pnlChartAxis = new System.Windows.Forms.Panel();
            this.chkYAxis = new DevExpress.XtraEditors.CheckEdit();
            this.chkXAxis = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMainAxis = new System.Windows.Forms.Label();
            this.PageGridLine = new DevExpress.XtraTab.XtraTabPage();
            this.pnlGridLine = new System.Windows.Forms.Panel();
            this.chkYAxisMinorGridLine = new DevExpress.XtraEditors.CheckEdit();
            this.chkMinorGridLine = new DevExpress.XtraEditors.CheckEdit();
            this.chkYAxisMainGridLine = new DevExpress.XtraEditors.CheckEdit();
            this.lblYAxisLine = new System.Windows.Forms.Label();
            this.chkMainGridLine = new DevExpress.XtraEditors.CheckEdit();
            this.lblYAxisGridLine = new System.Windows.Forms.Label();
            this.lblXAixsLine = new System.Windows.Forms.Label();
            this.lblXAxisGridLine = new System.Windows.Forms.Label();
            this.PageLegend = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChartLengend = new System.Windows.Forms.Panel();
            this.rdgLocation = new DevExpress.XtraEditors.RadioGroup();
            this.chkIsShowLengend = new DevExpress.XtraEditors.CheckEdit();
            this.lblLengendLine = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.PageDataSign = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChartDataSigned = new System.Windows.Forms.Panel();
            this.cbbSeprate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSeprate = new DevExpress.XtraEditors.LabelControl();
            this.grpDataSigned = new System.Windows.Forms.GroupBox();
            this.chkPercentSign = new DevExpress.XtraEditors.CheckEdit();
            this.chkCateSign = new DevExpress.XtraEditors.CheckEdit();
            this.chkSeriesSign = new DevExpress.XtraEditors.CheckEdit();
            this.chkValueSign = new DevExpress.XtraEditors.CheckEdit();
            this.PageSourceData = new DevExpress.XtraTab.XtraTabPage();
            this.gridSourceData = new DevExpress.XtraGrid.GridControl();
            this.ViewSourceData = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.PageTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYAxisTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXAxisTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChartTitle.Properties)).BeginInit();
            this.PageChartSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sedHeightSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedWidthSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultSize.Properties)).BeginInit();
            this.PageAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisDefaultRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisCustomerRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkXAxis.Properties)).BeginInit();
            this.PageGridLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisMinorGridLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinorGridLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisMainGridLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainGridLine.Properties)).BeginInit();
            this.PageLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowLengend.Properties)).BeginInit();
            this.PageDataSign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSeprate.Properties)).BeginInit();
            this.grpDataSigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCateSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeriesSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValueSign.Properties)).BeginInit();
            this.PageSourceData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSourceData)).BeginInit();
            this.SuspendLayout();
            // 
            // sbtnOk
            // 
            this.sbtnOk.AccessibleDescription = null;
            this.sbtnOk.AccessibleName = null;
            resources.ApplyResources(this.sbtnOk, "sbtnOk");
            this.sbtnOk.BackgroundImage = null;
            this.sbtnOk.Name = "sbtnOk";
            this.sbtnOk.Click += new System.EventHandler(this.sbtnOk_Click);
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
            // panelControl1
            // 
            this.panelControl1.AccessibleDescription = null;
            this.panelControl1.AccessibleName = null;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BackgroundImage = null;
            this.panelControl1.Controls.Add(this.sbtnOk);
            this.panelControl1.Controls.Add(this.sbtnNext);
            this.panelControl1.Controls.Add(this.sbtnLast);
            this.panelControl1.Controls.Add(this.sbtnCancel);
            this.panelControl1.Controls.Add(this.xtraTabControl);
            this.panelControl1.Name = "panelControl1";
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
            this.xtraTabControl.SelectedTabPage = this.PageTitle;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PageTitle,
            this.PageChartSet,
            this.PageAxis,
            this.PageGridLine,
            this.PageLegend,
            this.PageDataSign,
            this.PageSourceData});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PageTitle
            // 
            this.PageTitle.AccessibleDescription = null;
            this.PageTitle.AccessibleName = null;
            resources.ApplyResources(this.PageTitle, "PageTitle");
            this.PageTitle.BackgroundImage = null;
            this.PageTitle.Controls.Add(this.pnlChartTitle);
            this.PageTitle.Controls.Add(this.txtYAxisTitle);
            this.PageTitle.Controls.Add(this.lblYAxisTitle);
            this.PageTitle.Controls.Add(this.txtXAxisTitle);
            this.PageTitle.Controls.Add(this.lblXAxisTitle);
            this.PageTitle.Controls.Add(this.txtChartTitle);
            this.PageTitle.Controls.Add(this.lblChartTitle);
            this.PageTitle.Font = null;
            this.PageTitle.Name = "PageTitle";
            // 
            // pnlChartTitle
            // 
            this.pnlChartTitle.AccessibleDescription = null;
            this.pnlChartTitle.AccessibleName = null;
            resources.ApplyResources(this.pnlChartTitle, "pnlChartTitle");
            this.pnlChartTitle.BackgroundImage = null;
            this.pnlChartTitle.Font = null;
            this.pnlChartTitle.Name = "pnlChartTitle";
            // 
            // txtYAxisTitle
            // 
            resources.ApplyResources(this.txtYAxisTitle, "txtYAxisTitle");
            this.txtYAxisTitle.BackgroundImage = null;
            this.txtYAxisTitle.EditValue = null;
            this.txtYAxisTitle.Name = "txtYAxisTitle";
            this.txtYAxisTitle.Properties.AccessibleDescription = null;
            this.txtYAxisTitle.Properties.AccessibleName = null;
            this.txtYAxisTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtYAxisTitle.Properties.AutoHeight")));
            this.txtYAxisTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYAxisTitle.Properties.Mask.AutoComplete")));
            this.txtYAxisTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYAxisTitle.Properties.Mask.BeepOnError")));
            this.txtYAxisTitle.Properties.Mask.EditMask = resources.GetString("txtYAxisTitle.Properties.Mask.EditMask");
            this.txtYAxisTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYAxisTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtYAxisTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYAxisTitle.Properties.Mask.MaskType")));
            this.txtYAxisTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYAxisTitle.Properties.Mask.PlaceHolder")));
            this.txtYAxisTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYAxisTitle.Properties.Mask.SaveLiteral")));
            this.txtYAxisTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYAxisTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtYAxisTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYAxisTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYAxisTitle.EditValueChanged += new System.EventHandler(this.txtChartTitle_EditValueChanged);
            // 
            // lblYAxisTitle
            // 
            this.lblYAxisTitle.AccessibleDescription = null;
            this.lblYAxisTitle.AccessibleName = null;
            resources.ApplyResources(this.lblYAxisTitle, "lblYAxisTitle");
            this.lblYAxisTitle.Name = "lblYAxisTitle";
            // 
            // txtXAxisTitle
            // 
            resources.ApplyResources(this.txtXAxisTitle, "txtXAxisTitle");
            this.txtXAxisTitle.BackgroundImage = null;
            this.txtXAxisTitle.EditValue = null;
            this.txtXAxisTitle.Name = "txtXAxisTitle";
            this.txtXAxisTitle.Properties.AccessibleDescription = null;
            this.txtXAxisTitle.Properties.AccessibleName = null;
            this.txtXAxisTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtXAxisTitle.Properties.AutoHeight")));
            this.txtXAxisTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtXAxisTitle.Properties.Mask.AutoComplete")));
            this.txtXAxisTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtXAxisTitle.Properties.Mask.BeepOnError")));
            this.txtXAxisTitle.Properties.Mask.EditMask = resources.GetString("txtXAxisTitle.Properties.Mask.EditMask");
            this.txtXAxisTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtXAxisTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtXAxisTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtXAxisTitle.Properties.Mask.MaskType")));
            this.txtXAxisTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtXAxisTitle.Properties.Mask.PlaceHolder")));
            this.txtXAxisTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtXAxisTitle.Properties.Mask.SaveLiteral")));
            this.txtXAxisTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtXAxisTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtXAxisTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtXAxisTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtXAxisTitle.EditValueChanged += new System.EventHandler(this.txtChartTitle_EditValueChanged);
            // 
            // lblXAxisTitle
            // 
            this.lblXAxisTitle.AccessibleDescription = null;
            this.lblXAxisTitle.AccessibleName = null;
            resources.ApplyResources(this.lblXAxisTitle, "lblXAxisTitle");
            this.lblXAxisTitle.Name = "lblXAxisTitle";
            // 
            // txtChartTitle
            // 
            resources.ApplyResources(this.txtChartTitle, "txtChartTitle");
            this.txtChartTitle.BackgroundImage = null;
            this.txtChartTitle.EditValue = null;
            this.txtChartTitle.Name = "txtChartTitle";
            this.txtChartTitle.Properties.AccessibleDescription = null;
            this.txtChartTitle.Properties.AccessibleName = null;
            this.txtChartTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtChartTitle.Properties.AutoHeight")));
            this.txtChartTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtChartTitle.Properties.Mask.AutoComplete")));
            this.txtChartTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtChartTitle.Properties.Mask.BeepOnError")));
            this.txtChartTitle.Properties.Mask.EditMask = resources.GetString("txtChartTitle.Properties.Mask.EditMask");
            this.txtChartTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtChartTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtChartTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtChartTitle.Properties.Mask.MaskType")));
            this.txtChartTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtChartTitle.Properties.Mask.PlaceHolder")));
            this.txtChartTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtChartTitle.Properties.Mask.SaveLiteral")));
            this.txtChartTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtChartTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtChartTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtChartTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtChartTitle.EditValueChanged += new System.EventHandler(this.txtChartTitle_EditValueChanged);
            // 
            // lblChartTitle
            // 
            this.lblChartTitle.AccessibleDescription = null;
            this.lblChartTitle.AccessibleName = null;
            resources.ApplyResources(this.lblChartTitle, "lblChartTitle");
            this.lblChartTitle.Name = "lblChartTitle";
            // 
            // PageChartSet
            // 
            this.PageChartSet.AccessibleDescription = null;
            this.PageChartSet.AccessibleName = null;
            resources.ApplyResources(this.PageChartSet, "PageChartSet");
            this.PageChartSet.BackgroundImage = null;
            this.PageChartSet.Controls.Add(this.sedHeightSize);
            this.PageChartSet.Controls.Add(this.sedWidthSize);
            this.PageChartSet.Controls.Add(this.lblHeightSize);
            this.PageChartSet.Controls.Add(this.lblWidthSize);
            this.PageChartSet.Controls.Add(this.chkCustomerSize);
            this.PageChartSet.Controls.Add(this.chkDefaultSize);
            this.PageChartSet.Controls.Add(this.lblChartSize);
            this.PageChartSet.Controls.Add(this.panel1);
            this.PageChartSet.Font = null;
            this.PageChartSet.Name = "PageChartSet";
            // 
            // sedHeightSize
            // 
            resources.ApplyResources(this.sedHeightSize, "sedHeightSize");
            this.sedHeightSize.BackgroundImage = null;
            this.sedHeightSize.Name = "sedHeightSize";
            this.sedHeightSize.Properties.AccessibleDescription = null;
            this.sedHeightSize.Properties.AccessibleName = null;
            this.sedHeightSize.Properties.AutoHeight = ((bool)(resources.GetObject("sedHeightSize.Properties.AutoHeight")));
            this.sedHeightSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sedHeightSize.Properties.EditFormat.FormatString = "d";
            this.sedHeightSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedHeightSize.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sedHeightSize.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sedHeightSize.Properties.Mask.AutoComplete")));
            this.sedHeightSize.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sedHeightSize.Properties.Mask.BeepOnError")));
            this.sedHeightSize.Properties.Mask.EditMask = resources.GetString("sedHeightSize.Properties.Mask.EditMask");
            this.sedHeightSize.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sedHeightSize.Properties.Mask.IgnoreMaskBlank")));
            this.sedHeightSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sedHeightSize.Properties.Mask.MaskType")));
            this.sedHeightSize.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sedHeightSize.Properties.Mask.PlaceHolder")));
            this.sedHeightSize.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sedHeightSize.Properties.Mask.SaveLiteral")));
            this.sedHeightSize.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sedHeightSize.Properties.Mask.ShowPlaceHolders")));
            this.sedHeightSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sedHeightSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sedHeightSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sedHeightSize.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sedHeightSize.ValueChanged += new System.EventHandler(this.chkCustomerSize_CheckedChanged);
            // 
            // sedWidthSize
            // 
            resources.ApplyResources(this.sedWidthSize, "sedWidthSize");
            this.sedWidthSize.BackgroundImage = null;
            this.sedWidthSize.Name = "sedWidthSize";
            this.sedWidthSize.Properties.AccessibleDescription = null;
            this.sedWidthSize.Properties.AccessibleName = null;
            this.sedWidthSize.Properties.AutoHeight = ((bool)(resources.GetObject("sedWidthSize.Properties.AutoHeight")));
            this.sedWidthSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sedWidthSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedWidthSize.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sedWidthSize.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sedWidthSize.Properties.Mask.AutoComplete")));
            this.sedWidthSize.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sedWidthSize.Properties.Mask.BeepOnError")));
            this.sedWidthSize.Properties.Mask.EditMask = resources.GetString("sedWidthSize.Properties.Mask.EditMask");
            this.sedWidthSize.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sedWidthSize.Properties.Mask.IgnoreMaskBlank")));
            this.sedWidthSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sedWidthSize.Properties.Mask.MaskType")));
            this.sedWidthSize.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sedWidthSize.Properties.Mask.PlaceHolder")));
            this.sedWidthSize.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sedWidthSize.Properties.Mask.SaveLiteral")));
            this.sedWidthSize.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sedWidthSize.Properties.Mask.ShowPlaceHolders")));
            this.sedWidthSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sedWidthSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sedWidthSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.sedWidthSize.Properties.MinValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.sedWidthSize.ValueChanged += new System.EventHandler(this.chkCustomerSize_CheckedChanged);
            // 
            // lblHeightSize
            // 
            this.lblHeightSize.AccessibleDescription = null;
            this.lblHeightSize.AccessibleName = null;
            resources.ApplyResources(this.lblHeightSize, "lblHeightSize");
            this.lblHeightSize.Name = "lblHeightSize";
            // 
            // lblWidthSize
            // 
            this.lblWidthSize.AccessibleDescription = null;
            this.lblWidthSize.AccessibleName = null;
            resources.ApplyResources(this.lblWidthSize, "lblWidthSize");
            this.lblWidthSize.Name = "lblWidthSize";
            // 
            // chkCustomerSize
            // 
            resources.ApplyResources(this.chkCustomerSize, "chkCustomerSize");
            this.chkCustomerSize.BackgroundImage = null;
            this.chkCustomerSize.Name = "chkCustomerSize";
            this.chkCustomerSize.Properties.AccessibleDescription = null;
            this.chkCustomerSize.Properties.AccessibleName = null;
            this.chkCustomerSize.Properties.AutoHeight = ((bool)(resources.GetObject("chkCustomerSize.Properties.AutoHeight")));
            this.chkCustomerSize.Properties.Caption = resources.GetString("chkCustomerSize.Properties.Caption");
            this.chkCustomerSize.CheckedChanged += new System.EventHandler(this.chkCustomerSize_CheckedChanged);
            // 
            // chkDefaultSize
            // 
            resources.ApplyResources(this.chkDefaultSize, "chkDefaultSize");
            this.chkDefaultSize.BackgroundImage = null;
            this.chkDefaultSize.Name = "chkDefaultSize";
            this.chkDefaultSize.Properties.AccessibleDescription = null;
            this.chkDefaultSize.Properties.AccessibleName = null;
            this.chkDefaultSize.Properties.AutoHeight = ((bool)(resources.GetObject("chkDefaultSize.Properties.AutoHeight")));
            this.chkDefaultSize.Properties.Caption = resources.GetString("chkDefaultSize.Properties.Caption");
            this.chkDefaultSize.CheckedChanged += new System.EventHandler(this.chkDefaultSize_CheckedChanged);
            // 
            // lblChartSize
            // 
            this.lblChartSize.AccessibleDescription = null;
            this.lblChartSize.AccessibleName = null;
            resources.ApplyResources(this.lblChartSize, "lblChartSize");
            this.lblChartSize.Name = "lblChartSize";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // PageAxis
            // 
            this.PageAxis.AccessibleDescription = null;
            this.PageAxis.AccessibleName = null;
            resources.ApplyResources(this.PageAxis, "PageAxis");
            this.PageAxis.BackgroundImage = null;
            this.PageAxis.Controls.Add(this.chkYAxisDefaultRange);
            this.PageAxis.Controls.Add(this.sedMinValue);
            this.PageAxis.Controls.Add(this.sedMaxValue);
            this.PageAxis.Controls.Add(this.lblMinValue);
            this.PageAxis.Controls.Add(this.lblMaxValue);
            this.PageAxis.Controls.Add(this.chkYAxisCustomerRange);
            this.PageAxis.Controls.Add(this.pnlChartAxis);
            this.PageAxis.Controls.Add(this.chkYAxis);
            this.PageAxis.Controls.Add(this.chkXAxis);
            this.PageAxis.Controls.Add(this.label2);
            this.PageAxis.Controls.Add(this.lblMainAxis);
            this.PageAxis.Font = null;
            this.PageAxis.Name = "PageAxis";
            // 
            // chkYAxisDefaultRange
            // 
            resources.ApplyResources(this.chkYAxisDefaultRange, "chkYAxisDefaultRange");
            this.chkYAxisDefaultRange.BackgroundImage = null;
            this.chkYAxisDefaultRange.Name = "chkYAxisDefaultRange";
            this.chkYAxisDefaultRange.Properties.AccessibleDescription = null;
            this.chkYAxisDefaultRange.Properties.AccessibleName = null;
            this.chkYAxisDefaultRange.Properties.AutoHeight = ((bool)(resources.GetObject("chkYAxisDefaultRange.Properties.AutoHeight")));
            this.chkYAxisDefaultRange.Properties.Caption = resources.GetString("chkYAxisDefaultRange.Properties.Caption");
            this.chkYAxisDefaultRange.CheckedChanged += new System.EventHandler(this.chkYAxisDefaultRange_CheckedChanged);
            // 
            // sedMinValue
            // 
            resources.ApplyResources(this.sedMinValue, "sedMinValue");
            this.sedMinValue.BackgroundImage = null;
            this.sedMinValue.Name = "sedMinValue";
            this.sedMinValue.Properties.AccessibleDescription = null;
            this.sedMinValue.Properties.AccessibleName = null;
            this.sedMinValue.Properties.AutoHeight = ((bool)(resources.GetObject("sedMinValue.Properties.AutoHeight")));
            this.sedMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sedMinValue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sedMinValue.Properties.Mask.AutoComplete")));
            this.sedMinValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sedMinValue.Properties.Mask.BeepOnError")));
            this.sedMinValue.Properties.Mask.EditMask = resources.GetString("sedMinValue.Properties.Mask.EditMask");
            this.sedMinValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sedMinValue.Properties.Mask.IgnoreMaskBlank")));
            this.sedMinValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sedMinValue.Properties.Mask.MaskType")));
            this.sedMinValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sedMinValue.Properties.Mask.PlaceHolder")));
            this.sedMinValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sedMinValue.Properties.Mask.SaveLiteral")));
            this.sedMinValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sedMinValue.Properties.Mask.ShowPlaceHolders")));
            this.sedMinValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sedMinValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sedMinValue.ValueChanged += new System.EventHandler(this.sedMaxValue_ValueChanged);
            // 
            // sedMaxValue
            // 
            resources.ApplyResources(this.sedMaxValue, "sedMaxValue");
            this.sedMaxValue.BackgroundImage = null;
            this.sedMaxValue.Name = "sedMaxValue";
            this.sedMaxValue.Properties.AccessibleDescription = null;
            this.sedMaxValue.Properties.AccessibleName = null;
            this.sedMaxValue.Properties.AutoHeight = ((bool)(resources.GetObject("sedMaxValue.Properties.AutoHeight")));
            this.sedMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sedMaxValue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sedMaxValue.Properties.Mask.AutoComplete")));
            this.sedMaxValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sedMaxValue.Properties.Mask.BeepOnError")));
            this.sedMaxValue.Properties.Mask.EditMask = resources.GetString("sedMaxValue.Properties.Mask.EditMask");
            this.sedMaxValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sedMaxValue.Properties.Mask.IgnoreMaskBlank")));
            this.sedMaxValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sedMaxValue.Properties.Mask.MaskType")));
            this.sedMaxValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sedMaxValue.Properties.Mask.PlaceHolder")));
            this.sedMaxValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sedMaxValue.Properties.Mask.SaveLiteral")));
            this.sedMaxValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sedMaxValue.Properties.Mask.ShowPlaceHolders")));
            this.sedMaxValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sedMaxValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sedMaxValue.ValueChanged += new System.EventHandler(this.sedMaxValue_ValueChanged);
            // 
            // lblMinValue
            // 
            this.lblMinValue.AccessibleDescription = null;
            this.lblMinValue.AccessibleName = null;
            resources.ApplyResources(this.lblMinValue, "lblMinValue");
            this.lblMinValue.Name = "lblMinValue";
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.AccessibleDescription = null;
            this.lblMaxValue.AccessibleName = null;
            resources.ApplyResources(this.lblMaxValue, "lblMaxValue");
            this.lblMaxValue.Name = "lblMaxValue";
            // 
            // chkYAxisCustomerRange
            // 
            resources.ApplyResources(this.chkYAxisCustomerRange, "chkYAxisCustomerRange");
            this.chkYAxisCustomerRange.BackgroundImage = null;
            this.chkYAxisCustomerRange.Name = "chkYAxisCustomerRange";
            this.chkYAxisCustomerRange.Properties.AccessibleDescription = null;
            this.chkYAxisCustomerRange.Properties.AccessibleName = null;
            this.chkYAxisCustomerRange.Properties.AutoHeight = ((bool)(resources.GetObject("chkYAxisCustomerRange.Properties.AutoHeight")));
            this.chkYAxisCustomerRange.Properties.Caption = resources.GetString("chkYAxisCustomerRange.Properties.Caption");
            this.chkYAxisCustomerRange.CheckedChanged += new System.EventHandler(this.chkYAxisCustomerRange_CheckedChanged);
            // 
            // pnlChartAxis
            // 
            this.pnlChartAxis.AccessibleDescription = null;
            this.pnlChartAxis.AccessibleName = null;
            resources.ApplyResources(this.pnlChartAxis, "pnlChartAxis");
            this.pnlChartAxis.BackgroundImage = null;
            this.pnlChartAxis.Font = null;
            this.pnlChartAxis.Name = "pnlChartAxis";
            // 
            // chkYAxis
            // 
            resources.ApplyResources(this.chkYAxis, "chkYAxis");
            this.chkYAxis.BackgroundImage = null;
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Properties.AccessibleDescription = null;
            this.chkYAxis.Properties.AccessibleName = null;
            this.chkYAxis.Properties.AutoHeight = ((bool)(resources.GetObject("chkYAxis.Properties.AutoHeight")));
            this.chkYAxis.Properties.Caption = resources.GetString("chkYAxis.Properties.Caption");
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // chkXAxis
            // 
            resources.ApplyResources(this.chkXAxis, "chkXAxis");
            this.chkXAxis.BackgroundImage = null;
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Properties.AccessibleDescription = null;
            this.chkXAxis.Properties.AccessibleName = null;
            this.chkXAxis.Properties.AutoHeight = ((bool)(resources.GetObject("chkXAxis.Properties.AutoHeight")));
            this.chkXAxis.Properties.Caption = resources.GetString("chkXAxis.Properties.Caption");
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // lblMainAxis
            // 
            this.lblMainAxis.AccessibleDescription = null;
            this.lblMainAxis.AccessibleName = null;
            resources.ApplyResources(this.lblMainAxis, "lblMainAxis");
            this.lblMainAxis.Font = null;
            this.lblMainAxis.Name = "lblMainAxis";
            // 
            // PageGridLine
            // 
            this.PageGridLine.AccessibleDescription = null;
            this.PageGridLine.AccessibleName = null;
            resources.ApplyResources(this.PageGridLine, "PageGridLine");
            this.PageGridLine.BackgroundImage = null;
            this.PageGridLine.Controls.Add(this.pnlGridLine);
            this.PageGridLine.Controls.Add(this.chkYAxisMinorGridLine);
            this.PageGridLine.Controls.Add(this.chkMinorGridLine);
            this.PageGridLine.Controls.Add(this.chkYAxisMainGridLine);
            this.PageGridLine.Controls.Add(this.lblYAxisLine);
            this.PageGridLine.Controls.Add(this.chkMainGridLine);
            this.PageGridLine.Controls.Add(this.lblYAxisGridLine);
            this.PageGridLine.Controls.Add(this.lblXAixsLine);
            this.PageGridLine.Controls.Add(this.lblXAxisGridLine);
            this.PageGridLine.Font = null;
            this.PageGridLine.Name = "PageGridLine";
            // 
            // pnlGridLine
            // 
            this.pnlGridLine.AccessibleDescription = null;
            this.pnlGridLine.AccessibleName = null;
            resources.ApplyResources(this.pnlGridLine, "pnlGridLine");
            this.pnlGridLine.BackgroundImage = null;
            this.pnlGridLine.Font = null;
            this.pnlGridLine.Name = "pnlGridLine";
            // 
            // chkYAxisMinorGridLine
            // 
            resources.ApplyResources(this.chkYAxisMinorGridLine, "chkYAxisMinorGridLine");
            this.chkYAxisMinorGridLine.BackgroundImage = null;
            this.chkYAxisMinorGridLine.Name = "chkYAxisMinorGridLine";
            this.chkYAxisMinorGridLine.Properties.AccessibleDescription = null;
            this.chkYAxisMinorGridLine.Properties.AccessibleName = null;
            this.chkYAxisMinorGridLine.Properties.AutoHeight = ((bool)(resources.GetObject("chkYAxisMinorGridLine.Properties.AutoHeight")));
            this.chkYAxisMinorGridLine.Properties.Caption = resources.GetString("chkYAxisMinorGridLine.Properties.Caption");
            this.chkYAxisMinorGridLine.CheckedChanged += new System.EventHandler(this.chkMainGridLine_CheckedChanged);
            // 
            // chkMinorGridLine
            // 
            resources.ApplyResources(this.chkMinorGridLine, "chkMinorGridLine");
            this.chkMinorGridLine.BackgroundImage = null;
            this.chkMinorGridLine.Name = "chkMinorGridLine";
            this.chkMinorGridLine.Properties.AccessibleDescription = null;
            this.chkMinorGridLine.Properties.AccessibleName = null;
            this.chkMinorGridLine.Properties.AutoHeight = ((bool)(resources.GetObject("chkMinorGridLine.Properties.AutoHeight")));
            this.chkMinorGridLine.Properties.Caption = resources.GetString("chkMinorGridLine.Properties.Caption");
            this.chkMinorGridLine.CheckedChanged += new System.EventHandler(this.chkMainGridLine_CheckedChanged);
            // 
            // chkYAxisMainGridLine
            // 
            resources.ApplyResources(this.chkYAxisMainGridLine, "chkYAxisMainGridLine");
            this.chkYAxisMainGridLine.BackgroundImage = null;
            this.chkYAxisMainGridLine.Name = "chkYAxisMainGridLine";
            this.chkYAxisMainGridLine.Properties.AccessibleDescription = null;
            this.chkYAxisMainGridLine.Properties.AccessibleName = null;
            this.chkYAxisMainGridLine.Properties.AutoHeight = ((bool)(resources.GetObject("chkYAxisMainGridLine.Properties.AutoHeight")));
            this.chkYAxisMainGridLine.Properties.Caption = resources.GetString("chkYAxisMainGridLine.Properties.Caption");
            this.chkYAxisMainGridLine.CheckedChanged += new System.EventHandler(this.chkMainGridLine_CheckedChanged);
            // 
            // lblYAxisLine
            // 
            this.lblYAxisLine.AccessibleDescription = null;
            this.lblYAxisLine.AccessibleName = null;
            resources.ApplyResources(this.lblYAxisLine, "lblYAxisLine");
            this.lblYAxisLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYAxisLine.Font = null;
            this.lblYAxisLine.Name = "lblYAxisLine";
            // 
            // chkMainGridLine
            // 
            resources.ApplyResources(this.chkMainGridLine, "chkMainGridLine");
            this.chkMainGridLine.BackgroundImage = null;
            this.chkMainGridLine.Name = "chkMainGridLine";
            this.chkMainGridLine.Properties.AccessibleDescription = null;
            this.chkMainGridLine.Properties.AccessibleName = null;
            this.chkMainGridLine.Properties.AutoHeight = ((bool)(resources.GetObject("chkMainGridLine.Properties.AutoHeight")));
            this.chkMainGridLine.Properties.Caption = resources.GetString("chkMainGridLine.Properties.Caption");
            this.chkMainGridLine.CheckedChanged += new System.EventHandler(this.chkMainGridLine_CheckedChanged);
            // 
            // lblYAxisGridLine
            // 
            this.lblYAxisGridLine.AccessibleDescription = null;
            this.lblYAxisGridLine.AccessibleName = null;
            resources.ApplyResources(this.lblYAxisGridLine, "lblYAxisGridLine");
            this.lblYAxisGridLine.Font = null;
            this.lblYAxisGridLine.Name = "lblYAxisGridLine";
            // 
            // lblXAixsLine
            // 
            this.lblXAixsLine.AccessibleDescription = null;
            this.lblXAixsLine.AccessibleName = null;
            resources.ApplyResources(this.lblXAixsLine, "lblXAixsLine");
            this.lblXAixsLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXAixsLine.Font = null;
            this.lblXAixsLine.Name = "lblXAixsLine";
            // 
            // lblXAxisGridLine
            // 
            this.lblXAxisGridLine.AccessibleDescription = null;
            this.lblXAxisGridLine.AccessibleName = null;
            resources.ApplyResources(this.lblXAxisGridLine, "lblXAxisGridLine");
            this.lblXAxisGridLine.Font = null;
            this.lblXAxisGridLine.Name = "lblXAxisGridLine";
            // 
            // PageLegend
            // 
            this.PageLegend.AccessibleDescription = null;
            this.PageLegend.AccessibleName = null;
            resources.ApplyResources(this.PageLegend, "PageLegend");
            this.PageLegend.BackgroundImage = null;
            this.PageLegend.Controls.Add(this.pnlChartLengend);
            this.PageLegend.Controls.Add(this.rdgLocation);
            this.PageLegend.Controls.Add(this.chkIsShowLengend);
            this.PageLegend.Controls.Add(this.lblLengendLine);
            this.PageLegend.Controls.Add(this.lblLocation);
            this.PageLegend.Font = null;
            this.PageLegend.Name = "PageLegend";
            // 
            // pnlChartLengend
            // 
            this.pnlChartLengend.AccessibleDescription = null;
            this.pnlChartLengend.AccessibleName = null;
            resources.ApplyResources(this.pnlChartLengend, "pnlChartLengend");
            this.pnlChartLengend.BackgroundImage = null;
            this.pnlChartLengend.Font = null;
            this.pnlChartLengend.Name = "pnlChartLengend";
            // 
            // rdgLocation
            // 
            resources.ApplyResources(this.rdgLocation, "rdgLocation");
            this.rdgLocation.BackgroundImage = null;
            this.rdgLocation.Name = "rdgLocation";
            this.rdgLocation.Properties.AccessibleDescription = null;
            this.rdgLocation.Properties.AccessibleName = null;
            this.rdgLocation.SelectedIndexChanged += new System.EventHandler(this.chkIsShowLengend_CheckedChanged);
            // 
            // chkIsShowLengend
            // 
            resources.ApplyResources(this.chkIsShowLengend, "chkIsShowLengend");
            this.chkIsShowLengend.BackgroundImage = null;
            this.chkIsShowLengend.Name = "chkIsShowLengend";
            this.chkIsShowLengend.Properties.AccessibleDescription = null;
            this.chkIsShowLengend.Properties.AccessibleName = null;
            this.chkIsShowLengend.Properties.AutoHeight = ((bool)(resources.GetObject("chkIsShowLengend.Properties.AutoHeight")));
            this.chkIsShowLengend.Properties.Caption = resources.GetString("chkIsShowLengend.Properties.Caption");
            this.chkIsShowLengend.CheckedChanged += new System.EventHandler(this.chkIsShowLengend_CheckedChanged);
            // 
            // lblLengendLine
            // 
            this.lblLengendLine.AccessibleDescription = null;
            this.lblLengendLine.AccessibleName = null;
            resources.ApplyResources(this.lblLengendLine, "lblLengendLine");
            this.lblLengendLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLengendLine.Font = null;
            this.lblLengendLine.Name = "lblLengendLine";
            // 
            // lblLocation
            // 
            this.lblLocation.AccessibleDescription = null;
            this.lblLocation.AccessibleName = null;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Font = null;
            this.lblLocation.Name = "lblLocation";
            // 
            // PageDataSign
            // 
            this.PageDataSign.AccessibleDescription = null;
            this.PageDataSign.AccessibleName = null;
            resources.ApplyResources(this.PageDataSign, "PageDataSign");
            this.PageDataSign.BackgroundImage = null;
            this.PageDataSign.Controls.Add(this.pnlChartDataSigned);
            this.PageDataSign.Controls.Add(this.cbbSeprate);
            this.PageDataSign.Controls.Add(this.lblSeprate);
            this.PageDataSign.Controls.Add(this.grpDataSigned);
            this.PageDataSign.Font = null;
            this.PageDataSign.Name = "PageDataSign";
            // 
            // pnlChartDataSigned
            // 
            this.pnlChartDataSigned.AccessibleDescription = null;
            this.pnlChartDataSigned.AccessibleName = null;
            resources.ApplyResources(this.pnlChartDataSigned, "pnlChartDataSigned");
            this.pnlChartDataSigned.BackgroundImage = null;
            this.pnlChartDataSigned.Font = null;
            this.pnlChartDataSigned.Name = "pnlChartDataSigned";
            // 
            // cbbSeprate
            // 
            resources.ApplyResources(this.cbbSeprate, "cbbSeprate");
            this.cbbSeprate.BackgroundImage = null;
            this.cbbSeprate.Name = "cbbSeprate";
            this.cbbSeprate.Properties.AccessibleDescription = null;
            this.cbbSeprate.Properties.AccessibleName = null;
            this.cbbSeprate.Properties.AutoHeight = ((bool)(resources.GetObject("cbbSeprate.Properties.AutoHeight")));
            this.cbbSeprate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSeprate.Properties.Items.AddRange(new object[] {
            resources.GetString("cbbSeprate.Properties.Items"),
            resources.GetString("cbbSeprate.Properties.Items1"),
            resources.GetString("cbbSeprate.Properties.Items2"),
            resources.GetString("cbbSeprate.Properties.Items3"),
            resources.GetString("cbbSeprate.Properties.Items4")});
            this.cbbSeprate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbbSeprate.Properties.Mask.AutoComplete")));
            this.cbbSeprate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbbSeprate.Properties.Mask.BeepOnError")));
            this.cbbSeprate.Properties.Mask.EditMask = resources.GetString("cbbSeprate.Properties.Mask.EditMask");
            this.cbbSeprate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbbSeprate.Properties.Mask.IgnoreMaskBlank")));
            this.cbbSeprate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbbSeprate.Properties.Mask.MaskType")));
            this.cbbSeprate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbbSeprate.Properties.Mask.PlaceHolder")));
            this.cbbSeprate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbbSeprate.Properties.Mask.SaveLiteral")));
            this.cbbSeprate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbbSeprate.Properties.Mask.ShowPlaceHolders")));
            this.cbbSeprate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbbSeprate.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // lblSeprate
            // 
            this.lblSeprate.AccessibleDescription = null;
            this.lblSeprate.AccessibleName = null;
            resources.ApplyResources(this.lblSeprate, "lblSeprate");
            this.lblSeprate.Name = "lblSeprate";
            // 
            // grpDataSigned
            // 
            this.grpDataSigned.AccessibleDescription = null;
            this.grpDataSigned.AccessibleName = null;
            resources.ApplyResources(this.grpDataSigned, "grpDataSigned");
            this.grpDataSigned.BackgroundImage = null;
            this.grpDataSigned.Controls.Add(this.chkPercentSign);
            this.grpDataSigned.Controls.Add(this.chkCateSign);
            this.grpDataSigned.Controls.Add(this.chkSeriesSign);
            this.grpDataSigned.Controls.Add(this.chkValueSign);
            this.grpDataSigned.Font = null;
            this.grpDataSigned.Name = "grpDataSigned";
            this.grpDataSigned.TabStop = false;
            // 
            // chkPercentSign
            // 
            resources.ApplyResources(this.chkPercentSign, "chkPercentSign");
            this.chkPercentSign.BackgroundImage = null;
            this.chkPercentSign.Name = "chkPercentSign";
            this.chkPercentSign.Properties.AccessibleDescription = null;
            this.chkPercentSign.Properties.AccessibleName = null;
            this.chkPercentSign.Properties.AutoHeight = ((bool)(resources.GetObject("chkPercentSign.Properties.AutoHeight")));
            this.chkPercentSign.Properties.Caption = resources.GetString("chkPercentSign.Properties.Caption");
            this.chkPercentSign.CheckedChanged += new System.EventHandler(this.chkPercentSign_CheckedChanged);
            // 
            // chkCateSign
            // 
            resources.ApplyResources(this.chkCateSign, "chkCateSign");
            this.chkCateSign.BackgroundImage = null;
            this.chkCateSign.Name = "chkCateSign";
            this.chkCateSign.Properties.AccessibleDescription = null;
            this.chkCateSign.Properties.AccessibleName = null;
            this.chkCateSign.Properties.AutoHeight = ((bool)(resources.GetObject("chkCateSign.Properties.AutoHeight")));
            this.chkCateSign.Properties.Caption = resources.GetString("chkCateSign.Properties.Caption");
            this.chkCateSign.CheckedChanged += new System.EventHandler(this.chkSeriesSign_CheckedChanged);
            // 
            // chkSeriesSign
            // 
            resources.ApplyResources(this.chkSeriesSign, "chkSeriesSign");
            this.chkSeriesSign.BackgroundImage = null;
            this.chkSeriesSign.Name = "chkSeriesSign";
            this.chkSeriesSign.Properties.AccessibleDescription = null;
            this.chkSeriesSign.Properties.AccessibleName = null;
            this.chkSeriesSign.Properties.AutoHeight = ((bool)(resources.GetObject("chkSeriesSign.Properties.AutoHeight")));
            this.chkSeriesSign.Properties.Caption = resources.GetString("chkSeriesSign.Properties.Caption");
            this.chkSeriesSign.CheckedChanged += new System.EventHandler(this.chkSeriesSign_CheckedChanged);
            // 
            // chkValueSign
            // 
            resources.ApplyResources(this.chkValueSign, "chkValueSign");
            this.chkValueSign.BackgroundImage = null;
            this.chkValueSign.Name = "chkValueSign";
            this.chkValueSign.Properties.AccessibleDescription = null;
            this.chkValueSign.Properties.AccessibleName = null;
            this.chkValueSign.Properties.AutoHeight = ((bool)(resources.GetObject("chkValueSign.Properties.AutoHeight")));
            this.chkValueSign.Properties.Caption = resources.GetString("chkValueSign.Properties.Caption");
            this.chkValueSign.CheckedChanged += new System.EventHandler(this.chkValueSign_CheckedChanged);
            // 
            // PageSourceData
            // 
            this.PageSourceData.AccessibleDescription = null;
            this.PageSourceData.AccessibleName = null;
            resources.ApplyResources(this.PageSourceData, "PageSourceData");
            this.PageSourceData.BackgroundImage = null;
            this.PageSourceData.Controls.Add(this.gridSourceData);
            this.PageSourceData.Font = null;
            this.PageSourceData.Name = "PageSourceData";
            this.PageSourceData.PageVisible = false;
            // 
            // gridSourceData
            // 
            this.gridSourceData.AccessibleDescription = null;
            this.gridSourceData.AccessibleName = null;
            resources.ApplyResources(this.gridSourceData, "gridSourceData");
            this.gridSourceData.BackgroundImage = null;
            this.gridSourceData.EmbeddedNavigator.AccessibleDescription = null;
            this.gridSourceData.EmbeddedNavigator.AccessibleName = null;
            this.gridSourceData.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridSourceData.EmbeddedNavigator.Anchor")));
            this.gridSourceData.EmbeddedNavigator.BackgroundImage = null;
            this.gridSourceData.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridSourceData.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridSourceData.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridSourceData.EmbeddedNavigator.ImeMode")));
            this.gridSourceData.EmbeddedNavigator.Name = "";
            this.gridSourceData.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridSourceData.EmbeddedNavigator.TextLocation")));
            this.gridSourceData.EmbeddedNavigator.ToolTip = resources.GetString("gridSourceData.EmbeddedNavigator.ToolTip");
            this.gridSourceData.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridSourceData.EmbeddedNavigator.ToolTipIconType")));
            this.gridSourceData.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridSourceData.EmbeddedNavigator.ToolTipTitle");
            this.gridSourceData.Font = null;
            this.gridSourceData.MainView = this.ViewSourceData;
            this.gridSourceData.Name = "gridSourceData";
            this.gridSourceData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewSourceData});
            // 
            // ViewSourceData
            // 
            resources.ApplyResources(this.ViewSourceData, "ViewSourceData");
            this.ViewSourceData.GridControl = this.gridSourceData;
            this.ViewSourceData.Name = "ViewSourceData";
            this.ViewSourceData.OptionsBehavior.Editable = false;
            this.ViewSourceData.OptionsCustomization.AllowColumnMoving = false;
            this.ViewSourceData.OptionsCustomization.AllowFilter = false;
            this.ViewSourceData.OptionsCustomization.AllowGroup = false;
            this.ViewSourceData.OptionsCustomization.AllowSort = false;
            this.ViewSourceData.OptionsView.ShowGroupPanel = false;
            this.ViewSourceData.OptionsView.ShowIndicator = false;
            // 
            // UStep3_DrawOptionSet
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
            this.Name = "UStep3_DrawOptionSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.UStep3_DrawOptionSet_Activated);
            this.Load += new System.EventHandler(this.UStep3_DrawOptionSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.PageTitle.ResumeLayout(false);
            this.PageTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYAxisTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXAxisTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChartTitle.Properties)).EndInit();
            this.PageChartSet.ResumeLayout(false);
            this.PageChartSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sedHeightSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedWidthSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultSize.Properties)).EndInit();
            this.PageAxis.ResumeLayout(false);
            this.PageAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisDefaultRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisCustomerRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkXAxis.Properties)).EndInit();
            this.PageGridLine.ResumeLayout(false);
            this.PageGridLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisMinorGridLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinorGridLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYAxisMainGridLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMainGridLine.Properties)).EndInit();
            this.PageLegend.ResumeLayout(false);
            this.PageLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowLengend.Properties)).EndInit();
            this.PageDataSign.ResumeLayout(false);
            this.PageDataSign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSeprate.Properties)).EndInit();
            this.grpDataSigned.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCateSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeriesSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValueSign.Properties)).EndInit();
            this.PageSourceData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSourceData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSourceData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbtnOk;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnLast;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PageTitle;
        private DevExpress.XtraTab.XtraTabPage PageAxis;
        private DevExpress.XtraTab.XtraTabPage PageGridLine;
        private DevExpress.XtraTab.XtraTabPage PageLegend;
        private DevExpress.XtraTab.XtraTabPage PageDataSign;
        private DevExpress.XtraTab.XtraTabPage PageSourceData;
        private System.Windows.Forms.Panel pnlChartTitle;
        private DevExpress.XtraEditors.TextEdit txtYAxisTitle;
        private DevExpress.XtraEditors.LabelControl lblYAxisTitle;
        private DevExpress.XtraEditors.TextEdit txtXAxisTitle;
        private DevExpress.XtraEditors.LabelControl lblXAxisTitle;
        private DevExpress.XtraEditors.TextEdit txtChartTitle;
        private DevExpress.XtraEditors.LabelControl lblChartTitle;
        private System.Windows.Forms.Label lblMainAxis;
        private System.Windows.Forms.Panel pnlChartAxis;
        private DevExpress.XtraEditors.CheckEdit chkYAxis;
        private DevExpress.XtraEditors.CheckEdit chkXAxis;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit chkYAxisMinorGridLine;
        private DevExpress.XtraEditors.CheckEdit chkMinorGridLine;
        private DevExpress.XtraEditors.CheckEdit chkYAxisMainGridLine;
        private System.Windows.Forms.Label lblYAxisLine;
        private DevExpress.XtraEditors.CheckEdit chkMainGridLine;
        private System.Windows.Forms.Label lblYAxisGridLine;
        private System.Windows.Forms.Label lblXAixsLine;
        private System.Windows.Forms.Label lblXAxisGridLine;
        private System.Windows.Forms.Panel pnlGridLine;
        private System.Windows.Forms.Panel pnlChartLengend;
        private DevExpress.XtraEditors.RadioGroup rdgLocation;
        private DevExpress.XtraEditors.CheckEdit chkIsShowLengend;
        private System.Windows.Forms.Label lblLengendLine;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.GroupBox grpDataSigned;
        private DevExpress.XtraEditors.CheckEdit chkPercentSign;
        private DevExpress.XtraEditors.CheckEdit chkValueSign;
        private DevExpress.XtraEditors.CheckEdit chkCateSign;
        private DevExpress.XtraEditors.CheckEdit chkSeriesSign;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSeprate;
        private DevExpress.XtraEditors.LabelControl lblSeprate;
        private System.Windows.Forms.Panel pnlChartDataSigned;
        private DevExpress.XtraGrid.GridControl gridSourceData;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewSourceData;
        private DevExpress.XtraTab.XtraTabPage PageChartSet;
        private DevExpress.XtraEditors.LabelControl lblChartSize;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit chkCustomerSize;
        private DevExpress.XtraEditors.CheckEdit chkDefaultSize;
        private DevExpress.XtraEditors.LabelControl lblWidthSize;
        private DevExpress.XtraEditors.SpinEdit sedHeightSize;
        private DevExpress.XtraEditors.SpinEdit sedWidthSize;
        private DevExpress.XtraEditors.LabelControl lblHeightSize;
        private DevExpress.XtraEditors.CheckEdit chkYAxisDefaultRange;
        private DevExpress.XtraEditors.SpinEdit sedMinValue;
        private DevExpress.XtraEditors.SpinEdit sedMaxValue;
        private DevExpress.XtraEditors.LabelControl lblMinValue;
        private DevExpress.XtraEditors.LabelControl lblMaxValue;
        private DevExpress.XtraEditors.CheckEdit chkYAxisCustomerRange;
    }
}
