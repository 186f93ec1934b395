/*
 * Holds the state kept as a tag for each item in fuzzy advanced selection: a save flag, the picked
 * data table and a node ID. Each one is a property over a backing field, with no checks.
 */
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 每个单（多）主体高级选择模糊上时存的TAG
    /// </summary>
    public class AdvanceItemTag
    {
        /// <summary>
        /// Starts at 0, and the setter takes any integer, not only 0, 1 or 2.
        /// </summary>
        private int  m_IsSaved=0;
        /// <summary>
        /// 项目是否保存
        /// 未用户选择时标注为0，点击保存按钮时根据具体情况更改标记
        /// 1：第一个字段保存成功
        /// 2：单条件模式下且此条为最后一个条件保存成功
        /// </summary>
        public int IsSaved
        {
            get
            {
                return this.m_IsSaved;
            }
            set
            {
                this.m_IsSaved = value;
            }
        }

        /// <summary>
        /// Starts as an empty table, not null. The setter keeps the reference it is given, so
        /// making the copy is the caller's job.
        /// </summary>
        private DataTable m_AdvanceTable = new DataTable();
        /// <summary>
        /// 选取的高级选择的数据表，在跳出高级选择时需要进行一次copy
        /// </summary>
        public DataTable AdvanceTable
        {
            get
            {
                return this.m_AdvanceTable;
            }
            set
            {
                this.m_AdvanceTable = value;
            }
        }

        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        private string m_ModelRelationNodeID = string.Empty;
        /// <summary>
        /// 记录模糊上的节点ID
        /// </summary>
        public string ModelRelationNodeID
        {
            get
            {
                return this.m_ModelRelationNodeID;
            }
            set
            {
                this.m_ModelRelationNodeID = value;
            }
        }
    }
}
