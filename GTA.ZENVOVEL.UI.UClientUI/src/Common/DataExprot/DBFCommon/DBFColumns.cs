/*
 * Builds the 32-byte field descriptor that a dBase file keeps for each column, storing every value
 * directly in one byte array. The name goes in bytes 0–10, the type code in byte 11, the length in
 * byte 16 and the decimal count in byte 17. The constructor fills these through the property
 * setters and also writes the integer 1 into bytes 12–15. ToBytes returns that same array, not a
 * copy, so a setter called later changes bytes a caller already holds.
 */
using System;
using System.Text;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// dBase数据库文件的字段结构
    /// </summary>
    internal class DBFColumns {
        /// <summary>
        /// 存放dBase数据库文件的字段结构数据
        /// </summary>
        private Byte[] m_info = new Byte[32];

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">字段名称</param>
        /// <param name="type">字段类型</param>
        /// <param name="length">数据长度</param>
        /// <param name="plc">小数位</param>
        public DBFColumns(string name, DBFDataType type, Byte length, Byte plc) {
            FieldName = name;
            DataType = type;
            DataLength = length;
            DecimalPlc = plc;
            // BitConverter uses the machine's byte order, so on a little-endian machine bytes
            // 12–15 become 01 00 00 00.
            Byte[] i2b = BitConverter.GetBytes(1);
            m_info[12] = i2b[0];
            m_info[13] = i2b[1];
            m_info[14] = i2b[2];
            m_info[15] = i2b[3];
        }

        /// <summary>
        /// 写入添加 结点名称
        /// <remarks>
        /// 最大字符数为11,中文根据类型为"Memo",填充长度为10
        /// </remarks>
        /// </summary>
        public string FieldName {
            get {
                StringBuilder sb = new StringBuilder(11);
                for (int i = 0; i < 11; i++) sb.Append(m_info[i]);
                return sb.ToString();
            }

            set {
                int i = 0;
                UInt16 uni;
                Byte[] b;
                string v = value;

                // Characters with codes up to 255 take one byte; any other character takes two
                // bytes. For example, "AB" plus one Chinese character fills bytes 0–3 and leaves i
                // at 4.
                foreach (char ch in v) {
                    if (((int)ch) < 0 || ((int)ch) > 255) {
                        // At i = 10 a two-byte character would write index 11, the type byte, so
                        // the setter stops instead.
                        if (i > 9) return;
                        b = BitConverter.GetBytes((UInt16)ch);
                        m_info[i++] = b[0];
                        m_info[i++] = b[1];
                    } else {
                        m_info[i++] = (Byte)ch;
                    }
                    // After bytes 0–10 are filled, any remaining characters are dropped.
                    if (i >= 11) return;
                }
            }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DBFDataType DataType {

            get {
                // The cast accepts any byte value, so the result can be a number that is not a
                // named DBFDataType member.
                return (DBFDataType)m_info[11];
            }

            set {
                // The enum value is narrowed to a single byte before it is stored.
                m_info[11] = (Byte)value;
            }
        }

        /// <summary>
        /// 数据长度
        /// </summary>
        public Byte DataLength {
            get {
                return m_info[16];
            }

            set {
                m_info[16] = value;
            }
        }

        /// <summary>
        /// 小数位
        /// 类型为“Memo”时,该属性为0
        /// </summary>
        public Byte DecimalPlc {
            get {
                return m_info[17];
            }

            set {
                m_info[17] = value;
            }
        }

        /// <summary>
        /// 数据
        /// </summary>
        public Byte[] ToBytes() {
            return m_info;
        }
    }
}
