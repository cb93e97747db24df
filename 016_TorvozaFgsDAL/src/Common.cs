/*
 * Converts values read from database rows, which may be null or DBNull, into plain .NET types and
 * returns a fixed default when the value is missing. The date and bool helpers also fall back on
 * text they cannot parse, while the numeric helpers return zero only for null, DBNull or blank
 * text and let Convert throw on other non-numeric input.
 */
using System;

namespace Torvoza.Fgs.DAL
{
    public class Common
    {
        public static DateTime ToDateTime(object obj)
        {
            DateTime date = DateTime.MinValue;
            if (obj == null || obj == DBNull.Value)
                return date;

            // On failure TryParse leaves date at DateTime.MinValue, so unparseable text gives the
            // same result as a missing value.
            DateTime.TryParse(obj.ToString(), out date);

            return date;
        }

        public static bool ToBool(object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return false;

            string ss = obj.ToString().Trim();

            // This check comes first because bool.TryParse rejects "1". Any other text, including
            // "0", gives false unless it parses as true.
            if (ss == "1") return true;

            bool ret = false;
            bool.TryParse(obj.ToString(), out ret);

            return ret;
        }

        public static string ToString(object obj)
        {
            if (obj == null || obj.Equals(DBNull.Value))
            {
                return "";
            }

            return Convert.ToString(obj);
        }

        public static int ToInt(object obj)
        {
            if (obj == null || obj.Equals(DBNull.Value) || obj.ToString().Trim().Length == 0)
            {
                return 0;
            }

            return Convert.ToInt32(obj);
        }

        public static double ToDouble(object obj)
        {
            if (obj == null || obj.Equals(DBNull.Value) || obj.ToString().Trim().Length == 0)
            {
                return 0.000;
            }

            return Convert.ToDouble(obj);
        }

        public static decimal ToDecimal(object obj)
        {
            if (obj == null || obj.Equals(DBNull.Value) || obj.ToString().Trim().Length == 0)
            {
                return 0M;
            }

            return Convert.ToDecimal(obj);
        }
    }
}
