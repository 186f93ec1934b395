using System;
using System.Drawing;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// Dbf文件格式的导出设置：保存路径
    /// </summary>
    public class UCFoxproSelect : DevExpress.XtraEditors.XtraUserControl, IDataExprot
    {
        private readonly TextBox FilePath = new TextBox();
        private readonly Button btn_Browse = new Button();

        public UCFoxproSelect()
        {
            FilePath.Name = "FilePath";
            FilePath.Location = new Point(10, 10);
            FilePath.Size = new Size(300, 21);
            btn_Browse.Text = "...";
            btn_Browse.Location = new Point(315, 9);
            btn_Browse.Size = new Size(30, 23);
            btn_Browse.Click += btn_Browse_Click;
            this.Controls.Add(FilePath);
            this.Controls.Add(btn_Browse);
            this.Size = new Size(360, 45);
        }

        /// <summary>
        /// 选择保存的dbf文件，未以.dbf结尾时补上
        /// </summary>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "dbf(.dbf)|*.dbf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.FileName;
                    FilePath.Text = path.ToUpper().EndsWith(".DBF") ? path : path + ".dbf";
                }
            }
        }

        public bool DataExprot()
        {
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
            ExportMainUI.CreateDataSetUpEntity.FilePath = FilePath.Text;
            return true;
        }

        public void Save()
        {
        }
    }
}
