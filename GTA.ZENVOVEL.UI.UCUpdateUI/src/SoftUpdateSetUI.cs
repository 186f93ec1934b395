/*
 * Edits the update server address. The box is filled from the client configuration's DataServerIP
 * when the dialog is built, OK writes the trimmed text back, and Cancel or Escape closes without
 * saving.
 */
using System;
using System.Windows.Forms;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 更新设置:更新服务器地址(客户端配置文件中的DataServerIP)
    /// </summary>
    public class SoftUpdateSetUI : Form
    {
        private UpdateHandle m_UpdateHandle = new UpdateHandle();

        public SoftUpdateSetUI()
        {
            InitializeComponent();
            txtServer.Text = m_UpdateHandle.ReadConfig(EnumClass.ClientConfigEnmu.DataServerIP);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 18);
            this.label1.Text = Properties.Resources.UpdateServer;
            this.txtServer.Location = new System.Drawing.Point(12, 36);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(276, 21);
            this.btnOK.Location = new System.Drawing.Point(132, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = Properties.Resources.OK;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = Properties.Resources.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftUpdateSetUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SetCaption;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtServer;
        private Button btnOK;
        private Button btnCancel;

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_UpdateHandle.SetConfig(EnumClass.ClientConfigEnmu.DataServerIP, txtServer.Text.Trim());
            // The OK button has no DialogResult of its own, so the setting is saved before this
            // line closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
