/*
 * Wizard page with a heading built from resource Step4_1 and the SoftUpdateName setting, above a
 * read-only scrolling text box whose whole contents UpdateMessage reads and replaces.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 第四步:更新完成,显示下载和更新结果
    /// </summary>
    public class Step4_FinishedUC : UserControl
    {
        public Step4_FinishedUC()
        {
            InitializeComponent();
            label1.Text = string.Format(Properties.Resources.Step4_1, new UpdateHandle().ReadAppConfig("SoftUpdateName"));
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(132, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 30);
            this.txtMessage.Location = new System.Drawing.Point(132, 44);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(268, 184);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMessage);
            this.Name = "Step4_FinishedUC";
            this.Size = new System.Drawing.Size(430, 242);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtMessage;

        /// <summary>
        /// 下载和更新的结果信息
        /// </summary>
        public string UpdateMessage
        {
            get { return txtMessage.Text; }
            set { txtMessage.Text = value; }
        }
    }
}
