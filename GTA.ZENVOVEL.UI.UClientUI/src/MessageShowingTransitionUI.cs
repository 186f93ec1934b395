/*
 * Hides the form, puts it above other windows and shows the NoPurchasePopedom resource text
 * through MessageBoxService as soon as it loads. It then closes itself, so the form serves only to
 * raise that message and never appears on screen.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.BLL;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public class MessageShowingTransitionUI : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public MessageShowingTransitionUI()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void MessageShowingTransitionUI_Load(object sender, System.EventArgs e)
        {
            // Hiding happens before the message is shown so that the blank 292×273 form itself
            // never appears.
            this.Hide();
            this.TopMost = true;

            GTA.ZENVOVEL.UI.UClientUI.Common.MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.NoPurchasePopedom);

            // The form closes once ShowMessageBox returns, which ends the form's life straight
            // after the message.
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "MessageShowingTransitionUI";
            this.Text = "MessageShowingTransitionUI";
            this.Load += new System.EventHandler(this.MessageShowingTransitionUI_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
