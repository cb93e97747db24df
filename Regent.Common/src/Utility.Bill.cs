using System;
using System.Text.RegularExpressions;
using Regent.Generic;

namespace Regent.Common
{
    public partial class Utility
    {
        /// <summary>
        /// 单据日期是否超过了当前日期 (the option BillDateNotOverCurDate, online only): true after telling the user
        /// </summary>
        public static bool CheckBillDateOverNow(DateTime billDate)
        {
            if (GlobalRegent.CacheManager.GetOption("BillDateNotOverCurDate").Trim() == "1" && !GenericObject.IsOffline
                && billDate.Date > new RegentServer().GetServerDateTime().Date)
            {
                ShowMessage("单据日期不能大于当前日期", "");
                return true;
            }
            return false;
        }

        /// <summary>
        /// The inner exception's message of a service fault (the text after "--->" and the exception type), else ""
        /// </summary>
        public static string GetExceptionMessage(string inMessage)
        {
            Match match = Regex.Match(inMessage, "--->[^:](.*)\\n");
            if (string.IsNullOrEmpty(match.Value))
                return "";
            string message = match.Value.Remove(match.Value.Length - 1, 1);
            return message.Substring(message.IndexOf(':') + 1);
        }
    }
}
