/*
 * Small holder types for the filter controls. DateSevenComboBoxItem groups a year combo and a
 * month combo with the key field name they filter. ComBoBoxItem is one combo entry: its Title is
 * what the list shows. When it sits in a combo's Tag, GetItemIndex and SetItemIndex compare its
 * FieldName with m_DateSeven to tell the month combo from the others.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraEditors.Repository;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{
    #region 其他控件相关

    /// <summary>
    /// 月度和年度联合过滤条件
    /// </summary>
    public class DateSevenComboBoxItem
    {
        /// <summary>
        /// 年度
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_YearComboBox = new ComboBoxEdit();
        /// <summary>
        /// 年度
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit YearComboBox
        {
            // Each instance creates its own pair of ComboBoxEdit controls; the setters replace
            // them with the given controls.
            get { return m_YearComboBox; }
            set { m_YearComboBox = value; }
        }

        /// <summary>
        /// 月度
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_MonthComboBox = new ComboBoxEdit();
        /// <summary>
        /// 月度
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit MonthComboBox
        {
            get { return m_MonthComboBox; }
            set { m_MonthComboBox = value; }
        }

        /// <summary>
        /// 关键词字段名
        /// </summary>
        private string m_KeyFieldName = string.Empty;
        /// <summary>
        /// 关键词字段名
        /// </summary>
        public string KeyFieldName
        {
            get { return m_KeyFieldName; }
            set { m_KeyFieldName = value; }
        }
    }
    #endregion

    /// <summary>
    /// 下拉菜单
    /// </summary>
    public class ComBoBoxItem
    {
        #region 属性

        /// <summary>
        /// 下拉菜单数据项的显示值
        /// 下拉菜单数据
        /// </summary>
        private string m_Title = string.Empty;
        /// <summary>
        /// 下拉菜单数据项的显示值
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        private string m_FieldName = string.Empty;
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value; }
        }

        #region 数据Value

        /// <summary>
        /// 下拉菜单数据项的值
        /// </summary>
        private object m_ItemValue;
        /// <summary>
        /// 下拉菜单数据项的值
        /// </summary>
        public object ItemValue
        {
            get { return m_ItemValue; }
            set { m_ItemValue = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// 覆盖了ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Combos display an entry through ToString, so they show Title, which is an empty
            // string by default.
            return this.Title;
        }
    }
}
