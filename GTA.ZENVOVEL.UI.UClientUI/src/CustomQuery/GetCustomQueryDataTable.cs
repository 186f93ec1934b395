/*
 * Keeps one process-wide first-in, first-out queue of KEYDATATABLEINFORMATION items so one form
 * can hand queried table data to another. A producer calls AddTable and a consumer calls GetTable,
 * which takes the oldest entry. ClearTable discards whatever is left. All three lock on the list
 * instance, so adds and takes do not interleave. The list and IsJoin are static, so every caller
 * shares them.
 */
using System;
using System.Collections.Generic;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    #region CLASS GetCustomQueryDataTable
    /// <summary>
    /// GetCustomQueryDataTable 将自定义查询过程中查询到的数据传递给其他的窗体
    /// 主要用于需要显示任意表的数据的地方
    /// 
    /// </summary>
    public class GetCustomQueryDataTable
    {
        /// <summary>
        /// Index 0 holds the oldest entry, because AddTable appends at the end and GetTable reads
        /// from the front.
        /// </summary>
        private static System.Collections.ArrayList m_KEYDATATABLELIST = new System.Collections.ArrayList();
        public static System.Collections.ArrayList KEYDATATABLELIST
        {
            get { return m_KEYDATATABLELIST; }
            // Assigning a new list also changes the object that later locks use, so callers should
            // replace it only while no other thread is using the queue.
            set { GetCustomQueryDataTable.m_KEYDATATABLELIST = value; }
        }

        private static int m_IsJoin = 0;
        public static int IsJoin
        {
            get { return GetCustomQueryDataTable.m_IsJoin; }
            set { GetCustomQueryDataTable.m_IsJoin = value; }
        }
        public GetCustomQueryDataTable()
        {
        }
        /// <summary>
        /// 往数据队列中添加数据
        /// </summary>
        static public void AddTable(KEYDATATABLEINFORMATION _newtable)
        {
            //设置互斥锁
            lock (m_KEYDATATABLELIST)
            {
                m_KEYDATATABLELIST.Add(_newtable);
            }
        }
        /// <summary>
        /// 获取数据队列中的数据
        /// </summary>
        static public KEYDATATABLEINFORMATION GetTable()
        {
            object _currenttable = null;
            //设置互斥锁
            lock (m_KEYDATATABLELIST)
            {
                // An empty or null list returns null rather than throwing, so callers must check
                // the result before using it.
                if ((m_KEYDATATABLELIST == null) || (m_KEYDATATABLELIST.Count < 1))
                {
                    return null;
                }
                else
                {
                    // Takes the head of the queue: after adding A and then B, the first call
                    // returns A and leaves only B.
                    _currenttable = m_KEYDATATABLELIST[0];
                    m_KEYDATATABLELIST.Remove(_currenttable);
                    return (KEYDATATABLEINFORMATION)_currenttable;
                }
            }
        }
        /// <summary>
        /// 清空m_KEYDATATABLELIST数据
        /// </summary>
        public static void ClearTable()
        {
            lock (m_KEYDATATABLELIST)
            {
                for (int i = 0; i < m_KEYDATATABLELIST.Count; i++)
                {
                    m_KEYDATATABLELIST[i] = null;
                }
                m_KEYDATATABLELIST.Clear();
            }

        }
    }
    #endregion
}
