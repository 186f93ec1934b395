/*
 * Lets the user pick the Excel file and two description options for a data export, kept in
 * ExportMainUI.CreateDataSetUpEntity. On load the control copies the stored settings only when the
 * entity's DataType is the Excel type. DataExprot checks the path and writes the settings back
 * under the same condition. Checking check_combination forces ck_ExprotDescription on and locks
 * it, both on load and on change.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public partial class UCExcelSelect : DevExpress.XtraEditors.XtraUserControl, IDataExprot
    {
        public UCExcelSelect()
        {
            InitializeComponent();
        }

        private void FilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            saveFileDialog1.Filter = "xls(.xls)|*.xls";
            // Clearing FileName makes the dialog open without the name picked last time.
            saveFileDialog1.FileName = string.Empty;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string mPath = saveFileDialog1.FileName;
                string mString = string.Empty;
                // The text after the last dot is compared with XLS ignoring case:
                // "C:\out\data.csv" becomes "C:\out\data.csv.xls" and "report.XLS" is kept. A path
                // with no dot after its first character is kept as chosen.
                if ((mPath).LastIndexOf(".") > 0)
                {
                    mString = mPath.Substring(mPath.LastIndexOf(".") + 1, mPath.Length - mPath.LastIndexOf(".") - 1);
                    if (mString.ToUpper() != "XLS")
                    {
                        mPath = string.Format("{0}.xls", mPath);
                    }
                }
                FilePath.Text = mPath;
            }
        }

        /// <summary>
        /// Shows a message and returns false when the path is empty or fails the availability
        /// check; otherwise returns true, even when DataType is not Excel and nothing is stored.
        /// </summary>
        public bool DataExprot()
        {
            if (FilePath.Text == string.Empty)
            {
                MessageBoxService.ShowMessageBox(Resources.InputAddress);
                return false;
            }
            else if (!CheckedFilePath.CheckedFilePathAvailability(FilePath.Text))
            {
                MessageBoxService.ShowMessageBox(Resources.InvalidationFilePath);
                return false;
            }
            else
            {
                if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.EXCELDATATYPE)
                {
                    ExportMainUI.CreateDataSetUpEntity.ExprotDescription = ck_ExprotDescription.Checked;
                    ExportMainUI.CreateDataSetUpEntity.CombinationDescription = check_combination.Checked;
                    ExportMainUI.CreateDataSetUpEntity.FilePath = FilePath.Text;
                }
            }
            return true;
        }

        /// <summary>
        /// Empty; the settings are stored by DataExprot.
        /// </summary>
        public void Save()
        {
        }

        private void UCExcelSelect_Load(object sender, EventArgs e)
        {
            if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.EXCELDATATYPE)
            {
                ck_ExprotDescription.Checked = ExportMainUI.CreateDataSetUpEntity.ExprotDescription;
                check_combination.Checked = ExportMainUI.CreateDataSetUpEntity.CombinationDescription;
                if (check_combination.Checked)
                {
                    ck_ExprotDescription.Checked = true;
                    ck_ExprotDescription.Enabled = false;
                }
                else
                {
                    ck_ExprotDescription.Enabled = true;
                }

                FilePath.Text = ExportMainUI.CreateDataSetUpEntity.FilePath;
            }
        }

        private void check_combination_CheckedChanged(object sender, EventArgs e)
        {
            if (check_combination.Checked)
            {
                ck_ExprotDescription.Checked = true;
                ck_ExprotDescription.Enabled = false;
            }
            else
            {
                ck_ExprotDescription.Enabled = true;
            }
        }
    }
}
