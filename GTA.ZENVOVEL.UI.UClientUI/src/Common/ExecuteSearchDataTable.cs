/*
 * Collects DataTable results from concurrent producers into one static list and hands them back
 * one at a time, in the order they were added. Every read and write goes through a lock on the
 * list, so AddTable, GetTable and ClearTable can be called from different threads. GetTable
 * returns null when nothing is queued.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 简要描述：线程结果公共类——力度越细越好，此处尽量简单。
    /// </summary>	
    public class ExecuteSearchDataTable
    {
        static ArrayList m_DATATABLELIST = new ArrayList();
        public ExecuteSearchDataTable()
        { }
        public static ArrayList DATATABLELIST
        {
            get { return m_DATATABLELIST; }
            set { m_DATATABLELIST = value; }
        }
        /// <summary>
        /// 添加查分结果（简洁到无以复加了，只是保留登记信息，无其他任何类型的参数）
        /// </summary>
        public static void AddTable(DataTable _newtable)
        {
            lock (m_DATATABLELIST)
            {
                m_DATATABLELIST.Add(_newtable);
            }
        }
        /// <summary>
        /// 取得结果
        /// </summary>
        public static DataTable GetTable()
        {
            Object m_object;

            lock (m_DATATABLELIST)
            {
                if (m_DATATABLELIST == null || m_DATATABLELIST.Count < 1)
                    return null;
                else
                {
                    m_object = m_DATATABLELIST[0];
                    // Taking the head and removing it inside the same lock means each table goes
                    // to exactly one caller.
                    m_DATATABLELIST.Remove(m_object);
                }
            }

            return (DataTable)m_object;
        }
        /// <summary>
        /// 公共资源清区
        /// </summary>
        public static void ClearTable()
        {
            lock (m_DATATABLELIST)
            {
                 // Each slot is nulled before Clear, dropping the list's references to every
                 // pending table.
                 for (int i = 0; i < m_DATATABLELIST.Count;i++)
                        m_DATATABLELIST[i] = null;

                m_DATATABLELIST.Clear();
            }
        }
    }
}
