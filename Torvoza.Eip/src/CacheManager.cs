using System.Data;
using Regent.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 全局参数与尺码数，取自会话的缓存 GlobalRegent.CacheManager；
    /// 尺码字典、条码设置与仓库参数首次使用时通过服务载入。
    /// </summary>
    public partial class CacheManager
    {
        private static DataTable _DictTable;
        private static DataTable _BarcodeSetting;
        private static DataTable _WarehouseOptions;
        private static DataTable _BoxStatus;

        public static string GetOption(string name)
        {
            return GlobalRegent.CacheManager.GetOption(name);
        }

        /// <summary>
        /// 参数值，未设置（空白）时为 defaultValue
        /// </summary>
        public static string GetOption(string name, string defaultValue)
        {
            string value = GetOption(name);
            return value.Trim() == "" ? defaultValue : value;
        }

        public static int MaxSizeCount
        {
            get { return GlobalRegent.CacheManager.MaxSizeCount; }
            set { GlobalRegent.CacheManager.MaxSizeCount = value; }
        }

        /// <summary>
        /// 尺码字典 DictSize：Size_Class、FieldName（S1..Sn）、Size
        /// </summary>
        public static DataTable GetDictTable()
        {
            if (_DictTable == null)
                _DictTable = Torvoza.Com.Agent.Common.GetTableData("DictSize");
            return _DictTable;
        }

        /// <summary>
        /// 尺码类别的尺码：下标 i 为尺码字段 S(i+1) 的尺码，类别未用的字段为空串
        /// </summary>
        public static string[] GetGoodsSizeList(string sizeClass)
        {
            string[] sizes = new string[MaxSizeCount];
            for (int i = 0; i < sizes.Length; i++)
                sizes[i] = "";
            foreach (DataRow row in GetDictTable().Rows)
            {
                if (GenericObject.ConvertToString(row["Size_Class"]).Trim() != (sizeClass ?? "").Trim())
                    continue;
                string field = GenericObject.ConvertToString(row["FieldName"]).Trim().ToUpper();
                int number;
                if (field.StartsWith("S") && int.TryParse(field.Substring(1), out number) && number >= 1 && number <= sizes.Length)
                    sizes[number - 1] = GenericObject.ConvertToString(row["Size"]).Trim();
            }
            return sizes;
        }

        /// <summary>
        /// 箱状态的名称（箱状态字典 DictBoxStatus：BoxStatus、BoxStatusName），没有时为空串
        /// </summary>
        public static string GetBoxStatus(string boxStatus)
        {
            if (_BoxStatus == null)
                _BoxStatus = Torvoza.Wms.Agent.WMS_Boxes.GetBoxStatus();
            foreach (DataRow row in _BoxStatus.Rows)
            {
                if (GenericObject.ConvertToString(row["BoxStatus"]).Trim() == (boxStatus ?? "").Trim())
                    return GenericObject.ConvertToString(row["BoxStatusName"]).Trim();
            }
            return "";
        }

        /// <summary>
        /// 条码截取规则 BarcodeSetting（按条码长度）
        /// </summary>
        public static DataTable GetBarcodeSetting()
        {
            if (_BarcodeSetting == null)
                _BarcodeSetting = Torvoza.Com.Agent.Common.GetTableData("BarcodeSetting");
            return _BarcodeSetting;
        }

        /// <summary>
        /// 仓库参数（ChannelOptions 中 OptionType 为 Warehouse 的行）的值，未设置时为空串
        /// </summary>
        public static string GetWarehouseOptions(string name, string channelID)
        {
            if (_WarehouseOptions == null)
                _WarehouseOptions = Torvoza.Com.Agent.Common.GetTableData("ChannelOptions", "ChannelID,Name,Data", " AND OptionType = 'Warehouse'", false);
            foreach (DataRow row in _WarehouseOptions.Rows)
            {
                if (GenericObject.ConvertToString(row["ChannelID"]).Trim() == (channelID ?? "").Trim()
                    && string.Equals(GenericObject.ConvertToString(row["Name"]).Trim(), name, System.StringComparison.OrdinalIgnoreCase))
                    return GenericObject.ConvertToString(row["Data"]);
            }
            return "";
        }

        /// <summary>
        /// 仓库参数的值，未设置（空白）时为 defaultValue
        /// </summary>
        public static string GetWarehouseOption(string name, string channelID, string defaultValue)
        {
            string value = GetWarehouseOptions(name, channelID);
            return value.Trim() == "" ? defaultValue : value.Trim();
        }
    }
}
