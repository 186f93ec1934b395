/*
 * Holds the data for one set of keyword columns in a custom query: a list of column entries, a
 * flag field, a table of column data, a table of code data and a free Tag object. Every member is
 * a plain get/set property over a backing field. The list and both tables start empty, and the
 * flag starts at -1 until a caller sets it.
 */
using System;
using System.Collections;
using System.Data;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery {
    /// <summary>
    /// 关键字列数据
    /// </summary>
    public class CDistillListData {
        /// <summary>
        /// 关键字列集合
        /// </summary>
        private ArrayList m_CFieldDataList = new ArrayList();
        /// <summary>
        /// True:是抽取数据,False:是关键字数据
        /// </summary>
        private int m_IsDistillData = -1;
        /// <summary>
        /// 列数据
        /// </summary>
        private DataTable m_CurrentListDataTable = new DataTable();
        /// <summary>
        /// 代码数据
        /// </summary>
        private DataTable m_CurrentCodeDT = new DataTable();
        /// <summary>
        /// 关键字查询条件
        /// </summary>
        public CDistillListData() {

        }
        /// <summary>
        /// 关键字列集合
        /// </summary>
        public ArrayList CFieldDataList {
            get {
                return m_CFieldDataList;
            }
            set {
                // The setter stores the caller's list reference as is, so later changes the caller
                // makes to that list are seen through this property.
                m_CFieldDataList = value;
            }
        }
        /// <summary>
        /// True:是抽取数据,False:是关键字数据
        /// </summary>
        public int IsDistillData {
            get {
                return m_IsDistillData;
            }
            set {
                m_IsDistillData = value;
            }
        }
        /// <summary>
        /// 列数据
        /// </summary>
        public DataTable CurrentListDataTable {
            get {
                return m_CurrentListDataTable;
            }
            set {
                m_CurrentListDataTable = value;
            }
        }
        /// <summary>
        /// 代码数据
        /// </summary>
        public DataTable CurrentCodeDT {
            get {
                return m_CurrentCodeDT;
            }
            set {
                m_CurrentCodeDT = value;
            }
        }
        /// <summary>
        /// An arbitrary object carried along with the data; nothing in this class reads or sets it.
        /// </summary>
        private Object m_Tag;
        /// <summary>
        /// Tag
        /// </summary>
        public Object Tag {
            get {
                return m_Tag;
            }
            set {
                m_Tag = value;
            }
        }
    }
}
