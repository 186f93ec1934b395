/*
 * Lets the user pick an export file format from a drop-down of four entries (text, CSV, Excel,
 * DBF) and shows the matching option control in panelControl5. The choice is stored as a 1-based
 * DataType on the shared ExportMainUI.CreateDataSetUpEntity, so combo indexes 0 to 3 map to
 * DataType 1 to 4. Load builds the list and restores the stored choice. After that, each change
 * the user makes clears the stored file path and swaps the hosted control. DataExprot writes the
 * choice back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// 文件格式的选择,文本文件格式、CSV文件格式、Excel文件格式、Dbf文件格式
    /// </summary>
    public partial class UCheckDataTypeBotton : DevExpress.XtraEditors.XtraUserControl, DataExport.IDataExprot
    {
        public UCheckDataTypeBotton()
        {
            InitializeComponent();
        }

        private void UCheckDataTypeBotton_Load(object sender, EventArgs e)
        {

            // Each CommControl pairs a display caption with one option control instance, and the
            // order of the four items fixes the DataType numbering.
            CommControl txtControl = new CommControl(UClientUI.Properties.Resources.TextFileFormat, new UCTxtSelect());
            CommControl csvControl = new CommControl(UClientUI.Properties.Resources.CSVFileFormat, new UCSVSelect());
            CommControl excelControl = new CommControl(UClientUI.Properties.Resources.ExcelFileFormat, new UCExcelSelect());
            CommControl dbfControl = new CommControl(UClientUI.Properties.Resources.DBFFileFormat, new UCFoxproSelect());
            this.com_CheckDataType.Properties.Items.AddRange(new object[] {
            txtControl,
            csvControl,
            excelControl,
            dbfControl
            });
            // Restores the saved choice: DataType 3 gives index 2, the Excel entry. The
            // index-change handler is attached only on MouseDown and is not yet subscribed here,
            // so this assignment does not clear FilePath. The hosted control is therefore loaded
            // explicitly on the next line.
            this.com_CheckDataType.SelectedIndex = UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.DataType - 1;
            LoadControlsAndInitial();
        }

        /// <summary>
        /// 切换ComBoxEdit 数据类型，保存文件路径清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void com_CheckDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reached only after a change the user makes, so a newly chosen format starts with an
            // empty path, which LoadControlsAndInitial then shows.
            UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath = string.Empty;
            LoadControlsAndInitial();
        }

        /// <summary>
        /// 重新加载配置项
        /// </summary>
        private void LoadControlsAndInitial()
        {
            // Keeps the shared DataType in step with the combo, as index plus one.
            UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.DataType = this.com_CheckDataType.SelectedIndex + 1;
            CommControl selectedItem = this.com_CheckDataType.SelectedItem as CommControl;
            if (selectedItem != null)
            {
                // Only one option control is shown at a time. Clearing removes the previous one
                // from the panel, and switching back later re-adds the same stored instance.
                this.panelControl5.Controls.Clear();
                this.panelControl5.Controls.Add(selectedItem.Controls);
                string fliePath = string.Empty;
                if (UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath != "")
                {
                    fliePath = UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath;                   
                }

                // Copies the stored path, or an empty string, into the child named FilePath of the
                // hosted option control, so each option control must contain such a child.
                this.panelControl5.Controls[0].Controls["FilePath"].Text = fliePath;
            }
        }

        #region IDataExprot 成员

        /// <summary>
        /// Always reports success after storing the format.
        /// </summary>
        public bool DataExprot()
        {
            this.Save();
            return true;
        }



        public void Save()
        {
            UClientUI.DataExport.ExportMainUI.CreateDataSetUpEntity.DataType = this.com_CheckDataType.SelectedIndex + 1;
        }

        /// <summary>
        /// ComboBoxEdit控件小三角关闭时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void com_CheckDataType_Properties_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }

        /// <summary>
        /// combioBoxEdit控件，更换索引事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void com_CheckDataType_MouseDown(object sender, MouseEventArgs e)
        {
            // Removing before adding keeps exactly one subscription however many clicks occur. It
            // also means index changes are handled only once the user has pressed the mouse on the
            // combo, so the selection set in Load does not count as a change.
            com_CheckDataType.SelectedIndexChanged -= new EventHandler(com_CheckDataType_SelectedIndexChanged);
            com_CheckDataType.SelectedIndexChanged += new EventHandler(com_CheckDataType_SelectedIndexChanged);
        }

        #endregion
    }
    /// <summary>
    /// ComboBoxEdit控件中，要添加的数据项
    /// ComBoBoxEdit中的DisplayMember使用默认的，final类型的ToString最后重载
    /// </summary>
    public class CommControl
    {
        private System.Windows.Forms.Control m_Controls;
        private string m_Text = string.Empty;
        /// <summary>
        /// The control passed here is the single instance hosted in the panel whenever this entry
        /// is selected.
        /// </summary>
        public CommControl(string text, System.Windows.Forms.Control Control)
        {
            this.m_Text = text;
            this.m_Controls = Control;
        }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }
        public System.Windows.Forms.Control Controls
        {
            get { return m_Controls; }
            set { m_Controls = value; }
        }

        public override string ToString()
        {
            return m_Text;
        }

    }
}
