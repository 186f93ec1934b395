/*
 * On Load, fills the base combo box with week labels 01 to 53 of the current year, shows either
 * _strNewTile or the current week, and writes it through the base handler.
 */
using System;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中的交易周关键词：列出本年各周（yyyy-WW），也可直接输入
    /// </summary>
    public class UCParaTradeWeekKeys : UCParaOtherKeys
    {
        public UCParaTradeWeekKeys()
        {
            this.Load += new EventHandler(this.UCParaTradeWeekKeys_Load);
        }

        private void UCParaTradeWeekKeys_Load(object sender, EventArgs e)
        {
            int year = DateTime.Now.Year;
            for (int week = 1; week <= 53; week++)
            {
                ItemsComBox.Properties.Items.Add(year + "-" + week.ToString("00"));
            }
            // The week is DayOfYear / 7 + 1 in integer division: days 1–6 give 01, day 7 gives 02,
            // and day 10 gives 10/7+1 = 02.
            ProCombox = string.IsNullOrEmpty(_strNewTile) ? year + "-" + (DateTime.Now.DayOfYear / 7 + 1).ToString("00") : _strNewTile;
            comboBox_Para_SelectedValueChanged(null, null);
        }
    }
}
