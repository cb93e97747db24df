/*
 * Finds and runs price adjustments. The first SelectToExecute delegates to
 * Torvoza.Com.Agent.PriceAdjust, written in full because the bare name here means this class. The
 * customer overload and Execute call the service directly.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class PriceAdjust
    {
        /// <summary>
        /// 根据日期获取价格调整单
        /// </summary>
        /// <param name="date"></param>
        /// <param name="toTakeEffect">为1查询本期生效价格调整单</param>
        /// <param name="toLapse">为1查询本期失效价格调整单</param>
        /// <returns></returns>
        public static System.Data.DataTable SelectToExecute(DateTime date, bool toTakeEffect, bool toLapse, string userNo)
        {
            return Torvoza.Com.Agent.PriceAdjust.SelectToExecute(date,toTakeEffect,toLapse,userNo);
        }

        /// <summary>
        /// Returns null when the service sends no bytes, and otherwise the first table of the
        /// unpacked set for that customer.
        /// </summary>
        public static DataTable SelectToExecute(string customer_ID, DateTime date, bool toTakeEffect, bool toLapse, string userNo)
        {
            byte[] resultBytes = Service.GetService().PriceAdjustSelectToExecuteByCust(customer_ID, date, toTakeEffect, toLapse, userNo);
            if (resultBytes == null)
                return null;
            DataSet decompressResult = ZIP.DecompressDS(resultBytes);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// Runs one adjustment number for a customer. isTakeEffectDt goes to the service unchanged,
        /// and nothing is returned.
        /// </summary>
        public static void Execute(string userNo, string customer_ID, string adjustNo,bool isTakeEffectDt)
        {
            Service.GetService().PriceAdjustExecute(userNo, customer_ID, adjustNo, isTakeEffectDt);

        }
    }
}
