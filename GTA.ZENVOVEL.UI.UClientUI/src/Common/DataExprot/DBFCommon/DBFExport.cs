/*
 * Writes the rows of an IDataReader to a dBase file. Export first maps each row of the reader's
 * schema table to a DBF field type, length and decimal count, and registers the fields with
 * AddField. It then calls Begin, copies each data row by position into a new DBFRow and saves it,
 * and finally closes the DBF file and then the reader. The calls on DBF run in a fixed order:
 * AddField for every column, Begin, NewRow and SaveRow for each record, then Close.
 */
using System;
using System.Data;
using DevExpress.Utils;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// <remarks>
    /// 导出DBF类
    /// </remarks>
    /// </summary>
    public class DBFExport
    {
        /// <summary>
        /// 数据源
        /// </summary>
        private IDataReader m_idr;
        /// <summary>
        /// 文件名
        /// </summary>
        private string m_fileName = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fileName">输出DBF路径文件名</param>
        /// <param name="idr">用于导出的数据对象</param>
        public DBFExport(string fileName, IDataReader idr) 
        {
            m_fileName = fileName;
            m_idr = idr;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fileName">输出DBF路径文件名</param>
        /// <param name="connectString">数据库连接串</param>
        /// <param name="sql">sql语句</param>
        public DBFExport(string fileName, string connectString, string sql) 
        {
            m_fileName = fileName;
        }
        /// <summary>
        /// 导出
        /// </summary>
        public bool Export() 
        {
            // Returns false before any file is created when there is no file name or no reader.
            if (m_fileName==null || 
                m_fileName==string.Empty || 
                m_idr==null) 
            {
                return false;
            }

            //生成dBase数据文件
            DBF dbf = new DBF(m_fileName);
            //添加dBase文件中的字段结构
            DataTable dt = m_idr.GetSchemaTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                // The schema table has one row per result column, in ordinal order, so fields are
                // added in the same order that r[i] fills them below.
                foreach (DataRow zenvovelColumn in dt.Rows)
                {
                    // Only the Number branch sets a nonzero scale; every other field type keeps 0
                    // decimals.
                    byte len = 0; //小数位
                    int size = Convert.ToInt32(zenvovelColumn["ColumnSize"]); //列定义长度
                    string name = zenvovelColumn["ColumnName"].ToString();

                    DBFDataType type;
                    int typeLen;
                    switch (zenvovelColumn["DataType"].ToString())
                    {
                        // Int32 and Byte columns always become 4-byte Integer fields, whatever
                        // their ColumnSize.
                        case "System.Int32":
                        case "System.Byte":
                            type = DBFDataType.Integer;
                            typeLen = 4;
                            break;
                        case "System.Double":
                        case "System.Decimal":
                            // A Double or Decimal column of size 18 and scale 2 becomes
                            // Number(18,2). A column of size 38 becomes a Character field of
                            // length 38 with no decimals.
                            if (size <= 20)
                            {
                                type = DBFDataType.Number;
                                typeLen = size;
                                len = Convert.ToByte(zenvovelColumn["NumericScale"]);
                            }
                            else
                            {
                                type = DBFDataType.Character;
                                typeLen = size;
                            }
                            break;
                        default:
                            type = DBFDataType.Character;
                            typeLen = size;
                            break;
                    }
                    // Character fields longer than 254 become 4-byte Memo fields. For example, a
                    // text column of size 500 is written as Memo, which keeps every length that
                    // reaches the byte cast below within 0–254.
                    if (type == DBFDataType.Character && typeLen > 254)
                    {
                        type = DBFDataType.Memo;
                        typeLen = 4;
                    }
                    dbf.AddField(name, type, (byte)typeLen, len);
                }
            }

            //开始添加纪录
            dbf.Begin();
            DBFRow r;

            while (m_idr.Read())
            {
                r = dbf.NewRow();
                for (int i = 0; i < m_idr.FieldCount; i++)
                {
                    // Copies raw values by ordinal; index i lines up with the i-th field added
                    // above.
                    r[i] = m_idr[i];
                }
                dbf.SaveRow(r);
            }
            // Closes the DBF output before the reader, and only after every row has been saved.
            dbf.Close();
            m_idr.Close();
            return true;
        }
    }
}
