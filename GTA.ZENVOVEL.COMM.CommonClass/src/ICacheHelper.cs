/*
 * Cache access by string key: add, read back, or remove a stored object.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 缓存处理接口
    /// </summary>
    public interface ICacheHelper
    {
        void AddCacheObject(string key, object obj);

        object GetCacheObject(string key);

        void RemoveCacheObject(string key);
    }
}
