/*
 * Deletes or copies folder contents with the System.IO file APIs. CopyFiles walks the source tree
 * recursively, mirroring each subfolder under the target and, when backing up, under the backup
 * folder, so a replaced file keeps the same relative path in all three places. Attributes are
 * reset to Normal before a file is deleted or overwritten so read-only files do not block the
 * operation.
 */
using System.IO;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 文件夹操作(删除、复制、复制时备份被覆盖的文件)
    /// </summary>
    public class FileDirectoryHandle
    {
        /// <summary>
        /// 删除文件夹:_Recursive为true时连同子文件夹一起删除,否则只删除其中的文件
        /// </summary>
        public static void DeleteFiles(string _Directory, bool _Recursive)
        {
            // A missing folder is not an error; the call does nothing.
            if (!Directory.Exists(_Directory))
                return;
            if (_Recursive)
            {
                // Removes the folder itself along with everything in it, not only its contents.
                Directory.Delete(_Directory, true);
                return;
            }
            // Only files directly in the folder are removed; subfolders and the folder itself
            // remain.
            foreach (string file in Directory.GetFiles(_Directory))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
        }

        /// <summary>
        /// 复制文件夹(含子文件夹)
        /// </summary>
        public static void CopyFiles(string _Source, string _Target, bool _Overwrite)
        {
            CopyFiles(_Source, _Target, _Overwrite, false, null);
        }

        /// <summary>
        /// 复制文件夹(含子文件夹);_BackUp为true时,目标中将被覆盖的文件先按相同的相对路径复制到_BackUpDirectory
        /// </summary>
        public static void CopyFiles(string _Source, string _Target, bool _Overwrite, bool _BackUp, string _BackUpDirectory)
        {
            if (!Directory.Exists(_Source))
                return;
            if (!Directory.Exists(_Target))
                Directory.CreateDirectory(_Target);
            foreach (string file in Directory.GetFiles(_Source))
            {
                string name = Path.GetFileName(file);
                string target = Path.Combine(_Target, name);
                if (File.Exists(target))
                {
                    // With overwriting off an existing target file is left as it is, and no backup
                    // is made for it.
                    if (!_Overwrite)
                        continue;
                    if (_BackUp)
                    {
                        // The backup folder is created only when a file is actually about to be
                        // replaced.
                        if (!Directory.Exists(_BackUpDirectory))
                            Directory.CreateDirectory(_BackUpDirectory);
                        // The old target file is saved before being overwritten; an earlier backup
                        // with the same name is replaced.
                        File.Copy(target, Path.Combine(_BackUpDirectory, name), true);
                    }
                    // Clearing read-only lets File.Copy overwrite the target.
                    File.SetAttributes(target, FileAttributes.Normal);
                }
                File.Copy(file, target, true);
            }
            foreach (string directory in Directory.GetDirectories(_Source))
            {
                string name = Path.GetFileName(directory);
                // Example: source A\bin\x.dll is copied to T\bin\x.dll and, with backup folder K,
                // the replaced T\bin\x.dll first goes to K\bin\x.dll.
                CopyFiles(directory, Path.Combine(_Target, name), _Overwrite, _BackUp, _BackUp ? Path.Combine(_BackUpDirectory, name) : null);
            }
        }
    }
}
