/*
 * Pairs a display text with an integer index. Because ToString returns the text, a list control
 * that shows these objects displays the text, and the index travels with the selected item.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public class CExportCommon
    {
        private string m_TextTitleValue = string.Empty;
        private int m_ValueIndex;
        public CExportCommon(string _TextTitleValue, int _ValueIndex)
        {
            this.m_TextTitleValue = _TextTitleValue;
            this.m_ValueIndex = _ValueIndex;
        }
        public string TextTitleValue
        {
            set 
            {
                this.m_TextTitleValue = value;
            }
            get
            {
                return this.m_TextTitleValue;
            }
        }
        public int ValueIndex
        {
            get 
            {
                return this.m_ValueIndex;
            }
            set 
            {
                this.m_ValueIndex = value;
            }
        }
        /// <summary>
        /// A null text assigned through the setter makes this return null, so the list entry shows
        /// as blank.
        /// </summary>
        public override string ToString()
        {
            return TextTitleValue;
        }
    }
}
