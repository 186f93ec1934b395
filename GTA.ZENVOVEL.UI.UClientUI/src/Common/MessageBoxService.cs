/*
 * Wraps MessageBox.Show so that every dialog shown through it carries the same caption, read from
 * the resources. The shorter overloads fill in defaults (no owner, an OK button, an information
 * icon) and forward to the owner, text, buttons and icon overload, which is the only one that
 * calls MessageBox.Show.
 */
using System;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
   /// <summary>
   /// 弹出框服务类
   /// DateTime:20130425
   /// Version:1.0 Desc:
   /// </summary>
    public class MessageBoxService
    {
        /// <summary>
        /// Static readonly, so the caption is read from the resources once, when the class is first
        /// used, and later resource changes in the same run do not alter it.
        /// </summary>
        private static readonly string CAPTION =
            Resources.MessageBoxServiceTitle;

        #region IMessageBoxService 成员

        public static DialogResult ShowMessageBox(string text)
        {

            // A null owner here and in the other ownerless overloads reaches MessageBox.Show
            // unchanged.
            return MessageBoxService.ShowMessageBox(null, text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageBox(IWin32Window owner, string text)
        {
            return MessageBoxService.ShowMessageBox(owner, text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageBox(string text, MessageBoxButtons buttons)
        {
            return MessageBoxService.ShowMessageBox(null, text, buttons, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBoxService.ShowMessageBox(null, text, buttons, icon);
        }

        public static DialogResult ShowMessageBox(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
                return MessageBox.Show(owner, text, CAPTION, buttons, icon);
     
        }

        #endregion
    }
}
