/*
 * Gets and puts objects in the ASP.NET application cache, which all requests share. SetCache
 * replaces an existing key. Only one of the two expirations may be set; pass the other as
 * Cache.NoAbsoluteExpiration or Cache.NoSlidingExpiration.
 */
using System;
using System.Web;

namespace DotNet.FrameWork.Data
{
    /// <summary>
    /// 缓存相关的操作类 (ASP.NET Cache)
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 获取当前应用程序指定CacheKey的Cache值，没有时为 null
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            return HttpRuntime.Cache[CacheKey];
        }

        /// <summary>
        /// 设置当前应用程序指定CacheKey的Cache值
        /// </summary>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            HttpRuntime.Cache.Insert(CacheKey, objObject, null, absoluteExpiration, slidingExpiration);
        }
    }
}
