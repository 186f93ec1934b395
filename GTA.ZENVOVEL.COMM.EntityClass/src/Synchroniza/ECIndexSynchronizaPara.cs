/*
 * Holds three independent DateTime values in private fields exposed through plain get/set
 * properties, with no validation or link between them.
 */
using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.Synchroniza
{
    /// <summary>
    /// class ECIndexSynchronizaPara
    /// </summary>
    public class ECIndexSynchronizaPara
    {
        /// <summary>
        /// Until a setter runs, each field keeps default(DateTime), which equals DateTime.MinValue,
        /// so an unset time looks the same as one explicitly set to MinValue.
        /// </summary>
        private DateTime m_IndexDbsUpdateTime;
        private DateTime m_IndexTbsUpdateTime;
        private DateTime m_IndexTbsStructUpdateTime;

        /// <summary>
        /// Property IndexDbsUpdateTime
        /// </summary>
        public DateTime IndexDbsUpdateTime
        {
            get { return m_IndexDbsUpdateTime; }
            set { m_IndexDbsUpdateTime = value; }
        }

        /// <summary>
        /// Property IndexTbsUpdateTime
        /// </summary>
        public DateTime IndexTbsUpdateTime
        {
            get { return m_IndexTbsUpdateTime; }
            set { m_IndexTbsUpdateTime = value; }
        }

        /// <summary>
        /// Property IndexTbsStructUpdateTime
        /// </summary>
        public DateTime IndexTbsStructUpdateTime
        {
            get { return m_IndexTbsStructUpdateTime; }
            // The setter stores the value as given, including its DateTimeKind, without converting
            // or checking it.
            set { m_IndexTbsStructUpdateTime = value; }
        }
    }
}
