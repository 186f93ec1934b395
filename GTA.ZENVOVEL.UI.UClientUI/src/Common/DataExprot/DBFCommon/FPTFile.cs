/*
 * Builds a memo file for DBF export. It writes a zeroed 512-byte header, then appends each string
 * or byte array as a record padded to whole 64-byte blocks. Close writes the next free block
 * number and the block size into the header in big-endian order. The constructor calls NewFile,
 * which must run before Add and Close. BlockCount holds the next free block index, which Add
 * advances and Close records.
 */
using System;
using System.Text;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// 备注类
    /// </summary>
    class FPTFile
    {
        /// <summary>
        /// 文件流对象
        /// </summary>
        System.IO.FileStream m_fs;

        /// <summary>
        /// 块的数量
        /// </summary>
        public uint BlockCount = 0;

        /// <summary>
        /// 块的大小
        /// </summary>
        public uint BlockSize = 0x40;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fileName">要生成备注夹文件的名称</param>
        public FPTFile(string fileName)
        {
            NewFile(fileName);
        }

        /// <summary>
        /// 创建一个新的备注文件
        /// </summary>
        /// <param name="fileName">备注文件名</param>
        public void NewFile(string fileName)
        {
            // The 512-byte header equals 8 blocks of 0x40, so the first record starts at block 8.
            BlockCount = 8;
            BlockSize = 0x40;

            // FileMode.Create empties any existing file of the same name.
            m_fs = System.IO.File.Open(fileName, System.IO.FileMode.Create);
            byte[] buffer = new byte[512];
            m_fs.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 添加新的字符或二进制备注内容
        /// </summary>
        /// <param name="_value">字符或二进制值</param>
        public uint Add(object _value)
        {
            //备注起始地址
            uint Result = BlockCount;

            // bytes stays null for empty or whitespace-only strings and for other types, so
            // nothing is written and Add returns 0. Non-blank strings are encoded untrimmed with
            // the default code page.
            byte[] bytes = null;
            //根据不同的类型转换成byte数组
            //如果是字符类型
            if (_value is string)
            {
                //并且该字符类型不为空和并且长度大于零时
                if (_value.ToString().Trim() != null && _value.ToString().Trim() != string.Empty)
                {
                    bytes = System.Text.Encoding.Default.GetBytes(_value.ToString());
                }
            }
            else if (_value is byte[]) //如果是二进制类型
            {
                bytes = (byte[])_value;
            }

            //添加备注
            if (bytes != null && m_fs != null)
            {
                //写入类型标识
                byte[] bFlag = BitConverter.GetBytes((uint)0x1000000);
                // Each record has an 8-byte prefix: this type word, then the big-endian data
                // length.
                m_fs.Write(bFlag, 0, bFlag.Length);

                //写入字符长度
                byte[] bLen = BitConverter.GetBytes(bytes.Length);
                //dbase是high ---- low的顺序，而计算机存储是low--high顺序
                for (int i = 0; i < 2; i++)
                {
                    // On a little-endian machine this reverses the bytes, so a length of 300
                    // (0x12C) is written as 00 00 01 2C.
                    byte bTemp = bLen[i];
                    bLen[i] = bLen[3 - i];
                    bLen[3 - i] = bTemp;
                }
                m_fs.Write(bLen, 0, bLen.Length);

                //写入备注内容
                m_fs.Write(bytes, 0, bytes.Length);

                //计算写入的长度
                uint l = (uint)bytes.Length + 8;
                // Example: 100 data bytes give l = 108. 108 / 64 = 1 and mod = 44, so BlockCount
                // grows by 2 and 20 zero bytes are written.
                BlockCount += l / BlockSize;
                uint mod = l % BlockSize;
                if (mod > 0)
                {
                    BlockCount++;

                    //补足备注块格式,需要长度
                    uint ll = BlockSize - mod;
                    // The padding keeps the next record on a block boundary, so its block number
                    // times 64 is its file offset.
                    byte[] ot = new byte[ll];
                    m_fs.Write(ot, 0, ot.Length);
                }
            }
            else
            {
                // Block 0 lies inside the header, so 0 can never be a real record start.
                Result = 0;
            }

            return Result;
        }

        /// <summary>
        /// 关闭文件流
        /// </summary>
        public void Close()
        {
            if (m_fs != null)
            {
                // Overwrites the first 8 header bytes with the next free block, then the block
                // size.
                m_fs.Seek(0, System.IO.SeekOrigin.Begin);
                byte[] bBlockCount = BitConverter.GetBytes(BlockCount);
                byte[] bBlockSize = BitConverter.GetBytes(BlockSize);

                //DBASE存储顺序是high - low
                // and 计算机存储是low - high
                //所以要换一下存储顺序
                for (int i = 0; i < 2; i++)
                {
                    byte b = bBlockCount[i];
                    bBlockCount[i] = bBlockCount[3 - i];
                    bBlockCount[3 - i] = b;


                    b = bBlockSize[i];
                    bBlockSize[i] = bBlockSize[3 - i];
                    bBlockSize[3 - i] = b;
                }

                //写入块长度和块大小
                m_fs.Write(bBlockCount, 0, 4);
                m_fs.Write(bBlockSize, 0, 4);
                m_fs.Close();
            }
        }
    }
}
