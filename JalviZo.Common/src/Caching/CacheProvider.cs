using System;
using System.Runtime.Caching;
using JalviZo.Common.Contracts;

namespace JalviZo.Common.Caching
{
    /// <summary>
    /// The process-wide memory cache, so every instance sees the same entries. Expire is in seconds.
    /// </summary>
    public class CacheProvider : ICacheProvider
    {
        static readonly MemoryCache cache = MemoryCache.Default;

        public void Set(string key, object value, int expire)
        {
            cache.Set(key, value, DateTimeOffset.Now.AddSeconds(expire));
        }

        public T Get<T>(string key)
        {
            return cache.Get(key) is T value ? value : default(T);
        }

        public void Remove(string key)
        {
            cache.Remove(key);
        }

        public bool IsExists(string key)
        {
            return cache.Contains(key);
        }
    }
}
