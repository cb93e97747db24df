using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Coupon wrappers. Most methods use ZipService, while GetInfo with a DataTable uses RegentZip.
    /// </summary>
    public class DiscountTicket
    {
        /// <summary>
        /// 计算优惠卷扣减清单
        /// </summary>
        /// <param name="billID">销售清单的ID号</param>
        /// <param name="manualID">用户指定ID号可空</param>
        /// <param name="customerID">商家ID号</param>
        /// <param name="date">当前的系统日期</param>
        /// <param name="dtGoods">物品明细,记录在优惠卷优惠时使用的物品列表</param>
        ///            Columns:GoodsID,Count
        /// <param name="message">提示信息</param>
        /// <returns>属性参考</returns>
        public static DataTable GetInfo(string billID, string manualID, string customerID, DateTime date, DataTable dtGoods, ref string message)
        {
            // Stays null when dtGoods is null, and the service then gets no goods list.
            byte[] zippedGoodsReqStream = null;

            if (dtGoods != null)
            {
                // A DataTable can only be compressed through a DataSet, so its owning set is
                // reused when it has one.
                DataSet ds = dtGoods.DataSet;
                if (ds == null)
                {
                    // A copy is put in a new set only if the table has no owner, so the caller's
                    // table stays free.
                    ds = new DataSet();
                    ds.Tables.Add(dtGoods.Copy());
                }
                // ds is never null at this point. Note that the whole owning set is compressed,
                // including any other tables in it.
                if (ds != null)
                    zippedGoodsReqStream = ZIP.CompressDS(ds);
            }

            // message is passed by ref, so the service can set a prompt text for the caller even
            // when the result is null.
            byte[] returnValue = Service.GetFgsService().GetDiscountTicketDiscountInfoEx(billID, manualID, customerID, date, zippedGoodsReqStream, ref message);
            DataSet retDS = null;

            // There are three separate empty cases, a null reply, a null set and a set with no
            // tables, and all of them return null.
            if (returnValue == null)
                return null;

            retDS = ZIP.DecompressDS(returnValue);

            if (retDS == null)
                return null;

            if (retDS.Tables.Count <= 0)
                return null;
            // Only the first table is returned, and any further tables in the reply are dropped.
            return retDS.Tables[0];
        }
        /// <summary>
        ///     取得一个新的单据编号
        /// </summary>
        /// <returns>新的单据编号</returns>
        public static string GetNewBillNo()
        {
            // The arguments are fixed literals that select the coupon numbering series.
            return Service.GetFgsService().GetNewBillNo("T", "DiscountTicket", "DiscountTicketID", "");
        }

        /// <summary>
        /// 通过优惠卷ID查找一优惠卷数据
        /// </summary>
        /// <param name="discountTicketID">优惠卷ID</param>
        /// <returns>一个清单的数据</returns>
        public static DataSet SelectByID(string discountTicketID)
        {
            // The reply goes to Decompress2DataSet without a null check.
            return ZipService.Decompress2DataSet(
                Service.GetFgsService().DiscountTicketExSelectByID(discountTicketID));
        }

        /// <summary>
        /// 通过优惠卷ID删除指定优惠卷
        /// </summary>
        /// <param name="discountTicketID">优惠卷ID</param>
        public static void DeleteByID(string discountTicketID, string userNo)
        {
            Service.GetFgsService().DiscountTicketExDeleteByID(discountTicketID, userNo);
        }

        /// <summary>
        /// 保存指定优惠卷
        /// </summary>
        /// <param name="ds">优惠卷数据集</param>
        /// <param name="isModify">是否为修改</param>
        /// <param name="discountTicketID">优惠卷ID</param>
        /// <param name="userNo">登陆用户</param>
        /// <returns>返回操作成功优惠卷编号（若操作失败抛出异常）</returns>
        public static String Save(DataSet ds, bool isModify, String discountTicketID, string userNo)
        {
            // ds is compressed without a null check, so a null set goes straight to
            // CompressFromDataSet.
            return Service.GetFgsService().DiscountTicketExSave(ZipService.CompressFromDataSet(ds), isModify, discountTicketID, userNo);
        }

        /// <summary>
        /// 查询符合指定条件的优惠卷
        /// </summary>
        /// <param name="dtCondition">调价单查询条件</param>
        ///     保留列说明：ID:优惠卷ID
        ///                 ManualID:人工单据号
        ///            C    reateDateBegin:优惠卷销售时间（起）
        ///            C    reateDateEnd:优惠卷销售时间（尾）
        ///            CustomerID:商家ID
        ///                 VIP:VIP号
        ///                 Warehouse_NO:仓库编号
        ///                 ReturnGoods：是否为退货
        ///                 Status：优惠卷清单状态查询
        /// <returns>满足查询条件的调价单列表数据集</returns>
        public static DataSet Find(DataTable dtCondition)
        {
            // dsReq stays null when no condition is given and is still passed to
            // CompressFromDataSet.
            DataSet dsReq = null;
            if (dtCondition != null)
            {
                // As in GetInfo, the owning set is reused so the table is not added to a second
                // set.
                dsReq = dtCondition.DataSet;
                if (dsReq == null)
                {
                    dsReq = new DataSet();
                    dsReq.Tables.Add(dtCondition.Copy());
                }
            }
            byte[] zippedAckStream = Service.GetFgsService().DiscountTicketExFind(ZipService.CompressFromDataSet(dsReq));

            // No null check is made before decompressing the reply.
            return ZipService.Decompress2DataSet(zippedAckStream);
        }

        /// <summary>
        /// 过账指定优惠卷单据
        /// </summary>
        /// <param name="discountTicketID">优惠卷ID</param>
        /// <param name="userNo">登陆用户</param>
        public static void Post(string discountTicketID, string userNo)
        {
            Service.GetFgsService().DiscountTicketExPost(discountTicketID, userNo);
        }

        /// <summary>
        /// 批量增加优惠卷
        /// </summary>
        /// <param name="ds">优惠卷数据集</param>
        /// <param name="count">批量洗单数量</param>
        /// <param name="userNo">登陆用户</param>
        /// <returns>单据号,根据优惠卷编号生成规则及优惠卷数量生成的优惠卷号串例如:XXXXXXXXX,XXXXXXXXX</returns>
        public static string BatchAdd(DataSet ds, int count, string userNo)
        {
            // count is passed to the service unchanged. The reply is a comma-separated string of
            // ticket numbers.
            return Service.GetFgsService().DiscountTicketExBatchAdd(ZipService.CompressFromDataSet(ds), count, userNo);
        }

        /// <summary>
        /// 优惠券回退
        /// </summary>
        /// <param name="discountTicketID">原始优惠券单据ID</param>
        /// <param name="userNo">操作用户</param>
        public static void Depose(string discountTicketID,string userNo)
        {
            Service.GetFgsService().DiscountTicketExDepose(discountTicketID, userNo);
        }

        /// <summary>
        /// 计算优惠卷扣减清单
        /// </summary>
        /// <param name="billID">销售清单的ID号（销售退货可以为空）</param>
        /// <param name="manualID">用户指定ID号（可以为空）</param>
        /// <param name="customerID">商家ID号（可以为空）</param>
        /// <param name="vip">VIP号（可以为空）</param>
        /// <param name="date">当前的系统日期</param>
        /// <param name="dsGoods">物品明细,记录在优惠卷优惠时使用的物品列表
        /// Tables[0]:Columns:GoodsID,Count</param>
        /// <returns>返回条件厂商全部的DataSet
        ///                   Tables[0]:属性参考DiscountTicket类的属性。
        ///                   Tables[1] Columns:GoodsID存放的当时优惠卷需要产生价格的物品ID,sum(count)累加数量
        /// retun null:无可用的优惠卷
        /// </returns>
        public static DataSet GetInfo(string billID, string manualID, string customerID, string vip, DateTime date, DataSet dsGoods)
        {
            // Overload of GetInfo that takes a DataSet and a vip number and returns the whole
            // reply set rather than a single table.
            byte[] zippedGoodsReqStream = null;
            if (dsGoods != null)
                zippedGoodsReqStream = ZipService.CompressFromDataSet(dsGoods);
            byte[] zippedAckStream = Service.GetFgsService().DiscountTicketExGetInfo(billID, manualID, customerID, vip, date, zippedGoodsReqStream);
            // A null reply means no coupon is available, and it is passed on as null.
            if (zippedAckStream == null)
                return null;
            else
                return ZipService.Decompress2DataSet(zippedAckStream);
        }
    }
}
