/*
 * Holds two enums for statistics code. CountTypes numbers statistics from 0 to 13, while OutFormat
 * starts at Excel = 1, so an OutFormat's default value of 0 matches no member.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation
{
    public class CalculationEnum
    {
        /// <summary>
        /// 统计量枚举
        /// </summary>
        public enum CountTypes
        {
            SampleNumber = 0,
            LoseValue = 1,
            MaxValue = 2,
            MinValue = 3,
            Sum = 4,
            Age = 5,
            Difference = 6,
            StandardWarp = 7,
            Variation = 8,
            Skewness = 9,
            Kurtosis = 10,
            Tcount = 11,
            MiddleNumber = 12,
            Many = 13
        }
        public enum OutFormat
        {
            Excel = 1,
            Txt = 2
        }
    }
}
