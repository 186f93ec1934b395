using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中的截止日期关键词：列出各年的季末日期（yyyy-MM-dd），也可直接输入
    /// </summary>
    public class UCParaStateDataKeys : XtraUserControl
    {
        public int _Flag = 1;

        public string _strNewTile = string.Empty;

        public ArrayList arrShoworder = new ArrayList();

        private LabelControl label_Para;
        private ComboBoxEdit comboBox_Para;

        public UCParaStateDataKeys()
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
            this.Load += new EventHandler(this.UCParaStateDataKeys_Load);
        }

        public string ProLabel
        {
            set { label_Para.Text = value; }
            get { return label_Para.Text; }
        }

        private void UCParaStateDataKeys_Load(object sender, EventArgs e)
        {
            for (int year = DateTime.Now.Year; year >= 1990; year--)
            {
                foreach (string monthDay in new string[] { "-12-31", "-09-30", "-06-30", "-03-31" })
                {
                    comboBox_Para.Properties.Items.Add(year + monthDay);
                }
            }
            comboBox_Para.Text = string.IsNullOrEmpty(_strNewTile) ? DateTime.Now.ToString("yyyy-MM-dd") : _strNewTile;
            comboBox_Para_SelectedValueChanged(null, null);
        }

        private void comboBox_Para_SelectedValueChanged(object sender, EventArgs e)
        {
            string title = comboBox_Para.Text.Trim();
            CParaSelectDate.Write(arrShoworder, _Flag, title, title);
        }
    }
}
