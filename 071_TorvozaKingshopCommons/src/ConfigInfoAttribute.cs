using System;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 配置参数枚举项的说明、默认值与分组
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ConfigInfoAttribute : Attribute
    {
        public ConfigInfoAttribute(string remark, string defaultValue, int group)
        {
            this.Remark = remark;
            this.Default = defaultValue;
            this.GroupName = group.ToString();
        }

        /// <summary>
        /// 枚举名
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string Default { get; set; }

        /// <summary>
        /// 分组
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
    }
}
