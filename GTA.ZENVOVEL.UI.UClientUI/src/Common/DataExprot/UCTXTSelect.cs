/*
 * A text-export settings panel: it collects the target .txt path, a code page, row and column
 * separators, a text qualifier and a description flag, and stores them on the static
 * ExportMainUI.CreateDataSetUpEntity. Load fills the combo boxes and, when that shared entity is
 * of the TXT data type, restores the path and flag from it; DataExprot validates the path and
 * writes every setting back to the same entity. The getter methods turn combo indexes into strings
 * by casting each index to an enum, so the order in which Load adds items has to line up with
 * those enum values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public partial class UCTxtSelect : XtraUserControl, IDataExprot
    {

        public UCTxtSelect()
        {
            InitializeComponent();
        }

        private void FilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The file name is cleared each time so the dialog does not reuse an earlier choice;
            // since the designer disables typing in FilePath, this dialog is the only way to set
            // the path.
            saveFileDialog1.Filter = "txt(.txt)|*.txt";
            saveFileDialog1.FileName = string.Empty;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fn = saveFileDialog1.FileName;
                string fileEx = string.Empty;
                // A name whose extension is not "txt" in any letter case gets ".txt" appended, so
                // "report.csv" becomes "report.csv.txt", while a name with no dot is kept as
                // chosen.
                if (fn.LastIndexOf(".") > 0)
                {
                    fileEx = fn.Substring(fn.LastIndexOf(".") + 1, fn.Length - fn.LastIndexOf(".") - 1);
                    if (fileEx.ToUpper() != "TXT")
                    {
                        fn = string.Format("{0}.txt", fn);
                    }
                }
                FilePath.Text = fn;
            }
        }

        public void Save()
        {
        }

        public bool DataExprot()
        {
            // Only null or empty text is rejected here; any other text, whitespace included, goes
            // on to the availability check.
            if (FilePath.Text == null || FilePath.Text == string.Empty)
            {
                MessageBoxService.ShowMessageBox(Resources.InputAddress);
                return false;
            }
            if (!CheckedFilePath.CheckedFilePathAvailability(FilePath.Text))
            {
                MessageBoxService.ShowMessageBox(Resources.InvalidationFilePath);
                return false;
            }

            // Path and description flag are written only for the TXT data type, the same condition
            // under which Load reads them back; the encoding, separators and qualifier below are
            // written in every case.
            if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.TXTDATATYPE)
            {
                ExportMainUI.CreateDataSetUpEntity.ExprotDescription = ck_ExprotDescription.Checked;
                ExportMainUI.CreateDataSetUpEntity.FilePath = FilePath.Text;
            }
            // FileType gives null when no code page item is selected, and TextLimit can also give
            // null, meaning no qualifier.
            ExportMainUI.CreateDataSetUpEntity.FileType = FileType();
            ExportMainUI.CreateDataSetUpEntity.RowComparts = RowCompart();
            ExportMainUI.CreateDataSetUpEntity.ColComparts = ColCompart();
            ExportMainUI.CreateDataSetUpEntity.TextSet = TextLimit();

            return true;
        }

        private void UCTxtSelect_Load(object sender, EventArgs e)
        {
            if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.TXTDATATYPE)
            {
                ck_ExprotDescription.Checked = ExportMainUI.CreateDataSetUpEntity.ExprotDescription;
                FilePath.Text = ExportMainUI.CreateDataSetUpEntity.FilePath;
            }

            // Clearing first replaces the items the designer loaded from resources, so the indexes
            // below match the enum casts in the getters.
            cmbCodePage.Properties.Items.Clear();
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems(Resources.gb2312, 0));
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems(Resources.big5, 1));
            cmbCodePage.Properties.Items.Add(LoadComboBoxItems("Unicode", 2));

            // Hong Kong, Macau, Singapore and Taiwan culture names (compared lowercased) preselect
            // index 1, the big5 item; every other culture gets index 0, and the selection change
            // also fills lbldes through cmbCodePage_SelectedIndexChanged.
            string langCode = CultureInfo.CurrentCulture.Name.ToLower();

            if (langCode == "zh-hk" || langCode == "zh-mo" || langCode == "zh-sg" || langCode == "zh-tw") {
               cmbCodePage.SelectedIndex = 1;
            }
            else {
               cmbCodePage.SelectedIndex = 0;
            }
            
           
            // Only one row separator item is offered, so index 0 is always the selection after
            // Load.
            cmb_RowCompart.Properties.Items.Clear();
            cmb_RowCompart.Properties.Items.Add(LoadComboBoxItems("{CR}-{LF}", 0));
            cmb_RowCompart.SelectedIndex = 0;


            cmb_ColCompart.Properties.Items.Clear();
            cmb_ColCompart.Properties.Items.Add(LoadComboBoxItems(Resources.TABSIGN, 0));
            cmb_ColCompart.Properties.Items.Add(LoadComboBoxItems(Resources.COMMA, 1));
            cmb_ColCompart.Properties.Items.Add(LoadComboBoxItems(Resources.SEMICOLON, 2));
            cmb_ColCompart.Properties.Items.Add(LoadComboBoxItems(Resources.APEAKSTRIP, 3));
            // Index 1, the comma item, is the default column separator.
            cmb_ColCompart.SelectedIndex = 1;


            cmb_TextLimit.Properties.Items.Clear();
            cmb_TextLimit.Properties.Items.Add(LoadComboBoxItems(Resources.DOUBLEQUOTATIONMARKS, 0));
            cmb_TextLimit.SelectedIndex = 0;
        }

        private CExportCommon LoadComboBoxItems(string _TextValue, int _Index)
        {
            CExportCommon comm = new CExportCommon(_TextValue, _Index);
            return comm;
        }

        /// <summary>
        /// 行分割类型
        /// </summary>
        /// <returns></returns>
        public string RowCompart()
        {
            // The starting value is kept for an index no case matches, such as -1 when nothing is
            // selected.
            string comperValue = "\r\n";
            int index = cmb_RowCompart.SelectedIndex;
            switch ((enumRowCompart) index)
            {
                case enumRowCompart.Comma:
                    comperValue = ",";
                    break;
                case enumRowCompart.CR:
                    comperValue = "\n";
                    break;
                case enumRowCompart.CRLF:
                    comperValue = "\r\n";
                    break;
                case enumRowCompart.LF:
                    comperValue = "\r";
                    break;
                case enumRowCompart.Semicolon:
                    comperValue = ";";
                    break;
                case enumRowCompart.Tab:
                    comperValue = "\t";
                    break;
                case enumRowCompart.VerticalBar:
                    comperValue = "|";
                    break;
            }
            return comperValue;
        }

        /// <summary>
        /// 列分割类型
        /// </summary>
        /// <returns></returns>
        public string ColCompart()
        {
            // Tab is returned when the index matches no case, including -1.
            string colCompert = "\t";
            int index = cmb_ColCompart.SelectedIndex;
            switch ((enumColCompart)index)
            {
                case enumColCompart.Tab:
                    colCompert = "\t";
                    break;
                case enumColCompart.Comma:
                    colCompert = ",";
                    break;
                case enumColCompart.Semicolon:
                    colCompert = ";";
                    break;
                case enumColCompart.VerticalBar:
                    colCompert = "|";
                    break;
            }
            return colCompert;
        }

        /// <summary>
        /// 文本限定符
        /// </summary>
        /// <returns></returns>
        public string TextLimit()
        {
            // Null is both the no-match result and the value for None, so callers get no qualifier
            // in either case.
            string textlimit = null;
            int index = cmb_TextLimit.SelectedIndex;
            switch ((enumTextLimite)index)
            {
                case enumTextLimite.DQuotation:
                    textlimit = "\"";
                    break;
                case enumTextLimite.SQuotation:
                    textlimit = "'";
                    break;
                case enumTextLimite.None:
                    textlimit = null;
                    break;
            }
            return textlimit;
        }

        public string FileType()
        {

            string fileType = null;



            // The string is the code page number for the chosen enum case, for example "936" for
            // index 0 when that is the gb2312 member.
            int fileIndex = cmbCodePage.SelectedIndex;
            switch ((enumFileType)fileIndex)
            {
                case enumFileType.gb2312:
                    fileType = "936";//gb2312简体中文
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
        /// 文件代码描述
        /// </summary>
        /// <returns></returns>
        public string FileTypeDes()
        {

           // Uses the same index-to-enum mapping as FileType, but returns the resource description
           // text for the chosen encoding instead of its number.
           string fileType = null;
            int fileIndex = cmbCodePage.SelectedIndex;
            switch ((enumFileType)fileIndex)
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

      private void cmbCodePage_SelectedIndexChanged(object sender, EventArgs e)
      {
        try
        {
          // Any exception here is caught and ignored, leaving the label's previous text in place.
          lbldes.Text = FileTypeDes();
        }
        catch (Exception)
        {
        }
      }
    }
}
