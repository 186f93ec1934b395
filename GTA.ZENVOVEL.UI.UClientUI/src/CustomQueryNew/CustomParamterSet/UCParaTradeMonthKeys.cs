/*
 * A year-and-month picker that writes the chosen trade month, or every month of a chosen range, as
 * rows of the shared table UCParameterSet._dtSelectDate. Each row's parameter details are copied
 * from the row of UCConditionList._dtKeysType picked out by each entry of arrShoworder. The two
 * radio groups select single-month or range mode. Changing a year or month box rewrites that
 * mode's rows straight away. Load fills the boxes and records the first value, so arrShoworder,
 * _Flag and _strNewTile must be set before the control loads. Leaving any box runs a format check
 * that only shows a message.
 */
#region

using System;
using System.Data;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;

#endregion

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    public class UCParaTradeMonthKeys : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the show order most recently read from arrShoworder and is reused as the row index
        /// into UCConditionList._dtKeysType.
        /// </summary>
        public int _strshoworder;
        /// <summary>
        /// Copied into gc_flag of every written row. The parameterless constructor leaves it at 1,
        /// and a value of 0 passed to the other constructor also hides the range panel.
        /// </summary>
        public int _Flag = 1;
        /// <summary>
        /// Each entry goes through ToString and int.Parse and serves both as gc_showorder and as a
        /// row index into the key table. Every date value is written once per entry, and an empty
        /// list writes nothing.
        /// </summary>
        public System.Collections.ArrayList arrShoworder = new System.Collections.ArrayList();
        /// <summary>
        /// False in single-month mode and true in range mode. It becomes gc_TimeType 0 or 1 on the
        /// written rows.
        /// </summary>
        private bool _boTimeType = false; //参数类型
        /// <summary>
        /// When not empty, the first four characters become the year and characters five and six
        /// the month, so "2015-03" shows year "2015" and month "3". A shorter non-empty string
        /// makes Substring throw during Load.
        /// </summary>
        public string _strNewTile = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl label_TradeMonth;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Year;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_MonthEnd;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMonthStart;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMonth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_YearEnd;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_YearStart;
        private DevExpress.XtraEditors.RadioGroup rBtn_DatePoint;
        private DevExpress.XtraEditors.RadioGroup rBtn_MonthStart;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;

        public UCParaTradeMonthKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a flag of 0 the range panel is hidden and the control is sized to the single-month
        /// panel plus 8 pixels. Any other value keeps both panels and sizes the control to their
        /// combined height plus 8.
        /// </summary>
        public UCParaTradeMonthKeys(int _Flag)
        {
            InitializeComponent();
            this._Flag = _Flag;
            if (_Flag == 0)
            {
                this.Height = this.panelControl5.Height + 8;
                this.panelControl4.Visible = false;
            }
            else
            {
                this.Height = this.panelControl5.Height + this.panelControl4.Height + 8;
            }
        }

        /// <summary>
        /// Caption shown beside the pickers. The getter returns it trimmed.
        /// </summary>
        public string ProLable
        {
            set { this.label_TradeMonth.Text = value; }
            get { return this.label_TradeMonth.Text.Trim(); }
        }

        private void UCParaTradeMonthKeys_Load(object sender, EventArgs e)
        {
            // Starts in single-month mode with the range option cleared.
            rBtn_DatePoint.SelectedIndex = 0;
            rBtn_MonthStart.SelectedIndex = -1;
            if (_strNewTile == string.Empty || _strNewTile == null)
            {
                this.comboBox_Year.Text = DateTime.Now.Year.ToString();
                this.comboBoxMonth.Text = DateTime.Now.Month.ToString();
            }
            else
            {
                this.comboBox_Year.Text = _strNewTile.Substring(0, 4);
                // int.Parse drops a leading zero, so "03" shows as "3" and matches the unpadded
                // month items added below.
                this.comboBoxMonth.Text = int.Parse(_strNewTile.Substring(5, 2)).ToString();
            }

            // Both ends of the range default to the current month, which is a valid one-month
            // range.
            this.comboBox_YearEnd.Text = DateTime.Now.Year.ToString();
            this.comboBox_YearStart.Text = DateTime.Now.Year.ToString();
            this.comboBoxMonthStart.Text = DateTime.Now.Month.ToString();
            this.comboBox_MonthEnd.Text = DateTime.Now.Month.ToString();
            // The upper bound is exclusive, so the year lists run from 1950 to 2099.
            for (int i = 1950; i < 2100; i++)
            {
                this.comboBox_Year.Properties.Items.Add(i);
                this.comboBox_YearEnd.Properties.Items.Add(i);
                this.comboBox_YearStart.Properties.Items.Add(i);
            }

            for (int i = 1; i < 13; i++)
            {
                this.comboBoxMonth.Properties.Items.Add(i);
                this.comboBoxMonthStart.Properties.Items.Add(i);
                this.comboBox_MonthEnd.Properties.Items.Add(i);
            }

            // Records the single month now shown, so the shared table holds a value for this
            // parameter as soon as the control has loaded.
            comboBox_Year_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Writes one row per show order, carrying strDate at position i. Position 0 is used for a
        /// single month, and 0, 1, 2 and so on for consecutive months of a range. The bool
        /// parameter, not the field of the same name, decides gc_TimeType.
        /// </summary>
        private void AddDateData(string strDate, int i, bool _boTimeType)
        {
            // When the key table has no rows, nothing is removed or added.
            if (UCConditionList._dtKeysType.Rows.Count > 0)
            {
                for (int j = 0; j < arrShoworder.Count; j++)
                {
                    _strshoworder = int.Parse(arrShoworder[j].ToString());

                    if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                    {
                        // Rows already holding this parameter at this slot or a later one are
                        // removed first, so calling this again for the same slot replaces the
                        // value instead of adding a duplicate.
                        string strFind = string.Format("gc_showorder={0} and gc_id='{1}' and gc_dateorder>={2}", _strshoworder,
                            UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString(), i);
                        DataRow[] dataRows = UCParameterSet._dtSelectDate.Select(strFind);
                        if (dataRows.Length > 0)
                        {
                            for (int t = 0; t < dataRows.Length; t++)
                            {
                                UCParameterSet._dtSelectDate.Rows.Remove(dataRows[t]);
                            }
                        }
                    }

                    // Every descriptive column comes from the key table row at the show order.
                    // gc_ParamValue and gc_ParamTile both receive the same "yyyy-MM" text.
                    System.Data.DataRow dr = UCParameterSet._dtSelectDate.NewRow();
                    dr["gc_id"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_id"].ToString();
                    dr["gc_ParamName"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamName"].ToString();
                    dr["gc_FldParam"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_FldParam"].ToString();
                    dr["gc_ParamValue"] = strDate;
                    dr["gc_ParamType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamType"].ToString();
                    dr["gc_showorder"] = _strshoworder;
                    dr["gc_dateorder"] = i;
                    dr["gc_TradeDay"] = 0;
                    dr["gc_flag"] = _Flag;
                    if (_boTimeType == false)
                    {
                        dr["gc_TimeType"] = 0;
                    }
                    else
                    {
                        dr["gc_TimeType"] = 1;
                    }

                    dr["gc_byname"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_byname"].ToString();
                    dr["gc_customType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_customType"].ToString();
                    dr["gc_paraSetType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_paraSetType"].ToString();
                    dr["gc_ParamTile"] = strDate;
                    dr["gc_ParamKid"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ParamKid"].ToString();
                    dr["gc_ModeType"] = UCConditionList._dtKeysType.Rows[_strshoworder]["gc_ModeType"].ToString();
                    UCParameterSet._dtSelectDate.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Each radio group has one item, so the pair acts as one choice: picking one group clears
        /// the other and records the months its boxes show in place of the other group's.
        /// </summary>
        private void rBtn_DatePoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 counts; the -1 set by the other group's handler is ignored here.
            if (rBtn_DatePoint.SelectedIndex == 0)
            {
                rBtn_MonthStart.SelectedIndex = -1;
                comboBox_Year_SelectedValueChanged(null, null);
            }
        }

        private void rBtn_MonthStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rBtn_MonthStart.SelectedIndex == 0)
            {
                rBtn_DatePoint.SelectedIndex = -1;
                comboBox_YearStart_SelectedValueChanged(null, null);
            }
        }

        /// <summary>
        /// Wired to both single-month boxes and does nothing outside single-month mode. A one-digit
        /// month is zero-padded, so year "2021" and month "3" give "2021-03", and month "11" gives
        /// "2021-11". Month text of any other length leaves strDate empty, and that empty string is
        /// still written.
        /// </summary>
        private void comboBox_Year_SelectedValueChanged(object sender, EventArgs e)
        {
            if (rBtn_DatePoint.SelectedIndex == 0)
            {
                _boTimeType = false;
                string strDate = string.Empty;
                if (this.comboBoxMonth.Text.Trim().Length == 1)
                {
                    strDate = this.comboBox_Year.Text.Trim() + "-" + "0" + this.comboBoxMonth.Text.Trim();
                } if (this.comboBoxMonth.Text.Trim().Length == 2)
                {
                    strDate = this.comboBox_Year.Text.Trim() + "-" + this.comboBoxMonth.Text.Trim();
                }

                AddDateData(strDate, 0, _boTimeType);
            }
        }

        /// <summary>
        /// Wired to all four range boxes and does nothing outside range mode. Both ends are padded
        /// to "yyyy-MM" the same way as the single month before being compared.
        /// </summary>
        private void comboBox_YearStart_SelectedValueChanged(object sender, EventArgs e)
        {
            if (rBtn_MonthStart.SelectedIndex == 0)
            {
                _boTimeType = true;
                string strStartDate = string.Empty;
                if (this.comboBoxMonthStart.Text.Trim().Length == 1)
                {
                    strStartDate = this.comboBox_YearStart.Text.Trim() + "-" + "0" + this.comboBoxMonthStart.Text.Trim();
                }

                if (this.comboBoxMonthStart.Text.Trim().Length == 2)
                {
                    strStartDate = this.comboBox_YearStart.Text.Trim() + "-" + this.comboBoxMonthStart.Text.Trim();
                }

                string strEndDate = string.Empty;
                if (this.comboBox_MonthEnd.Text.Trim().Length == 1)
                {
                    strEndDate = this.comboBox_YearEnd.Text.Trim() + "-" + "0" + this.comboBox_MonthEnd.Text.Trim();
                }

                if (this.comboBox_MonthEnd.Text.Trim().Length == 2)
                {
                    strEndDate = this.comboBox_YearEnd.Text.Trim() + "-" + this.comboBox_MonthEnd.Text.Trim();
                }

                // Only the start is tested for emptiness. An empty end makes the comparison below
                // positive, which leads to the start-after-end message.
                if (strStartDate == string.Empty)
                {
                    MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                    return;
                }

                // Both strings are four-digit year, dash, two-digit month, so text order matches
                // date order: "2020-11" sorts before "2021-02". Convert.ToDateTime then reads each
                // one as the first day of that month.
                if (string.Compare(strStartDate, strEndDate) <= 0)
                {
                    DateTime dtStart = Convert.ToDateTime(strStartDate);
                    DateTime dtEnd = Convert.ToDateTime(strEndDate);
                    int i = 0;
                    // Clears every existing row of each show order, whatever its gc_id or
                    // position, so a longer earlier range or a single month leaves no leftovers.
                    for (int j = 0; j < arrShoworder.Count; j++)
                    {
                        _strshoworder = int.Parse(arrShoworder[j].ToString());
                        if (UCParameterSet._dtSelectDate.Rows.Count > 0)
                        {
                            string strFind = string.Format("gc_showorder={0}", _strshoworder);
                            DataRow[] dataRows = UCParameterSet._dtSelectDate.Select(strFind);
                            if (dataRows.Length > 0)
                            {
                                for (int t = 0; t < dataRows.Length; t++)
                                {
                                    UCParameterSet._dtSelectDate.Rows.Remove(dataRows[t]);
                                }
                            }
                        }
                    }

                    // From 2020-11 to 2021-02 this writes "2020-11", "2020-12", "2021-01" and
                    // "2021-02" at positions 0 to 3. Equal ends write one row at position 0.
                    while (dtStart <= dtEnd)
                    {
                        string strTime = dtStart.ToString("yyyy-MM");
                        AddDateData(strTime, i, _boTimeType);
                        dtStart = dtStart.AddMonths(1);
                        i++;
                    }
                }
                else
                {
                    MessageBoxService.ShowMessageBox("开始时间大于结束时间，请重新输入！");
                    return;
                }
            }
        }

        /// <summary>
        /// Accepts only four characters that int.Parse can read. On failure it shows a message and
        /// leaves the text as typed, without blocking focus or the recorded value.
        /// </summary>
        private void CheckComBoxYear(string strYear)
        {
            if (strYear.Trim().Length != 4)
            {
                MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                return;
            }

            try
            {
                int.Parse(strYear);
            }
            catch (Exception)
            {
                MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                return;
            }
        }

        /// <summary>
        /// Accepts at most two characters that parse to a number from 1 to 12. Like the year check,
        /// it only shows a message.
        /// </summary>
        private void CheckComBoxMonth(string strYear)
        {
            if (strYear.Trim().Length > 2)
            {
                MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                return;
            }

            try
            {
                int intYear = int.Parse(strYear);
                if (intYear > 12 || intYear < 1)
                {
                    MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                    return;
                }
            }
            catch (Exception)
            {
                MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
                return;
            }
        }

        /// <summary>
        /// Each Leave handler passes its own box's trimmed text to the year or month check that
        /// matches it.
        /// </summary>
        private void comboBox_Year_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxYear(this.comboBox_Year.Text.Trim());
        }

        private void comboBoxMonth_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxMonth(this.comboBoxMonth.Text.Trim());
        }

        private void comboBox_YearStart_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxYear(this.comboBox_YearStart.Text.Trim());
        }

        private void comboBox_YearEnd_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxYear(this.comboBox_YearEnd.Text.Trim());
        }

        private void comboBoxMonthStart_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxMonth(this.comboBoxMonthStart.Text.Trim());
        }

        private void comboBox_MonthEnd_Leave(object sender, EventArgs e)
        {
            this.CheckComBoxMonth(this.comboBox_MonthEnd.Text.Trim());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The left panel holds the caption label. The right panel stacks the single-month row,
        /// which fills the space, above the range rows docked at the bottom, which the flag
        /// constructor may hide. Each row's year and month boxes are wired to that row's recording
        /// handler, and each box to its own Leave check.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label_TradeMonth = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rBtn_DatePoint = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.comboBox_YearStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rBtn_MonthStart = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_MonthEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMonthStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_YearEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtn_DatePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtn_MonthStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_MonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonthStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 150);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label_TradeMonth);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(115, 150);
            this.panelControl3.TabIndex = 9;
            this.panelControl3.Text = "panelControl3";
            // 
            // label_TradeMonth
            // 
            this.label_TradeMonth.Appearance.Options.UseTextOptions = true;
            this.label_TradeMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_TradeMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_TradeMonth.Location = new System.Drawing.Point(7, 36);
            this.label_TradeMonth.Name = "label_TradeMonth";
            this.label_TradeMonth.Size = new System.Drawing.Size(101, 14);
            this.label_TradeMonth.TabIndex = 8;
            this.label_TradeMonth.Text = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(115, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 150);
            this.panelControl2.TabIndex = 8;
            this.panelControl2.Text = "panelControl2";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.comboBoxMonth);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.rBtn_DatePoint);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.comboBox_Year);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(305, 63);
            this.panelControl5.TabIndex = 38;
            this.panelControl5.Text = "panelControl5";
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.Location = new System.Drawing.Point(191, 20);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxMonth.Size = new System.Drawing.Size(52, 21);
            this.comboBoxMonth.TabIndex = 32;
            this.comboBoxMonth.Leave += new System.EventHandler(this.comboBoxMonth_Leave);
            this.comboBoxMonth.SelectedValueChanged += new System.EventHandler(this.comboBox_Year_SelectedValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(161, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "年";
            // 
            // rBtn_DatePoint
            // 
            this.rBtn_DatePoint.Location = new System.Drawing.Point(13, 15);
            this.rBtn_DatePoint.Name = "rBtn_DatePoint";
            this.rBtn_DatePoint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rBtn_DatePoint.Properties.Appearance.Options.UseBackColor = true;
            this.rBtn_DatePoint.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rBtn_DatePoint.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem()});
            this.rBtn_DatePoint.Size = new System.Drawing.Size(52, 27);
            this.rBtn_DatePoint.TabIndex = 35;
            this.rBtn_DatePoint.SelectedIndexChanged += new System.EventHandler(this.rBtn_DatePoint_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(250, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "月";
            // 
            // comboBox_Year
            // 
            this.comboBox_Year.Location = new System.Drawing.Point(67, 21);
            this.comboBox_Year.Name = "comboBox_Year";
            this.comboBox_Year.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBox_Year.Size = new System.Drawing.Size(88, 21);
            this.comboBox_Year.TabIndex = 29;
            this.comboBox_Year.Leave += new System.EventHandler(this.comboBox_Year_Leave);
            this.comboBox_Year.SelectedValueChanged += new System.EventHandler(this.comboBox_Year_SelectedValueChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.comboBox_YearStart);
            this.panelControl4.Controls.Add(this.rBtn_MonthStart);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.comboBox_MonthEnd);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.comboBoxMonthStart);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.comboBox_YearEnd);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 63);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(305, 87);
            this.panelControl4.TabIndex = 37;
            this.panelControl4.Text = "panelControl4";
            // 
            // comboBox_YearStart
            // 
            this.comboBox_YearStart.Location = new System.Drawing.Point(68, 17);
            this.comboBox_YearStart.Name = "comboBox_YearStart";
            this.comboBox_YearStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBox_YearStart.Size = new System.Drawing.Size(88, 21);
            this.comboBox_YearStart.TabIndex = 30;
            this.comboBox_YearStart.Leave += new System.EventHandler(this.comboBox_YearStart_Leave);
            this.comboBox_YearStart.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedValueChanged);
            // 
            // rBtn_MonthStart
            // 
            this.rBtn_MonthStart.Location = new System.Drawing.Point(13, 14);
            this.rBtn_MonthStart.Name = "rBtn_MonthStart";
            this.rBtn_MonthStart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rBtn_MonthStart.Properties.Appearance.Options.UseBackColor = true;
            this.rBtn_MonthStart.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rBtn_MonthStart.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, " 起始")});
            this.rBtn_MonthStart.Size = new System.Drawing.Size(53, 27);
            this.rBtn_MonthStart.TabIndex = 36;
            this.rBtn_MonthStart.SelectedIndexChanged += new System.EventHandler(this.rBtn_MonthStart_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "截止";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(162, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "年";
            // 
            // comboBox_MonthEnd
            // 
            this.comboBox_MonthEnd.Location = new System.Drawing.Point(192, 49);
            this.comboBox_MonthEnd.Name = "comboBox_MonthEnd";
            this.comboBox_MonthEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBox_MonthEnd.Size = new System.Drawing.Size(52, 21);
            this.comboBox_MonthEnd.TabIndex = 34;
            this.comboBox_MonthEnd.Leave += new System.EventHandler(this.comboBox_MonthEnd_Leave);
            this.comboBox_MonthEnd.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(251, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "月";
            // 
            // comboBoxMonthStart
            // 
            this.comboBoxMonthStart.Location = new System.Drawing.Point(192, 16);
            this.comboBoxMonthStart.Name = "comboBoxMonthStart";
            this.comboBoxMonthStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxMonthStart.Size = new System.Drawing.Size(52, 21);
            this.comboBoxMonthStart.TabIndex = 33;
            this.comboBoxMonthStart.Leave += new System.EventHandler(this.comboBoxMonthStart_Leave);
            this.comboBoxMonthStart.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(162, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "年";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(251, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "月";
            // 
            // comboBox_YearEnd
            // 
            this.comboBox_YearEnd.Location = new System.Drawing.Point(68, 49);
            this.comboBox_YearEnd.Name = "comboBox_YearEnd";
            this.comboBox_YearEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBox_YearEnd.Size = new System.Drawing.Size(88, 21);
            this.comboBox_YearEnd.TabIndex = 31;
            this.comboBox_YearEnd.Leave += new System.EventHandler(this.comboBox_YearEnd_Leave);
            this.comboBox_YearEnd.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedValueChanged);
            // 
            // UCParaTradeMonthKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "UCParaTradeMonthKeys";
            this.Size = new System.Drawing.Size(420, 150);
            this.Load += new System.EventHandler(this.UCParaTradeMonthKeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtn_DatePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtn_MonthStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_MonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMonthStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_YearEnd.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
