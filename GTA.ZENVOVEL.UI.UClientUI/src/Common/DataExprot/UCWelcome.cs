/*
 * Shows the welcome page of the data export steps and fills its description label when the control
 * loads. The text depends on WhichExportType: the custom export text when it is true, the standard
 * export text otherwise. The IDataExprot members do no work: DataExprot always returns true and
 * Save is empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using GTA.ZENVOVEL.UI.UClientUI;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public partial class UCWelcome :DevExpress.XtraEditors.XtraUserControl,IDataExprot
    {
        /// <summary>
        /// 是否为自定义导出的标志
        /// </summary>
        private bool m_WhichExportType = false;

        public UCWelcome()
        {
            InitializeComponent();
        }

        #region IDataExprot 成员

        public bool WhichExportType
        {
            get
            {
                return m_WhichExportType;
            }
            set
            {
                m_WhichExportType = value;
            }
        }

        public bool DataExprot( )
        {
            return true;
        }

        public void Save()
        {

        }

        #endregion

        private void UCWelcome_Load(object sender, EventArgs e)
        {
            //初始化文本框
            if (DesignMode)
                return;
            this.label1.Text = string.Empty;
            // The flag is read only here, on Load, so WhichExportType must be set before the
            // control is first shown; changing it later does not change the label.
            if (this.m_WhichExportType)
                this.label1.Text = Resources.CustomLblDescrption;
            else
                this.label1.Text = Resources.ExportLblDescription;
        }
    }
}
