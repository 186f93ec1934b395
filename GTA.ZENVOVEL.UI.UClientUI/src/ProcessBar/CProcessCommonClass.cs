/*
 * Drives one shared DevExpress bar edit item as a percentage progress indicator. A caller assigns
 * ProgressBar and calls IniProgress to show it at zero. It then updates CellTotol and CellOver and
 * calls SetProgress after each step. SetProgress hides the bar when the total is not positive or
 * the percentage reaches 100. All state is static, so overlapping operations overwrite each
 * other's counts and share the same bar.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;


namespace GTA.ZENVOVEL.UI.UClientUI.ProcessBar
{
    public static class CProcessCommonClass
    {
        //Import BarItem For Processing
        private static DevExpress.XtraBars.BarEditItem m_ProgressBar = null;
        //Total Cell's Count
        private static int m_CellTotol = -100;
        //The Count Of Cell That Already Processed
        private static int m_CellOver = -100;

        #region Public Field & Property
        /// <summary>
        /// 传入Bar对象
        /// </summary>
        public static DevExpress.XtraBars.BarEditItem ProgressBar
        {
            get { return m_ProgressBar; }
            set { m_ProgressBar = value; }
        }
        /// <summary>
        /// 总进度值
        /// </summary>
        public static int CellTotol
        {
            get { return m_CellTotol; }
            set { m_CellTotol = value; }
        }
        /// <summary>
        /// 已经处理的进度
        /// </summary>
        public static int CellOver
        {
            get { return m_CellOver; }
            set { m_CellOver = value; }
        }

        #endregion

        #region Method 

        /// <summary>
        /// 初始化显示并定义该进度条
        /// </summary>
        public static void IniProgress()
        {
            // Requires ProgressBar to be assigned first; with a null item this throws
            // NullReferenceException.
            m_ProgressBar.Visibility = BarItemVisibility.Always;
            m_ProgressBar.EditValue   = 0;
        }
        /// <summary>
        /// 强制该进度条隐藏
        /// </summary>
        public static void NoShowing()
        {
            m_ProgressBar.Visibility = BarItemVisibility.Never;
        }
        /// <summary>
        /// 判断当前处理进度状态
        /// </summary>
        public static void SetProgress()
        {
            //若总进度为0隐藏进度条
            if (m_CellTotol <= 0)
            {
                // Also catches the -100 starting value, so calling before CellTotol is set hides
                // the bar. Returning here keeps the division below from ever seeing a zero total.
                m_ProgressBar.Visibility = BarItemVisibility.Never;
                return;
            }
            else if (m_CellOver <= 0)
            {
                //若处理值为0重置EditValue
                m_ProgressBar.EditValue = 0;
            }
            // Integer arithmetic truncates, for example 37 * 100 / 150 = 3700 / 150 = 24. A
            // negative CellOver gives a negative value, which overwrites the zero set above.
            int value = m_CellOver * 100 / m_CellTotol;
           
            m_ProgressBar.EditValue = value;
            // Pumps pending window messages so the bar repaints while the caller's loop keeps the
            // UI thread busy.
            Application.DoEvents();
            if(value >= 100)
            {
                // Once hidden here, the bar stays hidden until IniProgress is called again.
                m_ProgressBar.Visibility = BarItemVisibility.Never;
            }
        }
       
        #endregion
    }
}
