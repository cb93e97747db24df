using System;
using Torvoza.Common;

namespace Regent.Common
{
    public partial class Utility
    {
        /// <summary>
        /// 金额按小数位数四舍五入（位数为 0 时取整）
        /// </summary>
        public static decimal ForamtDecimalToInt(decimal value, int decimalLength)
        {
            return GenericCommon.ForamtDecimal(value, decimalLength);
        }

        public static void ShowMessage(string text)
        {
            ShowMessage(text, "");
        }

        /// <summary>
        /// 下拉项取自表的第一列
        /// </summary>
        public static void InitRepositoryItemComboBox(DevExpress.XtraEditors.Repository.RepositoryItemComboBox riCbo, System.Data.DataTable dataSource)
        {
            GenericCommon.InitRepositoryItemComboBox(riCbo, dataSource, "");
        }
    }

    public partial class ExceptionManager
    {
        public static void ShowMessage(string message, string detail)
        {
            ShowMessage(message, "", detail);
        }
    }
}
