/*
 * Writes a dBase table in one forward pass. AddField collects column descriptors, and Begin fixes
 * each field's offset and the record length and writes the header area. SaveRow appends
 * fixed-length records, and Close writes the end marker and rewrites the header with the final
 * record count. Memo data goes through an FPTFile that each DBFRow receives from NewRow. Fields
 * added after Begin are left out of the header and the record length.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// dBase(DBF)数据文件的写入：先AddField定义字段，Begin后逐行NewRow/SaveRow，最后Close
    /// 文件头(DBFHeader)、字段描述(DBFColumns)、0x0D、263字节的backlink，其后为记录，以0x1A结束；备注字段写入同名的.fpt文件
    /// </summary>
    class DBF
    {
        private readonly string m_fileName;
        private readonly ArrayList m_columns = new ArrayList();
        private FileStream m_fs;
        private FPTFile m_fpt;
        private int m_records;
        private short m_rowLength;

        public DBF(string fileName)
        {
            m_fileName = fileName;
        }

        /// <summary>
        /// 定义字段，字段名最多10个字符
        /// </summary>
        public void AddField(string name, DBFDataType type, byte length, byte decimalCount)
        {
            // Names are cut to their first ten characters, so two names that share those
            // characters end up identical in the file.
            m_columns.Add(new DBFColumns(name.Length > 10 ? name.Substring(0, 10) : name, type, length, decimalCount));
        }

        /// <summary>
        /// 创建文件，写入文件头和字段描述；有备注字段时创建.fpt文件
        /// </summary>
        public void Begin()
        {
            bool memo = false;
            // Offsets start at 1 because byte 0 of every dBase record is the deletion flag. For
            // example, fields of length 10 and 8 get offsets 1 and 11 and a record length of 19.
            int displacement = 1;
            foreach (DBFColumns col in m_columns)
            {
                // 字段在记录中的位置
                BitConverter.GetBytes(displacement).CopyTo(col.ToBytes(), 12);
                displacement += col.DataLength;
                memo |= col.DataType == DBFDataType.Memo;
            }
            m_rowLength = (short)displacement;
            if (memo)
            {
                m_fpt = new FPTFile(Path.ChangeExtension(m_fileName, ".fpt"));
            }
            // FileMode.Create replaces any existing file of that name.
            m_fs = File.Open(m_fileName, FileMode.Create);
            WriteHeader();
            foreach (DBFColumns col in m_columns)
            {
                m_fs.Write(col.ToBytes(), 0, ConstVar.FIELD_DESCRIPT_LEN);
            }
            m_fs.WriteByte(ConstVar.FILEHEADENDFLAG);
            m_fs.Write(new byte[ConstVar.FILEHEADERRECORDSSIZE], 0, ConstVar.FILEHEADERRECORDSSIZE);
        }

        private void WriteHeader()
        {
            DBFHeader header = new DBFHeader();
            // At Begin no row has been saved yet, so the count written is 0. Close seeks to the
            // start and calls this again, so the final count overwrites it.
            header.Records = m_records;
            header.HeaderBytes = (short)(ConstVar.FILEIINFOSIZE + ConstVar.FIELD_DESCRIPT_LEN * m_columns.Count + 1 + ConstVar.FILEHEADERRECORDSSIZE);
            header.RecordBytes = m_rowLength;
            header.HaveIndexOrMemo = m_fpt != null ? ConstVar.HAVEMEMOFILE : (byte)0;
            m_fs.Write(header.ToBytes(), 0, ConstVar.FILEIINFOSIZE);
        }

        public DBFRow NewRow()
        {
            return new DBFRow(m_rowLength, m_columns, m_fpt);
        }

        public void SaveRow(DBFRow row)
        {
            m_fs.Write(row.ToBytes(), 0, m_rowLength);
            m_records++;
        }

        /// <summary>
        /// 写入文件结束符和记录数，关闭文件
        /// </summary>
        public void Close()
        {
            m_fs.WriteByte(ConstVar.FILEENDCHAR);
            m_fs.Seek(0, SeekOrigin.Begin);
            WriteHeader();
            m_fs.Close();
            if (m_fpt != null)
            {
                m_fpt.Close();
            }
        }
    }
}
