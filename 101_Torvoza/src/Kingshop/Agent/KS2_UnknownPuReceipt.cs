/*
 * Wrappers for unknown purchase receipts, each a single Service call under a KS2_UnknownPuReceipt
 * name string. Arguments go as an anonymous object, or as null when there are none. The methods
 * cover a receipt's whole life: getting a bill number, finding, loading, saving and deleting it,
 * accepting it into stock, refusing it, linking it to a retail order, and preparing and printing
 * the return express bill. The class holds no state, so the order of these steps is kept by
 * callers and the receiving side.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    
    public class KS2_UnknownPuReceipt
    {

        /// <summary>
        /// 生成未知入库单编号
        /// </summary>
        public static ResultString GetBillNo()
        {
            // No arguments are needed, so null is passed in place of an argument object.
            return Service.GetResultString("KS2_UnknownPuReceipt.GetBillNo", null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static ResultDataSet Find(DataSet dsFindCondition, string userNo)
        {
            // The condition set and user number are sent together, and FindRelateRetailOrder below
            // uses the same argument shape under a different name.
            return Service.GetResultDataSet("KS2_UnknownPuReceipt.Find", new {dsFindCondition = dsFindCondition , userNo = userNo});
        }

        /// <summary>
        /// 查询未知入库记录
        /// </summary>
        public static ResultDataSet SelectByID(string unknownPuReceiptID)
        {
            return Service.GetResultDataSet("KS2_UnknownPuReceipt.SelectByID", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID
            });
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public static Result Save(DataSet ds, bool isModify, string userNo)
        {
            // isModify is sent with the DataSet, so the same Save name string is used whatever its
            // value.
            return Service.GetResult("KS2_UnknownPuReceipt.Save", new 
		    {
                ds = ds,
                isModify = isModify,
                userNo = userNo
            });
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static Result DeleteByID(string unknownPuReceiptID, string userNo)
        {
            return Service.GetResult("KS2_UnknownPuReceipt.DeleteByID", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID,
                userNo = userNo
            });
        }

        /// <summary>
        /// 同意入库，生成零售入库单
        /// </summary>
        public static ResultString AgreeStockIn(string unknownPuReceiptID, string userNo)
        {
            // Returns a ResultString, unlike Save and DeleteByID, which return Result.
            return Service.GetResultString("KS2_UnknownPuReceipt.AgreeStockIn", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID,
                userNo = userNo
            });
        }

        /// <summary>
        /// 拒绝入库，填写退货物流单
        /// </summary>
        public static ResultString RefusalReturn(string unknownPuReceiptID)
        {
            // Only the receipt ID is sent, with no user number, unlike AgreeStockIn.
            return Service.GetResultString("KS2_UnknownPuReceipt.RefusalReturn", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID
            });
        }

        /// <summary>
        /// 查询零售单
        /// </summary>
         public static ResultDataSet FindRelateRetailOrder(DataSet dsFindCondition, string userNo)
        {
            return Service.GetResultDataSet("KS2_UnknownPuReceipt.FindRelateRetailOrder", new {dsFindCondition = dsFindCondition , userNo = userNo});
        } 

        /// <summary>
        /// 关联零售单
        /// </summary>
        public static ResultString RelateRetailOrder(string retailOrderID, string unknownPuReceiptID, string userNo)
        {
            return Service.GetResultString("KS2_UnknownPuReceipt.RelateRetailOrder", new 
		    {
                retailOrderID = retailOrderID,
                unknownPuReceiptID = unknownPuReceiptID
            });
        }

        /// <summary>
        /// 填写退货物流用
        /// </summary>
        public static ResultString FillUnknownExpressEBill(DataSet dsUnknownPuReceiptID, int eBillType)
        {
            // Receipts are named by a DataSet of IDs rather than by one ID string, so one call can
            // carry several of them, and eBillType goes along as an int.
            return Service.GetResultString("KS2_UnknownPuReceipt.FillUnknownExpressEBill", new 
		    {
                dsUnknownPuReceiptID = dsUnknownPuReceiptID,
                eBillType = eBillType
            });
        }

        /// <summary>
        /// 查询物流单打印信息
        /// </summary>
        public static ResultDataSet GetExpreePrintData(string unknownPuReceiptID, string userNo)
        {
            return Service.GetResultDataSet("KS2_UnknownPuReceipt.GetExpreePrintData", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID,
                userNo = userNo
            });
        }

        /// <summary>
        /// 获取云平台打印组装参数
        /// </summary>
        public static ResultDataSet GetCaiNiaoPrintParameter(DataSet dsUnknownPuReceiptID)
        {
            // Takes the same DataSet-of-IDs shape as FillUnknownExpressEBill.
            return Service.GetResultDataSet("KS2_UnknownPuReceipt.GetCaiNiaoPrintParameter", new 
		    {
                dsUnknownPuReceiptID = dsUnknownPuReceiptID
            });
        }

        /// <summary>
        /// 修改退货物流
        /// </summary>
        public static Result UpdateReturnLogistics(string unknownPuReceiptID, string logistics)
        {
            // logistics is a plain string, and no user number is sent with this change.
            return Service.GetResult("KS2_UnknownPuReceipt.UpdateReturnLogistics", new 
		    {
                unknownPuReceiptID = unknownPuReceiptID,
                logistics = logistics
            });
        }

        /// <summary>
        /// 修改打印信息
        /// </summary>
        public static ResultString ModifyPrintInfo(DataSet ds, string userNo)
        {
            // userNo is sent under the property name UserNo, upper-case, whereas the other methods
            // here send it as userNo.
            return Service.GetResultString("KS2_UnknownPuReceipt.ModifyPrintInfo", new 
		    {
                ds = ds,
                UserNo = userNo
            });
        }
    }
}
