/*
 * Implements ICacheStrategy by writing each cached object to its own file in one directory with
 * BinaryFormatter. All three operations map a key to <directory>\<key>.cah through GetFileName, so
 * the key must be usable as a file name.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 文件缓存策略：每个对象以二进制序列化保存在缓存目录下、以键值命名的文件中
    /// </summary>
    public class FileCacheStrategy : ICacheStrategy
    {
        private string m_cacheDirectory;

        /// <summary>
        /// The directory is created up front so AddObject can open files in it without checking.
        /// </summary>
        public FileCacheStrategy(string cacheDirectory)
        {
            m_cacheDirectory = cacheDirectory;
            if (!Directory.Exists(m_cacheDirectory))
            {
                Directory.CreateDirectory(m_cacheDirectory);
            }
        }

        public void AddObject(string key, object obj)
        {
            // FileMode.Create truncates an existing file, so adding the same key again replaces
            // the earlier object.
            using (FileStream fs = new FileStream(GetFileName(key), FileMode.Create))
            {
                // Serialize throws SerializationException when obj's type is not serializable.
                new BinaryFormatter().Serialize(fs, obj);
            }
        }

        /// <summary>
        /// 没有缓存文件时返回 null
        /// </summary>
        public object RetriveObject(string key)
        {
            string fileName = GetFileName(key);
            if (!File.Exists(fileName))
            {
                return null;
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Deserialize needs the stored type to be loadable by the reading process.
                return new BinaryFormatter().Deserialize(fs);
            }
        }

        public void RemoveObject(string key)
        {
            string fileName = GetFileName(key);
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        private string GetFileName(string key)
        {
            // Example: directory cache and key codes give cache\codes.cah.
            return Path.Combine(m_cacheDirectory, key + ".cah");
        }
    }
}
