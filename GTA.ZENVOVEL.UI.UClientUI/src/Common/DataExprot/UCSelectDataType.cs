/*
 * Lets the user pick an export format (text, CSV or Excel), a code page for the text formats, and
 * a target file, and stores those choices in the shared ExportMainUI state. Load restores the
 * saved format and path from ExportMainUI, builds the radio and code-page items, and picks a
 * default code page from the current culture. Changing the format clears the path and shows or
 * hides the code-page controls. DataExprot validates the path and writes the path and code page,
 * returning false when the path is empty or unusable.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using System.Globalization;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// 数据导出－选择文件格式
    /// </summary>
    public partial class UCSelectDataType : DevExpress.XtraEditors.XtraUserControl, IDataExprot
    {
        /// <summary>
        /// 数据导出－选择文件格式
        /// </summary>
        public UCSelectDataType()
        {
            InitializeComponent();
        }

        #region[IDataExprot 成员]
        //导出文件
        public bool DataExprot()
        {
            // Save runs before the checks, so the chosen format is stored even when this method
            // then returns false.
            Save();
            if (FilePath.Text == string.Empty)
            {
                MessageBoxService.ShowMessageBox(Resources.InputAddress);
                return false;
            }
            if (false == CheckedFilePath.CheckedFilePathAvailability(FilePath.Text))
            {
                MessageBoxService.ShowMessageBox(Resources.InvalidationFilePath);
                return false;
            }
            ExportMainUI.CreateDataSetUpEntity.FilePath = FilePath.Text;
            // Indices 0 and 1 (text and CSV) take the code page from cmbCodePage; for example,
            // with big5 selected FileType returns "950". Excel always records "936", whatever the
            // combo shows.
            if (radioGroup1.SelectedIndex == 0 || radioGroup1.SelectedIndex == 1)//txt,csv
            {
                ExportMainUI.CreateDataSetUpEntity.FileType = this.FileType();
            }
            else//excel
            {
                ExportMainUI.CreateDataSetUpEntity.FileType = "936";
            }

            return true;
        }

        //保存
        public void Save()
        {
            // DataType is 1-based (text 1, CSV 2, Excel 3), while EXPORTSELECTTYPE keeps the
            // 0-based index that Load uses to restore the selection.
            ExportMainUI.CreateDataSetUpEntity.DataType = radioGroup1.SelectedIndex + 1;//导出文件类型
            ExportMainUI.EXPORTSELECTTYPE = radioGroup1.SelectedIndex;//选择的导出类型
        }

        /// <summary>
        /// 另存为-导出文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string filter = string.Empty;
            //根据用户的选择，另存为不同的文件类型
            if (radioGroup1.SelectedIndex == 0)
            {
                filter = "txt(.txt)|*.txt";
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                filter = "csv(.csv)|*.csv";
            }
            else if (radioGroup1.SelectedIndex == 2)
            {
                filter = "xls(.xls)|*.xls";
            }
            // When no format is selected (index -1), the filter stays empty.
            saveFileDialog1.Filter = filter;
            saveFileDialog1.FileName = string.Empty;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                string fileType = string.Empty;
                // The extension is checked only when a dot appears after the first character; a
                // name with no dot is kept exactly as the dialog returned it.
                if (fileName.LastIndexOf(".") > 0)
                {
                    // The text after the last dot is compared case-insensitively. For example,
                    // "out.TXT" with text selected is kept, but "report.dat" becomes
                    // "report.dat.txt", because the suffix is appended rather than replaced.
                    fileType = fileName.Substring(fileName.LastIndexOf(".") + 1, fileName.Length - fileName.LastIndexOf(".") - 1);
                   //如果文件类型不是txt，csv，xls，则另存为的时候，自动追加文件类型
                    if (radioGroup1.SelectedIndex == 0)
                    {
                        if (fileType.ToUpper() != "TXT")
                        {
                            fileName = string.Format("{0}.txt", fileName);
                        }
                    }
                    else if (radioGroup1.SelectedIndex == 1)
                    {
                        if (fileType.ToUpper() != "CSV")
                        {
                            fileName = string.Format("{0}.csv", fileName);
                        }
                    }
                    else if (radioGroup1.SelectedIndex == 2)
                    {
                        if (fileType.ToUpper() != "XLS")
                        {
                            fileName = string.Format("{0}.xls", fileName);
                        }
                    }
                }
                FilePath.Text = fileName;
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void UCSelectDataType_Load(object sender, EventArgs e)
        {
            FilePath.Text = ExportMainUI.CreateDataSetUpEntity.FilePath;
            //获得数据库保存的类型，如果去掉事件，会触发radioGroup1.SelectedIndexChanged事件，导致刷新页面，选择文件类似会被重置
            radioGroup1.SelectedIndexChanged -= new EventHandler(radioGroup1_SelectedIndexChanged);
            // The items exist before the saved selection is restored.
            this.BindRadioSource();
            // The handler is detached here, so restoring the saved index does not clear the path
            // set just above.
            radioGroup1.SelectedIndex = ExportMainUI.EXPORTSELECTTYPE;
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
            // The resource items from the designer are replaced. Each item's position is the index
            // that FileType and FileTypeDes cast to enumFileType, so this order matters.
            cmbCodePage.Properties.Items.Clear();
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems(Resources.gb2312, 0));
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems(Resources.big5, 1));
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems("Unicode", 2));
            //根据操作系统语言环境，修改编码类型下拉菜单默认选择项
            string osName = CultureInfo.CurrentCulture.Name.ToLower();
            // Cultures zh-HK, zh-MO, zh-SG and zh-TW default to Big5 (index 1), and every other
            // culture to gb2312 (index 0). Setting SelectedIndex raises
            // cmbCodePage_SelectedIndexChanged, which fills lbldes.
            if (osName == "zh-hk" || osName == "zh-mo" || osName == "zh-sg" || osName == "zh-tw")
                cmbCodePage.SelectedIndex = 1;
            else
                cmbCodePage.SelectedIndex = 0;
            // Shows or hides the code-page controls here, because the radio handler was detached
            // while the index was restored.
            if (radioGroup1.SelectedIndex == 0 || radioGroup1.SelectedIndex == 1) //txt,csv
            {
                ControlDisPlay(true);
            }
            else
            {
                ControlDisPlay(false);
            }
        }

        /// <summary>
        /// 根据选择的编码类型返回转换之后的数字
        /// </summary>
        /// <returns></returns>
        public string FileType()
        {
            string fileType = null;
            // When nothing is selected (index -1), or the index matches no case, the result is
            // null.
            enumFileType e = (enumFileType)this.cmbCodePage.SelectedIndex;
            switch (e)
            {
                case enumFileType.gb2312:
                    fileType = "936";
                    break;
                case enumFileType.big5:
                    fileType = "950";
                    break;
                case enumFileType.unicode:
                    fileType = "1200";
                    break;
            }
            return fileType;
        }
        /// <summary>
        /// 根据选择的编码类型返回对应文件说明
        /// </summary>
        /// <returns></returns>
        public string FileTypeDes()
        {
            string fileType = null;
            // Uses the same index-to-enum mapping as FileType. It returns null for an unmatched
            // index, and lbldes then shows no text.
            enumFileType e = (enumFileType)this.cmbCodePage.SelectedIndex;
            switch (e)
            {
                case enumFileType.gb2312:
                    fileType = Resources.gb2312des;
                    break;
                case enumFileType.big5:
                    fileType = Resources.bigdes;
                    break;
                case enumFileType.unicode:
                    fileType = Resources.UnicodeDes;
                    break;
            }
            return fileType;
        }
        /// <summary>
        /// 创建编码类型下拉项
        /// </summary>
        /// <param name="_TextValue"></param>
        /// <param name="_Index"></param>
        /// <returns></returns>
        private CExportCommon LoadComboBoxItems(string _TextValue, int _Index)
        {
            CExportCommon c = new CExportCommon(_TextValue, _Index);
            return c;
        }
        /// <summary>
        /// 显示所选编码类型的说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCodePage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from FileTypeDes is ignored, and lbldes keeps whatever text it had.
            try
            {
                //根据选择的编码类型显示
                lbldes.Text = this.FileTypeDes();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 显示或隐藏编码类型相关的控件
        /// </summary>
        /// <param name="_isDisplay"></param>
        private void ControlDisPlay(bool _isDisplay)
        {
            // These three controls concern only the text encoding, so they are hidden for Excel.
            cmbCodePage.Visible = _isDisplay;
            lblFileType.Visible = _isDisplay;
            lbldes.Visible = _isDisplay;
        }

        /// <summary>
        /// radioGroup1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching format drops the chosen file, whose extension belonged to the old format.
            // DataExprot then rejects the step until a new file is picked.
            FilePath.Text = string.Empty;
            if (radioGroup1.SelectedIndex == 0 || radioGroup1.SelectedIndex == 1) //txt,csv
            {
                ControlDisPlay(true);
            }
            else
            {
                ControlDisPlay(false);
            }
        }
        /// <summary>
        /// 绑定数据库保存的数据类型
        /// </summary>
        private void BindRadioSource()
        {
            // Items are added only when the list is empty, so a repeated Load does not duplicate
            // them. The default selection of text is immediately overridden by Load with
            // EXPORTSELECTTYPE.
            if (radioGroup1.Properties.Items.Count == 0)
            {
                radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]{
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.TextFileFormat),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.CSVFileFormat),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, Resources.ExcelFileFormat)});
                this.radioGroup1.SelectedIndex = 0;
            }
        }


        #endregion
    }
}
