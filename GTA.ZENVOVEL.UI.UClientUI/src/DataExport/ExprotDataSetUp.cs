/*
 * Holds the settings for one data export as read-write properties, each backed by a private field
 * with a default value. The class does no work of its own and checks nothing, so whatever a caller
 * sets is exactly what a later reader gets.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    public class ExprotDataSetUp
    {
        /// <summary>
        /// DataType is stored as an int, not as the enum. The default is therefore the TXTDATATYPE
        /// member cast to int, and the setter accepts any int, including values that match no
        /// member.
        /// </summary>
        private int m_DataType = (int)Common.DATAEXPORTTYPEENUM.TXTDATATYPE;
        /// <summary>
        /// Path, row, cell, split and text settings all start as empty strings rather than null, so
        /// reading one that was never set still gives a non-null value.
        /// </summary>
        private string m_FilePath = string.Empty;
        private string m_RowSet = string.Empty;
        private string m_CellSet = string.Empty;
        private string m_RowComparts = string.Empty;
        private string m_ColComparts = string.Empty;
        private string m_TextSet = string.Empty;
        /// <summary>
        /// Both description flags default to true and stay that way until a caller sets them false.
        /// </summary>
        private bool m_ExprotDescription = true;
        private bool m_CombinationDescription = true;
        private string m_FileType = string.Empty;

        /// <summary>
        /// Page settings start at 3, with both StartPage and LastPage at 1. The setters accept any
        /// int, so a LastPage below StartPage is stored unchanged.
        /// </summary>
        private int m_ExprotPageSet = 3;
        private int m_StartPage = 1;
        private int m_LastPage = 1;

        public int DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        public string FilePath
        {
            get { return m_FilePath; }
            set { m_FilePath = value; }
        }
        public string RowSet
        {
            get { return m_RowSet; }
            set { m_RowSet = value; }
        }
        public string CellSet
        {
            get { return m_CellSet; }
            set { m_CellSet = value; }
        }
        public string RowComparts
        {
            get { return m_RowComparts; }
            set { m_RowComparts = value; }
        }
        public string ColComparts
        {
            get { return m_ColComparts; }
            set { m_ColComparts = value; }
        }
        public string TextSet
        {
            get { return m_TextSet; }
            set { m_TextSet = value; }
        }
        public bool ExprotDescription
        {
            get { return m_ExprotDescription; }
            set { m_ExprotDescription = value; }
        }
        public bool CombinationDescription
        {
            get { return m_CombinationDescription; }
            set { m_CombinationDescription = value; }
        }
        public string FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }
        public int ExprotPageSet
        {
            get { return m_ExprotPageSet; }
            set { m_ExprotPageSet = value; }
        }
        public int StartPage
        {
            get { return m_StartPage; }
            set { m_StartPage = value; }
        }
        public int LastPage
        {
            get { return m_LastPage; }
            set { m_LastPage = value; }
        }
    }
}
