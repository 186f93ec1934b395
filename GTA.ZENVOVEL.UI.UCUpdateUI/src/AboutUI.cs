/*
 * Fixed-size about dialog whose OK button returns DialogResult.OK and also answers the Enter key.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 关于:升级程序名称和版本
    /// </summary>
    public class AboutUI : Form
    {
        public AboutUI()
        {
            InitializeComponent();
            // Application.ProductVersion gives the version of the running program.
            label1.Text = Properties.Resources.SoftUpdateName + "  " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 36);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(213, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = Properties.Resources.OK;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(300, 95);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.AboutCaption;
            this.ResumeLayout(false);
        }

        private Label label1;
        private Button btnOK;
    }
}
