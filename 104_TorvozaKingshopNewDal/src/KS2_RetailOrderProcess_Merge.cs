/*
 * Merges groups of selected retail orders into one new order per group, working inside the
 * caller's connection and transaction. For each master row marked Selected in the first table of
 * the merge data set, it collects e-commerce order numbers, presale parent numbers and outer order
 * numbers from the matching selected detail rows. It then inserts one header into KS2_RetailOrder
 * by aggregating the source orders listed in the named work table, and copies all their goods
 * lines under a newly issued bill number. A guarded SQL batch checks the group, stamps the source
 * orders with the new number, and returns them. Their remarks are combined onto the new header, a
 * log entry is written, and the new bill numbers are returned as one comma-terminated string.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Torvoza.EIP.Business;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// The caller's StringBuilder is reused as scratch space for every statement, so its
        /// earlier contents are lost. retailOrderTable names a work table holding rows with ID,
        /// RetailOrderID and Selected columns; it is linked to the master rows by ID.
        /// IsExistIsGiftGoods decides whether the IsGiftGoods column is copied with goods lines.
        /// userNo is used only for the merge log entry.
        /// </summary>
        private string Merge(StringBuilder sb, Database db, DbConnection conn, DbTransaction trans, DataSet dsMergeData, string userNo, bool IsExistIsGiftGoods, string retailOrderTable)
        {
            // One variable is reassigned and disposed by three separate using blocks in turn; no
            // command outlives its own block.
            DbCommand dbCommand;
            // Each group appends its new bill number followed by a comma, so an empty string means
            // no master row was selected.
            string result = "";
            // Doubling every closing bracket lets the name sit inside [ ] in the SQL text below as
            // a single bracketed identifier; a null name becomes empty.
            retailOrderTable = (retailOrderTable ?? string.Empty).Replace("]", "]]");
            KS2_Commons commons = new KS2_Commons();
            // Read once per call. The same flag later adds both the FenXiaoMan column names and
            // their MAX values, so the two lists stay aligned.
            bool isNotAllowedMergeFenXiaoMan = commons.GetOptionsData("KS_FenXiaoManIsDiffNotAllowedMerge") == "1";//是否启用分销员不同不允许合并

            // Each selected master row is one merge group. Its ID links it to detail rows in
            // Tables[1] and to rows of the work table used in the SQL.
            foreach (DataRow drM in dsMergeData.Tables[0].Select("Selected=1"))
            {
                string EOrderIDs = string.Empty;//电商订单号
                string EOrderID = string.Empty;//当前电商订单号
                string MergedSn = string.Empty;//第一个电商订单号
                // Passed unchanged into the MergedCode column of the new header.
                string MergeCode = ConvertService.ConvertToString(drM["MergedCode"]).Trim();
                string ParentEOrderID = string.Empty;//合并后的预售订单号
                string tempParentEOrderIDs = string.Empty;//预售订单号
                string parentEOrderIDs = string.Empty;//预售订单号
                List<string> splitOutOrderNos = new List<string>();//orderService的订单编号
                string outOrderNos = string.Empty;//orderService的订单编号

                string MergeBillNo;
                DataSet dsQuery;

                // Only selected detail rows of this group feed the order-number lists; the header
                // and goods inserts instead select their source orders through the work table.
                DataRow[] drMDetail = dsMergeData.Tables[1].Select(string.Format("Selected = 1 AND ID = '{0}' ", drM["ID"]));
                foreach (DataRow row in drMDetail)
                {
                    EOrderID = ConvertService.ConvertToString(row["EOrderID"]);
                    // The list keeps a leading comma, and the check wraps the candidate in commas,
                    // so E1 is not mistaken for part of E12. For example, rows E1, E12, E1 build
                    // ",E1,E12".
                    if (EOrderID.Trim() != "" && !(EOrderIDs + ",").Contains("," + EOrderID + ",")) EOrderIDs += "," + EOrderID;

                    tempParentEOrderIDs = ConvertService.ConvertToString(row["ParentEOrderID"]).Trim();
                    // Deduplicated the same way as the e-commerce numbers. The leading comma is
                    // removed later, when ParentEOrderID is set.
                    if (tempParentEOrderIDs.Length > 0 && !(parentEOrderIDs + ",").Contains("," + tempParentEOrderIDs + ","))
                        parentEOrderIDs += "," + tempParentEOrderIDs;
                    // A detail row may hold several comma-separated outer numbers; they are all
                    // flattened into one list and deduplicated afterwards.
                    splitOutOrderNos.AddRange(ConvertService.ConvertToString(row["OutOrderNo"]).Trim().Split(','));
                }
                if (!string.IsNullOrWhiteSpace(EOrderIDs))
                {
                    // Because the list starts with a comma, element 0 of the split is empty and
                    // element 1 is the first number collected. For example, ",E1,E12" gives E1.
                    MergedSn = ConvertService.ConvertToString(EOrderIDs.Split(',')[1]);//取其中一个订单号作为合并的标识，保存，拆单使用
                }

                // Drops the leading comma, so ",P1,P2" is stored as "P1,P2".
                if (!string.IsNullOrWhiteSpace(parentEOrderIDs)) ParentEOrderID = parentEOrderIDs.Substring(1);

                // Example: rows "A,B" and "B" give A, B, B, which becomes "A,B".
                outOrderNos = string.Join(",", splitOutOrderNos.Distinct());

                // Clears the shared builder before the header insert is composed.
                sb.Length = 0;
                sb.AppendLine("INSERT INTO KS2_RetailOrder");
                sb.AppendLine("       (RetailOrderID");
                sb.AppendLine("      , RetailOrderDate");
                sb.AppendLine("      , Manual_ID");
                sb.AppendLine("      , PlatformID");
                // MAX of the sources' values is copied here; the sources themselves are stamped
                // with the new number later.
                sb.AppendLine("      , MergeRetailOrderID"); //合并零售单号
                sb.AppendLine("      , EOrderID");
                sb.AppendLine("      , OrderStatusID");
                sb.AppendLine("      , KSCustomer_ID");
                sb.AppendLine("      , SellerWarehouseAddress");
                sb.AppendLine("      , SellerAlipayNo");
                sb.AppendLine("      , SellerRemark");
                sb.AppendLine("      , BuyerNo");
                sb.AppendLine("      , BuyerAlipayNo");
                sb.AppendLine("      , BuyerEmail");
                sb.AppendLine("      , BuyerRemark");
                sb.AppendLine("      , PaymentAmount");
                sb.AppendLine("      , PaymentTypeID");
                sb.AppendLine("      , AlipayTradeNo");
                sb.AppendLine("      , PostFee");
                sb.AppendLine("      , PayTime");
                sb.AppendLine("      , ReceiverName");
                sb.AppendLine("      , ReceiverState");
                sb.AppendLine("      , ReceiverCity");
                sb.AppendLine("      , ReceiverDistrict");
                sb.AppendLine("      , ReceiverStreet");
                sb.AppendLine("      , ReceiverAddress");
                sb.AppendLine("      , ReceiverZip");
                sb.AppendLine("      , ReceiverMobile");
                sb.AppendLine("      , ReceiverPhone");
                sb.AppendLine("      , SellerFlag");
                sb.AppendLine("      , SendTime");
                sb.AppendLine("      , NoteTypeID");
                sb.AppendLine("      , InvoiceTypeID");
                sb.AppendLine("      , InvoiceTitle");
                sb.AppendLine("      , InvoiceContent");
                sb.AppendLine("      , IsPaymentReceived");
                sb.AppendLine("      , ConfimTime");
                sb.AppendLine("      , Modi_Date");
                sb.AppendLine("      , Operator");
                sb.AppendLine("      , OperatorStatusID");
                sb.AppendLine("      , OperatorRemark");
                sb.AppendLine("      , PrintOperator");
                sb.AppendLine("      , IsAutoPosted");
                sb.AppendLine("      , IsLock");
                sb.AppendLine("      , ExpressNo");
                sb.AppendLine("      , LogisticsID");
                sb.AppendLine("      , IsSplit");
                sb.AppendLine("      , Customer_id");
                sb.AppendLine("      , Warehouse_No");
                sb.AppendLine("      , SaleTypeID");
                sb.AppendLine("      , Heavy");
                sb.AppendLine("      , FactPostFee");
                sb.AppendLine("      , SplitRetailOrderID");
                sb.AppendLine("      , CheckCustomer_ID");//分销商
                sb.AppendLine("      , IsFx");
                sb.AppendLine("      , ScanCustomerID");
                sb.AppendLine("      , IsMerge");//已合并
                sb.AppendLine("      , VIP");
                sb.AppendLine("      , BusiManID");
                sb.AppendLine("      , EExpressType");
                sb.AppendLine("      , OnlineArea_ID");
                sb.AppendLine("    , [ReceiverMobileEncrypt]");
                sb.AppendLine("    , [ReceiverMobileStringIndex]");
                sb.AppendLine("    , [ReceiverPhoneEncrypt]");
                sb.AppendLine("    , [ReceiverPhoneStringIndex]");
                sb.AppendLine("    , [ReceiverAddressEncrypt]");
                sb.AppendLine("    , [ReceiverNameEncrypt]");
                sb.AppendLine("    , [ReceiverNameStringIndex]");
                sb.AppendLine("    , [ReceiverAddressStringIndex]");
                sb.AppendLine("    , [OrderType]");
                sb.AppendLine("    , [Integral_Money]");
                sb.AppendLine("    , [Bouns_Money]");
                sb.AppendLine("    , [BuyerNoEncrypt]");
                sb.AppendLine("    , [BuyerNoStringIndex]");
                sb.AppendLine("    , [BuyerAlipayNoEncrypt]");
                sb.AppendLine("    , [BuyerAlipayNoStringIndex]");
                sb.AppendLine("    , [BuyerEmailEncrypt]");
                sb.AppendLine("    , [BuyerEmailStringIndex]");
                sb.AppendLine("    ,[VerificationCode]");
                sb.AppendLine("    , MergedSn, MergedCode,OAID");
                sb.AppendLine("    , IsJitx, WarehouseCode,SendLimitDate");
                sb.AppendLine("    ,[DeliveryMode]");
                sb.AppendLine("    ,[BuyerOpenId]");
                sb.AppendLine("    , ParentEOrderID");
                sb.AppendLine("    , IsRestore");
                sb.AppendLine("    , LastSortingStockID");
                // This must stay paired with the matching block in the SELECT list, or the column
                // and value counts of the insert stop lining up.
                if (isNotAllowedMergeFenXiaoMan)
                {
                    sb.AppendLine("     , FenXiaoMan");
                    sb.AppendLine("     , SecondFenXiaoMan");
                }
                sb.AppendLine("    ,[PriorityDelivery]");
                sb.AppendLine("    ,[QualityCheckFlag]");
                sb.AppendLine("    ,[PackingRequirement]");
                sb.AppendLine("    , [DeliveryToDoor]");
                sb.AppendLine("    , [IsManual]");
                sb.AppendLine("    , [Entrance]");
                sb.AppendLine("    , [OutOrderNo]");
                sb.AppendLine("    , [OutWaybillOrderCode]");
                sb.AppendLine("    , [OutAppId]");
                sb.AppendLine("    , RemoteServiceType");
                sb.AppendLine("    , ThirdParty_WarehouseCode");
                sb.AppendLine("    , LogisticsProductCode");
                sb.AppendLine("      )");
                // All source orders collapse into one row through aggregates. Amounts such as
                // PaymentAmount, PostFee, Integral_Money and Bouns_Money are summed. Most flags
                // take MAX, so one true source makes the result true, while IsJitx and IsManual
                // take MIN. Buyer and receiver details come from the master row parameters rather
                // than from the sources.
                sb.AppendLine(" SELECT Distinct @RetailOrderID");
                sb.AppendLine("      , GETDATE()");
                sb.AppendLine("      , MAX(Manual_ID)");
                sb.AppendLine("      , MIN(PlatformID)");
                sb.AppendLine("      , MAX(MergeRetailOrderID)");
                // EOrderID is left empty on the merged header; the source numbers are kept in
                // MergedSn, OutOrderNo and, later, the operator remark.
                sb.AppendLine("      , ''");
                sb.AppendLine("      , @OrderStatusID");
                sb.AppendLine("      , MIN(KSCustomer_ID)");
                sb.AppendLine("      , MAX(SellerWarehouseAddress)");
                sb.AppendLine("      , MAX(SellerAlipayNo)");
                sb.AppendLine("      , MAX(SellerRemark)");
                sb.AppendLine("      , @BuyerNo");
                sb.AppendLine("      , @BuyerAlipayNo");
                sb.AppendLine("      , @BuyerEmail");
                sb.AppendLine("      , @BuyerRemark");
                sb.AppendLine("      , SUM(PaymentAmount)");
                sb.AppendLine("      , MIN(PaymentTypeID)");
                sb.AppendLine("      , MAX(AlipayTradeNo)");
                // ISNULL keeps a source with no post fee from being dropped by SUM; it counts as
                // zero.
                sb.AppendLine("      , SUM(ISNULL(PostFee, 0))");
                sb.AppendLine("      , MAX(PayTime)");
                sb.AppendLine("      , @ReceiverName");
                sb.AppendLine("      , @ReceiverState");
                sb.AppendLine("      , @ReceiverCity");
                sb.AppendLine("      , @ReceiverDistrict");
                sb.AppendLine("      , @ReceiverStreet");
                sb.AppendLine("      , @ReceiverAddress");
                sb.AppendLine("      , @ReceiverZip");
                sb.AppendLine("      , @ReceiverMobile");
                sb.AppendLine("      , @ReceiverPhone");
                sb.AppendLine("      , MAX(SellerFlag)");
                sb.AppendLine("      , MAX(SendTime)");
                sb.AppendLine("      , @NoteTypeID");
                sb.AppendLine("      , @InvoiceTypeID");
                sb.AppendLine("      , MAX(InvoiceTitle)");
                sb.AppendLine("      , MAX(InvoiceContent)");
                sb.AppendLine("      , MAX(CONVERT(int,IsPaymentReceived))");
                sb.AppendLine("      , MAX(ConfimTime)");
                sb.AppendLine("      , GETDATE()");
                sb.AppendLine("      , @Operator");
                sb.AppendLine("      , @OperatorStatusID");
                sb.AppendLine("      , @OperatorRemark");
                sb.AppendLine("      , MAX(PrintOperator)");
                sb.AppendLine("      , MAX(CONVERT(int,IsAutoPosted))");
                sb.AppendLine("      , MAX(CONVERT(int,IsLock))");
                sb.AppendLine("      , MAX(ExpressNo)");
                sb.AppendLine("      , MAX(LogisticsID)");
                sb.AppendLine("      , MAX(CONVERT(int,IsSplit))");
                // Customer_id is filled only when none of the sources has a warehouse number.
                // Otherwise it is NULL and the warehouse number below is used.
                sb.AppendLine("      ,CASE WHEN ISNULL(MAX(Warehouse_No),'')='' THEN  MAX(Customer_id) ELSE NULL END");  //选填了仓库时，客服订到填写的仓库就先填上仓库
                sb.AppendLine("      , MAX(Warehouse_No)");//仓库
                sb.AppendLine("      , MAX(SaleTypeID)");
                sb.AppendLine("      , MAX(Heavy)");
                sb.AppendLine("      , MAX(FactPostFee)");
                sb.AppendLine("      , MAX(SplitRetailOrderID)");
                sb.AppendLine("      , MAX(CheckCustomer_ID)");//分销商
                sb.AppendLine("      , MAX(CONVERT(int,isFx))");
                sb.AppendLine("      , MAX(ScanCustomerID)");
                sb.AppendLine("      , @IsMerge");
                sb.AppendLine("      , MAX(VIP)");
                sb.AppendLine("      , MAX(BusiManID)");
                sb.AppendLine("      , MAX(EExpressType)");
                sb.AppendLine("      , MAX(OnlineArea_ID)");
                sb.AppendLine("      , @ReceiverMobileEncrypt");
                sb.AppendLine("      , @ReceiverMobileStringIndex");
                sb.AppendLine("      , @ReceiverPhoneEncrypt");
                sb.AppendLine("      , @ReceiverPhoneStringIndex");
                sb.AppendLine("      , @ReceiverAddressEncrypt");
                sb.AppendLine("      , @ReceiverNameEncrypt");
                sb.AppendLine("      , @ReceiverNameStringIndex");
                sb.AppendLine("      , @ReceiverAddressStringIndex");
                sb.AppendLine("      , MAX(OrderType)");
                sb.AppendLine("    , SUM([Integral_Money])");
                sb.AppendLine("    , SUM([Bouns_Money])");
                sb.AppendLine("      , @BuyerNoEncrypt");
                sb.AppendLine("      , @BuyerNoStringIndex");
                sb.AppendLine("      , @BuyerAlipayNoEncrypt");
                sb.AppendLine("      , @BuyerAlipayNoStringIndex");
                sb.AppendLine("      , @BuyerEmailEncrypt");
                sb.AppendLine("      , @BuyerEmailStringIndex");
                sb.AppendLine("      , MAX(VerificationCode)");
                // MergedSn holds the first collected e-commerce number, and MergedCode holds the
                // master row's code.
                sb.AppendLine("    , @MergedSn, @MergedCode,MAX(A.OAID)");
                sb.AppendLine("    , MIN(CONVERT(int, IsJitx)), MIN(WarehouseCode),MIN(SendLimitDate)");
                sb.AppendLine("      ,MIN([DeliveryMode])");
                sb.AppendLine("      ,MAX([BuyerOpenId])");
                sb.AppendLine("      , @ParentEOrderID ");
                sb.AppendLine("      , MAX(CONVERT(int,IsRestore))");
                sb.AppendLine("      , MAX(LastSortingStockID)");
                // Counterpart of the conditional column pair in the column list above.
                if (isNotAllowedMergeFenXiaoMan)
                {
                    sb.AppendLine("     , MAX([FenXiaoMan])");
                    sb.AppendLine("     , MAX([SecondFenXiaoMan])");
                }
                sb.AppendLine("      ,MAX(CONVERT(INT, A.[PriorityDelivery]))");
                sb.AppendLine("      ,MAX(CONVERT(INT, A.[QualityCheckFlag]))");
                sb.AppendLine("      , @PackingRequirement");
                sb.AppendLine("      , MAX(CONVERT(INT, A.DeliveryToDoor))");
                sb.AppendLine("      , MIN(CONVERT(INT, A.IsManual))");
                sb.AppendLine("      , MAX([Entrance])");
                sb.AppendLine("      , @OutOrderNo");
                // OutWaybillOrderCode starts empty on the merged order.
                sb.AppendLine("      , ''");
                sb.AppendLine("      , ''");//合单没有外部客户端的ID
                sb.AppendLine("      , MAX(RemoteServiceType)");
                sb.AppendLine("      , MAX(A.ThirdParty_WarehouseCode)");
                sb.AppendLine("      , MAX(A.LogisticsProductCode)");
                // The sources are the KS2_RetailOrder rows whose RetailOrderID appears in the work
                // table under this group's ID with Selected=1.
                sb.AppendLine(" FROM KS2_RetailOrder A");
                sb.AppendLine(" WHERE EXISTS (SELECT 1");
                sb.AppendLine("               FROM [" + retailOrderTable + "]");
                sb.AppendLine("               WHERE ID = @ID");
                sb.AppendLine("                   AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");

                // The bill number is issued before any statement runs, within the same
                // transaction. The same value becomes the header key, the goods lines' key, the
                // sources' MergeRetailOrderID and an entry in the returned list.
                MergeBillNo = IDHelper.GetBillNo(db, conn, trans, "O", "KS2_RetailOrder", "RetailOrderID", "", 11);
                // Parameters are bound by name; the order they are added in does not matter.
                using (dbCommand = db.GetSqlStringCommand(sb.ToString()))
                {
                    db.AddInParameter(dbCommand, "ID", DbType.Guid, drM["ID"]);
                    db.AddInParameter(dbCommand, "RetailOrderID", DbType.AnsiString, MergeBillNo);
                    db.AddInParameter(dbCommand, "OrderStatusID", DbType.Int16, drM["OrderStatusID"]);
                    db.AddInParameter(dbCommand, "BuyerNo", DbType.AnsiString, drM["BuyerNo"]);
                    db.AddInParameter(dbCommand, "BuyerAlipayNo", DbType.AnsiString, drM["BuyerAlipayNo"]);
                    db.AddInParameter(dbCommand, "BuyerEmail", DbType.AnsiString, drM["BuyerEmail"]);
                    db.AddInParameter(dbCommand, "BuyerRemark", DbType.AnsiString, drM["BuyerRemark"]);
                    db.AddInParameter(dbCommand, "ReceiverName", DbType.AnsiString, drM["ReceiverName"]);
                    db.AddInParameter(dbCommand, "ReceiverState", DbType.AnsiString, drM["ReceiverState"]);
                    db.AddInParameter(dbCommand, "ReceiverCity", DbType.AnsiString, drM["ReceiverCity"]);
                    db.AddInParameter(dbCommand, "ReceiverDistrict", DbType.AnsiString, drM["ReceiverDistrict"]);
                    db.AddInParameter(dbCommand, "ReceiverStreet", DbType.AnsiString, drM["ReceiverStreet"]);
                    db.AddInParameter(dbCommand, "ReceiverAddress", DbType.AnsiString, drM["ReceiverAddress"]);
                    db.AddInParameter(dbCommand, "ReceiverZip", DbType.AnsiString, drM["ReceiverZip"]);
                    db.AddInParameter(dbCommand, "ReceiverMobile", DbType.AnsiString, drM["ReceiverMobile"]);
                    db.AddInParameter(dbCommand, "ReceiverPhone", DbType.AnsiString, drM["ReceiverPhone"]);
                    // NoteTypeID, InvoiceTypeID, Operator and OperatorStatusID are fixed constants
                    // rather than taken from the sources.
                    db.AddInParameter(dbCommand, "NoteTypeID", DbType.Int16, 1);
                    db.AddInParameter(dbCommand, "InvoiceTypeID", DbType.Int16, 0);
                    db.AddInParameter(dbCommand, "Operator", DbType.AnsiString, "SYSTEM");
                    db.AddInParameter(dbCommand, "OperatorStatusID", DbType.Int16, 0);
                    db.AddInParameter(dbCommand, "OperatorRemark", DbType.AnsiString, drM["OperatorRemark"]);
                    // The new header is stored with IsMerge false; only the source orders are
                    // marked true, in the batch further down.
                    db.AddInParameter(dbCommand, "IsMerge", DbType.Boolean, false);
                    db.AddInParameter(dbCommand, "ReceiverMobileEncrypt", DbType.AnsiString, drM["ReceiverMobileEncrypt"]);
                    db.AddInParameter(dbCommand, "ReceiverMobileStringIndex", DbType.AnsiString, drM["ReceiverMobileStringIndex"]);
                    db.AddInParameter(dbCommand, "ReceiverPhoneEncrypt", DbType.AnsiString, drM["ReceiverPhoneEncrypt"]);
                    db.AddInParameter(dbCommand, "ReceiverPhoneStringIndex", DbType.AnsiString, drM["ReceiverPhoneStringIndex"]);
                    db.AddInParameter(dbCommand, "ReceiverAddressEncrypt", DbType.AnsiString, drM["ReceiverAddressEncrypt"]);
                    db.AddInParameter(dbCommand, "ReceiverNameStringIndex", DbType.AnsiString, drM["ReceiverNameStringIndex"]);
                    db.AddInParameter(dbCommand, "ReceiverNameEncrypt", DbType.AnsiString, drM["ReceiverNameEncrypt"]);
                    db.AddInParameter(dbCommand, "ReceiverAddressStringIndex", DbType.AnsiString, drM["ReceiverAddressStringIndex"]);
                    db.AddInParameter(dbCommand, "BuyerNoEncrypt", DbType.AnsiString, drM["BuyerNoEncrypt"]);
                    db.AddInParameter(dbCommand, "BuyerNoStringIndex", DbType.AnsiString, drM["BuyerNoStringIndex"]);
                    db.AddInParameter(dbCommand, "BuyerAlipayNoEncrypt", DbType.AnsiString, drM["BuyerAlipayNoEncrypt"]);
                    db.AddInParameter(dbCommand, "BuyerAlipayNoStringIndex", DbType.AnsiString, drM["BuyerAlipayNoStringIndex"]);
                    db.AddInParameter(dbCommand, "BuyerEmailEncrypt", DbType.AnsiString, drM["BuyerEmailEncrypt"]);
                    db.AddInParameter(dbCommand, "BuyerEmailStringIndex", DbType.AnsiString, drM["BuyerEmailStringIndex"]);
                    db.AddInParameter(dbCommand, "MergedSn", DbType.AnsiString, MergedSn);//第一个电商订单号
                    db.AddInParameter(dbCommand, "MergedCode", DbType.AnsiString, MergeCode);
                    db.AddInParameter(dbCommand, "ParentEOrderID", DbType.AnsiString, ParentEOrderID);//合并后订单的预售订单号
                    db.AddInParameter(dbCommand, "PackingRequirement", DbType.AnsiString, drM["PackingRequirement"]);//包装要求
                    db.AddInParameter(dbCommand, "OutOrderNo", DbType.AnsiString, outOrderNos);
                    // Every statement is bound to the caller's connection and transaction, so the
                    // inserts and updates commit or roll back together.
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    Tool.ExecuteNonQueryForLog(dbCommand);
                }

                sb.Length = 0;
                // Goods lines are copied one for one from every source order without aggregation;
                // only RetailOrderID is changed to the new bill number.
                sb.AppendLine("INSERT INTO KS2_RetailOrderGoods");
                sb.AppendLine("      ( RetailOrderID");
                sb.AppendLine("      , EOrderGoodsID");
                sb.AppendLine("      , Barcode");
                sb.AppendLine("      , Goods_No");
                sb.AppendLine("      , ColorID");
                sb.AppendLine("      , Long");
                sb.AppendLine("      , Size");
                sb.AppendLine("      , Quantity");
                sb.AppendLine("      , WebGoodsName");
                sb.AppendLine("      , SkuPropertiesName");
                sb.AppendLine("      , UnitPrice");
                sb.AppendLine("      , DiscountPrice");
                sb.AppendLine("      , Discount");
                sb.AppendLine("      , TotalFee");
                sb.AppendLine("      , RefundID");
                sb.AppendLine("      , RefundStatus");
                sb.AppendLine("      , [RefundAmount]");
                sb.AppendLine("      , [RefundApplyTime]");
                sb.AppendLine("      , [RefundReason]");
                sb.AppendLine("      , [WebBarcodeNum]");
                sb.AppendLine("      , [WebGoodsNum]");
                sb.AppendLine("      , SFFreeDelivery");
                // Paired with the ISNULL value in the SELECT list below; both are controlled by
                // the same flag.
                if (IsExistIsGiftGoods)
                    sb.AppendLine("      , [IsGiftGoods]");
                sb.AppendLine("     , PriorityDelivery");
                sb.AppendLine("     , QualityCheckFlag");
                sb.AppendLine("     , ProblemDesc");
                sb.AppendLine("     , OrderLabel");
                sb.AppendLine("      )");
                sb.AppendLine(" SELECT @RetailOrderID");
                sb.AppendLine("      , EOrderGoodsID");
                sb.AppendLine("      , Barcode");
                sb.AppendLine("      , Goods_No");
                sb.AppendLine("      , ColorID");
                sb.AppendLine("      , Long");
                sb.AppendLine("      , Size");
                sb.AppendLine("      , Quantity");
                sb.AppendLine("      , WebGoodsName");
                sb.AppendLine("      , SkuPropertiesName");
                sb.AppendLine("      , UnitPrice");
                sb.AppendLine("      , DiscountPrice");
                sb.AppendLine("      , Discount");
                sb.AppendLine("      , TotalFee");
                sb.AppendLine("      , RefundID");
                sb.AppendLine("      , RefundStatus");
                sb.AppendLine("      , [RefundAmount]");
                sb.AppendLine("      , [RefundApplyTime]");
                sb.AppendLine("      , [RefundReason]");
                sb.AppendLine("      , [WebBarcodeNum]");
                sb.AppendLine("      , [WebGoodsNum]");
                sb.AppendLine("      , [SFFreeDelivery]");
                // A missing gift flag is copied as 0.
                if (IsExistIsGiftGoods)
                    sb.AppendLine("      , ISNULL([IsGiftGoods],0)");
                sb.AppendLine("     , A.PriorityDelivery");
                sb.AppendLine("     , A.QualityCheckFlag");
                sb.AppendLine("     , A.ProblemDesc");
                sb.AppendLine("     , A.OrderLabel");
                sb.AppendLine(" FROM KS2_RetailOrderGoods A");
                sb.AppendLine(" WHERE EXISTS (SELECT 1");
                sb.AppendLine("               FROM [" + retailOrderTable + "]");
                sb.AppendLine("               WHERE ID = @ID");
                sb.AppendLine("                   AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");
                using (dbCommand = db.GetSqlStringCommand(sb.ToString()))
                {
                    // The same group ID and bill number select the same source orders as the
                    // header insert.
                    db.AddInParameter(dbCommand, "ID", DbType.Guid, drM["ID"]);
                    db.AddInParameter(dbCommand, "RetailOrderID", DbType.AnsiString, MergeBillNo);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    Tool.ExecuteNonQueryForLog(dbCommand);
                }

                #region 更新被合并零售单单

                sb.Length = 0;
                // The outer check needs selected sources to exist and the work table to hold more
                // than one RetailOrderID for this ID. Otherwise error 16 is raised saying a merge
                // needs at least two orders.
                sb.AppendLine("if EXISTS(");
                sb.AppendLine("SELECT 1 FROM KS2_RetailOrder A");
                sb.AppendLine("WHERE 1=1");
                sb.AppendLine("AND EXISTS (SELECT 1 FROM [" + retailOrderTable + "] WHERE ID = @ID AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");
                sb.AppendLine("AND EXISTS (SELECT 1 FROM [" + retailOrderTable + "] WHERE ID = @ID group by ID  having COUNT(RetailOrderID) > 1)");
                sb.AppendLine(") BEGIN");

                //只有不存在被合单的情况下才可以
                sb.AppendLine(" IF EXISTS(SELECT 1 FROM KS2_RetailOrder A WHERE EXISTS (");
                // Continues only if at least one selected source has an empty or null
                // MergeRetailOrderID. Otherwise it raises an error saying the orders have already
                // been merged.
                sb.AppendLine(" SELECT 1 FROM [" + retailOrderTable + "] WHERE ID = @ID AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");
                sb.AppendLine("     AND (A.MergeRetailOrderID is null or A.MergeRetailOrderID = ''))");
                sb.AppendLine(" BEGIN");
                sb.AppendLine("         IF EXISTS(SELECT 1 FROM KS2_RetailOrder A WHERE EXISTS (");
                sb.AppendLine("         SELECT 1 FROM [" + retailOrderTable + "] WHERE ID = @ID AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");
                // This condition matches any selected source that is being processed, is locked,
                // or is already split or merged, and raises an error that the merge is not
                // allowed.
                sb.AppendLine("         AND ( A.OperatorStatusID!=0 OR ISNULL(A.IsLock,0) !=0 OR ISNULL( A.IsSplit,0)=1 OR ISNULL( A.IsMerge,0)=1 ))");
                sb.AppendLine("         BEGIN");
                sb.AppendLine("             Raiserror('合并订单中存在【订单状态】不为【未处理】，或者订单已锁定，或者存在【已拆分】、【已合并】订单，不允许合并！',16,-1)");
                sb.AppendLine("         END");
                sb.AppendLine("         BEGIN");
                // Stamps every selected source with the new bill number and IsMerge=1. The SELECT
                // after it returns those same rows, which become dsQuery.
                sb.AppendLine("             UPDATE KS2_RetailOrder SET MergeRetailOrderID = @MergeRetailOrderID,IsMerge=@IsMerge");
                sb.AppendLine("             FROM KS2_RetailOrder A");
                sb.AppendLine("             WHERE EXISTS (SELECT 1 FROM [" + retailOrderTable + "] WHERE ID = @ID AND RetailOrderID = A.RetailOrderID AND [Selected]=1)");
                sb.AppendLine("             SELECT RetailOrderID,EOrderID,BuyerRemark,SellerRemark,OperatorRemark FROM KS2_RetailOrder WHERE MergeRetailOrderID = @MergeRetailOrderID AND IsMerge=@IsMerge ");
                sb.AppendLine("         END");
                sb.AppendLine(" END");
                sb.AppendLine(" ELSE");
                sb.AppendLine(" BEGIN");
                sb.AppendLine("         Raiserror('订单已经被合并了，请重新选择需要合并的订单！',16,-1)");
                sb.AppendLine(" END");
                sb.AppendLine("END");
                sb.AppendLine("ELSE");
                sb.AppendLine("BEGIN");
                sb.AppendLine("         Raiserror('合并订单数量不能小于2！',16,-1)");
                sb.AppendLine("END");
                // Raiserror with severity 16 reaches the caller through Tool.ExecuteQueryForLog;
                // what it does with the error is not shown here.
                using (dbCommand = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbCommand.Connection = conn;
                    // MergeRetailOrderID and IsMerge are used for both the update and the SELECT,
                    // so only the rows just stamped come back.
                    db.AddInParameter(dbCommand, "ID", DbType.Guid, drM["ID"]);
                    db.AddInParameter(dbCommand, "MergeRetailOrderID", DbType.AnsiString, MergeBillNo);
                    db.AddInParameter(dbCommand, "IsMerge", DbType.Boolean, true);
                    // The transaction is passed as an argument here instead of being set on the
                    // command.
                    dsQuery = Tool.ExecuteQueryForLog(db, dbCommand, trans);
                }

                // These accumulators start with a leading separator that is stripped with
                // Substring(1) before use.
                string RetailOrderIDs = "";
                string EOrderIDss = "";
                string SellerRemarks = "";
                string BuyerRemarks = "";
                string OperatorRemarks = "";
                foreach (DataRow row in dsQuery.Tables[0].Rows)
                {
                    // A DBNull ID is treated as empty and skipped by the blank check below.
                    string RetailOrderIDss = row["RetailOrderID"] is DBNull ? "" : row["RetailOrderID"].ToString();
                    string EOrderIDsss = row["EOrderID"] is DBNull ? "" : row["EOrderID"].ToString();
                    string SellerRemarkss = ConvertService.ConvertToString(row["SellerRemark"]);
                    string BuyerRemarkss = ConvertService.ConvertToString(row["BuyerRemark"]);
                    string OperatorRemarkss = ConvertService.ConvertToString(row["OperatorRemark"]);
                    // This uses the same comma-wrapped duplicate check as the e-commerce list at
                    // the top of the loop.
                    if (RetailOrderIDss.Trim() != "" && !(RetailOrderIDs + ",").Contains("," + RetailOrderIDss + ","))
                        RetailOrderIDs += "," + RetailOrderIDss;
                    if (EOrderIDsss.Trim() != "" && !(EOrderIDss + ",").Contains("," + EOrderIDsss + ","))
                        EOrderIDss += "," + EOrderIDsss;
                    // Each non-blank remark is prefixed with its source's e-commerce number and a
                    // full-width colon, and joined with a full-width semicolon. For example,
                    // sources E1 "fast" and E2 "" give "；E1：fast".
                    if (SellerRemarkss.Trim() != "")
                    {
                        SellerRemarks += "；" + EOrderIDsss + "：" + SellerRemarkss;
                    }
                    if (BuyerRemarkss.Trim() != "")
                    {
                        BuyerRemarks += "；" + EOrderIDsss + "：" + BuyerRemarkss;
                    }
                    if (OperatorRemarkss.Trim() != "")
                    {
                        OperatorRemarks += "；" + EOrderIDsss + "：" + OperatorRemarkss;
                    }
                }
                // Lists every source e-commerce number at the end of the operator remark, after
                // the per-source remarks.
                if (!string.IsNullOrEmpty(EOrderIDss))
                {
                    OperatorRemarks += string.Format("；子订单：{0}", EOrderIDss.Substring(1));
                }
                // The log entry is written only when at least one source ID came back. It is
                // stored under the new bill number with the caller's userNo.
                if (RetailOrderIDs != "")
                {
                    string strMergeLog = "合并订单，子订单零售单号：[" + RetailOrderIDs.Substring(1) + "]";
                    RetailOrderRemarkLog(conn, trans, MergeBillNo, strMergeLog, userNo, 1);
                }
                //插入父订单后更新各种备注
                if (!string.IsNullOrEmpty(BuyerRemarks) || !string.IsNullOrEmpty(SellerRemarks) || !string.IsNullOrEmpty(OperatorRemarks))
                {
                    sb.Length = 0;
                    sb.AppendLine("UPDATE KS2_RetailOrder SET BuyerRemark =@BuyerRemark,SellerRemark =@SellerRemark,OperatorRemark = @OperatorRemark");
                    sb.AppendLine("WHERE RetailOrderID=@RetailOrderID");
                    using (DbCommand dbCommand1 = db.GetSqlStringCommand(sb.ToString()))
                    {

                        db.AddInParameter(dbCommand1, "RetailOrderID", DbType.AnsiString, MergeBillNo);
                        // Substring(1) removes only the one-character leading semicolon, so
                        // "；E1：fast" is stored as "E1：fast".
                        db.AddInParameter(dbCommand1, "BuyerRemark", DbType.AnsiString, string.IsNullOrEmpty(BuyerRemarks) ? "" : BuyerRemarks.Substring(1));
                        db.AddInParameter(dbCommand1, "SellerRemark", DbType.AnsiString, string.IsNullOrEmpty(SellerRemarks) ? "" : SellerRemarks.Substring(1));
                        db.AddInParameter(dbCommand1, "OperatorRemark", DbType.AnsiString, string.IsNullOrEmpty(OperatorRemarks) ? "" : OperatorRemarks.Substring(1));
                        dbCommand1.Connection = conn;
                        dbCommand1.Transaction = trans;
                        // This update is run directly on the command rather than through Tool,
                        // still on the shared connection and transaction.
                        dbCommand1.ExecuteNonQuery();
                    }
                }
                #endregion

                // Two groups with bill numbers X and Y give "X,Y,"; the trailing comma is kept.
                result = result + MergeBillNo + ",";
            }

            return result;
        }
    }
}
