/*
 * Generates runs of consecutive courier waybill numbers from a starting number. GetTransportNo and
 * GetTransportNoAndNoError increment the trailing digit run while keeping its width, and the
 * second also carries over trailing non-digit characters. CreateN and CreateEMS build lists of
 * numbers and recompute the check digit at each step. The methods are static and independent, and
 * each works only on the string it is given.
 */
using System;
using System.Collections.Generic;
using Torvoza.Core;

namespace Torvoza.KingShop.BLL
{
    public class Function
    {
        /// <summary>
        /// 快递单16位根据16位快递单的后8位补齐法
        /// </summary>
        /// <param name="startTransportNo"></param>
        /// <returns></returns>
        public static string GetTransportNo(string startTransportNo)
        {
            // The trailing digits are taken as a counter, incremented and re-padded to their
            // original width: "AB0099" gives prefix "AB" and counter 99+1=100, which is padded to
            // four digits as "0100", giving "AB0100". Convert.ToInt64 needs at least one trailing
            // digit to parse, and an all-nines counter wraps, so "AB99" gives "AB00".
            string _TransportNo = "";

            string _StartTransportNo = "";
            string _KillNum = "";
            int _LengthNum = 0;

            long _idata = 0;

            char[] _chr = startTransportNo.ToCharArray();
            int _Length = startTransportNo.Length;

            for (int i = _chr.Length - 1; i >= 0; i--)
            {
                char _char = startTransportNo[i];
                if ((_char >= '0') && (_char <= '9'))
                {
                    _KillNum = _char.ToString() + _KillNum;
                    _LengthNum++;
                }
                else
                {
                    break;
                }
            }

            _StartTransportNo = startTransportNo.Substring(0, _Length - _LengthNum);

            _idata = Convert.ToInt64(_KillNum) + 1;

            string _Snum = "000000000000" + _idata.ToString();

            _TransportNo = _StartTransportNo + _Snum.Substring(_Snum.Length - _LengthNum);

            return _TransportNo;
        }

        /// <summary>
        /// 生成首重和续重的累加面单
        /// </summary>
        /// <returns></returns>
        public static List<string> CreateN(string ShunFengNo, int num)
        {
            // Returns num numbers, the first being ShunFengNo unchanged. Each later one increments
            // the first eleven digits of the previous number and appends a check digit derived
            // from that number's twelfth digit, so the input must start with at least twelve
            // decimal digits. A num of 1 or less returns only the input.
            List<string> list = new List<string>();
            string ShunFengFront = ShunFengNo.Substring(0, 11);
            list.Add(ShunFengNo);
            string loopBefore,checkIn;
            int a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12;
            int b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11;
            int check;
            check = 0;
            for (int i = 0; i < num - 1; i++)
            {

                loopBefore = (long.Parse(ShunFengFront) + 1).ToString();
                checkIn = ShunFengNo;

                a1 = int.Parse(checkIn.Substring(0, 1));
                a2 = int.Parse(checkIn.Substring(1, 1));
                a3 = int.Parse(checkIn.Substring(2, 1));
                a4 = int.Parse(checkIn.Substring(3, 1));
                a5 = int.Parse(checkIn.Substring(4, 1));
                a6 = int.Parse(checkIn.Substring(5, 1));
                a7 = int.Parse(checkIn.Substring(6, 1));
                a8 = int.Parse(checkIn.Substring(7, 1));
                a9 = int.Parse(checkIn.Substring(8, 1));
                a10 = int.Parse(checkIn.Substring(9, 1));
                a11 = int.Parse(checkIn.Substring(10, 1));
                a12 = int.Parse(checkIn.Substring(11, 1));

                // long.Parse drops leading zeros, so the incremented prefix is left-padded back to
                // its original length: "00000000001" becomes "2" and is restored to "00000000002".
                if (ShunFengFront.Length > loopBefore.Length)
                {
                    while (loopBefore.Length < ShunFengFront.Length)
                        loopBefore = "0" + loopBefore;
                }
                b1 = int.Parse(loopBefore.Substring(0, 1));
                b2 = int.Parse(loopBefore.Substring(1, 1));
                b3 = int.Parse(loopBefore.Substring(2, 1));
                b4 = int.Parse(loopBefore.Substring(3, 1));
                b5 = int.Parse(loopBefore.Substring(4, 1));
                b6 = int.Parse(loopBefore.Substring(5, 1));
                b7 = int.Parse(loopBefore.Substring(6, 1));
                b8 = int.Parse(loopBefore.Substring(7, 1));
                b9 = int.Parse(loopBefore.Substring(8, 1));
                b10 = int.Parse(loopBefore.Substring(9, 1));
                b11 = int.Parse(loopBefore.Substring(10, 1));

                // The ninth digit rises by exactly one only when digits ten and eleven were both 9
                // and carried. The new check is then the old twelfth digit minus 8 for an odd
                // ninth digit, or minus 7 for an even one, mod 10. A 9 rolling over to 0 gives -9
                // and falls to the later branches.
                if ((b9 - a9 == 1) && (a9 % 2 == 1))
                {
                    if (a12 - 8 >= 0)
                        check = a12 - 8;
                    else check = a12 - 8 + 10;
                }
                else if ((b9 - a9 == 1) && (a9 % 2 == 0))
                {
                    if (a12 - 7 >= 0)
                        check = a12 - 7;
                    else check = a12 - 7 + 10;
                }
                else 
                {
                    // Without that carry, a carry out of digit eleven subtracts 5 when digit ten
                    // is 3 or 6, and 4 otherwise; a plain increment subtracts 1. For example,
                    // "100000000015" has a11=1 and a12=5, so the next number is "10000000002" plus
                    // check 4, giving "100000000024".
                    if (((a10 == 3) || (a10 == 6)) && (a11 == 9))
                    {
                        if (a12 - 5 >= 0)
                            check = a12 - 5;
                        else check = a12 - 5 + 10;
                    }
                    else if (a11 == 9)
                    {
                        if (a12 - 4 >= 0)
                            check = a12 - 4;
                        else check = a12 - 4 + 10;
                    }
                    else
                    {
                        if (a12 - 1 >= 0)
                            check = a12 - 1;
                        else check = a12 - 1 + 10;
                    }
                }
                list.Add(loopBefore + check.ToString());
                // The new number becomes the base for the next round, so each check digit depends
                // on the one before.
                ShunFengNo = loopBefore + check.ToString();
                ShunFengFront = loopBefore;

            }
            return list;
        }

