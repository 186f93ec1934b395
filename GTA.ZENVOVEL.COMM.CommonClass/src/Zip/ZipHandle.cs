/*
 * Wraps SharpZipLib: GetUnZipBytes inflates a GZip byte array in memory, and UnzipDir extracts a
 * zip file into a folder.
 */
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;

namespace GTA.ZENVOVEL.COMM.CommonClass.Zip
{
    /// <summary>
    /// 压缩处理类
    /// </summary>
    public class ZipHandle
    {
        /// <summary>
        /// 解压服务返回的字节（服务端以 SharpZipLib GZip.Compress 压缩序列化后的字节）
        /// </summary>
        public static byte[] GetUnZipBytes(byte[] zipBytes)
        {
            using (MemoryStream output = new MemoryStream())
            {
                // The final true makes Decompress close the streams; ToArray still works on a
                // closed MemoryStream.
                GZip.Decompress(new MemoryStream(zipBytes), output, true);
                return output.ToArray();
            }
        }

        /// <summary>
        /// 把 zip 文件解压到目录中
        /// </summary>
        public static void UnzipDir(string zipFile, string targetDirectory)
        {
            // A null file filter extracts every entry.
            new FastZip().ExtractZip(zipFile, targetDirectory, null);
        }
    }
}
