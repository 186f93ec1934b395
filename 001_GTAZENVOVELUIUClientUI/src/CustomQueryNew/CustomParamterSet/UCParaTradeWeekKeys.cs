using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中的交易周关键词：列出本年各周（yyyy-WW），也可直接输入
    /// </summary>
    public class UCParaTradeWeekKeys : XtraUserControl
    {
        public int _Flag = 1;

        public string _strNewTile = string.Empty;

        public ArrayList arrShoworder = new ArrayList();

        private LabelControl label_Para;
        private ComboBoxEdit comboBox_Para;

        public UCParaTradeWeekKeys()
        {
            this.label_Para = new LabelControl();
            this.comboBox_Para = new ComboBoxEdit();
            this.label_Para.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Para.Location = new Point(2, 2);
            this.label_Para.Size = new Size(111, 54);
            this.label_Para.Name = "label_Para";
            this.comboBox_Para.Location = new Point(119, 18);
            this.comboBox_Para.Size = new Size(150, 21);
            this.comboBox_Para.Name = "comboBox_Para";
            this.comboBox_Para.SelectedValueChanged += new EventHandler(this.comboBox_Para_SelectedValueChanged);
            this.comboBox_Para.Leave += new EventHandler(this.comboBox_Para_SelectedValueChanged);
            this.Controls.Add(this.comboBox_Para);
            this.Controls.Add(this.label_Para);
            this.Size = new Size(280, 58);
            this.Load += new EventHandler(this.UCParaTradeWeekKeys_Load);
        }

        public string ProLabel
        {
            set { label_Para.Text = value; }
            get { return label_Para.Text; }
        }

        private void UCParaTradeWeekKeys_Load(object sender, EventArgs e)
        {
            int year = DateTime.Now.Year;
            for (int week = 1; week <= 53; week++)
            {
                comboBox_Para.Properties.Items.Add(year + "-" + week.ToString("00"));
            }
            comboBox_Para.Text = string.IsNullOrEmpty(_strNewTile) ? year + "-" + (DateTime.Now.DayOfYear / 7 + 1).ToString("00") : _strNewTile;
            comboBox_Para_SelectedValueChanged(null, null);
        }

        private void comboBox_Para_SelectedValueChanged(object sender, EventArgs e)
        {
            string title = comboBox_Para.Text.Trim();
            CParaSelectDate.Write(arrShoworder, _Flag, title, title);
        }
    }
}
