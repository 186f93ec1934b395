/*
 * Lets the user pick either a single year or a span of years, and writes each choice as rows into
 * the shared static table UCParameterSet._dtSelectDate. It writes one row per show order in
 * arrShoworder, copying the parameter metadata from the matching row of
 * UCConditionList._dtKeysType. Two one-item radio groups switch between the single-year mode and
 * the range mode, and the handlers for both modes pass their years to AddDateData. AddDateData
 * replaces earlier rows for the same show order instead of appending. Load fills the combos and
 * records the starting year, so _strNewTile and arrShoworder must be set before the control loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
	/// <summary>
	/// 修改年度关键词／2008-12-17
	/// </summary>
	public class UCParaTradeYearKeys : XtraUserControl
	{
		/// <summary>
		/// Holds the show order last parsed in AddDateData, which is also used as the row index
		/// into UCConditionList._dtKeysType.
		/// </summary>
		public int _strshoworder;
		/// <summary>
		/// Copied into gc_flag of every row written; the constructor that takes a flag also uses 0
		/// to hide the year-range panel.
		/// </summary>
		public int _Flag = 1;
		/// <summary>
		/// Each entry is converted with ToString and int.Parse, so entries must be numeric; an
		/// empty list makes AddDateData write no rows.
		/// </summary>
		public ArrayList arrShoworder = new ArrayList();
		/// <summary>
		/// When set, this replaces the current year as the single year shown at load.
		/// </summary>
		public string _strNewTile = string.Empty;
		
		/// <summary>
		/// False in the single-year mode and true in the range mode; it is written to each row as
		/// gc_TimeType 0 or 1.
		/// </summary>
		private bool _boTimeType;
		private System.ComponentModel.IContainer components;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private LabelControl labelControl2;
		private PanelControl panelControl3;
		private LabelControl label_Year;
		private ComboBoxEdit comboBox_Year;
		private ComboBoxEdit comboBox_YearEnd;
		private ComboBoxEdit comboBox_YearStart;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private RadioGroup rBtn_Intev;
		private RadioGroup rBtn_YearPoint;
		private PanelControl panelControl5;
		private PanelControl panelControl4;

		public UCParaTradeYearKeys()
		{
			InitializeComponent();	
		}
		public UCParaTradeYearKeys(int _Flag)
		{
			InitializeComponent();
			this._Flag = _Flag;
			// With flag 0 only the single-year panel remains, so the height shrinks to that panel
			// plus an 8-pixel margin.
			if (_Flag==0)
			{
				this.Height = this.panelControl4.Height + 8;
				this.panelControl5.Visible = false;
			}else
			{
				this.Height = this.panelControl5.Height + this.panelControl4.Height + 8;
			}
		}
		public string ProLabel
		{
			get { return this.label_Year.Text.Trim();}
			set { this.label_Year.Text = value;}
		}
		private void UCParaTradeYearKeys_Load(object sender, EventArgs e)
		{
			this.rBtn_YearPoint.SelectedIndex = 0;
			this.rBtn_Intev.SelectedIndex = -1;
			if (_strNewTile==string.Empty || _strNewTile==null)
			{
				this.comboBox_Year.Text = DateTime.Now.Year.ToString();
			}
			else
			{
				this.comboBox_Year.Text = _strNewTile;
			}

			this.comboBox_YearEnd.Text = DateTime.Now.Year.ToString(); 
			this.comboBox_YearStart.Text = DateTime.Now.Year.ToString();
			// The lists offer 1950 through 2099, since the upper bound is exclusive.
			for (int i = 1950; i < 2100; i++)
			{
				this.comboBox_Year.Properties.Items.Add(i.ToString());
				this.comboBox_YearEnd.Properties.Items.Add(i.ToString());
				this.comboBox_YearStart.Properties.Items.Add(i.ToString());
			}
			//----------------添加所选年
			this.AddDateData(this.comboBox_Year.Text.Trim(), 0,_boTimeType);
		}

		/// <summary>
		/// The two radio groups each hold one item; picking one clears the other, so only one mode
		/// is active at a time, and records the years its boxes show in place of the other mode's.
		/// </summary>
		private void rBtn_YearPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rBtn_YearPoint.SelectedIndex==0)
			{
				this._boTimeType = false;
				this.rBtn_Intev.SelectedIndex = -1;
				// Calls the year handler directly to re-record the single year now that this mode
				// is on, because that handler only acts while this radio is selected.
				this.comboBox_Year_SelectedValueChanged(null, null);
			}

		}
		private void comboBox_Year_SelectedValueChanged(object sender, EventArgs e)
		{
			if (this.rBtn_YearPoint.SelectedIndex==0)
			{
				string strcom = this.comboBox_Year.Text.Trim();
				this.AddDateData(strcom, 0,_boTimeType);
			}
		}

		private void rBtn_Intev_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rBtn_Intev.SelectedIndex==0)
			{
				this._boTimeType = true;
				this.rBtn_YearPoint.SelectedIndex = -1;
				// Rebuilds the rows from the range combos now that the range mode is active.
				this.comboBox_YearStart_SelectedIndexChanged(null, null);
			}
		}
		/// <summary>
		/// i is the date slot stored in gc_dateorder; the bool parameter shadows the field of the
		/// same name. Nothing is written when _dtKeysType has no rows.
		/// </summary>
		private void AddDateData(string strDate, int i,bool _boTimeType)
		{
			if (UCConditionList._dtKeysType.Rows.Count>0)
			{
				for (int n=0;n<this.arrShoworder.Count;n++)
				{
					this._strshoworder=int.Parse(this.arrShoworder[n].ToString());
					if (UCParameterSet._dtSelectDate.Rows.Count>0)
					{
						// Rows with the same indicator and show order at this date slot or a later
						// one are removed first, so choosing a year again replaces that slot instead
						// of adding a duplicate.
						string strSel = string.Format("gc_showorder={0} and gc_id='{1}' and gc_dateorder>={2}", this._strshoworder,UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_id"].ToString(),i);
						DataRow[] drToRemoveTmp = UCParameterSet._dtSelectDate.Select(strSel);
						if (drToRemoveTmp.Length > 0)
						{
							for (int j = 0; j < drToRemoveTmp.Length; j++)
							{
								UCParameterSet._dtSelectDate.Rows.Remove(drToRemoveTmp[j]);
							}
						}
					}
					// Each new row takes strDate as both its value and its title, a trade day of
					// 0, and the current _Flag.
					DataRow dr = UCParameterSet._dtSelectDate.NewRow();
					dr["gc_id"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_id"].ToString();
					dr["gc_ParamName"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_ParamName"].ToString();
					dr["gc_FldParam"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_FldParam"].ToString();
					dr["gc_ParamValue"]=strDate;
					dr["gc_ParamType"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_ParamType"].ToString();
					dr["gc_showorder"]=this._strshoworder;
					dr["gc_dateorder"]=i;
					dr["gc_TradeDay"]=0;
					dr["gc_flag"]=this._Flag;
					if (_boTimeType==false)
					{
						dr["gc_TimeType"]=0;
					}
					else
					{
						dr["gc_TimeType"]=1;
					}
					dr["gc_byname"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_byname"].ToString();
					dr["gc_customType"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_customType"].ToString();
					dr["gc_paraSetType"] = UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_paraSetType"].ToString();
					dr["gc_ParamTile"]=strDate;
					dr["gc_ParamKid"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_ParamKid"].ToString();
					dr["gc_ModeType"]=UCConditionList._dtKeysType.Rows[this._strshoworder]["gc_ModeType"].ToString();
					UCParameterSet._dtSelectDate.Rows.Add(dr);
				}
			}
		}


		/// <summary>
		/// Both the start and end combos fire this on SelectedValueChanged, so changing either end
		/// rebuilds the whole range. For example, 2005 to 2007 calls AddDateData with slots 0, 1
		/// and 2. The slot 0 call removes every earlier row of each show order (dateorder &gt;= 0),
		/// so the new range replaces all prior picks.
		/// </summary>
		private void comboBox_YearStart_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rBtn_Intev.SelectedIndex==0)
			{
				string StartDate = this.comboBox_YearStart.Text.Trim();
				string EndDate = this.comboBox_YearEnd.Text.Trim();
				if (StartDate == string.Empty)
				{
					MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
					return;
				}
                // For two four-digit years, text order matches numeric order. So start "2005" with
                // end "2010" passes, while start "2010" with end "2005" shows the error.
                if (string.Compare(StartDate, EndDate) <= 0)
				{
					int intStartDate =Convert.ToInt32(StartDate);
					int intEndDate = Convert.ToInt32(EndDate);
					int intNum = 0;
					for(int d = intStartDate; d<=intEndDate;d++)
					{
						string dateinfo = d.ToString();
						this.AddDateData(dateinfo, intNum,_boTimeType);
						intNum += 1;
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
		/// Only warns: it returns nothing and leaves the text unchanged, so the caller carries on
		/// either way. The text passes when its trimmed length is 4 and int.Parse accepts it.
		/// </summary>
		private void CheckYear(string strYear)
		{
			if ( strYear.Trim().Length != 4)
			{
				MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
				return;
			}
			else
			{
				try
				{
					int.Parse(strYear);
				}
				catch
				{
					MessageBoxService.ShowMessageBox("输入的格式不正确，请重新输入！");
					return;
				}
			}
		}
		
		/// <summary>
		/// Each year combo's text is checked as focus leaves it.
		/// </summary>
		private void comboBox_Year_Leave(object sender, EventArgs e)
		{
			this.CheckYear(this.comboBox_Year.Text);
		}

		private void comboBox_YearStart_Leave(object sender, EventArgs e)
		{
			this.CheckYear(this.comboBox_YearStart.Text);
		}

		private void comboBox_YearEnd_Leave(object sender, EventArgs e)
		{
			this.CheckYear(this.comboBox_YearEnd.Text);
		}

	


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	 
		/// <summary>
		/// panelControl4 holds the single-year radio and combo, and panelControl5 holds the range
		/// radio and both range combos. panelControl5 is docked at the bottom, so hiding it leaves
		/// only the single-year row.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.label_Year = new DevExpress.XtraEditors.LabelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.rBtn_Intev = new DevExpress.XtraEditors.RadioGroup();
			this.rBtn_YearPoint = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.comboBox_YearEnd = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBox_YearStart = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBox_Year = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rBtn_Intev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rBtn_YearPoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_YearEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_YearStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_Year.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.panelControl3);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(420, 90);
			this.panelControl1.TabIndex = 0;
			this.panelControl1.Text = "panelControl1";
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.label_Year);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(115, 90);
			this.panelControl3.TabIndex = 1;
			this.panelControl3.Text = "panelControl3";
			// 
			// label_Year
			// 
			this.label_Year.Appearance.Options.UseTextOptions = true;
			this.label_Year.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label_Year.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label_Year.Location = new System.Drawing.Point(6, 26);
			this.label_Year.Name = "label_Year";
			this.label_Year.Size = new System.Drawing.Size(101, 14);
			this.label_Year.TabIndex = 8;
			this.label_Year.Text = "labelControl1";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.panelControl4);
			this.panelControl2.Controls.Add(this.panelControl5);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl2.Location = new System.Drawing.Point(115, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(305, 90);
			this.panelControl2.TabIndex = 0;
			this.panelControl2.Text = "panelControl2";
			// 
			// rBtn_Intev
			// 
			this.rBtn_Intev.Location = new System.Drawing.Point(11, 4);
			this.rBtn_Intev.Name = "rBtn_Intev";
			this.rBtn_Intev.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rBtn_Intev.Properties.Appearance.Options.UseBackColor = true;
			this.rBtn_Intev.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rBtn_Intev.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
			this.rBtn_Intev.Size = new System.Drawing.Size(26, 27);
			this.rBtn_Intev.TabIndex = 20;
			this.rBtn_Intev.SelectedIndexChanged += new System.EventHandler(this.rBtn_Intev_SelectedIndexChanged);
			// 
			// rBtn_YearPoint
			// 
			this.rBtn_YearPoint.Location = new System.Drawing.Point(12, 12);
			this.rBtn_YearPoint.Name = "rBtn_YearPoint";
			this.rBtn_YearPoint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rBtn_YearPoint.Properties.Appearance.Options.UseBackColor = true;
			this.rBtn_YearPoint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rBtn_YearPoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
			this.rBtn_YearPoint.Size = new System.Drawing.Size(26, 27);
			this.rBtn_YearPoint.TabIndex = 19;
			this.rBtn_YearPoint.SelectedIndexChanged += new System.EventHandler(this.rBtn_YearPoint_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(142, 18);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(12, 14);
			this.labelControl4.TabIndex = 18;
			this.labelControl4.Text = "年";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(276, 12);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(12, 14);
			this.labelControl3.TabIndex = 17;
			this.labelControl3.Text = "年";
			// 
			// comboBox_YearEnd
			// 
			this.comboBox_YearEnd.Location = new System.Drawing.Point(174, 8);
			this.comboBox_YearEnd.Name = "comboBox_YearEnd";
			this.comboBox_YearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_YearEnd.Size = new System.Drawing.Size(100, 21);
			this.comboBox_YearEnd.TabIndex = 16;
			this.comboBox_YearEnd.Leave += new System.EventHandler(this.comboBox_YearEnd_Leave);
			this.comboBox_YearEnd.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedIndexChanged);
			// 
			// comboBox_YearStart
			// 
			this.comboBox_YearStart.Location = new System.Drawing.Point(37, 8);
			this.comboBox_YearStart.Name = "comboBox_YearStart";
			this.comboBox_YearStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_YearStart.Size = new System.Drawing.Size(100, 21);
			this.comboBox_YearStart.TabIndex = 15;
			this.comboBox_YearStart.Leave += new System.EventHandler(this.comboBox_YearStart_Leave);
			this.comboBox_YearStart.SelectedValueChanged += new System.EventHandler(this.comboBox_YearStart_SelectedIndexChanged);
			// 
			// comboBox_Year
			// 
			this.comboBox_Year.Location = new System.Drawing.Point(38, 14);
			this.comboBox_Year.Name = "comboBox_Year";
			this.comboBox_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_Year.Size = new System.Drawing.Size(101, 21);
			this.comboBox_Year.TabIndex = 14;
			this.comboBox_Year.Leave += new System.EventHandler(this.comboBox_Year_Leave);
			this.comboBox_Year.SelectedValueChanged += new System.EventHandler(this.comboBox_Year_SelectedValueChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(140, 12);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(32, 14);
			this.labelControl2.TabIndex = 13;
			this.labelControl2.Text = "年 ----";
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.comboBox_YearEnd);
			this.panelControl5.Controls.Add(this.rBtn_Intev);
			this.panelControl5.Controls.Add(this.comboBox_YearStart);
			this.panelControl5.Controls.Add(this.labelControl2);
			this.panelControl5.Controls.Add(this.labelControl3);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl5.Location = new System.Drawing.Point(0, 44);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(305, 46);
			this.panelControl5.TabIndex = 22;
			this.panelControl5.Text = "panelControl5";
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.comboBox_Year);
			this.panelControl4.Controls.Add(this.labelControl4);
			this.panelControl4.Controls.Add(this.rBtn_YearPoint);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl4.Location = new System.Drawing.Point(0, 0);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(305, 44);
			this.panelControl4.TabIndex = 23;
			this.panelControl4.Text = "panelControl4";
			// 
			// UCParaTradeYearKeys
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "UCParaTradeYearKeys";
			this.Size = new System.Drawing.Size(420, 90);
			this.Load += new System.EventHandler(this.UCParaTradeYearKeys_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rBtn_Intev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rBtn_YearPoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_YearEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_YearStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_Year.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			this.panelControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
