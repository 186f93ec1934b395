/*
 * Storage contract behind a cache; FileCacheStrategy keeps one file per key.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 缓存策略接口
    /// </summary>
    public interface ICacheStrategy
    {
        void AddObject(string key, object obj);

        object RetriveObject(string key);

        void RemoveObject(string key);
    }
}
