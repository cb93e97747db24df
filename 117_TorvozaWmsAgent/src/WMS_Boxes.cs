/*
 * Client access layer for boxes and box bills. Every method calls the WMS service from
 * Service.GetWmsService(), packing DataSets into bytes and unpacking the replies. Three packing
 * paths are mixed. Most calls use Torvoza.Core.ZipService, with DecompressBigData for SelectByID.
 * Others use RegentZip.ZIP, with explicit null checks that return null. Unboxing, box-bill
 * deletion by set, warehouse change and multi-box scan go through General.InvokeMember, naming the
 * Torvoza.Wms.Bll.dll assembly and the Boxes class, with CompressBigData payloads. Several
 * operations come in pairs: one takes a single box number, the other sends a DataSet through an
 * "Ex" service call. No state is held between calls.
 */
using System;
using System.Data;

namespace Torvoza.Wms.Agent
{
    public class WMS_Boxes
    {
        /// <summary>
        /// 获取新的箱号。
        /// </summary>
        public static string GetNewBoxNo()
        {
            return Service.GetWmsService().BoxesGetNewBoxNo();
        }

        /// <summary>
        /// 根据指定的箱号获取箱头和箱身。
        /// </summary>
        /// <param name="boxNo">箱号。</param>
        public static System.Data.DataSet SelectByID(string boxNo)
        {
            // Forwards with an empty columnNames string.
            return SelectByID(boxNo, "");
        }

        /// <summary>
        /// 根据指定的箱号获取箱头和箱身。
        /// </summary>
        public static System.Data.DataSet SelectByID(string boxNo, string columnNames)
        {
            byte[] result = Service.GetWmsService().BoxesSelectByID(boxNo, columnNames);
            // Unlike the other reads here, the reply is unpacked with DecompressBigData rather
            // than Decompress2DataSet or RegentZip.ZIP.
            return Torvoza.Core.ZipService.DecompressBigData(result);
        }

        /// <summary>
        /// 保存箱头和箱身。
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string boxNo, string userNo)
        {
            // Save sends header and body together. SaveDetail below sends only a body set, through
            // BoxesSaveDetail, and returns an int instead of a string.
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            return Service.GetWmsService().BoxesSave(content, isModify, boxNo, userNo);
            
        }

        /// <summary>
        /// 保存箱身。
        /// </summary>
        public static int SaveDetail(DataSet ds, string userNo)
        {
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            return Service.GetWmsService().BoxesSaveDetail(content, userNo);
        }

        /// <summary>
        /// 根据指定的箱号、商品编号、颜色、长度、规格 返回箱号数量。
        /// </summary>
        public static int SelectCount(string goods_No, string colorId,  string Long,  string size, string boxNo)
        {
            // The five keys reach the service in this order: goods number, color, Long, size, box
            // number. Swapping arguments compiles silently because all five are strings.
            return Service.GetWmsService().BoxesSelectCount(goods_No, colorId, Long, size, boxNo);
        }

