/*
 * Passes batch price adjustment slip operations through Service.GetFgsService(), in the same shape
 * as the single-slip price adjustment wrapper but calling the PriceBatchAdjust service methods.
 * Outgoing DataSets are packed with ZIP.CompressDS and replies unpacked with ZIP.DecompressDS.
 * SelectAll, SelectAllByRight, Find and SelectToExecute return only the first table.
 * SelectToExecute has a single form taking a date and user, without effect or lapse flags.
 * GetDefaultPriceByDiscount sends a customer set and a goods set together and returns the
 * service's resulting prices as a whole DataSet.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 价格批量调整单
    /// </summary>
    public class PriceBatchAdjust
    {
        /// <summary>
        /// 读取所有数据
        /// </summary>
        /// <returns>数据列表</returns>
        public static DataTable SelectAll()
        {
            byte[] bt = Service.GetFgsService().PriceBatchAdjustSelectAll();
            DataSet ds = ZIP.DecompressDS(bt);
            // The reply is unpacked and only Tables[0] is handed back.
            return ds.Tables[0];
        }
        /// <summary>
        /// 读取所有数据
        /// </summary>
        /// <returns>数据列表</returns>
        public static DataTable SelectAllByRight(string userNo, bool editRight)
        {
            // The caller's userNo and editRight decide, on the service side, which batch slips are
            // listed.
            byte[] bt = Service.GetFgsService().PriceBatchAdjustSelectAllByRight(userNo, editRight);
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
            byte[] bt = Service.GetFgsService().PriceBatchAdjustSelectByID(adjustNo);
            // The whole DataSet is returned, keeping every table the service sent.
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 按编号删除数据
        /// </summary>
        /// <param name="adjustNo"></param>
        public static int DeleteByID(string adjustNo, string userNo)
        {
            return Service.GetFgsService().PriceBatchAdjustDeleteByID(adjustNo, userNo);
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
            // ds is packed inline and sent with isModify and adjustNo; the service's string result
            // is returned unchanged.
            return Service.GetFgsService().PriceBatchAdjustSave(ZIP.CompressDS(ds),
                isModify, adjustNo, userNo);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件：Customer_ID, FromDate, ToDate,ShutOut,Adjust_No</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The packed conditions go out, and the first table of the unpacked reply comes back
            // as the result set.
            byte[] bt = Service.GetFgsService().PriceBatchAdjustFind(ZIP.CompressDS(dsFindCondition));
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
            return Service.GetFgsService().PriceBatchAdjustPost(adjustNo, userNo);
        }

        /// <summary>
        /// 查询所有要生效的价格批量调整单数据
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectToExecute(DateTime date, string userNo)
        {
            // Only a date and user are sent, unlike the single-slip version, which also takes
            // toTakeEffect and toLapse flags.
            byte[] bt = Service.GetFgsService().PriceBatchAdjustSelectToExecute(date, userNo);
            // A null reply gives null, so callers must test the result before using the table.
            if (bt == null) return null;

            DataSet ds = ZIP.DecompressDS(bt);
            return ds.Tables[0];
        }

        /// <summary>
        /// 执行价格批量调整
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="customer_ID"></param>
        /// <param name="adjustNo"></param>
        public static void Execute(string userNo, string customer_ID, string adjustNo, bool isTakeEffectDt)
        {
            // isTakeEffectDt is forwarded unchanged, and the void call returns nothing to check.
            Service.GetFgsService().PriceBatchAdjustExecute(userNo, customer_ID, adjustNo, isTakeEffectDt);
        }
        /// <summary>
        /// 检查，获取是否有重复的数据
        /// </summary>
        /// <param name="adjustNo"></param>
        /// <returns></returns>
        public static DataTable GetRepeatData(string adjustNo)
        {
            // The DataTable comes directly from the service, with no unpacking here.
            return Service.GetFgsService().PriceBatchAdjustGetRepeatData(adjustNo);
        }
        /// <summary>
        /// 根据商品的本品折扣默认商品管控价
        /// </summary>
        /// <param name="dsCustomer"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet GetDefaultPriceByDiscount(DataSet dsCustomer, DataSet dsGoods)
        {
            // Each input is packed only if present, so either side can be null on its own; for
            // example, a customer set with a null goods set sends bytes followed by null.
            byte[] bt = null;
            if (dsCustomer != null)
                bt = ZIP.CompressDS(dsCustomer);

            byte[] bt1 = null;
            if (dsGoods != null)
                bt1 = ZIP.CompressDS(dsGoods);

            // The two arrays keep their order, customer first and goods second, matching the
            // service parameters.
            byte[] resultBt = Service.GetFgsService().PriceBatchAdjustGetDefaultPriceByDiscount(bt, bt1);
            // A null result maps to a null DataSet instead of an unpack attempt.
            if (resultBt == null) return null;

            return ZIP.DecompressDS(resultBt);
        }
    }
}
