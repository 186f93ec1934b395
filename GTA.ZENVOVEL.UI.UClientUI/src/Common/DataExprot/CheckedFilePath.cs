using System;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    public class CheckedFilePath
    {
        /// <summary>
        /// 验证文件的合法性
        /// </summary>
        /// <param name="_filePath">文件路径</param>
        /// <returns>返回验证结果</returns>
        public static bool CheckedFilePathAvailability(string _filePath)
        {
            // The path must contain a backslash (or the system's separator) after the first character,
            // and the folder before the last one must exist.
            int index = -1;
            index = _filePath.LastIndexOfAny(new char[] { '\\', System.IO.Path.DirectorySeparatorChar });
            if (index > 0)
            {
                // Only the directory is checked; the file name itself is not validated, so
                // "C:\dir\" passes if C:\dir exists.
                if (System.IO.Directory.Exists(_filePath.Substring(0, index)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
