using Regent.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 全局参数与尺码数，取自会话的缓存 GlobalRegent.CacheManager。
    /// </summary>
    public class CacheManager
    {
        public static string GetOption(string name)
        {
            return GlobalRegent.CacheManager.GetOption(name);
        }

        public static int MaxSizeCount
        {
            get { return GlobalRegent.CacheManager.MaxSizeCount; }
            set { GlobalRegent.CacheManager.MaxSizeCount = value; }
        }
    }
}