        /// <summary>
        /// 生成EMS面单
        /// </summary>
        /// <returns></returns>
        public static List<string> CreateEMS(string EMSNo, int num)
        {
            // Treats EMSNo as a two-character prefix, an eight-digit serial, one check character
            // at index 10 that is ignored and recomputed, and any suffix after it. Returns num
            // numbers, the first for the input serial itself.
            List<string> list = new List<string>();
            string EMSFront = EMSNo.Substring(0, 2);
            string EMSTail = EMSNo.Substring(2, 8);

            int sum, a1, a2, a3, a4, a5, a6, a7, a8;
            int check = 0;
            for (int i = 0; i < num; i++)
            {

                a1 = int.Parse(EMSTail.Substring(0, 1));
                a2 = int.Parse(EMSTail.Substring(1, 1));
                a3 = int.Parse(EMSTail.Substring(2, 1));
                a4 = int.Parse(EMSTail.Substring(3, 1));
                a5 = int.Parse(EMSTail.Substring(4, 1));
                a6 = int.Parse(EMSTail.Substring(5, 1));
                a7 = int.Parse(EMSTail.Substring(6, 1));
                a8 = int.Parse(EMSTail.Substring(7, 1));

                // The check is 11 minus the weighted sum mod 11, with 10 mapped to 0 and 11 to 5.
                // For example, "EE000000019CN" has serial 00000001, sum 7 and check 4, giving
                // "EE000000014CN"; the next serial 00000002 has sum 14, mod 11 is 3, so its check
                // is 8.
                sum = a1 * 8 + a2 * 6 + a3 * 4 + a4 * 2 + a5 * 3 + a6 * 5 + a7 * 9 + a8 * 7;

                check = 11 - sum % 11;
                if (check == 10) check = 0;
                if (check == 11) check = 5;
                string ShunFengNo = EMSFront + EMSTail;
                list.Add(ShunFengNo + check.ToString() + EMSNo.Substring(ShunFengNo.Length + 1, EMSNo.Length - (ShunFengNo.Length + 1)));

                // Leading zeros in the serial are restored here so EMSTail keeps its eight digits.
                EMSTail = (long.Parse(EMSTail) + 1).ToString().PadLeft(8, '0');
            }
            return list;

        }

        /// <summary>
        /// 快递单有误
        /// </summary>
        /// <param name="startTransportNo"></param>
        /// <returns></returns>
        public static string GetTransportNoAndNoError(string startTransportNo)
        {
            // Works like GetTransportNo, but first sets aside non-digit characters at the end:
            // "SF0099X" counts one trailing character as _ErrorNum, takes counter 0099, and
            // returns "SF" + "0100" + "X" = "SF0100X".
            string _TransportNo = "";

            string _StartTransportNo = "";
            string _KillNum = "";
            int _LengthNum = 0;
            int _ErrorNum = 0;

            long _idata = 0;

            char[] _chr = startTransportNo.ToCharArray();
            int _Length = startTransportNo.Length;

            for (int i = _chr.Length - 1; i >= 0; i--)
            {
                int result;
                // Only the last run of digits is collected; a non-digit before it ends the run.
                if (Int32.TryParse(_chr[i].ToString(), out result))
                {
                    char _char = _chr[i];
                    _KillNum = _char.ToString() + _KillNum;
                    _LengthNum++;
                }
                else if (_KillNum == "")
                {
                    _ErrorNum++;
                }
                else
                {
                    break;
                }
            }

            // The prefix excludes both the digit run and the trailing characters, which are
            // re-attached unchanged as _EndStr after the incremented counter.
            _StartTransportNo = startTransportNo.Substring(0, _Length - _LengthNum - _ErrorNum);

            string _EndStr = startTransportNo.Substring(_Length - _ErrorNum, _ErrorNum);

            _idata = ConvertService.ConvertToInt64(_KillNum) + 1;

            string _Snum = "000000000000" + _idata.ToString();

            _TransportNo = _StartTransportNo + _Snum.Substring(_Snum.Length - _LengthNum) + _EndStr;

            return _TransportNo;
        }
    }
}
