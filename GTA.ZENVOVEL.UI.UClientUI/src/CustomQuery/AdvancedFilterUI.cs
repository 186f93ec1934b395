/*
 * Dialog for editing filter conditions in a grid bound to a private DataTable. On load it builds
 * that table, copies in any conditions from CCommonMethod.FILTERFIELDTABLE and binds four columns
 * to it. On OK it keeps only rows with both a field and an operator, maps displayed titles back to
 * field names, puts the result in Tag and closes with DialogResult.OK. Cancel closes without
 * touching Tag, so the caller reads Tag only after an OK result. FieldList must be set before the
 * form loads, because both the field drop-down and the OK handler read it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 高级筛选：每行一个条件（字段、运算符、值、"且"/"或"），确定后 Tag 为条件表
    /// DataTable(Fields, Condition, ConditionValue, IsNeed)；打开时列出 CCommonMethod.FILTERFIELDTABLE 中已有的条件
    /// </summary>
    public class AdvancedFilterUI : XtraForm
    {
        private DataGridView dgv_Condition;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;
        private DataTable m_Conditions;

        public AdvancedFilterUI()
        {
            this.dgv_Condition = new DataGridView();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.dgv_Condition.Location = new Point(8, 8);
            this.dgv_Condition.Size = new Size(560, 260);
            this.dgv_Condition.AutoGenerateColumns = false;
            this.dgv_Condition.Name = "dgv_Condition";
            this.btn_OK.Location = new Point(412, 278);
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new Point(493, 278);
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.dgv_Condition);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(576, 310);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "AdvancedFilterUI";
            this.Text = "高级筛选";
            this.Load += new EventHandler(this.AdvancedFilterUI_Load);
        }

        /// <summary>
        /// 可筛选的字段（FLDNAME, TITLE …）
        /// </summary>
        public DataTable FieldList { get; set; }

        private void AdvancedFilterUI_Load(object sender, EventArgs e)
        {
            m_Conditions = new DataTable();
            m_Conditions.Columns.Add("Fields");
            m_Conditions.Columns.Add("Condition");
            m_Conditions.Columns.Add("ConditionValue");
            // New rows start with this box checked.
            m_Conditions.Columns.Add("IsNeed", typeof(bool)).DefaultValue = true;
            DataTable old = CCommonMethod.FILTERFIELDTABLE;
            // The copy also needs Condition, ConditionValue and IsNeed columns in the source
            // table, but only Fields is checked. Rows are copied, so edits here never change the
            // source table.
            if (old != null && old.Columns.Contains("Fields"))
            {
                foreach (DataRow row in old.Rows)
                {
                    m_Conditions.Rows.Add(row["Fields"], row["Condition"], row["ConditionValue"], row["IsNeed"]);
                }
            }

            DataGridViewComboBoxColumn fields = new DataGridViewComboBoxColumn();
            fields.HeaderText = "字段";
            fields.DataPropertyName = "Fields";
            // Each row stores the FLDNAME value, while the drop-down shows the TITLE.
            fields.DataSource = this.FieldList;
            fields.DisplayMember = "TITLE";
            fields.ValueMember = "FLDNAME";
            fields.Width = 160;
            DataGridViewComboBoxColumn condition = new DataGridViewComboBoxColumn();
            condition.HeaderText = "条件";
            condition.DataPropertyName = "Condition";
            // The operator column stores the chosen text itself. Whoever reads the result must
            // compare against these same resource strings and the two CDataQueryCommon constants.
            condition.Items.AddRange(Resources.Equal, Resources.UnEqualTo, Resources.Larger, Resources.LargerAndEqual,
                Resources.LessThan, Resources.LessAndEqual, Resources.ContainsCharacterString, Resources.NoCharacterString,
                Resources.DateSelect, CDataQueryCommon.M_EQUALNULL, CDataQueryCommon.M_EQUALNOTNULL);
            condition.Width = 110;
            DataGridViewTextBoxColumn value = new DataGridViewTextBoxColumn();
            value.HeaderText = "值";
            value.DataPropertyName = "ConditionValue";
            value.Width = 170;
            DataGridViewCheckBoxColumn isNeed = new DataGridViewCheckBoxColumn();
            isNeed.HeaderText = "且";
            isNeed.DataPropertyName = "IsNeed";
            isNeed.Width = 50;
            // AutoGenerateColumns is false, so the grid shows only these four columns, each tied
            // to a table column by DataPropertyName.
            this.dgv_Condition.Columns.AddRange(fields, condition, value, isNeed);
            this.dgv_Condition.DataSource = m_Conditions;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so a value typed just before clicking OK
            // reaches the table.
            this.dgv_Condition.EndEdit();
            // Clone copies only the columns; ImportRow then adds copies of the rows that are kept.
            DataTable result = m_Conditions.Clone();
            foreach (DataRow row in m_Conditions.Rows)
            {
                // 只取字段和运算符都已选的行
                if (row.RowState != DataRowState.Deleted && row["Fields"].ToString() != string.Empty && row["Condition"].ToString() != string.Empty)
                {
                    result.ImportRow(row);
                }
            }
            // Mono 的下拉单元格可能存入显示的标题而非字段名：按 FieldList 换回字段名
            foreach (DataRow row in result.Rows)
            {
                foreach (DataRow field in this.FieldList.Rows)
                {
                    if (row["Fields"].ToString() == field["TITLE"].ToString())
                    {
                        row["Fields"] = field["FLDNAME"];
                    }
                }
            }
            // Tag is set before DialogResult, which closes the modal form, so it is ready when
            // ShowDialog returns.
            this.Tag = result;
            this.DialogResult = DialogResult.OK;
        }
    }
}
