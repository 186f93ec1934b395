/*
 * Wait box that shows the abort message centred, with no close box and no buttons, so only code
 * can close it.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 中止等待窗口:中止事件设置DialogResult后关闭
    /// </summary>
    public class AbortUI : Form
    {
        public AbortUI()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = Properties.Resources.AbortMessage;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(260, 60);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AbortUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SoftUpdateName;
            this.ResumeLayout(false);
        }

        private Label label1;
    }
}
