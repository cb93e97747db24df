using System.Data;

namespace Torvoza.Eip
{
    public partial class CacheManager
    {
        /// <summary>
        /// 缓存的尺码字典（尺码保存后以新表替换）
        /// </summary>
        public static DataTable DictSize
        {
            get { return GetDictTable(); }
            set { _DictTable = value; }
        }
    }
}
