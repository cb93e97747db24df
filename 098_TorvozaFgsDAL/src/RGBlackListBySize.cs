/*
 * Reads and writes the per-size return blacklist stored in RGBlacklistBySize, whose rows are keyed
 * by customer, goods number, length, colour ID and size. Every method opens its own Enterprise
 * Library Database from DatabaseService.NewDatabase. Single-row methods bind each key part as an
 * AnsiString parameter. Batch methods first copy a DataTable into a SQL temp table with
 * DatabaseService.DataTableToSqlTmpTable, then run set-based SQL against it on that same open
 * connection, inside a DbTransaction that is rolled back if an exception escapes. CheckData turns
 * an uploaded document's per-size quantity columns into size rows and returns those the customer's
 * list contains, and GetFindSql builds the filtered query that FindCount and FindByPageIndex wrap
 * for counting and paging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torvoza.Fgs.DAL
{

  /// <summary>
  /// 按尺码建立的退货黑名单
  /// </summary>
  public class RGBlackListBySize
  {
    #region 查询
    /// <summary>
    /// 获取全部退货黑名单
    /// </summary>
    /// <returns></returns>
    public static DataSet SelectAll()
    {
      // Lists every blacklist row with the customer abbreviation, goods name and colour name. The
      // joins are LEFT, so a row whose customer, goods or colour no longer resolves still comes
      // back, with null in that looked-up column.
      DataSet dsData = null;

      StringBuilder sql = new StringBuilder();
      sql.Length = 0;
      sql.AppendLine(" SELECT A.*, CT.Abbrev, G.Goods_Name, GC.Color ");
      sql.AppendLine(" FROM RGBlacklistBySize A ");
      sql.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
      sql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No ");
      sql.AppendLine("      LEFT JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID ");
      sql.AppendLine("      LEFT JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND A.Size = GS.Size ");
      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = db.GetSqlStringCommand(sql.ToString());
      dsData = db.ExecuteDataSet(dbCommand);
      // Names the result table so callers, and SaveData's UpdateDataSet call, can find it as
      // RGBlacklistBySize instead of ADO.NET's default name Table.
      dsData.Tables[0].TableName = "RGBlacklistBySize";
      return dsData;
    }

    /// <summary>
    /// 判断客户下，款号，长度，颜色，尺码是否已经存在记录
    /// </summary>
    /// <param name="customer_id">客户</param>
    /// <param name="goods_no">款号</param>
    /// <param name="slong">长度</param>
    /// <param name="colorid">颜色</param>
    /// <param name="size">尺码</param>
    /// <returns></returns>
    public static bool CheckExist(string customer_id, string goods_no, string slong, string colorid, string size)
    {
      // Counts rows whose five key parts equal the arguments. Plain equality is used, so a stored
      // NULL part or a null argument matches nothing, unlike Save, which compares through ISNULL.
      StringBuilder sql = new StringBuilder();
      sql.Length = 0;
      sql.AppendLine(" SELECT Count(*)");
      sql.AppendLine(" FROM RGBlacklistBySize A ");
      sql.AppendLine(" WHERE A.Customer_ID = @Customer_ID ");
      sql.AppendLine(" AND A.Goods_No = @Goods_No");
      sql.AppendLine(" AND A.Long = @Long ");
      sql.AppendLine(" AND A.ColorID = @ColorID ");
      sql.AppendLine(" AND A.Size = @Size ");

      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = db.GetSqlStringCommand(sql.ToString());
      db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
      db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
      db.AddInParameter(dbCommand, "Long", DbType.AnsiString, slong);
      db.AddInParameter(dbCommand, "ColorID", DbType.AnsiString, colorid);
      db.AddInParameter(dbCommand, "Size", DbType.AnsiString, size);
      object oRet = db.ExecuteScalar(dbCommand);
      // Any count above zero means the key is present, for example 1 gives true and 0 gives false.
      return DataConvert.ToInt(oRet) > 0;
    }

    /// <summary>
    /// 根据客户，款号，长度，颜色，尺码查询指定的黑名单
    /// </summary>
    /// <param name="customer_id">客户</param>
    /// <param name="goods_no">款号</param>
    /// <param name="slong">长度</param>
    /// <param name="colorid">颜色</param>
    /// <param name="size">尺码</param>
    /// <returns></returns>
    public static DataSet SelectData(string customer_id, string goods_no, string slong, string colorid, string size)
    {
      // Applies the same five-part exact match as CheckExist but returns the matching rows with
      // all table columns and no lookup joins.
      DataSet dsData = null;

      StringBuilder sql = new StringBuilder();
      sql.Length = 0;
      sql.AppendLine(" SELECT *");
      sql.AppendLine(" FROM RGBlacklistBySize A ");
      sql.AppendLine(" WHERE A.Customer_ID = @Customer_ID ");
      sql.AppendLine(" AND A.Goods_No = @Goods_No");
      sql.AppendLine(" AND A.Long = @Long");
      sql.AppendLine(" AND A.ColorID = @ColorID ");
      sql.AppendLine(" AND A.Size=@Size");

      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = db.GetSqlStringCommand(sql.ToString());
      db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
      db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
      db.AddInParameter(dbCommand, "Long", DbType.AnsiString, slong);
      db.AddInParameter(dbCommand, "ColorID", DbType.AnsiString, colorid);
      db.AddInParameter(dbCommand, "Size", DbType.AnsiString, size);
      dsData = db.ExecuteDataSet(dbCommand);
      dsData.Tables[0].TableName = "RGBlacklistBySize";
      return dsData;
    }

    #endregion

    #region 更新
    /// <summary>
    /// 保存单笔退货黑名单明细数据
    /// </summary>
    /// <param name="...">表格记录列</param>
    /// <returns>更新是否成功</returns>
    public static int Save(string customer_id, string goods_no, string slong, string colorid, string size, string remark)
    {
      // Inserts one row only when no row with the same five-part key is stored. The existence
      // check and the insert are sent as one batch, and the result is ExecuteNonQuery's
      // affected-row count, so 1 means a new row was written.
      StringBuilder sql = new StringBuilder();
      sql.Length = 0;
      sql.AppendLine(" If Not Exists( SELECT 1 FROM RGBlacklistBySize ");
      // ISNULL on both sides lets NULL parts and NULL arguments match as empty strings, in the
      // same way that the insert below stores NULL arguments as empty strings.
      sql.AppendLine("    WHERE ISNULL(Customer_ID,'') = ISNULL(@Customer_ID,'') AND ISNULL(Goods_No,'') = ISNULL(@Goods_No,'') AND ISNULL(Long,'') = ISNULL(@Long,'') AND ISNULL(ColorID,'') = ISNULL(@ColorID,'') AND ISNULL(Size,'') = ISNULL(@Size,'') )");
      sql.AppendLine(" INSERT INTO RGBlacklistBySize( Customer_ID, [Goods_No], [Long] , [ColorID], [Size],[Remark] )");
      sql.AppendLine(" VALUES( ISNULL(@Customer_ID,''), ISNULL(@Goods_No,''),ISNULL(@Long,''), ISNULL(@ColorID,''), ISNULL(@Size,''), ISNULL(@Remark,'') )");
      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = db.GetSqlStringCommand(sql.ToString());
      db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
      db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
      db.AddInParameter(dbCommand, "Long", DbType.AnsiString, slong);
      db.AddInParameter(dbCommand, "ColorID", DbType.AnsiString, colorid);
      db.AddInParameter(dbCommand, "Size", DbType.AnsiString, size);
      // Remark is not part of the key, so saving an existing key again with a different remark
      // keeps the stored remark.
      db.AddInParameter(dbCommand, "Remark", DbType.AnsiString, remark);
      return db.ExecuteNonQuery(dbCommand);
    }

    /// <summary>
    /// 保存多笔退货黑名单明细（已存在的记录跳过）
    /// </summary>
    /// <param name="dsData"></param>
    /// <returns></returns>
    public static int Save(DataSet dsData)
    {
      // Bulk-adds the rows of the first DataTable. Rows whose five-part key is already stored are
      // skipped, and the return value is the number of rows actually inserted.
      StringBuilder sql = new StringBuilder();

      DbTransaction trans = null;
      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        try
        {
          // The DataTable is copied to a temp table before the transaction begins, on the same
          // connection that the insert later uses.
          String sTmpTab = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
          trans = conn.BeginTransaction();
          sql.Length = 0;
          sql.AppendLine(" INSERT INTO RGBlacklistBySize( Customer_ID, [Goods_No],[Long],[ColorID],[Size],[Remark] ) ");
          sql.AppendLine(" SELECT Customer_ID, [Goods_No],[Long],[ColorID],[Size],[Remark] ");
          sql.AppendLine(" FROM [" + sTmpTab + "] A");
          // The key parts are compared with plain equality, so an incoming row with a NULL key
          // part never finds a match here and is inserted.
          sql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM RGBlacklistBySize ");
          sql.AppendLine("                   WHERE A.Customer_ID = Customer_ID AND A.[Goods_No] = [Goods_No] AND A.Long = [Long] AND A.ColorID = [ColorID] AND A.Size = [Size])");
          
          DbCommand comm = db.GetSqlStringCommand(sql.ToString());
          comm.Connection = conn;
          comm.Transaction = trans;

          int sqlCount = comm.ExecuteNonQuery();
          trans.Commit();
          // Clearing trans after the commit keeps the catch block from calling Rollback on a
          // transaction that has already been committed.
          trans = null;
          return sqlCount;
        }
        catch (Exception e)
        {
          // trans is still null when the failure happened before BeginTransaction, for example
          // while copying the temp table, so there is nothing to roll back.
          if (trans != null)
            trans.Rollback();
          throw e;
        }
      }
    }

    /// <summary>
    /// 保存批量退货黑名单
    /// </summary>
    /// <param name="dsData"></param>
    /// <returns></returns>
    public static int SaveData(DataSet dsData)
    {
      // Writes the pending row changes of the DataSet's RGBlacklistBySize table through
      // UpdateDataSet. Added rows go to insertCommand, Modified rows to updateCommand and Deleted
      // rows to deleteCommand, and each parameter is filled from a source column of the given row
      // version. It returns 1 on success; any failure is rethrown after rollback.
      StringBuilder sql = new StringBuilder();
      int iLineCount = 0;

      DbTransaction trans = null;
      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        try
        {
          string sDeleteSQL = "";
          sql.Clear();
          // The delete locates the row by its Original key values, since a deleted DataRow only
          // still carries its original version.
          sql.AppendLine("DELETE FROM RGBlacklistBySize WHERE Customer_ID = @Customer_ID AND Goods_No = @Goods_No AND Long=@Long AND ColorID=@ColorID AND Size=@Size");
          sDeleteSQL = sql.ToString();

          String sInsertSQL = "";
          sql.Clear();
          // Each insert first deletes any stored row with the same key. Adding a row whose key
          // already exists therefore replaces it instead of leaving two rows with that key.
          sql.AppendLine("DELETE FROM RGBlacklistBySize WHERE Customer_ID = @Customer_ID AND Goods_No = @Goods_No AND Long=@Long AND ColorID=@ColorID AND Size=@Size ");
          sql.AppendLine("INSERT INTO RGBlacklistBySize (Customer_ID, Goods_No, Long, ColorID,Size,Remark) VALUES(@Customer_ID, @Goods_No,@Long,@ColorID,@Size,@Remark) ");
          sInsertSQL = sql.ToString();

          String sUpdateSQL = "";
          sql.Clear();
          // Key columns are in the SET list too, and the WHERE clause uses the Old* parameters, so
          // editing a key part moves the row. For example, changing Size from M to L finds the row
          // by M and writes L.
          sql.AppendLine("UPDATE RGBlacklistBySize SET Customer_ID = @Customer_ID, Goods_No = @Goods_No, Long=@Long,ColorID=@ColorID,Size=@Size, Remark = @Remark ");
          sql.AppendLine("WHERE Customer_ID = @OldCustomer_ID AND Goods_No = @OldGoods_No AND Long=@OldLong AND ColorID=@OldColorID AND Size=@OldSize");
          sUpdateSQL = sql.ToString();

          DbCommand deleteCommand = db.GetSqlStringCommand(sDeleteSQL);
          deleteCommand.Connection = conn;
          // Delete parameters read the Original versions of the key columns.
          db.AddInParameter(deleteCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
          db.AddInParameter(deleteCommand, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
          db.AddInParameter(deleteCommand, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Original);
          db.AddInParameter(deleteCommand, "Size", DbType.AnsiString, "Size", DataRowVersion.Original);
          db.AddInParameter(deleteCommand, "Long", DbType.AnsiString, "Long", DataRowVersion.Original);

          DbCommand insertCommand = db.GetSqlStringCommand(sInsertSQL);
          insertCommand.Connection = conn;
          // Insert parameters read the Current versions, the values the user entered.
          db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
          db.AddInParameter(insertCommand, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
          db.AddInParameter(insertCommand, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
          db.AddInParameter(insertCommand, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);
          db.AddInParameter(insertCommand, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
          db.AddInParameter(insertCommand, "Remark", DbType.AnsiString, "Remark", DataRowVersion.Current);

          DbCommand updateCommand = db.GetSqlStringCommand(sUpdateSQL);
          updateCommand.Connection = conn;
          db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
          db.AddInParameter(updateCommand, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
          db.AddInParameter(updateCommand, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
          db.AddInParameter(updateCommand, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
          db.AddInParameter(updateCommand, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);
          db.AddInParameter(updateCommand, "Remark", DbType.AnsiString, "Remark", DataRowVersion.Current);
          // Old* parameters read the same columns as above but at DataRowVersion.Original, which
          // is the key the row had when it was loaded.
          db.AddInParameter(updateCommand, "OldCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
          db.AddInParameter(updateCommand, "OldGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
          db.AddInParameter(updateCommand, "OldLong", DbType.AnsiString, "Long", DataRowVersion.Original);
          db.AddInParameter(updateCommand, "OldColorID", DbType.AnsiString, "ColorID", DataRowVersion.Original);
          db.AddInParameter(updateCommand, "OldSize", DbType.AnsiString, "Size", DataRowVersion.Original);

          // The transaction starts only after all three commands are built. It is handed to
          // UpdateDataSet so every insert, update and delete runs inside it, and a failing row
          // undoes the rows applied before it.
          trans = conn.BeginTransaction();

          db.UpdateDataSet(dsData, "RGBlacklistBySize", insertCommand, updateCommand, deleteCommand, trans);
          trans.Commit();
          trans = null;

          // This is a success flag, not the number of rows changed.
          iLineCount = 1;
        }
        catch (Exception e)
        {
          iLineCount = 0;

          if (trans != null)
          {
            trans.Rollback();
          }
          throw e;
        }

        return iLineCount;
      }
    }

    /// <summary>
    /// 保存客户下退货黑名单
    /// </summary>
    /// <param name="dsData"></param>
    /// <returns></returns>
    public static int SaveCustomerData(DataSet dsData)
    {
      // Replaces the whole list of each customer that appears in the incoming table. All stored
      // rows for those customers are deleted and all incoming rows are inserted, in one
      // transaction. For example, if the table holds 3 rows for customer X and none for Y, X's old
      // rows are removed and 3 are added, while Y is untouched.
      StringBuilder sql = new StringBuilder();

      DbTransaction trans = null;
      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        try
        {
          String sTmpTab = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
          trans = conn.BeginTransaction();
          sql.Length = 0;
          sql.AppendLine(" DELETE FROM RGBlacklistBySize");
          // Only customers present in the incoming rows are cleared. An empty incoming table
          // therefore deletes nothing; DeleteByCutomer removes a customer's full list.
          sql.AppendLine(" WHERE Exists( SELECT 1 FROM [" + sTmpTab + "] WHERE Customer_ID = RGBlacklistBySize.Customer_ID )");
          sql.AppendLine();
          // No duplicate check is made, because every stored row for these customers was deleted
          // by the statement above. The insert columns are matched by their listed order.
          sql.AppendLine(" INSERT INTO RGBlacklistBySize( Customer_ID, [Goods_No],[ColorID],[Long],[Size],[Remark] ) ");
          sql.AppendLine(" SELECT Customer_ID, [Goods_No],[ColorID],[Long],[Size],[Remark] ");
          sql.AppendLine(" FROM [" + sTmpTab + "]");
          DbCommand comm = db.GetSqlStringCommand(sql.ToString());
          comm.Connection = conn;
          comm.Transaction = trans;

          // The count covers both statements in the batch, so deleting 5 rows and inserting 3
          // gives 8.
          int sqlCount = comm.ExecuteNonQuery();
          trans.Commit();
          trans = null;
          return sqlCount;
        }
        catch (Exception e)
        {
          if (trans != null)
            trans.Rollback();
          throw e;
        }
      }
    }

    /// <summary>
    /// 删除客户下的退货黑名单
    /// </summary>
    /// <param name="customer_id"></param>
    /// <returns></returns>
    public static int DeleteByCutomer(string customer_id)
    {
      // Removes every row of one customer and returns how many were deleted.
      string sDeleteSQL = " DELETE FROM RGBlacklistBySize WHERE Customer_ID = @Customer_ID";
      Database db = DatabaseService.NewDatabase();
      DbCommand deleteCommand = db.GetSqlStringCommand(sDeleteSQL);
      db.AddInParameter(deleteCommand, "Customer_ID", DbType.AnsiString, customer_id);
      return db.ExecuteNonQuery(deleteCommand);
    }

    /// <summary>
    /// 删除单条记录
    /// </summary>
    /// <param name="customer_id">客户</param>
    /// <param name="goods_no">货号</param>
    /// <param name="slong">长度</param>
    /// <param name="colorID">颜色</param>
    /// <param name="size">尺码</param>
    /// <returns></returns>
    public static int Delete(string customer_id, string goods_no, string slong, string colorID, string size)
    {
      // Only the stored side is wrapped in ISNULL, so a row holding NULL in a key part is deleted
      // when an empty string is passed for it. For example, a row with NULL Long matches slong "".
      StringBuilder sql = new StringBuilder();
      sql.Length = 0;
      sql.AppendLine(" DELETE FROM RGBlacklistBySize ");
      sql.AppendLine(" WHERE ISNULL(Customer_ID,'') = @Customer_ID AND ISNULL(Goods_No,'') = @Goods_No ");
      sql.AppendLine(" AND ISNULL(Long,'') = @Long ");
      sql.AppendLine(" AND ISNULL(ColorID,'') = @ColorID ");
      sql.AppendLine(" AND ISNULL(Size,'') = @Size ");

      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = db.GetSqlStringCommand(sql.ToString());
      db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
      db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
      db.AddInParameter(dbCommand, "Long", DbType.AnsiString, slong);
      db.AddInParameter(dbCommand, "ColorID", DbType.AnsiString, colorID);
      db.AddInParameter(dbCommand, "Size", DbType.AnsiString, size);
      return db.ExecuteNonQuery(dbCommand);
    }
    #endregion

    #region 批量配置
    /// <summary>
    /// For each goods number in the incoming table, lists every colour, length and size
    /// combination, with Selected set to false. For example, goods with 2 colours, 1 length and 3
    /// sizes give 6 rows. Because all joins are inner, goods lacking a colour, length or size row
    /// do not appear.
    /// </summary>
    public static DataSet GetBatchGoods(DataSet dsGoods)
    {
      DataSet reval = null;
      DataTable dtGoods = dsGoods.Tables[0];

      StringBuilder sql = new StringBuilder();

      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        string sTmpTab = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
        sql.Clear();

        sql.AppendLine("SELECT CAST(0 AS BIT) AS Selected, A.Goods_No, A.Goods_Name, B.ColorID, B.Color, C.Long, D.FieldName, D.Size ");
        sql.AppendLine("FROM Goods A ");
        sql.AppendLine("INNER JOIN vGoodsColor B ON A.Goods_No = B.Goods_No ");
        sql.AppendLine("INNER JOIN GoodsLong C ON A.Goods_No = C.Goods_No");
        sql.AppendLine("INNER JOIN vGoodsSize D ON A.Goods_No = D.Goods_No ");
        sql.AppendLine("WHERE 1 = 1 ");

        // The incoming temp table is used only as a filter on Goods_No.
        sql.AppendLine("AND EXISTS(SELECT 1 FROM [" + sTmpTab + "] GG WHERE A.Goods_No = GG.Goods_No)");

        // The sort by FieldName keeps sizes in their S1, S2 column order rather than in
        // alphabetical size order.
        sql.AppendLine("ORDER BY A.Goods_No, B.ColorID, C.Long, D.FieldName ");

        DbCommand comm = db.GetSqlStringCommand(sql.ToString());
        comm.Connection = conn;
        reval = db.ExecuteDataSet(comm);
        reval.Tables[0].TableName = "BatchGoods";
      }

      return reval;
    }

    /// <summary>
    /// 获取批量配置的结果集
    /// </summary>
    public static DataSet GetBatchData(DataSet dsFilter)
    {
      // Crosses the selected goods combinations with every customer in the Customer filter table,
      // giving one candidate row per customer per combination with Selected set to true. For
      // example, 4 selected combinations and 3 customers give 12 rows. The tables must be named
      // Goods and Customer, and the goods table needs Selected and the columns GetBatchGoods
      // returns.
      DataSet reval = null;
      DataTable dtGoods = dsFilter.Tables["Goods"];
      DataTable dtCustomer = dsFilter.Tables["Customer"];

      StringBuilder sql = new StringBuilder();

      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        // Both temp tables are created on the open connection that runs the query.
        string sCutomerTab = DatabaseService.DataTableToSqlTmpTable(db, conn, dtCustomer);
        string sTmpTab = DatabaseService.DataTableToSqlTmpTable(db, conn, dtGoods);
        sql.Clear();

        sql.AppendLine("SELECT CAST(1 AS BIT) AS Selected, B.Customer_ID, C.Abbrev, A.Goods_No, A.Goods_Name, A.ColorID, A.Color, A.Long, A.FieldName, A.Size");
        sql.AppendLine("FROM [" + sTmpTab + "] A, [" + sCutomerTab + "] B, Customer C ");
        sql.AppendLine("WHERE A.Selected = 1 ");
        // The join to Customer only supplies Abbrev, and it drops any customer ID that has no
        // Customer row.
        sql.AppendLine("AND B.Customer_ID = C.Customer_ID ");
        sql.AppendLine("ORDER BY B.Customer_ID, A.Goods_No, A.ColorID, A.Long, A.FieldName ");

        DbCommand comm = db.GetSqlStringCommand(sql.ToString());
        comm.Connection = conn;
        reval = db.ExecuteDataSet(comm);
        reval.Tables[0].TableName = "BatchData";
      }

      return reval;
    }

    /// <summary>
    /// 检查上传的单据，是否在黑名单内
    /// </summary>
    /// <param name="dsFilter">上传的dataset</param>
    /// <returns>返回说不能退货的货品</returns>
    public static DataSet CheckData(DataSet dsFilter)
    {
      // Chooses the uploaded document type by which header table is present, later checks
      // overriding earlier ones, so if several are present PuReceipt wins. It reads the customer
      // from the header's first row, turns the detail rows' nonzero size columns into goods,
      // colour, length and size rows, removes those not on that customer's list, and returns the
      // rest with colour names.
      int iMaxSizeCount = Generic.GetMaxSizeCount(); //获取最大FieldName自定义尺码数量. 
      DataSet reval = null;

      string custcode = string.Empty;
      DataTable dtDealereturnGoods = null;
      DataTable dtDealereturnDetail = null;
      // This is the column linking the goods table to the detail table for a dealer return. The
      // Renotice and PuReceipt branches replace it.
      string sGoodsIDField = "DealereturnGoodsID";

      if (dsFilter.Tables.Contains("Dealereturn"))
      {
        // The customer is taken from the first header row only, so the header table must hold at
        // least one row.
        custcode = dsFilter.Tables["Dealereturn"].Rows[0]["Customer_ID"].ToString();
        dtDealereturnGoods = dsFilter.Tables["DealereturnGoods"];
        dtDealereturnDetail = dsFilter.Tables["DealereturnDetail"];
      }
      if (dsFilter.Tables.Contains("Renotice"))
      {
        sGoodsIDField = "RenoticeGoodsID";
        custcode = dsFilter.Tables["Renotice"].Rows[0]["Customer_ID"].ToString();
        dtDealereturnGoods = dsFilter.Tables["RenoticeGoods"];
        dtDealereturnDetail = dsFilter.Tables["RenoticeDetail"];
      }
      if (dsFilter.Tables.Contains("PuReceipt"))
      {
        sGoodsIDField = "PuReceiptSSGoodsID";
        custcode = dsFilter.Tables["PuReceipt"].Rows[0]["Customer_ID"].ToString();
        dtDealereturnGoods = dsFilter.Tables["PuReceiptSSGoods"];
        dtDealereturnDetail = dsFilter.Tables["PuReceiptSSDetail"];
      }

      StringBuilder sql = new StringBuilder();

      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        // Despite the variable names, the goods table (the one carrying Goods_No) goes to
        // dealereturnDetailTable, and the detail table (carrying ColorID, Long and the S columns)
        // goes to dealereturnGoodsDetailTable.
        string dealereturnDetailTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtDealereturnGoods);
        string dealereturnGoodsDetailTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtDealereturnDetail);
        string invcheckGoodsTable = DatabaseService.NewTempTableName();

        sql.Clear();
        // TOP 0 with INTO creates an empty work table whose four columns take their types from
        // RGBlacklistBySize.
        sql.AppendLine("SELECT TOP 0 Goods_No, ColorID, Long, Size ");
        sql.AppendLine("INTO [" + invcheckGoodsTable + "] ");
        sql.AppendLine("FROM RGBlacklistBySize");

        DbCommand commnd = db.GetSqlStringCommand(sql.ToString());
        commnd.Connection = conn;
        commnd.ExecuteNonQuery();

        // Each pass turns one size column into rows. For example, with a maximum of 3, a detail
        // row with S1 = 2, S2 = 0 and S3 NULL passes only for S1, giving one row with the goods'
        // size whose vGoodsSize FieldName is S1.
        for (int sIdx = 1; sIdx <= iMaxSizeCount; sIdx++)
        {
          //尺码
          sql.Clear();
          sql.AppendLine("INSERT INTO [" + invcheckGoodsTable + "](Goods_No, ColorID, Long, Size)");
          sql.AppendLine("SELECT A.Goods_No, B.ColorID, B.Long, GS.Size ");
          sql.AppendLine("FROM [" + dealereturnDetailTable + "] A ");
          // The goods and detail rows are linked through whichever ID column the document type
          // selected above.
          sql.AppendLine("INNER JOIN [" + dealereturnGoodsDetailTable + "] B ON A.[" + sGoodsIDField + "] = B.[" + sGoodsIDField + "] ");
          sql.AppendLine("INNER JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND GS.FieldName = 'S" + sIdx.ToString() + "'");
          sql.AppendLine("WHERE ISNULL(B.S" + sIdx.ToString() + ",0) <> 0 ");

          commnd = db.GetSqlStringCommand(sql.ToString());
          commnd.Connection = conn;
          commnd.ExecuteNonQuery();
        }

        sql.Clear();
        // Keeps only the combinations that are blacklisted for this document's customer, matching
        // all four parts by plain equality.
        sql.AppendLine("DELETE FROM A FROM [" + invcheckGoodsTable + "] A ");
        sql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RGBlacklistBySize B WHERE A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size AND B.Customer_ID = @Customer_ID)");
        commnd = db.GetSqlStringCommand(sql.ToString());
        db.AddInParameter(commnd, "Customer_ID", DbType.AnsiString, custcode);
        commnd.Connection = conn;
        commnd.ExecuteNonQuery();

        sql.Clear();
        // The inner joins also drop combinations whose goods or colour no longer exists.
        sql.AppendLine("SELECT A.Goods_No, A.ColorID, GC.Color, A.Long, A.Size ");
        sql.AppendLine("FROM [" + invcheckGoodsTable + "] A ");
        sql.AppendLine("INNER JOIN Goods G ON A.Goods_No = G.Goods_No ");
        sql.AppendLine("INNER JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID ");
        commnd = db.GetSqlStringCommand(sql.ToString());
        db.AddInParameter(commnd, "Customer_ID", DbType.AnsiString, custcode);
        commnd.Connection = conn;
        reval = db.ExecuteDataSet(commnd);
        reval.Tables[0].TableName = "CheckData";
      }

      return reval;
    }
    #endregion

    #region 分页查询
    /// <summary>
    /// 根据条件查询记录数
    /// </summary>
    /// <param name="dsFindCondtion">查询条件</param>
    /// <returns>记录数</returns>
    public static int FindCount(DataSet dsFindCondtion)
    {
      // Counts the rows of the filtered query. GetFindSql creates the command on conn with all
      // condition parameters attached. Only its CommandText is replaced here, so the parameters
      // are kept, and it must run on this same open connection because the filter temp tables were
      // created on it.
      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = null;
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        string sql = "SELECT COUNT(1) FROM (" + GetFindSql(dsFindCondtion, conn, ref db, ref dbCommand, true) + ") A";
        dbCommand.CommandText = sql;
        DataSet dsData = db.ExecuteDataSet(dbCommand);
        // The cast relies on COUNT returning a SQL int, which arrives as a boxed Int32.
        return (int)dsData.Tables[0].Rows[0][0];
      }
    }

    /// <summary>
    /// 根据条件记录集
    /// </summary>
    /// <param name="dsFindCondition">查询条件</param>
    /// <param name="pageIndex">请求页数</param>
    /// <param name="pageSize">每页记录数</param>
    /// <returns>查询结果</returns>
    public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
    {
      // pageIndex starts at 1. For example, pageIndex 2 with pageSize 20 gives PageBegin 20 and
      // PageEnd 40, so RowNumber 21 to 40 are returned.
      StringBuilder sql = new StringBuilder();
      Database db = DatabaseService.NewDatabase();
      DbCommand dbCommand = null;
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        sql.AppendLine("Select * ");
        sql.AppendLine(" From (");
        sql.AppendLine(" " + GetFindSql(dsFindCondition, conn, ref db, ref dbCommand, true));
        sql.AppendLine(" ) A");
        sql.AppendLine(" Where RowNumber>@PageBegin and RowNumber<=@PageEnd");
        // The paging parameters are added after GetFindSql, so they sit on the same command
        // alongside its condition parameters.
        db.AddInParameter(dbCommand, "PageBegin", DbType.AnsiString, pageSize * (pageIndex - 1));
        db.AddInParameter(dbCommand, "PageEnd", DbType.AnsiString, pageSize * (pageIndex));
        dbCommand.CommandText = sql.ToString();
        DataSet dsData = db.ExecuteDataSet(dbCommand);
        dsData.Tables[0].TableName = "RGBlacklistBySize";
        return dsData;
      }
    }

    /// <summary>
    /// 带查询条件SQL, 用来查询指定范围在数据
    /// </summary>
    /// <param name="dsFindCondition">查询的条件</param>
    /// <returns>数据SQL</returns>
    public static string GetFindSql(DataSet dsFindCondition, DbConnection conn, ref Database db, ref DbCommand comm, bool isPage = false)
    {
      //构建查询客户退货黑名单的基础SQL
      StringBuilder sql = new StringBuilder();
      // Returns the SQL text, and through ref comm a command on conn that carries one parameter
      // per recognised condition. Callers must use the returned text together with that command.
      sql.Length = 0;
      sql.AppendLine(" SELECT A.*, CT.Abbrev, G.Goods_Name, GC.Color ");
      if (isPage)
        sql.AppendLine(", ROW_NUMBER() OVER(ORDER BY a.Customer_ID) as RowNumber");
      sql.AppendLine(" FROM RGBlacklistBySize A ");
      sql.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
      sql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No ");
      sql.AppendLine("      LEFT JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID ");
      sql.AppendLine("      LEFT JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND A.Size = GS.Size ");
      sql.AppendLine("WHERE 1=1");
      // The command is created from the unfinished text and its CommandText is later overwritten
      // by the caller, but the parameters added below remain on it.
      comm = db.GetSqlStringCommand(sql.ToString());
      comm.Connection = conn;

      if (dsFindCondition != null && dsFindCondition.Tables.Count > 0)
      {
        Torvoza.Common.QueryManager qm = new Torvoza.Common.QueryManager(dsFindCondition);
        qm.Database = db;

        //创建客户临时表
        string customerTableName = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, dsFindCondition, false);
        //创建货品临时表
        string goodsTableName = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);
        List<string> keyNames = new List<string>();
        System.Data.DataTable conditionTable = dsFindCondition.Tables[0];
        //创建高级查询临时表
        string advQueryTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, conditionTable);

        foreach (DataRow dataRow in conditionTable.Rows)
        {
          // Condition IDs are lowercased, so matching against the cases below ignores case. The
          // Data column holds the value.
          string key = ConvertService.ConvertToString(dataRow["ID"]).ToLower();
          object cValue = dataRow["Data"];
          int compType = 0;
          if (conditionTable.Columns.Contains("CompareType"))
          {
            compType = ConvertService.ConvertToInt(dataRow["CompareType"]);
          }
          string textV = ConvertService.ConvertToString(cValue);
          // CompareType 1 gives an exact comparison. Any other value, including 0 when the column
          // is missing, gives LIKE with the value wrapped, so AB becomes %AB%.
          string Oper = "LIKE";
          if (compType == 1)
          {
            Oper = "=";
          }
          else
          {
            textV = "%" + textV + "%";
          }

          // Condition IDs not listed here add nothing to the SQL.
          switch (key)
          {
            case "__userno":
              // The user filter uses the raw value with equality and keeps only goods whose brand
              // the user is granted in RightBrand, or rows granted the brand 全部.
              sql.Append(" AND EXISTS (SELECT 1 FROM [RightBrand] WHERE (Brand = g.Brand OR Brand = '全部') AND UserNo = @UserNo)");
              db.AddInParameter(comm, "UserNo", DbType.AnsiString, cValue.ToString());
              break;
            case "goods_no": sql.AppendFormat(" AND a.Goods_no {0} @Goods_no \n", Oper); db.AddInParameter(comm, "Goods_no", DbType.AnsiString, textV); break;
            case "goods_name": sql.AppendFormat(" AND EXISTS( SELECT 1 FROM Goods g WHERE g.Goods_name {0} @Goods_name AND a.Goods_no = g.Goods_no)", Oper); db.AddInParameter(comm, "Goods_name", DbType.AnsiString, textV); break;
            case "customer_id": sql.AppendFormat(" AND a.Customer_ID {0} @Customer_ID \n", Oper); db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, textV); break;
            case "abbrev": sql.AppendFormat(" AND EXISTS( SELECT 1 FROM Customer g WHERE g.Abbrev {0} @Abbrev AND a.Customer_ID = g.Customer_ID)", Oper); db.AddInParameter(comm, "Abbrev", DbType.AnsiString, textV); break;
            case "remark": sql.AppendFormat(" AND a.Remark {0} @Remark \n", Oper); db.AddInParameter(comm, "Remark", DbType.AnsiString, textV); break;
          }
          if (!keyNames.Contains(key)) keyNames.Add(key);
        }
        // An empty name means the conditions held no customer filter, and then no restriction is
        // added. The goods check below follows the same rule.
        if (!String.IsNullOrEmpty(customerTableName))
          sql.AppendLine("     AND EXISTS (SELECT 1 FROM [" + customerTableName + "] WHERE Customer_ID = A.Customer_ID)");
        if (!String.IsNullOrEmpty(goodsTableName))
          sql.AppendLine("     AND EXISTS (SELECT 1 FROM [" + goodsTableName + "] WHERE Goods_No = A.Goods_No)");
      }
      return sql.ToString();
    }

    #endregion

    /// <summary>
    /// 保存黑名单
    /// </summary>
    /// <param name="dsData"></param>
    public static void AddBlackListData(DataSet dsData)
    {
      // Adds a row for every goods row of the second table under every customer of the first
      // table, with a fixed remark. Keys already stored are skipped. For example, 1 customer and 5
      // goods rows of which 2 are already listed insert 3 rows.
      if (dsData == null) return;

      StringBuilder sql = new StringBuilder();
      DbCommand command = null;
      DbTransaction trans = null;
      Database db = DatabaseService.NewDatabase();
      using (DbConnection conn = db.CreateConnection())
      {
        conn.Open();
        try
        {
          trans = conn.BeginTransaction();
          // The transaction is already open here, so the temp tables are created through the
          // overload that takes trans, letting those commands run on the same connection inside
          // it.
          String dealereturnTable = DatabaseService.DataTableToSqlTmpTable(db, conn, trans, dsData.Tables[0]);
          String dealereturnGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, trans, dsData.Tables[1]);

          sql.Length = 0;
          sql.AppendLine(" INSERT INTO RGBlacklistBySize( Customer_ID, [Goods_No],[ColorID],[Long],[Size], [Remark] ) ");
          // Every inserted row gets the same fixed remark rather than a remark from the incoming
          // data.
          sql.AppendLine(" SELECT A.Customer_ID, B.[Goods_No],B.[ColorID],B.[Long],B.[Size], '非退货货品' ");
          sql.AppendLine(string.Format(" FROM {0} A, {1} B", dealereturnTable, dealereturnGoodsTable));
          sql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM RGBlacklistBySize ");
          sql.AppendLine("                   WHERE A.Customer_ID = Customer_ID AND B.[Goods_No] = [Goods_No]");
          sql.AppendLine("                   AND B.[ColorID] = [ColorID] AND B.[Long] = [Long] AND B.[Size] = [Size] )");

          command = db.GetSqlStringCommand(sql.ToString());
          command.Connection = conn;
          command.Transaction = trans;

          command.ExecuteNonQuery();
          trans.Commit();
          trans = null;
        }
        catch (Exception e)
        {
          if (trans != null)
            trans.Rollback();
          throw e;
        }
      }
    }
  }
}
