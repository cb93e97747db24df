using System;
using System.Data;
using Regent.DB;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 库存计算
    /// </summary>
    public static class Stock
    {
        /// <summary>
        /// 由存储过程 p_ReCalcStockByCustomer 在 da 的连接上重算客户库存(可限仓库, 货品, 货品表与日期段),
        /// 结果表名由本方法给出并返回
        /// </summary>
        public static string ReCalcStockByCustomer(DataAccess da, string warehouse_No, string customer_ID, string goods_No, string goodsTable,
            DateTime beginDate, DateTime endDate)
        {
            string dataTable = DatabaseService.NewTempTableName();
            DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
            cmd.CommandText = "p_ReCalcStockByCustomer";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters = new IDataParameter[]
            {
                da.AddParameter("@Warehouse_No", DataAccess.DataType.String),
                da.AddParameter("@Customer_ID", DataAccess.DataType.String),
                da.AddParameter("@Goods_No", DataAccess.DataType.String),
                da.AddParameter("@GoodsTable", DataAccess.DataType.String),
                da.AddParameter("@BeginDate", DataAccess.DataType.DateTime),
                da.AddParameter("@EndDate", DataAccess.DataType.DateTime),
                da.AddParameter("@DataTable", DataAccess.DataType.String)
            };
            cmd.Parameters[0].Value = warehouse_No;
            cmd.Parameters[1].Value = customer_ID;
            cmd.Parameters[2].Value = goods_No;
            cmd.Parameters[3].Value = goodsTable;
            cmd.Parameters[4].Value = beginDate == DateTime.MinValue ? (object)DBNull.Value : beginDate;
            cmd.Parameters[5].Value = endDate == DateTime.MinValue ? (object)DBNull.Value : endDate;
            cmd.Parameters[6].Value = dataTable;
            da.ExecuteNonQuery(cmd);
            return dataTable;
        }
    }
}
