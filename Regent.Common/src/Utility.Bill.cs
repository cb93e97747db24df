using System;
using System.Text.RegularExpressions;
using Regent.Generic;

namespace Regent.Common
{
    public partial class Utility
    {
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
