using System;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    /// <summary>
    /// 全局类
    /// </summary>
    public partial class DataMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 描述：记录全局静态锁
        /// </summary>
        private static object m_ObjectLock = new object();
        
        /// <summary>
        /// 初始化锁
        /// </summary>
        private static object lockObject = new Object();

        /// <summary>
        /// 产生随机种子
        /// </summary>
        private static Random Rnd = new Random();
		
    }
}
