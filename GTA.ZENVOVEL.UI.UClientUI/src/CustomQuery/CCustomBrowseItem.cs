/*
 * Holds one browse item of the custom query: its data row, a list of keyword conditions, two
 * parameter-matching controls (single- and multi-subject), a target column name and a show flag.
 * Every property only reads or writes its backing field, so the class keeps no rules of its own
 * and callers decide when each value is set.
 */
using System;
using System.Collections;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public class CCustomBrowseItem
    {

        /// <summary>
        /// Stays null until a caller assigns it, unlike the other reference fields, which start
        /// initialized.
        /// </summary>
        private DataRow m_ItemViewRow;
        /// <summary>
        /// Entries are untyped, so readers must cast each one.
        /// </summary>
        private ArrayList m_KeyWordsList = new ArrayList();
        /// <summary>
        /// Each item builds its own two UCSetParameter instances when it is constructed, and the
        /// setters can replace them.
        /// </summary>
        private UCSetParameter m_KeyParameterControl = new UCSetParameter();
        private UCSetParameter m_UnitParameterControl = new UCSetParameter();

        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        private string m_ColumnFieldName = String.Empty;

        /// <summary>
        /// Defaults to true, so an item is shown unless a caller clears the flag.
        /// </summary>
        private bool m_IsShow = true;

        /// <summary>
        /// 传入的关键字的列表，每一项是列名（Field）：条件值（Value）
        /// </summary>
        public ArrayList KeyWordsList
        {
            get
            {
                return this.m_KeyWordsList;
            }
            set
            {
                this.m_KeyWordsList = value;
            }
        }

        /// <summary>
        /// 项目相关信息
        /// </summary>
        public DataRow ItemViewRow
        {
            get
            {
                return this.m_ItemViewRow;
            }
            set
            {
                this.m_ItemViewRow = value;
            }
        }

         /// <summary>
        /// 单主体属性匹配控件
        /// </summary>
        public UCSetParameter KeyParameterControl
        {
            get
            {
                return this.m_KeyParameterControl;
            }
            set
            {
                this.m_KeyParameterControl = value;
            }
        }

        /// <summary>
        /// 多主体属性匹配控件
        /// </summary>
        public UCSetParameter UnitParameterControl
        {
            get
            {
                return this.m_UnitParameterControl;
            }
            set
            {
                this.m_UnitParameterControl = value;
            }
        }

        /// <summary>
        /// 对应选取字段列名，此处应该是对应的字段选擇列表TreeListMember列中的FieldName值
        /// </summary>
        public string ColumnFieldName
        {
            get
            {
                return this.m_ColumnFieldName;
            }
            set
            {
                this.m_ColumnFieldName = value;
            }
        }
        /// <summary>
        /// 是否允许展示
        /// 原因：涉及到自定义查询的一个更新功能，更新要求，在更新前的高级属性数据中有哪些字段则将自定义查询中的列表设置为展示；
        /// 更新前的高级属性数据中不存在的字段，则不展示，默认为展示
        /// </summary>
        public bool IsShow
        {
            get
            {
                return this.m_IsShow;
            }
            set
            {
                this.m_IsShow = value;
            }
        }
    }
}
