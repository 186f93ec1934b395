/*
 * On Load, fills the base combo box with quarter-end dates from the current year back to 1990,
 * newest first, then shows either _strNewTile or today's date and writes it through the base
 * handler.
 */
using System;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中的截止日期关键词：列出各年的季末日期（yyyy-MM-dd），也可直接输入
    /// </summary>
    public class UCParaStateDataKeys : UCParaOtherKeys
    {
        public UCParaStateDataKeys()
        {
            this.Load += new EventHandler(this.UCParaStateDataKeys_Load);
        }

        private void UCParaStateDataKeys_Load(object sender, EventArgs e)
        {
            // This yields four entries per year, (current year − 1990 + 1) × 4 in all, ordered
            // December first within each year.
            for (int year = DateTime.Now.Year; year >= 1990; year--)
            {
                foreach (string monthDay in new string[] { "-12-31", "-09-30", "-06-30", "-03-31" })
                {
                    ItemsComBox.Properties.Items.Add(year + monthDay);
                }
            }
            // The default is today's date, which need not be one of the listed quarter ends.
            ProCombox = string.IsNullOrEmpty(_strNewTile) ? DateTime.Now.ToString("yyyy-MM-dd") : _strNewTile;
            comboBox_Para_SelectedValueChanged(null, null);
        }
    }
}
