/*
 * Price-adjustment bill operations, mostly thin calls to the shared service with DataSets packed
 * into bytes. Three codecs appear. SelectByID, Save and GetDefaultPriceByDiscount use
 * ZipService.CompressBigData and ZipService.DecompressBigData. Find and SelectToExecute use ZIP.
 * The paged search and count use ZipService.CompressFromDataSet and ZipService.Decompress2DataSet.
 * SelectToExecuteByBill differs from the rest: it reaches a business method by assembly, type and
 * method name through Torvoza.General.Agent.General.InvokeMemberZip.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class PriceBatchAdjust
    {
        /// <summary>
        /// 按调价单号查询调价单信息
        /// </summary>
        /// <param name="adjustNo">调价单号</param>
        /// <returns>调价单信息的数据集</returns>
        public static DataSet SelectByID(string adjustNo)
        {
            byte[] bytesData = Service.GetService().PriceBatchAdjustSelectByID(adjustNo);
            // The reply goes to DecompressBigData without a null check, unlike SelectToExecute and
            // GetDefaultPriceByDiscount.
            return ZipService.DecompressBigData(bytesData);
        }

        /// <summary>
        /// 按调价单号删除调价单
        /// </summary>
        /// <param name="adjustNo">调价单号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>返回值说明（＝0：失败，＞0：除未审核通过的单据张数外其它单据的总数）</returns>
        public static int DeleteByID(string adjustNo, string userNo)
        {
            return Service.GetService().PriceBatchAdjustDeleteByID(adjustNo, userNo);
        }

        /// <summary>
        /// 保存调价单资料
        /// </summary>
        /// <param name="ds">调价单资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="adjustNo">调价单号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>调价单号</returns>
        public static string Save(DataSet ds, bool isModify, string adjustNo, string userNo)
        {
            // ds is packed with CompressBigData, the counterpart of SelectByID's
            // DecompressBigData, not the ZIP codec used by Find.
            return Service.GetService().PriceBatchAdjustSave(ZipService.CompressBigData(ds), isModify, adjustNo, userNo);
        }

        /// <summary>
        /// 查询调价单
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>调价单的数据集</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesData = Service.GetService().PriceBatchAdjustFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(bytesData);

            // Only the first table of the reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 按页码查询调价单
        /// </summary>
        /// <param name="dsFindCondition">检索条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">一页行数</param>
        /// <returns>调价单的数据集</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // FindByPageIndex and FindCount pack the condition the same way, so one condition
            // DataSet serves both the page and the total.
            byte[] bytesData = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] resultBytesData = Service.GetService().PriceBatchAdjustFindByPageIndex(bytesData, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(resultBytesData);
        }

        /// <summary>
        /// 取得调价单查询的总行数
        /// </summary>
        /// <param name="dsFindCondition">检索条件</param>
        /// <returns>总行数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesData = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PriceBatchAdjustFindCount(bytesData);
        }

        /// <summary>
        /// 调价
        /// </summary>
        /// <param name="adjustNo"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string adjustNo, string userNo)
        {
            // Returns the service's int for posting adjustNo as userNo, with no interpretation
            // here.
            return Service.GetService().PriceBatchAdjustPost(adjustNo, userNo);
        }

        /// <summary>
        /// 查询执行调价任务的数据
        /// </summary>
        /// <param name="date">调整日期</param>
        /// <param name="userNo">执行调价单的用户编号</param>
        /// <returns>查询执行调价任务的数据</returns>
        public static DataTable SelectToExecute(DateTime date, string userNo)
        {
            byte[] bytesData = Service.GetService().PriceBatchAdjustSelectToExecute(date, userNo);
            // A null reply returns null before any decompression; otherwise only Tables[0] is
            // returned.
            if (bytesData == null)
                return null;

            DataSet ds = ZIP.DecompressDS(bytesData);
            return ds.Tables[0];
        }

        /// <summary>
        /// 执行调价
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="customer_ID">客户编号字符串</param>
        /// <param name="adjustNo">调价单号</param>
        public static void Execute(string userNo, string customer_ID, string adjustNo, bool isTakeEffectDt)
        {
            // isTakeEffectDt is forwarded as the last argument. customer_ID is a single string
            // sent as given, with no splitting or checking here.
            Service.GetService().PriceBatchAdjustExecute(userNo, customer_ID, adjustNo, isTakeEffectDt);
        }

        /// <summary>
        /// 检查商品定义的商品折扣是否重复
        /// </summary>
        /// <param name="adjustNo">调价单号</param>
        /// <returns></returns>
        public static DataTable GetRepeatData(string adjustNo)
        {
            // The service returns a DataTable directly, so there is no decompression step.
            return Service.GetService().PriceBatchAdjustGetRepeatData(adjustNo);
        }

        /// <summary>
        /// 按折扣类型取售价
        /// </summary>
        /// <param name="dsCustomer">客户信息</param>
        /// <param name="dsGoods">商品信息</param>
        /// <returns>折扣过后的售价</returns>
        public static DataSet GetDefaultPriceByDiscount(DataSet dsCustomer, DataSet dsGoods)
        {
            // Each input is packed only when non-null, so either one can be sent as null bytes on
            // its own; the reply is unpacked with DecompressBigData unless it is null.
            byte[] customerBytes = null;
            if (dsCustomer != null)
                customerBytes = ZipService.CompressBigData(dsCustomer);

            byte[] goodsBytes = null;
            if (dsGoods != null)
                goodsBytes = ZipService.CompressBigData(dsGoods);

            byte[] resultBytes = Service.GetService().PriceBatchAdjustGetDefaultPriceByDiscount(customerBytes, goodsBytes);

            if (resultBytes == null)
                return null;
            else
                return ZipService.DecompressBigData(resultBytes);
        }

        /// <summary>
        /// 按调价单规则查询(满足单据的执行条件)
        /// </summary>
        /// <param name="adjustNo">商品调价单号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>调价任务列表</returns>
        public static DataSet SelectToExecuteByBill(string adjustNo, string userNo)
        {
            // The array order, adjustNo then userNo, is what the target method receives. The
            // assembly file, type and method names are plain strings, so the compiler does not
            // catch a rename of the target.
            object[] pars = new object[] { adjustNo, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip(
                "Torvoza.Fgs.BLL.dll"
                , "Torvoza.Fgs.BLL.PriceBatchAdjust"
                , "SelectToExecuteByBill"
                , pars);
        }
    }
}
