/*
 * Passes price adjustment slip operations through to the service: listing, finding, reading,
 * saving, deleting, posting and executing. Outgoing DataSets are packed with ZIP.CompressDS, and
 * replies are unpacked with ZIP.DecompressDS. SelectAll, SelectAllByRight, Find and both
 * SelectToExecute overloads return only Tables[0] of the unpacked reply. The date-only
 * SelectToExecute goes through Service.GetCommonService(), while every other call uses
 * Service.GetFgsService(), so the two SelectToExecute overloads can reach different service
 * objects. GetRepeatData receives a DataTable directly and skips unpacking. No state is kept
 * between calls.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 价格调整单
    /// </summary>
    public class PriceAdjust
    {
        /// <summary>
        /// 读取所有数据
        /// </summary>
        /// <returns>数据列表</returns>
        public static DataTable SelectAll()
        {
            byte[] bt = Service.GetFgsService().PriceAdjustSelectAll();
            DataSet ds = ZIP.DecompressDS(bt);
            // Only the first table is returned; any further tables in the unpacked reply are
            // dropped.
            return ds.Tables[0];
        }
        /// <summary>
        /// 读取所有数据
        /// </summary>
        /// <returns>数据列表</returns>
        public static DataTable SelectAllByRight(string userNo, bool editRight)
        {
            // userNo and editRight are forwarded as given, and the service decides which slips
            // they allow.
            byte[] bt = Service.GetFgsService().PriceAdjustSelectAllByRight(userNo, editRight);
            DataSet ds = ZIP.DecompressDS(bt);
            return ds.Tables[0];
        }
        /// <summary>
        /// 按编号读取数据
        /// </summary>
        /// <param name="adjustNo">价格调整单编号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string adjustNo)
        {
            byte[] bt = Service.GetFgsService().PriceAdjustSelectByID(adjustNo);
            // The whole unpacked DataSet is returned, so callers see every table the service sent.
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 按编号删除数据
        /// </summary>
        /// <param name="adjustNo"></param>
        public static int DeleteByID(string adjustNo, string userNo)
        {
            return Service.GetFgsService().PriceAdjustDeleteByID(adjustNo, userNo);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="ds">要保存的 DataSet，包含 Master, Detail 两张表</param>
        /// <param name="isModify">true修改，false添加</param>
        /// <param name="adjustNo">isModify=true时，数据的adjustNo</param>
        /// <param name="userNo">操作人</param>
        public static string Save(DataSet ds, bool isModify, string adjustNo, string userNo)
        {
            // The DataSet is packed inline and sent with isModify and adjustNo; the returned
            // string comes back unchanged.
            return Service.GetFgsService().PriceAdjustSave(ZIP.CompressDS(ds),
                isModify, adjustNo, userNo);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件：Customer_ID, FromDate, ToDate,ShutOut,Adjust_No</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The conditions listed in the summary travel as a packed DataSet, and the first table
            // of the reply holds the matches.
            byte[] bt = Service.GetFgsService().PriceAdjustFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(bt);
            return ds.Tables[0];
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="adjustNo"></param>
        /// <param name="userNo"></param>
        public static int Post(string adjustNo, string userNo)
        {
            return Service.GetFgsService().PriceAdjustPost(adjustNo, userNo);
        }

        /// <summary>
        /// 查询所有要生效或失效的价格调整单数据
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectToExecute(DateTime date,bool toTakeEffect,bool toLapse, string userNo)
        {
            // This overload calls GetCommonService rather than GetFgsService, with date, both
            // flags and userNo passed in that order.
            byte[] bt = Service.GetCommonService().PriceAdjustSelectToExecute(date, toTakeEffect, toLapse, userNo);
            // A null reply returns null before any table is read.
            if (bt == null) return null;

            DataSet ds = ZIP.DecompressDS(bt);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询对应一个客户的价格调整单生效或失效
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataTable SelectToExecute(string customer_ID, DateTime date, bool toTakeEffect, bool toLapse, string userNo)
        {
            // Same shape as the date overload but limited to one customer and sent through
            // GetFgsService; a null reply also returns null.
            byte[] bt = Service.GetFgsService().PriceAdjustSelectToExecuteByCust(customer_ID, date, toTakeEffect, toLapse, userNo);
            if (bt == null) return null;

            DataSet ds = ZIP.DecompressDS(bt);
            return ds.Tables[0];
        }

        /// <summary>
        /// 执行价格调整
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="customer_ID"></param>
        /// <param name="adjustNo"></param>
        public static void Execute(string userNo, string customer_ID, string adjustNo, bool isTakeEffectDt)
        {
            // The call is void, so no count or status reaches the caller from here.
            Service.GetFgsService().PriceAdjustExecute(userNo, customer_ID, adjustNo, isTakeEffectDt);
        }
        /// <summary>
        /// 检查，获取是否有重复的数据
        /// </summary>
        /// <param name="adjustNo"></param>
        /// <returns></returns>
        public static DataTable GetRepeatData(string adjustNo)
        {
            // Unlike the other reads, the DataTable arrives straight from the service with no
            // unpacking step.
            return Service.GetFgsService().PriceAdjustGetRepeatData(adjustNo);
        }
    }
}
