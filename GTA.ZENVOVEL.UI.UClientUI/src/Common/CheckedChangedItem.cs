/*
 * Records whether a CheckedChanged occurred, together with an integer tag index, as two plain
 * fields behind properties.
 */
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.Common 
{
    /// <summary>
    /// 记录CheckedChanged事件
    /// </summary>
    public class CheckedChangedItem 
    {
        public CheckedChangedItem()
        {
        }

        /// <summary>
        /// Starts false, the default for bool, until a caller records a change.
        /// </summary>
        private bool m_CheckedChanged;
        /// <summary>
        /// CheckedChanged事件的记录状态
        /// </summary>
        public bool CheckedChanged
        {
            get { return m_CheckedChanged; }
            set { m_CheckedChanged = value; }
        }

        /// <summary>
        /// Starts at -1, which no zero-based index can equal, so an unset index can be told apart
        /// from index 0.
        /// </summary>
        private int m_ItemTagIndex = -1;
        /// <summary>
        /// 内容转换类的Tag,主要使用标示treetop类型
        /// </summary> 
        public int ItemTagIndex
        {
            get { return m_ItemTagIndex; }
            set { m_ItemTagIndex = value; }
        }
    }
}
