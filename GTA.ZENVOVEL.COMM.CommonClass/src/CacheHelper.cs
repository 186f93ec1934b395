namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 缓存处理类
    /// </summary>
    public class CacheHelper : ICacheHelper
    {
        /// <summary>
        /// 缓存策略
        /// </summary>
        private ICacheStrategy m_cacheStrategy = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cacheStrategy">缓存策略</param>
        public CacheHelper(ICacheStrategy cacheStrategy)
        {
            // The strategy is stored without a null check, so a null argument only fails later, on
            // the first add, get or remove call.
            m_cacheStrategy = cacheStrategy;
        }

        /// <summary>
        /// 增加对象至缓存
        /// </summary>
        /// <param name="key">键值</param>
        /// <param name="obj">要缓存的对象</param>
        public void AddCacheObject(string key, object obj)
        {
            // Every cache operation is passed straight to the strategy, so key rules and duplicate
            // handling are whatever that strategy does.
            m_cacheStrategy.AddObject(key, obj);
        }

        /// <summary>
        /// 获取缓存中存储的对象
        /// </summary>
        /// <param name="key">键值</param>
        /// <returns></returns>
        public object GetCacheObject(string key)
        {
            return m_cacheStrategy.RetriveObject(key);
        }

        /// <summary>
        /// 删除缓存对象
        /// </summary>
        /// <param name="key">键值</param>
        public void RemoveCacheObject(string key)
        {
            m_cacheStrategy.RemoveObject(key);
        }
    }
}
