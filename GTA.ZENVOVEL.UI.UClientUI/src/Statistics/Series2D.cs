/*
 * Holds one chart series: titles for its x, y and category index and the list of Points2D values
 * plotted for it.
 */
using System.Collections.Generic;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics
{
    public class Series2D
    {
        private string m_XAxisIndexTitle;
        private string m_YAxisIndexTitle;
        private string m_CateAxisIndexTitle;

        /// <summary>
        /// A public field created with each instance, so callers add points directly or replace the
        /// whole list, including with null.
        /// </summary>
        public List<Points2D> Points2DList = new List<Points2D>();

        public string XAxisIndexTitle
        {
            get { return m_XAxisIndexTitle; }
            set { m_XAxisIndexTitle = value; }
        }
        public string YAxisIndexTitle
        {
            get { return m_YAxisIndexTitle; }
            set { m_YAxisIndexTitle = value; }
        }
        public string CateAxisIndexTitle
        {
            get { return m_CateAxisIndexTitle; }
            set { m_CateAxisIndexTitle = value; }
        }
    }
}
