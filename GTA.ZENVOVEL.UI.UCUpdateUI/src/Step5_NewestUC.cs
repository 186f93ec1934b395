/*
 * Wizard page holding one label, whose text fills resource Step5_1 with the SoftUpdateName setting
 * read when the page is constructed.
 */
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{
    /// <summary>
    /// 第五步:已是最新版本
    /// </summary>
    public class Step5_NewestUC : UserControl
    {
        public Step5_NewestUC()
        {
            InitializeComponent();
            label1.Text = string.Format(Properties.Resources.Step5_1, new UpdateHandle().ReadAppConfig("SoftUpdateName"));
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(132, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 40);
            this.Controls.Add(this.label1);
            this.Name = "Step5_NewestUC";
            this.Size = new System.Drawing.Size(430, 242);
            this.ResumeLayout(false);
        }

        private Label label1;
    }
}
