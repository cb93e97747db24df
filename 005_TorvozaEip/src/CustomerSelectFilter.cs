using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺过滤：只列经营方式在 CustomerMathod 之中的店铺
    /// </summary>
    public class CustomerSelectFilter : SelectFilterBase
    {
        /// <summary>
        /// 店铺的经营方式，可组合
        /// </summary>
        [Flags]
        public enum CustomerMathodEnum
        {
            自营 = 1,
            专柜 = 2,
            加盟 = 4,
            代理 = 8,
            批发 = 16,
            // The cost account form's lookup (CostAccountForm): shops of every business mode, for
            // a cost account, with their defined (and by the data redefined) dates.
            IsCostAccount = 32,
            HasDefindDate = 64,
            IsByCennouDefindDate = 128,
            ReDefineDateByData = 256
        }

        private const CustomerMathodEnum BusinessModes = CustomerMathodEnum.自营 | CustomerMathodEnum.专柜 | CustomerMathodEnum.加盟 | CustomerMathodEnum.代理 | CustomerMathodEnum.批发;

        public CustomerSelectFilter() : base("Customer", "Customer_ID", "店铺编号", "Customer_Na", "店铺名称") { }

        public CustomerMathodEnum CustomerMathod { get; set; } = CustomerMathodEnum.自营 | CustomerMathodEnum.专柜 | CustomerMathodEnum.加盟 | CustomerMathodEnum.代理 | CustomerMathodEnum.批发;

        protected override string ColumnNames { get { return base.ColumnNames + ",Mathod,ShutOut"; } }

        protected override bool IsListed(DataRow row)
        {
            CustomerMathodEnum mathod;
            string text = row.Table.Columns.Contains("Mathod") ? ConvertService.ConvertToString(row["Mathod"]).Trim() : "";
            if (text.Length > 0 && (CustomerMathod & BusinessModes) != 0 && (!Enum.TryParse(text, out mathod) || (CustomerMathod & mathod) == 0)) return false;
            return base.IsListed(row);
        }
    }
}
