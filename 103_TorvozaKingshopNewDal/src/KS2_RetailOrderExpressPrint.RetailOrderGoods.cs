/*
 * Builds the data for express-label printing from a set of retail order IDs held in a
 * caller-supplied database table. GetRetailOrder and GetRetailOrderOrderBy return one header row
 * per order, joining logistics, status, customer, picking and warehouse data. They also pull the
 * latest print-log entry and the smallest non-empty stock location per order. Both call
 * GetGoodsLocation first, because its table feeds the location column. The StringBuilder passed in
 * is shared and cleared before each statement, and every step runs on the caller's connection. The
 * GetRetailOrderGoods overloads return the goods lines, either for one order ID or for every ID in
 * the table.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;
using Torvoza.Fgs.DAL;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// Copies the order-line keys (order, warehouse, goods, color, long, size) of every listed
        /// order into a new table, then hands that table to GetPosition and returns the table name
        /// GetPosition gives back. Callers later read RetailOrderID and Location from the returned
        /// table. The caller's StringBuilder is overwritten, so anything a caller built in it
        /// before this call is lost.
        /// </summary>
        public string GetGoodsLocation(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            // Each call gets a fresh name, so repeated calls on one connection do not collide.
            string tbGoodsLocation = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.RetailOrderID");
            sb.AppendLine("     , A.Warehouse_No");
            sb.AppendLine("     , B.Goods_No");
            sb.AppendLine("     , B.ColorID");
            sb.AppendLine("     , B.Long");
            sb.AppendLine("     , B.Size");
            sb.AppendLine("  INTO [" + tbGoodsLocation + "]");
            sb.AppendLine("  FROM KS2_RetailOrder A");
            sb.AppendLine(" INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
            // The ID table is used only as a filter: an order listed twice still yields its goods
            // lines once, and an empty ID table yields an empty result.
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID) ");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());

            // The clustered index goes on the table GetPosition returns, not on tbGoodsLocation,
            // since only the returned table is joined later.
            string tb1 = GetPosition(tbGoodsLocation, conn);
            Tool.CreateClusteredIndex(db, conn, sb, tb1, "RetailOrderID");
            return tb1;
        }

        /// <summary>
        /// Returns one row per listed order, named "KS2_RetailOrder", with no ORDER BY, so row
        /// order is whatever the server produces. The location table must be built first because
        /// the LeastLocation subquery reads it.
        /// </summary>
        public DataTable GetRetailOrder(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            string tbGoodsLocation = GetGoodsLocation(db, conn, sb, tbRetailOrderID);
            string tb = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.RetailOrderID");
            sb.AppendLine("     , A.[PrintDate]");
            sb.AppendLine("     , A.[SerialNumber]");
            // Numbers each order's print-log rows newest first, so RowNumber = 1 marks the latest
            // print. For example, prints on the 3rd and the 5th give the 5th row number 1 and the
            // 3rd row number 2.
            sb.AppendLine("     , ROW_NUMBER() OVER (PARTITION BY A.RetailOrderID ORDER BY A.[PrintDate] DESC) AS RowNumber");
            sb.AppendLine("  INTO [" + tb + "]");
            sb.AppendLine("  FROM KS2_ExpressPrintLog A");
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            // Indexing on RetailOrderID supports the later join against this table.
            Tool.CreateClusteredIndex(db, conn, sb, tb, "RetailOrderID");


            sb.Length = 0;
            // Selected is a constant false bit that gives callers a checkbox column, already typed
            // as boolean.
            sb.AppendLine("SELECT CAST(0 AS BIT) AS Selected,A.RetailOrderID,dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) EOrderID,a.RetailOrderDate,S.SortingID");
            // The LEFT JOIN on RowNumber = 1 picks the latest print; an order never printed gets
            // NULL here and '' for SerialNumber.
            sb.AppendLine("       ,ISNULL(E.PrintDate,NULL) PrintDate");
            sb.AppendLine("       ,A.LogisticsID,l.LogisticsName");
            // The order's own ExpressNo wins when non-empty; otherwise the first waybill code
            // found for the order in KS2_ExpressEBill is used, read without shared locks.
            sb.AppendLine("       ,CASE WHEN ISNULL(A.ExpressNo, '') <> '' ");
            sb.AppendLine("             THEN A.ExpressNo");
            sb.AppendLine("             ELSE (SELECT TOP(1) CA.WaybillCode ");
            sb.AppendLine("                    FROM KS2_ExpressEBill CA WITH(NOLOCK) ");
            sb.AppendLine("                    WHERE A.RetailOrderID = CA.RetailOrderID)");
            sb.AppendLine("        END AS ExpressNo");
            sb.AppendLine("       ,kc.SellerNo,a.OperatorRemark,a.BuyerRemark,O.Status,O2.Status as OrderStatus,S.WareHouse_No, wh.Warehouse_Na");
            sb.AppendLine("       ,A.SellerRemark,A.BuyerNo,A.PostFee,A.ReceiverName,A.ReceiverState,A.ReceiverCity,A.ReceiverDistrict,A.ReceiverStreet,A.ReceiverAddress,A.ReceiverZip,A.ReceiverMobile,A.ReceiverPhone");
            // The ISNULL defaults give flags 0 and status '' instead of NULL, so callers can test
            // these columns without null checks.
            sb.AppendLine("       ,ISNULL(A.IsPrintExpress,0) IsPrintExpress");
            sb.AppendLine("       ,ISNULL(A.IsPrintDelivery,0) IsPrintDelivery");
            sb.AppendLine("       ,ISNULL(A.PrintStatus,'') PrintStatus");
            sb.AppendLine("       ,ISNULL(E.SerialNumber,'') SerialNumber");
            sb.AppendLine("       ,(SELECT SUM(ISNULL(CA.Quantity, 0)) FROM KS2_RetailOrderGoods CA WHERE CA.RetailOrderID = A.RetailOrderID) GoodsQuantity");
            sb.AppendLine("       ,A.KSCustomer_ID");
            sb.AppendLine("       ,A.Customer_id");
            sb.AppendLine("       ,(SELECT TOP(1) CA.Customer_Na FROM Customer CA WHERE CA.Customer_ID = A.Customer_id) Customer_Na");
            // DeliveryDate is the latest ModifyTime among the order's remark-log rows that carry
            // that exact remark text; it is NULL when there is none.
            sb.AppendLine("       ,(SELECT MAX(CA.ModifyTime) FROM KS2_RetailOrderRemarkLog CA WHERE A.RetailOrderID = CA.RetailOrderID AND CA.Remark = '发货') DeliveryDate");
            // Location > '' drops both NULL and empty locations before MIN. For example, locations
            // '', 'B-02' and 'A-10' give 'A-10'; an order whose lines all lack a location gets
            // NULL.
            sb.AppendLine("       ,(SELECT MIN(CA.Location) FROM [" + tbGoodsLocation + "] CA WHERE CA.RetailOrderID = A.RetailOrderID AND CA.Location > '') LeastLocation");
            sb.AppendLine("       ,A.EExpressType, KET.EExpressType EExpressTypeName, kp.PickingID,ISNULL(A.SellerFlag,0) AS SellerFlag,ISNULL(A.IsInsurance,0) IsInsurance");
            sb.AppendLine(",A.ReceiverNameEncrypt,A.ReceiverMobileEncrypt,A.ReceiverPhoneEncrypt,A.ReceiverAddressEncrypt,KC.RealUserId,A.OldEOrderID");
            sb.AppendLine(",KP.FastBasketNo ");
            sb.AppendLine("     , A.PlatformID, A.OrderType, A.DeliveryMode");
            sb.AppendLine("     , A.LogisticsProductCode, A.ProductCodeBelongLogisticsID");
            sb.AppendLine("    , (SELECT TOP (1) A.LogisticsProductCode+'/'+CA.Description");
            sb.AppendLine("    FROM KS2_LogisticsProductCode CA");
            sb.AppendLine("    WHERE CA.ProductCode = A.LogisticsProductCode");
            // The product code is matched against a logistics ID chosen in order. An explicit
            // ProductCodeBelongLogisticsID is used first. Next, when EExpressType is 0 or NULL and
            // LogisticsID is one of the three listed values, the match is against 'JD'. Otherwise
            // a code row whose own LogisticsID is 'JD' is compared with '' and so never matches,
            // and any other row matches itself. The result is "code/description", or NULL when
            // nothing matches.
            sb.AppendLine("        AND CA.LogisticsID = CASE WHEN ISNULL(A.ProductCodeBelongLogisticsID, '') <> '' THEN A.ProductCodeBelongLogisticsID ");
            sb.AppendLine("            WHEN ISNULL(A.EExpressType, 0) = 0 AND A.LogisticsID IN ( '2087', 'jingdong', 'JD' ) THEN 'JD'");
            sb.AppendLine("            WHEN CA.LogisticsID = 'JD' THEN '' ELSE CA.LogisticsID END) LogisticsProduct");
            // Only orders whose OperatorStatusID is 0, 1, 2 or 9 show the newest print error,
            // taken as the highest AutoID; other statuses get ''.
            sb.AppendLine(",CASE WHEN A.OperatorStatusID in (0,1,2,9) THEN (select TOP 1 ErrorInfo from KS2_ExpressEBillPrintErrorLog eelog where eelog.RetailOrderID=A.RetailOrderID Order BY AutoID desc) ELSE '' END PrintErrorInfo");
            // For a non-zero SaleTypeID, the customer comes from the check that owns the first
            // check-goods row found for the order; otherwise the column is ''.
            sb.AppendLine(",CASE WHEN ISNULL(A.SaleTypeID,0)<> 0 THEN (select top 1 vc.Customer_ID from vn_Check VC WHERE VC.CheckID=(SELECT TOP 1 VCG.CheckID FROM vn_CheckGoods VCG WHERE VCG.RetailOrderID=A.RetailOrderID)) ELSE '' END PreSaleCustomerID");
            sb.AppendLine("     , A.ParentEOrderID ");
            sb.AppendLine("     , ISNULL(A.PriorityDelivery,0) PriorityDelivery, ISNULL(A.QualityCheckFlag,0) QualityCheckFlag, A.PackingRequirement, A.DeliveryToDoor");
            sb.AppendLine("     , ISNULL(A.IsManual, 0) IsManual");
            // PlatformID 20 with that entrance code is replaced by a fixed display label; any
            // other entrance is passed through unchanged.
            sb.AppendLine("     , (CASE WHEN A.PlatformID = 20 AND ISNULL(A.Entrance,'') = 'wx_video_xd' THEN '有赞-视频号小店' ELSE A.Entrance END) Entrance ");
            // Maps the two remote-service codes to display labels and all other values, including
            // NULL, to ''.
            sb.AppendLine("     , (CASE a.RemoteServiceType WHEN 'LogisticsTransit' THEN '偏远中转' WHEN 'RemoteDerict' THEN '偏远直邮' ELSE '' END) RemoteServiceTypeName");
            sb.AppendLine(" FROM KS2_RetailOrder A LEFT JOIN Sorting S ON A.RetailOrderID = S.RetailOrderID");
            sb.AppendLine("                         LEFT JOIN KS2_Logistics l ON A.LogisticsID=l.LogisticsID");
            sb.AppendLine("                         LEFT JOIN KS2_OperatorStatus O ON A.OperatorStatusID=O.ID");
            sb.AppendLine("                         LEFT JOIN KS2_orderstatus O2 ON A.OrderStatusID=O2.ID");
            sb.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
            sb.AppendLine("                         LEFT JOIN KS2_ExpressEBillType KET ON KET.[ID]=A.EExpressType");
            sb.AppendLine("                         LEFT JOIN [" + tb + "] E ON A.RetailOrderID = E.RetailOrderID AND E.RowNumber = 1");
            sb.AppendLine("                         LEFT JOIN KS2_PickingOrders KP ON A.RetailOrderID = KP.RetailOrderID");
            sb.AppendLine("                         LEFT JOIN Warehouse wh ON s.Warehouse_No = wh.Warehouse_No");
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID) ");
            DataTable dt;
            using (DbCommand dbc = db.GetSqlStringCommand(sb.ToString()))
            {
                dbc.Connection = conn;
                // The first result table is copied so the returned DataTable stands apart from the
                // DataSet that ExecuteDataSet produced.
                dt = db.ExecuteDataSet(dbc).Tables[0].Copy();
            }
            dt.TableName = "KS2_RetailOrder";
            return dt;
        }

        /// <summary>
        /// Same header query as GetRetailOrder, with these differences: PlatformID comes from
        /// KS2_Customer, SaleType and an optional IsJitx column are added, and an ORDER BY is
        /// chosen from the "LogistOrGoodsNo" entry in dtOrderBy. Its Data value "1" sorts by
        /// location, "2" by smallest goods number, and "3" by picking ID then basket number.
        /// </summary>
        public DataTable GetRetailOrderOrderBy(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID, DataTable dtOrderBy)
        {
            string orderBy1 = "";
            string tbOrderBy1 = DatabaseService.NewTempTableName();

            // When dtOrderBy has no "LogistOrGoodsNo" row, orderBy1 stays "" and no sort key
            // beyond the constant first column is added.
            DataRow[] drs = dtOrderBy.Select("id='LogistOrGoodsNo'");
            if (drs.Length > 0)
            {
                orderBy1 = ConvertService.ConvertToString(drs[0]["Data"]);
            }
            sb.Clear();
            sb.AppendLine("Select RetailOrderID,Goods_NO MinGoods_No,ColorID MinColorID,Size MinSize");
            sb.AppendLine(" into " + tbOrderBy1);
            sb.AppendLine("From (");
            sb.AppendLine("       Select a.RetailOrderID,B.Goods_NO,B.ColorID,B.Size");
            // Numbering each order's lines by Goods_No ascending and keeping rowNum = 1 yields the
            // smallest goods number, with the color and size of that same line. For example, lines
            // A100/red and B200/blue give A100, red.
            sb.AppendLine("              ,Row_Number() over(partition by b.RetailOrderID order by b.Goods_No asc) rowNum");
            sb.AppendLine("              From KS2_RetailOrderGoods B");
            sb.AppendLine("              inner join " + tbRetailOrderID + " a on a.RetailOrderID=b.RetailOrderID");
            sb.AppendLine("      ) a");
            sb.AppendLine(" Where rowNum=1");
            using (DbCommand dbc = db.GetSqlStringCommand(sb.ToString()))
            {
                dbc.Connection = conn;
                dbc.ExecuteNonQuery();
            }
            // The location table is built after tbOrderBy1 because GetGoodsLocation clears the
            // shared StringBuilder; the rebuilt sb below starts empty again.
            string tb = GetGoodsLocation(db, conn, sb, tbRetailOrderID);


            // The same latest-print ranking as in GetRetailOrder; RowNumber = 1 is the newest
            // print per order.
            string tb1 = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.RetailOrderID");
            sb.AppendLine("     , A.[PrintDate]");
            sb.AppendLine("     , A.[SerialNumber]");
            sb.AppendLine("     , ROW_NUMBER() OVER (PARTITION BY A.RetailOrderID ORDER BY A.[PrintDate] DESC) AS RowNumber");
            sb.AppendLine("  INTO [" + tb1 + "]");
            sb.AppendLine("  FROM KS2_ExpressPrintLog A");
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            Tool.CreateClusteredIndex(db, conn, sb, tb1, "RetailOrderID");

            sb.Length = 0;
            // IsJitx is selected only when KS2_RetailOrder has that column, so callers must not
            // assume the IsJitx column exists in the result.
            bool hasIsJitx = Tool.ExistColumn("KS2_RetailOrder", "IsJitx");
            // The CTE gives each order its smallest non-empty location once. It is needed both as
            // LeastLocation and as a sort key, which a correlated subquery in the select list
            // could not serve in ORDER BY here.
            sb.AppendLine(";WITH cteLocation AS");
            sb.AppendLine("(SELECT MIN(Location) Location,RetailOrderID");
            sb.AppendLine(" FROM [" + tb + "] ");
            sb.AppendLine(" WHERE Location > ''");
            sb.AppendLine(" GROUP BY RetailOrderID");
            sb.AppendLine(")");
            sb.AppendLine("SELECT CAST(0 AS BIT) AS Selected,A.RetailOrderID,dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) EOrderID,a.RetailOrderDate,S.SortingID");
            sb.AppendLine("       ,ISNULL(E.PrintDate,NULL) PrintDate");
            sb.AppendLine("       ,A.LogisticsID,l.LogisticsName");
            sb.AppendLine("       ,CASE WHEN ISNULL(A.ExpressNo, '') <> '' ");
            sb.AppendLine("             THEN A.ExpressNo");
            sb.AppendLine("             ELSE (SELECT TOP(1) CA.WaybillCode ");
            sb.AppendLine("                    FROM KS2_ExpressEBill CA WITH(NOLOCK) ");
            sb.AppendLine("                    WHERE A.RetailOrderID = CA.RetailOrderID)");
            sb.AppendLine("        END AS ExpressNo");
            sb.AppendLine("       ,kc.SellerNo,a.OperatorRemark,a.BuyerRemark,O.Status,O2.Status as OrderStatus,S.WareHouse_No, wh.Warehouse_Na");
            sb.AppendLine("       ,A.SellerRemark,A.BuyerNo,A.PostFee,A.ReceiverName,A.ReceiverState,A.ReceiverCity,A.ReceiverDistrict,A.ReceiverStreet,A.ReceiverAddress,A.ReceiverZip,A.ReceiverMobile,A.ReceiverPhone");
            sb.AppendLine("       ,ISNULL(A.IsPrintExpress,0) IsPrintExpress");
            sb.AppendLine("       ,ISNULL(A.IsPrintDelivery,0) IsPrintDelivery");
            sb.AppendLine("       ,ISNULL(A.PrintStatus,'') PrintStatus");
            sb.AppendLine("       ,ISNULL(E.SerialNumber,'') SerialNumber");
            sb.AppendLine("       ,(SELECT SUM(ISNULL(CA.Quantity, 0)) FROM KS2_RetailOrderGoods CA WHERE CA.RetailOrderID = A.RetailOrderID) GoodsQuantity");
            sb.AppendLine("       ,A.KSCustomer_ID");
            sb.AppendLine("       ,A.Customer_id");
            sb.AppendLine("       ,(SELECT TOP(1) CA.Customer_Na FROM Customer CA WHERE CA.Customer_ID = A.Customer_id) Customer_Na");
            sb.AppendLine("       ,(SELECT MAX(CA.ModifyTime) FROM KS2_RetailOrderRemarkLog CA WHERE A.RetailOrderID = CA.RetailOrderID AND CA.Remark = '发货') DeliveryDate");
            // NULL when none of the order's lines has a non-empty location.
            sb.AppendLine("       ,cteLocation.Location LeastLocation");
            sb.AppendLine("       ,A.EExpressType, KET.EExpressType EExpressTypeName, kp.PickingID,ISNULL(A.SellerFlag,0) AS SellerFlag,KC.PlatformID,ISNULL(A.IsInsurance,0) IsInsurance");
            if (hasIsJitx)
            {
                sb.AppendLine(",ISNULL(A.IsJitx,0) IsJitx");
            }
            sb.AppendLine(" ,A.ReceiverNameEncrypt,A.ReceiverMobileEncrypt,A.ReceiverPhoneEncrypt,A.ReceiverAddressEncrypt,KC.RealUserId,A.OldEOrderID");
            // The DictSaleType join maps a NULL SaleTypeID to 0, so such orders get the name of ID
            // 0 if the dictionary has one.
            sb.AppendLine(",KP.FastBasketNo ,dst.SaleType");
            sb.AppendLine("     , A.OrderType, A.DeliveryMode");
            sb.AppendLine("     , A.LogisticsProductCode, A.ProductCodeBelongLogisticsID");
            sb.AppendLine("    , (SELECT TOP (1) A.LogisticsProductCode+'/'+CA.Description");
            sb.AppendLine("    FROM KS2_LogisticsProductCode CA");
            sb.AppendLine("    WHERE CA.ProductCode = A.LogisticsProductCode");
            sb.AppendLine("        AND CA.LogisticsID = CASE WHEN ISNULL(A.ProductCodeBelongLogisticsID, '') <> '' THEN A.ProductCodeBelongLogisticsID ");
            sb.AppendLine("            WHEN ISNULL(A.EExpressType, 0) = 0 AND A.LogisticsID IN ( '2087', 'jingdong', 'JD' ) THEN 'JD'");
            sb.AppendLine("            WHEN CA.LogisticsID = 'JD' THEN '' ELSE CA.LogisticsID END) LogisticsProduct");
            sb.AppendLine(",CASE WHEN A.OperatorStatusID in (0,1,2,9) THEN (select TOP 1 ErrorInfo from KS2_ExpressEBillPrintErrorLog eelog where eelog.RetailOrderID=A.RetailOrderID Order BY AutoID desc) ELSE '' END PrintErrorInfo");
            sb.AppendLine(",CASE WHEN ISNULL(A.SaleTypeID,0)<> 0 THEN (select  top 1 vc.Customer_ID from vn_Check VC WHERE VC.CheckID=(SELECT TOP 1 VCG.CheckID FROM vn_CheckGoods VCG WHERE VCG.RetailOrderID=A.RetailOrderID)) ELSE '' END PreSaleCustomerID");
            sb.AppendLine("     , A.ParentEOrderID ");
            sb.AppendLine("     , ISNULL(A.PriorityDelivery,0) PriorityDelivery, ISNULL(A.QualityCheckFlag,0) QualityCheckFlag, A.PackingRequirement, A.DeliveryToDoor");
            sb.AppendLine("     , ISNULL(A.IsManual, 0) IsManual");
            sb.AppendLine("     , (CASE WHEN A.PlatformID = 20 AND ISNULL(A.Entrance,'') = 'wx_video_xd' THEN '有赞-视频号小店' ELSE A.Entrance END) Entrance ");
            sb.AppendLine("     , (CASE a.RemoteServiceType WHEN 'LogisticsTransit' THEN '偏远中转' WHEN 'RemoteDerict' THEN '偏远直邮' ELSE '' END) RemoteServiceTypeName");
            sb.AppendLine(" FROM KS2_RetailOrder A LEFT JOIN Sorting S ON A.RetailOrderID = S.RetailOrderID");
            sb.AppendLine("                         LEFT JOIN KS2_Logistics l ON A.LogisticsID=l.LogisticsID");
            sb.AppendLine("                         LEFT JOIN KS2_OperatorStatus O ON A.OperatorStatusID=O.ID");
            sb.AppendLine("                         LEFT JOIN KS2_orderstatus O2 ON A.OrderStatusID=O2.ID");
            sb.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
            sb.AppendLine("                         LEFT JOIN [" + tb1 + "] E ON A.RetailOrderID = E.RetailOrderID AND E.RowNumber = 1");
            sb.AppendLine("                         LEFT JOIN cteLocation ON A.RetailOrderID = cteLocation.RetailOrderID ");
            sb.AppendLine("                         LEFT JOIN KS2_ExpressEBillType KET ON KET.[ID]=A.EExpressType");
            sb.AppendLine("                         LEFT JOIN KS2_PickingOrders KP ON A.RetailOrderID = KP.RetailOrderID");
            // TG has at most one row per order, so this join does not multiply header rows; orders
            // without goods lines get NULL sort keys.
            sb.AppendLine("                         LEFT JOIN [" + tbOrderBy1 + "] TG on TG.RetailOrderID=A.RetailOrderID");
            sb.AppendLine("                         LEFT JOIN DictSaleType dst ON ISNULL(a.SaleTypeID,0)=dst.ID");
            sb.AppendLine("                         LEFT JOIN Warehouse wh ON s.Warehouse_No = wh.Warehouse_No");
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID) ");
            // ORDER BY 1 sorts on the constant Selected column, which changes nothing. It gives
            // the optional keys below a leading position so each can be appended starting with a
            // comma.
            sb.AppendLine(" order by 1");
            if (orderBy1 == "1")
            {
                sb.AppendLine(",cteLocation.Location");
                // Under option "1", ties on location are broken by the smallest goods number,
                // color and size when the warehouse printing-order option equals "1", and by order
                // ID otherwise.
                if (OptionsSetNet.GetOptionDataByName("BillByWarehousePrintingOrderMode") == "1")
                {
                    sb.AppendLine(",TG.MinGoods_No Asc ,TG.MinColorID, TG.MinSize");
                }
                else
                {
                    sb.AppendLine(",A.RetailOrderID");
                }
            }
            else if (orderBy1 == "2")
            {
                sb.AppendLine(",TG.MinGoods_No Asc");
            }
            else if (orderBy1 == "3")
            {
                // The basket number is converted to INT so it sorts numerically: for example, 9
                // before 10, where text order would put "10" first.
                sb.AppendLine(", KP.PickingID Asc, CONVERT(INT,KP.FastBasketNo) Asc");
            }
            DataTable dt;
            using (DbCommand dbc = db.GetSqlStringCommand(sb.ToString()))
            {
                dbc.Connection = conn;
                dt = db.ExecuteDataSet(dbc).Tables[0].Copy();
            }
            dt.TableName = "KS2_RetailOrder";
            return dt;
        }

        /// <summary>
        /// Returns the goods lines of a single order, taken from the RetailOrderID of the first row
        /// of dtRetailOrderID; any further rows are ignored. It opens and closes its own
        /// connection, unlike the overload that takes a connection.
        /// </summary>
        public DataTable GetRetailOrderGoods(DataTable dtRetailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            string retailOrderID = "";

            // With a null or empty table the parameter stays "", so the query looks up order ID
            // "".
            if (dtRetailOrderID != null && dtRetailOrderID.Rows.Count > 0)
            {
                retailOrderID = dtRetailOrderID.Rows[0]["RetailOrderID"].ToString();
            }

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT a.RetailOrderID,a.WebGoodsName,a.BarCode,a.Goods_No,a.ColorID,vgc.Color,a.Long,a.Size,a.Quantity");
                    // UnitPrice is the catalog price from Goods, while Price is the price stored
                    // on the order line. Amount is Quantity times DiscountPrice, for example 3 ×
                    // 19.90 = 59.70.
                    sbSql.AppendLine("      ,B.UnitPrice,A.UnitPrice Price ,A.DiscountPrice,a.Discount,a.Quantity*a.DiscountPrice Amount,B.HelpRemember,ogr.MappingData as RefundStatus");
                    sbSql.AppendLine("      , ISNULL(A.SFFreeDelivery, 0) SFFreeDelivery");
                    sbSql.AppendLine("      , ISNULL(A.PriorityDelivery,0) PriorityDelivery, ISNULL(A.QualityCheckFlag,0) QualityCheckFlag, A.ProblemDesc, A.OrderLabel");
                    sbSql.AppendLine(" FROM KS2_RetailOrderGoods A");
                    sbSql.AppendLine(" LEFT JOIN Goods B ON A.Goods_No = B.Goods_No");
                    sbSql.AppendLine(" LEFT JOIN vGoodsColor vgc ON a.ColorID=vgc.ColorID AND a.Goods_No=vgc.Goods_No");
                    sbSql.AppendLine(" LEFT JOIN KS2_OrderGoodsRefundStatus ogr ON A.RefundStatus = ogr.MappingID");
                    sbSql.AppendLine(" WHERE A.RetailOrderID=@RetailOrderID");
                    sbSql.AppendLine("order by a.RetailOrderID");

                    DataTable dt;
                    using (DbCommand dbc = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbc.Connection = conn;
                        // Passed as an AnsiString parameter instead of being concatenated into the
                        // SQL text.
                        db.AddInParameter(dbc, "RetailOrderID", DbType.AnsiString, retailOrderID);
                        dt = db.ExecuteDataSet(dbc).Tables[0].Copy();
                    }
                    dt.TableName = "KS2_RetailOrderGoods";
                    return dt;
                }
            }
            catch (Exception ex)
            {
                // The SQL text is logged with the exception, and the exception is then rethrown to
                // the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetRetailOrderGoods)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Goods lines for every order listed in tbRetailOrderID, on the caller's connection,
        /// ordered by order ID and named "KS2_RetailOrderGoods" to match the single-order overload.
        /// The columns are the same as in that overload, so callers can treat both results alike.
        /// </summary>
        public DataTable GetRetailOrderGoods(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT a.RetailOrderID,a.WebGoodsName,a.BarCode,a.Goods_No,a.ColorID,vgc.Color,a.Long,a.Size,a.Quantity");
            sb.AppendLine("      ,B.UnitPrice,A.UnitPrice Price ,A.DiscountPrice,a.Discount,a.Quantity*a.DiscountPrice Amount,B.HelpRemember,ogr.MappingData RefundStatus");
            sb.AppendLine("      , ISNULL(A.SFFreeDelivery, 0) SFFreeDelivery");
            sb.AppendLine("      , ISNULL(A.PriorityDelivery,0) PriorityDelivery, ISNULL(A.QualityCheckFlag,0) QualityCheckFlag, A.ProblemDesc, A.OrderLabel");
            sb.AppendLine(" FROM KS2_RetailOrderGoods A");
            sb.AppendLine(" LEFT JOIN Goods B ON A.Goods_No = B.Goods_No");
            sb.AppendLine(" LEFT JOIN vGoodsColor vgc ON a.ColorID=vgc.ColorID AND a.Goods_No=vgc.Goods_No");
            sb.AppendLine(" LEFT JOIN KS2_OrderGoodsRefundStatus ogr ON A.RefundStatus = ogr.MappingID");
            // An empty ID table gives an empty result; an order with no goods lines contributes no
            // rows.
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbRetailOrderID + "] WHERE RetailOrderID = A.RetailOrderID) ");
            sb.AppendLine("order by a.RetailOrderID");
            DataTable dt;
            using (DbCommand dbc = db.GetSqlStringCommand(sb.ToString()))
            {
                dbc.Connection = conn;
                dt = db.ExecuteDataSet(dbc).Tables[0].Copy();
            }
            dt.TableName = "KS2_RetailOrderGoods";
            return dt;
        }
    }
}
