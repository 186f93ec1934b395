/*
 * A single shared topmost wait window driven through static methods. ShowMessage creates the
 * window if there is none or the last one was disposed, sets its text, shows it and pumps pending
 * messages so it paints while the caller keeps the UI thread busy. ProcessMessage only changes the
 * text of a window that is already open. CloseMessage closes the window and forgets it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.WaitMessage
{
    /// <summary>
    /// 等待提示：一个显示一行文字的小窗口，在界面线程做耗时工作时显示
    /// </summary>
    public class Wait : Form
    {
        private static Wait m_wait = null;
        private Label labMessage = new Label();

        private Wait()
        {
            this.labMessage.Dock = DockStyle.Fill;
            this.labMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.labMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(300, 60);
        }

        /// <summary>
        /// 显示等待窗口
        /// </summary>
        public static void ShowMessage(string message)
        {
            if (m_wait == null || m_wait.IsDisposed)
            {
                m_wait = new Wait();
            }
            m_wait.labMessage.Text = message;
            m_wait.Show();
            m_wait.Refresh();
            // DoEvents also runs any queued input, so clicks made during the wait are handled
            // here.
            Application.DoEvents();
        }

        /// <summary>
        /// 更新等待窗口的文字
        /// </summary>
        public static void ProcessMessage(string message)
        {
            // Before ShowMessage, or after CloseMessage, this does nothing.
            if (m_wait != null && !m_wait.IsDisposed)
            {
                m_wait.labMessage.Text = message;
                m_wait.Refresh();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        public static void CloseMessage()
        {
            if (m_wait != null)
            {
                m_wait.Close();
                // Close disposes a form shown with Show. Dropping the reference makes the next
                // ShowMessage build a fresh window.
                m_wait = null;
            }
        }
    }
}
