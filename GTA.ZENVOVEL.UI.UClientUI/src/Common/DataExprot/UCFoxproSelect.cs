/*
 * Export settings page for DBF output whose only setting is the target file path. The path box
 * cannot be typed into, so its text comes from the save dialog. On load it can also come from the
 * shared ExportMainUI.CreateDataSetUpEntity, when that entity's DataType is the DBF type.
 * DataExprot validates the path and writes it back to that entity. When the path is empty or
 * rejected, it shows a message and returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// Dbf文件格式的导出设置：保存路径
    /// </summary>
    public class UCFoxproSelect : DevExpress.XtraEditors.XtraUserControl, IDataExprot
    {
        private readonly LabelControl labelControl1 = new LabelControl();
        private readonly ButtonEdit FilePath = new ButtonEdit();

        public UCFoxproSelect()
        {
            labelControl1.Text = "保存路径：";
            labelControl1.Location = new Point(10, 10);
            FilePath.Name = "FilePath";
            FilePath.Location = new Point(100, 7);
            FilePath.Size = new Size(340, 21);
            FilePath.Properties.Buttons.Add(new EditorButton());
            FilePath.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            FilePath.ButtonClick += new ButtonPressedEventHandler(FilePath_ButtonClick);
            this.Controls.Add(FilePath);
            this.Controls.Add(labelControl1);
            this.Size = new Size(460, 190);
            this.Load += new EventHandler(UCFoxproSelect_Load);
        }

        /// <summary>
        /// 恢复保存的路径（DataType为4时）
        /// </summary>
        private void UCFoxproSelect_Load(object sender, EventArgs e)
        {
            if (ExportMainUI.CreateDataSetUpEntity.DataType == (int)DATAEXPORTTYPEENUM.DBFDATATYPE)
            {
                FilePath.Text = ExportMainUI.CreateDataSetUpEntity.FilePath;
            }
        }

        /// <summary>
        /// 选择保存的dbf文件，未以.dbf结尾时补上
        /// </summary>
        private void FilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "dbf(.dbf)|*.dbf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.FileName;
                    // The check ignores case: "a.DBF" is kept as it is, while "report" becomes
                    // "report.dbf".
                    FilePath.Text = path.ToUpper().EndsWith(".DBF") ? path : path + ".dbf";
                }
            }
        }

        public bool DataExprot()
        {
            // Checked before CheckedFilePathAvailability, so an empty box gets its own message.
            if (FilePath.Text == string.Empty)
            {
                MessageBoxService.ShowMessageBox(Resources.InputAddress);
                return false;
            }
            if (!CheckedFilePath.CheckedFilePathAvailability(FilePath.Text))
            {
                MessageBoxService.ShowMessageBox(Resources.InvalidationFilePath);
                return false;
            }
            // The path is written to the shared entity only after both checks pass, so a false
            // return leaves the entity's previous path in place.
            ExportMainUI.CreateDataSetUpEntity.FilePath = FilePath.Text;
            return true;
        }

        public void Save()
        {
        }
    }
}
