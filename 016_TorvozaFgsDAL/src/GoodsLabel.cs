using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 单据的扫描标签(表 GoodsLabelBill: LabelNo, AccBillType, AccBillNo, ScanTime, UpdateTime)
    /// </summary>
    public static class GoodsLabel
    {
        /// <summary>
        /// 标签所记的单据类别
        /// </summary>
        public enum GoodsLabelBill
        {
            销售单
        }

        /// <summary>
        /// GoodsLabelBill.AccBillType 中的单据类别名
        /// </summary>
        public static string GetGoodsLabelBillName(GoodsLabelBill bill)
        {
            return bill.ToString();
        }

        /// <summary>
        /// 保存单据的扫描标签; 修改单据时先清除原有标签
        /// </summary>
        public static void SaveGoodsLabelForBill(Database db, DbConnection conn, DbTransaction trans, string accBillType, string accBillNo,
            DataTable labels, bool isModify, string mainTable)
        {
            DbCommand cmd;
            if (isModify)
            {
                cmd = db.GetSqlStringCommand("DELETE FROM GoodsLabelBill WHERE AccBillType = @AccBillType AND AccBillNo = @AccBillNo");
                db.AddInParameter(cmd, "AccBillType", DbType.AnsiString, accBillType);
                db.AddInParameter(cmd, "AccBillNo", DbType.AnsiString, accBillNo);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }
            if (labels == null || labels.Rows.Count == 0) return;

            string labelTable = DatabaseService.DataTableToSqlTmpTable(db, conn, trans, labels.DefaultView.ToTable(true, "LabelNo"));
            cmd = db.GetSqlStringCommand(
                "INSERT INTO GoodsLabelBill(LabelNo, AccBillType, AccBillNo, ScanTime, UpdateTime)\n" +
                "SELECT LabelNo, @AccBillType, @AccBillNo, GETDATE(), GETDATE() FROM [" + labelTable + "] WHERE ISNULL(LabelNo, '') <> ''");
            db.AddInParameter(cmd, "AccBillType", DbType.AnsiString, accBillType);
            db.AddInParameter(cmd, "AccBillNo", DbType.AnsiString, accBillNo);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 单据的标签明细放入新临时表(LabelNo, ScanTime, Goods_No, ColorID, Long, Size, Quantity), 返回表名
        /// </summary>
        public static string GetBillGoodsLabelDetail(Database db, DbConnection conn, DbTransaction trans, string accBillType, string accBillNo)
        {
            string tableName = DatabaseService.NewTempTableName();
            DbCommand cmd = db.GetSqlStringCommand(
                "SELECT A.LabelNo, A.ScanTime, B.Goods_No, B.ColorID, B.Long, B.Size, 1 AS Quantity\n" +
                "INTO " + tableName + "\n" +
                "FROM GoodsLabelBill A\n" +
                "INNER JOIN GoodsLabel B ON A.LabelNo = B.LabelNo\n" +
                "WHERE A.AccBillType = @AccBillType AND A.AccBillNo = @AccBillNo");
            db.AddInParameter(cmd, "AccBillType", DbType.AnsiString, accBillType);
            db.AddInParameter(cmd, "AccBillNo", DbType.AnsiString, accBillNo);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
            return tableName;
        }
    }
}
