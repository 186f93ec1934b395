using System;
using System.Data;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    /// <summary>
    /// 查询条件编辑控件：每行一个条件（字段标题、物理字段、条件符、条件值、与下一行是"并且"(IsNeed=true)还是"或者"）。
    /// 条件符取自资源中的条件名称（CCommonMethod.GetSqlCode按此翻译）
    /// </summary>
    public class UConditionSelect : System.Windows.Forms.UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private DataTable m_Condition = null;     //条件表
        private DataView m_FieldList = null;      //可选字段（TITLE, FLDNAME）
        private string m_TableName = string.Empty;

        public UConditionSelect()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = true;
            grid.EditMode = DataGridViewEditMode.EditOnEnter;
            grid.Columns.Add(new DataGridViewComboBoxColumn { Name = "FieldName", DataPropertyName = "FieldName", HeaderText = Resources.FieldTitle, Width = 160 });
            DataGridViewComboBoxColumn conditionColumn = new DataGridViewComboBoxColumn { Name = "Condition", DataPropertyName = "Condition", HeaderText = "条件", Width = 120 };
            conditionColumn.Items.AddRange(Resources.Equal, Resources.UnEqualTo, Resources.Larger, Resources.LargerAndEqual, Resources.LessThan,
                Resources.LessAndEqual, Resources.ContainsCharacterString, Resources.NoCharacterString, Resources.DateSelect,
                CDataQueryCommon.M_EQUALNULL, CDataQueryCommon.M_EQUALNOTNULL);
            grid.Columns.Add(conditionColumn);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ConditionValue", DataPropertyName = "ConditionValue", HeaderText = "条件值", Width = 160 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "IsNeed", DataPropertyName = "IsNeed", HeaderText = "and", Width = 50 });
            grid.CellValueChanged += grid_CellValueChanged;
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            this.Controls.Add(grid);
        }

        /// <summary>
        /// 条件表（列FieldName, Fields, Condition, ConditionValue, IsNeed）；设为null时清空
        /// </summary>
        public DataTable Condition
        {
            get
            {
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
                DataGridViewComboBoxColumn fieldColumn = (DataGridViewComboBoxColumn)grid.Columns["FieldName"];
                fieldColumn.Items.Clear();
                if (m_FieldList != null)
                {
                    foreach (DataRowView row in m_FieldList)
                    {
                        fieldColumn.Items.Add(row["TITLE"].ToString());
                    }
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
            if (m_Condition == null)
            {
                m_Condition = new DataTable();
            }
            m_Condition.Columns.Add("FieldName", typeof(string));
            m_Condition.Columns.Add("Fields", typeof(string));
            m_Condition.Columns.Add("Condition", typeof(string));
            m_Condition.Columns.Add("ConditionValue", typeof(string));
            m_Condition.Columns.Add("IsNeed", typeof(bool)).DefaultValue = true;
            grid.DataSource = m_Condition;
        }

        /// <summary>
        /// 选了字段标题后填上其物理字段名
        /// </summary>
        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || m_FieldList == null || grid.Columns[e.ColumnIndex].Name != "FieldName")
            {
                return;
            }
            DataRowView rowView = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (rowView == null)
            {
                return;
            }
            foreach (DataRowView field in m_FieldList)
            {
                if (field["TITLE"].ToString() == rowView["FieldName"].ToString())
                {
                    rowView["Fields"] = field["FLDNAME"].ToString();
                    break;
                }
            }
        }
    }
}
