/*
 * Converts a money amount, with its sign dropped and rounded to cents, into uppercase Chinese
 * numerals with a unit after each digit.
 */
using System;

namespace Torvoza.KingShop.BLL
{
    public class NumToChinese
    {
        /// <summary>
        /// 数字转换成中文大写
        /// </summary>
        /// <param name="d">要转换的数字</param>
        /// <returns></returns>
        public static string ChangeChinese(double d)
        {
            d = Math.Abs(d);
            string s = ((ulong)Math.Round(d * 100)).ToString();
            string outDigits = "";
            string digits = "零壹贰叁肆伍陆柒捌玖拾";
            string metrics = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            for (int i = 0; i < s.Length; i++)
            {
                // Digits of the cent count pair with units counted from the right, so 10.5 gives
                // "1050" and "壹拾零元伍角零分". Zeros are not collapsed, and the 15 units cover at most
                // 15 digits.
                outDigits = outDigits + digits[int.Parse(s[i].ToString())] + (metrics[s.Length - i - 1]).ToString();
            }
            return outDigits;
        }
    }
}
