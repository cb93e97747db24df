/*
 * Client access layer for delivery advice bills. Each method forwards to the WMS service and
 * converts between DataSets and bytes. Bill read, save, find and sorting calls use
 * Torvoza.Core.ZipService and take the first table unchecked. The bill-selection and detail reads
 * use RegentZip.ZIP and return null on a null reply. Posting goes through the shared Generic.Post
 * with table and key names rather than a dedicated service method.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    public class WMS_DeliveryAdvice
    {
        /// <summary>
        /// 获取新的单据号。
        /// </summary>
        public static string GetNewBillNo()
        {
            // Same call shape as the batch shelf-up bill number, with table WMS_DeliveryAdvice and
            // key DeliveryAdviceID between the same fixed first and last arguments.
            return Service.GetWmsService().GetNewBillNo("U", "WMS_DeliveryAdvice", "DeliveryAdviceID", "");
        }

        /// <summary>
        /// 根据WMS_DeliveryAdvice的主键获取完整的DataSet。
        /// </summary>
        public static DataSet SelectByID(string deliveryAdviceID)
        {
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectByID(deliveryAdviceID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        /// <summary>
        /// 根据WMS_DeliveryAdvice的主键删除表里的一条记录。
        /// </summary>
        public static int DeleteByID(string deliveryAdviceID, string userNo)
        {
            return Service.GetWmsService().WMS_DeliveryAdviceDeleteByID(deliveryAdviceID, userNo);
        }

        /// <summary>
        /// 保存DataSet到数据库表里。
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string deliveryAdviceID, string userNo)
        {
            // isModify and deliveryAdviceID are forwarded with the packed set, and the string
            // reply is returned unchanged.
            return Service.GetWmsService().WMS_DeliveryAdviceSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), isModify, deliveryAdviceID, userNo);
        }

        /// <summary>
        /// 查询。 注意：条件列ID和数据列Data
        /// </summary>
        public static DataTable Find(DataTable dtCondition)
        {
            // An attached condition table is sent with its whole owning DataSet, including any
            // other tables in it. A detached one goes as a copy in a new set.
            DataSet ds = null;

            if (dtCondition != null)
            {
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    //解决DataSet.Tables.CanRemove(DataTable table)问题
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
            }

            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceFind(Torvoza.Core.ZipService.CompressFromDataSet(ds));

            // There is no null check, so a null reply set, or one without tables, makes this line
            // throw.
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        /// <summary>
        /// 带页索引的查询。
        /// </summary>			
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded unchanged. FindCount takes the same condition
            // set, so a pager can send one set to both.
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceFindByPageIndex(content, pageIndex, pageSize);

            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        /// <summary>
        /// 查询符合条件的记录数。
        /// </summary>
        public static int FindCount(DataSet dsCondition)
        {
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_DeliveryAdviceFindCount(content);
        }

        public static DataTable SelectSorting(string warehouse_No, string customer_ID, string deliveryAdviceID)
        {
            // Arguments go through in warehouse, customer, advice ID order, and the first reply
            // table is returned without a null check.
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectSorting(warehouse_No, customer_ID, deliveryAdviceID);

            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(result);

            return ds.Tables[0];
        }

        public static DataTable SelectSortingData(DataTable dtSorting)
        {
            DataSet ds = null;
            // As in Find, a table with no data set is sent in a new one, as a copy, so the
            // caller's table stays free.
            if (dtSorting != null)
            {
                ds = dtSorting.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtSorting.Copy());
                }
            }

            // The reply's first table is returned without a check, as in Find.
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectSortingData(Torvoza.Core.ZipService.CompressFromDataSet(ds));
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        /// <summary>
        /// 过账。
        /// </summary>
        public static int Post(string deliveryAdviceID, string userNo)
        {
            // Passes table WMS_DeliveryAdvice, key column DeliveryAdviceID, the ID, an empty
            // fourth argument, the user number and false to Generic.Post, and returns its int.
            return Generic.Post("WMS_DeliveryAdvice", "DeliveryAdviceID", deliveryAdviceID, "", userNo, false);
        }

        /// <summary>
        /// SelectForDeliveryByID and SaveDelivery work on an advice ID through their own service
        /// calls, separate from SelectByID and Save.
        /// </summary>
        public static DataSet SelectForDeliveryByID(string deliveryAdviceID)
        {
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectForDeliveryByID(deliveryAdviceID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        public static string SaveDelivery(DataSet ds, string deliveryAdviceID, string userNo)
        {
            return Service.GetWmsService().WMS_DeliveryAdviceSaveDelivery(Torvoza.Core.ZipService.CompressFromDataSet(ds), deliveryAdviceID, userNo);
        }

        public static DataSet SelectBill(string warehouse_No, string receiveItem, string type, string deliveryAdviceId)
        {
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectBill(warehouse_No, receiveItem, type, deliveryAdviceId);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// A null bill list skips compression, and null is sent as content.
        /// </summary>
        public static DataSet SelectBillData(string type, DataSet dsBillList)
        {
            byte[] content = null;
            if (dsBillList != null)
                content = RegentZip.ZIP.CompressDS(dsBillList);

            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectBillData(type, content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        ///<summary>
        ///<para  >根据ID查找单据详细信息</para>
        ///</summary>
        public static DataSet SelectBillDetailData(string deliveryAdviceID)
        {
            // This overload looks up by advice ID through
            // WMS_DeliveryAdviceSelectBillDetailDataByID. The next one takes a type and an ID and
            // calls a different service method.
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectBillDetailDataByID(deliveryAdviceID);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBillDetailData(string type, string id)
        {
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectBillDetailData(type, id);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBoxDetailByID(string deliveryAdviceID)
        {
            byte[] result = Service.GetWmsService().WMS_DeliveryAdviceSelectBoxDetailByID(deliveryAdviceID);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }
    }
}
