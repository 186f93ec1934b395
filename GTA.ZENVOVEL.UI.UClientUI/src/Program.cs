/*
 * Starts the WinForms client by showing the login dialog modally, and runs the main window only if
 * that dialog returns OK; otherwise the program exits.
 */
using System;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    static class Program
    {
        /// <summary>
        /// 客户端入口：先登录，登录成功后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before FrmLogin is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            if (new FrmLogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FrmMain());
            }
        }
    }
}
