/*
 * Shows a small fixed dialog while data is extracted, centred on a screen point the caller
 * supplies. The caller sets LoadX and LoadY before showing it, and OnLoad moves the form so its
 * centre falls on that point. Clicking the cancel button or pressing Esc closes a modally shown
 * form with DialogResult.Cancel. Any close resets IsShowing to false, and nothing in this class
 * sets it to true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch
{
    /// <summary>
    /// 提取数据时显示的等待窗体：在 LoadX/LoadY 处打开，点"取消"返回 DialogResult.Cancel
    /// </summary>
    public class WaitingUI : XtraForm
    {
        private LabelControl lbl_Message;
        private SimpleButton btn_Cancel;

        public WaitingUI()
        {
            this.lbl_Message = new LabelControl();
            this.btn_Cancel = new SimpleButton();
            this.SuspendLayout();
            this.lbl_Message.Location = new Point(20, 20);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Text = "正在提取数据，请稍候……";
            this.btn_Cancel.Location = new Point(90, 55);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(260, 95);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.btn_Cancel);
            this.CancelButton = this.btn_Cancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            // Manual placement keeps the Location set in OnLoad from being replaced by automatic
            // positioning.
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "WaitingUI";
            this.Text = "提取数据";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体显示位置的横坐标（屏幕坐标）
        /// </summary>
        public int LoadX { get; set; }

        /// <summary>
        /// 窗体显示位置的纵坐标（屏幕坐标）
        /// </summary>
        public int LoadY { get; set; }

        /// <summary>
        /// 是否正在显示
        /// </summary>
        public bool IsShowing { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Width and Height are the outer size; with Width 270, Height 125, LoadX 500 and LoadY
            // 300 the location becomes (365, 238), with the halves truncated by integer division.
            this.Location = new Point(this.LoadX - this.Width / 2, this.LoadY - this.Height / 2);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.IsShowing = false;
            base.OnFormClosed(e);
        }
    }
}
