/*
 * Wraps the process-wide HttpRuntime.Cache with static helpers for reading, lazily filling,
 * inserting with different expirations, removing and listing entries. The lazy GetCache overloads
 * call a factory only on a miss and store its result through SetCache without expiry.
 * SetCacheDependencyFile ties an entry to a file, creating the file if it is missing, so changing
 * that file evicts the entry. SaveCacheToLog walks every key and writes each value as JSON into a
 * Cache folder under GlobalStaticVariable.RootPath.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Caching;

namespace Torvoza.Kingshop.Commons
{
    public class CacheHelper
    {
        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="cacheKey"></param>
        /// <returns></returns>
        public static object GetCache(string cacheKey)
        {
            return Cache[cacheKey];
        }

        public static T GetCache<T>(string cacheKey)
        {
            try
            {
                // A failed cast, or a null unboxed to a value type, throws and is caught, so e.g.
                // GetCache<int> on a missing key returns 0 rather than failing.
                return (T) GetCache(cacheKey);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// 获取缓存，如果不存在，调用回调方法
        /// </summary>
        /// <param name="cacheKey"></param>
        /// <param name="func">缓存没有时调用的方法</param>
        /// <returns></returns>
        public static object GetCache(string cacheKey, Func<object> func)
        {
            var o = GetCache(cacheKey);
            // Null results are not stored, so a factory that returns null is called again on every
            // lookup.
            if (o == null)
            {
                o = func();
                if (o != null)
                    SetCache(cacheKey, o);
            }

            return o;
        }

        public static object GetCache(string cacheKey, Func<object> func, object obj)
        {
            var o = GetCache(cacheKey);
            if (o == null)
            {
                // Calls the delegate's underlying method with obj as its target instead of the
                // delegate's own target, passing no arguments.
                o = func.Method.Invoke(obj, null);
                if (o != null)
                    SetCache(cacheKey, o);
            }

            return o;
        }

        /// <summary>
        /// 设置数据缓存 数据不更新
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            // 没有绝对过期时间，没有相对过期时间，优先级默认，没有回调
            Cache.Insert(CacheKey, objObject);
        }

        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCacheAbsolute(string cacheKey, object objObject, TimeSpan timeout)
        {
            // Absolute expiry is DateTime.MaxValue, so the entry expires only after timeout passes
            // without access; NotRemovable keeps it from being evicted under memory pressure.
            Cache.Insert(cacheKey, objObject, null, DateTime.MaxValue, timeout, CacheItemPriority.NotRemovable, null);
        }

        /// <summary>
        /// .NET 4.5实现从门店获取的应用程序缓存加入不失效时间 缓存失效是因为首次加入到缓存中时，应用程序缓存设置了时间相关信息，因此，当APPPool未回收的时候，HttpContext.Current.Cache是始终存在的，当APPPool回收时，则Cache也会回收
        /// </summary>
        /// <param name="cacheKey"></param>
        /// <param name="objObject"></param>
        /// <param name="timeout">每次更新时间，单位：秒</param>
        public static void SetCacheSliding(string cacheKey, object objObject, int timeout)
        {
            SetCacheSliding(cacheKey, objObject, DateTime.Now.AddSeconds(timeout));
        }

        /// <summary>
        /// .NET 4.5实现从门店获取的应用程序缓存加入不失效时间 缓存失效是因为首次加入到缓存中时，应用程序缓存设置了时间相关信息，因此，当APPPool未回收的时候，HttpContext.Current.Cache是始终存在的，当APPPool回收时，则Cache也会回收
        /// </summary>
        /// <param name="cacheKey"></param>
        /// <param name="objObject"></param>
        /// <param name="dateTime">过期时间</param>
        public static void SetCacheSliding(string cacheKey, object objObject, DateTime dateTime)
        {
            try
            {
                if (objObject == null)
                    return;
                // TimeSpan.Zero turns sliding expiry off, so the entry expires at dateTime
                // regardless of access; null values are skipped and insertion errors are
                // swallowed.
                Cache.Insert(cacheKey, objObject, null, dateTime, TimeSpan.Zero,
                    CacheItemPriority.High, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 从缓存中刪除
        /// </summary>
        /// <param name="CacheKey"></param>
        public static void RemoveKeyCache(string CacheKey)
        {
            try
            {
                // Errors such as a null key are swallowed, so removal never throws.
                Cache.Remove(CacheKey);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清除全部缓存对象
        /// </summary>
        public static void RemoveAllCache()
        {
            var chcheEnum = Cache.GetEnumerator();
            while (chcheEnum.MoveNext())
            {
                Cache.Remove(chcheEnum.Key.ToString());
            }
        }

        /// <summary>
        /// 获取全部缓存对象
        /// </summary>
        public static ArrayList GetAllCache()
        {
            var cacheList = new ArrayList();
            if (Cache.Count > 0)
            {
                var chcheEnum = Cache.GetEnumerator();
                while (chcheEnum.MoveNext())
                {
                    cacheList.Add(chcheEnum.Key);
                }
            }

            return cacheList;
        }

        /// <summary>
        /// HttpRuntime.Cache works outside a request, unlike HttpContext.Current.Cache, so these
        /// helpers can also run from background code.
        /// </summary>
        private static readonly Cache Cache = HttpRuntime.Cache;

        /// <summary>
        /// 缓存 依赖于文件
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="path"></param>
        public static void SetCacheDependencyFile(string key, object value, string path)
        {
            CacheDependency cacheDependency;
            if (!File.Exists(path))
            {
                CreateCacheDirectory();
                // OpenOrCreate leaves a file that another thread created after the Exists check as it is.
                using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    StreamWriter sw = new StreamWriter(fs);
                    // An empty file is enough, because the dependency watches the file for
                    // changes, not its content.
                    sw.Write("");
                    sw.Flush();
                    sw.Close();
                }
            }

            cacheDependency = new CacheDependency(path);
            // Later writes to the file at path, or its deletion, remove this entry from the cache.
            Cache.Insert(key, value, cacheDependency);
        }

        public static void SaveCacheToLogByKey(string key)
        {
            var obj = GetCache(key);
            string baseDirectory = CreateCacheDirectory();
            var data = "";
            // DataTables get their own JSON conversion; both calls pass the value's ToString text
            // as a second argument.
            if (obj is DataTable)
            {
                data = (obj as DataTable).DataTableToJson(obj?.ToString() ?? "");
            }
            else
            {
                data = obj.ToJson(obj?.ToString() ?? "");
            }

            // Backslashes, colons and slashes are stripped from the key to form the file name,
            // e.g. "a:b/c" becomes "abc.log"; CreateText overwrites any earlier dump of the same
            // key.
            using (StreamWriter sw = File.CreateText(baseDirectory + "\\" + key.Replace("\\", "").Replace(":", "")
                .Replace("/", "") + ".log"))
            {
                sw.Write(data);
            }
        }

        /// <summary>
        /// 创建缓存的文件路径
        /// </summary>
        /// <returns></returns>
        private static string CreateCacheDirectory()
        {
            // RootPath is concatenated directly, so it must end with a separator for the folder to
            // sit inside it.
            string baseDirectory = GlobalStaticVariable.RootPath + "Cache";
            if (!Directory.Exists(baseDirectory))
            {
                Directory.CreateDirectory(baseDirectory);
            }

            return baseDirectory;
        }

        public static void SaveCacheToLog()
        {
            var list = GetAllCache();
            foreach (var item in list)
            {
                SaveCacheToLogByKey(item.ToString());
            }
        }
    }
}
