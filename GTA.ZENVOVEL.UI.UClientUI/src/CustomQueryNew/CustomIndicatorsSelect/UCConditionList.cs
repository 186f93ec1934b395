/*
 * Manages a grid of query conditions, each row holding a name, parameter text, operator, value,
 * unit and show flag, together with a text box holding a Boolean expression over row ids such as
 * "#1 or (#2 and #3)". The rows live in static tables on CustomQueryMainUINew and are picked out
 * by matching gc_ModeType to strModeTypeID. The grid is bound either to a copy of those rows or to
 * the shared table's DefaultView, so the editor handlers write each change into the shared table
 * by row position. Choosing or blanking an operator adds or strips the row's id in the expression,
 * and deleting a row renumbers later ids in the tables and in the text. CheckSyntax validates the
 * row values first and then the expression.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using GTA.ZENVOVEL.BLL;
    using GTA.ZENVOVEL.COMM.CommonClass;
    using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
    using GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse;
    using GTA.ZENVOVEL.SERVICE.RalleMex;
    using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// The grid row handle is also used as a position into the rows of m_GetIndicatorsData selected
    /// by gc_ModeType, as in dt[_inGetRow], so this holds only while the grid lists those rows in
    /// the same order; turning user sorting off in InitializeComponent keeps that order.
    /// </summary>
    public class UCConditionList : XtraUserControl
    {
        /// <summary>
        /// Owns the tooltip controller, so Dispose releases it together with the control.
        /// </summary>
        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton BtnSyntaxCheck;
        private LabelControl labConditionExp;
        private TextEdit txtConditionExp;
        private GridControl GridControl_ConditionList;
        private GridView gridView_ConditionList;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn gridColumn_id;
        private GridColumn gridColumn_IndicatorsName;
        private GridColumn gridColumn_Parameter;
        private GridColumn gridColumn_Operator;
        private GridColumn gridColumn_Data;
        private GridColumn gridColumn_show;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private GridColumn gridColumn_Unit;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private ToolTipController toolTipController1;
        /// <summary>
        /// Static, so every instance shares it. SelectParameterTemp replaces it with a fresh table
        /// from UCCustomMakeTable.MakeParameterTemp and fills it with the selected row's parameter
        /// rows, sorted by gc_showorder.
        /// </summary>
        public static DataTable _dtKeysType = new DataTable();
        /// <summary>
        /// Static as well. The parameter button handler replaces it with a fresh table before
        /// opening the dialog, and after an OK result UpdatePararemterInfoTB reads it to rewrite
        /// m_GetParameterTemp for the edited row.
        /// </summary>
        public static DataTable _dtKeysParameterType = new DataTable();
        /// <summary>
        /// Position of the row the last editor action targeted, and -1 until one is picked. The
        /// operator and unit selection handlers act only when it is 0 or more, and use it both as a
        /// grid row handle and as an index into the mode's rows of m_GetIndicatorsData.
        /// </summary>
        private int _inGetRow = -1;
        /// <summary>
        /// Matched against gc_ModeType in every filter on the shared tables and passed to the
        /// parameter dialog, so one static table can carry rows for several modes; it must be set
        /// before any handler runs.
        /// </summary>
        public string strModeTypeID = string.Empty;

        public UCConditionList()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a bottom panel with the expression box and the check button, and a grid filling
        /// the rest whose seven columns bind to gc_id, gc_name, gc_parameter, gc_operator, gc_data,
        /// gc_unit and gc_show. The id and name columns are read-only. The parameter cell hides its
        /// text so it is edited only through its button, and both combo cells hide their text so
        /// values are picked from the list. The combo, text and check editors write through their
        /// handlers, while the button opens the parameter dialog. User sorting and the group panel
        /// are off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new PanelControl();
            this.txtConditionExp = new TextEdit();
            this.BtnSyntaxCheck = new SimpleButton();
            this.labConditionExp = new LabelControl();
            this.GridControl_ConditionList = new GridControl();
            this.gridView_ConditionList = new GridView();
            this.gridColumn_id = new GridColumn();
            this.gridColumn_IndicatorsName = new GridColumn();
            this.gridColumn_Parameter = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.gridColumn_Operator = new GridColumn();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.gridColumn_Data = new GridColumn();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.gridColumn_Unit = new GridColumn();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.gridColumn_show = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.toolTipController1 = new ToolTipController(this.components);
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtConditionExp.Properties)).BeginInit();
            ((ISupportInitialize)(this.GridControl_ConditionList)).BeginInit();
            ((ISupportInitialize)(this.gridView_ConditionList)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtConditionExp);
            this.panelControl1.Controls.Add(this.BtnSyntaxCheck);
            this.panelControl1.Controls.Add(this.labConditionExp);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 198);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(657, 30);
            this.toolTipController1.SetSuperTip(this.panelControl1, null);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // txtConditionExp
            // 
            this.txtConditionExp.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtConditionExp.Location = new Point(72, 4);
            this.txtConditionExp.Name = "txtConditionExp";
            this.txtConditionExp.Size = new Size(506, 21);
            this.txtConditionExp.TabIndex = 2;
            // 
            // BtnSyntaxCheck
            // 
            this.BtnSyntaxCheck.Anchor = AnchorStyles.Right;
            this.BtnSyntaxCheck.Location = new Point(579, 1);
            this.BtnSyntaxCheck.Name = "BtnSyntaxCheck";
            this.BtnSyntaxCheck.Size = new Size(75, 26);
            this.BtnSyntaxCheck.TabIndex = 1;
            this.BtnSyntaxCheck.Text = "语法检测";
            this.BtnSyntaxCheck.Click += new EventHandler(this.BtnSyntaxCheck_Click);
            // 
            // labConditionExp
            // 
            this.labConditionExp.Anchor = AnchorStyles.Left;
            this.labConditionExp.Location = new Point(3, 8);
            this.labConditionExp.Name = "labConditionExp";
            this.labConditionExp.Size = new Size(72, 14);
            this.labConditionExp.TabIndex = 0;
            this.labConditionExp.Text = "条件表达式：";
            // 
            // GridControl_ConditionList
            // 
            this.GridControl_ConditionList.Dock = DockStyle.Fill;
            this.GridControl_ConditionList.EmbeddedNavigator.Name = Properties.Resources.CustomQueryMainUI_NoField;
            this.GridControl_ConditionList.Location = new Point(0, 0);
            this.GridControl_ConditionList.MainView = this.gridView_ConditionList;
            this.GridControl_ConditionList.Name = "GridControl_ConditionList";
            this.GridControl_ConditionList.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemButtonEdit1,
                this.repositoryItemCheckEdit1,
                this.repositoryItemComboBox1,
                this.repositoryItemComboBox2,
                this.repositoryItemTextEdit1});
            this.GridControl_ConditionList.Size = new Size(657, 198);
            this.GridControl_ConditionList.TabIndex = 2;
            this.GridControl_ConditionList.ToolTipController = this.toolTipController1;
            this.GridControl_ConditionList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView_ConditionList});
            this.GridControl_ConditionList.MouseUp += new MouseEventHandler(this.GridControl_ConditionList_MouseUp);
            // 
            // gridView_ConditionList
            // 
            this.gridView_ConditionList.Columns.AddRange(new GridColumn[] {
                this.gridColumn_id,
                this.gridColumn_IndicatorsName,
                this.gridColumn_Parameter,
                this.gridColumn_Operator,
                this.gridColumn_Data,
                this.gridColumn_Unit,
                this.gridColumn_show});
            this.gridView_ConditionList.GridControl = this.GridControl_ConditionList;
            this.gridView_ConditionList.Name = "gridView_ConditionList";
            this.gridView_ConditionList.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView_ConditionList.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView_ConditionList.OptionsCustomization.AllowSort = false;
            this.gridView_ConditionList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_id
            // 
            this.gridColumn_id.Caption = "序号";
            this.gridColumn_id.FieldName = "gc_id";
            this.gridColumn_id.Name = "gridColumn_id";
            this.gridColumn_id.OptionsColumn.AllowEdit = false;
            this.gridColumn_id.OptionsColumn.ReadOnly = true;
            this.gridColumn_id.Visible = true;
            this.gridColumn_id.VisibleIndex = 0;
            // 
            // gridColumn_IndicatorsName
            // 
            this.gridColumn_IndicatorsName.Caption = "指标名称";
            this.gridColumn_IndicatorsName.FieldName = "gc_name";
            this.gridColumn_IndicatorsName.Name = "gridColumn_IndicatorsName";
            this.gridColumn_IndicatorsName.OptionsColumn.AllowEdit = false;
            this.gridColumn_IndicatorsName.OptionsColumn.ReadOnly = true;
            this.gridColumn_IndicatorsName.Visible = true;
            this.gridColumn_IndicatorsName.VisibleIndex = 1;
            // 
            // gridColumn_Parameter
            // 
            this.gridColumn_Parameter.Caption = "参数";
            this.gridColumn_Parameter.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Parameter.FieldName = "gc_parameter";
            this.gridColumn_Parameter.Name = "gridColumn_Parameter";
            this.gridColumn_Parameter.Visible = true;
            this.gridColumn_Parameter.VisibleIndex = 2;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumn_Operator
            // 
            this.gridColumn_Operator.Caption = "运算符";
            this.gridColumn_Operator.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn_Operator.FieldName = "gc_operator";
            this.gridColumn_Operator.Name = "gridColumn_Operator";
            this.gridColumn_Operator.Visible = true;
            this.gridColumn_Operator.VisibleIndex = 3;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox1.MouseDown += new MouseEventHandler(this.repositoryItemComboBox1_MouseDown);
            this.repositoryItemComboBox1.SelectedValueChanged += new EventHandler(this.repositoryItemComboBox1_SelectedValueChanged);
            // 
            // gridColumn_Data
            // 
            this.gridColumn_Data.Caption = "数值";
            this.gridColumn_Data.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn_Data.FieldName = "gc_data";
            this.gridColumn_Data.Name = "gridColumn_Data";
            this.gridColumn_Data.Visible = true;
            this.gridColumn_Data.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.EditValueChanged += new EventHandler(this.repositoryItemTextEdit1_EditValueChanged);
            // 
            // gridColumn_Unit
            // 
            this.gridColumn_Unit.Caption = "单位";
            this.gridColumn_Unit.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn_Unit.FieldName = "gc_unit";
            this.gridColumn_Unit.Name = "gridColumn_Unit";
            this.gridColumn_Unit.Visible = true;
            this.gridColumn_Unit.VisibleIndex = 5;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox2.MouseDown += new MouseEventHandler(this.repositoryItemComboBox2_MouseDown);
            this.repositoryItemComboBox2.SelectedValueChanged += new EventHandler(this.repositoryItemComboBox2_SelectedValueChanged);
            // 
            // gridColumn_show
            // 
            this.gridColumn_show.Caption = "显示";
            this.gridColumn_show.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn_show.FieldName = "gc_show";
            this.gridColumn_show.Name = "gridColumn_show";
            this.gridColumn_show.Visible = true;
            this.gridColumn_show.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // UCConditionList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridControl_ConditionList);
            this.Controls.Add(this.panelControl1);
            this.Name = "UCConditionList";
            this.Size = new Size(657, 228);
            this.toolTipController1.SetSuperTip(this, null);
            this.Load += new EventHandler(this.UCConditionList_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtConditionExp.Properties)).EndInit();
            ((ISupportInitialize)(this.GridControl_ConditionList)).EndInit();
            ((ISupportInitialize)(this.gridView_ConditionList)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #region 属性
        /// <summary>
        /// The getter casts the data source to DataView and returns null for any other source type,
        /// while the setter accepts any object. The handlers assign either a view over a detached
        /// copy of the mode's rows or the shared table's DefaultView.
        /// </summary>
        public object PropertyConditionList
        {
            get
            {
                return GridControl_ConditionList.DataSource as DataView;
            }
            set
            {
                this.GridControl_ConditionList.DataSource = value;
            }
        }

        public GridControl GridControlConditionObject
        {
            get
            {
                return this.GridControl_ConditionList;
            }
            set
            {
                this.GridControl_ConditionList = value;
            }
        }


        public GridView GridViewConditionObject
        {
            get
            {
                return this.gridView_ConditionList;
            }
        }
        public event EventHandler UpdateDatatable;//用户窗体交互的Handle

        /// <summary>
        /// Reading trims the surrounding spaces but writing stores the value as given;
        /// proConditionExp below behaves the same way.
        /// </summary>
        public string ConditionExp
        {
            get
            {
                return this.txtConditionExp.Text.Trim();
            }
            set
            {
                this.txtConditionExp.Text = value;
            }
        }

        public string proConditionExp
        {
            get
            {
                return this.txtConditionExp.Text.Trim();
            }
            set
            {
                this.txtConditionExp.Text = value;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Rebuilds the operator list for the selected row whenever the editor is pressed, so the
        /// choices match that row's data type.
        /// </summary>
        private void repositoryItemComboBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.GetOperatorList();
        }
        /// <summary>
        /// Picks operators from the first letter of the first selected row's gc_DataType. "c" or
        /// "d" gives nine entries (blank, six comparisons, contains, not contains), "n" gives the
        /// first seven, any other letter empties the list, and a blank type leaves the list as it
        /// is. The item count shows which list is loaded, so the list is rebuilt only when the kind
        /// changes, for example from a "c" row with nine items to an "n" row. The blank entry is
        /// how an operator gets cleared.
        /// </summary>
        private void GetOperatorList()
        {
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();

            if (selectedRows.Length > 0)
            {
                // Recorded so that the later SelectedValueChanged handler knows which row this
                // list was built for.
                this._inGetRow = selectedRows[0];
                DataRow dataRow = this.gridView_ConditionList.GetDataRow(selectedRows[0]);

                string DataType = dataRow["gc_DataType"].ToString();
                if (DataType.Trim().Length > 0)
                {
                    if (DataType.ToString().ToLower().Trim().Substring(0, 1) == "c" || DataType.ToString().ToLower().Trim().Substring(0, 1) == "d")
                    {
                        if (this.repositoryItemComboBox1.Items.Count != 9 || this.repositoryItemComboBox1.Items.Count == 0)
                        {
                            this.repositoryItemComboBox1.Items.Clear();
                            this.repositoryItemComboBox1.Items.Add("");
                            this.repositoryItemComboBox1.Items.Add(">");
                            this.repositoryItemComboBox1.Items.Add("<");
                            this.repositoryItemComboBox1.Items.Add("=");
                            this.repositoryItemComboBox1.Items.Add("<>");
                            this.repositoryItemComboBox1.Items.Add(">=");
                            this.repositoryItemComboBox1.Items.Add("<=");
                            this.repositoryItemComboBox1.Items.Add("包含");
                            this.repositoryItemComboBox1.Items.Add("不包含");
                        }
                    }
                    else if (DataType.ToString().ToLower().Trim().Substring(0, 1) == "n")
                    {
                        if (this.repositoryItemComboBox1.Items.Count != 7 || this.repositoryItemComboBox1.Items.Count == 0)
                        {
                            this.repositoryItemComboBox1.Items.Clear();
                            this.repositoryItemComboBox1.Items.Add("");
                            this.repositoryItemComboBox1.Items.Add(">");
                            this.repositoryItemComboBox1.Items.Add("<");
                            this.repositoryItemComboBox1.Items.Add("=");
                            this.repositoryItemComboBox1.Items.Add("<>");
                            this.repositoryItemComboBox1.Items.Add(">=");
                            this.repositoryItemComboBox1.Items.Add("<=");
                        }
                    }
                    else
                    {
                        this.repositoryItemComboBox1.Items.Clear();
                    }
                }
            }
        }
        private void repositoryItemComboBox2_MouseDown(object sender, MouseEventArgs e)
        {
            this.GetUnitLsit();
        }
        /// <summary>
        /// Builds the unit list for the first selected row. The six entries are the base unit
        /// alone, then the base prefixed by the thousand, ten-thousand, million, hundred-million
        /// and billion labels from GetDefaultItem. Because the first entry is the bare base,
        /// comparing it with the row's base shows whether the current list already fits, so rows
        /// sharing a base reuse the list.
        /// </summary>
        private void GetUnitLsit()
        {
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                _inGetRow = selectedRows[0];
                // The blank test reads gc_unit from the shared table at the grid position, while
                // the unit text itself comes from the grid row; a blank unit in the shared table
                // clears the list.
                DataRow[] dt = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dt.Length > 0)
                {
                    if (dt[_inGetRow]["gc_unit"].ToString().Trim().Length > 0)
                    {
                        DataRow row = this.gridView_ConditionList.GetDataRow(selectedRows[0]);
                        DataTable guidtemp = row.Table.Clone();
                        guidtemp.ImportRow(row);
                        if (guidtemp.Rows.Count > 0)
                        {
                            string TempStr = guidtemp.Rows[0]["gc_unit"].ToString();
                            // Strips the scale characters to leave the base unit, e.g. "万元"
                            // becomes "元".
                            TempStr = TempStr.Replace("十", "").Replace("百", "").Replace("千", "").Replace("亿", "").Replace("万", "").Trim();

                            // An existing list is replaced only when its first entry differs from
                            // the base; an empty list is filled without clearing it first.
                            if (this.repositoryItemComboBox2.Items.Count > 0)
                            {
                                if (this.repositoryItemComboBox2.Items[0].ToString() != TempStr)
                                {
                                    this.repositoryItemComboBox2.Items.Clear();
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Unit, TempStr));
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Thousand, TempStr));
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_TenThousand, TempStr));
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Million, TempStr));
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_AHundredMillion, TempStr));
                                    this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Billion, TempStr));
                                }
                            }
                            else
                            {
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Unit, TempStr));
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Thousand, TempStr));
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_TenThousand, TempStr));
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Million, TempStr));
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_AHundredMillion, TempStr));
                                this.repositoryItemComboBox2.Items.Add(GetDefaultItem(Common.CDataQueryCommon.m_Billion, TempStr));
                            }
                        }
                        else
                        {
                            this.repositoryItemComboBox2.Items.Clear();
                        }
                    }
                    else
                    {
                        this.repositoryItemComboBox2.Items.Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Maps a scale code to display text. The unit code returns the title alone, each scale
        /// code prefixes its resource label and a space, and an unknown code falls back to the
        /// title. An empty title gives an empty entry for every code.
        /// </summary>
        private string GetDefaultItem(int _Number, string _Title)
        {
            string ResStr = string.Empty;
            if (_Title == string.Empty)
            {
                return ResStr;
            }
            switch (_Number)
            {
                case Common.CDataQueryCommon.m_Unit:
                    ResStr = _Title;
                    break;
                case Common.CDataQueryCommon.m_Thousand:
                    ResStr = Properties.Resources.Thousand + " " + _Title;
                    break;
                case Common.CDataQueryCommon.m_TenThousand:
                    ResStr = Properties.Resources.TenThousand + " " + _Title;
                    break;
                case Common.CDataQueryCommon.m_Million:
                    ResStr = Properties.Resources.Million + " " + _Title;
                    break;
                case Common.CDataQueryCommon.m_AHundredMillion:
                    ResStr = Properties.Resources.AHundredMillion + " " + _Title;
                    break;
                case Common.CDataQueryCommon.m_Billion:
                    ResStr = Properties.Resources.Billion + " " + _Title;
                    break;
                default:
                    ResStr = _Title;
                    break;
            }
            return ResStr;
        }
        /// <summary>
        /// Applies the operator chosen for row _inGetRow. The operator is written into the shared
        /// table. A non-blank choice appends the row's id with " and " when it is not yet in the
        /// text, or makes it the whole text when the box is empty. A blank choice strips the id
        /// through GetNewList. With "#1 and #2" in the box, picking "&gt;" on #3 gives "#1 and #2
        /// and #3", and blanking #2 gives "#1".
        /// </summary>
        private void repositoryItemComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._inGetRow > -1)
            {
                DataRow row = this.gridView_ConditionList.GetDataRow(this._inGetRow);

                string ShowName = row["gc_operator"].ToString();
                string rowid = row["gc_id"].ToString();
                string strConExp = string.Empty;
                strConExp = this.txtConditionExp.Text;
                // The new operator comes from the editor that raised the event.
                string listid = ((ComboBoxEdit)sender).SelectedItem.ToString();
                DataRow[] dt = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dt.Length > 0)
                {
                    dt[_inGetRow]["gc_operator"] = listid;
                }

                if (listid.Trim().Length > 0)
                {
                    // Replace serves as a containment test here and throughout the file: the text
                    // changes only when it contains rowid.
                    if (strConExp.Replace(rowid, "") == strConExp)
                    {
                        if (this.txtConditionExp.Text.Trim().Length > 0)
                        {
                            strConExp = strConExp + " and " + rowid;
                        }
                        else
                        {
                            strConExp = rowid;
                        }
                    }
                }
                else
                {
                    if (strConExp.Trim().Length > 0)
                    {
                        if (strConExp.Replace(rowid, "") != strConExp)
                        {
                            strConExp = GetNewList(strConExp, rowid);
                        }
                    }
                }
                this.txtConditionExp.Text = strConExp;
                this.txtConditionExp.Refresh();
                // The row's value in the shared table is emptied on every operator change,
                // including a change to blank.
                if (dt.Length > 0) dt[_inGetRow]["gc_data"] = "";

                // The grid receives a view over a copy of the mode's rows rather than the shared
                // table, so grid edits reach m_GetIndicatorsData only through the handlers'
                // explicit writes by position.
                DataTable listtable = new DataTable();
                listtable = CustomQueryMainUINew.m_GetIndicatorsData.Clone();
                DataRow[] dr = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        listtable.Rows.Add(dr[i].ItemArray);
                    }
                }
                DataView dv = listtable.Copy().DefaultView;

                this.PropertyConditionList = dv;
                this.gridView_ConditionList.RefreshData();
                // Focuses the edited row again after rebinding.
                this.GridViewConditionObject.FocusedRowHandle = _inGetRow;
            }
        }
        /// <summary>
        /// 去除表达式里多余的操作符"and,or,not"
        /// </summary>
        /// <param name="_strConExp"></param>
        /// <param name="_strListID"></param>
        private string GetNewList(string _strConExp, string _strListID)
        {
            // Removes one id and its adjoining operator from the expression. bExp starts true when
            // the id is the last "#" term: "#1 and #2" with "#2" splits on '#' into "", "1 and ",
            // "2". The text is then split on the first keyword it contains, tested in the order
            // and, or, not, and split further on or and not inside the pieces. Each piece holding
            // the id goes to GetResultCon, which returns the expression with that id and one
            // operator cut out. Text that is exactly the id becomes empty.
            bool bExp = false;
            string[] item1 = _strConExp.Split(new string[] { "#" }, StringSplitOptions.None);
            string listid = _strListID.Replace("#", "").ToString().Trim();
            if (item1[item1.Length - 1].ToString().Trim() == listid)
            {
                bExp = true;
            }
            else
            {
                bExp = false;
            }
            // Trace: "#1 and #2" without "#1" splits into "#1 " and " #2". bExp is false because
            // the last term is "2", so GetResultCon removes "#1 and " and returns "#2". The
            // keyword tests use lowercased text, but the removal works on the original.
            if (_strConExp.ToLower().Trim().Replace("and", "") != _strConExp.ToLower().Trim())
            {
                string[] item = _strConExp.ToLower().Split(new string[] { "and" }, StringSplitOptions.None);
                for (int j = 0; j < item.Length; j++)
                {
                    if (item[j].ToLower().Trim().Replace(_strListID, "") != item[j].ToLower().Trim())
                    {
                        if (item[j].ToLower().Trim().Replace("or", "") != item[j].ToLower().Trim())
                        {
                            string[] strNext = item[j].Split(new string[] { "or" }, StringSplitOptions.None);
                            for (int m = 0; m < strNext.Length; m++)
                            {
                                if (strNext[m].ToLower().Trim().Replace(_strListID, "") != strNext[m].ToLower().Trim())
                                {
                                    if (strNext[m].ToLower().Trim().Replace("not", "") != strNext[m].ToLower().Trim())
                                    {
                                        string[] notstr = strNext[m].Split(new string[] { "not" }, StringSplitOptions.None);
                                        for (int l = 0; l < notstr.Length; l++)
                                        {
                                            // In a not split, only the final segment counts as
                                            // trailing, so there bExp is true and the id is taken
                                            // to follow the operator, as in " not #2".
                                            if (l == notstr.Length - 1)
                                            {
                                                bExp = true;
                                            }
                                            else
                                            {
                                                bExp = false;
                                            }
                                            if (notstr[l].ToLower().Trim().Replace(_strListID, "") != notstr[l].ToLower().Trim())
                                            {
                                                _strConExp = GetResultCon(_strConExp, notstr[l], _strListID, "not", bExp);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (strNext[m].ToLower().Trim().Replace(_strListID, "") != strNext[m].ToLower().Trim())
                                        {
                                            _strConExp = GetResultCon(_strConExp, strNext[0], _strListID, "or", bExp);
                                        }
                                    }
                                }
                            }
                        }
                        else if (item[j].ToLower().Trim().Replace("not", "") != item[j].ToLower().Trim())
                        {
                            string[] notstr = item[j].Split(new string[] { "not" }, StringSplitOptions.None);
                            for (int i = 0; i < notstr.Length; i++)
                            {
                                if (i == notstr.Length - 1)
                                {
                                    bExp = true;
                                }
                                else
                                {
                                    bExp = false;
                                }
                                if (notstr[i].ToLower().Trim().Replace(_strListID, "") != notstr[i].ToLower().Trim())
                                {
                                    _strConExp = GetResultCon(_strConExp, notstr[i], _strListID, "not", bExp);
                                }
                            }
                        }
                        else
                        {
                            if (item[j].ToLower().Trim().Replace(_strListID, "") != item[j].ToLower().Trim())
                            {
                                _strConExp = GetResultCon(_strConExp, item[j], _strListID, "and", bExp);
                            }
                        }
                    }
                }
            }
            else if (_strConExp.ToLower().Trim().Replace("or", "") != _strConExp.ToLower().Trim())
            {
                string[] item = _strConExp.Split(new string[] { "or" }, StringSplitOptions.None);
                for (int j = 0; j < item.Length; j++)
                {
                    if (item[j].ToLower().Trim().Replace(_strListID, "") != item[j].ToLower().Trim())
                    {
                        if (item[j].ToLower().Trim().Replace("not", "") != item[j].ToLower().Trim())
                        {
                            string[] notstr = item[j].Split(new string[] { "not" }, StringSplitOptions.None);
                            for (int l = 0; l < notstr.Length; l++)
                            {
                                if (l == notstr.Length - 1)
                                {
                                    bExp = true;
                                }
                                else
                                {
                                    bExp = false;
                                }
                                if (notstr[l].ToLower().Trim().Replace(_strListID, "") != notstr[l].ToLower().Trim())
                                {
                                    _strConExp = GetResultCon(_strConExp, notstr[l], _strListID, "not", bExp);
                                }
                            }
                        }
                        else
                        {
                            if (item[j].ToLower().Trim().Replace(_strListID, "") != item[j].ToLower().Trim())
                            {
                                _strConExp = GetResultCon(_strConExp, item[0], _strListID, "or", bExp);
                            }
                        }
                    }
                }
            }
            else if (_strConExp.ToLower().Trim().Replace("not", "") != _strConExp.ToLower().Trim())
            {
                string[] item = _strConExp.Split(new string[] { "not" }, StringSplitOptions.None);
                for (int j = 0; j < item.Length; j++)
                {
                    if (j == item.Length - 1)
                    {
                        bExp = true;
                    }
                    else
                    {
                        bExp = false;
                    }
                    if (item[j].ToLower().Trim().Replace(_strListID, "") != item[j].ToLower().Trim())
                    {
                        _strConExp = GetResultCon(_strConExp, item[j], _strListID, "not", bExp);
                    }
                }
            }
            else if (_strConExp.Trim() == _strListID.Trim())
            {
                _strConExp = _strConExp.Replace(_strListID, "");
            }
            else
            {
                // Reached when the text holds no and, or or not and is not the id alone, e.g. "#1
                // #2". The error is written to both logs and the expression is returned unchanged.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetNewList", "表达式中存在非法字符", "表达式中存在非法字符", string.Empty);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetNewList", LogWriteService.EnumLogType.ConsoleLog, LogWriteService.EnumLogLevel.ERROR, "表达式中存在非法字符", string.Empty, "表达式中存在非法字符", string.Empty);
            }
            return _strConExp;
        }
        /// <summary>
        /// 过滤表达式里的符号
        /// </summary>
        /// <param name="_strResCond">表达式</param>
        /// <param name="_strCondition">ID</param>
        /// <param name="_strID">ListID</param>
        /// <param name="_Oper">符号位置</param>
        /// <param name="_bExp">true包含,false不包含</param>
        /// <returns></returns>
        private string GetResultCon(string _strResCond, string _strCondition, string _strID, string _Oper, bool _bExp)
        {
            // Cuts the id and one neighbouring operator out of the whole expression, choosing the
            // text to remove from the shape of the piece. A piece equal to the id removes "id op "
            // when _bExp is false, " op id" when it is true, or just the id when it is the whole
            // expression. A piece with an opening bracket, ASCII or full-width, before the id
            // removes "id op ", so "(#2 and #3)" without #2 gives "(#3)". A piece that matches
            // only with both brackets stripped removes the piece text plus the operator. Any other
            // piece removes " op id".
            string resCondStr = string.Empty;
            resCondStr = _strCondition.Trim();
            if (resCondStr == _strID.Trim())
            {
                string str = string.Empty;
                if (!_bExp)
                {
                    str = _strID + " " + _Oper + " ";
                }
                else
                {
                    str = " " + _Oper + " " + _strID;
                }
                if (_strResCond.Trim() == _strID)
                {
                    _strResCond = _strResCond.Replace(_strID, "");
                }
                else
                {
                    _strResCond = _strResCond.Replace(str, "");
                }
            }
            else if (resCondStr.Replace("(", "").ToString() == _strID.Trim() || resCondStr.Replace("（", "").ToString() == _strID.Trim())
            {
                string str = _strID + " " + _Oper + " ";
                _strResCond = _strResCond.Replace(str, "");
            }
            else if (resCondStr.Replace("(", "").Replace(")", "").ToString() == _strID.Trim() || resCondStr.Replace("（", "").Replace("）", "").ToString() == _strID.Trim())
            {
                string str = _strCondition + " " + _Oper + " ";
                _strResCond = _strResCond.Replace(str, "");
            }
            else
            {
                string str = " " + _Oper + " " + _strID;
                _strResCond = _strResCond.Replace(str, "");
            }
            return _strResCond;
        }
        /// <summary>
        /// Writes the chosen unit text, scale label included, into gc_unit of the shared row at
        /// _inGetRow. Unlike the operator handler, it does not rebind the grid.
        /// </summary>
        private void repositoryItemComboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._inGetRow > -1)
            {
                string listid = ((ComboBoxEdit)sender).SelectedItem.ToString();
                DataRow[] dt = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dt.Length > 0)
                {
                    dt[_inGetRow]["gc_unit"] = listid;
                }
                this.GridViewConditionObject.FocusedRowHandle = _inGetRow;
            }
        }

        /// <summary>
        /// Takes the row from the current selection, not from _inGetRow, so at least one row must
        /// be selected; negative row handles are skipped. The check state goes into gc_show of the
        /// shared row at that position as a Boolean.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
            this._inGetRow = selectedRows[0];
            if (this._inGetRow > -1)
            {
                bool isShow = ((CheckEdit)sender).Checked;
                DataRow[] dt = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dt.Length > 0)
                {
                    dt[_inGetRow]["gc_show"] = isShow;
                }
                this.GridViewConditionObject.FocusedRowHandle = _inGetRow;
            }
        }
        /// <summary>
        /// Runs on every text change and copies the editor's current text into gc_data of the
        /// shared row at the first selected position; as with the check box, a row must be
        /// selected.
        /// </summary>
        private void repositoryItemTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
            this._inGetRow = selectedRows[0];
            if (this._inGetRow > -1)
            {
                string valueDataString = ((TextEdit)sender).Text;
                DataRow[] dt = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dt.Length > 0)
                {
                    dt[_inGetRow]["gc_data"] = valueDataString;
                }
                this.GridViewConditionObject.FocusedRowHandle = _inGetRow;
            }
        }

        /// <summary>
        /// Checks the value of each row that has an operator, by the first letter of gc_DataType.
        /// "n" values must parse as decimal. A "d" type declaring 4, 7 or 10 needs a value of that
        /// length, with '-' at index 4 for 7, and '-' at index 4 and 7 for 10. A wrong length for
        /// 4, 7 or "n" only sets a flag, so one general message follows the loop. Dash errors and a
        /// wrong length for 10 show their own format message and return false at once.
        /// </summary>
        private bool CheckDataValue()
        {
            DataView gridDataView = (DataView)this.gridView_ConditionList.DataSource;
            bool bresultRows = false;
            // Loops over the bound view's underlying table, not the view itself, so rows hidden by
            // the view's filter are checked as well.
            for (int i = 0; i < gridDataView.Table.Rows.Count; i++)
            {
                string DataType = gridDataView.Table.Rows[i]["gc_DataType"].ToString();
                string DataValue = gridDataView.Table.Rows[i]["gc_data"].ToString();
                string DataName = gridDataView.Table.Rows[i]["gc_name"].ToString();
                string operatorStr = gridDataView.Table.Rows[i]["gc_operator"].ToString();

                if (operatorStr.Trim().Length > 0)
                {
                    if (DataType.ToString().ToLower().Trim().Substring(0, 1) == "c")
                    {
                        if (DataType.GetType() != typeof(string))
                        {
                            bresultRows = true;
                        }
                    }
                    if (DataType.ToString().ToLower().Trim().Substring(0, 1) == "n")
                    {
                        if (!StrIsInt(DataValue))
                        {
                            bresultRows = true;
                        }
                    }
                    if (DataType.ToString().ToLower().Trim().Substring(0, 1) == "d")
                    {
                        // Stripping 'd' and the brackets leaves the declared length, e.g. "d(10)"
                        // gives "10".
                        if (DataType.ToString().ToLower().Trim().Replace("d", "").Replace("(", "").Replace(")", "") == "4")
                        {
                            if (DataValue.Trim().Length != 4)
                            {
                                bresultRows = true;
                            }
                        }
                        if (DataType.ToString().ToLower().Trim().Replace("d", "").Replace("(", "").Replace(")", "") == "7")
                        {
                            if (DataValue.Trim().Length != 7)
                            {
                                bresultRows = true;
                            }
                            else
                            {
                                string strdash = DataValue.ToString().Substring(4, 1);
                                if (strdash != "-")
                                {
                                    Common.MessageBoxService.ShowMessageBox("输入的日期类型是否为[yyyy-MM]类型！");
                                    return false;
                                }
                            }
                        }
                        if (DataType.ToString().ToLower().Trim().Replace("d", "").Replace("(", "").Replace(")", "") == "10")
                        {
                            if (DataValue.Trim().Length != 10)
                            {
                                Common.MessageBoxService.ShowMessageBox("输入的日期类型是否为[yyyy-MM-dd]类型！");
                                return false;
                            }
                            else
                            {
                                string strdash = DataValue.ToString().Substring(4, 1);
                                if (DataValue.Trim().Length != 10)
                                {
                                    bresultRows = true;
                                }
                                else
                                {
                                    if (DataValue.ToString().Substring(4, 1) != "-")
                                    {
                                        Common.MessageBoxService.ShowMessageBox("输入的日期类型是否为[yyyy-MM-dd]类型！");
                                        return false;
                                    }
                                    if (DataValue.ToString().Substring(7, 1) != "-")
                                    {
                                        Common.MessageBoxService.ShowMessageBox("输入的日期类型是否为[yyyy-MM-dd]类型！");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (bresultRows)
            {
                Common.MessageBoxService.ShowMessageBox("数值列中输入的数值不合法，请重新输入！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the text parses as a decimal under the current culture, so "12" and
        /// "3.5" both pass. Null, empty or non-numeric text makes decimal.Parse throw, and the
        /// method returns false.
        /// </summary>
        public static bool StrIsInt(string Str)
        {
            try
            {
                decimal.Parse(Str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows a success message only when CheckSyntax passes; CheckSyntax shows its own message
        /// for each failure.
        /// </summary>
        private void BtnSyntaxCheck_Click(object sender, EventArgs e)
        {
            if (this.CheckSyntax())
            {
                Common.MessageBoxService.ShowMessageBox("语法检测成功！");
            }
        }

        /// <summary>
        /// Runs CheckDataValue first and stops there if it fails; an empty expression then passes.
        /// Otherwise SyntaxAnalyzerFun returns three items: "True" or "False" for whether the ids
        /// match rows, the analysis result or null, and a message. The id flag is checked first, so
        /// an unknown id hides any other message.
        /// </summary>
        public bool CheckSyntax()
        {
            if (CheckDataValue())
            {
                string strCondition = this.txtConditionExp.Text.Trim();
                if (strCondition.Length > 0)
                {
                    ArrayList arrSynAna = this.SyntaxAnalyzerFun(strCondition);
                    object msgSynAna = arrSynAna[1];

                    // Text with no "#n" at all, such as "and", also gets the id message, because
                    // the match flag starts false and no match sets it.
                    if (!bool.Parse(arrSynAna[0].ToString()))
                    {
                        Common.MessageBoxService.ShowMessageBox("请确保所选指标的序号在列表里！");
                        return false;
                    }
                    if (msgSynAna == null)
                    {
                        Common.MessageBoxService.ShowMessageBox(arrSynAna[2].ToString());
                        return false;
                    }
                    return true;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the expression in stages, and any failure returns at once with the same
        /// three-item list. In order: the ids exist in the grid, each referenced row has an
        /// operator, the text between ids holds a keyword and no stray words, neither end has a
        /// dangling keyword, each not is followed by an id or bracket, and finally the lexical
        /// analyzer parses the whole text and each bracketed part.
        /// </summary>
        private System.Collections.ArrayList SyntaxAnalyzerFun(string MeExpression)
        {
            Regex regex = new System.Text.RegularExpressions.Regex(@"#\d+");
            bool bresult = false;
            object strresult = null;
            ArrayList arrCondExists = new ArrayList();
            //标记表达式的变量
            string strexper = MeExpression;
            //检查表达式中是否存在相应的序号
            MatchCollection mc = regex.Matches(strexper);
            DataView conditionDv = this.gridView_ConditionList.DataSource as DataView;
            // Each "#n" must equal the first column of some row in the bound view. The loop stops
            // at the first id with no row, leaving bresult false; with no matches at all it also
            // stays false.
            foreach (Match ths in mc)
            {
                bresult = false;
                foreach (DataRowView c in conditionDv)
                {
                    if (ths.Value == c[0].ToString())
                    {
                        bresult = true;
                        break;
                    }
                }
                if (!bresult)
                {
                    break;
                }
            }
            //检查是否存在不属于operate的词素
            SyntaxAnalyse.Path = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(ClientConfigEnmu.UserClientSystemPath));
            // The analyzer's static path is set to LexicalAnalyzer.xml under the configured client
            // folder before any instance is created or used.
            SyntaxAnalyse.Path = System.IO.Path.Combine(SyntaxAnalyse.Path, "LexicalAnalyzer.xml");
            SyntaxAnalyse sa = new SyntaxAnalyse();
            string MsgInfo = "";
            string[] strSplitInfo = MeExpression.Split(new char[] { '#' });
            string str = null;
            char[] inchar = null;
            // Fails as soon as any row referenced in the text has a blank operator.
            foreach (Match ths in mc)
            {
                foreach (DataRowView c in conditionDv)
                {
                    if (ths.Value == c[0].ToString())
                    {
                        string strOperator = c["gc_operator"].ToString().Trim();
                        if (strOperator.Length == 0)
                        {
                            MsgInfo = "请确保条件表达式中的序号对应的记录是否存在运算符！";
                            strresult = null;
                            arrCondExists.Add(bresult.ToString());
                            arrCondExists.Add(strresult);
                            arrCondExists.Add(MsgInfo);
                            return arrCondExists;
                        }
                    }
                }
            }
            // After splitting on '#', pieces 1 to Length-2 each run from one id's digits up to the
            // next '#'. Each must contain and, or or not, and once keywords and brackets are
            // removed and it is trimmed, it must have no inner space. "#1 and #2" gives "1 and ",
            // which passes. "#1 #2" gives "1 ", which has no keyword. "#1 and x #2" leaves "1  x",
            // which fails.
            for (int i = 1; i <= strSplitInfo.Length - 2; i++)
            {
                if (strSplitInfo[i].ToLower().IndexOf("and") == -1 && strSplitInfo[i].ToLower().IndexOf("or") == -1 && strSplitInfo[i].ToLower().IndexOf("not") == -1)
                {
                    MsgInfo = "发生错误: 缺少运算符！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
                // The trimmed piece must begin with the id's digits, so "#(1 and #2" fails here
                // with the message about a separated id sign.
                str = strSplitInfo[i].Trim().Substring(0, 1);
                inchar = str.ToCharArray(0, 1);
                if (!char.IsNumber(inchar[0]))
                {
                    MsgInfo = "发生错误: 请不要分开序号符号！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
                //过滤没有副表达式not,查看是否有and,or,not操作符
                string strNotA = strSplitInfo[i].ToLower().Replace("and", "").Replace("or", "").Replace("not", "").Replace(")", "").Replace("(", "").Trim();
                if (strNotA != strNotA.Replace(" ", ""))
                {
                    MsgInfo = "发生错误: 缺少操作符！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
            }
            //检查表达式的第一个是和最后一个是否存在and,not,or
            if (strSplitInfo.Length > 0)
            {
                // The last piece is tested on lowercased text, and the text before the first '#'
                // is tested case-sensitively and without not. So "#1 and" fails as a dangling end,
                // while a leading not, as in "not #1", passes this step.
                if (strSplitInfo[strSplitInfo.Length - 1].ToLower().IndexOf("and") != -1 || strSplitInfo[strSplitInfo.Length - 1].ToLower().IndexOf("or") != -1 || strSplitInfo[strSplitInfo.Length - 1].ToLower().IndexOf("not") != -1)
                {
                    MsgInfo = "发生错误: 结尾字符缺少变量！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
                if (strSplitInfo[0].IndexOf("and") != -1 || strSplitInfo[0].IndexOf("or") != -1)
                {
                    MsgInfo = "发生错误: 开始字符缺少变量！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
            }
            //检查not
            string checknot = MeExpression.Replace("not", "~");
            string[] notArr = checknot.Split(new char[] { '~' });
            for (int i = 1; i < notArr.Length; i++)
            {
                if (notArr[i].IndexOf("#") == -1 && notArr[i].IndexOf("(") == -1)
                {
                    MsgInfo = "发生错误: not附近存在语法错误！";
                    strresult = null;
                    arrCondExists.Add(bresult.ToString());
                    arrCondExists.Add(strresult);
                    arrCondExists.Add(MsgInfo);
                    return arrCondExists;
                }
            }
            //开始验证
            string strcon = MeExpression.Replace("#", " ");
            try
            {
                strresult = sa.Analyse(strcon);
                // When both bracket kinds appear, the text after each '(' up to the next ')' is
                // parsed again on its own, and the result kept is from the last parse.
                if (strcon.IndexOf("(") != -1 && strcon.IndexOf(")") != -1)
                {
                    string[] sttt = strcon.Split(new char[] { '(' });
                    for (int j = 1; j < sttt.Length; j++)
                    {
                        string[] sbb = sttt[j].Split(new char[] { ')' });
                        strresult = sa.Analyse(sbb[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgInfo = "发生错误: " + ex.Message;
                if (ex is SyntaxException)
                {
                    SyntaxException exe = (SyntaxException)ex;
                    this.txtConditionExp.Select(exe.Index, exe.Length);
                }
                strresult = null;
            }
            // Success uses the same order as every early return: match flag text, result, message.
            arrCondExists.Add(bresult.ToString());
            arrCondExists.Add(strresult);
            arrCondExists.Add(MsgInfo);
            return arrCondExists;
        }

        /// <summary>
        /// Removes the first selected row through UpdateConditionListID and repaints. After
        /// ToolMen_Clear_Click the source is a view over an empty table, so nothing is removed.
        /// </summary>
        public void ToolMen_Delete_Click(object sender, EventArgs e)
        {
            DataView dv = (DataView)this.gridView_ConditionList.DataSource;
            if (dv.Table.Rows.Count > 0)
            {
                int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
                if (selectedRows.Length > 0)
                {
                    _inGetRow = selectedRows[0];
                    UpdateConditionListID();
                }
            }
            this.Refresh();
        }
        /// <summary>
        /// Removes the row at _inGetRow while keeping ids dense. If the row has an operator, its id
        /// is first cut from the expression. Its rows in m_GetIndicatorsData and m_GetParameterTemp
        /// are removed, and higher ids in the mode drop by one in both tables and, for indicators,
        /// in the text: deleting #2 of #1, #2, #3 turns #3 into #2 and "#1 and #3" into "#1 and
        /// #2". Rows in dtSaveByname and dtSaveParameterData carrying its gc_guid are deleted.
        /// </summary>
        private void UpdateConditionListID()
        {
            DataView dv = (DataView)this.gridView_ConditionList.DataSource;

            // Reads by position from the view's underlying table rather than through the view.
            string gc_id = dv.Table.Rows[_inGetRow]["gc_id"].ToString();
            string ShowName = dv.Table.Rows[_inGetRow]["gc_operator"].ToString();
            string guid = dv.Table.Rows[_inGetRow]["gc_guid"].ToString();
            string codId = this.txtConditionExp.Text;
            if (ShowName.Trim().Length > 0)
            {
                this.txtConditionExp.Text = GetNewList(codId, gc_id);
            }
            // When the row is the view's last, no higher ids exist, so only removal and rebinding
            // are needed.
            if (dv.Count == _inGetRow + 1)
            {
                #region 移除相应的序号
                DataRow[] cordrows = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_id='" + gc_id + "' and gc_ModeType='" + this.strModeTypeID + "'");
                if (cordrows.Length > 0)
                {
                    for (int i = 0; i < cordrows.Length; i++)
                    {
                        CustomQueryMainUINew.m_GetIndicatorsData.Rows.Remove(cordrows[i]);
                    }
                }
                DataTable listtable = new DataTable();
                listtable = CustomQueryMainUINew.m_GetIndicatorsData.Clone();
                DataRow[] dr = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        listtable.Rows.Add(dr[i].ItemArray);
                    }
                }
                DataView dvList = listtable.Copy().DefaultView;

                this.PropertyConditionList = dvList;
                #endregion
            }
            else
            {
                DataRow[] cordrows = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_id='" + gc_id + "' and gc_ModeType='" + this.strModeTypeID + "'");
                if (cordrows.Length > 0)
                {
                    for (int i = 0; i < cordrows.Length; i++)
                    {
                        CustomQueryMainUINew.m_GetIndicatorsData.Rows.Remove(cordrows[i]);
                    }
                }
                // Renumbering walks the mode's rows in table order and rewrites the expression
                // text for each id it lowers.
                int removeRow = int.Parse(gc_id.Replace("#", "").ToString());
                DataRow[] rows = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                for (int j = 0; j < rows.Length; j++)
                {
                    string tempgc_id = rows[j]["gc_id"].ToString();
                    int strrow = int.Parse(rows[j]["gc_id"].ToString().Replace("#", ""));
                    if (strrow > removeRow)
                    {
                        strrow = strrow - 1;
                        string str = "#" + strrow.ToString();
                        rows[j]["gc_id"] = str;
                        string valueStr = this.txtConditionExp.Text;
                        this.txtConditionExp.Text = valueStr.Replace(tempgc_id, str).ToString();
                    }
                }
                DataTable listtable = new DataTable();
                listtable = CustomQueryMainUINew.m_GetIndicatorsData.Clone();
                DataRow[] dr = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        listtable.Rows.Add(dr[i].ItemArray);
                    }
                }
                DataView dvList = listtable.Copy().DefaultView;
                this.PropertyConditionList = dvList;
            }

            // Parameter rows are renumbered only when some rows were removed for this id.
            DataRow[] cordrowsClear = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + gc_id + "' and gc_ModeType='" + this.strModeTypeID + "'");
            if (cordrowsClear.Length > 0)
            {
                for (int i = 0; i < cordrowsClear.Length; i++)
                {
                    CustomQueryMainUINew.m_GetParameterTemp.Rows.Remove(cordrowsClear[i]);
                }
                int removeRow = int.Parse(gc_id.Replace("#", "").ToString());
                DataRow[] rows = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_ModeType='" + this.strModeTypeID + "'");
                for (int j = 0; j < rows.Length; j++)
                {
                    int strrow = int.Parse(rows[j]["gc_id"].ToString().Replace("#", ""));
                    if (strrow > removeRow)
                    {
                        strrow = strrow - 1;
                        string str = "#" + strrow.ToString();
                        rows[j]["gc_id"] = str;
                    }
                }
            }
            DataRow[] cordrowsClear1 = CustomQueryMainUINew.dtSaveByname.Select("Guid='" + guid + "'");
            if (cordrowsClear1.Length > 0)
            {
                for (int i = 0; i < cordrowsClear1.Length; i++)
                {
                    // Delete, unlike Rows.Remove above, marks rows that existed before the last
                    // accept as deleted and drops newly added rows at once; in both cases later
                    // filtered Select calls no longer return them.
                    cordrowsClear1[i].Delete();
                }
            }
            DataRow[] cordrowsClear2 = CustomQueryMainUINew.dtSaveParameterData.Select("Guid='" + guid + "'");
            if (cordrowsClear2.Length > 0)
            {
                for (int i = 0; i < cordrowsClear2.Length; i++)
                {
                    cordrowsClear2[i].Delete();
                }
            }
            // Focus moves up one when _inGetRow is the last index of dv, the view read on entry;
            // otherwise focus stays on the same index, which now shows the next row.
            if (this._inGetRow == dv.Count - 1)
            {
                this.GridViewConditionObject.FocusedRowHandle = (this._inGetRow - 1);
            }
            else
            {
                this.GridViewConditionObject.FocusedRowHandle = this._inGetRow;
            }
        }
        private void contextMenuS_ConditionList_Opening(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Empties this mode's conditions. Its rows are deleted from m_GetIndicatorsData,
        /// m_GetParameterTemp, dtSaveByname and dtSaveParameterData, the grid is bound to a view
        /// over a new table, and the expression box is cleared.
        /// </summary>
        public void ToolMen_Clear_Click(object sender, EventArgs e)
        {
            #region 移除数据
            DataRow[] dr = CustomQueryMainUINew.m_GetIndicatorsData.Select("gc_ModeType='" + this.strModeTypeID + "'");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    dr[i].Delete();
                }
            }
            // The replacement table has no columns and no rows, so the grid shows nothing until a
            // handler rebinds it from m_GetIndicatorsData.
            DataTable listtable = new DataTable();
            DataView dvList = listtable.Copy().DefaultView;

            this.PropertyConditionList = dvList;
            #endregion
            this.txtConditionExp.Text = "";
            this.Refresh();
            #region 移除序号
            DataRow[] dr1 = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_ModeType='" + this.strModeTypeID + "'");
            if (dr1.Length > 0)
            {
                for (int i = 0; i < dr1.Length; i++)
                {
                    dr1[i].Delete();
                }
            }
            DataRow[] dr2 = CustomQueryMainUINew.dtSaveByname.Select("gc_ModeType='" + this.strModeTypeID + "'");
            if (dr2.Length > 0)
            {
                for (int i = 0; i < dr2.Length; i++)
                {
                    dr2[i].Delete();
                }
            }
            DataRow[] dr3 = CustomQueryMainUINew.dtSaveParameterData.Select("gc_ModeType='" + this.strModeTypeID + "'");
            if (dr3.Length > 0)
            {
                for (int i = 0; i < dr3.Length; i++)
                {
                    dr3[i].Delete();
                }
            }
            #endregion
        }
        /// <summary>
        /// 设置查询参数
        /// </summary>
        public void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region 窗体创建
            // Opens the parameter dialog for the first selected row when its gc_parameter text is
            // not blank. The dialog receives the expression and the row position, and
            // SelectParameterTemp loads the row's parameter rows. On OK, the grid binds to the
            // shared mode-filtered view, the dialog's expression replaces the box text, and
            // UpdatePararemterInfoTB rewrites the parameter table. The grid repaints whether or
            // not the dialog ran.
            GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet.UCParameterSet ucp =
                new GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet.UCParameterSet(this.strModeTypeID);
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                DataView dv = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                // Setting RowFilter here changes the table's single shared DefaultView, which
                // other handlers in this control also filter and bind.
                dv.RowFilter = "gc_ModeType='" + this.strModeTypeID + "'";
                if (dv.Count > 0)
                {
                    string strcodname = dv[selectedRows[0]]["gc_parameter"].ToString();
                    if (strcodname.Trim().Length > 0)
                    {
                        _dtKeysParameterType = new DataTable();
                        _dtKeysParameterType = UCCustomMakeTable.MakeParameterTemp();
                        ucp.strConditionExp = this.txtConditionExp.Text.Trim();
                        ucp.rowscount = selectedRows[0];
                        // Saved before the dialog so the same row can be focused again after
                        // rebinding.
                        int nowRowHandle = this.gridView_ConditionList.FocusedRowHandle;
                        #region 表数据的过滤和指定设置
                        this.SelectParameterTemp(ucp, selectedRows[0]);
                        #endregion
                        if (ucp.ShowDialog() == DialogResult.OK)
                        {
                            DataView ConditionListView = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                            ConditionListView.RowFilter = "gc_ModeType='" + this.strModeTypeID + "'";
                            // Unlike the copies bound elsewhere, this binds the live view, so grid
                            // edits reach m_GetIndicatorsData directly until another handler
                            // rebinds.
                            this.PropertyConditionList = ConditionListView;
                            this.txtConditionExp.Text = ucp.strConditionExp;
                            this.UpdatePararemterInfoTB(selectedRows[0], _dtKeysParameterType);
                            this.gridView_ConditionList.FocusedRowHandle = nowRowHandle;
                        }
                    }

                }

            }
            this.GridControl_ConditionList.Refresh();
            this.gridView_ConditionList.RefreshData();
            #endregion
        }
        /// <summary>
        /// 修改ParameterTemp表的数据
        /// </summary>
        /// <param name="strcdid"></param>
        /// <param name="_dtKeysParameterType"></param>
        private void UpdatePararemterInfoTB(int strcdid, DataTable _dtKeysParameterType)
        {
            // Acts only when the dialog's table has rows. It removes the edited row's parameter
            // rows, pulls the mode's type "3" rows out of m_GetParameterTemp into dtInfoTemp,
            // inserts the dialog's other rows at the edited position, shifts the ids of the pulled
            // rows, adds the dialog's type "3" rows under new ids, and merges the result back.
            if (_dtKeysParameterType.Rows.Count > 0)
            {
                DataRow dr = this.gridView_ConditionList.GetDataRow(strcdid);
                DataRow[] dtcodels = CustomQueryMainUINew.m_GetParameterTemp.Select("gc_id='" + dr["gc_id"].ToString() + "' and gc_ModeType='" + this.strModeTypeID + "'");
                for (int i = 0; i < dtcodels.Length; i++)
                {
                    CustomQueryMainUINew.m_GetParameterTemp.Rows.Remove(dtcodels[i]);
                }
                DataTable dtInfoTemp = new DataTable();
                dtInfoTemp = CustomQueryMainUINew.m_GetParameterTemp.Clone();
                DataView dv3 = CustomQueryMainUINew.m_GetParameterTemp.DefaultView;
                dv3.RowFilter = "gc_ParamType='3' and gc_ModeType='" + this.strModeTypeID + "'";
                if (dv3.Count > 0)
                {
                    // Runs from last to first because each Delete drops a row from the filtered
                    // view, which would shift the positions still to be read if the loop ran
                    // forward.
                    for (int i = (dv3.Count - 1); i >= 0; i--)
                    {
                        DataRow dro = dtInfoTemp.NewRow();
                        // ToTable takes a snapshot of the view on each pass, so row i is copied
                        // before dv3[i] is deleted.
                        dro.ItemArray = dv3.ToTable().Rows[i].ItemArray;
                        dtInfoTemp.Rows.InsertAt(dro, i);
                        dv3[i].Delete();
                    }
                }
                DataTable dtParameterTemp = new DataTable();
                dtParameterTemp = CustomQueryMainUINew.m_GetParameterTemp.Clone();

                DataView dviewkeystype = _dtKeysParameterType.DefaultView;
                dviewkeystype.RowFilter = "gc_ParamType='3'";
                if (dviewkeystype.Count > 0)
                {
                    for (int i = 0; i < dviewkeystype.Count; i++)
                    {
                        DataRow dro = dtParameterTemp.NewRow();
                        dro.ItemArray = dviewkeystype.ToTable().Rows[i].ItemArray;
                        dtParameterTemp.Rows.InsertAt(dro, i);
                    }
                }

                // Rows not of type "3" are inserted into the shared table at strcdid, which
                // advances after each insert to keep dialog order. When such a row's gc_TimeType
                // is "1", every row of the shared table gets gc_id "#" plus its position plus one,
                // so the third row becomes "#3", and its gc_TimeType becomes "0".
                for (int i = 0; i < _dtKeysParameterType.Rows.Count; i++)
                {
                    DataTable temp = _dtKeysParameterType.Copy();

                    DataRow drtab = CustomQueryMainUINew.m_GetParameterTemp.NewRow();
                    drtab.ItemArray = temp.Rows[i].ItemArray;
                    if (temp.Rows[i]["gc_ParamType"].ToString().Trim() != "3")
                    {
                        CustomQueryMainUINew.m_GetParameterTemp.Rows.InsertAt(drtab, strcdid);
                        for (int j = 0; j < CustomQueryMainUINew.m_GetParameterTemp.Rows.Count; j++)
                        {
                            int njisu = j + 1;
                            string str = "#" + njisu;
                            if (_dtKeysParameterType.Rows[i]["gc_TimeType"].ToString() == "1")
                            {
                                CustomQueryMainUINew.m_GetParameterTemp.Rows[j]["gc_id"] = str;
                                CustomQueryMainUINew.m_GetParameterTemp.Rows[j]["gc_TimeType"] = "0";
                            }
                        }
                        strcdid = strcdid + 1;
                    }
                }
                DataView dvotherParameterTemp = _dtKeysParameterType.DefaultView;
                dvotherParameterTemp.RowFilter = "gc_ParamType<>'3'";
                int NowCountdv = dvotherParameterTemp.Count;
                int getmulti = 0;
                if (dtParameterTemp != null && dtParameterTemp.Rows.Count > 0)
                {
                    // getmulti is the number in the first type "3" dialog row's id, or 0 when
                    // there is no such row.
                    getmulti = int.Parse(dtParameterTemp.Rows[0]["gc_id"].ToString().Replace("#", ""));
                }
                // Pulled rows numbered above getmulti move by NowCountdv - 1: with getmulti 2 and
                // NowCountdv 3, "#5" becomes "#7"; with NowCountdv 0 they drop by one. With
                // getmulti 0 nothing moves.
                for (int i = 0; i < dtInfoTemp.Rows.Count; i++)
                {
                    int gtid = int.Parse(dtInfoTemp.Rows[i]["gc_id"].ToString().Replace("#", ""));
                    if (gtid > getmulti && getmulti > 0)
                    {
                        int indsd = gtid + NowCountdv - 1;
                        string str = "#" + indsd;
                        dtInfoTemp.Rows[i]["gc_id"] = str;
                    }
                }
                // The dialog's type "3" rows are merged into dtInfoTemp once for each number from
                // getmulti to getmulti + NowCountdv - 1, all carrying that number each time, e.g.
                // #2, #3 and #4 for the values above; with NowCountdv 0 none are merged.
                for (int i = 0; i < NowCountdv; i++)
                {
                    int indsd = i + getmulti;
                    string str = "#" + indsd;
                    for (int j = 0; j < dtParameterTemp.Rows.Count; j++)
                    {
                        dtParameterTemp.Rows[j]["gc_id"] = str;
                    }
                    dtInfoTemp.Merge(dtParameterTemp);
                }
                CustomQueryMainUINew.m_GetParameterTemp.Merge(dtInfoTemp);
            }
        }
        /// <summary>
        /// 查询条件数值
        /// </summary>
        /// <param name="ucp"></param>
        /// <param name="_inSelID"></param>
        private void SelectParameterTemp(GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet.UCParameterSet ucp, int _inSelID)
        {
            // Loads the grid row's parameter rows into a fresh _dtKeysType. The shared DefaultView
            // is filtered on the row's gc_id, gc_flag and mode and sorted by gc_showorder, and
            // that filter and sort remain afterwards. Each match is copied with gc_id and gc_flag
            // taken from the grid row and gc_TimeType set to "0". The dialog gets the row's name
            // and id only when its parameter text is not blank.
            DataRow dr = this.gridView_ConditionList.GetDataRow(_inSelID);
            string id = dr["gc_keyid"].ToString();
            string gc_parameter = dr["gc_parameter"].ToString();
            string gc_keytype = dr["gc_keytype"].ToString();
            string listid = dr["gc_id"].ToString();
            string gc_flag = dr["gc_flag"].ToString();
            string[] keyids = id.Split(new char[] { ',' });
            _dtKeysType = new DataTable();
            _dtKeysType = UCCustomMakeTable.MakeParameterTemp();
            DataView dv3 = CustomQueryMainUINew.m_GetParameterTemp.DefaultView;
            dv3.RowFilter = "gc_id='" + listid + "' and gc_flag='" + gc_flag + "' and gc_ModeType='" + this.strModeTypeID + "'";
            dv3.Sort = "gc_showorder";
            if (dv3.Count > 0)
            {
                for (int i = 0; i < dv3.Count; i++)
                {
                    DataRow dro = _dtKeysType.NewRow();
                    #region 数据拼接
                    dro["gc_id"] = listid;
                    dro["gc_ParamName"] = dv3[i]["gc_ParamName"].ToString();
                    dro["gc_FldParam"] = dv3[i]["gc_FldParam"].ToString();
                    dro["gc_ParamValue"] = dv3[i]["gc_ParamValue"].ToString();
                    dro["gc_ParamType"] = dv3[i]["gc_ParamType"].ToString();
                    dro["gc_showorder"] = dv3[i]["gc_showorder"].ToString();
                    dro["gc_TradeDay"] = dv3[i]["gc_TradeDay"].ToString();
                    dro["gc_flag"] = gc_flag;
                    dro["gc_TimeType"] = "0";
                    dro["gc_byname"] = dv3[i]["gc_byname"].ToString();
                    dro["gc_customType"] = dv3[i]["gc_customType"].ToString();
                    dro["gc_paraSetType"] = dv3[i]["gc_paraSetType"].ToString();
                    dro["gc_ParamTile"] = dv3[i]["gc_ParamTile"].ToString();
                    dro["gc_ParamKid"] = dv3[i]["gc_ParamKid"].ToString();
                    dro["gc_ModeType"] = dv3[i]["gc_ModeType"].ToString();
                    #endregion
                    _dtKeysType.Rows.Add(dro);
                }
            }
            if (gc_parameter.Trim().Length > 0)
            {
                ucp._strParaFormName = dr["gc_name"].ToString();
                ucp._strParaListID = dr["gc_id"].ToString();
            }
        }
        /// <summary>
        /// 批量设置序号
        /// </summary>
        public void BatchSetList()
        {
            // Copies the first selected row's parameter settings to every row of the mode with the
            // same gc_keytype. gc_parameter is split into segments on full-width '；', and each
            // segment on full-width '：' into a name and a title, so "A：x；B：y" gives titles x and
            // y; a segment without '：' makes the title read throw. Each target's parameter text is
            // rebuilt from those names and titles, and its parameter rows take the values of the
            // source rows.
            int[] selectedRows = this.gridView_ConditionList.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                DataView dv = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                dv.RowFilter = "gc_ModeType='" + this.strModeTypeID + "'";
                string strgc_id = dv[selectedRows[0]]["gc_id"].ToString();
                string gc_keytype = dv[selectedRows[0]]["gc_keytype"].ToString();
                string strcodname = dv[selectedRows[0]]["gc_parameter"].ToString();
                ArrayList arrTitle = new ArrayList();
                string[] arrstrcodename = strcodname.Split(new char[] { '；' });
                foreach (string str in arrstrcodename)
                {
                    string[] arrcodname = str.ToString().Split(new char[] { '：' });
                    if (arrcodname.Length > 0)
                    {
                        arrTitle.Add(arrcodname[1].ToString());
                    }
                }


                DataView dvNum = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                dvNum.RowFilter = "gc_keytype='" + gc_keytype + "' and gc_ModeType='" + this.strModeTypeID + "'";
                if (dv.Count != dvNum.Count)
                {
                    if (Common.MessageBoxService.ShowMessageBox("参数类型不完全相同，是否继续设置", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The source rows come from a copy of m_GetParameterTemp, so writes to targets
                // below cannot change the values being copied, even when a target is the source
                // row itself.
                DataView nowdv = CustomQueryMainUINew.m_GetParameterTemp.Copy().DefaultView;
                nowdv.RowFilter = "gc_id='" + strgc_id + "' and gc_ModeType='" + this.strModeTypeID + "'";
                nowdv.Sort = "gc_showorder";

                for (int i = 0; i < dvNum.Count; i++)
                {
                    string strListID = dvNum[i]["gc_id"].ToString();
                    // The id number selects a row of m_GetIndicatorsData by absolute position
                    // across the whole table, so "#3" gives Rows[2].
                    int indName = int.Parse(strListID.Replace("#", "").ToString()) - 1;
                    ArrayList arrnow = new ArrayList();
                    string[] arrnownow = strcodname.Split(new char[] { '；' });
                    foreach (string str in arrnownow)
                    {
                        string[] arrcodname = str.ToString().Split(new char[] { '：' });
                        if (arrcodname.Length > 0)
                        {
                            arrnow.Add(arrcodname[0].ToString());
                        }
                    }
                    string ArrStr = string.Empty;
                    for (int l = 0; l < arrnow.Count; l++)
                    {
                        if (l == 0)
                        {
                            ArrStr = arrnow[l] + "：" + arrTitle[l];
                        }
                        else
                        {
                            ArrStr = ArrStr + "；" + arrnow[l] + "：" + arrTitle[l];
                        }
                    }

                    CustomQueryMainUINew.m_GetIndicatorsData.Rows[indName]["gc_parameter"] = ArrStr;
                    dvNum[i]["gc_parameter"] = strcodname;
                    DataView dvList = CustomQueryMainUINew.m_GetParameterTemp.DefaultView;
                    dvList.RowFilter = "gc_id='" + strListID + "' and gc_ModeType='" + this.strModeTypeID + "'";
                    for (int j = 0; j < dvList.Count; j++)
                    {
                        string strParamType = dvList[j]["gc_ParamType"].ToString();
                        string strShowOrder = dvList[j]["gc_showorder"].ToString();
                        for (int k = 0; k < nowdv.Count; k++)
                        {
                            string strnowParamType = nowdv[k]["gc_ParamType"].ToString();
                            string strnowShowOrder = nowdv[k]["gc_showorder"].ToString();
                            // A target parameter row takes value, title and trade day from the
                            // source row with the same gc_ParamType and gc_showorder; targets
                            // without a match keep their own values.
                            if (strnowParamType == strParamType && strnowShowOrder == strShowOrder)
                            {
                                dvList[j]["gc_ParamValue"] = nowdv[k]["gc_ParamValue"].ToString();
                                dvList[j]["gc_ParamTile"] = nowdv[k]["gc_ParamTile"].ToString();
                                dvList[j]["gc_TradeDay"] = nowdv[k]["gc_TradeDay"].ToString();
                            }
                        }
                    }
                }
                DataView dvOld = CustomQueryMainUINew.m_GetIndicatorsData.DefaultView;
                dvOld.RowFilter = "gc_ModeType='" + this.strModeTypeID + "'";
                // Ends with the grid bound to the shared DefaultView, filtered back to this mode.
                this.PropertyConditionList = dvOld;
            }

        }
        #endregion

        private void UCConditionList_Load(object sender, EventArgs e)
        {
            #region 设置宽度
            // Column widths are tenths of the grid's width at load, in shares 1, 2, 4, 1, 2, 1, 1
            // by column order. With the designer width of 657, integer division gives 65, 131,
            // 262, 65, 131, 65 and 65.
            this.gridView_ConditionList.Columns[0].Width = this.GridControl_ConditionList.Width / 10;
            this.gridView_ConditionList.Columns[1].Width = (this.GridControl_ConditionList.Width * 2) / 10;
            this.gridView_ConditionList.Columns[2].Width = (this.GridControl_ConditionList.Width * 4) / 10;
            this.gridView_ConditionList.Columns[3].Width = this.GridControl_ConditionList.Width / 10;
            this.gridView_ConditionList.Columns[4].Width = (this.GridControl_ConditionList.Width * 2) / 10;
            this.gridView_ConditionList.Columns[5].Width = (this.GridControl_ConditionList.Width / 10);
            this.gridView_ConditionList.Columns[6].Width = this.GridControl_ConditionList.Width / 10;
            #endregion
            this.txtConditionExp.ToolTip = "条件表达式指明各项选股的关系。\r\n条件表达式格式：#1 <关系> #2 <关系> ...\r\n   其中： #n 表示表中第n个条件,\r\n          <关系> 有 “and”,“or” 和“not” 三种关系。可以加入()控制各项的优先级。\r\n例如：#1 or (#2 and #3)";
        }


        /// <summary>
        /// Passes every mouse-up over the grid, whatever the button, to PopmenuRightKey subscribers
        /// with the grid as sender; nothing happens when there are none.
        /// </summary>
        private void GridControl_ConditionList_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.PopmenuRightKey != null)
            {
                this.PopmenuRightKey.Invoke(sender, e);
            }
        }
        /// <summary>
        /// Subscribers get the raw mouse arguments, so checking which button was released is up to
        /// them.
        /// </summary>
        public event MouseEventHandler PopmenuRightKey;


    }
}
