/*
 * A WinForms control that builds a table of query conditions. A top strip picks a field and an
 * operator and takes a value, and each Add click appends a row to a DataTable bound to the grid.
 * Setting FieldList fills the field combo and, if no condition table exists yet, creates one
 * through AddNewClumn. The combo's items follow FieldList's order, so a selected index is read
 * straight back from the DataView to get TITLE and FLDNAME. Reading Condition commits any pending
 * grid edit first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    /// <summary>
    /// 查询条件编辑控件：每行一个条件（字段标题、物理字段、条件符、条件值、与下一行是"并且"(IsNeed=true)还是"或者"）。
    /// 条件符取自资源中的条件名称（CCommonMethod.GetSqlCode按此翻译）。上方选字段、条件符，填条件值后"添加"一行；
    /// 表格中可改条件值与and，Delete键删行
    /// </summary>
    public class UConditionSelect : System.Windows.Forms.UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly ComboBox cmb_Field = new ComboBox();
        private readonly ComboBox cmb_Condition = new ComboBox();
        private readonly TextBox txt_Value = new TextBox();
        private readonly CheckBox chk_IsNeed = new CheckBox();
        private readonly Button btn_Add = new Button();
        private DataTable m_Condition = null;     //条件表
        private DataView m_FieldList = null;      //可选字段（TITLE, FLDNAME）
        private string m_TableName = string.Empty;

        public UConditionSelect()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            // Columns bind by DataPropertyName. Fields has no grid column, so the physical name
            // stays in the table unseen. Only ConditionValue and IsNeed are editable.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "FieldName", DataPropertyName = "FieldName", HeaderText = Resources.FieldTitle, Width = 160, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Condition", DataPropertyName = "Condition", HeaderText = "条件", Width = 120, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ConditionValue", DataPropertyName = "ConditionValue", HeaderText = "条件值", Width = 160 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "IsNeed", DataPropertyName = "IsNeed", HeaderText = "and", Width = 50 });
            // Swallowing data errors keeps a bad cell value from raising the grid's default error
            // dialog.
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            cmb_Field.DropDownStyle = cmb_Condition.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_Field.Name = "cmb_Field";
            cmb_Condition.Name = "cmb_Condition";
            txt_Value.Name = "txt_Value";
            btn_Add.Name = "btn_Add";
            // The selected item text itself is stored in the Condition column. btn_Add_Click
            // compares it against the last two entries to force the value to NULL.
            cmb_Condition.Items.AddRange(new object[] { Resources.Equal, Resources.UnEqualTo, Resources.Larger, Resources.LargerAndEqual, Resources.LessThan,
                Resources.LessAndEqual, Resources.ContainsCharacterString, Resources.NoCharacterString, Resources.DateSelect,
                CDataQueryCommon.M_EQUALNULL, CDataQueryCommon.M_EQUALNOTNULL });
            chk_IsNeed.Text = "and";
            chk_IsNeed.Checked = true;
            btn_Add.Text = "添加";
            btn_Add.Click += btn_Add_Click;
            Panel editor = new Panel { Dock = DockStyle.Top, Height = 28 };
            int x = 2;
            foreach (Control c in new Control[] { cmb_Field, cmb_Condition, txt_Value, chk_IsNeed, btn_Add })
            {
                // The checkbox is 50 wide, the button 60 and the rest 150, each followed by a
                // 4-pixel gap. So x runs 2, 156, 310, 464, 518.
                c.SetBounds(x, 3, c == chk_IsNeed ? 50 : c == btn_Add ? 60 : 150, 22);
                x += c.Width + 4;
                editor.Controls.Add(c);
            }
            // Adding the grid before the editor makes the Top panel dock first, so the Fill grid
            // takes only the remaining space.
            this.Controls.Add(grid);
            this.Controls.Add(editor);
        }

        /// <summary>
        /// 把上方所选字段、条件符与条件值加为条件表的一行（IS/IS NOT的值为NULL）
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The m_FieldList check also guards the indexer used further down.
            if (m_FieldList == null || cmb_Field.SelectedIndex < 0 || cmb_Condition.SelectedIndex < 0)
            {
                MessageBoxService.ShowMessageBox(Resources.PleaseSelectField);
                return;
            }
            string condition = cmb_Condition.SelectedItem.ToString();
            string value = txt_Value.Text.Trim();
            if (condition == CDataQueryCommon.M_EQUALNULL || condition == CDataQueryCommon.M_EQUALNOTNULL)
            {
                value = "NULL";
            }
            // A table without a Fields column, such as one assigned through Condition, is dropped
            // along with its rows. Nulling it first makes AddNewClumn build a fresh table instead
            // of adding columns that may clash.
            if (m_Condition == null || !m_Condition.Columns.Contains("Fields"))
            {
                m_Condition = null;
                AddNewClumn();
            }
            DataRowView field = m_FieldList[cmb_Field.SelectedIndex];
            // Values go in column order: FieldName (title), Fields (physical name), Condition,
            // ConditionValue, IsNeed.
            m_Condition.Rows.Add(field["TITLE"].ToString(), field["FLDNAME"].ToString(), condition, value, chk_IsNeed.Checked);
            grid.DataSource = m_Condition;
            txt_Value.Text = string.Empty;
        }

        /// <summary>
        /// 条件表（列FieldName, Fields, Condition, ConditionValue, IsNeed）；设为null时清空
        /// </summary>
        public DataTable Condition
        {
            get
            {
                // Commits a cell still being edited, so a typed value is in the returned table.
                grid.EndEdit();
                return m_Condition;
            }
            set
            {
                m_Condition = value;
                grid.DataSource = m_Condition;
            }
        }

        /// <summary>
        /// 表格的数据源
        /// </summary>
        public object DataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>
        /// 可作条件的字段（当前表中已选的字段）；换字段表时清空条件
        /// </summary>
        public DataView FieldList
        {
            get { return m_FieldList; }
            set
            {
                m_FieldList = value;
                cmb_Field.Items.Clear();
                if (m_FieldList != null)
                {
                    foreach (DataRowView row in m_FieldList)
                    {
                        cmb_Field.Items.Add(row["TITLE"].ToString());
                    }
                    // An existing table is kept, so its rows survive a change of field list.
                    if (m_Condition == null)
                    {
                        m_Condition = new DataTable();
                        AddNewClumn();
                    }
                    grid.DataSource = m_Condition;
                }
            }
        }

        /// <summary>
        /// 当前表名
        /// </summary>
        public string TableName
        {
            get { return m_TableName; }
            set { m_TableName = value; }
        }

        /// <summary>
        /// 给条件表加上条件的各列
        /// </summary>
        public void AddNewClumn()
        {
            // Columns are added without a check, so calling this twice on the same table throws on
            // the duplicate names. Both callers hand it a null or fresh table.
            if (m_Condition == null)
            {
                m_Condition = new DataTable();
            }
            m_Condition.Columns.Add("FieldName", typeof(string));
            m_Condition.Columns.Add("Fields", typeof(string));
            m_Condition.Columns.Add("Condition", typeof(string));
            m_Condition.Columns.Add("ConditionValue", typeof(string));
            // A row added without an IsNeed value therefore counts as "and".
            m_Condition.Columns.Add("IsNeed", typeof(bool)).DefaultValue = true;
            // Resetting to null before rebinding makes an already bound grid pick up the new
            // columns.
            grid.DataSource = null;     //表已绑定时重新绑定，才显示新加的列
            grid.DataSource = m_Condition;
        }
    }
}
