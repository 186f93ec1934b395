/*
 * Shows the options of one keyword in a combo box and, on Load, on every selection change and on
 * leaving the box, writes the chosen title and its mapped value through CParaSelectDate.Write. The
 * value comes from dtOtherValue, matched on the gc_ParamKid of the first show order's key row and
 * on the title. Subclasses fill the list in their own Load handlers. The base handler is attached
 * first and so runs first, writing whatever text is shown before the subclass fills the list and
 * writes again.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomParamterSet
{
    /// <summary>
    /// 参数设置中的其它关键词：从 dtOtherValue（kid, title, value）列出该关键词的选项，选定后写入 title 对应的 value
    /// </summary>
    public class UCParaOtherKeys : XtraUserControl
    {
        /// <summary>
        /// Written as gc_flag on every row this control produces.
        /// </summary>
        public int _Flag = 1;

        /// <summary>
        /// Initial title that subclasses show on Load when it is not empty.
        /// </summary>
        public string _strNewTile = string.Empty;

        /// <summary>
        /// Row indexes into UCConditionList._dtKeysType, parsed with int.Parse; the first one also
        /// picks the keyword for the value lookup.
        /// </summary>
        public ArrayList arrShoworder = new ArrayList();

        /// <summary>
        /// 其它关键词的选项（kid, title, value）
        /// </summary>
        public DataTable dtOtherValue;

        private LabelControl label_Para;
        private ComboBoxEdit comboBox_Para;

        public UCParaOtherKeys()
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
            // Leave reuses the same handler, so text typed but never selected from the list is
            // still written when focus moves away.
            this.comboBox_Para.Leave += new EventHandler(this.comboBox_Para_SelectedValueChanged);
            this.Controls.Add(this.comboBox_Para);
            this.Controls.Add(this.label_Para);
            this.Size = new Size(280, 58);
            this.Load += new EventHandler(this.UCParaOtherKeys_Load);
        }

        public string ProLabel
        {
            set { label_Para.Text = value; }
            get { return label_Para.Text; }
        }

        /// <summary>
        /// 选中的选项标题
        /// </summary>
        public string ProCombox
        {
            set { comboBox_Para.Text = value; }
            get { return comboBox_Para.Text; }
        }

        /// <summary>
        /// 选项列表
        /// </summary>
        public ComboBoxEdit ItemsComBox
        {
            get { return comboBox_Para; }
        }

        private void UCParaOtherKeys_Load(object sender, EventArgs e)
        {
            // Writes the initial text at once, so the table holds a row even if the user never
            // touches the box.
            comboBox_Para_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// 选项标题对应的值；找不到时用标题本身
        /// </summary>
        private string GetOtherValue(string title)
        {
            // Falls back to the title when there is no option table or no show order.
            if (dtOtherValue != null && arrShoworder.Count > 0)
            {
                DataRow keyRow = CustomIndicatorsSelect.UCConditionList._dtKeysType.Rows[int.Parse(arrShoworder[0].ToString())];
                // Single quotes in the title are doubled for the DataTable filter syntax: O'Neil
                // becomes title='O''Neil'.
                DataRow[] rows = dtOtherValue.Select("kid='" + keyRow["gc_ParamKid"] + "' and title='" + title.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    return rows[0]["value"].ToString();
                }
            }
            return title;
        }

        protected void comboBox_Para_SelectedValueChanged(object sender, EventArgs e)
        {
            // The text is trimmed, and the trimmed text is used both as the lookup title and as
            // gc_ParamTile.
            string title = comboBox_Para.Text.Trim();
            CParaSelectDate.Write(arrShoworder, _Flag, GetOtherValue(title), title);
        }
    }
}
