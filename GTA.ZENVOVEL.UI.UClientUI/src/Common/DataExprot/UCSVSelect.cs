/*
 * Provides the CSV step of the data export: the user picks a save path through a dialog, picks an
 * encoding in cmbCodePage and ticks whether to export descriptions. The shared
 * ExportMainUI.CreateDataSetUpEntity is both input and output. Load restores earlier choices from
 * it and fills the combo only when its DataType is the CSV type. DataExprot checks the path and
 * then writes the choices back to it. Changing the combo selection refreshes the two explanatory
 * labels. FileType and the separator choice depend on a combo selection being made before
 * DataExprot runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
	public class UCSVSelect : XtraUserControl, IDataExprot
	{
		private IContainer components;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private CheckEdit ck_ExprotDescription;
		private LabelControl labelControl3;
		private ButtonEdit FilePath;
		private SaveFileDialog saveFileDialog1;
		private ComboBoxEdit cmbCodePage;
		private Label lblFileType;
		private Label lbldes;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UCSVSelect));
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.ck_ExprotDescription = new CheckEdit();
			this.labelControl3 = new LabelControl();
			this.FilePath = new ButtonEdit();
			this.saveFileDialog1 = new SaveFileDialog();
			this.cmbCodePage = new ComboBoxEdit();
			this.lblFileType = new Label();
			this.lbldes = new Label();
			((ISupportInitialize)this.ck_ExprotDescription.Properties).BeginInit();
			((ISupportInitialize)this.FilePath.Properties).BeginInit();
			((ISupportInitialize)this.cmbCodePage.Properties).BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			componentResourceManager.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			componentResourceManager.ApplyResources(this.ck_ExprotDescription, "ck_ExprotDescription");
			this.ck_ExprotDescription.Name = "ck_ExprotDescription";
			this.ck_ExprotDescription.Properties.Caption = componentResourceManager.GetString("ck_ExprotDescription.Properties.Caption");
			componentResourceManager.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			componentResourceManager.ApplyResources(this.FilePath, "FilePath");
			this.FilePath.Name = "FilePath";
			this.FilePath.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.FilePath.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.FilePath.ButtonClick += new ButtonPressedEventHandler(this.FilePath_ButtonClick);
			componentResourceManager.ApplyResources(this.cmbCodePage, "cmbCodePage");
			this.cmbCodePage.Name = "cmbCodePage";
			this.cmbCodePage.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbCodePage.Properties.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("cmbCodePage.Properties.Items"),
				componentResourceManager.GetString("cmbCodePage.Properties.Items1"),
				componentResourceManager.GetString("cmbCodePage.Properties.Items2")
			});
			this.cmbCodePage.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cmbCodePage.SelectedIndexChanged += new EventHandler(this.cmbCodePage_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.lblFileType, "lblFileType");
			this.lblFileType.Name = "lblFileType";
			componentResourceManager.ApplyResources(this.lbldes, "lbldes");
			this.lbldes.Name = "lbldes";
			base.Controls.Add(this.lbldes);
			base.Controls.Add(this.cmbCodePage);
			base.Controls.Add(this.lblFileType);
			base.Controls.Add(this.FilePath);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.ck_ExprotDescription);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Name = "UCSVSelect";
			componentResourceManager.ApplyResources(this, "$this");
			base.Load += new EventHandler(this.UCSVSelect_Load);
			((ISupportInitialize)this.ck_ExprotDescription.Properties).EndInit();
			((ISupportInitialize)this.FilePath.Properties).EndInit();
			((ISupportInitialize)this.cmbCodePage.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public UCSVSelect()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// The dialog's filter only suggests .csv, so the chosen name is checked here and gets
		/// ".csv" appended when its last extension is not CSV.
		/// </summary>
		private void FilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			this.saveFileDialog1.Filter = "csv(.csv)|*.csv";
			this.saveFileDialog1.FileName = string.Empty;
			if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string fileName = this.saveFileDialog1.FileName;
				string text = string.Empty;
				// For example, "out.txt" yields "txt", which becomes "out.txt.csv". "out.Csv"
				// matches case-insensitively and stays as it is. A name with no dot, or with the
				// dot only at index 0, is kept unchanged.
				if (fileName.LastIndexOf(".") > 0)
				{
					text = fileName.Substring(fileName.LastIndexOf(".") + 1, fileName.Length - fileName.LastIndexOf(".") - 1);
					if (text.ToUpper() != "CSV")
					{
						fileName = string.Format("{0}.csv", fileName);
					}
				}
				this.FilePath.Text = fileName;
			}
		}
		/// <summary>
		/// Returns false after showing a message, without touching the shared entity, when the path
		/// is empty or when CheckedFilePath finds no existing folder for it. Otherwise it stores
		/// the settings and returns true.
		/// </summary>
		public bool DataExprot()
		{
			if (this.FilePath.Text == string.Empty)
			{
				MessageBoxService.ShowMessageBox(Resources.InputAddress);
				return false;
			}
			if (!CheckedFilePath.CheckedFilePathAvailability(this.FilePath.Text))
			{
				MessageBoxService.ShowMessageBox(Resources.InvalidationFilePath);
				return false;
			}
			// The path and description flag are stored only for the CSV data type. The file type,
			// separators and TextSet below are written for every type.
			if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.CSVDATATYPE)
			{
				ExportMainUI.CreateDataSetUpEntity.ExprotDescription = this.ck_ExprotDescription.Checked;
				ExportMainUI.CreateDataSetUpEntity.FilePath = this.FilePath.Text;
			}
			ExportMainUI.CreateDataSetUpEntity.FileType = this.FileType();
			// Rows end with CRLF; columns are split by commas, by tabs for Unicode (as the label says).
			ExportMainUI.CreateDataSetUpEntity.RowComparts = "\r\n";
			ExportMainUI.CreateDataSetUpEntity.ColComparts = this.FileType() == "1200" ? "\t" : ",";
			ExportMainUI.CreateDataSetUpEntity.TextSet = null;
			return true;
		}
		public void Save()
		{
		}
		/// <summary>
		/// Maps the combo's selected index, cast to enumFileType, to a numeric string. The result
		/// is null when the index matches none of the three cases, and in that case the column
		/// separator falls back to a comma.
		/// </summary>
		public string FileType()
		{
			string result = null;
			int selectedIndex = this.cmbCodePage.SelectedIndex;
			switch ((enumFileType)selectedIndex)
			{
				case enumFileType.gb2312:
					result = "936";
					break;
				case enumFileType.big5:
					result = "950";
					break;
				case enumFileType.unicode:
					result = "1200";
					break;
			}
			return result;
		}
		/// <summary>
		/// Uses the same index mapping as FileType, but returns the resource description that
		/// appears in lbldes.
		/// </summary>
		public string FileTypeDes()
		{
			string result = null;
			int selectedIndex = this.cmbCodePage.SelectedIndex;
			switch ((enumFileType)selectedIndex)
			{
				case enumFileType.gb2312:
					result = Resources.gb2312des;
					break;
				case enumFileType.big5:
					result = Resources.bigdes;
					break;
				case enumFileType.unicode:
					result = Resources.UnicodeDes;
					break;
			}
			return result;
		}
		/// <summary>
		/// Wraps the text and index in a CExportCommon whose ToString returns the text, so the
		/// combo shows the text.
		/// </summary>
		private CExportCommon LoadComboBoxItems(string _TextValue, int _Index)
		{
			CExportCommon result = new CExportCommon(_TextValue, _Index);
			return result;
		}
		/// <summary>
		/// Also runs when Load sets SelectedIndex. The separator hint is chosen by comparing the
		/// displayed text with the resource names, so the hint only changes when that text matches
		/// one of them.
		/// </summary>
		private void cmbCodePage_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.lbldes.Text = this.FileTypeDes();
				if (this.cmbCodePage.Text.Trim() == Resources.gb2312.Trim() || this.cmbCodePage.Text.Trim() == Resources.big5.Trim())
				{
					this.labelControl1.Text = "此文件格式采用“逗号”为列分隔符，“回车”为行分隔符";
				}
				else
				{
					if (this.cmbCodePage.Text.Trim().ToUpper().ToString() == "Unicode".ToUpper())
					{
						this.labelControl1.Text = "此文件格式采用“Tab”为列分隔符，“回车”为行分隔符";
					}
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Runs only for the CSV data type. For any other type the combo keeps the designer's items
		/// and has no selection.
		/// </summary>
		private void UCSVSelect_Load(object sender, EventArgs e)
		{
			if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.CSVDATATYPE)
			{
				this.ck_ExprotDescription.Checked = ExportMainUI.CreateDataSetUpEntity.ExprotDescription;
				this.FilePath.Text = ExportMainUI.CreateDataSetUpEntity.FilePath;
				// Replaces the designer's resource strings with CExportCommon items in the fixed
				// order gb2312, big5, Unicode, at indexes 0, 1 and 2.
				this.cmbCodePage.Properties.Items.Clear();
				this.cmbCodePage.Properties.Items.Add(this.LoadComboBoxItems(Resources.gb2312, 0));
				this.cmbCodePage.Properties.Items.Add(this.LoadComboBoxItems(Resources.big5, 1));
				this.cmbCodePage.Properties.Items.Add(this.LoadComboBoxItems("Unicode", 2));
				// For example, culture "zh-TW" lowers to "zh-tw" and selects index 1, the big5
				// item. "en-US" falls through and selects index 0.
				string text = CultureInfo.CurrentCulture.Name.ToLower();
				if (text == "zh-hk" || text == "zh-mo" || text == "zh-sg" || text == "zh-tw")
				{
					this.cmbCodePage.SelectedIndex = 1;
					return;
				}
				this.cmbCodePage.SelectedIndex = 0;
			}
		}
	}
}
