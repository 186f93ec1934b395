/*
 * Builds the 32-byte dBase file header in a byte array that starts zeroed. Each write-only
 * property encodes its value at fixed offsets through Add: version at 0, the date as three bytes
 * at 1–3, record count at 4–6, header size at 8–9, record size at 10–11, and single bytes at 0x1C
 * and 0x1D. The constructor sets the version, the current date and the language byte. The count,
 * size and flag bytes stay zero until they are set, and ToBytes returns the live array.
 */
using System;
using System.Text;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// dBase数据库文件的文头
    /// </summary>
    internal class DBFHeader {
        /// <summary>
        /// 文头数据,共32个字节
        /// </summary>
        private Byte[] m_info= new Byte[32];

        /// <summary>
        /// 构造函数,初始化一些数据
        /// </summary>
        public DBFHeader() {
            Version = 0x30;
            // Formats the date as two-digit year, month and day, which is the shape the Update
            // setter splits into three bytes.
            Update = DateTime.Now.ToString("yyMMdd");
            LanguageDriverId = 0x7A;
        }

        /// <summary>添加0~31的数据</summary>
        /// <param name="startPoint">起始位置</param>
        /// <param name="length">数据长度</param>
        /// <param name="content">数据内容</param>
        private void Add(int startPoint, int length, Byte[] content) {
            // content must hold at least length bytes, and startPoint + length must not exceed 32;
            // otherwise indexing throws IndexOutOfRangeException.
            for (int i=0;i<length;i++) {
                m_info[startPoint+i] = content[i];
            }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public Byte Version {
            set {
                Add(0, 1, new Byte[] { value });
            }
        }

        /// <summary>
        /// 文件更新日期
        /// </summary>
        public string Update {
            set {
                Byte[] v = new Byte[3];
                // A string shorter than six characters throws ArgumentOutOfRangeException, and
                // non-digits throw FormatException from Byte.Parse.
                v[0] = Byte.Parse(value.Substring(0, 2));
                v[1] = Byte.Parse(value.Substring(2, 2));
                v[2] = Byte.Parse(value.Substring(4, 2));
                Add(1, 3, v);
            }
        }

        /// <summary>
        /// 纪录数
        /// </summary>
        public int Records {
            set {
                // BitConverter returns four bytes in machine byte order, and Add copies only the
                // first three of them.
                Byte[] v = BitConverter.GetBytes(value);
                Add(4,3, v);
            }
        }

        /// <summary>
        /// 文头占用的空间
        /// </summary>
        public Int16 HeaderBytes {
            set {
                // An Int16 converts to exactly two bytes, and both are copied to offsets 8–9.
                Byte[] v = BitConverter.GetBytes(value);
                Add(8, 2, v);
            }
        }

        /// <summary>
        /// 每条记录的占用的空间
        /// </summary>
        public Int16 RecordBytes {
            set {
                Byte[] v = BitConverter.GetBytes(value);
                Add(10, 2, v);
            }
        }

        /// <summary>
        /// 是否有索引或备注字段
        /// </summary>
        public Byte HaveIndexOrMemo {
            set {
                Add(0x1C, 1, new Byte[] { value });
            }
        }

        /// <summary>
        /// 语言ID
        /// </summary>
        public Byte LanguageDriverId {
            set {
                Add(0x1D, 1, new Byte[] { value });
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
