// Stand-in for the shelf allocation of the warehouse management system, whose shelf stock is kept
// by the WMS server, not by this code: each bill line is numbered (table BillDetail) and no shelf is
// allotted to it (empty table ShelfDetail), so the caller records that no shelf matches.
using System.Data;

namespace Torvoza.Wms.Dal
{
    public static class WMS_ShelfDownAdvice
    {
        /// <summary>
        /// 待下架明细(BillDetail, 列 ID 为行号)与为其分配的货架(ShelfDetail: ID, ShelfID, DownAdviceQuantity)
        /// </summary>
        public static DataSet TransformDetailData(string warehouse_No, DataSet dsAdvice)
        {
            DataTable bill = dsAdvice.Tables[0].Copy();
            bill.TableName = "BillDetail";
            bill.Columns.Add("ID", typeof(int)).SetOrdinal(0);
            for (int i = 0; i < bill.Rows.Count; i++)
                bill.Rows[i]["ID"] = i + 1;
            DataTable shelf = new DataTable("ShelfDetail");
            shelf.Columns.Add("ID", typeof(int));
            shelf.Columns.Add("ShelfID", typeof(string));
            shelf.Columns.Add("DownAdviceQuantity", typeof(int));
            DataSet result = new DataSet();
            result.Tables.Add(bill);
            result.Tables.Add(shelf);
            return result;
        }
    }
}
