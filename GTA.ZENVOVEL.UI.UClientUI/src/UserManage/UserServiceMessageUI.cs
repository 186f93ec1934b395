/*
 * Shows a borderless, topmost notice that slides up from the bottom-right corner of the primary
 * screen. Load sets the message text from the current user and edition, puts the form just below
 * the screen edge, starts the timer and fades the form in with a blocking loop. Each timer tick
 * moves the form up 2 pixels. When its bottom is 35 pixels above the screen edge, the timer stops
 * and a foreground thread waits 30 seconds, then closes the form on the UI thread. The picture
 * closes the form at once; the link closes it and opens the database service dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.UserManage
{
    public partial class UserServiceMessageUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read from the singleton when the form is constructed, not when it is loaded.
        /// </summary>
        GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer curUser =
          UserDataConfig.Instance.UserInfo;
        int m_edition = UserDataConfig.Instance.ClientEdition;

        /// <summary>
        /// The 1024x768 defaults are replaced by the real screen size in Load.
        /// </summary>
        private int ScreenY = 768;
        private int ScrrenX = 1024;
        public UserServiceMessageUI()
        {
            InitializeComponent();
        }


        private void UserServiceMessageUI_Load(object sender, EventArgs e)
        {
            Screen sc = System.Windows.Forms.Screen.PrimaryScreen;
            this.ScrrenX = sc.Bounds.Width;
            this.ScreenY = sc.Bounds.Height;
            // Y equal to the screen height puts the top edge at the bottom of the screen, so the
            // form starts out of view.
            this.Location = new Point(this.ScrrenX - this.Size.Width, this.ScreenY);
            this.timer1.Enabled = true;
            this.timer1.Start();
            // Only this case shows the service end date, and it hides the link; in every other
            // case the database-expiry text is shown with the link visible.
            if (this.curUser.CTYPEID == 1 && this.m_edition == 2)
            {
                this.lblServiceMessage.Text = Resources.UserLogin_ServiceWillExpire + curUser.ENDSERVICE.ToShortDateString();
                labelControl1.Visible = false;
            }
            else
            {
                this.lblServiceMessage.Text = Resources.UserLogin_DatabaseExpire;
            }
            // Goes from 0.001 in steps of 0.02, so there are 50 passes of 50 ms each, about 2.5 s.
            // DoEvents keeps messages, including timer ticks, running during the loop.
            double d = 0.001;
            while (d < 1.0)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                this.Opacity = d;
                this.Refresh();
                d += 0.02;
            }
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A separate field from the local variable in Load: ticks set Opacity from this value,
        /// starting at 0.011, whatever opacity Load has reached.
        /// </summary>
        double d = 0.001;

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (d < 1.0)
            {
                d += 0.01;
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                this.Opacity = d;
                this.Refresh();
            }
            Point p = this.Location;
            // For a 768-pixel-high screen and a 100-pixel-high form, the form stops once Y is at
            // most 633, which takes 68 ticks from 768.
            if (p.Y > this.ScreenY - this.Size.Height - 35)
            {
                this.Location = new Point(this.Location.X, this.Location.Y - 2);
            }
            else
            {
                this.Opacity = 1.0;
                this.Refresh();
                this.timer1.Stop();
                this.timer1.Enabled = false;
                // Not a background thread, so it keeps the process alive until its 30 s wait ends.
                new System.Threading.Thread(new System.Threading.ThreadStart(this.FormClose))
                {
                    IsBackground = false,
                }.Start();
            }
        }

        private delegate void InitData();

        private void FormClose()
        {
            System.Threading.Thread.Sleep(30000);
            // BeginInvoke hands Close to the UI thread. If the form's handle is already gone,
            // InvokeRequired reports false and nothing happens.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new InitData(this.ThisClose));
            }
        }

        private void ThisClose()
        {
            this.Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.ThisClose();
        }

        private void labelControl1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The notice closes first; the service dialog is then shown modally.
            this.Close();
            UserDataBaseService ss = new UserDataBaseService();
            ss.ShowDialog();
        }
    }
}
