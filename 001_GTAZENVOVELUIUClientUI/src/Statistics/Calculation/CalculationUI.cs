namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation
{
    /// <summary>
    /// 计算统计窗体：对CGetStatData中的数值字段做描述统计（CalculationCS）
    /// </summary>
    public class CalculationUI : DevExpress.XtraEditors.XtraForm
    {
        // The formula choice and result display come with the statistics job's issue.
        private readonly CGetStatData m_CGetStatData = new CGetStatData();

        /// <summary>
        /// 统计的数据及其字段信息
        /// </summary>
        public CGetStatData CGetStatData
        {
            get { return m_CGetStatData; }
        }
    }
}
