/*
 * Keeps the main window's status-bar progress item and status-text item in two static slots, so
 * other forms can reach them without a reference to the main window. Both are null until assigned,
 * so readers must allow for null.
 */
using DevExpress.XtraBars;

namespace GTA.ZENVOVEL.UI.UClientUI.ProcessBar
{
    /// <summary>
    /// 主窗体状态栏：进度条与状态文字的两个栏目，由主窗体（或插件入口）设置，查询窗体读取
    /// </summary>
    public static class CMainProcessBar
    {
        private static BarEditItem m_ProcessBarItem = null;
        private static BarStaticItem m_StatusStateBar = null;

        /// <summary>
        /// 状态栏中的进度条
        /// </summary>
        public static BarEditItem ProcessBarItem
        {
            get { return m_ProcessBarItem; }
            set { m_ProcessBarItem = value; }
        }
        /// <summary>
        /// 状态栏中的状态文字
        /// </summary>
        public static BarStaticItem StatusStateBar
        {
            get { return m_StatusStateBar; }
            set { m_StatusStateBar = value; }
        }
    }
}
