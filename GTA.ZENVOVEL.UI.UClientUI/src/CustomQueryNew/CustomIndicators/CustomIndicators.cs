/*
 * Edits user-defined indicators for one model type. The left tree holds categories and indicators,
 * the grid lists an indicator's operands, and the memo holds an arithmetic expression over their
 * "#n" sequence numbers. The tree is stored in CustomIndicatorsList.xml. Each indicator's data
 * sits in CustomIndicatorsData.xml as a DataSet whose tables BaseInfo, ParatersInfo,
 * ParameterData, ByName and ByNameAndID are keyed by the indicator's Guid; ReturnDt rereads that
 * file on every call. Clicking an indicator loads its rows into the editor, and double-clicking a
 * candidate appends an operand. Saving checks name, parameters and syntax, then rewrites both
 * files and refreshes the candidate tree and the owner window's tree.
 */
#region 

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

using GTA.ZENVOVEL.COMM.CommonClass;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.UI.UClientUI.Common;
#endregion

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators
{

	/// <summary>
	/// Modal editor form. The caller passes its main window, which is asked to reload its indicator
	/// tree after changes, and the model type that filters every tree node and data row this form
	/// reads or writes.
	/// </summary>
	public class CustomIndicators : DevExpress.XtraEditors.XtraForm
	{
		#region  变量
		/// <summary>
		/// Caption used for every message box the form shows.
		/// </summary>
		private const string System_Error = "系统提示";

		/// <summary>
		/// 设计
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls.UserDataGrid userDataGrid1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		/// <summary>
		/// Expression editor. Operands are written as "#n", the 序号 of a grid row, joined by + - * /
		/// and brackets that AddSymbol inserts.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit MeExpression;
		private DevExpress.XtraEditors.SimpleButton RightBracket;
		private DevExpress.XtraEditors.SimpleButton Multiplication;
		private DevExpress.XtraEditors.SimpleButton Division;
		private DevExpress.XtraEditors.SimpleButton LeftBracket;
		private DevExpress.XtraEditors.SimpleButton SipButoonSubtration;
		private DevExpress.XtraEditors.SimpleButton SipButoonAdd;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		/// <summary>
		/// Offers the single item "数值型"; TextForm1_Load selects it so the data type check in
		/// ButtonSave_Click passes.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit TBDataType;
		private DevExpress.XtraEditors.TextEdit TBCustomDescrib;
		private DevExpress.XtraEditors.TextEdit TBCustomName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraEditors.GroupControl groupControl6;

		/// <summary>
		/// 存放的数据配置文件（为CustomIndicatorsData.xml）的路径
		/// </summary>
		public string path
		{
			// Recomputed on every read from the application folder and the configured client
			// system subfolder; the data file holding all five indicator tables.
			get
			{
				string p_ZENVOVELSystemFilePath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
				p_ZENVOVELSystemFilePath = Path.Combine(p_ZENVOVELSystemFilePath, "CustomIndicatorsData.xml");
				return p_ZENVOVELSystemFilePath;
			}
		}

		/// <summary>
		/// 自定义指标树上的数据
		/// </summary>
		public string CustomTreePath
		{
			get
			{
				// Same folder as path; the file holding the category/indicator tree for all model
				// types, written by SaveCustomIndicators.
				string p_ZENVOVELSystemFilePath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
				p_ZENVOVELSystemFilePath = Path.Combine(p_ZENVOVELSystemFilePath, "CustomIndicatorsList.xml");
				return p_ZENVOVELSystemFilePath;
			}
		}
		/// <summary>
		/// 要导出的数据xml
		/// </summary>
		public string ExportPath
		{
			get
			{
				string p_ZENVOVELSystemFilePath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
				p_ZENVOVELSystemFilePath = Path.Combine(p_ZENVOVELSystemFilePath, "ExportData.xml");
				return p_ZENVOVELSystemFilePath;
			}
		}

		/// <summary>
		/// 用来存放数据文件中的数据（为CustomIndicatorsData.xml）
		/// </summary>
		DataTable dt = new DataTable();

		/// <summary>
		/// 用来存放要导出的数据
		/// </summary>
		private DataSet ExportDs = new DataSet();

		/// <summary>
		/// 用来存放树形结果的树
		/// </summary>
		private XmlDocument doc = new XmlDocument();

		/// <summary>
		/// 用来存放所有已经有的指标名称
		/// </summary>
		private Hashtable IndicatorsName = new Hashtable();

		/// <summary>
		/// 添加的指标默认指标名称
		/// </summary>
		private string Default_IndicatorsName = "自定义指标";
		/// <summary>
		/// Tree of categories and indicators. Each node's Tag is string[] { Guid, type }, where
		/// type "2" is the root, "0" a category and "1" an indicator. HideSelection is off, so the
		/// selected indicator stays highlighted while other controls have focus.
		/// </summary>
		private System.Windows.Forms.TreeView CustomTreeView;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		/// <summary>
		/// Context menu for CustomTreeView, opened by CustomTreeView_MouseUp after it enables the
		/// items that fit the clicked node's type.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu popupMenu1;

		/// <summary>
		/// Copy of the selected indicator's ByName rows, filled on node click; ButtonSave_Click
		/// replaces the stored ByName rows with it only when it has rows.
		/// </summary>
		public System.Data.DataTable RelationByName = new DataTable();

		/// <summary>
		/// 当前指标的数据库表达式
		/// </summary>
		public string Ins_Expression = string.Empty;

		/// <summary>
		/// 常量参数表
		/// </summary>
		public DataTable ConstantTb = new DataTable();

		/// <summary>
		/// Scratch ParameterData table shared by ReadTempParameterFile and the recursive
		/// FindComplexIndicatorsGuid overload; it is cleared before each composite operand is
		/// walked and collects that operand's constant and merged settings.
		/// </summary>
		private DataTable m_TempDataTable = new DataTable();

		/// <summary>
		/// 别名与序号的对应表
		/// </summary>
		public DataTable ByNameAndID = new DataTable();

		/// <summary>
		/// 当前指标加载时的表达式
		/// </summary>
		private string Expression = string.Empty;

		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraEditors.SimpleButton BtClose;
		private DevExpress.XtraEditors.SimpleButton ButtonSave;
		private DevExpress.XtraEditors.SimpleButton ButtonAnalyzer;
		private DevExpress.XtraEditors.SimpleButton ButtonParaters;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		/// <summary>
		/// Candidate tree. TextForm1_Load inserts its custom root at index 0, and
		/// RefreshSelectCustomTree rebuilds that root's children. Node tags here are DataRows, not
		/// string arrays.
		/// </summary>
		private GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCIndicatorsSelectNew ucOverrideTreeView1;
		/// <summary>
		/// Decimal places, range 1 to 6 with default 1; ButtonSave_Click requires it to be below
		/// Precision.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit Digit;
		/// <summary>
		/// Precision, range 1 to 38 with default 18; Clear resets it to 18.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit Precision;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		/// <summary>
		/// Images 0 to 7 keyed by file name; SetIco and the expand/collapse handlers pick indices 0
		/// to 3 from it.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// 当前指标的对应的修改指标参数信息表
		/// </summary>
		public DataTable m_ParameterDt;

		/// <summary>
		/// 当前的状态是否是可以添加自定义指标
		/// </summary>
		bool AddCustomFlag = false;

		/// <summary>
		/// Owner window. AddTreeViewCustomIndicators is called on it after deletes, imports,
		/// renames and successful saves, and TextForm1_Load hides its lblbtn_message.
		/// </summary>
		private CustomQueryMainUINew m_CustomQueryMainUINew;

		/// <summary>
		/// 记录具体选择的树形节点
		/// </summary>
		private TreeNode SelectNode = null;

		/// <summary>
		/// 当前处于的数据类型（模型类别）
		/// </summary>
		public int m_ModelTypeID;

		/// <summary>
		/// 用来记录循环嵌套的次数
		/// </summary>
		int layerNum;
		#endregion

		#region 构造函数
		/// <summary>
		/// Only stores the owner and model type. Trees, grid columns and images are set up in
		/// TextForm1_Load, so m_ModelTypeID is fixed before any file is read.
		/// </summary>
		public CustomIndicators(CustomQueryMainUINew m_CustomQueryMainUINew, int m_ModelTypeID)
		{
			InitializeComponent();
			this.m_CustomQueryMainUINew = m_CustomQueryMainUINew;
			this.m_ModelTypeID = m_ModelTypeID;
		}
		#endregion

		#region  清理所有正在使用的资源。
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region  Windows 窗体设计器生成的代码
		#region  InitializeComponent
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomIndicators));
            this.userDataGrid1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls.UserDataGrid();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.MeExpression = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.RightBracket = new DevExpress.XtraEditors.SimpleButton();
            this.Multiplication = new DevExpress.XtraEditors.SimpleButton();
            this.Division = new DevExpress.XtraEditors.SimpleButton();
            this.LeftBracket = new DevExpress.XtraEditors.SimpleButton();
            this.SipButoonSubtration = new DevExpress.XtraEditors.SimpleButton();
            this.SipButoonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Digit = new DevExpress.XtraEditors.SpinEdit();
            this.Precision = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TBDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TBCustomDescrib = new DevExpress.XtraEditors.TextEdit();
            this.TBCustomName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.CustomTreeView = new System.Windows.Forms.TreeView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.ucOverrideTreeView1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect.UCIndicatorsSelectNew();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ButtonParaters = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonAnalyzer = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Digit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Precision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBCustomDescrib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBCustomName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // userDataGrid1
            // 
            this.userDataGrid1.Location = new System.Drawing.Point(0, 23);
            this.userDataGrid1.memoEdit = null;
            this.userDataGrid1.Name = "userDataGrid1";
            this.userDataGrid1.Size = new System.Drawing.Size(425, 216);
            this.userDataGrid1.TabIndex = 0;
            this.userDataGrid1.itemDeleteClickEventHandler += new DevExpress.XtraBars.ItemClickEventHandler(this.userDataGrid1_itemDeleteClickEventHandler);
            this.userDataGrid1.doubleClick += new System.EventHandler(this.userDataGrid1_doubleClick);
            this.userDataGrid1.RowColorHandler += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.userDataGrid1_RowColorHandler);
            this.userDataGrid1.itemClickEventHandler += new DevExpress.XtraBars.ItemClickEventHandler(this.userDataGrid1_itemClickEventHandler);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.userDataGrid1);
            this.groupControl1.Location = new System.Drawing.Point(277, 125);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(425, 244);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "指标信息";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.MeExpression);
            this.groupControl2.Location = new System.Drawing.Point(406, 371);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(296, 116);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "表达式定义";
            // 
            // MeExpression
            // 
            this.MeExpression.Location = new System.Drawing.Point(5, 24);
            this.MeExpression.Name = "MeExpression";
            this.MeExpression.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MeExpression.Size = new System.Drawing.Size(286, 87);
            this.MeExpression.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.RightBracket);
            this.groupControl3.Controls.Add(this.Multiplication);
            this.groupControl3.Controls.Add(this.Division);
            this.groupControl3.Controls.Add(this.LeftBracket);
            this.groupControl3.Controls.Add(this.SipButoonSubtration);
            this.groupControl3.Controls.Add(this.SipButoonAdd);
            this.groupControl3.Location = new System.Drawing.Point(277, 372);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(123, 115);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "运算符";
            // 
            // RightBracket
            // 
            this.RightBracket.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.RightBracket.Location = new System.Drawing.Point(85, 77);
            this.RightBracket.Name = "RightBracket";
            this.RightBracket.Size = new System.Drawing.Size(29, 30);
            this.RightBracket.TabIndex = 4;
            this.RightBracket.Text = ")";
            this.RightBracket.Click += new System.EventHandler(this.AddSymbol);
            // 
            // Multiplication
            // 
            this.Multiplication.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Multiplication.Location = new System.Drawing.Point(84, 29);
            this.Multiplication.Name = "Multiplication";
            this.Multiplication.Size = new System.Drawing.Size(29, 30);
            this.Multiplication.TabIndex = 4;
            this.Multiplication.Text = "*";
            this.Multiplication.Click += new System.EventHandler(this.AddSymbol);
            // 
            // Division
            // 
            this.Division.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Division.Location = new System.Drawing.Point(9, 77);
            this.Division.Name = "Division";
            this.Division.Size = new System.Drawing.Size(29, 30);
            this.Division.TabIndex = 4;
            this.Division.Text = "/";
            this.Division.Click += new System.EventHandler(this.AddSymbol);
            // 
            // LeftBracket
            // 
            this.LeftBracket.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.LeftBracket.Location = new System.Drawing.Point(47, 77);
            this.LeftBracket.Name = "LeftBracket";
            this.LeftBracket.Size = new System.Drawing.Size(29, 30);
            this.LeftBracket.TabIndex = 4;
            this.LeftBracket.Text = "(";
            this.LeftBracket.Click += new System.EventHandler(this.AddSymbol);
            // 
            // SipButoonSubtration
            // 
            this.SipButoonSubtration.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.SipButoonSubtration.Location = new System.Drawing.Point(47, 29);
            this.SipButoonSubtration.Name = "SipButoonSubtration";
            this.SipButoonSubtration.Size = new System.Drawing.Size(29, 30);
            this.SipButoonSubtration.TabIndex = 4;
            this.SipButoonSubtration.Text = "-";
            this.SipButoonSubtration.Click += new System.EventHandler(this.AddSymbol);
            // 
            // SipButoonAdd
            // 
            this.SipButoonAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.SipButoonAdd.Location = new System.Drawing.Point(9, 29);
            this.SipButoonAdd.Name = "SipButoonAdd";
            this.SipButoonAdd.Size = new System.Drawing.Size(29, 30);
            this.SipButoonAdd.TabIndex = 4;
            this.SipButoonAdd.Text = "+";
            this.SipButoonAdd.Click += new System.EventHandler(this.AddSymbol);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.Digit);
            this.groupControl4.Controls.Add(this.Precision);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.labelControl4);
            this.groupControl4.Controls.Add(this.TBDataType);
            this.groupControl4.Controls.Add(this.TBCustomDescrib);
            this.groupControl4.Controls.Add(this.TBCustomName);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Location = new System.Drawing.Point(277, 1);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(425, 118);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "基本信息";
            // 
            // Digit
            // 
            this.Digit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Digit.Location = new System.Drawing.Point(316, 55);
            this.Digit.Name = "Digit";
            this.Digit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Digit.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.Digit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Digit.Size = new System.Drawing.Size(77, 21);
            this.Digit.TabIndex = 7;
            // 
            // Precision
            // 
            this.Precision.EditValue = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Precision.Location = new System.Drawing.Point(316, 25);
            this.Precision.Name = "Precision";
            this.Precision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Precision.Properties.MaxValue = new decimal(new int[] {
            38,
            0,
            0,
            0});
            this.Precision.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Precision.Size = new System.Drawing.Size(77, 21);
            this.Precision.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(237, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "小数点位数:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(262, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "精  度:";
            // 
            // TBDataType
            // 
            this.TBDataType.Location = new System.Drawing.Point(100, 57);
            this.TBDataType.Name = "TBDataType";
            this.TBDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TBDataType.Properties.Items.AddRange(new object[] {
            "数值型"});
            this.TBDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TBDataType.Size = new System.Drawing.Size(112, 21);
            this.TBDataType.TabIndex = 4;
            // 
            // TBCustomDescrib
            // 
            this.TBCustomDescrib.Location = new System.Drawing.Point(100, 85);
            this.TBCustomDescrib.Name = "TBCustomDescrib";
            this.TBCustomDescrib.Size = new System.Drawing.Size(295, 21);
            this.TBCustomDescrib.TabIndex = 3;
            // 
            // TBCustomName
            // 
            this.TBCustomName.Location = new System.Drawing.Point(100, 28);
            this.TBCustomName.Name = "TBCustomName";
            this.TBCustomName.Size = new System.Drawing.Size(112, 21);
            this.TBCustomName.TabIndex = 3;
            this.TBCustomName.Leave += new System.EventHandler(this.TBCustomName_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "指标说明:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "数据类型:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "指标名称:";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.CustomTreeView);
            this.groupControl5.Location = new System.Drawing.Point(2, 1);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(269, 230);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "自定义指标";
            // 
            // CustomTreeView
            // 
            this.CustomTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomTreeView.HideSelection = false;
            this.CustomTreeView.Location = new System.Drawing.Point(2, 21);
            this.CustomTreeView.Name = "CustomTreeView";
            this.CustomTreeView.Size = new System.Drawing.Size(265, 207);
            this.CustomTreeView.TabIndex = 5;
            this.CustomTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.CustomTreeView_AfterCollapse);
            this.CustomTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.CustomTreeView_AfterLabelEdit);
            this.CustomTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomTreeView_MouseUp);
            this.CustomTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.CustomTreeView_NodeMouseClick);
            this.CustomTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.CustomTreeView_AfterExpand);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.ucOverrideTreeView1);
            this.groupControl6.Location = new System.Drawing.Point(3, 233);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(267, 283);
            this.groupControl6.TabIndex = 5;
            this.groupControl6.Text = "待选指标";
            // 
            // ucOverrideTreeView1
            // 
            this.ucOverrideTreeView1.ImageList = null;
            this.ucOverrideTreeView1.Location = new System.Drawing.Point(0, 24);
            this.ucOverrideTreeView1.Name = "ucOverrideTreeView1";
            this.ucOverrideTreeView1.SelectedNode = null;
            this.ucOverrideTreeView1.SelNode = null;
            this.ucOverrideTreeView1.Size = new System.Drawing.Size(264, 259);
            this.ucOverrideTreeView1.TabIndex = 0;
            this.ucOverrideTreeView1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.ucOverrideTreeView1_AfterCollapse);
            this.ucOverrideTreeView1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.ucOverrideTreeView1_AfterExpand);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 8;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "添加同级类别";
            this.barButtonItem2.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.add_parity_sort;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "添加子级类别";
            this.barButtonItem3.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.add_child_sort;
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "删除";
            this.barButtonItem4.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.delete_zb;
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "导入指标";
            this.barButtonItem5.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.input_zb;
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "导出指标";
            this.barButtonItem6.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.export_zb;
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "添加指标";
            this.barButtonItem7.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.add_custom_zb;
            this.barButtonItem7.Id = 6;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "重命名";
            this.barButtonItem1.Glyph = global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.rename_zb;
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ButtonParaters
            // 
            this.ButtonParaters.Location = new System.Drawing.Point(277, 491);
            this.ButtonParaters.Name = "ButtonParaters";
            this.ButtonParaters.Size = new System.Drawing.Size(75, 23);
            this.ButtonParaters.TabIndex = 5;
            this.ButtonParaters.Text = "定义参数";
            this.ButtonParaters.Click += new System.EventHandler(this.ButtonParaters_Click);
            // 
            // ButtonAnalyzer
            // 
            this.ButtonAnalyzer.Location = new System.Drawing.Point(362, 491);
            this.ButtonAnalyzer.Name = "ButtonAnalyzer";
            this.ButtonAnalyzer.Size = new System.Drawing.Size(75, 23);
            this.ButtonAnalyzer.TabIndex = 5;
            this.ButtonAnalyzer.Text = "语法检查";
            this.ButtonAnalyzer.Click += new System.EventHandler(this.ButtonAnalyzer_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(443, 491);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 23);
            this.ButtonSave.TabIndex = 5;
            this.ButtonSave.Text = "保存指标";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // BtClose
            // 
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Location = new System.Drawing.Point(618, 491);
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(75, 23);
            this.BtClose.TabIndex = 5;
            this.BtClose.Text = "关闭";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "custom_tree.gif");
            this.imageList1.Images.SetKeyName(1, "custom_tree_child.gif");
            this.imageList1.Images.SetKeyName(2, "custom_tree_child_open.gif");
            this.imageList1.Images.SetKeyName(3, "custom_tree_child_content.gif");
            this.imageList1.Images.SetKeyName(4, "system_tree.gif");
            this.imageList1.Images.SetKeyName(5, "system_child.gif");
            this.imageList1.Images.SetKeyName(6, "system_child_content.gif");
            this.imageList1.Images.SetKeyName(7, "system_child_content_child_content.gif");
            // 
            // CustomIndicators
            // 
            this.AcceptButton = this.ButtonSave;
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(705, 515);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.ButtonAnalyzer);
            this.Controls.Add(this.ButtonParaters);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomIndicators";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义指标";
            this.Load += new System.EventHandler(this.TextForm1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MeExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Digit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Precision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBCustomDescrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBCustomName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		#endregion

        #region 指标列表右键菜单与树形操作

        /// <summary>
        /// Handles the grid's clear item. The grid is rebound to an empty table of
        /// CreateDataTable's schema, and the expression and cached parameter settings are dropped.
        /// The tree selection, name, description and numbers stay as they are.
        /// </summary>
        private void userDataGrid1_itemClickEventHandler(object sender, ItemClickEventArgs e)
        {
            userDataGrid1.GridControlObject.DataSource = null;
            userDataGrid1.GridControlObject.DataSource = CreateDataTable();
            MeExpression.Text = "";
            m_ParameterDt = null;
        }

        /// <summary>
        /// A right click opens the menu for SelectNode, the node recorded by NodeMouseClick.
        /// Indicators ("1") allow only rename, delete and export. Categories allow every item. The
        /// root has no parent and so cannot get siblings, be deleted or be renamed.
        /// </summary>
        private void CustomTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && SelectNode != null)
            {
                // Every menu handler works on SelectedNode, so the selection is moved to the
                // clicked node before the menu opens.
                CustomTreeView.SelectedNode = SelectNode;
                if (((string[])SelectNode.Tag)[1] == "1")
                {
                    barButtonItem2.Enabled = false;
                    barButtonItem1.Enabled = true;
                    barButtonItem3.Enabled = false;
                    barButtonItem4.Enabled = true;
                    barButtonItem7.Enabled = false;
                    barButtonItem5.Enabled = false;
                    barButtonItem6.Enabled = true;
                }
                else
                {
                    barButtonItem5.Enabled = true;
                    barButtonItem6.Enabled = true;
                    barButtonItem1.Enabled = true;
                    barButtonItem2.Enabled = true;
                    barButtonItem4.Enabled = true;
                    barButtonItem3.Enabled = true;
                    barButtonItem7.Enabled = true;
                    if (SelectNode.Parent == null)
                    {
                        barButtonItem2.Enabled = false;
                        barButtonItem4.Enabled = false;
                        barButtonItem1.Enabled = false;
                    }
                }
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 添加同级类别
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // New category with a fresh Guid and type "0", added to the selected node's parent.
            // This is why the menu disables the item on the root, which has no parent.
            TreeNode node = new TreeNode("同级点", SetIco(0), SetIco(0));
            node.Tag = new string[] { Guid.NewGuid().ToString(), "0" };
            CustomTreeView.SelectedNode.Parent.Nodes.Add(node);
            CustomTreeView.SelectedNode.Expand();
            CustomTreeView.LabelEdit = true;
            // ReNameExists returns false on a clash. A second "同级点" under the same parent clashes,
            // so the user is put into label editing, and CustomTreeView_AfterLabelEdit saves the
            // tree once the name is unique. Without a clash the node keeps its default text and
            // reaches the tree file at the next SaveCustomIndicators.
            if (!ReNameExists(node.Text, node.Parent, (string[])node.Tag))
            {
                MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                node.BeginEdit();
            }
        }

        /// <summary>
        /// 添加子级类别
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as adding a sibling, but the new category goes under the selected node itself,
            // so the root can receive children.
            TreeNode node = new TreeNode("子级点", SetIco(0), SetIco(0));
            node.Tag = new string[] { Guid.NewGuid().ToString(), "0" };
            CustomTreeView.SelectedNode.Nodes.Add(node);
            CustomTreeView.SelectedNode.Expand();
            CustomTreeView.LabelEdit = true;
            if (!ReNameExists(node.Text, node.Parent, (string[])node.Tag))
            {
                MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                node.BeginEdit();
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only nodes without children can be deleted, so a category has to be emptied first.
            if (CustomTreeView.SelectedNode.Nodes.Count != 0)
            {
                MessageBox.Show("请先删除该节点下的所有指标！", System_Error);
                return;
            }
            DataSet ds = ReturnDt();
            string guid = null;
            if (CustomTreeView.SelectedNode != null && CustomTreeView.SelectedNode.Tag != null)
            {
                guid = ((string[])CustomTreeView.SelectedNode.Tag)[0];
            }
            // A Guid still named in any ParatersInfo.ComplexGuid is an operand of another
            // indicator. Deleting it would leave that composite pointing at nothing, so it is
            // refused.
            if (ds.Tables.Contains("ParatersInfo"))
            {
                DataView view = ds.Tables["ParatersInfo"].DefaultView;
                view.RowFilter = "ComplexGuid='" + guid + "'";
                if (view.Count > 0)
                {
                    MessageBox.Show("该指标被其他指标引用，不允许删除！", System_Error);
                    return;
                }
            }
            if (MessageBox.Show("确认是否删除？", System_Error, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The selection moves to the previous sibling, when there is one, before the node
            // leaves the tree.
            TreeNode node = CustomTreeView.SelectedNode;
            if (CustomTreeView.SelectedNode.PrevNode != null)
            {
                CustomTreeView.SelectedNode = CustomTreeView.SelectedNode.PrevNode;
            }
            CustomTreeView.Nodes.Remove(node);
            if (guid != null)
            {
                // DeleteCustomIndicators first rewrites the tree file from the view, which no
                // longer has the node, and then removes every row with this Guid from the five
                // data tables.
                DeleteCustomIndicators(guid);
            }
            RefreshSelectCustomTree();
            DeleteParaData(guid, ds);
            Clear();
            // The owner window rebuilds its own list of custom indicators.
            m_CustomQueryMainUINew.AddTreeViewCustomIndicators();
        }

        /// <summary>
        /// Loads an indicator into the editor: grid rows from ParatersInfo, fields and expression
        /// from BaseInfo, and copies of its ParameterData, ByNameAndID and ByName rows into
        /// m_ParameterDt, ByNameAndID and RelationByName, which ButtonSave_Click later writes back.
        /// Clicking a category or the root clears the editor.
        /// </summary>
        private void CustomTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null)
            {
                SelectNode = e.Node;
            }
            m_ParameterDt = null;
            DataSet ds = ReturnDt();
            if (e.Node != null && ((string[])e.Node.Tag)[1] == "1")
            {
                string[] tag = (string[])e.Node.Tag;
                if (ds.Tables["ParatersInfo"] == null)
                {
                    return;
                }
                BandGridView(tag[0], ds.Tables["ParatersInfo"]);
                DataView baseView = ds.Tables["BaseInfo"].DefaultView;
                baseView.RowFilter = "Guid='" + tag[0] + "'";
                if (baseView.Count > 0)
                {
                    // Kept so that saving with an unchanged expression reuses this stored database
                    // expression instead of rebuilding it.
                    Ins_Expression = baseView[0]["DataBaseExpression"].ToString();
                }
                DataRow[] rows = ds.Tables["ParameterData"].Select("Guid='" + tag[0] + "'");
                // Clone copies the schema only; the matching rows are imported one by one below.
                m_ParameterDt = ds.Tables["ParameterData"].Clone();
                foreach (DataRow row in rows)
                {
                    m_ParameterDt.ImportRow(row);
                }
                ByNameAndID = CreateByNameAndID();
                if (ds.Tables["ByNameAndID"] != null)
                {
                    foreach (DataRow row in ds.Tables["ByNameAndID"].Select("Guid='" + tag[0] + "'"))
                    {
                        ByNameAndID.ImportRow(row);
                    }
                }
                BandCustomBaseInfo(baseView.ToTable());
                // With no BaseInfo row, which is the case for an indicator never saved,
                // BandCustomBaseInfo clears the editor and the name falls back to the node text.
                if (TBCustomName.Text.Trim() == "")
                {
                    TBCustomName.Text = e.Node.Text;
                }
                if (!ds.Tables.Contains("ByName"))
                {
                    ds.Tables.Add(CreateRelationByName());
                }
                rows = ds.Tables["ByName"].Select("Guid='" + tag[0] + "'");
                RelationByName = CreateRelationByName();
                foreach (DataRow row in rows)
                {
                    RelationByName.ImportRow(row);
                }
                return;
            }
            Clear();
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 添加指标
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adds an indicator with a fresh Guid and type "1" under the selected category and
            // selects it. Nothing is written to either file until the tree or the indicator is
            // saved.
            TreeNode node = new TreeNode(Default_IndicatorsName, SetIco(1), SetIco(1));
            node.Tag = new string[] { Guid.NewGuid().ToString(), "1" };
            CustomTreeView.SelectedNode.Nodes.Add(node);
            CustomTreeView.SelectedNode.Expand();
            CustomTreeView.SelectedNode = node;
            // The default name "自定义指标" clashes with an existing indicator of the same name under
            // this category. The user must then rename it before going on.
            if (!ReNameExists(node.Text, node.Parent, (string[])node.Tag))
            {
                CustomTreeView.LabelEdit = true;
                MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                node.BeginEdit();
                return;
            }
            AddCustomFlag = true;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Label editing is switched on only for this edit; CustomTreeView_AfterLabelEdit
            // switches it off again.
            CustomTreeView.LabelEdit = true;
            CustomTreeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Opens ParameterSetting with only the grid rows whose "#n" occurs in the expression. When
        /// none is used, an empty Guid is passed in place of the selected indicator's.
        /// </summary>
        private void ButtonParaters_Click(object sender, EventArgs e)
        {
            DataView view = userDataGrid1.GridViewataObject.DataSource as DataView;
            DataTable table = view.ToTable();
            DataTable usedTable = CreateNewDataTableByID(table);
            string guid = "";
            if (CustomTreeView.SelectedNode != null)
            {
                guid = ((string[])CustomTreeView.SelectedNode.Tag)[0];
            }
            if (usedTable.Rows.Count == 0)
            {
                guid = "";
            }
            ParameterSetting setting = new ParameterSetting(guid, usedTable, this, MeExpression.Text.Trim());
            setting.ShowDialog();
        }

        /// <summary>
        /// The grid raises its delete item with DeleteIndicatorsHandleArgs, which carries the Guid
        /// and "#n" of the removed row. Its cached parameter settings are dropped and the later
        /// numbers shifted down.
        /// </summary>
        private void userDataGrid1_itemDeleteClickEventHandler(object sender, ItemClickEventArgs e)
        {
            DeleteIndicatorsHandleArgs args = (DeleteIndicatorsHandleArgs)e;
            DeleteCacheData(args.Guid, args.ID);
        }

        /// <summary>
        /// Copies a non-blank name onto the selected indicator's node; category and root nodes are
        /// never renamed this way. Only the node text changes; the files are written on save.
        /// </summary>
        private void TBCustomName_Leave(object sender, EventArgs e)
        {
            if (CustomTreeView.SelectedNode != null)
            {
                string[] tag = (string[])CustomTreeView.SelectedNode.Tag;
                if (tag[1] == "0" || tag[1] == "2")
                {
                    return;
                }
                if (TBCustomName.Text.Trim() != "")
                {
                    CustomTreeView.SelectedNode.Text = TBCustomName.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Marks the given indicator's ParameterData rows deleted in the passed set and drops the
        /// cached m_ParameterDt. Pds itself is not written to the data file here.
        /// </summary>
        private void DeleteParaData(string Guid, DataSet Pds)
        {
            if (Pds.Tables.Contains("ParameterData"))
            {
                for (int i = 0; i < Pds.Tables["ParameterData"].Rows.Count; i++)
                {
                    if (Guid == Pds.Tables["ParameterData"].Rows[i]["Guid"].ToString().Trim())
                    {
                        Pds.Tables["ParameterData"].Rows[i].Delete();
                    }
                }
                m_ParameterDt = null;
            }
        }

        /// <summary>
        /// 导入指标
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lets the user pick an XML file; ImportCustomIndicators attaches its indicators under
            // the selected category.
            string fileName = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "自定义指标文件(*.xml)|*.xml";
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                fileName = dialog.FileName;
                ImportCustomIndicators(fileName);
            }
        }

        /// <summary>
        /// 导出指标
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Writes the selected indicator, or every indicator below the selected category,
            // together with the indicators they use as operands, to the chosen file.
            string fileName = "";
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "自定义指标文件(*.xml)|*.xml";
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                fileName = dialog.FileName;
                doc.RemoveAll();
                ExportCustomIndicators(fileName);
                MessageBox.Show("导出成功！", System_Error);
            }
        }

        #endregion

        #region 自定义指标树的保存与加载

        /// <summary>
        /// 保存自定义指标树
        /// </summary>
        private void SaveCustomIndicators()
        {
            // Rewrites the tree file so it keeps every model type. This model type's children are
            // removed from the stored root, and the current view is appended in their place, so
            // other model types' branches stay untouched.
            doc.RemoveAll();
            XmlNode root = null;
            if (File.Exists(CustomTreePath))
            {
                doc.Load(CustomTreePath);
                root = doc.FirstChild;
                RemoveNodes(root);
            }
            foreach (TreeNode node in CustomTreeView.Nodes)
            {
                XmlElement element;
                // On the first save the root element is built from the view's root node. It gets
                // no ModelTypeID attribute; only descendants are filtered by model type.
                if (!File.Exists(CustomTreePath))
                {
                    element = doc.CreateElement("CustomInfo");
                    XmlAttribute cid = doc.CreateAttribute("Cid");
                    cid.InnerText = ((string[])node.Tag)[0];
                    element.SetAttributeNode(cid);
                    XmlAttribute name = doc.CreateAttribute("Name");
                    name.InnerText = node.Text;
                    element.SetAttributeNode(name);
                    XmlAttribute tag = doc.CreateAttribute("Tag");
                    tag.InnerText = ((string[])node.Tag)[1];
                    element.SetAttributeNode(tag);
                    doc.AppendChild(element);
                }
                else
                {
                    // With an existing file, the stored root element is reused, so its Cid and
                    // Name stay as first written.
                    element = (XmlElement)doc.FirstChild;
                }
                if (node.Nodes != null)
                {
                    ChildNods(node, element);
                }
            }
            doc.Save(CustomTreePath);
        }

        /// <summary>
        /// Depth-first copy of a branch into CustomInfo elements. The attributes Cid, Name, Tag and
        /// ModelTypeID are written in the order that PassThrough and LoadSelectCustomThrough read
        /// back by position 0 to 3.
        /// </summary>
        private void ChildNods(TreeNode ParentNode, XmlElement xmlElement)
        {
            foreach (TreeNode node in ParentNode.Nodes)
            {
                XmlElement element = doc.CreateElement("CustomInfo");
                XmlAttribute cid = doc.CreateAttribute("Cid");
                cid.InnerText = ((string[])node.Tag)[0];
                element.SetAttributeNode(cid);
                XmlAttribute name = doc.CreateAttribute("Name");
                name.InnerText = node.Text;
                element.SetAttributeNode(name);
                XmlAttribute tag = doc.CreateAttribute("Tag");
                tag.InnerText = ((string[])node.Tag)[1];
                element.SetAttributeNode(tag);
                XmlAttribute modelType = doc.CreateAttribute("ModelTypeID");
                modelType.InnerText = m_ModelTypeID.ToString();
                element.SetAttributeNode(modelType);
                xmlElement.AppendChild(element);
                // TreeNode.Nodes is never null, so this always recurses; for a leaf the loop
                // simply finds no children.
                if (node.Nodes != null)
                {
                    ChildNods(node, element);
                }
            }
        }

        /// <summary>
        /// Rebuilds treeView from a tree file. The first node becomes the root, with icon 0 and tag
        /// { Cid, Tag }, and PassThrough adds its descendants. A file that fails to load is
        /// reported and the tree is left unchanged.
        /// </summary>
        public void LoadCustomIndicators(string xmlFileName, TreeView treeView)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System_Error);
                return;
            }
            XmlNode root = xmlDoc.FirstChild;
            treeView.Nodes.Clear();
            // Attributes are read by position: 0 is Cid, 1 Name and 2 Tag, the order
            // SaveCustomIndicators writes them.
            string rootName = root.Attributes.Item(1).Value;
            TreeNode rootNode = new TreeNode(rootName, SetIco(2), SetIco(2));
            rootNode.Tag = new string[] { root.Attributes.Item(0).Value, root.Attributes.Item(2).Value };
            treeView.Nodes.Add(rootNode);
            PassThrough(root, rootNode);
            rootNode.Expand();
        }

        /// <summary>
        /// Adds only children whose ModelTypeID equals m_ModelTypeID and recurses into those. A
        /// child of another model type is skipped together with its whole subtree. The Tag
        /// attribute also picks the icon, so an indicator ("1") gets image 3.
        /// </summary>
        public void PassThrough(XmlNode xmlRoot, TreeNode rootNode)
        {
            if (xmlRoot.HasChildNodes)
            {
                for (int i = 0; i < xmlRoot.ChildNodes.Count; i++)
                {
                    XmlNode xmlNode = xmlRoot.ChildNodes[i];
                    string name = xmlNode.Attributes.Item(1).Value;
                    int flag = int.Parse(xmlNode.Attributes.Item(2).Value);
                    TreeNode node = new TreeNode(name, SetIco(flag), SetIco(flag));
                    string modelType = xmlNode.Attributes.Item(3).Value;
                    if (modelType.Trim() == m_ModelTypeID.ToString())
                    {
                        rootNode.Nodes.Add(node);
                        node.Tag = new string[] { xmlNode.Attributes.Item(0).Value, xmlNode.Attributes.Item(2).Value };
                        PassThrough(xmlNode, node);
                    }
                }
            }
        }

        /// <summary>
        /// 删除当前模型类别的节点
        /// </summary>
        private void RemoveNodes(XmlNode xmlRoot)
        {
            // Removes only direct children of this model type, with their subtrees. ChildNodes is
            // live, so i is stepped back after each removal. Example for model 1 and children
            // A(1), B(1), C(2): A is removed at i=0, B moves into slot 0 and is removed next, and
            // C is kept.
            if (xmlRoot == null)
            {
                return;
            }
            for (int i = 0; i < xmlRoot.ChildNodes.Count; i++)
            {
                XmlNode xmlNode = xmlRoot.ChildNodes[i];
                string modelType = xmlNode.Attributes.Item(3).Value;
                if (modelType.Trim() == m_ModelTypeID.ToString())
                {
                    xmlRoot.RemoveChild(xmlNode);
                    i--;
                }
            }
        }

        #endregion

        #region 导入导出

        /// <summary>
        /// Builds ExportDs and writes it as XML. A selected indicator gives its own rows plus those
        /// of every indicator reachable through ComplexGuid. A category with children collects
        /// every indicator below it, then appends the referenced ones not yet present.
        /// </summary>
        private void ExportCustomIndicators(string ExpPath)
        {
            DataSet ds = ReturnDt();
            ArrayList guids = new ArrayList();
            if (CustomTreeView.SelectedNode.Nodes.Count == 0)
            {
                if (((string[])CustomTreeView.SelectedNode.Tag)[1] == "1")
                {
                    ExportDs = FilterDataSet(((string[])CustomTreeView.SelectedNode.Tag)[0], ds);
                    DataView view = ExportDs.Tables["ParatersInfo"].DefaultView;
                    // ComplexGuid is empty for field operands and holds the referenced indicator's
                    // Guid for composite ones.
                    view.RowFilter = "ComplexGuid<>''";
                    foreach (DataRowView row in view)
                    {
                        // Collects, without repeats, every indicator reached from this operand, at
                        // any depth.
                        FindComplexIndicatorsGuid(ds.Tables["ParatersInfo"], row["ComplexGuid"].ToString(), ref guids);
                    }
                    foreach (string guid in guids)
                    {
                        if (ExportDs.Tables.Count == 0)
                        {
                            ExportDs = FilterDataSet(guid, ds);
                        }
                        else
                        {
                            DataSet filtered = FilterDataSet(guid, ds);
                            ExportDs.Tables["BaseInfo"].Merge(filtered.Tables["BaseInfo"]);
                            ExportDs.Tables["ParatersInfo"].Merge(filtered.Tables["ParatersInfo"]);
                            ExportDs.Tables["ParameterData"].Merge(filtered.Tables["ParameterData"]);
                            ExportDs.Tables["ByName"].Merge(filtered.Tables["ByName"]);
                            ExportDs.Tables["ByNameAndID"].Merge(filtered.Tables["ByNameAndID"]);
                        }
                    }
                }
            }
            else
            {
                // DataSet.Clear removes the rows but keeps the tables. SaveExportData therefore
                // merges into them, unless ExportDs has never been filled and has no tables.
                ExportDs.Clear();
                SaveExportData(CustomTreeView.SelectedNode, ds, ref guids);
                AddDataSetTableByArray(ExportDs, guids);
            }
            ExportDs.WriteXml(ExpPath);
        }

        /// <summary>
        /// Walks the branch depth-first. Each indicator node adds its five filtered tables to
        /// ExportDs and the Guids of everything it uses to Arry.
        /// </summary>
        private void SaveExportData(TreeNode ParentNode, DataSet ParaDs, ref ArrayList Arry)
        {
            foreach (TreeNode node in ParentNode.Nodes)
            {
                string[] tag = (string[])node.Tag;
                if (tag[1] == "1")
                {
                    DataTable paraTable = FilterDataSet(tag[0], ParaDs).Tables["ParatersInfo"];
                    DataView view = paraTable.DefaultView;
                    view.RowFilter = "ComplexGuid<>''";
                    foreach (DataRowView row in view)
                    {
                        FindComplexIndicatorsGuid(ParaDs.Tables["ParatersInfo"], row["ComplexGuid"].ToString(), ref Arry);
                    }
                    if (ExportDs.Tables.Count == 0)
                    {
                        ExportDs = FilterDataSet(tag[0], ParaDs);
                    }
                    else
                    {
                        DataSet filtered = FilterDataSet(tag[0], ParaDs);
                        ExportDs.Tables["BaseInfo"].Merge(filtered.Tables["BaseInfo"]);
                        ExportDs.Tables["ParatersInfo"].Merge(paraTable);
                        ExportDs.Tables["ParameterData"].Merge(filtered.Tables["ParameterData"]);
                        ExportDs.Tables["ByName"].Merge(filtered.Tables["ByName"]);
                        ExportDs.Tables["ByNameAndID"].Merge(filtered.Tables["ByNameAndID"]);
                    }
                }
                if (node.Nodes != null)
                {
                    SaveExportData(node, ParaDs, ref Arry);
                }
            }
        }

        /// <summary>
        /// Adds each referenced indicator that the export lacks. BaseInfo is checked by Guid
        /// through a live view, so an indicator reached by several paths is merged only once.
        /// </summary>
        private void AddDataSetTableByArray(DataSet SourceDs, ArrayList Array)
        {
            DataSet ds = ReturnDt();
            DataView view = SourceDs.Tables["BaseInfo"].DefaultView;
            foreach (string guid in Array)
            {
                view.RowFilter = "Guid='" + guid + "'";
                if (view.Count == 0)
                {
                    DataSet filtered = FilterDataSet(guid, ds);
                    ExportDs.Tables["BaseInfo"].Merge(filtered.Tables["BaseInfo"]);
                    ExportDs.Tables["ParatersInfo"].Merge(filtered.Tables["ParatersInfo"]);
                    ExportDs.Tables["ParameterData"].Merge(filtered.Tables["ParameterData"]);
                    ExportDs.Tables["ByName"].Merge(filtered.Tables["ByName"]);
                    ExportDs.Tables["ByNameAndID"].Merge(filtered.Tables["ByNameAndID"]);
                }
            }
        }

        /// <summary>
        /// Reads the file with DTD processing prohibited and no resolver, checks its shape, and
        /// rejects it when no BaseInfo row has this model type. The indicators get new Guids and
        /// are attached under the selected category, then the tree file, the candidate tree and the
        /// owner's tree are refreshed.
        /// </summary>
        private void ImportCustomIndicators(string XmlPath)
        {
            DataSet importDs = new DataSet();
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(XmlPath, settings))
                {
                    importDs.ReadXml(reader);
                }
            }
            catch
            {
                MessageBox.Show("数据无效！", System_Error);
                return;
            }
            // A valid import file must have BaseInfo with 9 columns and ParatersInfo with 10. A
            // file missing either table is refused as invalid data.
            if (importDs.Tables.Count == 0 || importDs.Tables["BaseInfo"] == null || importDs.Tables["ParatersInfo"] == null || importDs.Tables["BaseInfo"].Columns.Count != 9 || importDs.Tables["ParatersInfo"].Columns.Count != 10)
            {
                MessageBox.Show("数据无效！", System_Error);
                return;
            }
            // An export leaves out the tables it had no rows for, such as ParameterData of an
            // indicator whose fields have no keys; they are added empty.
            CreateDataSet(importDs);
            // The import is refused only when none of its BaseInfo rows has this model type; all
            // rows of a mixed file are taken.
            DataRow[] rows = importDs.Tables["BaseInfo"].Select("CustomType='" + m_ModelTypeID + "'");
            if (rows.Length == 0)
            {
                MessageBox.Show("不同市场的指标不能相互导入！", System_Error);
                return;
            }
            DataSet localDs = ReturnDt();
            try
            {
                // A failure here is shown, and the saving and refreshing below still run.
                UpdateLocalXML(importDs, localDs, CustomTreeView.SelectedNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System_Error);
            }
            CustomTreeView.SelectedNode.Expand();
            SaveCustomIndicators();
            RefreshSelectCustomTree();
            m_CustomQueryMainUINew.AddTreeViewCustomIndicators();
        }

        /// <summary>
        /// Gives every imported indicator a fresh Guid, so importing the same file twice never
        /// collides with local rows. References in all five tables are rewritten, and a node is
        /// added under rootNode for each indicator. Finally the local data is merged into the
        /// imported set, and the combined set replaces the data file.
        /// </summary>
        private void UpdateLocalXML(DataSet tempdt, DataSet DsData, TreeNode rootNode)
        {
            foreach (DataRow baseRow in tempdt.Tables["BaseInfo"].Rows)
            {
                string oldGuid = baseRow["Guid"].ToString();
                string newGuid = Guid.NewGuid().ToString();
                baseRow["Guid"] = newGuid;
                string customName = baseRow["CustomName"].ToString();
                // ExsitsCostom returns false while a sibling indicator has the name, so "A"
                // becomes "A_1", then "A_1_1". Each new node is added before the next row is
                // handled, so two imported indicators with one name also get distinct names.
                while (!ExsitsCostom(customName, rootNode))
                {
                    customName += "_1";
                }
                baseRow["CustomName"] = customName;
                foreach (DataRow row in tempdt.Tables["ParatersInfo"].Select("Guid='" + oldGuid + "'"))
                {
                    row["Guid"] = newGuid;
                }
                // Composites in the file that use this indicator get its new Guid and its possibly
                // suffixed name in their operand rows.
                foreach (DataRow row in tempdt.Tables["ParatersInfo"].Select("ComplexGuid='" + oldGuid + "'"))
                {
                    row["ComplexGuid"] = newGuid;
                    row["指标名称"] = customName;
                }
                foreach (DataRow row in tempdt.Tables["ParameterData"].Rows)
                {
                    if (row["Guid"].ToString() == oldGuid)
                    {
                        row["Guid"] = newGuid;
                    }
                    if (row["S_Guid"].ToString() == oldGuid)
                    {
                        row["S_Guid"] = newGuid;
                    }
                    // Parameter rows inherited from a referenced indicator, where S_Guid differs
                    // from Guid, take that indicator's new name, and NewCustomName gets a further
                    // "_1".
                    if (row["Guid"].ToString() != row["S_Guid"].ToString() && row["S_Guid"].ToString() == newGuid)
                    {
                        row["CustomName"] = customName;
                        row["NewCustomName"] = customName + "_1";
                    }
                }
                foreach (DataRow row in tempdt.Tables["ByName"].Select("Guid='" + oldGuid + "'"))
                {
                    row["Guid"] = newGuid;
                }
                foreach (DataRow row in tempdt.Tables["ByNameAndID"].Select("Guid='" + oldGuid + "'"))
                {
                    row["Guid"] = newGuid;
                }
                // Columns 1 and 0 are CustomName and Guid by position, so the node shows the
                // suffixed name and carries the new Guid.
                TreeNode node = new TreeNode(baseRow[1].ToString(), SetIco(1), SetIco(1));
                node.Tag = new string[] { baseRow[0].ToString(), "1" };
                rootNode.Nodes.Add(node);
            }
            // Local rows are merged into the imported set, not the reverse, and empty local tables
            // are skipped.
            if (DsData.Tables["BaseInfo"].Rows.Count != 0)
            {
                tempdt.Tables["BaseInfo"].Merge(DsData.Tables["BaseInfo"]);
            }
            if (DsData.Tables["ParatersInfo"].Rows.Count != 0)
            {
                tempdt.Tables["ParatersInfo"].Merge(DsData.Tables["ParatersInfo"]);
            }
            if (DsData.Tables["ParameterData"].Rows.Count != 0)
            {
                tempdt.Tables["ParameterData"].Merge(DsData.Tables["ParameterData"]);
            }
            if (DsData.Tables["ByName"].Rows.Count != 0)
            {
                tempdt.Tables["ByName"].Merge(DsData.Tables["ByName"]);
            }
            if (DsData.Tables["ByNameAndID"].Rows.Count != 0)
            {
                tempdt.Tables["ByNameAndID"].Merge(DsData.Tables["ByNameAndID"]);
            }
            tempdt.WriteXml(path);
        }

        /// <summary>
        /// 名称不存在时返回true
        /// </summary>
        private bool ExsitsCostom(string Name, TreeNode tn)
        {
            // Returns false if a direct child indicator (type "1") of tn already has Name.
            // Categories and deeper levels are not checked.
            foreach (TreeNode node in tn.Nodes)
            {
                if (((string[])node.Tag)[1] == "1" && node.Text.Trim() == Name)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region 指标信息表

        /// <summary>
        /// Schema of the parameter grid. Its column order matches ParatersInfo in CreateDataSet:
        /// ButtonSave_Click copies cells by index 0 to 9, the double-click handler fills them by
        /// index, and the import check counts 10 columns.
        /// </summary>
        public DataTable CreateDataTable()
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("Guid", Type.GetType("System.String"));
            column.Caption = "";
            table.Columns.Add(column);
            column = new DataColumn("序号", Type.GetType("System.String"));
            column.Caption = "序号";
            table.Columns.Add(column);
            column = new DataColumn("指标名称", Type.GetType("System.String"));
            column.Caption = "指标名称";
            table.Columns.Add(column);
            column = new DataColumn("默认单位", Type.GetType("System.String"));
            column.Caption = "默认单位";
            table.Columns.Add(column);
            column = new DataColumn("数据类型", Type.GetType("System.String"));
            column.Caption = "数据类型";
            table.Columns.Add(column);
            column = new DataColumn("小数点位", Type.GetType("System.String"));
            column.Caption = "小数点位";
            table.Columns.Add(column);
            column = new DataColumn("ParatersID", Type.GetType("System.String"));
            column.Caption = "字段ID";
            table.Columns.Add(column);
            column = new DataColumn("Field", Type.GetType("System.String"));
            column.Caption = "数据库表达式";
            table.Columns.Add(column);
            column = new DataColumn("ComplexGuid", Type.GetType("System.String"));
            column.Caption = "复合指标唯一标识";
            table.Columns.Add(column);
            column = new DataColumn("TableName", Type.GetType("System.String"));
            column.Caption = "表名称";
            table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// One-time setup: data type default, shared image list, candidate double-click handler, an
        /// empty grid with internal columns hidden, the candidate root, and the tree from file.
        /// </summary>
        private void TextForm1_Load(object sender, EventArgs e)
        {
            TBDataType.SelectedIndex = 0;
            new CGetService().GetTableView();
            CustomTreeView.ImageList = imageList1;
            ucOverrideTreeView1.ImageList = imageList1;
            ucOverrideTreeView1.OnNodeMouseDoubleClickEvent += new UCIndicatorsSelectNew.OnNodeMouseDoubleHander(ucOverrideTreeView1_OnNodeMouseDoubleClickEvent);
            userDataGrid1.GridControlObject.DataSource = CreateDataTable();
            // Guid, ParatersID, Field, ComplexGuid and TableName (columns 0 and 6 to 9) are
            // hidden, so the user sees sequence number, name, unit, type and decimals.
            userDataGrid1.GridViewataObject.Columns[0].Visible = false;
            userDataGrid1.GridViewataObject.Columns[6].Visible = false;
            userDataGrid1.GridViewataObject.Columns[7].Visible = false;
            userDataGrid1.GridViewataObject.Columns[8].Visible = false;
            userDataGrid1.GridViewataObject.Columns[9].Visible = false;
            userDataGrid1.memoEdit = MeExpression;
            // Root of the custom branch in the candidate tree. RefreshSelectCustomTree gives it a
            // DataRow tag and fills its children when the tree file exists.
            TreeNode rootNode = new TreeNode("自定义指标", SetIco(2), SetIco(2));
            ucOverrideTreeView1.Nodes.Insert(0, rootNode);
            LoadCustomTree();
            m_CustomQueryMainUINew.lblbtn_message.Visible = false;
        }

        /// <summary>
        /// 双击待选指标，添加到指标信息列表
        /// </summary>
        private void ucOverrideTreeView1_OnNodeMouseDoubleClickEvent()
        {
            if (ucOverrideTreeView1.SelNode != null)
            {
                // Operands can be added only while an indicator node is selected. The warning
                // appears only for a leaf candidate, so double-clicking a branch to expand it
                // stays silent.
                if (CustomTreeView.SelectedNode == null || ((string[])CustomTreeView.SelectedNode.Tag)[1] == "0" || ((string[])CustomTreeView.SelectedNode.Tag)[1] == "2")
                {
                    if (ucOverrideTreeView1.SelNode.Nodes.Count == 0)
                    {
                        MessageBox.Show("请选择一个自定义指标节点！", System_Error);
                    }
                    return;
                }
            }
            if (ucOverrideTreeView1.SelNode == null)
            {
                return;
            }
            if (ucOverrideTreeView1.SelNode.Tag == null)
            {
                return;
            }
            DataRow selRow = (DataRow)ucOverrideTreeView1.SelNode.Tag;
            // For rows built by LoadSelectCustomThrough, column 3 holds the tree node type, so
            // categories ("0") are skipped here.
            if (selRow[3].ToString() == "0")
            {
                return;
            }
            string[] customTag = (string[])CustomTreeView.SelectedNode.Tag;
            if (selRow[0].ToString().Trim() == customTag[0].Trim())
            {
                MessageBox.Show("不能循环引用！", System_Error);
                return;
            }
            ArrayList guids = new ArrayList();
            DataSet ds = ReturnDt();
            // ExportDs is reused here as scratch space for the candidate's operand rows; an export
            // refills it before use.
            ExportDs = FilterDataSet(selRow[0].ToString(), ds);
            DataView view = ExportDs.Tables["ParatersInfo"].DefaultView;
            view.RowFilter = "ComplexGuid<>''";
            // layerNum starts at 1 and is raised once per composite operand and once per
            // FindComplexIndicatorsGuid call. It therefore counts visits, not depth. One composite
            // operand without nested ones gives 1+1+1 = 3 and is accepted; two such operands give
            // 5 and exceed the limit of 4.
            layerNum = 1;
            foreach (DataRowView row in view)
            {
                layerNum++;
                FindComplexIndicatorsGuid(ds.Tables["ParatersInfo"], row["ComplexGuid"].ToString(), ref guids);
            }
            // guids holds every indicator the candidate reaches. Finding the selected indicator
            // there means adding it would form a cycle.
            if (guids.Contains(customTag[0].Trim()))
            {
                MessageBox.Show("不能循环引用！", System_Error);
                return;
            }
            if (layerNum > 4)
            {
                MessageBox.Show("嵌套层数超过最大限制", System_Error);
                return;
            }
            if (selRow[4].ToString().Trim() == "")
            {
                return;
            }
            bool isField = selRow["Flag"].ToString() == "1";
            if (isField)
            {
                if (selRow[6].ToString() == "")
                {
                    return;
                }
                // A field candidate must map through GetFLDID to a field whose data type name is
                // "decimal", compared after trimming and lower-casing.
                if (!JudgeIsDecimal(GetFLDID(selRow[6].ToString())))
                {
                    MessageBox.Show("目前只支持数值类型的指标！", System_Error);
                    return;
                }
            }
            GridView gridView = userDataGrid1.GridViewataObject;
            // The next number is one past the last row's "#n". Rows "#1" and "#2" give lastNo 2
            // and a new row "#3". Substring(1) strips the "#". With no last row, lastNo stays 0
            // and the first row is "#1".
            DataRowView lastRow = gridView.GetRow(gridView.RowCount - 1) as DataRowView;
            int lastNo = 0;
            if (lastRow != null)
            {
                string no = lastRow.Row[1].ToString();
                lastNo = int.Parse(no.Substring(1, no.Length - 1));
            }
            if (ucOverrideTreeView1.SelNode != null && ucOverrideTreeView1.SelNode.Nodes.Count != 0)
            {
                return;
            }
            // At most 20 operands per indicator.
            if (gridView.RowCount >= 20)
            {
                MessageBox.Show("指标数目超过最大限制!", System_Error);
                return;
            }
            string[] columnInfo = null;
            string[] indicatorsInfo = null;
            if (selRow["Flag"].ToString() == "0")
            {
                // A custom candidate must already have a saved BaseInfo row; its Digit becomes the
                // new row's decimals.
                indicatorsInfo = GetIndicatorsInfoByDID(selRow[0].ToString());
                if (indicatorsInfo == null)
                {
                    MessageBox.Show("该自定义指标没有相关的系统指标!", System_Error);
                    return;
                }
            }
            else
            {
                columnInfo = GetColumnsInfoByColumnID(selRow[6].ToString());
            }
            // AddNewRow focuses the new row, so each SetRowCellValue below writes into it, and
            // UpdateCurrentRow commits it to the bound table.
            gridView.AddNewRow();
            foreach (GridColumn column in gridView.Columns)
            {
                object value;
                // Cells are filled by absolute column index in CreateDataTable's order. A field
                // gets its unit, accuracy, FLDID, "table.field" and table name. A composite gets
                // the referenced indicator's Digit, stored database expression and Guid in
                // ComplexGuid.
                switch (column.AbsoluteIndex)
                {
                    case 0:
                        value = customTag[0];
                        break;
                    case 1:
                        value = "#" + (lastNo + 1);
                        break;
                    case 2:
                        if (isField)
                        {
                            value = GetIndicatorsName(customTag[0].Trim(), "", ucOverrideTreeView1.SelNode.Text, false);
                        }
                        else
                        {
                            value = GetIndicatorsName(customTag[0].Trim(), selRow[0].ToString().Trim(), ucOverrideTreeView1.SelNode.Text, true);
                        }
                        break;
                    case 3:
                        value = isField ? columnInfo[2] : "";
                        break;
                    case 4:
                        value = "数值型";
                        break;
                    case 5:
                        value = isField ? columnInfo[1] : indicatorsInfo[2];
                        break;
                    case 6:
                        value = isField ? GetFLDID(selRow[6].ToString()) : "";
                        break;
                    case 7:
                        value = isField ? GetTBFLDName(selRow[6].ToString())[0] : GetComplexExpression(selRow[0].ToString(), ds);
                        break;
                    case 8:
                        value = isField ? "" : selRow[0].ToString();
                        break;
                    default:
                        value = isField ? GetTBFLDName(selRow[6].ToString())[1] : "";
                        break;
                }
                gridView.SetRowCellValue(gridView.FocusedRowHandle, column, value);
            }
            gridView.UpdateCurrentRow();
        }

        /// <summary>
        /// Returns the stored database expression of the indicator with this Guid, or null when
        /// BaseInfo has no such row.
        /// </summary>
        private string GetComplexExpression(string Guid, DataSet TempDs)
        {
            DataTable table = TempDs.Tables["BaseInfo"];
            DataRow[] rows = table.Select("Guid='" + Guid + "'");
            if (rows.Length > 0)
            {
                return rows[0]["DataBaseExpression"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 取得列表中不重复的指标名称
        /// </summary>
        private string GetIndicatorsName(string _currentGuid, string _aimGuid, string _indicatorsName, bool _isComplex)
        {
            string name = "";
            DataView view = (userDataGrid1.GridViewataObject.DataSource as DataView).ToTable().DefaultView;
            view.RowFilter = "Guid='" + _currentGuid + "' and ComplexGuid='" + _aimGuid + "'";
            if (view.Count > 0)
            {
                for (int i = 0; i < view.Count; i++)
                {
                    bool exists = false;
                    name = _indicatorsName + "_" + i;
                    if (i == 0)
                    {
                        name = _indicatorsName;
                    }
                    foreach (DataRowView row in view)
                    {
                        if (row["指标名称"].ToString().Trim() == name.Trim())
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        return name;
                    }
                }
                return _indicatorsName + "_" + view.Count;
            }
            return _indicatorsName;
        }

        /// <summary>
        /// Inserts the double-clicked row's "#n" at the caret with spaces around it, then moves the
        /// caret to the end. Example: text "#1 +" with the caret at 4 becomes "#1 + #2 ". At
        /// position 0 the number is prefixed with one trailing space.
        /// </summary>
        private void userDataGrid1_doubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = userDataGrid1.GridViewataObject.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (hitInfo.RowHandle >= 0)
            {
                int start = MeExpression.SelectionStart;
                string no = (userDataGrid1.GridViewataObject.GetRow(hitInfo.RowHandle) as DataRowView).Row[1].ToString();
                if (start == 0)
                {
                    MeExpression.Text = no + " " + MeExpression.Text;
                }
                else
                {
                    MeExpression.Text = MeExpression.Text.Substring(0, start) + " " + no + " " + MeExpression.Text.Substring(start, MeExpression.Text.Length - start);
                }
                MeExpression.SelectionStart = MeExpression.Text.Length;
            }
        }

        /// <summary>
        /// 取得字段的长度、精度和单位
        /// </summary>
        private string[] GetColumnsInfoByColumnID(string ConCID)
        {
            string fldId = GetFLDID(ConCID);
            string[] info = new string[3];
            DataView view = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            view.RowFilter = "FLDID=" + fldId;
            if (view.Count > 0)
            {
                string dataTypeId = view[0]["DATATYPEID"].ToString();
                string unitId = view[0]["UNITID"].ToString();
                view = new CGetService().GetTCM_DATATYPE().Tables[0].DefaultView;
                view.RowFilter = "DATATYPEID=" + dataTypeId;
                if (view.Count > 0)
                {
                    info[0] = view[0]["LENGTH"].ToString();
                    info[1] = view[0]["ACCURACY"].ToString();
                }
                view = new CGetService().GetTCM_UNIT().Tables[0].DefaultView;
                view.RowFilter = "UNITID=" + unitId;
                if (view.Count > 0)
                {
                    info[2] = view[0]["TITLE"].ToString();
                }
            }
            return info;
        }

        /// <summary>
        /// Returns [DataType, Precision, Digit] of a saved indicator from BaseInfo, or null when it
        /// has no row.
        /// </summary>
        private string[] GetIndicatorsInfoByDID(string IndicatorsID)
        {
            DataSet ds = ReturnDt();
            if (ds.Tables.Contains("BaseInfo"))
            {
                DataView view = ds.Tables["BaseInfo"].DefaultView;
                view.RowFilter = "Guid='" + IndicatorsID + "'";
                if (view.Count > 0)
                {
                    return new string[] { view[0]["DataType"].ToString(), view[0]["Precision"].ToString(), view[0]["Digit"].ToString() };
                }
            }
            return null;
        }

        /// <summary>
        /// 判断字段是否为数值类型
        /// </summary>
        private bool JudgeIsDecimal(string FLDID)
        {
            // A field counts as numeric only if its data type's TYPENAME, trimmed and lower-cased,
            // is "decimal"; an unknown field or type gives false.
            DataView view = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            view.RowFilter = "FLDID=" + FLDID;
            if (view.Count > 0)
            {
                string dataTypeId = view[0]["DATATYPEID"].ToString();
                view = new CGetService().GetTCM_DATATYPE().Tables[0].DefaultView;
                view.RowFilter = "DATATYPEID=" + dataTypeId;
                if (view.Count > 0)
                {
                    return view[0]["TYPENAME"].ToString().Trim().ToLower() == "decimal";
                }
                return false;
            }
            return false;
        }

        #endregion

        #region 待选指标树

        /// <summary>
        /// Rebuilds the candidate tree's custom branch from the tree file. The root gets a DataRow
        /// tag with ConCID "0" and Flag "0", which the expand and collapse handlers use to leave
        /// its icon alone. A file that fails to load is reported and leaves the branch empty.
        /// </summary>
        private void RefreshSelectCustomTree()
        {
            ucOverrideTreeView1.Nodes[0].Nodes.Clear();
            doc.RemoveAll();
            try
            {
                doc.Load(CustomTreePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), System_Error);
                return;
            }
            // The root element of the tree file; LoadSelectCustomThrough adds its children of this
            // model type.
            XmlNode root = doc.SelectSingleNode("CustomInfo");
            TreeNode rootNode = ucOverrideTreeView1.Nodes[0];
            DataTable table = new DataTable();
            table.Columns.Add("ConCID");
            table.Columns.Add("Title");
            table.Columns.Add("TBFLDNAME");
            table.Columns.Add("Indicators");
            table.Columns.Add("Flag");
            DataRow row = table.NewRow();
            row[0] = "0";
            row[1] = "自定义指标";
            row[2] = "";
            row[3] = "";
            row[4] = "0";
            rootNode.Tag = row;
            rootNode.ImageIndex = SetIco(2);
            rootNode.SelectedImageIndex = SetIco(2);
            LoadSelectCustomThrough(root, rootNode, table);
            rootNode.Expand();
        }

        /// <summary>
        /// With no tree file only an in-memory root of type "2" is created, and the file first
        /// appears at the next SaveCustomIndicators.
        /// </summary>
        private void LoadCustomTree()
        {
            if (File.Exists(CustomTreePath))
            {
                LoadCustomIndicators(CustomTreePath, CustomTreeView);
                RefreshSelectCustomTree();
                return;
            }
            TreeNode rootNode = new TreeNode("自定义指标", SetIco(2), SetIco(2));
            rootNode.Tag = new string[] { Guid.NewGuid().ToString(), "2" };
            CustomTreeView.Nodes.Add(rootNode);
        }

        /// <summary>
        /// Mirrors PassThrough for the candidate tree. Each node of this model type gets a row
        /// [Guid, name, stored database expression, node type, Flag 0]. Flag 0 makes the
        /// double-click handler treat it as a custom indicator rather than a field.
        /// </summary>
        public void LoadSelectCustomThrough(XmlNode xmlRoot, TreeNode rootNode, DataTable dt)
        {
            if (xmlRoot.HasChildNodes)
            {
                for (int i = 0; i < xmlRoot.ChildNodes.Count; i++)
                {
                    XmlNode xmlNode = xmlRoot.ChildNodes[i];
                    string name = xmlNode.Attributes.Item(1).Value;
                    string modelType = xmlNode.Attributes.Item(3).Value;
                    if (modelType.Trim() == m_ModelTypeID.ToString())
                    {
                        string flag = xmlNode.Attributes.Item(2).Value;
                        TreeNode node = new TreeNode(name, SetIco(int.Parse(flag)), SetIco(int.Parse(flag)));
                        rootNode.Nodes.Add(node);
                        DataRow row = dt.NewRow();
                        row[0] = xmlNode.Attributes.Item(0).Value;
                        row[1] = name;
                        // FindExpressionByGuid reads the data file again for each node.
                        row[2] = FindExpressionByGuid(xmlNode.Attributes.Item(0).Value);
                        row[3] = flag;
                        row[4] = 0;
                        node.Tag = row;
                        LoadSelectCustomThrough(xmlNode, node, dt);
                    }
                }
            }
        }

        #endregion

        #region 数据文件

        /// <summary>
        /// Returns a new DataSet read from the data file on every call, so changes to it are lost
        /// unless written back with WriteXml(path). A read error is shown, and the set is still
        /// completed by CreateDataSet.
        /// </summary>
        private DataSet ReturnDt()
        {
            DataSet ds = new DataSet();
            if (File.Exists(path))
            {
                try
                {
                    ds.ReadXml(path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), System_Error);
                }
                CreateDataSet(ds);
                return ds;
            }
            return CreateDataSet(ds);
        }

        /// <summary>
        /// Adds each of the five tables that is missing, with this form's schemas, and keeps
        /// existing tables as they are. BaseInfo has 9 columns and ParatersInfo 10, the counts the
        /// import check demands. CustomType defaults to m_ModelTypeID.
        /// </summary>
        private DataSet CreateDataSet(DataSet ds)
        {
            if (!ds.Tables.Contains("BaseInfo"))
            {
                DataTable baseInfo = new DataTable("BaseInfo");
                baseInfo.Columns.Add("Guid", Type.GetType("System.String"));
                baseInfo.Columns.Add("CustomName", Type.GetType("System.String"));
                baseInfo.Columns.Add("DataType", Type.GetType("System.String"));
                baseInfo.Columns.Add("Description", Type.GetType("System.String"));
                baseInfo.Columns.Add("Expression", Type.GetType("System.String"));
                baseInfo.Columns.Add("DataBaseExpression", Type.GetType("System.String"));
                baseInfo.Columns.Add("Precision", Type.GetType("System.Int32"));
                baseInfo.Columns.Add("Digit", Type.GetType("System.Int32"));
                DataColumn customType = new DataColumn("CustomType", Type.GetType("System.Int32"));
                customType.DefaultValue = m_ModelTypeID;
                baseInfo.Columns.Add(customType);
                ds.Tables.Add(baseInfo);
            }
            if (!ds.Tables.Contains("ParatersInfo"))
            {
                DataTable paratersInfo = new DataTable("ParatersInfo");
                paratersInfo.Columns.Add("Guid", Type.GetType("System.String"));
                paratersInfo.Columns.Add("序号", Type.GetType("System.String"));
                paratersInfo.Columns.Add("指标名称", Type.GetType("System.String"));
                paratersInfo.Columns.Add("默认单位", Type.GetType("System.String"));
                paratersInfo.Columns.Add("数据类型", Type.GetType("System.String"));
                paratersInfo.Columns.Add("小数点位", Type.GetType("System.String"));
                paratersInfo.Columns.Add("ParatersID", Type.GetType("System.String"));
                paratersInfo.Columns.Add("Field", Type.GetType("System.String"));
                paratersInfo.Columns.Add("ComplexGuid", Type.GetType("System.String"));
                paratersInfo.Columns.Add("TableName", Type.GetType("System.String"));
                ds.Tables.Add(paratersInfo);
            }
            if (!ds.Tables.Contains("ParameterData"))
            {
                ds.Tables.Add(ReturnParameterDt());
            }
            if (!ds.Tables.Contains("ByNameAndID"))
            {
                ds.Tables.Add(CreateByNameAndID());
            }
            if (!ds.Tables.Contains("ByName"))
            {
                ds.Tables.Add(CreateRelationByName());
            }
            return ds;
        }

        /// <summary>
        /// Maps an operand ID to an alias. DataRow lookups fall back to case-insensitive names, so
        /// row["ByName"] in ButtonSave_Click finds BYNAME.
        /// </summary>
        private DataTable CreateByNameAndID()
        {
            DataTable table = new DataTable("ByNameAndID");
            table.Columns.Add("Guid");
            table.Columns.Add("BYNAME");
            table.Columns.Add("ID");
            return table;
        }

        /// <summary>
        /// 按指标唯一标识筛选数据
        /// </summary>
        private DataSet FilterDataSet(string Guid, DataSet Ds)
        {
            DataSet result = new DataSet();
            DataView view;
            if (Ds.Tables["BaseInfo"] != null)
            {
                view = Ds.Tables["BaseInfo"].DefaultView;
                view.RowFilter = "Guid='" + Guid + "'";
                result.Tables.Add(view.ToTable());
            }
            if (Ds.Tables["ParatersInfo"] != null)
            {
                view = Ds.Tables["ParatersInfo"].DefaultView;
                view.RowFilter = "Guid='" + Guid + "'";
                result.Tables.Add(view.ToTable());
            }
            if (Ds.Tables["ParameterData"] != null)
            {
                view = Ds.Tables["ParameterData"].DefaultView;
                view.RowFilter = "Guid='" + Guid + "'";
                result.Tables.Add(view.ToTable());
            }
            if (Ds.Tables["ByName"] != null)
            {
                view = Ds.Tables["ByName"].DefaultView;
                view.RowFilter = "Guid='" + Guid + "'";
                result.Tables.Add(view.ToTable());
            }
            if (Ds.Tables["ByNameAndID"] != null)
            {
                view = Ds.Tables["ByNameAndID"].DefaultView;
                view.RowFilter = "Guid='" + Guid + "'";
                result.Tables.Add(view.ToTable());
            }
            result = CreateDataSet(result);
            return result;
        }

        #endregion

        #region 保存指标

        /// <summary>
        /// Validates the editor, then replaces the selected indicator's rows in all five data
        /// tables and rewrites the data and tree files. The checks run in this order: name, data
        /// type, Precision above Digit, non-empty grid, unique sibling name, non-empty expression,
        /// complete parameters, operand numbers, syntax.
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            if (TBCustomName.Text.Trim() == "")
            {
                MessageBox.Show("请填写指标名称！", System_Error);
                return;
            }
            if (TBDataType.Text.Trim() == "")
            {
                MessageBox.Show("请填写数据类型！", System_Error);
                return;
            }
            // Digit must stay below Precision: 18 and 18 give 0 and are refused, 18 and 6 pass.
            if (Precision.Value - Digit.Value <= 0)
            {
                MessageBox.Show("小数点位数必须小于精度！", System_Error);
                return;
            }
            if (userDataGrid1.GridViewataObject.DataSource == null || (userDataGrid1.GridViewataObject.DataSource as DataView).Count == 0)
            {
                return;
            }
            if (!ReNameExists(TBCustomName.Text.Trim(), CustomTreeView.SelectedNode.Parent, (string[])CustomTreeView.SelectedNode.Tag))
            {
                MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                return;
            }
            if (MeExpression.Text.Trim() == "")
            {
                return;
            }
            if (!ParemeterListIsTrue())
            {
                MessageBox.Show("参数列表中存在错误，请返回修改！", System_Error);
                return;
            }
            try
            {
                // Element 0 tells whether every "#n" is in the grid, element 1 is null after a
                // syntax error, and element 2 holds that error's message.
                ArrayList result = SyntaxAnalyzerFun(MeExpression.Text.Trim());
                if (!bool.Parse(result[0].ToString()))
                {
                    MessageBox.Show("请确保所选指标的序号在列表里!", System_Error);
                    return;
                }
                if (result[1] == null)
                {
                    MessageBox.Show(result[2].ToString(), System_Error);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("语法错误！", System_Error);
                return;
            }
            try
            {
                DataSet ds = ReturnDt();
                string[] tag = (string[])CustomTreeView.SelectedNode.Tag;
                if (ds != null && ds.Tables.Contains("ParatersInfo"))
                {
                    DataView view = ds.Tables["ParatersInfo"].DefaultView;
                    view.RowFilter = "ComplexGuid='" + tag[0].ToString() + "'";
                    // An indicator that other indicators use as an operand cannot be changed.
                    if (view.Count > 0)
                    {
                        MessageBox.Show("该指标被其他指标引用，不允许修改！", System_Error);
                        return;
                    }
                }
                // The old rows are removed by the Guid in column 0 before the new ones are added,
                // so saving again does not duplicate them.
                DataTableExistsRowsByGuid(tag[0], ds.Tables["BaseInfo"]);
                DataRow baseRow = ds.Tables["BaseInfo"].NewRow();
                baseRow[0] = tag[0];
                baseRow[1] = TBCustomName.Text;
                baseRow[2] = TBDataType.Text;
                baseRow[3] = TBCustomDescrib.Text;
                baseRow[4] = MeExpression.Text;
                string dataBaseExpression = MeExpression.Text;
                // The database expression is rebuilt only when the text differs from the one
                // loaded in BandCustomBaseInfo. Otherwise the stored Ins_Expression is kept.
                if (Expression.Trim() != MeExpression.Text.Trim())
                {
                    foreach (DataRow row in ByNameAndID.Rows)
                    {
                        // The ID is replaced only where no digit follows, so "#1" leaves "#12" alone.
                        string byName = row["ByName"].ToString();
                        dataBaseExpression = System.Text.RegularExpressions.Regex.Replace(dataBaseExpression, System.Text.RegularExpressions.Regex.Escape(row["ID"].ToString()) + @"(?!\d)", m => byName);
                    }
                    baseRow[5] = dataBaseExpression;
                }
                else
                {
                    baseRow[5] = Ins_Expression;
                }
                // Columns 6 to 8 are Precision, Digit and CustomType by position.
                baseRow[6] = Precision.Value;
                baseRow[7] = Digit.Value;
                baseRow[8] = m_ModelTypeID;
                ds.Tables["BaseInfo"].Rows.Add(baseRow);

                DataView gridView = userDataGrid1.GridViewataObject.DataSource as DataView;
                DataTableExistsRowsByGuid(tag[0], ds.Tables["ParatersInfo"]);
                // Grid rows are copied by index because the grid and ParatersInfo share column
                // order.
                foreach (DataRowView row in gridView)
                {
                    DataRow paraRow = ds.Tables["ParatersInfo"].NewRow();
                    paraRow[0] = tag[0];
                    paraRow[1] = row[1].ToString();
                    paraRow[2] = row[2].ToString();
                    paraRow[3] = row[3].ToString();
                    paraRow[4] = row[4].ToString();
                    paraRow[5] = row[5].ToString();
                    paraRow[6] = row[6].ToString();
                    paraRow[7] = row[7].ToString();
                    paraRow[8] = row[8].ToString();
                    paraRow[9] = row[9].ToString();
                    ds.Tables["ParatersInfo"].Rows.Add(paraRow);
                }
                if (ds.Tables.Contains("ParameterData"))
                {
                    DataTableExistsRowsByGuid(tag[0], ds.Tables["ParameterData"]);
                    // The tables have no primary key, so Merge appends these rows to the emptied
                    // Guid slot.
                    if (m_ParameterDt != null && m_ParameterDt.Rows.Count != 0)
                    {
                        ds.Tables["ParameterData"].Merge(m_ParameterDt);
                    }
                    if (ConstantTb != null && ConstantTb.Rows.Count != 0)
                    {
                        ds.Tables["ParameterData"].Merge(ConstantTb);
                    }
                }
                // An empty RelationByName leaves the stored ByName rows in place; ByNameAndID
                // below is handled the same way.
                if (RelationByName.Rows.Count != 0)
                {
                    if (!ds.Tables.Contains("ByName"))
                    {
                        ds.Tables.Add(CreateRelationByName());
                    }
                    DeleteIndicators(tag[0], ds.Tables["ByName"]);
                    ds.Tables["ByName"].Merge(RelationByName);
                }
                if (ByNameAndID.Rows.Count != 0)
                {
                    if (!ds.Tables.Contains("ByNameAndID"))
                    {
                        ds.Tables.Add(CreateByNameAndID());
                    }
                    DeleteIndicators(tag[0], ds.Tables["ByNameAndID"]);
                    ds.Tables["ByNameAndID"].Merge(ByNameAndID);
                }
                CustomTreeView.SelectedNode.Text = TBCustomName.Text.Trim();
                // Pushes the new name, type, database expression and decimals into composites that
                // use this indicator, before the data file is written.
                UpdateNestingIndicators(tag[0], ds);
                SaveCustomIndicators();
                ds.WriteXml(path);
                RefreshSelectCustomTree();
                SaveCustomIndicators();
            }
            catch (Exception ex)
            {
                // A failure is logged, not shown, and the success message and owner refresh are
                // skipped.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators", "ButtonSave_Click", ex.ToString(), "", "");
                return;
            }
            MessageBox.Show("保存成功！", System_Error);
            m_CustomQueryMainUINew.AddTreeViewCustomIndicators();
        }

        /// <summary>
        /// Removes the Guid's rows from the collection at once, unlike Delete, which only marks
        /// them.
        /// </summary>
        private void DeleteIndicators(string guid, DataTable m_dt)
        {
            DataRow[] rows = m_dt.Select("Guid='" + guid + "'");
            if (rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    m_dt.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Table holding a field name, its alias, and table and database details per indicator; all
        /// columns are untyped strings.
        /// </summary>
        private DataTable CreateRelationByName()
        {
            DataTable table = new DataTable("ByName");
            table.Columns.Add("Guid");
            table.Columns.Add("FLDNAME");
            table.Columns.Add("BYNAME");
            table.Columns.Add("TABLENAME");
            table.Columns.Add("DBNAME");
            table.Columns.Add("TBID");
            table.Columns.Add("gc_ModeType");
            return table;
        }

        /// <summary>
        /// 更新引用了该指标的复合指标
        /// </summary>
        private void UpdateNestingIndicators(string Guid, DataSet TempDs)
        {
            DataView view = TempDs.Tables["ParatersInfo"].DefaultView;
            view.RowFilter = "ComplexGuid='" + Guid + "'";
            if (view.Count > 0)
            {
                foreach (DataRowView row in view)
                {
                    DataView baseView = TempDs.Tables["BaseInfo"].DefaultView;
                    baseView.RowFilter = "Guid='" + Guid + "'";
                    if (baseView.Count > 0)
                    {
                        row[2] = baseView[0][1];
                        row[4] = baseView[0][2];
                        row[7] = baseView[0][5];
                        row[5] = baseView[0][7];
                        CustomTreeView.SelectedNode.Text = baseView[0][1].ToString();
                    }
                    UpdateNestingIndicators(row[0].ToString(), TempDs);
                }
            }
        }

        /// <summary>
        /// Overlays saved settings DTS on freshly derived rows DTA. A DTS row survives only if DTA
        /// has a row with the same ID, S_Guid, KID and S_ID, and that DTA row is dropped so the
        /// saved one wins. The rest of DTA is appended. Example: settings for keys 3 and 4 and
        /// derived keys 4 and 5 give saved 4 plus blank 5.
        /// </summary>
        private DataTable MergeDataTable(DataTable DTS, DataTable DTA)
        {
            ArrayList removeRows = new ArrayList();
            foreach (DataRow row in DTS.Rows)
            {
                string id = row["ID"].ToString();
                string sGuid = row["S_Guid"].ToString();
                string kid = row["KID"].ToString();
                string sId = row["S_ID"].ToString();
                DataRow[] rows = DTA.Select("ID='" + id + "' and S_Guid='" + sGuid + "' and KID=" + kid + " and S_ID='" + sId + "'");
                if (rows.Length == 0)
                {
                    removeRows.Add(row);
                }
                foreach (DataRow sameRow in rows)
                {
                    DTA.Rows.Remove(sameRow);
                }
            }
            foreach (DataRow row in removeRows)
            {
                DTS.Rows.Remove(row);
            }
            DTS.Merge(DTA);
            return DTS;
        }

        /// <summary>
        /// 将表达式中的序号替换为数据库表达式
        /// </summary>
        private string AccountExpression(string Guid)
        {
            Regex regex = new Regex("#\\d+");
            string expression = MeExpression.Text;
            MatchCollection matches = regex.Matches(expression);
            DataView view = userDataGrid1.GridViewataObject.DataSource as DataView;
            foreach (DataRowView row in view)
            {
                foreach (Match match in matches)
                {
                    if (match.Value == row[1].ToString())
                    {
                        expression = expression.Replace(match.Value.Trim(), row[7].ToString());
                        break;
                    }
                }
            }
            return expression;
        }

        /// <summary>
        /// Fills the editor from the first BaseInfo row and records its expression in Expression
        /// for the change check on save. An empty table clears the editor.
        /// </summary>
        private void BandCustomBaseInfo(DataTable DT)
        {
            if (DT.Rows.Count > 0)
            {
                TBCustomName.Text = DT.Rows[0]["CustomName"].ToString();
                TBDataType.Text = DT.Rows[0]["DataType"].ToString();
                TBCustomDescrib.Text = DT.Rows[0]["Description"].ToString();
                MeExpression.Text = DT.Rows[0]["Expression"].ToString();
                Expression = DT.Rows[0]["Expression"].ToString();
                Precision.Value = decimal.Parse(DT.Rows[0]["Precision"].ToString());
                Digit.Value = decimal.Parse(DT.Rows[0]["Digit"].ToString());
                return;
            }
            Clear();
        }

        /// <summary>
        /// Reads the data file directly rather than through ReturnDt. FilterDataSet still adds any
        /// missing table, so an absent BaseInfo gives an empty table and "".
        /// </summary>
        private string FindExpressionByGuid(string Guid)
        {
            DataSet ds = new DataSet();
            if (File.Exists(path))
            {
                try
                {
                    ds.ReadXml(path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), System_Error);
                    return "";
                }
            }
            else
            {
                return "";
            }
            if (ds.Tables.Count == 0)
            {
                return "";
            }
            DataTable table = FilterDataSet(Guid, ds).Tables["BaseInfo"];
            if (table.Rows.Count > 0)
            {
                return table.Rows[0]["DataBaseExpression"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Deletes each row whose first column, Guid in all five tables, equals Guid. A null or
        /// empty table is left as it is.
        /// </summary>
        private void DataTableExistsRowsByGuid(string Guid, DataTable Tempdt)
        {
            if (Tempdt == null || Tempdt.Rows.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Tempdt.Rows.Count; i++)
            {
                if (Tempdt.Rows[i][0].ToString() == Guid)
                {
                    Tempdt.Rows[i].Delete();
                    i--;
                }
            }
        }

        #endregion

        #region 语法检查

        /// <summary>
        /// Runs the save checks on the expression and parameters only and reports the first
        /// failure. Parameter problems are shown after syntax passes, though an exception from the
        /// parameter check is shown at once.
        /// </summary>
        private void ButtonAnalyzer_Click(object sender, EventArgs e)
        {
            if (MeExpression.Text.Trim() == "")
            {
                return;
            }
            bool paraIsTrue = true;
            try
            {
                paraIsTrue = ParemeterListIsTrue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System_Error);
                return;
            }
            ArrayList result;
            try
            {
                result = SyntaxAnalyzerFun(MeExpression.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("语法错误", System_Error);
                return;
            }
            if (!bool.Parse(result[0].ToString()))
            {
                MessageBox.Show("请确保所选指标的序号在列表里", System_Error);
                return;
            }
            if (result[1] == null)
            {
                MessageBox.Show(result[2].ToString(), System_Error);
                return;
            }
            if (!paraIsTrue)
            {
                MessageBox.Show("参数列表中存在错误，请返回修改", System_Error);
                return;
            }
            MessageBox.Show("语法检测成功！", System_Error);
        }

        /// <summary>
        /// 表达式语法分析，返回[序号是否都在列表中, 结果, 错误信息]
        /// </summary>
        private ArrayList SyntaxAnalyzerFun(string MeExpression)
        {
            Regex regex = new Regex("#\\d+");
            bool flag = false;
            object result = null;
            ArrayList list = new ArrayList();
            MatchCollection matches = regex.Matches(MeExpression);
            DataView view = userDataGrid1.GridViewataObject.DataSource as DataView;
            foreach (Match match in matches)
            {
                flag = false;
                foreach (DataRowView row in view)
                {
                    if (match.Value == row[1].ToString())
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    break;
                }
            }

            // Each piece between two "#" must contain an operator. "#1 #2 + #3" splits into "", "1
            // ", "2 + ", "3", and "1 " has none, so "缺少运算符" is returned.
            string[] parts = MeExpression.Split('#');
            for (int i = 1; i <= parts.Length - 2; i++)
            {
                if (parts[i].IndexOf("+") == -1 && parts[i].IndexOf("-") == -1 && parts[i].IndexOf("*") == -1 && parts[i].IndexOf("/") == -1)
                {
                    list.Add(flag.ToString());
                    list.Add(null);
                    list.Add("发生错误: 缺少运算符");
                    return list;
                }
            }

            // Every "#" must be followed directly by a digit, so "# 1" is rejected. A trailing "#"
            // makes Substring throw, which both callers report as a syntax error.
            for (int pos = 0; MeExpression.IndexOf("#", pos) != -1; pos = MeExpression.IndexOf("#", pos) + 1)
            {
                if (!char.IsNumber(char.Parse(MeExpression.Substring(MeExpression.IndexOf("#", pos) + 1, 1))))
                {
                    list.Add(flag.ToString());
                    list.Add(null);
                    list.Add("发生错误: 请不要分开序号符号");
                    return list;
                }
            }

            // Splits on each operator in turn to get the bare operands: "#1 + (#2 * #3)" gives
            // "#1", "(#2" and "#3)".
            string[] operators = new string[] { "+", "-", "*", "/" };
            string[] operands = new string[] { MeExpression };
            ArrayList splitList = new ArrayList();
            foreach (string op in operators)
            {
                foreach (string operand in operands)
                {
                    foreach (string item in operand.Split(char.Parse(op)))
                    {
                        splitList.Add(item.Trim());
                    }
                }
                operands = (string[])splitList.ToArray(Type.GetType("System.String"));
                splitList.Clear();
            }
            foreach (string operand in operands)
            {
                string message = null;
                // An operand with a space and no bracket means two terms without an operator. An
                // empty operand means an operator lacks a side: "#1 +" leaves an empty last piece.
                if (operand.IndexOf(" ") != -1 && operand.IndexOf("(") == -1 && operand.IndexOf(")") == -1)
                {
                    message = "发生错误:缺少操作符";
                }
                else if (operand.IndexOf("-") != -1 || operand.Trim() == "")
                {
                    message = "发生错误:缺少操作变量";
                }
                else if (operand.Trim().IndexOf("=") != -1)
                {
                    message = "发生错误:表达式中不允许出现等号";
                }
                if (message != null)
                {
                    list.Add(flag.ToString());
                    list.Add(null);
                    list.Add(message);
                    return list;
                }
            }

            bool isSuccess = true;
            // Strips one matched bracket pair at a time, innermost first: the first ")" and the
            // nearest "(" before it. Each inner text is checked by ExecExp before the brackets are
            // removed, so an error inside brackets is reported first.
            while (MeExpression.IndexOf(')') != -1 && MeExpression.LastIndexOf('(', MeExpression.IndexOf(')')) != -1)
            {
                int left = MeExpression.LastIndexOf('(', MeExpression.IndexOf(')'));
                int right = MeExpression.IndexOf(')');
                string inner = MeExpression.Substring(left + 1, right - left - 1);
                inner = inner.Replace("#", " ");
                ArrayList innerResult = ExecExp(inner, flag, result, ref isSuccess);
                if (!isSuccess)
                {
                    return innerResult;
                }
                // Only the two bracket characters are removed and the inner text stays. "(#1 + #2)
                // * #3" checks "#1 + #2" first, then "#1 + #2 * #3".
                MeExpression = MeExpression.Substring(0, left) + MeExpression.Substring(left + 1, right - left - 1) + MeExpression.Substring(right + 1, MeExpression.Length - right - 1);
            }
            return ExecExp(MeExpression, flag, result, ref isSuccess);
        }

        /// <summary>
        /// Analyses the text with every "#" turned into a space, so "#1 + #2" is seen as " 1 +  2".
        /// Returns [Flag, result or null, message]. On failure IsSuccess is set false, and for a
        /// SyntaxException its Index and Length are selected in the editor.
        /// </summary>
        private ArrayList ExecExp(string m_Expression, bool Flag, object Result, ref bool IsSuccess)
        {
            ArrayList list = new ArrayList();
            // The analyser reads its rules from LexicalAnalyzer.xml in the client system folder;
            // the static Path is set before each instance is created.
            COMM.CommonClass.SyntaxAnalyse.SyntaxAnalyse.Path = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath));
            COMM.CommonClass.SyntaxAnalyse.SyntaxAnalyse.Path = Path.Combine(COMM.CommonClass.SyntaxAnalyse.SyntaxAnalyse.Path, "LexicalAnalyzer.xml");
            COMM.CommonClass.SyntaxAnalyse.SyntaxAnalyse analyse = new COMM.CommonClass.SyntaxAnalyse.SyntaxAnalyse();
            string message = "";
            m_Expression = m_Expression.Replace("#", " ");
            try
            {
                Result = analyse.Analyse(m_Expression);
            }
            catch (Exception ex)
            {
                IsSuccess = false;
                message = "发生错误: " + ex.Message;
                COMM.CommonClass.SyntaxAnalyse.SyntaxException syntaxException = ex as COMM.CommonClass.SyntaxAnalyse.SyntaxException;
                if (syntaxException != null)
                {
                    MeExpression.Select(syntaxException.Index, syntaxException.Length);
                }
                Result = null;
            }
            list.Add(Flag.ToString());
            list.Add(Result);
            list.Add(message);
            return list;
        }

        /// <summary>
        /// 在光标处插入运算符
        /// </summary>
        private void AddSymbol(object sender, EventArgs e)
        {
            string text = MeExpression.Text.Trim();
            int start = MeExpression.SelectionStart;
            string before = "";
            string after = "";
            // SelectionStart counts the untrimmed text, so it can exceed the trimmed length; the
            // symbol is then appended.
            if (start > text.Length)
            {
                before = text;
                after = "";
            }
            else
            {
                before = text.Substring(0, start).Trim();
                after = text.Substring(start, text.Length - start).Trim();
            }
            SimpleButton button = (SimpleButton)sender;
            if (button.Name == "SipButoonAdd")
            {
                MeExpression.Text = before + " + " + after;
            }
            else if (button.Name == "SipButoonSubtration")
            {
                MeExpression.Text = before + " - " + after;
            }
            else if (button.Name == "Multiplication")
            {
                MeExpression.Text = before + " * " + after;
            }
            else if (button.Name == "Division")
            {
                MeExpression.Text = before + " / " + after;
            }
            else if (button.Name == "LeftBracket")
            {
                MeExpression.Text = before + " ( " + after;
            }
            else
            {
                MeExpression.Text = before + " ) " + after;
            }
            MeExpression.SelectionStart = MeExpression.Text.Length;
        }

        /// <summary>
        /// Resets the editor to the designer defaults of Precision 18 and Digit 1 and rebinds an
        /// empty grid; the tree selection and cached tables stay.
        /// </summary>
        private void Clear()
        {
            TBCustomName.Text = "";
            TBCustomDescrib.Text = "";
            MeExpression.Text = "";
            Precision.Value = 18;
            Digit.Value = 1;
            userDataGrid1.GridControlObject.DataSource = null;
            userDataGrid1.GridControlObject.DataSource = CreateDataTable();
            MeExpression.Text = "";
        }

        /// <summary>
        /// The tree file is saved first from the current view, then every row of Guid is removed
        /// from all five tables and the data file rewritten.
        /// </summary>
        private void DeleteCustomIndicators(string Guid)
        {
            SaveCustomIndicators();
            DataSet ds = ReturnDt();
            DataTableExistsRowsByGuid(Guid, ds.Tables["BaseInfo"]);
            DataTableExistsRowsByGuid(Guid, ds.Tables["ParatersInfo"]);
            DataTableExistsRowsByGuid(Guid, ds.Tables["ParameterData"]);
            DataTableExistsRowsByGuid(Guid, ds.Tables["ByName"]);
            DataTableExistsRowsByGuid(Guid, ds.Tables["ByNameAndID"]);
            ds.WriteXml(path);
        }

        /// <summary>
        /// e.Label is null when the text was not changed. The old text is then checked against
        /// siblings, which catches a new node's clashing default name. A valid edit is applied, the
        /// tree file saved, and for an indicator the stored name and referencing composites
        /// updated.
        /// </summary>
        private void CustomTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string newName = null;
            if (e.Label == null || e.Label.Trim() == "")
            {
                if (!ReNameExists(e.Node.Text, e.Node.Parent, (string[])CustomTreeView.SelectedNode.Tag))
                {
                    MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                    e.Node.BeginEdit();
                    e.CancelEdit = true;
                    return;
                }
                e.CancelEdit = true;
                e.Node.TreeView.LabelEdit = false;
                return;
            }
            newName = e.Label;
            // A rename of the root only ends label editing; nothing is saved.
            if (CustomTreeView.SelectedNode.Parent == null)
            {
                e.Node.TreeView.LabelEdit = false;
                return;
            }
            if (!ReNameExists(newName, CustomTreeView.SelectedNode.Parent, (string[])CustomTreeView.SelectedNode.Tag))
            {
                MessageBox.Show("该名称已经存在，请更换名称！", System_Error);
                e.Node.BeginEdit();
                e.CancelEdit = true;
                return;
            }
            // The node text is set by hand because AfterLabelEdit runs before the tree commits the
            // label, and SaveCustomIndicators reads node text.
            e.Node.Text = newName;
            SaveCustomIndicators();
            if (((string[])e.Node.Tag)[1] == "1")
            {
                AlterCustomIndicatorsName(((string[])e.Node.Tag)[0], newName);
                TBCustomName.Text = newName;
            }
            RefreshSelectCustomTree();
            e.Node.TreeView.LabelEdit = false;
            m_CustomQueryMainUINew.AddTreeViewCustomIndicators();
        }

        /// <summary>
        /// Renames the indicator's BaseInfo rows, updates the composites that use it, and rewrites
        /// the data file.
        /// </summary>
        private void AlterCustomIndicatorsName(string Guid, string ReName)
        {
            DataSet ds = ReturnDt();
            if (ds.Tables.Count == 0)
            {
                return;
            }
            DataTable table = ds.Tables["BaseInfo"];
            foreach (DataRow row in table.Select("Guid='" + Guid + "'"))
            {
                row[1] = ReName;
            }
            UpdateNestingIndicators(Guid, ds);
            ds.WriteXml(path);
        }

        /// <summary>
        /// 查找复合指标引用的所有指标
        /// </summary>
        private void FindComplexIndicatorsGuid(DataTable ComplexDataTble, string Guid, ref ArrayList Arry)
        {
            layerNum++;
            DataView view = ComplexDataTble.DefaultView;
            view.RowFilter = "Guid='" + Guid + "'";
            if (view.Count > 0)
            {
                if (!Arry.Contains(view[0]["Guid"]))
                {
                    Arry.Add(view[0]["Guid"].ToString());
                }
                foreach (DataRowView row in view)
                {
                    if (row["ComplexGuid"].ToString() != "")
                    {
                        FindComplexIndicatorsGuid(ComplexDataTble, row["ComplexGuid"].ToString(), ref Arry);
                    }
                }
            }
        }

        /// <summary>
        /// Binds a new table of the indicator's ParatersInfo rows, so edits in the grid leave dt
        /// unchanged.
        /// </summary>
        private void BandGridView(string Guid, DataTable dt)
        {
            DataView view = dt.DefaultView;
            view.RowFilter = "Guid='" + Guid + "'";
            DataTable table = view.ToTable();
            userDataGrid1.GridControlObject.DataSource = table;
        }

        /// <summary>
        /// 同级下名称不存在时返回true
        /// </summary>
        private bool ReNameExists(string Name, TreeNode treeNode, string[] SelectTagInfo)
        {
            string[] parentTag = (string[])treeNode.Tag;
            if (parentTag[1] == "0" || parentTag[1] == "2")
            {
                string nodeType = SelectTagInfo[1] == "1" ? "1" : "0";
                foreach (TreeNode node in treeNode.Nodes)
                {
                    string[] tag = (string[])node.Tag;
                    if (tag[1] == nodeType && tag[0] != SelectTagInfo[0] && node.Text.Trim() == Name)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 取得表达式中用到的指标
        /// </summary>
        private DataTable CreateNewDataTableByID(DataTable Temp)
        {
            DataTable result = Temp.Clone();
            Regex regex = new Regex("#\\d+");
            string expression = MeExpression.Text.Trim();
            MatchCollection matches = regex.Matches(expression);
            foreach (Match match in matches)
            {
                foreach (DataRow row in Temp.Rows)
                {
                    if (match.Value == row["序号"].ToString())
                    {
                        if (result.Select("序号='" + match.Value + "'").Length == 0)
                        {
                            result.ImportRow(row);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 检查参数列表是否都已设置
        /// </summary>
        private bool ParemeterListIsTrue()
        {
            DataView view = null;
            DataSet ds = ReturnDt();
            view = userDataGrid1.GridViewataObject.DataSource as DataView;
            view = CreateNewDataTableByID(view.ToTable()).DefaultView;
            DataTable tempDt = ReadTempParameterFile(ds, view);
            if (m_ParameterDt == null || m_ParameterDt.Rows.Count == 0)
            {
                return tempDt.Rows.Count == 0;
            }
            view = MergeDataTable(m_ParameterDt, tempDt).DefaultView;
            foreach (DataRowView row in view)
            {
                if (row["ParemeterType"] == null || row["ParemeterType"].ToString().Trim() == "")
                {
                    return false;
                }
                string paremeterType = row["ParemeterType"].ToString().Trim();
                if (paremeterType == "设置为新指标参数")
                {
                    if (row["NewCustomName"].ToString().Trim() == "")
                    {
                        return false;
                    }
                }
                else if (paremeterType == "合并为新指标参数")
                {
                    if (row["MergeNewCustom"].ToString().Trim() == "")
                    {
                        return false;
                    }
                }
                else if (paremeterType == "设置为常量")
                {
                    if (row["Constant"].ToString().Trim() == "")
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds one ParameterData row per table key of each used operand of the selected
        /// indicator. Field operands get their keys through GetKeyword, and composite operands are
        /// walked by the recursive FindComplexIndicatorsGuid overload. Columns 3 to 6, type and
        /// values, are left empty for the user.
        /// </summary>
        private DataTable ReadTempParameterFile(DataSet GetCaCheData, DataView _dv)
        {
            DataTable resultDt = ReturnParameterDt();
            m_TempDataTable = resultDt.Clone();
            DataTable emptyDt = resultDt.Clone();
            DataRow emptyRow = emptyDt.NewRow();
            DataTable paraTable = _dv.ToTable();
            string guid = ((string[])CustomTreeView.SelectedNode.Tag)[0];
            if (GetCaCheData != null && GetCaCheData.Tables["ParatersInfo"] != null)
            {
                // Stored ParatersInfo rows whose Guid occurs in the grid rows are replaced by
                // those grid rows, so unsaved grid contents win over the file.
                paraTable = MergeDataTable(paraTable, GetCaCheData.Tables["ParatersInfo"], "Guid");
            }
            DataView view = paraTable.Copy().DefaultView;
            view.RowFilter = "Guid='" + guid + "'";
            foreach (DataRowView row in view)
            {
                if (row["ParatersID"].ToString() != "")
                {
                    DataView keywords = GetKeyword(row["ParatersID"].ToString());
                    if (keywords != null)
                    {
                        foreach (DataRowView keyword in keywords)
                        {
                            DataRow newRow = resultDt.NewRow();
                            newRow[0] = guid;
                            newRow[1] = row["指标名称"].ToString();
                            newRow[2] = keyword["DESCRIPTION"].ToString();
                            newRow[3] = string.Empty;
                            newRow[4] = string.Empty;
                            newRow[5] = string.Empty;
                            newRow[6] = string.Empty;
                            newRow[7] = keyword["KEYTYPE"].ToString();
                            newRow[8] = keyword["TITLE"].ToString();
                            newRow[9] = row["序号"].ToString();
                            newRow[10] = guid;
                            newRow[11] = GetTableNameByFlDID(row["ParatersID"].ToString());
                            newRow[12] = keyword["KID"].ToString();
                            newRow[13] = row["ParatersID"].ToString();
                            newRow[14] = row["序号"].ToString();
                            resultDt.Rows.Add(newRow);
                        }
                    }
                }
                else
                {
                    // Settings collected for one composite operand must not carry over to the
                    // next.
                    m_TempDataTable.Clear();
                    FindComplexIndicatorsGuid(paraTable, row["ComplexGuid"].ToString(), ref resultDt, guid, row["序号"].ToString(), row["指标名称"].ToString(), GetCaCheData, false, emptyRow);
                }
            }
            return resultDt;
        }

        /// <summary>
        /// Returns the table name of field FID, or "". Unlike GetTBFLDName, the table view is not
        /// filtered by language, so the first row for the TBID is used.
        /// </summary>
        private string GetTableNameByFlDID(string FID)
        {
            string tbid = "";
            DataView view = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            view.RowFilter = "FLDID=" + FID;
            if (view.Count > 0)
            {
                tbid = view[0]["TBID"].ToString();
                view = new CGetService().GetTableView().Tables[0].DefaultView;
                view.RowFilter = "TBID=" + tbid;
                if (view.Count > 0)
                {
                    return view[0]["TBNAME"].ToString();
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Walks a composite operand. Its constant and merged ParameterData settings are gathered
        /// in m_TempDataTable, its own composite operands are visited recursively, and each field
        /// operand adds one row per table key not already settled there. New rows carry the top
        /// indicator (FirstGuid, CustomName, ID), with the source Guid and 序号 in S_Guid and S_ID.
        /// </summary>
        private void FindComplexIndicatorsGuid(DataTable ComplexData, string Guid, ref DataTable ResultDt, string FirstGuid, string ID, string CustomName, DataSet GetCaCheData, bool m_IScontant, DataRow m_drv)
        {
            // Works on a copy, so changing this view's filter cannot disturb the caller's loop
            // over the same table.
            DataView view = ComplexData.Copy().DefaultView;
            view.RowFilter = "Guid='" + Guid + "'";
            DataView paraView = GetCaCheData.Tables["ParameterData"].DefaultView;
            paraView.RowFilter = "Guid='" + Guid + "'";
            if (view.Count > 0)
            {
                foreach (DataRowView paraRow in paraView)
                {
                    if (paraRow["ParemeterType"].ToString().Trim() == "设置为常量" || paraRow["ParemeterType"].ToString().Trim() == "合并为新指标参数")
                    {
                        m_TempDataTable.ImportRow(paraRow.Row);
                    }
                }
                foreach (DataRowView row in view)
                {
                    if (row["ParatersID"].ToString() == "")
                    {
                        DataTable copyDt = m_TempDataTable.Clone();
                        DataRow copyRow = copyDt.NewRow();
                        foreach (DataRowView tempRow in m_TempDataTable.DefaultView)
                        {
                            if (tempRow["Guid"].ToString().Trim() == Guid && tempRow["S_ID"].ToString().Trim() == row["序号"].ToString().Trim())
                            {
                                m_IScontant = true;
                                copyRow.ItemArray = tempRow.Row.ItemArray;
                                break;
                            }
                            m_IScontant = false;
                        }
                        FindComplexIndicatorsGuid(ComplexData, row["ComplexGuid"].ToString(), ref ResultDt, FirstGuid, ID, CustomName, GetCaCheData, m_IScontant, m_drv);
                    }
                    else
                    {
                        DataView keywords = GetKeyword(row["ParatersID"].ToString());
                        if (keywords != null)
                        {
                            foreach (DataRowView keyword in keywords)
                            {
                                bool exists = false;
                                foreach (DataRowView tempRow in m_TempDataTable.DefaultView)
                                {
                                    // A key counts as settled when a gathered setting has the same
                                    // source Guid, operand number and KID.
                                    if (tempRow["S_Guid"].ToString().Trim() == Guid && tempRow["S_ID"].ToString().Trim() == row["序号"].ToString().Trim() && tempRow["KID"].ToString().Trim() == keyword["KID"].ToString().Trim())
                                    {
                                        exists = true;
                                        m_drv = tempRow.Row;
                                        break;
                                    }
                                }
                                if (!exists)
                                {
                                    DataRow newRow = ResultDt.NewRow();
                                    newRow[0] = FirstGuid;
                                    newRow[1] = CustomName;
                                    newRow[2] = keyword["DESCRIPTION"].ToString();
                                    newRow[3] = string.Empty;
                                    newRow[4] = string.Empty;
                                    newRow[5] = string.Empty;
                                    newRow[6] = string.Empty;
                                    newRow[7] = keyword["KEYTYPE"].ToString();
                                    newRow[8] = keyword["TITLE"].ToString();
                                    newRow[9] = ID;
                                    newRow[10] = Guid;
                                    newRow[11] = GetTableNameByFlDID(row["ParatersID"].ToString());
                                    newRow[12] = keyword["KID"].ToString();
                                    newRow[13] = row["ParatersID"].ToString();
                                    newRow[14] = row["序号"].ToString();
                                    ResultDt.Rows.Add(newRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取得字段所在表的关键字
        /// </summary>
        private DataView GetKeyword(string FID)
        {
            string tbid = "";
            DataView view = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            view.RowFilter = "FLDID=" + FID;
            if (view.Count > 0)
            {
                tbid = view[0]["TBID"].ToString();
            }
            view = new CGetService().GetALONE_FLDS_VIEW().Tables[0].DefaultView;
            view.RowFilter = "TBID=" + tbid + " and KID<>0 and KID<>1";
            if (view.Count > 0)
            {
                DataView keyView = new CGetService().GetTCM_KEYS().Tables[0].DefaultView;
                string filter = "KID in (";
                for (int i = 0; i < view.Count; i++)
                {
                    filter = filter + "'" + view[i]["KID"] + "',";
                }
                // The trailing comma is cut off: KIDs 5 and 7 give "KID in ('5','7') and KEYTYPE
                // in (2,3,4,5,6,7,8,9,10)".
                filter = filter.Substring(0, filter.Length - 1) + ") and KEYTYPE in (2,3,4,5,6,7,8,9,10)";
                keyView.RowFilter = filter;
                if (keyView.Count > 0)
                {
                    return keyView;
                }
            }
            return null;
        }

        /// <summary>
        /// Schema of ParameterData. ReadTempParameterFile and FindComplexIndicatorsGuid fill its 15
        /// columns by index 0 to 14, so the order matters.
        /// </summary>
        private DataTable ReturnParameterDt()
        {
            DataTable table = new DataTable("ParameterData");
            table.Columns.Add("Guid");
            table.Columns.Add("CustomName");
            table.Columns.Add("KeyWord");
            table.Columns.Add("ParemeterType");
            table.Columns.Add("NewCustomName");
            table.Columns.Add("MergeNewCustom");
            table.Columns.Add("Constant");
            table.Columns.Add("KEYTYPE");
            table.Columns.Add("TITLE");
            table.Columns.Add("ID");
            table.Columns.Add("S_Guid");
            table.Columns.Add("TableName");
            table.Columns.Add("KID");
            table.Columns.Add("FLDID");
            table.Columns.Add("S_ID");
            return table;
        }

        /// <summary>
        /// Removes from DTA every row sharing a ColName value with a DTS row, appends what is left
        /// to DTS and returns DTS; both tables are changed. Example: DTS Guids {A} and DTA Guids
        /// {A, B} give DTS's A rows plus DTA's B rows.
        /// </summary>
        private DataTable MergeDataTable(DataTable DTS, DataTable DTA, string ColName)
        {
            foreach (DataRow row in DTS.Rows)
            {
                string value = row[ColName].ToString();
                DataRow[] rows = DTA.Select(ColName + "='" + value + "'");
                foreach (DataRow sameRow in rows)
                {
                    DTA.Rows.Remove(sameRow);
                }
            }
            DTS.Merge(DTA);
            return DTS;
        }

        /// <summary>
        /// 取得[表名.字段名, 表名]
        /// </summary>
        private string[] GetTBFLDName(string ConCID)
        {
            string tbid = "";
            string tableName = "";
            string fieldName = "";
            DataView view = new CGetService().GetTSM_FLDS().Tables[0].DefaultView;
            view.RowFilter = "ConcID=" + ConCID;
            if (view.Count > 0)
            {
                tbid = view[0]["TBID"].ToString();
                fieldName = view[0]["FLDNAME"].ToString();
            }
            view = new CGetService().GetTableView().Tables[0].DefaultView;
            view.RowFilter = "TBID=" + tbid + " and LANGTYPEID=" + CDataQueryCommon.m_LangTypeID;
            if (view.Count > 0)
            {
                tableName = view[0]["TBNAME"].ToString();
            }
            return new string[] { tableName + "." + fieldName, tableName };
        }

        /// <summary>
        /// Maps a ConCID to its FLDID through TSM_FLDS; returns "" when it is not found.
        /// </summary>
        private string GetFLDID(string ConCID)
        {
            string fldId = "";
            DataTable table = new CGetService().GetTSM_FLDS().Tables[0];
            DataView view = table.DefaultView;
            view.RowFilter = "CONCID='" + ConCID + "'";
            if (view.Count > 0)
            {
                fldId = view[0]["FLDID"].ToString();
            }
            return fldId;
        }

        /// <summary>
        /// 删除指标时同时删除缓存中的参数，并重排序号
        /// </summary>
        private void DeleteCacheData(string guid, string id)
        {
            string currentGuid = ((string[])CustomTreeView.SelectedNode.Tag)[0];
            DataView view = new DataView();
            if (m_ParameterDt == null)
            {
                return;
            }
            DataRow[] rows = null;
            if (currentGuid == guid)
            {
                rows = m_ParameterDt.Select("ID='" + id + "' and Guid='" + guid + "'");
            }
            else
            {
                rows = m_ParameterDt.Select("S_Guid='" + guid + "' and ID='" + id + "'");
            }
            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    m_ParameterDt.Rows.Remove(row);
                }
            }
            id = id.Replace("#", "");
            view = m_ParameterDt.DefaultView;
            view.RowFilter = "Guid='" + currentGuid + "'";
            foreach (DataRowView row in view)
            {
                // row["id"] finds the ID column through the case-insensitive fallback of column
                // lookup.
                string rowId = row["id"].ToString().Replace("#", "");
                if (int.Parse(id) < int.Parse(rowId))
                {
                    row["id"] = "#" + (int.Parse(row["id"].ToString().Replace("#", "")) - 1);
                }
            }
        }

        /// <summary>
        /// Paints a row red when its field no longer exists in ALONE_FLDS_VIEW. Composite operands
        /// have an empty ParatersID and are never coloured.
        /// </summary>
        private void userDataGrid1_RowColorHandler(object sender, RowCellStyleEventArgs e)
        {
            string fldId = userDataGrid1.GridViewataObject.GetDataRow(e.RowHandle)["ParatersID"].ToString();
            if (fldId == "")
            {
                return;
            }
            if (!FIDIDExists(fldId))
            {
                e.Appearance.BackColor = Color.Red;
            }
        }

        private bool FIDIDExists(string FLDID)
        {
            DataTable table = new CGetService().GetALONE_FLDS_VIEW().Tables[0];
            DataRow[] rows = table.Select("FLDID=" + FLDID);
            if (rows.Length == 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region SetIco
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Flag">代表节点类型的标志</param>
        /// <returns></returns>
        private int SetIco(int Flag)
        {
            int i = 0;
            switch (Flag)
            {
                case 0:
                    //常见指标的点（末级）
                    i = 1;
                    break;
                case 1:
                    //常见指标的点
                    i = 3;
                    break;
                default:
                    //指标类型
                    i = 0;
                    break;
            }
            return i;
        }
		#endregion

		#region CustomTreeView_AfterExpand
		/// <summary>
		/// 节点打开事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CustomTreeView_AfterExpand(object sender, TreeViewEventArgs e)
		{
			// Only category nodes ("0") switch to image 2, custom_tree_child_open; the collapse
			// handler restores image 1.
			string[] Tag = e.Node.Tag as string[];
			if (Tag[1].ToString().Trim() == "0")
			{
				e.Node.ImageIndex = 2;				
				e.Node.SelectedImageIndex = 2;
			}
		}
		#endregion

		#region CustomTreeView_AfterCollapse
		/// <summary>
		/// 节点关闭事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CustomTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			string[] Tag = e.Node.Tag as string[];
			if (Tag[1].ToString().Trim() == "0")
			{
				e.Node.ImageIndex = 1;
				e.Node.SelectedImageIndex = 1;
			}
		}
		#endregion

		#region ucOverrideTreeView1_AfterExpand
		/// <summary>
		/// Rows with Flag "0" other than the custom root (ConCID "0") get image 2 when expanded and
		/// image 1 when collapsed. "ConcID" finds the ConCID column through the case-insensitive
		/// fallback.
		/// </summary>
		private void ucOverrideTreeView1_AfterExpand(object sender, TreeViewEventArgs e)
		{
			DataRow tagData = e.Node.Tag as DataRow;
			if (tagData["Flag"].ToString() == "0" && tagData["ConcID"].ToString() != "0")
			{
				e.Node.ImageIndex = 2;
				e.Node.SelectedImageIndex = 2;
			}
		}
		#endregion

		#region ucOverrideTreeView1_AfterCollapse
		private void ucOverrideTreeView1_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			DataRow tagData = e.Node.Tag as DataRow;
			if (tagData["Flag"].ToString() == "0" && tagData["ConcID"].ToString() != "0")
			{
				e.Node.ImageIndex = 1;
				e.Node.SelectedImageIndex = 1;
			}
		}
		#endregion
	}
}
