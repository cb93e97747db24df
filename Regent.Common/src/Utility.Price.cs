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

        /// <summary>
        /// 参数 BillDateNotOverCurDate 为 "1" 时，单据日期不能大于服务器当天：大于时提示并返回 true
        /// </summary>
        public static bool CheckBillDateOverNow(DateTime billDate)
        {
            if (Regent.Generic.GlobalRegent.CacheManager.GetOption("BillDateNotOverCurDate").Trim() != "1" || Regent.Generic.GenericObject.IsOffline)
                return false;
            if (billDate.Date <= new Regent.Generic.WebServiceRegentGeneric().GetServerDate().Date)
                return false;
            ShowMessage(LanguageManager.GetLanguage("", "单据日期不能大于当前日期"), "");
            return true;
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