        public static bool IsExistsBox(string boxNo)
        {
            return Service.GetWmsService().IsExistsBox(boxNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static DataTable Find(DataTable dtCondition)
        {
            // Same packing as WMS_BatchShelfUp.Find. An attached table is sent with its owning
            // DataSet, while a detached one goes as a copy in a new set, leaving the caller's
            // table free.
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
            byte[] result = Service.GetWmsService().BoxesFind(Torvoza.Core.ZipService.CompressFromDataSet(ds));
 
            // Throws if the reply unpacks to null or to a set without tables, since the first
            // table is taken unchecked.
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are passed through unchanged. FindCount takes the same
            // condition set, so a pager can send one set to both calls.
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            byte[] result = Service.GetWmsService().BoxesFindByPageIndex(content, pageIndex, pageSize);

            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        public static int FindCount(DataSet dsCondition)
        {
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().BoxesFindCount(content);
        }

        public static DataTable SelectDeliveryAdvice( string warehouse_No,	string customer_ID,	string deliveryAdviceID)
        {
            byte[] result = Service.GetWmsService().BoxesSelectDeliveryAdvice(warehouse_No,customer_ID,deliveryAdviceID);

            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(result);

            return ds.Tables[0];
        }

        public static int DeleteByID(string boxNo, string userNo)
        {
            return Service.GetWmsService().BoxesDeleteByID(boxNo, userNo);
        }

        /// <summary>
        /// Like Save, but through BoxesSaveBoxes; the set is packed with the same
        /// CompressFromDataSet call.
        /// </summary>
        public static string SaveBoxes(DataSet ds, bool isModify, string boxNo, string userNo)
        {
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            return Service.GetWmsService().BoxesSaveBoxes(content, isModify, boxNo, userNo);
        }

        /// <summary>
        /// Reads the "DictBoxStatus" lookup table. A null from the service or from DecompressDS
        /// returns null.
        /// </summary>
        public static DataTable GetBoxStatus()
        {
            byte[] result = Service.GetWmsService().GetTableData("DictBoxStatus");
            if (result == null) return null;

            DataSet ds = null;
            ds = RegentZip.ZIP.DecompressDS(result);
            if (ds == null) return null;
            return ds.Tables[0];
        }

        public static DataTable SelectDeliveryAdviceData(string deliveryAdviceID, string excludedBoxNo)
        {
            byte[] result = Service.GetWmsService().BoxesSelectDeliveryAdviceData(deliveryAdviceID, excludedBoxNo);
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(result);
            return ds.Tables[0];
        }

        public static DataTable GetDetailNoUpShelf(DataSet dsCondition)
        {
            // Requires a table named "Condition" with columns ID and Data. Without that table,
            // dtCondition is null and NewRow throws; a missing column throws on assignment.
            DataTable dtCondition = dsCondition.Tables["Condition"];
            DataRow row = dtCondition.NewRow();
            // Appends an extra where row that keeps only rows whose a.ShelfID is NULL or empty.
            // The row is added to the caller's own set and stays there, so calling this twice with
            // the same set adds the filter twice.
            row["ID"] = "where";
            row["Data"] = "AND ISNULL(a.ShelfID,'')=''";
            dtCondition.Rows.Add(row);

            return GetDetail(dsCondition);
        }

        public static DataTable GetDetail(DataSet dsCondition)
        {
            // Sends the whole condition set, including any row GetDetailNoUpShelf added, and
            // returns the first reply table unchecked.
            byte[] result = Service.GetWmsService().BoxesGetDetail(Torvoza.Core.ZipService.CompressFromDataSet(dsCondition));

            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(result);
            return ds.Tables[0];
        }

        public static DataSet SelectBill(string warehouse_No, string receiveItem, string type)
        {
            byte[] result = Service.GetWmsService().BoxesSelectBill(warehouse_No, receiveItem, type);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Same as SelectBill with a bill ID added, sent through BoxesSelectBillEx.
        /// </summary>
        public static DataSet SelectBillEx(string warehouse_No, string receiveItem, string type, string billID)
        {
            byte[] result = Service.GetWmsService().BoxesSelectBillEx(warehouse_No, receiveItem, type, billID);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// A null bill list skips compression, and null is passed on as content.
        /// </summary>
        public static DataSet SelectBillData(string type, DataSet dsBillList)
        {
            byte[] content = null;
            if (dsBillList != null)
                content = RegentZip.ZIP.CompressDS(dsBillList);

            byte[] result = Service.GetWmsService().BoxesSelectBillData(type, content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBoxData(string boxNo)
        {
            byte[] result = Service.GetWmsService().BoxesSelectBoxData(boxNo);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Packs the box set with RegentZip.ZIP (a null set stays null) and sends it with the
        /// advice ID; nothing is returned.
        /// </summary>
        public static void UpdateBoxDeliveryAdviceID(DataSet dsBox, string deliveryAdviceID)
        {
            byte[] content = null;
            if (dsBox != null)
                content = RegentZip.ZIP.CompressDS(dsBox);

            Service.GetWmsService().BoxesUpdateBoxDeliveryAdviceID(content, deliveryAdviceID);
        }

        /// <summary>
        /// There are two print overloads. This one names the boxes by a DataSet; the next names
        /// them by a begin and end box number through BoxesGetPrintDataByBatchEx.
        /// </summary>
        public static DataSet GetPrintDataByBatch(DataSet dsBoxes)
        {
            byte[] content = null;
            if (dsBoxes != null)
                content = RegentZip.ZIP.CompressDS(dsBoxes);

            byte[] result = Service.GetWmsService().BoxesGetPrintDataByBatch(content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        ///<summary>
        ///<para  >根据开始箱号和结束箱号获取打印数据。</para>
        ///</summary>
        public static DataSet GetPrintDataByBatch(string beginBoxNo, string endBoxNo)
        {
            byte[] result = Service.GetWmsService().BoxesGetPrintDataByBatchEx(beginBoxNo, endBoxNo);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        ///<summary>
        ///<para  >根据开始箱号和结束箱号获取打印数据（竖打）。</para>
        ///</summary>
        public static DataSet GetPrintDataByBatchForVertical(string beginBoxNo, string endBoxNo)
        {
            byte[] result = Service.GetWmsService().BoxesGetPrintDataByBatchForVertical(beginBoxNo, endBoxNo);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// The status array is passed as is, without compression.
        /// </summary>
        public static DataSet SelectByStatus(string[] boxStatusList)
        {
            byte[] result = Service.GetWmsService().BoxesSelectByStatus(boxStatusList);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBoxDataForBoxBill(string billKey, string billId)
        {
            byte[] result = Service.GetWmsService().BoxesSelectBoxDataForBoxBill(billKey, billId);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBoxBill(string billKey, string billId)
        {
            byte[] result = Service.GetWmsService().BoxesSelectBoxBill(billKey, billId);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        public static int SaveBoxBill(DataSet dsBoxBill)
        {
            byte[] content = null;
            if (dsBoxBill != null)
                content = RegentZip.ZIP.CompressDS(dsBoxBill);

            return Service.GetWmsService().BoxesSaveBoxBill(content);
        }

        /// <summary>
        /// Single-box form. The DataSet overload below sends a packed set through
        /// BoxesUpdateBoxStatusEx instead.
        /// </summary>
        public static int UpdateBoxStatus(string boxNo, int status)
        {
            return Service.GetWmsService().BoxesUpdateBoxStatus(boxNo, status);
        }

        public static int UpdateBoxStatus(DataSet dsBoxStatus)
        {
            byte[] content = null;
            if (dsBoxStatus != null)
                content = RegentZip.ZIP.CompressDS(dsBoxStatus);

            return Service.GetWmsService().BoxesUpdateBoxStatusEx(content);
        }

        /// <summary>
        /// Single-box form. The DataSet overload below sends a packed set through
        /// BoxesUpdateBoxFlagEx.
        /// </summary>
        public static int UpdateBoxFlag(string boxNo, bool isFlag)
        {
            return Service.GetWmsService().BoxesUpdateBoxFlag(boxNo, isFlag);
        }

        public static int UpdateBoxFlag(DataSet dsBoxFlag)
        {
            byte[] content = null;
            if (dsBoxFlag != null)
                content = RegentZip.ZIP.CompressDS(dsBoxFlag);

            return Service.GetWmsService().BoxesUpdateBoxFlagEx(content);
        }

        public static int DeleteBoxBill(string billKey, string billID)
        {
            return Service.GetWmsService().BoxesDeleteBoxBill(billKey, billID);
        }

        /// <summary>
        /// Unlike the other calls, this goes through a generic member call into the
        /// Torvoza.Wms.Bll.Boxes class, with the set packed as big data.
        /// </summary>
        public static void DeleteBoxBill(DataSet dsBox)
        {
            // Packed with CompressBigData rather than CompressFromDataSet. This one array element
            // is the only argument handed to DeleteBoxBill.
            Object[] paramArray =
				new Object[] { Torvoza.Core.ZipService.CompressBigData(dsBox) };	//数据集

            Torvoza.General.Agent.General.InvokeMember("Torvoza.Wms.Bll.dll",
                "Torvoza.Wms.Bll.Boxes", "DeleteBoxBill", paramArray);
        }

        public static bool ExistBoxNoForBoxBill(string billKey, string billID, string boxNo)
        {
            return Service.GetWmsService().BoxesExistBoxNoForBoxBill(billKey, billID, boxNo);
        }

        /// <summary>
        /// 拆箱
        /// </summary>
        public static string UnBoxByID(string boxNo, string userNo)
        {
            // The target is named by assembly file, class and method strings, so a rename on that
            // side is not caught at compile time. The returned object is turned into a string by
            // ConvertService.ConvertToString.
            object[] paramArray =
				new Object[] { boxNo, userNo };

            return Core.ConvertService.ConvertToString(Torvoza.General.Agent.General.InvokeMember("Torvoza.Wms.Bll.dll",
                "Torvoza.Wms.Bll.Boxes", "UnBoxByID", paramArray));
        }

        /// <summary>
        /// 跨仓箱移库
        /// </summary>
        public static int UpdateBoxWarehouseNo(DataSet dsBox)
        {
            object[] paramArray =
				new Object[] { Torvoza.Core.ZipService.CompressBigData(dsBox) };	//数据集

            // The returned object is converted with ConvertService.ConvertToInt.
            return Core.ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember("Torvoza.Wms.Bll.dll",
                "Torvoza.Wms.Bll.Boxes", "UpdateBoxWarehouseNo", paramArray));
        }

        ///<summary>
        ///<para  >多箱采集。</para>
        ///</summary>
        public static int MultBoxScan(DataSet dsBox, string userNo)
        {
            // Arguments are positional: the packed box set first, then the user number.
            object[] paramArray =
				new Object[] { Torvoza.Core.ZipService.CompressBigData(dsBox), userNo };	//数据集

            return Core.ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember("Torvoza.Wms.Bll.dll",
                "Torvoza.Wms.Bll.Boxes", "MultBoxScan", paramArray));
        }

    }
}
