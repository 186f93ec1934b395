/*
 * Holds the parameters and working data for drawing one statistics chart. These include index
 * selections for the x axis, y axis, categories and statistics, the series to plot, and titles.
 * They also cover size, y-axis range, display flags, legend placement, chart type, a CGetStatData
 * instance and the DataTable the chart binds to. The constructor fills defaults and allocates
 * every list, so a new instance has no null lists. Strings, the separator and DrawingTable start
 * null. Every property is a plain get/set over its field, with no validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics
{
    /// <summary>
    /// Every member is a mutable field behind an unchecked property. Callers fill and read one
    /// instance, and nothing here keeps the index lists, the drawing lists and DrawingTable
    /// consistent with each other.
    /// </summary>
    public class CDrawingDataPara
    {
        #region Member
        //Drawing XAxisIndex Index
        private ArrayList m_XAxisIndex;
        //Drawing YAxisIndex Index
        private ArrayList m_YAxisIndexs;
        //Drawing Category Index
        private ArrayList m_CateIndexs;
        //Drawing Statistic Index
        private ArrayList m_StatIndexs;
        //用于存储区分类的数目
        private int m_SeriesProIn;
        //Drawing Series List
        private List<Series2D> m_SeriesList;
        //Drawing Chart Title
        private string m_ChartTitle;
        //Drawing XAxis Title
        private string m_XAixsTitle;
        //Drawing YAxis Title
        private string m_YAixsTitle;
        //Drawing Size IsDefault
        private bool m_IsDefaultSize;
        //Drawing Size Width
        private int m_WidthSize;
        //Drawing Size Height
        private int m_HeightSize;
        //YAxis Range IsDefault
        private bool m_IsDefaultYAxisRange;
        //Drawing YAxis MaxValue
        private decimal m_YAxisMaxValue;
        //Drawing YAxis MinValue
        private decimal m_YAxisMinValue;
        //The Max Value in DataSource
        private decimal m_RealYMaxValue;
        //The Min Value in DataSource
        private decimal m_RealYMinValue;
       
        //Drawing XAxis IsShow
        private bool m_IsShowXAxis;
        //Drawing YAxis IsShow
        private bool m_IsShowYAxis;
        //Drawing XAxis GridLine IsShow
        private bool m_IsShowXAixsGridLine;
        //Drawing XAxis MinorGridLine IsShow
        private bool m_IsShowXAixsMinorGridLine;
        //Drawing YAxis GridLine IsShow
        private bool m_IsShowYAixsGridLine;
        //Drawing YAxis MinorGridLine IsShow
        private bool m_IsShowYAixsMinorGridLine;
        //Drawing Legend IsShow
        private bool m_IsShowLegend;
        //Drawing Legend Location
        private int m_LegendLocation;
        //Drawing Series Title IsShow
        private bool m_IsSeriesTitle;
        //Drawing Category Index Title IsShow
        private bool m_IsCateIndexTitle;
        //Drawing Chart IsShow Value
        private bool m_IsShowValue;
        //Drawing Chart IsShow Percent
        private bool m_IsPercent;
        //Drawing Chart Separator
        private string m_Separator;
        //Drawing Chart Type
        private int m_ChartType;
        //GetStatData Param
        private CGetStatData m_CGetStatData;
        //DrawingArr 绘图数组
        private ArrayList m_XAxisList;
        /// <summary>
        /// These lists, together with XAxisList, are allocated empty by the constructor and start
        /// separate from the index lists above. Filling them is left to callers.
        /// </summary>
        private ArrayList m_YAxisList;
        private ArrayList m_CateList;
        //Binding Chart's DataTable
        private DataTable m_DrawingTable;

        #endregion

        #region PropertyInfo
        /// <summary>
        /// Getters return the live ArrayList reference, so adding to a returned list changes this
        /// instance. Setters accept null, which replaces the constructor's empty list.
        /// </summary>
        public ArrayList XAxisIndex
        {
            get { return m_XAxisIndex; }
            set { m_XAxisIndex = value; }
        }
        public ArrayList YAxisIndexs
        {
            get { return m_YAxisIndexs; }
            set { m_YAxisIndexs = value; }
        }
        public ArrayList CateIndexs
        {
            get { return m_CateIndexs; }
            set { m_CateIndexs = value; }
        }
        public ArrayList StatIndexs
        {
            get { return m_StatIndexs; }
            set { m_StatIndexs = value; }
        }
        /// <summary>
        /// Starts at int.MaxValue rather than 0, so code reading it must treat that value as not
        /// yet set.
        /// </summary>
        public int SeriesProIn
        {
            get { return m_SeriesProIn; }
            set { m_SeriesProIn = value; }
        }
        /// <summary>
        /// A generic list of Series2D, unlike the untyped ArrayList fields. Each Series2D carries
        /// its own point list.
        /// </summary>
        public List<Series2D> SeriesList
        {
            get { return m_SeriesList; }
            set { m_SeriesList = value; }
        }
        public string ChartTitle
        {
            get { return m_ChartTitle; }
            set { m_ChartTitle = value; }
        }
        public string XAixsTitle
        {
            get { return m_XAixsTitle; }
            set { m_XAixsTitle = value; }
        }
        public string YAixsTitle
        {
            get { return m_YAixsTitle; }
            set { m_YAixsTitle = value; }
        }
        /// <summary>
        /// WidthSize and HeightSize keep their 800 by 600 defaults whether or not this flag is
        /// true. The flag alone records which choice was made.
        /// </summary>
        public bool IsDefaultSize
        {
            get { return m_IsDefaultSize; }
            set { m_IsDefaultSize = value; }
        }
        public int WidthSize
        {
            get { return m_WidthSize; }
            set { m_WidthSize = value; }
        }
        public int HeightSize
        {
            get { return m_HeightSize; }
            set { m_HeightSize = value; }
        }
        /// <summary>
        /// Starts true, with YAxisMaxValue and YAxisMinValue both at -1. The explicit bounds hold
        /// nothing meaningful until a caller sets them.
        /// </summary>
        public bool IsDefaultYAxisRange
        {
            get { return m_IsDefaultYAxisRange; }
            set { m_IsDefaultYAxisRange = value; }
        }
        public decimal YAxisMaxValue
        {
            get { return m_YAxisMaxValue; }
            set { m_YAxisMaxValue = value; }
        }
        public decimal YAxisMinValue
        {
            get { return m_YAxisMinValue; }
            set { m_YAxisMinValue = value; }
        }
        /// <summary>
        /// RealYMaxValue and RealYMinValue are not set by the constructor and start at decimal
        /// zero. They hold only what a caller assigns.
        /// </summary>
        public decimal RealYMaxValue
        {
            get { return m_RealYMaxValue; }
            set { m_RealYMaxValue = value; }
        }
        public decimal RealYMinValue
        {
            get { return m_RealYMinValue; }
            set { m_RealYMinValue = value; }
        }
        public bool IsShowXAxis
        {
            get { return m_IsShowXAxis; }
            set { m_IsShowXAxis = value; }
        }
        public bool IsShowYAxis
        {
            get { return m_IsShowYAxis; }
            set { m_IsShowYAxis = value; }
        }
        public bool IsShowXAixsGridLine
        {
            get { return m_IsShowXAixsGridLine; }
            set { m_IsShowXAixsGridLine = value; }
        }
        public bool IsShowXAixsMinorGridLine
        {
            get { return m_IsShowXAixsMinorGridLine; }
            set { m_IsShowXAixsMinorGridLine = value; }
        }
        public bool IsShowYAixsGridLine
        {
            get { return m_IsShowYAixsGridLine; }
            set { m_IsShowYAixsGridLine = value; }
        }
        public bool IsShowYAixsMinorGridLine
        {
            get { return m_IsShowYAixsMinorGridLine; }
            set { m_IsShowYAixsMinorGridLine = value; }
        }
        public bool IsShowLegend
        {
            get { return m_IsShowLegend; }
            set { m_IsShowLegend = value; }
        }
        /// <summary>
        /// Starts at int.MaxValue. Any other meaning depends on the caller, since nothing here maps
        /// the integer to a position.
        /// </summary>
        public int LegendLocation
        {
            get { return m_LegendLocation; }
            set { m_LegendLocation = value; }
        }
        public bool IsSeriesTitle
        {
            get { return m_IsSeriesTitle; }
            set { m_IsSeriesTitle = value; }
        }
        public bool IsCateIndexTitle
        {
            get { return m_IsCateIndexTitle; }
            set { m_IsCateIndexTitle = value; }
        }
        public bool IsShowValue
        {
            get { return m_IsShowValue; }
            set { m_IsShowValue = value; }
        }
        public bool IsPercent
        {
            get { return m_IsPercent; }
            set { m_IsPercent = value; }
        }
        public string Separator
        {
            get { return m_Separator; }
            set { m_Separator = value; }
        }
        /// <summary>
        /// Also a plain integer starting at int.MaxValue, so an unassigned chart type can be told
        /// apart from zero.
        /// </summary>
        public int ChartType
        {
            get { return m_ChartType; }
            set { m_ChartType = value; }
        }
        /// <summary>
        /// The property shares its type's name, so inside this class the identifier CGetStatData
        /// resolves to the property where a member is expected.
        /// </summary>
        public CGetStatData CGetStatData
        {
            get { return m_CGetStatData; }
            set { m_CGetStatData = value; }
        }
        public ArrayList XAxisList
        {
            get { return m_XAxisList; }
            set { m_XAxisList = value; }
        }
        public ArrayList YAxisList
        {
            get { return m_YAxisList; }
            set { m_YAxisList = value; }
        }
        public ArrayList CateList
        {
            get { return m_CateList; }
            set { m_CateList = value; }
        }
        /// <summary>
        /// Null until assigned; the constructor creates no table.
        /// </summary>
        public System.Data.DataTable DrawingTable
        {
            get { return m_DrawingTable; }
            set { m_DrawingTable = value; }
        }
       
        #endregion

        #region 构造函数
        /// <summary>
        /// Sets defaults in field order. Flags not listed, such as the minor grid lines,
        /// IsShowValue and IsPercent, keep their false default.
        /// </summary>
        public CDrawingDataPara()
        {
            m_XAxisIndex = new ArrayList();
            m_YAxisIndexs = new ArrayList();
            m_CateIndexs = new ArrayList();
            m_StatIndexs = new ArrayList();
            // int.MaxValue is used again for LegendLocation and ChartType below.
            m_SeriesProIn = int.MaxValue;
            m_SeriesList = new List<Series2D>();

            m_IsDefaultSize = true;
            // An 800 by 600 default size is filled in even though IsDefaultSize is already true.
            m_WidthSize = 800;
            m_HeightSize = 600;

            m_IsDefaultYAxisRange = true;
            // The m suffix makes these decimal literals; -1 for both bounds sits alongside
            // IsDefaultYAxisRange being true.
            m_YAxisMaxValue = -1.000m;
            m_YAxisMinValue = -1.000m;
            m_IsShowXAxis = true;
            m_IsShowYAxis = true;
            m_IsShowXAixsGridLine = true;
            m_IsShowYAixsGridLine = true;
            m_IsShowLegend = true;
            m_LegendLocation = int.MaxValue;
            m_IsSeriesTitle = true;
            m_IsCateIndexTitle = true;
            m_ChartType = int.MaxValue;

            // Each instance gets its own CGetStatData, so separate instances do not share it
            // unless a caller assigns the same object.
            m_CGetStatData = new CGetStatData();

            // The drawing lists are allocated here, separate from the index lists, so filling one
            // group leaves the other empty.
            m_XAxisList = new ArrayList();
            m_YAxisList = new ArrayList();
            m_CateList = new ArrayList();
        }
        #endregion
    }
}
