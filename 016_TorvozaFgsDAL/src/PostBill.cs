/*
 * Posts business bills and records their stock movements inside a caller-supplied transaction. A
 * PostBillType, given to a constructor or the BillType setter, runs BuildBillTable, which fills
 * the instance fields with the table names, key columns, bill date column and stock settings for
 * that type. Post and WriteStock then build their SQL from those fields. Post flags one bill's
 * main-table row as posted. WriteStock sums that bill's size quantities into two global temporary
 * tables and copies them into a stock table and its Detail table. WriteStock uses the
 * transaction's connection directly, so it needs a non-null transaction, while Post also runs
 * without one.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{

    #region POST BILL

    /// <summary>
    /// Holds the per-type table mappings as mutable state, so an instance posts bills of one type
    /// at a time; changing BillType remaps every later call.
    /// </summary>
    public class PostBill
    {
        /// <summary>
        /// Main-table column that Post overwrites with today's date when the posting user holds the
        /// right; every named case of BuildBillTable sets it.
        /// </summary>
        private string _BillDateField;
        /// <summary>
        /// Key column of the main table; Post filters on it, and WriteStock also joins the main and
        /// goods tables on it.
        /// </summary>
        private string _MainID;
        /// <summary>
        /// Column shared by the goods and detail tables, used by WriteStock to join them.
        /// </summary>
        private string _MainGoodsID;
        /// <summary>
        /// The main table holds the bill header; the goods table holds per-goods rows and the
        /// detail table holds ColorID, Long and size columns S1..Sn, joined in that order by
        /// WriteStock.
        /// </summary>
        private string _MainTableName;
        private string _GoodsTableName;
        private string _DetailTableName;
        /// <summary>
        /// Written into PostUser and used for the bill-date permission check; it stays null unless
        /// the three-argument constructor or the property setter supplies it.
        /// </summary>
        private string _PostUserNo;
        private PostBillType _BillType;
        /// <summary>
        /// Target stock table, 'Stock' or 'CStock'; detail rows go to the same name plus 'Detail'.
        /// An empty value means the type moves no stock and WriteStock returns at once.
        /// </summary>
        private string _StockTable;
        /// <summary>
        /// Sign multiplier of 1 or -1 applied to each size quantity, so incoming bills add stock
        /// and outgoing bills subtract it.
        /// </summary>
        private int _StockFlag;
        /// <summary>
        /// Main-table column whose value becomes the stock row's Customer_ID or Warehouse_No.
        /// </summary>
        private string _StockItem;
        /// <summary>
        /// True keeps the full time in PostedDate; false stores today's date with the time at
        /// midnight.
        /// </summary>
        private bool _IsUpdateTimeByPostedDate;
        
        /// <summary>
        /// Transaction that every WriteStock statement joins; Post enlists in it only when it is
        /// non-null.
        /// </summary>
        private DbTransaction trans;

        public string PostUserNo
        {
            get { return _PostUserNo; }
            set { _PostUserNo = value; }
        }

        /// <summary>
        /// Setting the type remaps all table fields before storing it, so later Post and WriteStock
        /// calls target the new type's tables.
        /// </summary>
        public PostBillType BillType
        {
            set
            {
                BuildBillTable(value);
                _BillType = value;
            }
            get { return _BillType; }
        }

        /// <summary>
        /// Leaves all mappings unset; BillType must be assigned before Post or WriteStock, since
        /// both build their SQL from the fields BuildBillTable fills.
        /// </summary>
        public PostBill(DbTransaction trans)
        {
            _IsUpdateTimeByPostedDate = false;
            this.trans = trans;
        }

        /// <summary>
        /// Type is stored, then mapped; PostUserNo stays null until the property is set.
        /// </summary>
        public PostBill(DbTransaction trans, PostBillType type)
        {
            _IsUpdateTimeByPostedDate = false;
            this.trans = trans;
            _BillType = type;
            BuildBillTable(type);
        }

        public PostBill(DbTransaction trans, PostBillType type, string userNo)
        {
            _IsUpdateTimeByPostedDate = false;

            this.trans = trans;

            _PostUserNo = userNo;
            _BillType = type;
            BuildBillTable(type);
        }

        /// <summary>
        /// Returns the number of rows updated. This is 1 when the bill exists and is unposted, and
        /// 0 when it is missing or already posted, because the WHERE clause skips rows whose Posted
        /// is 1 and treats NULL as 0.
        /// </summary>
        public int Post(string billID)
        {
            StringBuilder tempSqlStr = new StringBuilder();

            // PostedTime is set only when Generic.ExistColumn reports that column on the main
            // table, so one statement serves tables with and without it.
            bool isHavePostedTime = Generic.ExistColumn(_MainTableName, "PostedTime");
            tempSqlStr.Remove(0, tempSqlStr.Length);
            // CONVERT style 120 truncated to VARCHAR(10) keeps only yyyy-mm-dd, so the cast back
            // yields today at 00:00:00. Types that set _IsUpdateTimeByPostedDate keep the current
            // time instead.
            if (_IsUpdateTimeByPostedDate)
                tempSqlStr.AppendFormat(" UPDATE [{0}] SET Posted = 1, PostedDate = GETDATE() ,PostUser = @PostUser",_MainTableName);
            else
                tempSqlStr.AppendFormat(" UPDATE [{0}] SET Posted = 1, PostedDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME) ,PostUser = @PostUser",_MainTableName);

            if (isHavePostedTime)
                tempSqlStr.AppendLine(" , PostedTime = GetDate() ");
            

            // The bill date is rewritten only when the type maps a date column and the user passes
            // IsAllowUpdateBillDate, which reads on its own connection rather than through trans.
            if (!string.IsNullOrEmpty(_BillDateField))
            {                
                if (IsAllowUpdateBillDate(_PostUserNo))
                {
                    //有修改单据日期权限时，单据日期写入当前日期
                    tempSqlStr.AppendLine(",[" + _BillDateField.Trim() + "] = dbo.FormatYMD(GETDATE())");
                }
            }

            // WHERE is appended last so the optional SET parts above stay between SET and WHERE.
            tempSqlStr.AppendFormat(" WHERE ISNULL(Posted,0) <> 1 AND [{0}] = @BillID", _MainID);
 
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(tempSqlStr.ToString());
            db.AddInParameter(cmd, "PostUser", DbType.AnsiString, _PostUserNo);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            // With a transaction, the command runs on that connection and its change commits or
            // rolls back with it; without one, the Database object runs the command on a
            // connection it manages itself.
            if (trans != null)
            {
                cmd.Connection = trans.Connection;
                cmd.Transaction = trans;
            }
            return trans != null ? cmd.ExecuteNonQuery() : db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 判断是否有修改单据日期权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static bool IsAllowUpdateBillDate(string userNo)
        {
            // Returns true only when exactly one RightAdd row exists for this user under module
            // 'PostBillUpdateBillDate' and at least one of its AddNew, Modify, DeleteRec, ReadRec
            // or Post flags is true. No row, or several rows, gives false.
            DataSet ds;
            bool returnValue = false;
            StringBuilder sbUpdate = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    sbUpdate.Clear();
                    sbUpdate.AppendLine("SELECT * ");
                    sbUpdate.AppendLine("FROM RightAdd A ");
                    sbUpdate.AppendLine("WHERE A.ModuleID = 'PostBillUpdateBillDate'");
                    sbUpdate.AppendLine("AND A.UserNo = @UserNo");

                    DbCommand dbc = db.GetSqlStringCommand(sbUpdate.ToString());
                    db.AddInParameter(dbc, "UserNo", DbType.AnsiString, userNo);
                    dbc.Connection = conn;
                    // ds is assigned only here; any exception is rethrown, so the code after the
                    // using block always sees a filled ds.
                    ds = db.ExecuteDataSet(dbc);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            // Exactly one row is required; duplicate rights rows for the same user make the result
            // false.
            if (ds.Tables[0].Rows.Count == 1)
            {
                // Convert.ToBoolean accepts bit values; a NULL flag column arrives as DBNull and
                // makes the conversion throw.
                bool AddNew = Convert.ToBoolean(ds.Tables[0].Rows[0]["AddNew"]);
                bool Modify = Convert.ToBoolean(ds.Tables[0].Rows[0]["Modify"]);
                bool DeleteRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["DeleteRec"]);
                bool ReadRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["ReadRec"]);
                bool Post = Convert.ToBoolean(ds.Tables[0].Rows[0]["Post"]);

                // Any single true flag grants the right; all five false means the row exists but
                // grants nothing.
                if (!AddNew && !Modify && !DeleteRec && !ReadRec && !Post)
                {
                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Every command here uses trans.Connection, so a non-null transaction is required, and all
        /// inserts commit or roll back together with whatever else the caller runs in it.
        /// </summary>
        public void WriteStock(string billID)
        {
            // Types without stock get an empty _StockTable from BuildBillTable and stop here.
            if (_StockTable == string.Empty)
                return;

            string sizeColumns = string.Empty;
            string sumSum1 = string.Empty;
            string sumSum2 = string.Empty;

            StringBuilder sb = new StringBuilder();

            // Worked example with 3 sizes and _StockFlag -1: sizeColumns becomes ', S1, S2, S3'.
            // sumSum1 becomes ', SUM(ISNULL(S1,0) * -1) As S1' and so on for S2 and S3. After the
            // wrap below, sumSum2 is 'SUM( 0 + ISNULL(S1,0)+ ISNULL(S2,0)+ ISNULL(S3,0) ) '.
            int size = Generic.GetMaxSizeCount();
            for (int i = 1; i <= size; i++)
            {
                sizeColumns += string.Format(", S{0}", i.ToString());
                // The flag is multiplied in here, so every quantity in both temp tables already
                // carries the stock direction.
                sumSum1 += string.Format(", SUM(ISNULL(S{0},0) * {1}) As S{0}", i.ToString(), _StockFlag.ToString());
                sumSum2 += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }

            // The leading 0 gives the chained '+' terms a left operand and keeps the expression
            // valid even when GetMaxSizeCount returns 0.
            sumSum2 = string.Format("SUM( 0 {0} ) ", sumSum2);

            //准备统计表
            sb.Length = 0;
            // Global temp tables (##) are visible to other sessions; a GUID with its dashes
            // removed gives each call its own name.
            string tempTable1 = "##" + Guid.NewGuid().ToString().Replace("-", "");

            // Grade is normalised to '' in both branches so the later GROUP BY and the
            // Goods_No/Grade join match rows that would otherwise hold NULL, since NULL never
            // equals NULL in a join.
            bool isGradeField = Generic.ExistColumn(_GoodsTableName, "Grade");
            if (isGradeField)
            {
                // Rows are grouped per item, goods, grade, colour and length, so each group holds
                // the signed size totals from all detail rows of this bill.
                sb.AppendLine(string.Format(" SELECT  A.[{0}] As Item, B.Goods_No, ISNULL(B.Grade,'') As Grade, C.ColorID, C.Long {1}", _StockItem, sumSum1));
                sb.AppendLine(string.Format(" INTO [{0}]", tempTable1));
                sb.AppendLine(string.Format(" FROM [{0}] A INNER JOIN [{1}] B ON A.[{2}] = B.[{2}]", _MainTableName, _GoodsTableName, _MainID));
                sb.AppendLine(string.Format("              INNER JOIN [{0}] C ON B.[{1}] = C.[{1}]", _DetailTableName, _MainGoodsID));
                sb.AppendLine(string.Format(" WHERE A.[{0}] = @BillID ", _MainID));
                sb.AppendLine(string.Format(" GROUP BY A.[{0}],B.Goods_No, ISNULL(B.Grade,''), C.ColorID, C.Long", _StockItem));
            }
            else
            {
                sb.AppendLine(string.Format(" SELECT  A.[{0}] As Item, B.Goods_No, CAST('' AS VARCHAR(20)) AS Grade, C.ColorID, C.Long {1}", _StockItem, sumSum1));
                sb.AppendLine(string.Format(" INTO [{0}]", tempTable1));
                sb.AppendLine(string.Format(" FROM [{0}] A INNER JOIN [{1}] B ON A.[{2}] = B.[{2}]", _MainTableName, _GoodsTableName, _MainID));
                sb.AppendLine(string.Format("              INNER JOIN [{0}] C ON B.[{1}] = C.[{1}]", _DetailTableName, _MainGoodsID));
                sb.AppendLine(string.Format(" WHERE A.[{0}] = @BillID ", _MainID));
                sb.AppendLine(string.Format(" GROUP BY A.[{0}],B.Goods_No, C.ColorID, C.Long", _StockItem));
            }

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);

            // SELECT INTO creates the first temp table inside trans, and the later statements read
            // it on the same connection.
            cmd.Connection = trans.Connection;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            //写data表
            string tempTable2 = "##" + Guid.NewGuid().ToString().Replace("-", "");

            string customerOrWarehouse = string.Empty;
            // Case-insensitive check: only CStock stores the item as Customer_ID; any other stock
            // table uses Warehouse_No.
            if (_StockTable.ToLower().Equals("cstock"))
                customerOrWarehouse = "Customer_ID";
            else
                customerOrWarehouse = "Warehouse_No";

            // Option read through trans; its value chooses how StockCode values are produced for
            // the header and detail rows.
            bool RandomDeliveryCheckID = ConvertService.ConvertToBool(Generic.GetOptions(db, trans, "KS_RandomDeliveryCheckID"));//开关：是否货样单是否是随机产生的ID


            // Sequential branch: IDENTITY numbers each grouped row from 1, and those numbers are
            // added to a key obtained from GetMaxIDEx.
            if (RandomDeliveryCheckID == false)
            {
                //写主表
                sb.Length = 0;
                // This second grouping drops colour and length, so Quantity is the total of all
                // sizes per item, goods and grade, forming one header row each.
                sb.AppendLine(string.Format(" SELECT IDENTITY(INT,1,1) AS ID, Item, Goods_No, Grade, {0} As Quantity", sumSum2));
                sb.AppendLine(string.Format(" INTO [{0}]", tempTable2));
                sb.AppendLine(string.Format(" FROM [{0}] ", tempTable1));
                sb.AppendLine(" GROUP BY Item, Goods_No, Grade");
                DbCommand tempCmd = db.GetSqlStringCommand(sb.ToString());
                tempCmd.Connection = trans.Connection;
                tempCmd.Transaction = trans;
                tempCmd.ExecuteNonQuery();

                string tempZone = Generic.GetOptions(db, trans, "Zone");
                // The prefix is the Zone option right-padded with '0' to three characters plus
                // 'X'; for example, Zone '1' gives '100X'.
                string tempMaxKey = Generic.GetMaxIDEx(db, trans, _StockTable, "StockCode", tempZone.PadRight(3, '0') + "X", 11);

                sb.Length = 0;
                sb.AppendLine(string.Format(" INSERT INTO [{0}](StockCode,[{1}], Goods_No, Grade, Quantity)", _StockTable, customerOrWarehouse));
                // Each code keeps the first 4 characters of tempMaxKey and adds ID - 1 to its last
                // 11 characters read as an integer. If those characters are '00000000040', ID 1
                // gives ...040 and ID 3 gives ...042. STR right-aligns the number in 11 places
                // with spaces, and REPLACE turns the spaces into zeros.
                sb.AppendLine(string.Format(" SELECT LEFT('{0}',4) + REPLACE(STR(CAST(RIGHT('{0}', 11) AS INT) + ID - 1, 11), ' ', '0'), ", tempMaxKey));
                sb.AppendLine("        Item, Goods_No, Grade, Quantity");
                sb.AppendLine(string.Format(" FROM [{0}]", tempTable2));
                DbCommand tempCmd2 = db.GetSqlStringCommand(sb.ToString());
                tempCmd2.Connection = trans.Connection;
                tempCmd2.Transaction = trans;
                tempCmd2.ExecuteNonQuery();

                //写details表
                sb.Length = 0;
                sb.AppendLine(string.Format(" INSERT INTO [{0}](StockCode, ColorID, Long {1})", _StockTable + "Detail", sizeColumns));
                // Detail rows recompute the same code from their matching header row's ID, so
                // header and detail rows share a StockCode.
                sb.AppendLine(string.Format(" SELECT LEFT('{0}',4) + REPLACE(STR(CAST(RIGHT('{0}', 11) AS INT) + ID - 1, 11), ' ', '0'), ", tempMaxKey));
                sb.AppendLine(string.Format("        A.ColorID, A.Long {0}", sizeColumns));
                sb.AppendLine(string.Format(" FROM [{0}] A ", tempTable1));
                sb.AppendLine(string.Format(" INNER JOIN [{0}] B ON A.Goods_No = B.Goods_No AND A.Grade = B.Grade ", tempTable2));
                DbCommand tempCmd3 = db.GetSqlStringCommand(sb.ToString());
                tempCmd3.Connection = trans.Connection;
                tempCmd3.Transaction = trans;
                tempCmd3.ExecuteNonQuery();
            }
            else
            {
                //写主表
                sb.Length = 0;
                // Random branch: each header gets '7' plus the last 14 characters of a fresh NEWID
                // with dashes removed, upper-cased, 15 characters in all; no key lookup is needed.
                sb.AppendLine(string.Format(" SELECT '7' + UPPER(RIGHT(REPLACE(CAST(NEWID() AS VARCHAR(50)),'-',''), 14)) AS ID, Item, Goods_No, Grade, {0} As Quantity", sumSum2));
                sb.AppendLine(string.Format(" INTO [{0}]", tempTable2));
                sb.AppendLine(string.Format(" FROM [{0}] ", tempTable1));
                sb.AppendLine(" GROUP BY Item, Goods_No, Grade");
                DbCommand tempCmd = db.GetSqlStringCommand(sb.ToString());
                tempCmd.Connection = trans.Connection;
                tempCmd.Transaction = trans;
                tempCmd.ExecuteNonQuery();



                sb.Length = 0;
                sb.AppendLine(string.Format(" INSERT INTO [{0}](StockCode,[{1}], Goods_No, Grade, Quantity)", _StockTable, customerOrWarehouse));
                // The generated ID is stored as the StockCode unchanged.
                sb.AppendLine(" SELECT ID, Item, Goods_No, Grade, Quantity");
                sb.AppendLine(string.Format(" FROM [{0}]", tempTable2));
                DbCommand tempCmd2 = db.GetSqlStringCommand(sb.ToString());
                tempCmd2.Connection = trans.Connection;
                tempCmd2.Transaction = trans;
                tempCmd2.ExecuteNonQuery();

                //写details表
                sb.Length = 0;
                sb.AppendLine(string.Format(" INSERT INTO [{0}](StockCode, ColorID, Long {1})", _StockTable + "Detail", sizeColumns));
                // Detail rows take B.ID directly, which is the same value their header row
                // received.
                sb.AppendLine(" SELECT B.ID, A.ColorID, A.Long " + sizeColumns);
                sb.AppendLine(string.Format(" FROM [{0}] A ", tempTable1));
                sb.AppendLine(string.Format(" INNER JOIN [{0}] B ON A.Goods_No = B.Goods_No AND A.Grade = B.Grade ", tempTable2));
                DbCommand tempCmd3 = db.GetSqlStringCommand(sb.ToString());
                tempCmd3.Connection = trans.Connection;
                tempCmd3.Transaction = trans;
                tempCmd3.ExecuteNonQuery();
            }

            // Both temp tables are dropped in one batch on trans's connection once the inserts
            // finish.
            DbCommand dropCmd = db.GetSqlStringCommand(string.Format(" DROP TABLE [{0}] DROP TABLE [{1}]", tempTable1, tempTable2));
            dropCmd.Connection = trans.Connection;
            dropCmd.Transaction = trans;
            dropCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Resets _StockTable and _IsUpdateTimeByPostedDate first so a type switch never inherits
        /// another type's stock target or time mode. The parameter shadows the _BillType field; the
        /// BillType setter stores the field only after this returns.
        /// </summary>
        private void BuildBillTable(PostBillType _BillType)
        {
            _StockTable = string.Empty;
            _IsUpdateTimeByPostedDate = false;

            switch (_BillType)
            {
                // Arrival, notice, stock-count, carton and sorting types set no stock table, so
                // only Post does work for them.
                case PostBillType.ShopArrival:
                    _MainID = "ArrivalID";
                    _MainGoodsID = "ArrivalGoodsID";
                    _MainTableName = "Arrival";
                    _GoodsTableName = "ArrivalGoods";
                    _DetailTableName = "ArrivalDetail";
                    _BillDateField = "Esti_Date";
                    break;
                // ShopDealeReturn and ShopReturn map identically: customer stock in CStock,
                // subtracted.
                case PostBillType.ShopDealeReturn:
                    _StockTable = "CStock";
                    _StockFlag = -1;
                    _StockItem = "Customer_ID";
                    _MainID = "DealeReturnID";
                    _MainGoodsID = "DealeReturnGoodsID";
                    _MainTableName = "DealeReturn";
                    _GoodsTableName = "DealeReturnGoods";
                    _DetailTableName = "DealeReturnDetail";
                    _BillDateField = "Return_Date";
                    break;
                // ShopLoadIn and ShopReceive share the ShopTIn tables and add to CStock under
                // TinShop; ShopPureceipt does the same using the ShopTin spellings.
                case PostBillType.ShopLoadIn:
                    _StockTable = "CStock";
                    _StockFlag = 1;
                    _StockItem = "TinShop";
                    _MainID = "ShopTInID";
                    _MainGoodsID = "ShopTInGoodsID";
                    _MainTableName = "ShopTIn";
                    _GoodsTableName = "ShopTInGoods";
                    _DetailTableName = "ShopTInDetail";
                    _BillDateField = "Tin_Date";
                    break;
                // Outgoing shop transfer: subtracts from CStock, with the item taken from
                // TOutShop.
                case PostBillType.ShopLoadOut:
                    _StockTable = "CStock";
                    _StockFlag = -1;
                    _StockItem = "TOutShop";
                    _MainID = "ShopTOutID";
                    _MainGoodsID = "ShopTOutGoodsID";
                    _MainTableName = "ShopTOut";
                    _GoodsTableName = "ShopTOutGoods";
                    _DetailTableName = "ShopTOutDetail";
                    _BillDateField = "Tout_Date";
                    break;
                case PostBillType.ShopPdStock:
                    _MainID = "PdStockID";
                    _MainGoodsID = "PdStockGoodsID";
                    _MainTableName = "PdStock";
                    _GoodsTableName = "PdStockGoods";
                    _DetailTableName = "PdStockDetail";
                    _BillDateField = "PdStock_Date";
                    break;
                case PostBillType.ShopPureceipt:
                    _StockTable = "CStock";
                    _StockFlag = 1;
                    _StockItem = "TinShop";
                    _MainID = "ShopTinID";
                    _MainGoodsID = "ShopTinGoodsID";
                    _MainTableName = "ShopTin";
                    _GoodsTableName = "ShopTinGoods";
                    _DetailTableName = "ShopTinDetail";
                    _BillDateField = "Tin_Date";
                    break;
                case PostBillType.ShopPurenotice:
                    _MainID = "PurenoticeID";
                    _MainGoodsID = "PurenoticeGoodsID";
                    _MainTableName = "Purenotice";
                    _GoodsTableName = "PurenoticeGoods";
                    _DetailTableName = "PurenoticeDetail";
                    _BillDateField = "Esti_Date";
                    break;
                case PostBillType.ShopReceive:
                    _StockTable = "CStock";
                    _StockFlag = 1;
                    _StockItem = "TinShop";
                    _MainID = "ShopTInID";
                    _MainGoodsID = "ShopTInGoodsID";
                    _MainTableName = "ShopTIn";
                    _GoodsTableName = "ShopTInGoods";
                    _DetailTableName = "ShopTInDetail";
                    _BillDateField = "Tin_Date";
                    break;
                case PostBillType.ShopReturn:
                    _StockTable = "CStock";
                    _StockFlag = -1;
                    _StockItem = "Customer_ID";
                    _MainID = "DealeReturnID";
                    _MainGoodsID = "DealeReturnGoodsID";
                    _MainTableName = "DealeReturn";
                    _GoodsTableName = "DealeReturnGoods";
                    _DetailTableName = "DealeReturnDetail";
                    _BillDateField = "Return_Date";
                    break;
                case PostBillType.WareArrival:
                    _MainID = "ArrivalID";
                    _MainGoodsID = "ArrivalGoodsID";
                    _MainTableName = "Arrival";
                    _GoodsTableName = "ArrivalGoods";
                    _DetailTableName = "ArrivalDetail";
                    _BillDateField = "Esti_Date";
                    break;
                case PostBillType.WareCarton:
                    _MainID = "CartonID";
                    _MainGoodsID = "CartonGoodsID";
                    _MainTableName = "Carton";
                    _GoodsTableName = "CartonGoods";
                    _DetailTableName = "CartonDetail";
                    _BillDateField = "CartonDate";
                    break;
                // WareDelivery and WareLoadOut share the Delivery tables and subtract from
                // warehouse Stock.
                case PostBillType.WareDelivery:
                    _StockTable = "Stock";
                    _StockFlag = -1;
                    _StockItem = "Warehouse_No";
                    _MainID = "DeliveryID";
                    _MainGoodsID = "DeliveryGoodsID";
                    _MainTableName = "Delivery";
                    _GoodsTableName = "DeliveryGoods";
                    _DetailTableName = "DeliveryDetail";
                    _BillDateField = "Delivery_Date";
                    break;
                // WareLoadIn, WarePureceipt and WareShouReturn all add to Stock from the Pureceipt
                // tables.
                case PostBillType.WareLoadIn:
                    _StockTable = "Stock";
                    _StockFlag = 1;
                    _StockItem = "Warehouse_No";
                    _MainID = "PureceiptID";
                    _MainGoodsID = "PureceiptGoodsID";
                    _MainTableName = "Pureceipt";
                    _GoodsTableName = "PureceiptGoods";
                    _DetailTableName = "PureceiptDetail";
                    _BillDateField = "Receipt_Date";
                    break;
                case PostBillType.WareLoadOut:
                    _StockTable = "Stock";
                    _StockFlag = -1;
                    _StockItem = "Warehouse_No";
                    _MainID = "DeliveryID";
                    _MainGoodsID = "DeliveryGoodsID";
                    _MainTableName = "Delivery";
                    _GoodsTableName = "DeliveryGoods";
                    _DetailTableName = "DeliveryDetail";
                    _BillDateField = "Delivery_Date";
                    break;
                case PostBillType.WarePdStock:
                    _MainID = "PdStockID";
                    _MainGoodsID = "PdStockGoodsID";
                    _MainTableName = "PdStock";
                    _GoodsTableName = "PdStockGoods";
                    _DetailTableName = "PdStockDetail";
                    _BillDateField = "PdStock_Date";
                    break;
                case PostBillType.WarePureceipt:
                    _StockTable = "Stock";
                    _StockFlag = 1;
                    _StockItem = "Warehouse_No";
                    _MainID = "PureceiptID";
                    _MainGoodsID = "PureceiptGoodsID";
                    _MainTableName = "Pureceipt";
                    _GoodsTableName = "PureceiptGoods";
                    _DetailTableName = "PureceiptDetail";
                    _BillDateField = "Receipt_Date";
                    break;
                case PostBillType.WarePuRenotice:
                    _MainID = "PurenoticeID";
                    _MainGoodsID = "PurenoticeGoodsID";
                    _MainTableName = "Purenotice";
                    _GoodsTableName = "PurenoticeGoods";
                    _DetailTableName = "PurenoticeDetail";
                    _BillDateField = "Esti_Date";
                    break;
                // Purchase return subtracts from Stock and uses Receipt_Date as its bill date
                // column.
                case PostBillType.WareReturn:
                    _StockTable = "Stock";
                    _StockFlag = -1;
                    _StockItem = "Warehouse_No";
                    _MainID = "PuReturnID";
                    _MainGoodsID = "PuReturnGoodsID";
                    _MainTableName = "PuReturn";
                    _GoodsTableName = "PuReturnGoods";
                    _DetailTableName = "PuReturnDetail";
                    _BillDateField = "Receipt_Date";
                    break;
                case PostBillType.WareShouReturn:
                    _StockTable = "Stock";
                    _StockFlag = 1;
                    _StockItem = "Warehouse_No";
                    _MainID = "PureceiptID";
                    _MainGoodsID = "PureceiptGoodsID";
                    _MainTableName = "Pureceipt";
                    _GoodsTableName = "PureceiptGoods";
                    _DetailTableName = "PureceiptDetail";
                    _BillDateField = "Receipt_Date";
                    break;
                case PostBillType.WareSorting:
                    _MainID = "SortingID";
                    _MainGoodsID = "SortingGoodsID";
                    _MainTableName = "Sorting";
                    _GoodsTableName = "SortingGoods";
                    _DetailTableName = "SortingDetail";
                    _BillDateField = "Sorting_Date";
                    break;
                // Prepay types have only a main table: the goods and detail names are empty, there
                // is no stock table, and PostedDate keeps the time.
                case PostBillType.PrepayCharge:
                    _MainID = "PrepayCharge_No";
                    _MainGoodsID = "";
                    _MainTableName = "PrepayCharge";
                    _GoodsTableName = "";
                    _DetailTableName = "";
                    _BillDateField = "PrepayCharge_Date";
                    _IsUpdateTimeByPostedDate = true;
                    break;
                case PostBillType.PrepayChargeCF:
                    _MainID = "PrepayChargeCF_ID";
                    _MainGoodsID = "";
                    _MainTableName = "PrepayChargeCF";
                    _GoodsTableName = "";
                    _DetailTableName = "";
                    _BillDateField = "PrepayChargeCF_Date";
                    _IsUpdateTimeByPostedDate = true;
                    break;
                // Two labels share each of these mappings through fall-through; Check and CheckL
                // differ only in table names and both subtract customer stock.
                case PostBillType.ShopCheck:
                case PostBillType.Check_PendDelivery:
                    _StockFlag = -1;
                    _StockTable = "CStock";
                    _StockItem = "Customer_ID";
                    _MainID = "CheckID";
                    _MainGoodsID = "CheckGoodsID";
                    _MainTableName = "Check";
                    _GoodsTableName = "CheckGoods";
                    _DetailTableName = "CheckDetail";
                    _BillDateField = "CheckDate";
                    break;
                case PostBillType.ShopCheckL:
                case PostBillType.CheckL_PendDelivery:
                    _StockFlag = -1;
                    _StockTable = "CStock";
                    _StockItem = "Customer_ID";
                    _MainID = "CheckID";
                    _MainGoodsID = "CheckGoodsID";
                    _MainTableName = "CheckL";
                    _GoodsTableName = "CheckLGoods";
                    _DetailTableName = "CheckLDetail";
                    _BillDateField = "CheckDate";
                    break;
                // These types set a flag of 1 but no stock table, so WriteStock returns before
                // reading it; PostedDate keeps the time.
                case PostBillType.PreReceipt:
                    _StockFlag = 1; ;
                    _IsUpdateTimeByPostedDate = true;
                    _MainID = "PreReceiptID";
                    _MainGoodsID = "PreReceiptGoodsID";
                    _MainTableName = "PreReceipt";
                    _GoodsTableName = "PreReceiptGoods";
                    _DetailTableName = "PreReceiptDetail";
                    _BillDateField = "PreReceipt_Date";
                    break;
                case PostBillType.QualityCheck:
                    _StockFlag = 1; ;
                    _IsUpdateTimeByPostedDate = true;
                    _MainID = "QualityCheckID";
                    _MainGoodsID = "QualityCheckGoodsID";
                    _MainTableName = "QualityCheck";
                    _GoodsTableName = "";
                    _DetailTableName = "";
                    _BillDateField = "QualityCheck_Date";
                    break;
                case PostBillType.VerifyStorage:
                    _StockFlag = 1; ;
                    _IsUpdateTimeByPostedDate = true;
                    _MainID = "VerifyStorageID";
                    _MainGoodsID = "VerifyStorageGoodsID";
                    _MainTableName = "VerifyStorage";
                    _GoodsTableName = "VerifyStorageGoods";
                    _DetailTableName = "VerifyStorageDetail";
                    _BillDateField = "VerifyStorage_Date";
                    break;
                case PostBillType.PreReceiptNotify:
                    _StockFlag = 1;
                    _IsUpdateTimeByPostedDate = true;
                    _MainID = "PreReceiptNotifyID";
                    _MainGoodsID = "PreReceiptNotifyGoodsID";
                    _MainTableName = "PreReceiptNotify";
                    _GoodsTableName = "PreReceiptNotifyGoods";
                    _DetailTableName = "PreReceiptNotifyDetail";
                    _BillDateField = "PreReceiptNotify_Date";
                    break;
                // Apply-out and renotice types have no stock table and store a date-only
                // PostedDate.
                case PostBillType.WareApplyOut:
                    _StockFlag = 1;
                    _MainID = "ApplyOutID";
                    _MainGoodsID = "ApplyOutGoodsID";
                    _MainTableName = "ApplyOut";
                    _GoodsTableName = "ApplyOutGoods";
                    _DetailTableName = "ApplyOutDetail";
                    _BillDateField = "Esti_Date";
                    break;
                case PostBillType.ShopApplyOut:
                    _StockFlag = 1;
                    _MainID = "ShopApplyOutID";
                    _MainGoodsID = "ShopApplyOutGoodsID";
                    _MainTableName = "ShopApplyOut";
                    _GoodsTableName = "ShopApplyOutGoods";
                    _DetailTableName = "ShopApplyOutDetail";
                    _BillDateField = "Esti_Date";
                    break;
                case PostBillType.ShopRenotice:
                    _StockFlag = 1;
                    _MainID = "RenoticeID";
                    _MainGoodsID = "RenoticeGoodsID";
                    _MainTableName = "Renotice";
                    _GoodsTableName = "RenoticeGoods";
                    _DetailTableName = "RenoticeDetail";
                    _BillDateField = "Esti_Date";
                    break;
                // Balance types share the Balance tables; only the stock table and item column
                // differ between warehouse and shop.
                case PostBillType.WareBalance:
                    _StockFlag = -1;
                    _StockTable = "Stock";
                    _StockItem = "Warehouse_No";
                    _MainID = "BalanceID";
                    _MainGoodsID = "BalanceGoodsID";
                    _MainTableName = "Balance";
                    _GoodsTableName = "BalanceGoods";
                    _DetailTableName = "BalanceDetail";
                    _BillDateField = "Balance_Date";
                    break;
                case PostBillType.ShopBalance:
                    _StockFlag = -1;
                    _StockTable = "CStock";
                    _StockItem = "Customer_ID";
                    _MainID = "BalanceID";
                    _MainGoodsID = "BalanceGoodsID";
                    _MainTableName = "Balance";
                    _GoodsTableName = "BalanceGoods";
                    _DetailTableName = "BalanceDetail";
                    _BillDateField = "Balance_Date";
                    break;
                // An unlisted type keeps the previous mappings, apart from the two fields reset
                // above.
                default:
                    break;
            }
        }

    }
    #endregion
}
