using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using System.Data;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 取得关键字信息的共用类，都有两种封装方法
    /// </summary>
    public class CCommonClassKeyWords
    {
        /// <summary>
        /// 取得关键字的行集
        /// </summary>
        private DataRow m_ItemViewRow;
        /// <summary>
        /// 取得关键字的行集
        /// </summary>
        public DataRow ItemViewRow
        {
            // Null until assigned.
            get { return m_ItemViewRow; }
            set { m_ItemViewRow = value; }
        }


        /// <summary>
        /// 取得关键字的页面元素键值
        /// </summary>
        private UCSetParameter m_KeyParameterControl = new UCSetParameter();
        /// <summary>
        /// 取得关键字的页面元素键值
        /// </summary>
        public UCSetParameter KeyParameterControl
        {
            // Each instance builds its own UCSetParameter control at construction, even when the
            // setter later replaces it.
            get { return m_KeyParameterControl; }
            set { m_KeyParameterControl = value; }
        }

        /// <summary>
        /// 取得关键字的数据类型键值
        /// </summary>
        private int m_KeyTypeID = int.MaxValue;
        /// <summary>
        /// 取得关键字的数据类型键值
        /// </summary>
        public int KeyTypeID
        {
            // Returns int.MaxValue until a key is assigned, so an unset key can be told apart from
            // 0.
            get { return m_KeyTypeID; }
            set { m_KeyTypeID = value; }
        }
	
	
    }


    #region 时间信息
    /// <summary>
    ///      年/月/日           时间信息
    ///      年/s/月/日         年-01
    ///      年/q/月/日         年-季度 (见一个季度)
    ///      年/m/月/日         年-中期 (见半个年)
    ///      年/e/月/日         年-三季度 (见三个季度)
    ///      年/y/月/日         年-年末 (见一个年)
    /// </summary>
    public static class DateTimeInformation
    {
        /// <summary>
        /// 定义年初显示文字,[年]
        /// </summary>
        public static string M_INITIALIZEYEAR = Properties.Resources.CCommonClassKeyWords_YearBegin;
        /// <summary>
        /// 定义一季度文字页面用,[月]
        /// </summary>
        public static string M_FIRSTQUARTER = Properties.Resources.CCommonClassKeyWords_OneQuarter;
        /// <summary>
        /// 定义中期显示文字
        /// </summary>
        public static string M_METAPHASE = Properties.Resources.CCommonClassKeyWords_Metaphase;
        /// <summary>
        /// 定义三季度显示文字
        /// </summary>
        public static string M_THIRDQUARTER = Properties.Resources.CCommonClassKeyWords_ThirdQuarter;
        /// <summary>
        /// 定义年末显示文字
        /// </summary>
        public static string M_ENDYEAR = Properties.Resources.CCommonClassKeyWords_YearEnd;

    }//DateTimeInformation

    /// <summary>
    /// 时间信息转化,归属时间统一表示:
    ///      年/s/月/日         年-01
    ///      年/q/月/日         年-03
    ///      年/m/月/日         年-06
    ///      年/e/月/日         年-09
    ///      年/y/月/日         年-12
    /// </summary>
    public static class PertainDateTimeInformation
    {
        /// <summary>
        /// Month codes for each period: year start 01, first quarter 03, interim 06, third quarter
        /// 09, year end 12. Interim for a year becomes 年-06. These are static fields, not
        /// constants, so any caller can change them for the whole process.
        /// </summary>
        public static string M_PERTAIN_INITIALIZEYEAR = "01";
        public static string M_PERTAIN_FIRSTQUARTER   = "03";
        public static string M_PERTAIN_METAPHASE      = "06";
        public static string M_PERTAIN_THIRDQUARTER   = "09";
        public static string M_PERTAIN_ENDYEAR        = "12";
    }//PertainDateTimeInformation

    #endregion

}
