namespace GTA.ZENVOVEL.UI.UClientUI.Statistics
{
    //结构体
    public struct Points2D
    {
        /// <summary>
        /// The category label is kept as text and the plotted value as a double.
        /// </summary>
        public string _X;
        public double _Y;
    }

    //枚举类型

    public enum ChartEnum
    {
        Bar,
        Line,
        Pie
    }

    /// <summary>
    /// Sets whether series are taken from rows, from columns, or from columns grouped by category.
    /// </summary>
    public enum SeriesProEnum
    {
        ROW,//行
        COL,//列
        COL_CATE//列-类别
    }

    public enum LegendLocation
    {
        BOTTOM,
        TOP,
        Right,
        LEFT
    }

    /// <summary>
    /// EXP is listed alongside the image formats but names no image format.
    /// </summary>
    public enum ExportType
    {
        EXP,
        BMP,
        GIF,
        JPEG,
        PNG,
        TIFF
    }


    /// <summary>
    /// 统计类型
    /// </summary>
    public enum CountTypes
    {
        /// <summary>
        /// Values are implicit, so inserting a member shifts every later value.
        /// </summary>
        SampleNumber,//样本个数
        LoseValue,//缺失值
        MaxValue,//最大值
        MinValue,//最下值	
        Sum,//总和
        Age,//中位数	
        Difference,//方差	
        StandardWarp,//标准差	
        Variation,//变异系数
        Skewness,//偏度系数		
        Kurtosis,//峰度系数	
        Tcount,//有效样本数
        MiddleNumber,//平均值		
        Many//众数
    }
    public enum StatTypes
    {
        max,
        min,
        sum,
        ave,
        first,
        last,
        no
    }


}
