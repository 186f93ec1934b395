/*
 * Builds one fixed-width DBF record in memory. The constructor gives each column its own
 * space-filled byte buffer, keyed by the column's position. The write-only indexer encodes a value
 * into that column's buffer. Memo values go to the FPTFile, and the int that Add returns is stored
 * as 4 bytes. Integers are stored as 4 bytes, and every other value is stored as text. ToBytes
 * writes one leading byte and then the buffers in column order, so a row can be filled in any
 * order before it is serialized.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.IO;

    class DBFRow
    {
        /// <summary>
        /// Only used as the initial capacity of the stream in ToBytes.
        /// </summary>
        private int m_rowLength;
        /// <summary>
        /// Maps column index 0..n-1 to that column's byte buffer, which has DataLength bytes;
        /// ToBytes relies on these keys being contiguous from 0.
        /// </summary>
        private Hashtable m_rowBuf = null;
        private IList m_columns = null;
        private FPTFile m_fpt = null;

        public DBFRow(int rowLength, IList columns, FPTFile fpt)
        {
            this.m_columns = columns;
            this.m_fpt = fpt;
            this.m_rowBuf = new Hashtable(columns.Count);
            this.m_rowLength = rowLength;
            int i = 0;
            foreach (DBFColumns col in columns)
            {
                byte[] buf = new byte[col.DataLength];
                this.Clear(buf);
                this.m_rowBuf.Add(i++,buf);
            }
        }
        /// <summary>
        /// Pads with 0x20 (space), so unwritten or short fields come out space-filled rather than
        /// zero-filled.
        /// </summary>
        private void Clear(byte[] buf)
        {
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0x20;
            }
        }

        public object this[int idx]
        {
            set
            {
                // Indexes past the last column are silently ignored.
                if (idx >= this.m_columns.Count)
                {
                    return;
                }
                DBFColumns col = (DBFColumns)this.m_columns[idx];
                byte[] buf = (byte[])this.m_rowBuf[idx];
                // Clearing first means a shorter new value leaves no bytes from the previous one;
                // a DBNull value leaves the field all spaces.
                this.Clear(buf);
                byte[] writeBuf = null;
                if(value != System.DBNull.Value)
                {
                    if (col.DataType == DBFDataType.Memo && m_fpt != null)
                    {
                        // The memo text itself goes into the FPT file; the record holds only the
                        // int that Add returns, as 4 bytes in the machine's byte order.
                        writeBuf = BitConverter.GetBytes(m_fpt.Add(value));
                    }
                    else if (col.DataType == DBFDataType.Integer)
                    {
                        // Convert.ToInt32 throws if the value cannot be converted, and the field
                        // is then left cleared.
                        writeBuf = BitConverter.GetBytes(Convert.ToInt32(value));
                    }
                    else
                    {
                        string val = value.ToString();

                        // Encoding.Default uses the system ANSI code page, so one character may
                        // take more than one byte.
                        writeBuf = System.Text.Encoding.Default.GetBytes(val); 
                    }
                }
                // Copies at most buf.Length bytes: a 10-byte value in an 8-byte column keeps its
                // first 8 bytes, and a 3-byte value keeps 5 trailing spaces.
                for (int i = 0; i < buf.Length; i++)
                {
                    if(writeBuf != null && i < writeBuf.Length)
                    {
                        buf[i] = writeBuf[i];                   
                    }
                }        
            }
        }
        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream(m_rowLength))
            {
                // In the dBase format the first byte of a record is the deletion flag, and a space
                // means the record is not deleted.
                ms.WriteByte(0x20);
                for (int i = 0; i < m_rowBuf.Count; i++)
                {
                    byte[] buf = (byte[])m_rowBuf[i];
                    ms.Write(buf, 0, buf.Length);
                }
                // GetBuffer returns the whole internal array, so its length can exceed the bytes
                // written, with zero bytes at the end, for example when m_rowLength is larger than
                // 1 plus the sum of the column lengths.
                return ms.GetBuffer();
            }
        }
    }
}
