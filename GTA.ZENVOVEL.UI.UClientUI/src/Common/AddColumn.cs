/*
 * Holds the settings for one extra column as plain properties over private fields, with no checks
 * or side effects in any accessor. A key and an untyped value name the column's content; one flag
 * controls visibility and defaults to true, and two more flags default to false. A data-type
 * string and a tag object carry extra data for whoever builds the column.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    public class AddColumn
    {
        public AddColumn()
        {  }

        /// <summary>
        /// Starts as an empty string rather than null, so reading Key before it is set gives "".
        /// </summary>
        private string key = string.Empty;
        public string Key 
        { get { return key;} 
          set { key = value; }   }
        
        /// <summary>
        /// Starts as null; any object can be stored, and callers must cast it back themselves.
        /// </summary>
        private object m_value;
        public object Value 
        { get { return m_value;} 
          set { m_value = value; }   }

        private bool m_IsVisible = true;
        /// <summary>
        /// 默认值为true
        /// 附加列支持用户隐藏
        /// </summary>
        public bool IsVisible
        {
            get { return m_IsVisible; }
            set { m_IsVisible = value; }
        }


        private bool m_ColumnIsBool = false;
        /// <summary>
        /// 默认值为false
        /// 表示附加列是否为用户选择列并且每一项均有选中标记（“1”），如此标记需要加粗显示字体
        /// 主要用于财务指标公式使用时添加的附加列的使用
        /// </summary>
        public bool ColumnIsBool
        {
            get { return m_ColumnIsBool; }
            set { m_ColumnIsBool = value; }
        }

        private bool m_IsSetFocusedColumn = false;
        /// <summary>
        /// 默认值为false
        /// 表示焦点控制设置附加列默认为最长列添加内容
        /// </summary>
        public bool IsSetFocusedColumn
        {
            get { return m_IsSetFocusedColumn; }
            set { m_IsSetFocusedColumn = value; }
        }

        /// <summary>
        /// Empty until a caller sets it; nothing in this class checks the text or ties it to Value.
        /// </summary>
        private string m_COLUMNDATATYPE = string.Empty;
        /// <summary>
        /// 字段类型，这个的使用主要与ColumnType配合使用：
        /// 与ColumnType配合使用,ColumnType为所需要设定的值的类型
        /// </summary>
        public string COLUMNDATATYPE
        {
            get { return m_COLUMNDATATYPE; }
            set { m_COLUMNDATATYPE = value; }
        }

      
        /// <summary>
        /// Null until set; kept as object, so this class attaches no meaning to it.
        /// </summary>
        private object m_ColumnTagValue;
        /// <summary>
        /// 保存添加新列的原始数据，比如要设置不显示左列的值，就可以利用这个参数
        /// </summary>
        public object ColumnTagValue
        {
            get { return m_ColumnTagValue; }
            set { m_ColumnTagValue = value; }
        }
    }
}
