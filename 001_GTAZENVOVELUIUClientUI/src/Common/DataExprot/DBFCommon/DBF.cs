namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    using System.Collections;

    /// <summary>
    /// dBase(DBF)数据文件的写入：先AddField定义字段，Begin后逐行NewRow/SaveRow，最后Close
    /// </summary>
    class DBF
    {
        // Writing the header, records and memo file comes with the DBF export job's issue.
        private readonly string m_fileName;
        private readonly ArrayList m_columns = new ArrayList();

        public DBF(string fileName)
        {
            m_fileName = fileName;
        }

        public void AddField(string name, DBFDataType type, byte length, byte decimalCount)
        {
        }

        public void Begin()
        {
        }

        public DBFRow NewRow()
        {
            return new DBFRow(0, m_columns, null);
        }

        public void SaveRow(DBFRow row)
        {
        }

        public void Close()
        {
        }
    }
}
