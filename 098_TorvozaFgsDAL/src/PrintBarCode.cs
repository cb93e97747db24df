/*
 * Reads and saves which columns appear on printed barcodes, lists goods with an empty per-size
 * quantity grid, and turns entered quantities into printable barcode label rows. Each public
 * method opens its own connection and binds every command to it. Caller tables are copied into
 * server tables with DatabaseService.DataTableToSqlTmpTable and joined in SQL built as strings.
 * GetPrintBarCodeData expands the size slots S1..Sn into one row per label and attaches barcodes.
 * When an Options table is passed, it also numbers the labels and inserts them into GoodsLabel.
 * GetSizeTable supplies the size lookup returned by QueryGoodsData.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;

namespace Torvoza.Fgs.DAL
{
  public class PrintBarCode
    {
      /// <summary>
      /// 获得基础设置 数据
      /// </summary>
      /// <returns></returns>
      public static DataSet GetSettingData()
      {
          StringBuilder sbSql = new StringBuilder();
          DataSet dsResult = null;
          Database db = DatabaseService.NewDatabase();
          using (DbConnection conn = db.CreateConnection())
          {
              conn.Open();

              sbSql.Clear();
              // Rows come back in DisplayIndex order, which is the same order GetPrintBarCodeData
              // uses for the printed columns.
              sbSql.AppendLine("SELECT A.FieldName, A.Caption, A.IsDisPlay ");
              sbSql.AppendLine("FROM PrintBarCodeFields A ");
              sbSql.AppendLine("ORDER BY DisplayIndex ASC ");

              DbCommand comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;

              dsResult = db.ExecuteDataSet(comm);
              // The table is renamed so callers can reach it by name rather than by index.
              dsResult.Tables[0].TableName = "PrintBarCodeFields";
          }
          return dsResult;
      }

      /// <summary>
      /// 保存设置
      /// </summary>
      /// <param name="dsSetting"></param>
      public static void SaveSettingData(DataSet dsSetting)
      {
          StringBuilder sbSql = new StringBuilder();
          Database db = DatabaseService.NewDatabase();
          using (DbConnection conn = db.CreateConnection())
          {
              conn.Open();
              // Only FieldName and IsDisplay of the first input table are used by the update
              // below.
              string tbPrintBarCodeFieldsTemp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsSetting.Tables[0]);

              sbSql.Clear();
              // The inner join means fields absent from the input keep their stored flag, and
              // input names with no match in PrintBarCodeFields are ignored. A NULL IsDisplay in
              // the input is saved as 0, which hides the field.
              sbSql.AppendLine("UPDATE A SET A.IsDisplay = ISNULL(B.IsDisplay,0) ");
              sbSql.AppendLine("FROM PrintBarCodeFields A ");
              sbSql.AppendLine("INNER JOIN " + tbPrintBarCodeFieldsTemp + " B ON A.FieldName = B.FieldName ");

              DbCommand comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;
              comm.ExecuteNonQuery();
          }
      }

      /// <summary>
      /// 查询货品数据
      /// </summary>
      /// <returns></returns>
      public static DataSet QueryGoodsData(DataSet dsCondition)
      {
          // The number of size slots decides how many S columns the result carries.
          int maxSizeCount = Generic.GetMaxSizeCount();
          StringBuilder sbSql = new StringBuilder();
          DataSet dsResult = null;
          Database db = DatabaseService.NewDatabase();
          using (DbConnection conn = db.CreateConnection())
          {
              conn.Open();

              // The first condition table must have a Data column holding goods numbers, which the
              // EXISTS filter below matches against Goods_No.
              string tbGoodsFilter = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables[0]);
              string tbBarCode = DatabaseService.NewTempTableName();

              sbSql.Clear();
              // DISTINCT leaves one row for each combination of goods, colour and length of the
              // selected goods.
              sbSql.AppendLine("SELECT DISTINCT A.Size_Class AS __SizeClass__, A.Goods_No, A.Goods_Name, B.ColorID, B.Color, C.Long");
              for (int i = 1; i <= maxSizeCount; i++)
              {
                  // Each slot becomes a zero quantity column. For example, a maxSizeCount of 3
                  // adds S1, S2 and S3, all 0, giving the caller an empty grid to fill in.
                  sbSql.AppendFormat(",CAST(0 AS INT) AS S{0} \n", i.ToString());
              }

              sbSql.AppendLine("INTO " + tbBarCode);
              sbSql.AppendLine("FROM Goods A ");
              sbSql.AppendLine("INNER JOIN vGoodsColor B ON A.Goods_No = B.Goods_No");
              sbSql.AppendLine("INNER JOIN GoodsLong C ON A.Goods_No = C.Goods_No ");
              sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tbGoodsFilter + " G WHERE A.Goods_No = G.Data)");
              DbCommand comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;
              comm.ExecuteNonQuery();

              // Passing the new table with its Goods_No column limits the size list to the size
              // classes of the selected goods.
              DataTable dtSize = GetSizeTable(db, conn, comm, tbBarCode, "Goods_No");

              dtSize.TableName = "SizeClass";
              sbSql.Clear();

              sbSql.AppendLine("SELECT * FROM " + tbBarCode);
              comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;

              dsResult = db.ExecuteDataSet(comm);
              dsResult.Tables[0].TableName = "QueryGoodsData";

              // A DataTable can belong to only one DataSet, and dtSize already belongs to the set
              // it was read into, so a copy is added.
              dsResult.Tables.Add(dtSize.Copy());
          }
          return dsResult;
      }

      /// <summary>
      /// 获取打印条码数据信息
      /// </summary>
      /// <param name="dsCondition"></param>
      /// <returns></returns>
      public static DataSet GetPrintBarCodeData(DataSet dsCondition)
      {
          bool isOptionsExists = false;
          int maxSizeCount = Generic.GetMaxSizeCount();
          StringBuilder sbSql = new StringBuilder();
          DataSet dsResult = null;
          Database db = DatabaseService.NewDatabase();
          using (DbConnection conn = db.CreateConnection())
          {
              conn.Open();

              // InputDetail must carry Goods_No, ColorID, Long and the slot columns S1..Sn, with
              // one quantity per slot.
              string tbPrintData = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables["InputDetail"]);
              // Only the presence of an Options table is checked; its contents are never read, yet
              // it switches on label numbering and the GoodsLabel insert.
              if (dsCondition.Tables.Contains("Options"))
              {
                  isOptionsExists = true;
              }

              string tbBarCode = DatabaseService.NewTempTableName();

              //创建条码临时表
              sbSql.Clear();
              // TOP 0 creates the table with BarCode's column types and no rows. AutoID numbers
              // each label row for ordering and matching later, and LabelNo starts as an empty
              // string.
              sbSql.AppendLine("SELECT TOP 0 IDENTITY(INT,1,1) AS AutoID, Goods_No, ColorID, Long, Size");
              sbSql.AppendLine("      ,CAST('' AS VARCHAR(50)) AS LabelNo ");
              sbSql.AppendLine("INTO " + tbBarCode);
              sbSql.AppendLine("FROM BarCode ");

              DbCommand comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;
              comm.ExecuteNonQuery();

              //生成条码数据
              for (int i = 1; i <= maxSizeCount; i++)
              {
                  sbSql.Clear();
                  // For slot i, the Si quantity is read and vGoodsSize maps the slot name to the
                  // actual size of that goods item. For example, S2 = 3 yields the slot's size
                  // with Qty 3.
                  sbSql.AppendLine("SELECT A.Goods_No, A.ColorID, A.Long, B.Size, ISNULL(A.S" + i.ToString() + ",0) AS Qty");
                  sbSql.AppendLine("FROM " + tbPrintData + " A ");
                  sbSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND B.FieldName = 'S" + i.ToString() + "'");
                  // Slots with a zero or NULL quantity produce no labels.
                  sbSql.AppendLine("WHERE ISNULL(A.S" + i.ToString() + ",0) > 0 ");
                  
                  comm = db.GetSqlStringCommand(sbSql.ToString());
                  comm.Connection = conn;
                  DataTable dt = db.ExecuteDataSet(comm).Tables[0];

                  foreach (DataRow dr in dt.Rows)
                  {
                      sbSql.Clear();
                      // cteQty yields one row for each BigIntData ID up to Qty. Joining it below
                      // therefore inserts the matching goods, colour, length and size row once per
                      // ID, which gives one row per label to print.
                      sbSql.AppendLine(";WITH cteQty");
                      sbSql.AppendLine("AS (");
                      sbSql.AppendLine("    SELECT @Goods_No AS Goods_No");
                      sbSql.AppendLine("          ,A.ID");
                      sbSql.AppendLine("    FROM BigIntData A ");
                      // Convert.ToInt16 throws an OverflowException for a quantity above 32767.
                      sbSql.AppendLine("    WHERE ID <= " + Convert.ToInt16(dr["Qty"]).ToString());
                      sbSql.AppendLine(")");

                      sbSql.AppendLine("INSERT INTO " + tbBarCode + "(Goods_No, ColorID, Long, Size)");
                      sbSql.AppendLine("SELECT A.Goods_No, B.ColorID, C.Long, D.Size ");
                      sbSql.AppendLine("FROM Goods A ");
                      sbSql.AppendLine("INNER JOIN vGoodsColor B ON A.Goods_No = B.Goods_No ");
                      sbSql.AppendLine("INNER JOIN GoodsLong C ON A.Goods_No = C.Goods_No ");
                      sbSql.AppendLine("INNER JOIN vGoodsSize D ON A.Goods_No = D.Goods_No ");
                      sbSql.AppendLine("INNER JOIN cteQty E ON A.Goods_No = E.Goods_No ");
                      sbSql.AppendLine("WHERE A.Goods_No = @Goods_No ");
                      sbSql.AppendLine("AND B.ColorID = @ColorID ");
                      sbSql.AppendLine("AND C.Long = @Long ");
                      sbSql.AppendLine("AND D.Size = @Size ");

                      comm = db.GetSqlStringCommand(sbSql.ToString());
                      // Key values are trimmed and sent as parameters, so they must match the
                      // stored keys exactly once trimmed.
                      db.AddInParameter(comm, "Goods_No",DbType.AnsiString, dr["Goods_No"].ToString().Trim());
                      db.AddInParameter(comm, "ColorID", DbType.AnsiString, dr["ColorID"].ToString().Trim());
                      db.AddInParameter(comm, "Long", DbType.AnsiString, dr["Long"].ToString().Trim());
                      db.AddInParameter(comm, "Size", DbType.AnsiString, dr["Size"].ToString().Trim());
                      comm.Connection = conn;
                      comm.ExecuteNonQuery();
                  }
              }

              //增加条码列
              sbSql.Clear();
              // The barcode column is filled by the update that follows. Rows with no matching
              // BarCode record keep it NULL.
              sbSql.AppendLine("ALTER TABLE " + tbBarCode + " ADD BarCode VARCHAR(50) ");
              comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;
              comm.ExecuteNonQuery();

              sbSql.Clear();
              sbSql.AppendLine("UPDATE A SET A.BarCode = B.BarCode ");
              sbSql.AppendLine("FROM " + tbBarCode + " A ");
              // A barcode is attached only when goods, colour, length and size all match a BarCode
              // row.
              sbSql.AppendLine("INNER JOIN BarCode B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size ");
              sbSql.AppendLine("");
              comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;
              comm.ExecuteNonQuery();

              //创建库存条码
              if (isOptionsExists)
              {
                  ///获取系统标签流水号长度
                  int flowCount =Torvoza.Core.ConvertService.ConvertToInt(OptionsSetNet.GetOptionDataByName("GoodsLabelNumberLength"));
                  // A missing or zero option falls back to a five-digit serial number.
                  if (flowCount == 0)
                  {
                      flowCount = 5;
                  }

                  string tbBarCodeMaxID = DatabaseService.NewTempTableName();
                  
                  string MaxIDSuffix = "0";
                  // This builds a string of flowCount zeros, for example "00000" when flowCount is
                  // 5.
                  MaxIDSuffix = MaxIDSuffix.PadLeft(flowCount, '0');

                  sbSql.Clear();
                  // Each distinct barcode starts with MaxID set to the barcode followed by zeros,
                  // so numbering starts from 0 when no earlier label exists.
                  sbSql.AppendLine("SELECT DISTINCT Goods_No, ColorID, Long, Size, BarCode, CAST(RTRIM(LTRIM(BarCode)) + '" + MaxIDSuffix + "' AS VARCHAR(50)) AS MaxID");
                  sbSql.AppendLine("INTO " + tbBarCodeMaxID);
                  sbSql.AppendLine("FROM " + tbBarCode + " A ");
                  // Rows without a barcode never receive a label number and are left out of the
                  // GoodsLabel insert.
                  sbSql.AppendLine("WHERE ISNULL(A.BarCode,'') <> '' ");
                  comm = db.GetSqlStringCommand(sbSql.ToString());
                  comm.Connection = conn;
                  comm.ExecuteNonQuery();

                  //查询条码列表
                  sbSql.Clear();
                  sbSql.AppendLine("SELECT * FROM " + tbBarCodeMaxID + " A ");
                  comm = db.GetSqlStringCommand(sbSql.ToString());
                  comm.Connection = conn;
                  DataTable dtBarCodeRule = db.ExecuteDataSet(comm).Tables[0];
                  // Two statements run for each distinct barcode: one finds the highest existing
                  // label, and the other numbers the new rows after it.
                  foreach (DataRow dr in dtBarCodeRule.Rows)
                  {
                      sbSql.Clear();
                      sbSql.AppendLine(";WITH CteData ");
                      sbSql.AppendLine("AS (");
                      // This looks for the highest existing label for the same item that starts
                      // with the barcode and ends in exactly flowCount characters that ISNUMERIC
                      // accepts.
                      sbSql.AppendLine("     SELECT @BarCode AS BarCode, A.Goods_No, A.ColorID, A.Long, A.Size, MAX(LabelNo) AS LabelNo ");
                      sbSql.AppendLine("     FROM GoodsLabel A ");
                      sbSql.AppendLine("     WHERE A.LabelNo LIKE @BarCode + '%'");
                      sbSql.AppendLine("     AND A.Goods_No = @Goods_No");
                      sbSql.AppendLine("     AND A.ColorID = @ColorID");
                      sbSql.AppendLine("     AND A.Long = @Long");
                      sbSql.AppendLine("     AND A.Size = @Size");
                      sbSql.AppendLine("     AND LEN(A.LabelNo) = LEN(@BarCode) + " + flowCount.ToString());
                      sbSql.AppendLine("     AND ISNUMERIC(RIGHT(A.LabelNo," + flowCount.ToString() + ")) = 1");
                      sbSql.AppendLine("     GROUP BY A.Goods_No, A.ColorID, A.Long, A.Size");
                      sbSql.AppendLine(")");
                      // MaxID is replaced only when such a label exists; otherwise the zero-filled
                      // start value stays.
                      sbSql.AppendLine("UPDATE A SET A.MaxID = B.LabelNo ");
                      sbSql.AppendLine("FROM " + tbBarCodeMaxID + " A ");
                      sbSql.AppendLine("INNER JOIN CteData B ON A.BarCode = B.BarCode ");
                      comm = db.GetSqlStringCommand(sbSql.ToString());
                      db.AddInParameter(comm, "BarCode", DbType.AnsiString, dr["BarCode"].ToString().Trim());
                      db.AddInParameter(comm, "Goods_No", DbType.AnsiString, dr["Goods_No"].ToString().Trim());
                      db.AddInParameter(comm, "ColorID", DbType.AnsiString, dr["ColorID"].ToString().Trim());
                      db.AddInParameter(comm, "Long", DbType.AnsiString, dr["Long"].ToString().Trim());
                      db.AddInParameter(comm, "Size", DbType.AnsiString, dr["Size"].ToString().Trim());
                      comm.Connection = conn;
                      comm.ExecuteNonQuery();

                      //根据最大ID获得当前标签的标签号
                      sbSql.Clear();
                      sbSql.AppendLine(";WITH CteData ");
                      sbSql.AppendLine("AS (");
                      // Each new row for this barcode gets a running number offset by 10000000, so
                      // the sum below keeps its leading zeros when cut back to flowCount digits.
                      sbSql.AppendLine("    SELECT AutoID, BarCode,10000000 + ROW_NUMBER() OVER(ORDER BY A.BarCode ASC) AS FlowID");
                      sbSql.AppendLine("    FROM " + tbBarCode + " A ");
                      sbSql.AppendLine("    WHERE A.BarCode = @BarCode");
                      sbSql.AppendLine(")");
                      // The serial is the MaxID's trailing digits plus FlowID, cut to flowCount
                      // characters. For example, if the highest label ends in "00012" and FlowID
                      // is 10000001, the sum is 10000013 and RIGHT 5 gives "00013", so the label
                      // becomes the barcode plus "00013".
                      sbSql.AppendLine("UPDATE A SET A.LabelNo = RTRIM(LTRIM(A.BarCode)) +  RIGHT(CAST((RIGHT(B.MaxID," + flowCount.ToString() + ") + C.FlowID) AS VARCHAR(50))," + flowCount.ToString() + ")");
                      sbSql.AppendLine("FROM " + tbBarCode + " A ");
                      sbSql.AppendLine("INNER JOIN " + tbBarCodeMaxID + " B ON A.BarCode = B.BarCode ");
                      sbSql.AppendLine("INNER JOIN CteData C ON A.AutoID = C.AutoID ");
                      comm = db.GetSqlStringCommand(sbSql.ToString());
                      db.AddInParameter(comm, "BarCode", DbType.AnsiString, dr["BarCode"].ToString().Trim());
                      comm.Connection = conn;
                      comm.ExecuteNonQuery();
                  }

                  ///插入库存表
                  sbSql.Clear();
                  // Each label is stored as a single piece with status 0, a fixed operator text
                  // and the current time.
                  sbSql.AppendLine("INSERT INTO GoodsLabel(LabelNo,Goods_No,ColorID,Long,Size,Quantity,LabelStatus,Operator,Input_Date)");
                  sbSql.AppendLine("SELECT LabelNo,Goods_No,ColorID,Long,Size,1,0,'条形码打印',GETDATE()");
                  sbSql.AppendLine("FROM " + tbBarCode);
                  sbSql.AppendLine("WHERE ISNULL(LabelNo,'') <> '' ");
                  comm = db.GetSqlStringCommand(sbSql.ToString());
                  comm.Connection = conn;
                  comm.ExecuteNonQuery();
              }
              //-------------打印条码栏位--------------------------

              sbSql.Clear();
              // Only the fields marked as displayed are printed, in their display order.
              sbSql.AppendLine("SELECT FieldName, Caption");
              sbSql.AppendLine("FROM PrintBarCodeFields ");
              sbSql.AppendLine("WHERE IsDisplay = 1 ");
              sbSql.AppendLine("ORDER BY DisplayIndex ASC ");

              comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;

              DataTable dtPrintBarCodeFields = db.ExecuteDataSet(comm).Tables[0];

              sbSql.Clear();
              // The serial column follows the same ordering as the final ORDER BY, so numbering
              // matches row order.
              sbSql.AppendLine("SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC, A.ColorID ASC, A.Long ASC, A.Size ASC, A.AutoID ASC) AS 序号");

              foreach (DataRow dr in dtPrintBarCodeFields.Rows)
              {
                  // FieldName is placed as a raw select expression and Caption as its alias. Each
                  // FieldName must therefore be valid SQL over the aliases A, B, C, D, E, DP and
                  // DST used below.
                  sbSql.AppendFormat(",{0} AS {1} \n", dr["FieldName"].ToString().Trim(), dr["Caption"].ToString().Trim());
              }

              // The label column is always returned; without Options it holds the empty string set
              // when the table was created.
              sbSql.AppendLine("     ,LabelNo AS 标签");
              
              sbSql.AppendLine("FROM " + tbBarCode + " A ");
              sbSql.AppendLine("INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
              sbSql.AppendLine("INNER JOIN vGoodsColor C ON A.Goods_No = C.Goods_No AND A.ColorID = C.ColorID ");
              sbSql.AppendLine("INNER JOIN GoodsLong D ON A.Goods_No = D.Goods_No AND A.Long = D.Long");
              sbSql.AppendLine("INNER JOIN vGoodsSize E ON A.Goods_No = E.Goods_No AND A.Size = E.[Size] ");
              // These joins are LEFT joins, so a missing pattern or size-type entry leaves the
              // column NULL instead of dropping the label.
              sbSql.AppendLine("LEFT JOIN DictPattern DP ON B.Pattern = DP.Pattern");
              sbSql.AppendLine("LEFT JOIN DictSizeType DST ON B.SizeTypeID = DST.SizeTypeID AND E.FieldName = DST.FieldName ");

              sbSql.AppendLine("ORDER BY A.Goods_No ASC, A.ColorID ASC, A.Long ASC , A.Size ASC, A.AutoID ASC ");


              comm = db.GetSqlStringCommand(sbSql.ToString());
              comm.Connection = conn;

              dsResult = db.ExecuteDataSet(comm);
              // The result table is renamed so callers can reach it by name rather than by index.
              dsResult.Tables[0].TableName = "ExportData";
          }
         return dsResult;
      }

      /// <summary>
     /// 获得尺寸
     /// </summary>
     /// <param name="db">数据库</param>
     /// <param name="conn">数据库联接</param>
     /// <param name="comm">数据库联接</param>
     /// <param name="tbGoodsFilter">要获取的相关单据货号的临时表</param>
     /// <param name="goodsFilterIDFieldName">临时表中货号字段名</param>
     /// <returns></returns>
      private static DataTable GetSizeTable(Database db,DbConnection conn,DbCommand comm,string tbGoodsFilter,string goodsFilterIDFieldName)
      {
          StringBuilder sbSql=new StringBuilder();
          sbSql.AppendLine("SELECT DISTINCT a.Size_Class as SizeClass,a.FieldName,a.Size");
          sbSql.AppendLine("     FROM DictSize a");
          // With no filter table name, every DictSize row is returned.
          if (!string.IsNullOrEmpty(tbGoodsFilter))
          {
            sbSql.AppendLine("     INNER JOIN Goods g ON a.Size_Class=g.Size_Class");
            // The names are bracketed, so the filter table name and its goods column are used
            // exactly as given.
            sbSql.AppendFormat("     INNER JOIN [{0}] ggg ON g.Goods_No=ggg.[{1}]", tbGoodsFilter, goodsFilterIDFieldName);
          }
          // comm is passed by value, so this new command does not replace the caller's variable.
          comm = db.GetSqlStringCommand(sbSql.ToString());
          comm.Connection = conn;

          return db.ExecuteDataSet(comm).Tables[0];
      }
    }
    
}
