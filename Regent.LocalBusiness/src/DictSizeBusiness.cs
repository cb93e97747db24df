using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的尺码字典
    /// </summary>
    public class DictSizeBusiness
    {
        /// <summary>
        /// 尺码类别的尺码，按尺码字段 S1..Sn 的顺序
        /// </summary>
        public DataTable GetDictSize(string sizeClass)
        {
            return Common.Query("SELECT Size_Class, FieldName, Size FROM DictSize WHERE Size_Class = @Size_Class ORDER BY CAST(SUBSTR(FieldName, 2) AS INTEGER)",
                "@Size_Class", sizeClass);
        }

        /// <summary>
        /// 最大的尺码字段号（S1..Sn 的 n）
        /// </summary>
        public int GetMaxSizeCount()
        {
            return ConvertService.ConvertToInt(Common.Scalar("SELECT MAX(CAST(SUBSTR(FieldName, 2) AS INTEGER)) FROM DictSize"));
        }
    }
}
