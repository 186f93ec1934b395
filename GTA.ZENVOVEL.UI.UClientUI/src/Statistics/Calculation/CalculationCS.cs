/*
 * Computes descriptive statistics for each column of a source DataTable and returns them as a
 * transposed table of text, with one result row per source column and one result column per
 * requested statistic. Counting is the only entry point. It builds an empty result table, resets
 * the static arrResult store, then walks the requested statistic names and calls the private Count
 * methods in dependency order. Each Count method fills its slots of arrResult from the source
 * cells and copies them into the result column whose name matches. Later steps read earlier slots:
 * sums and means need sample counts, variance needs the mean, and skewness and kurtosis need the
 * standard deviation. Double.MaxValue marks a statistic with no value, which is shown blank, and
 * an exception in any statistic step is logged and makes Counting return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using COMMLOG = GTA.ZENVOVEL.UI.UClientUI;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation
{
    /// <summary>
    /// Holds the source table, the requested statistic names and the sample-object labels, plus one
    /// done flag per statistic. Counting clears the flags and sets them again so that each group of
    /// statistics is computed at most once per call.
    /// </summary>
    public class CalculationCS
    {
        #region 构造函数
        public CalculationCS()
        {
        
        }
        #endregion

        #region 字段
        /// <summary>
        /// 计算之后的表
        /// </summary>
        public DataTable dtResult = new DataTable();
        /// <summary>
        /// Source table from the last Counting call. The Count methods read its cells by row and
        /// column index. Every non-empty cell that a numeric step reads must convert to double, or
        /// that step throws and returns null.
        /// </summary>
        public DataTable m_clientDataDT = new DataTable();
        /// <summary>
        /// Source column count. It starts at int.MaxValue, and each Count method overwrites it from
        /// the source table before reading it.
        /// </summary>
        public int m_Colums = int.MaxValue;
        /// <summary>
        /// Shared row count. Counting sets it to the number of source rows, GetEmptyTable
        /// overwrites it with the label count, and each Count method sets it back to the source row
        /// count before its loops, so its value depends on the last step that ran.
        /// </summary>
        public int m_Rows = int.MaxValue;
        /// <summary>
        /// False while Counting runs its steps and set true once they finish. It stays false if
        /// Counting's own catch block runs.
        /// </summary>
        public bool IsCountEnd = true;
        /// <summary>
        /// Sentinel for a missing result. Slots start at this value, and any slot still equal to it
        /// is written as DBNull.Value.ToString() instead of a number. CountTimes compares against
        /// Double.MaxValue directly, so this field must keep that value for the mode step to skip
        /// empty cells.
        /// </summary>
        public double m_initDouble = Double.MaxValue;
        /// <summary>
        /// Its count sets the number of result rows, and result row k holds the statistics of
        /// source column k with label k in column 0.
        /// </summary>
        public List<string> m_ListColumnText = new List<string>();//抽样对象名集合
        /// <summary>
        /// Each non-empty entry becomes one result column, and the Count methods find their column
        /// by comparing its name with a CountTypes member name. A duplicate entry makes Columns.Add
        /// throw, so GetEmptyTable returns null and so does Counting.
        /// </summary>
        public List<string> m_ListExpressName = new List<string>();

        /// <summary>
        /// Done flags. Counting clears all of them before its dispatch loop. Each step sets the
        /// flags of every statistic it produced, so a later name from the same group does not
        /// trigger a second computation.
        /// </summary>
        public bool m_IsSampleNumber = false;
        public bool m_IsLoseValue = false;
        public bool m_IsMaxValue = false;
        public bool m_IsMinValue = false;
        public bool m_IsSum = false;
        public bool m_IsAge = false;
        public bool m_IsDifference = false;
        public bool m_IsStandardWarp = false;
        public bool m_IsVariation = false;
        public bool m_IsSkewness = false;
        public bool m_IsKurtosis = false;
        public bool m_IsTcount = false;
        public bool m_IsMiddleNumber = false;
        public bool m_IsMany = false;
        /// <summary>
        /// 存储计算过程中的结果
        /// </summary>
        public static double[][] arrResult = new double[14][];

        #endregion

        #region 属性
        /// <summary>
        /// Set before calling Counting, because GetEmptyTable sizes the result rows from this list
        /// and CountColumnText writes its entries into column 0.
        /// </summary>
        public List<string> ListColumnText
        {
            get
            {
                return m_ListColumnText;
            }
            set
            {
                m_ListColumnText = value;
            }
        }

        /// <summary>
        /// GetEmptyTable reads this list to build the result columns, and every Count method uses
        /// its count to bound the result-column scan. Counting's parameter of the same name drives
        /// only the dispatch loop.
        /// </summary>
        public List<string> ListExpressName
        {
            get
            {
                return m_ListExpressName;
            }
            set
            {
                m_ListExpressName = value;
            }
        }

        #endregion

        #region 共有方法

        /// <summary>
        /// 计算总入口
        /// </summary>
        /// <returns></returns>
        public DataTable Counting(DataTable _ClientDT, List<string> m_ListExpressName)
        {
            // The parameter m_ListExpressName hides the field of the same name. The dispatch loop
            // below reads the parameter, while GetEmptyTable and the Count methods read the field.
            // A requested statistic therefore gets a column only if its name is also in the
            // field's list.
            try
            {
                this.m_clientDataDT = _ClientDT;

                int ListCount = m_ListExpressName.Count;
                String strText = string.Empty;
                IsCountEnd = false;

                // All done flags are cleared so that a second call recomputes every statistic
                // against the new source table instead of keeping results from the previous one.
                m_IsSampleNumber = false;
                m_IsLoseValue = false;
                m_IsMaxValue = false;
                m_IsMinValue = false;
                m_IsSum = false;
                m_IsAge = false;
                m_IsVariation = false;
                m_IsStandardWarp = false;
                m_IsDifference = false;
                m_IsTcount = false;
                m_IsSkewness = false;
                m_IsKurtosis = false;
                m_IsMany = false;
                m_IsMiddleNumber = false;

                //行数
                m_Rows = m_clientDataDT.Rows.Count;
                // Result skeleton: column 0 is SampleType, followed by one text column per
                // non-empty name, with one empty row per label. If GetEmptyTable returns null, the
                // next line throws and the catch block below returns null.
                dtResult = GetEmptyTable();
                int Colums = dtResult.Columns.Count;

                //行数
                int Rows = dtResult.Rows.Count;

                //定义存储计算结果的数组
                arrResult = new double[14][];
                // Slot layout, indexed by result row, which is also the source column index: 0
                // sample count, 1 missing count, 2 max, 3 min, 4 sum, 5 mean, 6 variance, 7
                // standard deviation, 8 coefficient of variation, 9 skewness, 10 kurtosis, 11 T
                // statistic, 12 median, 13 mode. Slots 2 to 13 are sized by result rows but
                // written by source column. A source table with more columns than labels therefore
                // makes a step throw and return null.
                arrResult[0] = new double[Rows];
                arrResult[1] = new double[Rows];
                arrResult[2] = new double[Rows];
                arrResult[3] = new double[Rows];
                arrResult[4] = new double[Rows];
                arrResult[5] = new double[Rows];
                arrResult[6] = new double[Rows];
                arrResult[7] = new double[Rows];
                arrResult[8] = new double[Rows];
                arrResult[9] = new double[Rows];
                arrResult[10] = new double[Rows];
                arrResult[11] = new double[Rows];
                arrResult[12] = new double[Rows];
                arrResult[13] = new double[Rows];
                

                //初始化结果数组的值
                for (int i = 2; i < 14; i++)
                {
                    for (int j = 0; j < Rows; j++)
                    {
                        arrResult[i][j] = m_initDouble;
                    }
                }

                // Each name is tested against every group below in order, so prerequisites run
                // earlier in the same pass. For example, Kurtosis first triggers sample counts,
                // then sum and mean, then variance and standard deviation, and finally skewness
                // and kurtosis.
                for (int i = 0; i < ListCount; i++)
                {
                    strText = m_ListExpressName[i];
                    // Empty names are skipped here, just as GetEmptyTable creates no column for
                    // them.
                    if (strText != "" && strText != string.Empty)
                    {
                        // Sample and missing counts feed the sampleCount checks of the sum,
                        // variance, skewness and median steps. They therefore run for every name
                        // except MaxValue, MinValue and Many, whose steps do not read slot 0.
                        if (CountTypes.MaxValue.ToString() != strText
                            && CountTypes.MinValue.ToString() != strText
                            && CountTypes.Many.ToString() != strText
                            && !m_IsSampleNumber && !m_IsLoseValue)
                        {
                            dtResult = CountSamplesAndLoseValue(dtResult);
                            m_IsSampleNumber = true;
                            m_IsLoseValue = true;
                        }

                        // Max and min come from one pass over the data, so whichever of the two
                        // names appears first triggers both, and only once.
                        if (CountTypes.MaxValue.ToString() == strText
                            || CountTypes.MinValue.ToString() == strText)
                        {
                            if (!m_IsMaxValue && !m_IsMinValue)
                            {
                                dtResult = CountMaxAndMinValue(dtResult);
                                m_IsMaxValue = true;
                                m_IsMinValue = true;
                            }
                        }

                        // Sum and mean run for every name other than a count, an extreme, the
                        // median or the mode. This is because variance, T, skewness and kurtosis
                        // all read the mean in slot 5.
                        if (CountTypes.MiddleNumber.ToString() != strText
                            && CountTypes.Many.ToString() != strText
                            && CountTypes.MaxValue.ToString() != strText
                            && CountTypes.MinValue.ToString() != strText
                            && CountTypes.SampleNumber.ToString() != strText
                            && CountTypes.LoseValue.ToString() != strText
                            && !m_IsSum && !m_IsAge)
                        {
                            dtResult = CountSumAndAverageValue(dtResult);
                            m_IsSum = true;
                            m_IsAge = true;
                        }

                        // Any of these six names needs the standard deviation. The step fills
                        // variance, standard deviation, coefficient of variation and T together,
                        // so whichever name comes first computes the whole group.
                        if (CountTypes.Difference.ToString() == strText
                            || CountTypes.StandardWarp.ToString() == strText
                            || CountTypes.Variation.ToString() == strText
                            || CountTypes.Tcount.ToString() == strText
                            || CountTypes.Kurtosis.ToString() == strText
                            || CountTypes.Skewness.ToString() == strText)
                        {
                            if (!m_IsVariation && !m_IsStandardWarp && !m_IsDifference)
                            {
                                dtResult = CountVarriAndStandardAndCoefficient(dtResult);
                                m_IsVariation = true;
                                m_IsStandardWarp = true;
                                m_IsDifference = true;
                                m_IsTcount = true;
                            }
                        }

                        // Skewness and kurtosis divide by the standard deviation in slot 7, which
                        // the block above has already produced when either of these names appears.
                        if (CountTypes.Skewness.ToString() == strText
                            || CountTypes.Kurtosis.ToString() == strText)
                        {
                            if (!m_IsSkewness && !m_IsKurtosis)
                            {
                                dtResult = CountSkewnessAndKurtosis(dtResult);
                                m_IsSkewness = true;
                                m_IsKurtosis = true;
                            }
                        }

                        // The median reads sample counts from slot 0, which the first block
                        // computes for this name. The mode reads no earlier slot.
                        if (CountTypes.MiddleNumber.ToString() == strText && !m_IsMiddleNumber)
                        {
                            dtResult = CountMiddleNumber(dtResult);
                            m_IsMiddleNumber = true;
                        }

                        if (CountTypes.Many.ToString() == strText && !m_IsMany)
                        {
                            dtResult = CountMany(dtResult);
                            m_IsMany = true;
                        }
                    }
                }

                //结束统计
                IsCountEnd = true;
                // Labels are written into column 0 in place, so the return value is not needed. If
                // any earlier step returned null, dtResult is null here, CountColumnText catches
                // the resulting exception, and Counting returns null.
                CountColumnText(dtResult);
                return dtResult;
            }
            catch (System.Exception ex)
            {
                // The exception is logged through COMMLOG.Log.TxtErrorWirte and null is returned.
                // IsCountEnd stays false on this path.
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation",
                    "Counting", ex.ToString(), "计算总流程失败,数据源不正确", "计算总流程失败,数据源不正确");

                return null;
            }
        }

        /// <summary>
        /// 获得一个空表
        /// </summary>
        /// <returns></returns>
        private DataTable GetEmptyTable()
        {
            // Builds the result skeleton from the two lists: a SampleType column, one string
            // column per non-empty statistic name in list order, and one empty row per label.
            // Every column is typed string, so numbers assigned later are stored as text. The
            // Count methods scan result column indexes 0 through the name count, so they expect
            // one column per name.
            try
            {
                DataTable dt = new DataTable();
                int ListCount = m_ListExpressName.Count;
                string strText = string.Empty;
                dt.Columns.Add("SampleType", Type.GetType("System.String"));
                for (int i = 0; i < ListCount; i++)
                {
                    strText = m_ListExpressName[i];
                    if (strText != "" && strText != string.Empty)
                    {
                        dt.Columns.Add(strText, Type.GetType("System.String"));
                    }
                }
                // m_Rows is reused here for the label count. Each Count method resets it to the
                // source row count before reading cells.
                m_Rows = m_ListColumnText.Count; //行数
                for (int i = 0; i < m_Rows; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (System.Exception ex)
            {
                // A failure here, such as a duplicate statistic name, is logged and null is
                // returned. Counting then fails on the null table and also returns null.
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation",
                    "GetEmptyTable", ex.ToString(), "创建空表失败，没有选择计算公式", "创建空表失败，没有选择计算公式");

                return null;
            }

        }

        /// <summary>
        /// 计算样本个数和缺失值
        /// </summary>
        /// <returns></returns>
        private DataTable CountSamplesAndLoseValue(DataTable dtResult)
        {
            // Counts, per source column, the cells that hold a value (slot 0) and the cells that
            // are missing (slot 1), then copies both into the SampleNumber and LoseValue result
            // columns. For example, a column holding 3, DBNull, empty text and 5 gives 2 samples
            // and 2 missing. Text made only of spaces counts as a value.
            try
            {
                //列数
                m_Colums = m_clientDataDT.Columns.Count;
                //行数
                m_Rows = m_clientDataDT.Rows.Count;
                int listCount = m_ListColumnText.Count;
                int Rows = dtResult.Rows.Count;
                int ListCount = m_ListExpressName.Count;

                //存放样本个数和缺失值的各个结果的数组
                arrResult[0] = new double[m_Colums];
                arrResult[1] = new double[m_Colums];

                //计算各列的样本个数和缺失值
                for (int i = 0; i < m_Colums; i++)
                {
                    for (int j = 0; j < m_Rows; j++)
                    {
                        // A cell counts as missing when it is DBNull, null or has empty text.
                        // Every other step uses the same test to decide which cells to read.
                        if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                            && m_clientDataDT.Rows[j][i] != null
                            && m_clientDataDT.Rows[j][i].ToString() != "")
                        {
                            arrResult[0][i]++;
                        }
                        else
                        {
                            arrResult[1][i]++;
                        }
                    }
                }

                //把arrayResult[0] 和 arrayResult[1]里的数值放入dTable中以备计算时提示显示
                for (int i = 0; i <= ListCount; i++)
                {
                    for (int j = 0; j < Rows; j++)
                    {
                        // Matching is by column name against the CountTypes member name, so the
                        // position of a statistic in the name list does not matter. Row j receives
                        // the figure for source column j, stored as text.
                        if (dtResult.Columns[i].ColumnName == CountTypes.SampleNumber.ToString())
                        {
                            dtResult.Rows[j][i] = arrResult[0][j];
                            if (j == j - 1)
                            {
                                j = 0;
                                break;
                            }
                            continue;
                        }
                        if (dtResult.Columns[i].ColumnName == CountTypes.LoseValue.ToString())
                        {
                            dtResult.Rows[j][i] = arrResult[1][j];
                            if (j == j - 1)
                            {
                                j = 0;
                                break;
                            }
                           
                        }
                        
                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountSamplesAndLoseValue", ex.ToString(), "计算样本个数及缺失值失败", "计算样本个数及缺失值失败");
                return null;
            }
        }

        /// <summary>
        /// 计算最大值，最小值
        /// </summary>
        /// <returns></returns>
        private DataTable CountMaxAndMinValue(DataTable dtResult)
        {
            // Scans each source column once. The first non-empty cell seeds both max (slot 2) and
            // min (slot 3), and every later non-empty cell can raise the max or lower the min. A
            // column with no values keeps the sentinel from Counting and is shown blank.
            try
            {
                //列数
                m_Colums = m_clientDataDT.Columns.Count;
                //行数
                m_Rows = m_clientDataDT.Rows.Count;
                int Rows = dtResult.Rows.Count; //行数
                int ListCount = m_ListExpressName.Count;
                for (int i = 0; i < m_Colums; i++)
                {
                    // Stays false until a seed value has been found in the current column.
                    bool IsHaveMax_Min = false;
                    for (int j = 0; j < m_Rows; j++)
                    {
                        if (!IsHaveMax_Min)
                        {
                            if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                             && m_clientDataDT.Rows[j][i] != null
                             && m_clientDataDT.Rows[j][i].ToString() != "")
                            {
                                arrResult[2][i] = Convert.ToDouble(m_clientDataDT.Rows[j][i]);
                                arrResult[3][i] = Convert.ToDouble(m_clientDataDT.Rows[j][i]);
                                IsHaveMax_Min = true;
                                // Moves past the seed so the comparison below starts at the next
                                // row, and stops when the seed was the last row. Example: 4, null,
                                // 9, 2 seeds 4 at row 0, skips row 1, raises max to 9 at row 2 and
                                // lowers min to 2 at row 3.
                                j++;
                                if (m_Rows == j)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // Empty cells before the seed are skipped without affecting max or
                                // min.
                                continue;
                            }
                        }

                        if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                             && m_clientDataDT.Rows[j][i] != null
                             && m_clientDataDT.Rows[j][i].ToString() != "")
                        {
                            // An else-if is enough here: once seeded, min is never above max, so a
                            // value above the max cannot also be below the min.
                            if (arrResult[2][i] < Convert.ToDouble(m_clientDataDT.Rows[j][i]))
                            {
                                arrResult[2][i] = Convert.ToDouble(m_clientDataDT.Rows[j][i]);
                            }
                            else if (arrResult[3][i] > Convert.ToDouble(m_clientDataDT.Rows[j][i]))
                            {
                                arrResult[3][i] = Convert.ToDouble(m_clientDataDT.Rows[j][i]);
                            }
                        }
                    }
                }

                //把arrayResult[2] 和 arrayResult[3]里的数值放入dTable中以备计算时提示显示
                for (int i = 0; i <= ListCount; i++)
                {
                    for (int j = 0; j < Rows; j++)
                    {
                        if (dtResult.Columns[i].ColumnName == CountTypes.MaxValue.ToString())
                        {
                            // The sentinel means the column had no values, so the cell gets
                            // DBNull.Value.ToString() instead of a number.
                            if (arrResult[2][j] == m_initDouble)
                            {
                                dtResult.Rows[j][i] = DBNull.Value.ToString();
                            }
                            else
                            {
                                dtResult.Rows[j][i] = arrResult[2][j];
                            }

                            if (j == j - 1)
                            {
                                j = 0;
                                break;
                            }
                            continue;
                        }
                        // Column 0 holds labels, so it is excluded from this write.
                        if (dtResult.Columns[i].ColumnName == CountTypes.MinValue.ToString() && i != 0)
                        {
                            if (arrResult[3][j] == m_initDouble)
                            {
                                dtResult.Rows[j][i] = DBNull.Value.ToString();
                            }
                            else
                            {
                                dtResult.Rows[j][i] = arrResult[3][j];
                            }

                            if (j == j - 1)
                            {
                                j = 0;
                                break;
                            }
                        }
                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountMaxAndMinValue", ex.ToString(), "求最大值,最小值失败", "求最大值,最小值失败");
                return null;
            }
        }

        /// <summary>
        /// 计算总和，算术平均数
        /// </summary>
        /// <returns></returns>
        private DataTable CountSumAndAverageValue(DataTable dtResult)
        {
            // Sums each column's non-empty cells into slot 4 and divides the sum by the sample
            // count from slot 0 to get the mean in slot 5. Both are then written out, with
            // infinity and NaN mapped to resource strings. The sample count step must have run in
            // this call, which Counting's dispatch order ensures.
            try
            {
                //列数
                m_Colums = m_clientDataDT.Columns.Count;
                //行数
                m_Rows = m_clientDataDT.Rows.Count;
                //行数
                int Rows = dtResult.Rows.Count;
                int ListCount = m_ListExpressName.Count;

                //计算总和
                for (int i = 0; i < m_Colums; i++)
                {
                    double temp = 0.0f;

                    int sampleCount = Convert.ToInt32(arrResult[0][i]);
                    // A column without samples gets the sentinel in both slots instead of 0 / 0.
                    if (sampleCount == 0)
                    {
                        arrResult[4][i] = m_initDouble;
                        arrResult[5][i] = m_initDouble;
                    }
                    else
                    {
                        for (int j = 0; j < m_Rows; j++)
                        {
                            if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                            && m_clientDataDT.Rows[j][i] != null
                            && m_clientDataDT.Rows[j][i].ToString() != "")
                            {
                                // Every non-empty cell must convert to double. Non-numeric text
                                // throws, and the step logs and returns null.
                                temp += Convert.ToDouble(m_clientDataDT.Rows[j][i]);
                            }
                            else
                            {
                                // Totals are stored when the loop reaches the last row, so this
                                // branch covers a last row that is empty. Example: 2, 4, empty
                                // stores sum 6 at row 2 and mean 6 / 2 = 3.
                                if (j == m_Rows - 1)
                                {
                                    arrResult[4][i] = temp;
                                    arrResult[5][i] = temp / arrResult[0][i];
                                }
                                continue;
                            }
                            // This is the same finalising step for a last row that holds a value.
                            if (j == m_Rows - 1)
                            {
                                arrResult[4][i] = temp;
                                arrResult[5][i] = temp / arrResult[0][i];
                            }
                        }
                    }
                }

                #region 把arrayResult[4] 和 arrayResult[5]里的数值放入dTable中以备计算时提示显示

                //把arrayResult[4] 和 arrayResult[5]里的数值放入dTable中以备计算时提示显示

                for (int h = 0; h <= ListCount; h++)
                {
                    for (int g = 0; g < Rows; g++)
                    {
                        if (dtResult.Columns[h].ColumnName == CountTypes.Sum.ToString())
                        {
                            //针对正无穷大
                            if (Double.IsPositiveInfinity(arrResult[4][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            //针对负无穷大
                            else if (Double.IsNegativeInfinity(arrResult[4][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            //非数字
                            else if (Double.IsNaN(arrResult[4][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                // Only a finite value can equal the sentinel, so this test comes
                                // after the infinity and NaN checks.
                                if (arrResult[4][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[4][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;
                        }
                        // The mean column uses the same mapping as the sum: infinity and NaN
                        // become resource text, the sentinel becomes blank, and anything else is
                        // stored as the number.
                        if (dtResult.Columns[h].ColumnName == CountTypes.Age.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[5][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            else if (Double.IsNegativeInfinity(arrResult[5][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            else if (Double.IsNaN(arrResult[5][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                if (arrResult[5][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[5][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                        }
                    }
                } 

                #endregion
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountSumAndAverageValue", ex.ToString(), "求总和,求算术平均值", "求总和,求算术平均值");
                return null;
            }
        }

        /// <summary>
        /// 计算方差，标准偏差，变异系数, T统计量
        /// </summary>
        /// <returns></returns>
        private DataTable CountVarriAndStandardAndCoefficient(DataTable dtResult)
        {
            // For each column with samples, sums the squared deviations from the mean in slot 5.
            // From that sum it derives the sample variance with divisor n − 1 (slot 6), the
            // standard deviation (slot 7), the coefficient of variation as a percentage of the
            // mean (slot 8) and the T statistic mean · √n / s (slot 11). Example: 2, 4, 6 gives
            // mean 4, squared deviations summing to 8, variance 4, s = 2, coefficient 50 and T ≈
            // 3.46.
            try
            {
                m_Colums = m_clientDataDT.Columns.Count;//列数
                m_Rows = m_clientDataDT.Rows.Count; //行数
                int Rows = dtResult.Rows.Count; //行数
                int ListCount = m_ListExpressName.Count;
                //计算方差，标准偏差
                for (int i = 0; i < m_Colums; i++)
                {
                    double temp = 0.0f;

                    int sampleCount = Convert.ToInt32(arrResult[0][i]);
                    // With no samples, all four slots get the sentinel and show blank.
                    if (sampleCount == 0)
                    {
                        arrResult[6][i] = m_initDouble;
                        arrResult[7][i] = m_initDouble;
                        arrResult[8][i] = m_initDouble;
                        arrResult[11][i] = m_initDouble;
                    }
                    else
                    {
                        for (int j = 0; j < m_Rows; j++)
                        {
                            if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                            && m_clientDataDT.Rows[j][i] != null
                            && m_clientDataDT.Rows[j][i].ToString() != "")
                            {
                                // The deviation uses the mean in slot 5, so
                                // CountSumAndAverageValue must already have filled it for this
                                // column.
                                temp += Math.Pow(Convert.ToDouble(m_clientDataDT.Rows[j][i]) - arrResult[5][i], 2);
                            }
                            else
                            {
                                if (j == m_Rows - 1)
                                {
                                    // With a single sample the divisor n − 1 is 0 and 0 / 0 gives
                                    // NaN, shown as the non-number text. A mean of 0 makes the
                                    // coefficient of variation infinite or NaN.
                                    arrResult[6][i] = temp / (arrResult[0][i] - 1);
                                    arrResult[7][i] = Math.Sqrt(arrResult[6][i]);
                                    arrResult[8][i] = arrResult[7][i] * 100 / arrResult[5][i];
                                    //T统计量
                                    arrResult[11][i] = arrResult[5][i] * Math.Sqrt(arrResult[0][i]) / arrResult[7][i];
                                }
                                continue;
                            }
                            // Same finalising step as above, for a last row that holds a value.
                            if (j == m_Rows - 1)
                            {
                                arrResult[6][i] = temp / (arrResult[0][i] - 1);
                                arrResult[7][i] = Math.Sqrt(arrResult[6][i]);
                                arrResult[8][i] = arrResult[7][i] * 100 / arrResult[5][i];
                                //T统计量
                                arrResult[11][i] = arrResult[5][i] * Math.Sqrt(arrResult[0][i]) / arrResult[7][i];
                            }
                        }
                    }
                }

                //把arrayResult[6] 和 arrayResult[7] 和 arrayResult[8]里的数值放入dTable中以备计算时提示显示
                for (int h = 0; h <= ListCount; h++)
                {
                    for (int g = 0; g < Rows; g++)
                    {
                        // All four result columns use the same order of checks: positive infinity,
                        // negative infinity, NaN, then the sentinel, and otherwise the number
                        // itself.
                        if (dtResult.Columns[h].ColumnName == CountTypes.Difference.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[6][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            else if (Double.IsNegativeInfinity(arrResult[6][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            else if (Double.IsNaN(arrResult[6][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                if (arrResult[6][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[6][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;
                        }
                        if (dtResult.Columns[h].ColumnName == CountTypes.StandardWarp.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[7][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            else if (Double.IsNegativeInfinity(arrResult[7][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            else if (Double.IsNaN(arrResult[7][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                if (arrResult[7][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[7][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;
                        }
                        if (dtResult.Columns[h].ColumnName == CountTypes.Variation.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[8][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            else if (Double.IsNegativeInfinity(arrResult[8][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            else if (Double.IsNaN(arrResult[8][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                if (arrResult[8][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[8][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;
                            
                        }
                        if (dtResult.Columns[h].ColumnName == CountTypes.Tcount.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[11][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_PositiveInfinite;
                            }
                            else if (Double.IsNegativeInfinity(arrResult[11][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NegatIveinfinite;
                            }
                            else if (Double.IsNaN(arrResult[11][g]))
                            {
                                dtResult.Rows[g][h] = Properties.Resources.CalculationUI_NonNumber;
                            }
                            else
                            {
                                if (arrResult[11][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[11][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;
                        }
                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountVarriAndStandardAndCoefficient", ex.ToString(), "求方差,标准偏差,变异系数,T统计量失败", "求方差,标准偏差,变异系数,T统计量");
                return null;
            }
        }

        /// <summary>
        /// 计算偏度，峰度
        /// </summary>
        /// <returns></returns>
        private DataTable CountSkewnessAndKurtosis(DataTable dtResult)
        {
            // Standardises each non-empty value as z = (x − mean) / s, using slots 5 and 7, and
            // accumulates z³ and z⁴. These become n · Σz³ / ((n − 1)(n − 2)) in slot 9 and n(n +
            // 1) · Σz⁴ / ((n − 1)(n − 2)(n − 3)) − 3(n − 1)² / ((n − 2)(n − 3)) in slot 10. The
            // variance step must have run in this call.
            try
            {
                m_Colums = m_clientDataDT.Columns.Count;  //列数
                m_Rows = m_clientDataDT.Rows.Count;//行数
                int Rows = dtResult.Rows.Count; //行数
                int ListCount = m_ListExpressName.Count;
                //计算偏度，峰度
                for (int i = 0; i < m_Colums; i++)
                {
                    double temp = 0.0f;
                    double temp2 = 0.0f;
                    double temp3 = 0.0f;

                    int sampleCount = Convert.ToInt32(arrResult[0][i]);
                    // With no samples, both slots get the sentinel and show blank.
                    if (sampleCount == 0)
                    {
                        arrResult[9][i] = m_initDouble;
                        arrResult[10][i] = m_initDouble;
                    }
                    else
                    {
                        for (int j = 0; j < m_Rows; j++)
                        {
                            if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                            && m_clientDataDT.Rows[j][i] != null
                            && m_clientDataDT.Rows[j][i].ToString() != "")
                            {
                                // If every value in a column is equal, s is 0 and z is 0 / 0, so
                                // both results become NaN.
                                temp = (Convert.ToDouble(m_clientDataDT.Rows[j][i]) - arrResult[5][i]) / arrResult[7][i];
                                temp2 += Math.Pow(temp, 3);
                                temp3 += Math.Pow(temp, 4);
                            }
                            else
                            {
                                if (j == m_Rows - 1)
                                {
                                    //注：arrResult[9][i]和arrResult[10][i]之间存在依赖关系
                                    arrResult[9][i] = temp2 * arrResult[0][i] / ((arrResult[0][i] - 1) * (arrResult[0][i] - 2));
                                    arrResult[10][i] = temp3 * arrResult[0][i] * (arrResult[0][i] + 1) / ((arrResult[0][i] - 1) * (arrResult[0][i] - 2) * (arrResult[0][i] - 3)) - 3 * Math.Pow(arrResult[0][i] - 1, 2) / ((arrResult[0][i] - 2) * (arrResult[0][i] - 3));
                                }
                                continue;
                            }
                            if (j == m_Rows - 1)
                            {
                                // Example: 2, 4, 6 gives z = −1, 0, 1, Σz³ = 0 and skewness 0. For
                                // kurtosis, n − 3 = 0 makes both terms infinite, and their
                                // difference is NaN. With n = 2, the skewness denominator is also
                                // 0.
                                arrResult[9][i] = temp2 * arrResult[0][i] / ((arrResult[0][i] - 1) * (arrResult[0][i] - 2));
                                arrResult[10][i] = temp3 * arrResult[0][i] * (arrResult[0][i] + 1) / ((arrResult[0][i] - 1) * (arrResult[0][i] - 2) * (arrResult[0][i] - 3)) - 3 * Math.Pow(arrResult[0][i] - 1, 2) / ((arrResult[0][i] - 2) * (arrResult[0][i] - 3));
                            }
                        }
                    }
                }

                //把arrayResult[9] 和 arrayResult[10]里的数值放入dTable中以备计算时提示显示
                for (int h = 0; h <= ListCount; h++)
                {
                    for (int g = 0; g < Rows; g++)
                    {
                        if (dtResult.Columns[h].ColumnName == CountTypes.Skewness.ToString())
                        {
                            // Infinity and NaN are written here as literal text, not the resource
                            // strings used by the other steps.
                            if (Double.IsPositiveInfinity(arrResult[9][g]))
                            {
                                dtResult.Rows[g][h] = "正无穷大";
                            }
                            else if (Double.IsNegativeInfinity(arrResult[9][g]))
                            {
                                dtResult.Rows[g][h] = "负无穷大";
                            }
                            else if (Double.IsNaN(arrResult[9][g]))
                            {
                                dtResult.Rows[g][h] = "非数字";
                            }
                            else
                            {
                                if (arrResult[9][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[9][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                            continue;

                        }
                        if (dtResult.Columns[h].ColumnName == CountTypes.Kurtosis.ToString())
                        {
                            if (Double.IsPositiveInfinity(arrResult[10][g]))
                            {
                                dtResult.Rows[g][h] = "正无穷大";
                            }
                            else if (Double.IsNegativeInfinity(arrResult[10][g]))
                            {
                                dtResult.Rows[g][h] = "负无穷大";
                            }
                            else if (Double.IsNaN(arrResult[10][g]))
                            {
                                dtResult.Rows[g][h] = "非数字";
                            }
                            else
                            {
                                if (arrResult[10][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[10][g];
                                }
                            }
                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }

                        }
                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation",
                    "CountSkewnessAndKurtosis", ex.ToString(), "求偏度,峰度失败", "求偏度,峰度失败");
                return null;
            }
        }

        /// <summary>
        /// 计算中位数
        /// </summary>
        /// <returns></returns>
        private DataTable CountMiddleNumber(DataTable dtResult)
        {
            // Copies each column's non-empty values into tempArray, leaves the sentinel in empty
            // positions and sorts the array. It then takes the middle of the first n entries,
            // where n is the sample count from slot 0. Example: 7, empty, 3, 5, 1 sorts to 1, 3,
            // 5, 7, sentinel; n = 4, so the median is (3 + 5) / 2 = 4. For 1, 3, 5 the index is (3
            // + 1) / 2 − 1 = 1, giving 3.
            try
            {
                int Rows = dtResult.Rows.Count; //行数
                int ListCount = m_ListExpressName.Count;
                //求中位数
                m_Colums = m_clientDataDT.Columns.Count;  //列数
                m_Rows = m_clientDataDT.Rows.Count;//行数
                double[] tempArray = new double[m_Rows];
                // With no source columns or no source rows, nothing is computed and the table is
                // returned unchanged.
                if (m_Colums != 0 && m_Rows != 0)
                {
                    for (int i = 0; i < m_Colums; i++)
                    {
                        int sampleCount = Convert.ToInt32(arrResult[0][i]);
                        if (sampleCount == 0)
                        {
                            arrResult[12][i] = m_initDouble;
                        }
                        else
                        {
                            #region
                            // tempArray is shared by all columns, so it is reset to the sentinel
                            // before each one.
                            for (int h = 0; h < tempArray.Length; h++)
                            {
                                tempArray[h] = m_initDouble;
                            }
                            for (int j = 0; j < m_Rows; j++)
                            {
                                if (m_clientDataDT.Rows[j][i] != null
                                && m_clientDataDT.Rows[j][i] != System.DBNull.Value
                                && m_clientDataDT.Rows[j][i].ToString() != "")
                                {
                                    // Values keep their row position until Array.Sort orders them
                                    // below.
                                    tempArray[j] = Convert.ToDouble(m_clientDataDT.Rows[j][i].ToString());
                                }
                            } 
                            #endregion

                            //对数组进行排序
                            Array.Sort(tempArray);
                            // The sentinel is Double.MaxValue, so after sorting every real value
                            // sits before it, and indexes below n hold only real values.
                            int Cont = Convert.ToInt32(arrResult[0][i]);
                            if (Cont > 0)
                            {
                                if (Cont % 2 == 0)
                                {
                                    // For even n, this averages the values in positions n / 2 and
                                    // n / 2 + 1, counting from one.
                                    arrResult[12][i] = (tempArray[Cont / 2 - 1] + tempArray[Cont / 2 + 1 - 1]) / 2;
                                }
                                else
                                {
                                    arrResult[12][i] = tempArray[(Cont + 1) / 2 - 1];
                                }
                            }
                        }
                    }

                    //把arrayResult[12]里的数值放入dTable中以备计算时提示显示
                    for (int h = 0; h <= ListCount; h++)
                    {
                        for (int g = 0; g < Rows; g++)
                        {
                            if (dtResult.Columns[h].ColumnName == CountTypes.MiddleNumber.ToString())
                            {
                                if (arrResult[12][g] == m_initDouble)
                                {
                                    dtResult.Rows[g][h] = DBNull.Value.ToString();
                                }
                                else
                                {
                                    dtResult.Rows[g][h] = arrResult[12][g];
                                }
                                if (g == g - 1)
                                {
                                    g = 0;
                                    break;
                                }

                            }

                        }
                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountMiddleNumber", ex.ToString(), "求中位数失败", "求中位数失败");
                return null;
            }
        }

        /// <summary>
        /// Computes the mode of each column. Non-empty values go into tempArray at their row
        /// position, with the sentinel elsewhere. CountTimes returns the index of the most frequent
        /// value, and that value goes into slot 13. On ties the value seen first in row order wins:
        /// 3, 5, 5, 3 gives every position a count of 2, so index 0 wins and the mode is 3. A
        /// column whose cells are all empty keeps the sentinel and shows blank.
        /// </summary>
        private DataTable CountMany(DataTable dtResult)
        {
            try
            {
                m_Colums = m_clientDataDT.Columns.Count;  //总列数
                m_Rows = m_clientDataDT.Rows.Count;//总行数
                int Rows = dtResult.Rows.Count; //结果表行数
                int ListCount = m_ListExpressName.Count; ;//计算公式个数

                //计算 众数
                double[] tempArray = new double[m_Rows];

                for (int i = 0; i < m_Colums; i++) //依次求出每列的众数
                {
                    //每计算一列，数组置为无穷大
                    for (int m = 0; m < tempArray.Length; m++)
                    {
                        tempArray[m] = m_initDouble;
                    }
                    //重新找数组
                    for (int j = 0; j < m_Rows; j++)
                    {
                        if (m_clientDataDT.Rows[j][i] != System.DBNull.Value
                        && m_clientDataDT.Rows[j][i] != null
                        && m_clientDataDT.Rows[j][i].ToString() != "") //如果不为空
                        {
                            tempArray[j] = Convert.ToDouble(m_clientDataDT.Rows[j][i].ToString());
                        }
                    }
                    // With no source rows tempArray is empty, CountTimes returns 0 and
                    // tempArray[0] throws, so the step logs and returns null.
                    int maxTimesIndex = CountTimes(tempArray);
                    // CountTimes also returns index 0 when every position holds the sentinel, so
                    // the value is checked before it is stored.
                    if (m_initDouble != tempArray[maxTimesIndex])
                        arrResult[13][i] = tempArray[maxTimesIndex];
                }

                //把arrResult[13]里的数值放入dTable中以备计算时提示显示
                for (int h = 0; h <= ListCount; h++)
                {
                    for (int g = 0; g < Rows; g++)
                    {
                        if (dtResult.Columns[h].ColumnName == CountTypes.Many.ToString())
                        {
                            // The sentinel check leaves columns with no values blank.
                            if (m_initDouble == arrResult[13][g])
                            {
                                dtResult.Rows[g][h] = DBNull.Value.ToString();
                            }
                            else
                            {
                                dtResult.Rows[g][h] = arrResult[13][g];
                            }

                            if (g == g - 1)
                            {
                                g = 0;
                                break;
                            }
                        }

                    }
                }
                return dtResult;
            }
            catch (System.Exception ex)
            {
                COMMLOG.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Calculation", 
                    "CountMany", ex.ToString(), "求众数失败", "求众数失败");
                return null;
            }
        }

        /// <summary>
        /// 找数组里面所有元素的次数
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static int CountTimes(double[] arr)
        {
            // For each position not holding Double.MaxValue, counts how many positions hold an
            // equal value. A real value therefore counts at least 1, while sentinel positions stay
            // at 0. It then returns the first position whose count equals the largest. Example: 2,
            // MAX, 2, 7 gives counts 2, 0, 2, 1; the largest is 2, so index 0 is returned.
            // Comparison is exact double equality, and the work grows with the square of the array
            // length.
            try
            {
                int times = Int32.MaxValue;
                int[] maxTimes = new int[arr.Length];
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i] != Double.MaxValue)
                    {
                        for (int j = 0; j < arr.Length; j++)
                        {
                            if (arr[i] == arr[j])
                            {
                                maxTimes[i]++;
                            }
                        }
                    }
                }
                //找出出现次数最多的数
                times = MaxValue(maxTimes);

                for (int i = 0; i < maxTimes.Length; i++)
                {
                    if (times == maxTimes[i])
                    {
                        return i;
                    }
                }
                // An empty array reaches this line, because MaxValue returns 0 and there is no
                // position to match.
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception yields index 0, which the caller then reads from its own array.
                return 0;
            }
        }

        /// <summary>
        /// 找数组里面最大的数
        /// </summary>
        /// <param name="maxTimes"></param>
        /// <returns></returns>
        public static int MaxValue(int[] maxTimes)
        {
            // Linear scan that keeps the larger of the running maximum and each element. An empty
            // array makes maxTimes[0] throw, and the catch block returns 0.
            try
            {
                int maxValue = maxTimes[0];
                for (int i = 1; i < maxTimes.Length; i++)
                {
                    if (maxValue < maxTimes[i])
                    {
                        maxValue = maxTimes[i];
                    }
                }
                return maxValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes label i into column 0 of result row i. The inner loop breaks after its first
        /// pass, so j always equals i. GetEmptyTable created one row per label, so every row
        /// receives its label. Null is returned without logging if dtResult is null or there are
        /// fewer labels than rows.
        /// </summary>
        private DataTable CountColumnText(DataTable dtResult)
        {
            try
            {
                //给列赋值
                int listCount = m_ListColumnText.Count;
                int Rows = dtResult.Rows.Count;
                for (int i = 0; i < Rows; i++)
                {
                    for (int j = i; j <= listCount; j++)
                    {
                        dtResult.Rows[i][0] = m_ListColumnText[j];
                        break;
                    }
                }

                return dtResult;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        #endregion

    }
}
