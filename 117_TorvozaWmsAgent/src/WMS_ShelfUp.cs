/*
 * Gives three client classes of static methods that call the WMS service through
 * Service.GetWmsService() for shelf-up bills, shelf-up advice bills and shelf-up auto-assign
 * bills. Each method fetches the service itself and keeps no state between calls. DataSets travel
 * both ways as compressed byte arrays, through one of two helpers. Methods that use ZipService
 * pass bytes straight through with no null checks. Methods that use RegentZip.ZIP send null
 * instead of compressing a null input and return null when the reply is null.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 上架单表
    /// </summary>
    public class WMS_ShelfUp
    {
        /// <summary>
        /// 获取自动生成的新上架单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // The first argument is "U" here and in WMS_ShelfUpAssign, and "I" in
            // WMS_ShelfUpAdvice. The table name and its ID column name tell the bill types apart,
            // and the last argument is passed as an empty string.
            return Service.GetWmsService().GetNewBillNo("U", "WMS_ShelfUp", "ShelfUpID", "");
        }

        /// <summary>
        /// 按照ID检索上架单
        /// </summary>
        /// <param name="shelfUpID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string shelfUpID)
        {
            // The reply goes to ZipService without a null check, unlike the RegentZip-based
            // methods further down, which return null for a null reply.
            byte[] bytes = Service.GetWmsService().WMS_ShelfUpSelectByID(shelfUpID);  
            
            // The whole DataSet comes back, so the caller gets every table the service put in the
            // reply.
            return ZipService.Decompress2DataSet(bytes); 
        }

        /// <summary>
        /// 按照ID删除上架单
        /// </summary>
        /// <param name="shelfUpID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string shelfUpID, string userNo)
        {
            // The service's integer result is returned unchanged, and userNo is sent along with
            // the ID.
            return Service.GetWmsService().WMS_ShelfUpDeleteByID(shelfUpID, userNo);
        }

        /// <summary>
        /// 保存上架单
        /// </summary> 
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string shelfUpID, string userNo)
        {
            // The null initial value is replaced at once, and ds is compressed even when it is
            // null, because this method has no guard.
            byte[] bytes = null;
            bytes = ZipService.CompressFromDataSet(ds);

            // isModify and shelfUpID travel with the compressed bill, and the service's string
            // reply is returned as is.
            return Service.GetWmsService().WMS_ShelfUpSave(bytes, isModify, shelfUpID, userNo);
        }

        /// <summary>
        /// 按条件检索上架单
        /// </summary>
        /// <param name="dtCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataTable dtCondition)
        {
            DataSet ds = null;
            // When dtCondition is null, ds stays null and that null goes to CompressFromDataSet
            // below.
            if (dtCondition != null)
            {
                // If the table already belongs to a DataSet, that whole DataSet is sent, with any
                // other tables and relations in it. For example, a condition table that sits in a
                // DataSet with two tables sends both tables.
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    // A DataTable can belong to only one DataSet, so a table is wrapped only when
                    // it has none, as a copy, so dtCondition stays free.
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
            }

            // The condition is compressed inline and handed to the service in a single call.
            byte[] bytes = Service.GetWmsService().WMS_ShelfUpFind(ZipService.CompressFromDataSet(ds));

            // Only the first table of the reply is returned, and Tables[0] throws
            // IndexOutOfRangeException if the reply holds no tables.
            return ZipService.Decompress2DataSet(bytes).Tables[0];
        }

        /// <summary>
        /// 按条件检索上架单 (分页)
        /// </summary>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize go to the service unchanged, so the service decides how the
            // pages are cut.
            byte[] bytes = ZipService.CompressFromDataSet(dsCondition);
            byte[] data = Service.GetWmsService().WMS_ShelfUpFindByPageIndex(bytes, pageIndex, pageSize);
            
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 按条件检索上架单数量 (分页)
        /// </summary> 
        /// <returns></returns>
        public static int FindCount(DataSet dsCondition)
        {
            // The condition is compressed the same way as in FindByPageIndex, so one dsCondition
            // can serve both the count and the page reads.
            byte[] data = ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_ShelfUpFindCount(data);
        }

        /// <summary>
        /// 登帐
        /// </summary>
        /// <param name="shelfUpID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string shelfUpID, string userNo)
        {
            // Posts the bill by ID for userNo and returns the service's integer result.
            return Service.GetWmsService().WMS_ShelfUpPost(shelfUpID, userNo);
        }

        /// <summary>
        /// 选择上架指示单 RB0
        /// </summary>
        /// <param name="shelfID"></param>
        /// <returns></returns>
        public static DataSet SelectShelfUpAdviceList(string shelfID)
        {
            // From here on the reply is decoded with RegentZip.ZIP, and a null reply becomes a
            // null DataSet, so callers must test for null.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpSelectShelfUpAdviceList(shelfID);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 选择上架指示单 RB1
        /// </summary>
        /// <param name="shelfUpAdviceID"></param>
        /// <returns></returns>
        public static DataSet SelectShelfUpAdviceData(string shelfID, string shelfUpAdviceID)
        {
            // Unlike the WMS_ShelfUpAssign version, which takes only the advice ID, this call also
            // sends shelfID.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpSelectShelfUpAdviceData(shelfID, shelfUpAdviceID);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 获取已上架数量
        /// </summary>
        /// <param name="shelfUpAdviceId"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorId"></param>
        /// <param name="goodsLong"></param>
        /// <param name="size"></param>
        /// <param name="shelfUpId"></param>
        /// <returns></returns>
        public static int GetShelfUpQuantity(string shelfUpAdviceId, string goods_No, string colorId, string goodsLong, string size, string shelfUpId)
        {
            // The single-item form names the goods by four values: goods_No, colorId, goodsLong
            // and size. It also sends shelfUpId and returns one integer from the service.
            return Service.GetWmsService().WMS_ShelfUpGetShelfUpQuantitySingle(shelfUpAdviceId, goods_No, colorId, goodsLong, size, shelfUpId);
        }

        /// <summary>
        /// 获取已上架数量
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static DataSet GetShelfUpQuantity(DataSet dsData, string shelfUpId)
        {
            byte[] bIn = null;
            // The batch form sends null bytes when dsData is null and compresses it otherwise.
            if (dsData != null)
                bIn = RegentZip.ZIP.CompressDS(dsData);

            byte[] bOut = Service.GetWmsService().WMS_ShelfUpGetShelfUpQuantity(bIn, shelfUpId);

            // A null reply is returned as null, and any other reply is decompressed into a
            // DataSet.
            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 验证货品的批量属性是否允许登记到货架上
        /// </summary> 
        public static bool ValidateGoods(string goods_no, string storageAreasNo)
        {
            // The goods number and the storage-area number go to the service, and its boolean
            // answer is returned directly.
            return Service.GetWmsService().WMS_ShelfUpValidateGoods(goods_no, storageAreasNo); 
        }

        /// <summary>
        /// 根据上架指示单号和上架单号获取单据信息
        /// </summary>
        /// <param name="shelfUpAdviceID"></param>
        /// <param name="shelfUpID"></param>
        /// <returns></returns>
        public static DataSet GetShelfUpDetailForAdvice(string shelfUpAdviceID, string shelfUpID)
        {
            // The advice ID and the shelf-up ID are sent together, and a null reply becomes null.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpGetShelfUpDetailForAdvice(shelfUpAdviceID, shelfUpID);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }
    }

    /// <summary>
    /// 上架指示单
    /// </summary>
    public class WMS_ShelfUpAdvice
    {
        /// <summary>
        /// 获取自动生成的新上架指示单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // Uses "I" as the first argument, where the other two classes use "U", along with this
            // bill type's table and ID column.
            return Service.GetWmsService().GetNewBillNo("I", "WMS_ShelfUpAdvice", "ShelfUpAdviceID", "");
        }

        /// <summary>
        /// 验收管理中已通过验收信息
        /// </summary>
        public static DataSet SelectPuReceipt(string warehouse_no, string type)
        {
            // Sends warehouse_no and type as given, and a null reply is returned as null.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectPuReceipt(warehouse_no, type);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 验收单详情
        /// </summary>
        public static DataSet SelectDetail(string warehouse_no, string pureceiptID)
        {
            // The receipt ID is looked up within warehouse_no, and a null reply gives null.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectDetail(warehouse_no, pureceiptID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按条件检索上架指示单
        /// </summary>
        /// <param name="dtCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataTable dtCondition)
        {
            byte[] bytesIn = null;
            // When the condition is null, null bytes go to the service, whereas WMS_ShelfUp.Find
            // passes null into ZipService.
            if (dtCondition != null)
            {
                // As in WMS_ShelfUp.Find, when the table already belongs to a DataSet, that owning
                // DataSet is sent whole.
                DataSet ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
                // The wrap above takes a copy, so dtCondition can later be added to another
                // DataSet.
                bytesIn = RegentZip.ZIP.CompressDS(ds);
            }

            // Both Find overloads reach this same service call and differ only in how the
            // condition is wrapped.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceFind(bytesIn);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按条件检索上架指示单 (分页)
        /// </summary>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // The paged search uses ZipService both ways, with no null checks on the condition or
            // on the reply.
            byte[] bytes = ZipService.CompressFromDataSet(dsCondition);
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceFindByPageIndex(bytes, pageIndex, pageSize);

            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 按条件检索上架指示单数量 (分页)
        /// </summary> 
        /// <returns></returns>
        public static int FindCount(DataSet dsCondition)
        {
            // Pair this with FindByPageIndex by passing the same dsCondition to both.
            byte[] data = ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_ShelfUpAdviceFindCount(data);
        }

        /// <summary>
        /// 按条件检索上架指示单
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsCondition)
        {
            byte[] bytesIn = null;
            // This overload compresses the caller's DataSet as is, with no wrapping, and a null
            // condition sends null bytes.
            if (dsCondition != null)
            {
                bytesIn = RegentZip.ZIP.CompressDS(dsCondition);
            }

            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceFind(bytesIn);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 保存上架指示单
        /// </summary> 
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string shelfUpAdviceID, string userNo)
        {
            byte[] bytes = null;
            // A null ds sends null bytes, whereas WMS_ShelfUp.Save compresses without a guard.
            if (ds != null)
            {
                bytes = RegentZip.ZIP.CompressDS(ds);
            }

            // The service's string reply is returned unchanged.
            return Service.GetWmsService().WMS_ShelfUpAdviceSave(bytes, isModify, shelfUpAdviceID, userNo);
        }

        /// <summary>
        /// 按照ID删除上架指示单
        /// </summary>
        /// <param name="shelfUpAdviceID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string shelfUpAdviceID, string userNo)
        {
            // Deletes the advice bill by ID for userNo and returns the service's integer result.
            return Service.GetWmsService().WMS_ShelfUpAdviceDeleteByID(shelfUpAdviceID, userNo);
        }

        /// <summary>
        /// Returns the service's integer for the shelf given by its ID.
        /// </summary>
        public static int GetShelfStockByID(string shelfID)
        {
            return Service.GetWmsService().WMS_ShelfUpAdviceGetShelfStockByID(shelfID);
        }

        /// <summary>
        /// Does the same as GetShelfStockByID but finds the shelf by its number.
        /// </summary>
        public static int GetShelfStockByNo(string shelfNo)
        {
            return Service.GetWmsService().WMS_ShelfUpAdviceGetShelfStockByNo(shelfNo);
        }

        /// <summary>
        /// 登帐
        /// </summary>
        public static int Post(string shelfUpAdviceID, string userNo)
        {
            // Posts the advice bill for userNo and returns the service's integer result.
            return Service.GetWmsService().WMS_ShelfUpAdvicePost(shelfUpAdviceID, userNo);
        }

        /// <summary>
        /// 选择单据数据
        /// </summary>
        public static DataSet SelectBillDataByID(string shelfUpAdviceID)
        {
            // Fetches the bill data by advice ID, and a null reply becomes null.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectBillDataByID(shelfUpAdviceID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 选择单据数据
        /// </summary>
        public static DataSet SelectBillDetailDataByID(string warehouse_no, string shelfUpAdviceID)
        {
            // Unlike SelectBillDataByID, this call also sends the warehouse number.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectBillDetailDataByID(warehouse_no, shelfUpAdviceID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 选择明细数据
        /// </summary>
        public static DataSet SelectDetailData(DataSet dsCondition)
        {
            byte[] bIn = null;

            // A null dsCondition sends null bytes. This overload calls the service's
            // SelectDetailDataEx method, not the one used by the parameter overload below.
            if (dsCondition != null)
                bIn = RegentZip.ZIP.CompressDS(dsCondition);

            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAdviceSelectDetailDataEx(bIn);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 选择明细数据
        /// </summary>
        public static DataSet SelectDetailData(string fmWarehouse_No, string customer_Id, string supply_No, string warehouse_No,
            DateTime beginDate, DateTime endDate, bool isWareReceive, bool isWareLoadIn, bool isWareshouReturn)
        {
            // All nine values go through unchanged, and nothing here checks that beginDate comes
            // before endDate.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectDetailData(fmWarehouse_No, customer_Id, supply_No, warehouse_No,
                beginDate, endDate, isWareReceive, isWareLoadIn, isWareshouReturn);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 选择明细数据按货品
        /// </summary>
        public static DataSet SelectDetailDataByGoods(string warehouse_No, DataSet dsGoods)
        {
            byte[] bIn = null;

            // A null dsGoods sends null bytes, and the warehouse number goes first.
            if (dsGoods != null)
                bIn = RegentZip.ZIP.CompressDS(dsGoods);

            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAdviceSelectDetailDataByGoods(warehouse_No, bIn);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 转换明细数据
        /// </summary>
        public static DataSet TransformDetailData(DataSet dsData, string warehouse_No)
        {
            byte[] bIn = null;

            // The warehouse number comes after the data here, which is the reverse of the by-goods
            // variants.
            if (dsData != null)
                bIn = RegentZip.ZIP.CompressDS(dsData);

            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAdviceTransformDetailData(bIn, warehouse_No);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 转换明细数据按货品
        /// </summary>
        public static DataSet TransformDetailDataByGoods(string warehouse_no, DataSet dsGoods)
        {
            byte[] bIn = null;

            // A null dsGoods sends null bytes, and a null reply becomes null.
            if (dsGoods != null)
                bIn = RegentZip.ZIP.CompressDS(dsGoods);

            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAdviceTransformDetailDataByGoods(warehouse_no, bIn);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 转换明细数据按条码
        /// </summary>
        public static DataSet TransformDetailDataByBarcode(string goods_No, string colorId, string goodsLong, string size, int quantity, string warehouse_No)
        {
            // A single item, named by four values plus quantity and a warehouse, goes through as
            // plain arguments with nothing compressed.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAdviceTransformDetailDataByBarcode(goods_No, colorId, goodsLong, size, quantity, warehouse_No);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="ShelfUpAdviceID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string ShelfUpAdviceID)
        {
            // Takes the same ID as the _PelroNix variant below but calls a different service
            // method.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceGetPrintDataByID(ShelfUpAdviceID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="ShelfUpAdviceID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID_PelroNix(string ShelfUpAdviceID)
        {
            // A null reply gives null, the same as in GetPrintDataByID.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceGetPrintDataByID_PelroNix(ShelfUpAdviceID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 选择单据详细信息
        /// </summary>
        public static DataSet SelectDetailByID(string shelfUpAdviceID)
        {
            // Fetches the detail rows by advice ID, and a null reply becomes null.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAdviceSelectDetailByID(shelfUpAdviceID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 判断上架指示单是否已登记到货架上
        /// </summary> 
        /// <param name="shelfUpAdviceID"></param>
        /// <returns></returns>
        public static bool IsShelfUp(string shelfUpAdviceID)
        {
            // Returns the service's boolean for the given advice ID.
            return Service.GetWmsService().WMS_ShelfUpAdviceIsShelfUp(shelfUpAdviceID);
        }

        /// <summary>
        /// 设置单据状态
        /// </summary> 
        public static void UpdateShelfUpAdviceFlag(string shelfUpAdviceID, bool IsFlag)
        {
            // Nothing comes back, and IsFlag is sent to the service as given.
            Service.GetWmsService().WMS_ShelfUpAdviceUpdateShelfUpAdviceFlag(shelfUpAdviceID, IsFlag);
        }
    }

    /// <summary>
    /// 上架自动分配
    /// </summary>
    public class WMS_ShelfUpAssign
    {
        /// <summary>
        /// 获取自动生成的新上架自动分配单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // Passes the same "U" first argument as WMS_ShelfUp, but with this class's own table
            // and ID column.
            return Service.GetWmsService().GetNewBillNo("U", "WMS_ShelfUpAssign", "ShelfUpAssignID", "");
        }

        /// <summary>
        /// 按照ID检索上架自动分配单
        /// </summary>
        /// <param name="shelfUpAssignID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string shelfUpAssignID)
        {
            // A null reply gives null, and any other reply is decompressed with RegentZip.ZIP.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAssignSelectByID(shelfUpAssignID);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按照ID删除上架自动分配单
        /// </summary>
        public static int DeleteByID(string shelfUpAssignID, string userNo)
        {
            // Deletes the assign bill for userNo and returns the service's integer result.
            return Service.GetWmsService().WMS_ShelfUpAssignDeleteByID(shelfUpAssignID, userNo);
        }

        /// <summary>
        /// 按条件检索上架自动分配单
        /// </summary>
        public static DataSet Find(DataTable dtCondition)
        {
            byte[] bytesIn = null;
            if (dtCondition != null)
            {
                // An owning DataSet is sent whole, just as in the other Find methods.
                DataSet ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
                bytesIn = RegentZip.ZIP.CompressDS(ds);
            }

            // A null condition reaches the service as null bytes.
            byte[] data = Service.GetWmsService().WMS_ShelfUpAssignFind(bytesIn);

            if (data == null) return null;
            else return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按条件检索上架自动分配单 (分页)
        /// </summary>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // Uses ZipService both ways, like the other paged searches.
            byte[] bytes = ZipService.CompressFromDataSet(dsCondition);
            byte[] data = Service.GetWmsService().WMS_ShelfUpAssignFindByPageIndex(bytes, pageIndex, pageSize);

            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 按条件检索上架自动分配单数量 (分页)
        /// </summary> 
        /// <returns></returns>
        public static int FindCount(DataSet dsCondition)
        {
            // Pair this with FindByPageIndex by passing the same dsCondition to both.
            byte[] data = ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_ShelfUpAssignFindCount(data);
        }

        /// <summary>
        /// 保存上架自动分配单
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string shelfUpAssignID, string userNo)
        {
            byte[] bytes = null;
            // A null ds sends null bytes, and the service's string reply is returned.
            if (ds != null)
                bytes = RegentZip.ZIP.CompressDS(ds);

            return Service.GetWmsService().WMS_ShelfUpAssignSave(bytes, isModify, shelfUpAssignID, userNo);
        }

        /// <summary>
        /// 登帐
        /// </summary>
        public static int Post(string shelfUpAssignID, string userNo)
        {
            // Posts the assign bill for userNo and returns the service's integer result.
            return Service.GetWmsService().WMS_ShelfUpAssignPost(shelfUpAssignID, userNo);
        }

        /// <summary>
        /// 选择上架指示单 RB0
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectShelfUpAdviceList()
        {
            // Takes no arguments, unlike the WMS_ShelfUp version, which needs a shelf ID.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAssignSelectShelfUpAdviceList();

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }

        /// <summary>
        /// 选择上架指示单 RB1
        /// </summary>
        /// <param name="shelfUpAdviceID"></param>
        /// <returns></returns>
        public static DataSet SelectShelfUpAdviceData(string shelfUpAdviceID)
        {
            // Only the advice ID is sent, and a null reply becomes null.
            byte[] bOut = Service.GetWmsService().WMS_ShelfUpAssignSelectShelfUpAdviceData(shelfUpAdviceID);

            if (bOut == null) return null;
            else return RegentZip.ZIP.DecompressDS(bOut);
        }
    }
     
}
