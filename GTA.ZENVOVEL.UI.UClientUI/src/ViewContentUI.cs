using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class ViewContentUI : DevExpress.XtraEditors.XtraForm
    {
        private DataRow m_DataRowView = null;

        public ViewContentUI()
        {
            InitializeComponent();
        }
        public DataRow DataRowViews
        {
            get { return m_DataRowView; }
            set { m_DataRowView = value; }
        }
        /// <summary>
        /// Each field is shown as its caption, then the value indented on the next line; a null
        /// row leaves the designer's default text in place.
        /// </summary>
        private void ViewContentUI_Load(object sender, EventArgs e)
        {
            if (m_DataRowView != null)
            {
                richTextBox1.Text = string.Empty;
                for (int i = 0; i < m_DataRowView.Table.Columns.Count; i++)
                {
                    richTextBox1.Text += m_DataRowView.Table.Columns[i].Caption + "\r\n       " + m_DataRowView[i] + "\r\n";
                }
            }
        }
    }
}
