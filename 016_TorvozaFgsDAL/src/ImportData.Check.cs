/*
 * Checks the rows of an import batch against the database and returns the rows that fail, each
 * with a comma-separated list of reasons. The first table of the incoming DataSet is copied into a
 * server table over one open connection. An ErrorInfo text column is added to it and blanked. SQL
 * batches built in one StringBuilder then append messages to the rows that fail. A first batch
 * runs lookups and permission checks chosen by the columns the import carries; a second runs
 * checks chosen by the module name and can also insert new values into dictionary tables. Finally
 * the leading comma is stripped and the flagged rows are read back as a table named ErrorTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        public static DataSet CheckImportData(string ModuleID, DataSet dsImport, string userNo)
        {
            // dt and dsImport.Tables[0] are the same table. Some column tests below read dt and
            // others read dsImport.Tables[0], with the same result. A DataSet with no tables
            // throws here, before any database work starts.
            DataTable dt = dsImport.Tables[0];
            // IsCheckManualID is called once, before the connection opens. Its result alone
            // decides whether the Manual_ID duplicate check against Orders is added to the first
            // batch.
            bool isManualIDAddSuffix = IsCheckManualID();
            // Stays null until the final query fills it. An exception inside the using block
            // leaves the method through the exception, not through a null return.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            string batNumber = string.Empty;
            // Receives the name of the server table that holds the copied import rows. Every
            // statement below splices this name into its SQL text, so all checks act on that one
            // table.
            string tableTmp = string.Empty;
            // Every command below is created from this Database object and bound to the single
            // connection opened from it.
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            List<string> strCols = new List<string>() { "" };
            // The connection stays open for the whole validation, so the copied table, its added
            // column and every update act within the same server session. Disposing the connection
            // at the end of the block closes it after the error rows have been read into ds.
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();

                // Copies the import rows into a server table over the open connection and returns
                // its name. The checks below refer to that table's columns by the same names they
                // test with Columns.Contains, so they rely on the import column names being
                // carried over unchanged.
                tableTmp = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, dsImport.Tables[0]);

                strSql.Length = 0;
                // Adds the column that collects messages. VARCHAR(MAX) leaves room for several
                // appended messages on one row. Every check below reads and writes this column.
                strSql.AppendFormat("ALTER TABLE {0} ADD ErrorInfo VARCHAR(MAX)", tableTmp);
                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = connection;
                // The ALTER runs as a batch of its own, ahead of the checks. SQL Server compiles a
                // whole batch before running it, so an UPDATE naming ErrorInfo in the same text as
                // the ALTER would fail, because the column would not yet exist.
                db.ExecuteNonQuery(cmd);
                #region 检查临时表基础数据
                strSql.Length = 0;
                // Sets every row to an empty string instead of leaving it NULL. Under SQL Server's
                // default concatenation setting, appending ',message' to NULL yields NULL, so
                // without this step no message would ever stick and every 'still empty' guard
                // would compare against NULL.
                strSql.AppendFormat("UPDATE {0} SET ErrorInfo = '' ", tableTmp);
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = connection;
                db.ExecuteNonQuery(cmd);
                // Clears the builder so the column-driven checks start a fresh batch. Each check
                // is appended as a separate UPDATE, and the whole set goes to the server in one
                // round trip further down.
                strSql.Length = 0;

                //检查订单是否存在
                if (dt.Columns.Contains("Manual_ID"))
                {
                    // This duplicate check is added only when the setting read earlier is true and
                    // the import has a Manual_ID column. Rows whose Manual_ID already appears in
                    // Orders get the message. Because it is the first check in the batch, its
                    // message takes precedence over every later guarded message for the same row.
                    if (isManualIDAddSuffix)
                    {
                        // Every message is written as ',text', so successive appends form a list
                        // such as ',a,b', and the last step trims the first comma. Within this
                        // batch a row usually keeps only its first message, because each guarded
                        // UPDATE touches only rows whose ErrorInfo is still empty.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "手工单号已存在");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("INNER JOIN Orders B ON B.Manual_ID = A.Manual_ID ");
                        strSql.AppendLine("WHERE ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                    }
                }
                //检查Supply_No是否存在
                if (dt.Columns.Contains("Supply_No"))
                {
                    // The LEFT JOIN keeps import rows that have no matching Supply row, and
                    // testing B.Supply_No for blank selects exactly those rows. A NULL Supply_No
                    // in the import matches nothing and is flagged as well. For example, Supply_No
                    // 'S9' absent from Supply gives ErrorInfo ',供应商编号不存在'.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "供应商编号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("LEFT JOIN Supply B ON B.Supply_No = A.Supply_No ");
                    strSql.AppendLine("WHERE ISNULL(B.Supply_No,'') = ''");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");

                    // Supplier permission check. A row passes when RightSupply has an entry for
                    // @UserNo that either names this supplier or holds '全部', which grants every
                    // supplier. The INNER JOIN limits the check to suppliers that exist. The
                    // ErrorInfo guard skips rows the existence check already flagged, so a row
                    // gets at most one of the two supplier messages.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有供应商权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Supply B ON A.Supply_No = B.Supply_No ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightSupply C WHERE (B.Supply_No = C.Supply_No OR C.Supply_No = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");
                }
                //检查FmWarehouse_No是否存在
                if (dt.Columns.Contains("FmWarehouse_No"))
                {
                    // The same existence-then-permission pair as for suppliers, applied to
                    // FmWarehouse_No against Warehouse and RightWare. An import that carries both
                    // FmWarehouse_No and Warehouse_No gets both pairs with identical message
                    // texts, so the message alone does not tell which of the two columns failed.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "仓库编号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("LEFT JOIN Warehouse B ON B.Warehouse_No = A.FmWarehouse_No ");
                    strSql.AppendLine("WHERE ISNULL(B.Warehouse_No,'') = ''");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");

                    // A RightWare entry for @UserNo must either name the warehouse or hold '全部'.
                    // No blank line follows this block, but the next UPDATE still starts on a new
                    // line because AppendLine ended the previous one.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有仓库权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Warehouse B ON A.FmWarehouse_No = B.Warehouse_No ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightWare C WHERE (B.Warehouse_No = C.Warehouse_No OR C.Warehouse_No = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }
                //检查Warehouse_No是否存在
                if (dt.Columns.Contains("Warehouse_No"))
                {
                    // Checks Warehouse_No the same way FmWarehouse_No is checked above, with the
                    // same two messages, against Warehouse and RightWare.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "仓库编号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("LEFT JOIN Warehouse B ON B.Warehouse_No = A.Warehouse_No ");
                    strSql.AppendLine("WHERE ISNULL(B.Warehouse_No,'') = ''");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");

                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有仓库权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Warehouse B ON A.Warehouse_No = B.Warehouse_No ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightWare C WHERE (B.Warehouse_No = C.Warehouse_No OR C.Warehouse_No = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }
                //检查TinShop是否存在
                if (dt.Columns.Contains("TinShop"))
                {
                    // TinShop is looked up in Customer by Customer_ID, so its value must be an
                    // existing customer key. The permission step that follows uses RightCust with
                    // the same '全部' rule as suppliers and warehouses.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "渠道编号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("LEFT JOIN Customer B ON B.Customer_ID = A.TinShop ");
                    strSql.AppendLine("WHERE ISNULL(B.Customer_ID,'') = ''");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");

                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有渠道权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Customer B ON A.TinShop = B.Customer_ID ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightCust C WHERE (B.Customer_ID = C.Customer_ID OR C.Customer_ID = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }
                //检查Customer_ID是否存在
                if (dt.Columns.Contains("Customer_ID"))
                {
                    // Customer_ID gets the same customer existence check and RightCust permission
                    // check as TinShop. When both columns are present, the first of these checks
                    // to fail on a row is the one recorded.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "渠道编号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("LEFT JOIN Customer B ON B.Customer_ID = A.Customer_ID ");
                    strSql.AppendLine("WHERE ISNULL(B.Customer_ID,'') = ''");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                    strSql.AppendLine("");

                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有渠道权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightCust C WHERE (B.Customer_ID = C.Customer_ID OR C.Customer_ID = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }
                //检查Goods_No是否存在
                if (dt.Columns.Contains("Goods_No"))
                {
                    // This existence check for Goods_No carries no ErrorInfo guard, so it appends
                    // even to rows that already hold a message. For example, a row already flagged
                    // ',仓库编号不存在' whose Goods_No is unknown ends up as ',仓库编号不存在,货号不存在'.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "货号不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Goods B WHERE A.Goods_No = B.Goods_No)");
                    strSql.AppendLine("");

                    // Brand permission check. The Goods row supplies the Brand, and RightBrand
                    // must hold that brand or '全部' for @UserNo. Unknown goods drop out of the
                    // INNER JOIN, so they get only the existence message.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有品牌权限");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM RightBrand C WHERE (B.Brand = C.Brand OR C.Brand = '全部') AND C.UserNo = @UserNo)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }

                //检查ColorID是否存在
                if (dt.Columns.Contains("ColorID"))
                {
                    // The color must appear in vGoodsColor together with the row's Goods_No. The
                    // statement reads A.Goods_No, so an import that carries ColorID is expected to
                    // carry Goods_No as well.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "货号颜色不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM vGoodsColor B WHERE A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }

                //检查Long是否存在
                if (dt.Columns.Contains("Long"))
                {
                    // The pair of Goods_No and Long must exist in GoodsLong; a Long value that
                    // exists only for another article does not satisfy the check.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "内长不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM GoodsLong B WHERE A.Goods_No = B.Goods_No AND A.Long = B.Long)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }
                //检查Size是否存在
                if (dt.Columns.Contains("Size"))
                {
                    // Applies the same pair rule to Size against vGoodsSize. Color, length and
                    // size are each compared together with the row's own Goods_No.
                    strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "尺码不存在");
                    strSql.AppendFormat("FROM {0} A ", tableTmp);
                    strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM vGoodsSize B WHERE A.Goods_No = B.Goods_No AND A.Size = B.Size)");
                    strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                }

                // When the import has none of the tested columns, the builder is empty and no
                // command is sent. Otherwise all column checks run as one batch in the order they
                // were appended, and that order fixes which message a row keeps.
                if (strSql.Length > 0)
                {
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    // A null userNo becomes an empty string, so the permission checks then look
                    // for RightSupply, RightWare, RightCust and RightBrand rows with an empty
                    // UserNo. This is the only batch that binds @UserNo.
                    db.AddInParameter(cmd, "@UserNo", DbType.String, userNo ?? string.Empty);
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                // The builder is emptied here, so every module case starts from an empty batch.
                // The cases that clear it again and the cases that do not end up with the same
                // text.
                strSql.Length = 0;
                #endregion

                // ToLower makes the module name case-insensitive; for example, "WareOut" reaches
                // the "wareout" case. A null ModuleID throws here, after the basic checks have
                // already written ErrorInfo. A name that matches no case adds nothing, so only the
                // comma trimming and the final read run.
                switch (ModuleID.ToLower())
                {
                    case "orders":
                        strSql.Length = 0;
                        // Lines starting with "--" are SQL comments carried into the batch; they
                        // only label the batch text and have no effect when it runs.
                        strSql.AppendLine("--开始检查数据(订货单)");                      
                        //插入字典表
                        if (dsImport.Tables[0].Columns.Contains("Mode"))
                        {
                            // Adds each distinct non-blank Mode from the import to DictMode when
                            // it is not already there. It reads all rows, including rows flagged
                            // by the checks above, so a rejected row can still add a new Mode
                            // value.
                            strSql.AppendLine("INSERT INTO DictMode(Mode)");
                            strSql.AppendLine("SELECT DISTINCT Mode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictMode B WHERE A.Mode = B.Mode)");
                            strSql.AppendLine("AND ISNULL(A.Mode,'') <> ''");
                        }

                        // Type must be one of four fixed values. A NULL Type makes NOT IN evaluate
                        // to unknown, so such rows are not flagged by this check.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "订货类型不存在");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Type NOT IN ('买断','铺货','期货','补货')");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        // Quantity must be greater than zero. A NULL Quantity compares as unknown
                        // and is not flagged here.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            // Added only when AllowOverCurDate() returns true. Rows whose
                            // Order_Date is later than the value dbo.FormatYMD returns for the
                            // server's current time are flagged. Each case below compares its own
                            // date column in the same way.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Order_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "sorting":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(配货单)");
                        // The sorting case uses the same Type and Quantity rules as orders,
                        // inserts no dictionary values, and applies the date check to
                        // Sorting_Date.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "订货类型不存在");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Type NOT IN ('买断','铺货','期货','补货')");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Sorting_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "wareout":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(出货单)");
                        //插入字典表
                        if (dt.Columns.Contains("FreightCorp"))
                        {
                            // Each distinct non-blank FreightCorp value not yet in DictFreightCorp
                            // is added once. The insert ignores ErrorInfo, so rows rejected by
                            // earlier checks still contribute their values.
                            strSql.AppendLine("INSERT INTO DictFreightCorp(FreightCorp)");
                            strSql.AppendLine("SELECT DISTINCT FreightCorp ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFreightCorp B WHERE A.FreightCorp = B.FreightCorp)");
                            strSql.AppendLine("AND ISNULL(A.FreightCorp,'') <> ''");
                        }

                        // In this module the four allowed values are checked on Mode instead of
                        // Type, with a message of its own. The date check further down uses
                        // Delivery_Date.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "出货类型不存在");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Mode NOT IN ('买断','铺货','期货','补货')");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Delivery_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "purchase":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(采购单)");
                        //插入字典表
                        if (dsImport.Tables[0].Columns.Contains("Mode"))
                        {
                            // The same DictMode insert as in the orders case. The blank line after
                            // it separates it from the next statement in the batch text.
                            strSql.AppendLine("INSERT INTO DictMode(Mode)");
                            strSql.AppendLine("SELECT DISTINCT Mode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictMode B WHERE A.Mode = B.Mode)");
                            strSql.AppendLine("AND ISNULL(A.Mode,'') <> ''");
                            strSql.AppendLine("");
                        }
                        if (dsImport.Tables[0].Columns.Contains("Currency"))
                        {
                            // For purchase rows, Currency must already exist in DictCurrency. This
                            // module never adds new currencies, while the payment case inserts
                            // them.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "币种不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictCurrency B WHERE A.Currency = B.Currency)");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }

                        // Only the quantity rule and the optional Purch_Date check apply beyond
                        // the Mode and Currency handling above.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Purch_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }
                        break;
                    case "arrival":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(到货通知单)");
                        if (dsImport.Tables[0].Columns.Contains("ReceiptMode"))
                        {
                            // New non-blank ReceiptMode values are added to DictReceiptMode.
                            // Arrival rows then face only the positive-quantity rule and have no
                            // date check.
                            strSql.AppendLine("INSERT INTO DictReceiptMode(ReceiptMode)");
                            strSql.AppendLine("SELECT DISTINCT ReceiptMode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictReceiptMode B WHERE A.ReceiptMode = B.ReceiptMode)");
                            strSql.AppendLine("AND ISNULL(A.ReceiptMode,'') <> ''");
                            strSql.AppendLine("");
                        }
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        break;
                    case "purenotice":
                        strSql.Length = 0;
                        // Same ReceiptMode insert and quantity rule as arrival, plus the optional
                        // date check on Esti_Date.
                        strSql.AppendLine("--开始检查数据(采购退货通知单)");
                        if (dsImport.Tables[0].Columns.Contains("ReceiptMode"))
                        {
                            strSql.AppendLine("INSERT INTO DictReceiptMode(ReceiptMode)");
                            strSql.AppendLine("SELECT DISTINCT ReceiptMode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictReceiptMode B WHERE A.ReceiptMode = B.ReceiptMode)");
                            strSql.AppendLine("AND ISNULL(A.ReceiptMode,'') <> ''");
                        }
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }
                        break;
                    case "apply":

                        {
                            // The apply case does not clear the builder, but because the builder
                            // was emptied before the switch the batch is the same. The braces only
                            // scope these statements, and the break inside them ends the case.
                            strSql.AppendLine("");

                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Quantity <= 0 ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            //日期不允许大于当前日期
                            if (AllowOverCurDate())
                            {
                                strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                                strSql.AppendFormat("FROM {0} A ", tableTmp);
                                // ApplyDate is the column compared with the current date for this
                                // module.
                                strSql.AppendLine("WHERE A.ApplyDate > dbo.FormatYMD(GETDATE()) ");
                                strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                            }
                            break;
                        }
                    case "renotice":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(退货通知单)");
                        // ReturnType must be one of two values. The next two checks then compare
                        // it with the customer's Mathod.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "退货类型不存在");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.ReturnType NOT IN ('零售','批发')");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");

                        // A row with ReturnType '零售' is flagged when its customer's Mathod is
                        // outside the two listed values. This statement and the next carry no
                        // ErrorInfo guard, so they append after an earlier message. A Customer_ID
                        // missing from Customer makes EXISTS false and is not flagged by either
                        // statement.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "非零售店铺");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.ReturnType = '零售'");
                        strSql.AppendLine("AND EXISTS(SELECT 1 FROM Customer B WHERE A.Customer_ID = B.Customer_ID AND B.Mathod NOT IN ('自营','专柜'))");
                        strSql.AppendLine("");

                        // A row with ReturnType '批发' needs a customer whose Mathod is one of the
                        // three listed values; otherwise it is flagged.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "非批发店铺");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.ReturnType = '批发'");
                        strSql.AppendLine("AND EXISTS(SELECT 1 FROM Customer B WHERE A.Customer_ID = B.Customer_ID AND B.Mathod NOT IN ('加盟','代理','批发'))");
                        strSql.AppendLine("");
                        if (dt.Columns.Contains("PriceType"))
                        {
                            // When PriceType is present, it must be one of the same four values
                            // used for order types. The message text is the one used for
                            // ReturnType, so both failures read the same.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "退货类型不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PriceType NOT IN ('买断','铺货','期货','补货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // Esti_Date is the date compared for return notices.
                            strSql.AppendLine("WHERE A.Esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        }

                        break;
                    case "applyout":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库调出通知单)");
                        strSql.AppendLine("");
                        // In applyout the quantity check comes first, then the optional PriceType
                        // check, then the optional Esti_Date check. This order decides which
                        // message a row keeps when several of them fail.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dt.Columns.Contains("PriceType"))
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "退货类型不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PriceType NOT IN ('买断','铺货','期货','补货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        }

                        break;
                    case "warereceive":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(厂家来货单)");
                        strSql.AppendLine("");
                        // Here the quantity check comes before the ReceiptMode insert. The insert
                        // does not read ErrorInfo, so the order does not change which values are
                        // added.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dsImport.Tables[0].Columns.Contains("ReceiptMode"))
                        {
                            strSql.AppendLine("INSERT INTO DictReceiptMode(ReceiptMode)");
                            strSql.AppendLine("SELECT DISTINCT ReceiptMode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictReceiptMode B WHERE A.ReceiptMode = B.ReceiptMode)");
                            strSql.AppendLine("AND ISNULL(A.ReceiptMode,'') <> ''");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // Receipt_Date is the date compared for this module.
                            strSql.AppendLine("WHERE A.Receipt_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "warereturn":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(采购退货单)");
                        strSql.AppendLine("");
                        // Warehouse purchase returns get only the quantity rule and the optional
                        // Receipt_Date check.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        //日期不允许大于当前日期
                        strSql.AppendLine("");
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Receipt_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }
                        break;
                    case "wareloadout":
                        // wareloadout does not clear the builder and relies on the reset before
                        // the switch. Mode is optional here and uses the four-value rule; the date
                        // check uses Delivery_Date.
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dt.Columns.Contains("Mode"))
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "调出类型不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Mode NOT IN ('买断','铺货','期货','补货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Delivery_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "wareloadin":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库调入单)");
                        strSql.AppendLine("");
                        // Only the quantity rule and the optional Receipt_Date check apply to
                        // wareloadin.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Receipt_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "wareshoureturn":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库收退货单)");
                        strSql.AppendLine("");
                        // Only the quantity rule and the optional Receipt_Date check apply to
                        // wareshoureturn.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许少于或等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Receipt_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "wareretail":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库零售单)");
                        if (dt.Columns.Contains("Mode"))
                        {
                            // When present, Mode must be one of the four values.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "退货类型不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Mode NOT IN ('买断','铺货','期货','补货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        // Only Quantity = 0 is rejected here, so negative quantities pass, unlike
                        // in most cases above. A NULL Quantity is not flagged either.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Delivery_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "warepdstock":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库盘点单)");
                        strSql.AppendLine("");                        
                        // Only zero quantities are rejected, so negative counted quantities pass.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dt.Columns.Contains("PdTimes"))
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "退货类型不存在");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // When present, PdTimes must be one of three fixed values.
                            strSql.AppendLine("WHERE A.PdTimes NOT IN ('一盘','二盘','三盘')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PDStock_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shopreceive":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道收货单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // shopreceive rejects quantities less than or equal to zero.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        // This date check on TIn_Date is added without consulting
                        // AllowOverCurDate(), so it always runs for this module.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.TIn_Date > dbo.FormatYMD(GETDATE()) ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        break;
                    case "shopreturn":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道退货单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Quantities less than or equal to zero are flagged; the optional date
                        // check uses Return_Date.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Return_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shoploadout":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道调出单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Quantities less than or equal to zero are flagged; the optional date
                        // check uses TOut_Date.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.TOut_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shoploadin":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道调入单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Quantities less than or equal to zero are flagged; the optional date
                        // check uses TIn_Date.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.TIn_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shoppdstock":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道盘点单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Only zero quantities are rejected, so negative counts pass.
                        strSql.AppendLine("WHERE A.Quantity = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        // As in shopreceive, this PDStock_Date check is added without consulting
                        // AllowOverCurDate().
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.PDStock_Date > dbo.FormatYMD(GETDATE()) ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        break;
                    case "shopapplyout":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道调出通知单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        // LoadOutMode and LoadInMode are each optional and are checked against the
                        // same four values. A failure on LoadOutMode leaves ErrorInfo non-empty,
                        // so the LoadInMode check then skips that row.
                        if (dt.Columns.Contains("LoadOutMode"))
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有调出类型");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.LoadOutMode NOT IN ('买断','铺货','补货','期货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        if (dt.Columns.Contains("LoadInMode"))
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "没有调入类型");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.LoadInMode NOT IN ('买断','铺货','补货','期货')");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                            strSql.AppendLine("");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        }

                        break;
                    case "shoparrivalbysupply":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道采购到货通知单)");
                        strSql.AppendLine("");
                        // The quantity rule comes first, then the ReceiptMode insert, then the
                        // optional date check on esti_Date.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dsImport.Tables[0].Columns.Contains("ReceiptMode"))
                        {
                            strSql.AppendLine("INSERT INTO DictReceiptMode(ReceiptMode)");
                            strSql.AppendLine("SELECT DISTINCT ReceiptMode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictReceiptMode B WHERE A.ReceiptMode = B.ReceiptMode)");
                            strSql.AppendLine("AND ISNULL(A.ReceiptMode,'') <> ''");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shoprenoticebysupply":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道采购退货通知单)");
                        strSql.AppendLine("");
                        // Same sequence as the arrival-by-supply case: quantity, ReceiptMode
                        // insert, then the optional esti_Date check.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        if (dsImport.Tables[0].Columns.Contains("ReceiptMode"))
                        {
                            strSql.AppendLine("INSERT INTO DictReceiptMode(ReceiptMode)");
                            strSql.AppendLine("SELECT DISTINCT ReceiptMode ");
                            strSql.AppendLine("FROM " + tableTmp + " A ");
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictReceiptMode B WHERE A.ReceiptMode = B.ReceiptMode)");
                            strSql.AppendLine("AND ISNULL(A.ReceiptMode,'') <> ''");
                        }
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.esti_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shopreceivebysupply":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道采购收货单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Quantities less than or equal to zero are flagged; the optional date
                        // check uses TIn_Date.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.TIn_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "shopreturnbysupply":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(渠道采购退货单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        // Quantities less than or equal to zero are flagged; the optional date
                        // check uses Return_Date.
                        strSql.AppendLine("WHERE A.Quantity <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Return_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "warebalance":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(仓库损益单)");
                        strSql.AppendLine("");
                        // warebalance rejects only zero quantities and has no date check at all.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        break;
                    case "shopbalance":
                        strSql.Clear();
                        strSql.AppendLine("--导入数据(店铺损益单)");
                        strSql.AppendLine("");
                        // Only zero quantities are rejected; the optional date check uses
                        // Balance_Date.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "数量不允许等于零");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE A.Quantity = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Balance_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理
                        }

                        break;
                    case "creditshort":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(短期信用)");
                        strSql.AppendLine("");
                        // Amount checks wrap the value in ISNULL(...,0), so a NULL Amount is
                        // rejected as well, unlike a NULL Quantity in the cases above. The \n
                        // inside the format string starts the FROM clause on its own line.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A ", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        // The leading semicolon ends the previous UPDATE. T-SQL requires the
                        // statement before a WITH that opens a common table expression to be
                        // terminated, and this CTE sits in the middle of a batch.
                        strSql.AppendLine(";WITH cteData ");
                        strSql.AppendLine("AS (");
                        // For each Customer_ID and TakeEffectDt pair that also appears in the
                        // import, cteData counts the existing CreditShort rows whose ExecuteStatus
                        // is neither -1 nor 2. A NULL status counts as 0 and is included.
                        strSql.AppendLine("    SELECT A.Customer_ID, A.TakeEffectDt, COUNT(CreditShortNo) AS CountQt ");
                        strSql.AppendLine("    FROM CreditShort A ");
                        strSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tableTmp + " B WHERE A.Customer_ID = B.Customer_ID AND A.TakeEffectDt = B.TakeEffectDt)");
                        strSql.AppendLine("    AND ISNULL(ExecuteStatus,0) NOT IN (-1,2)");
                        strSql.AppendLine("    GROUP BY A.Customer_ID,A.TakeEffectDt");
                        strSql.AppendLine(")");
                        // Import rows that match such a pair get the duplicate message. This
                        // statement has no ErrorInfo guard, so it appends even after the amount
                        // message: ',金额不允许少于等于零.,申请单重复.' becomes '金额不允许少于等于零.,申请单重复.' after
                        // trimming. Every group in cteData comes from at least one CreditShort
                        // row, so the CountQt > 0 test holds for each joined row.
                        strSql.AppendFormat("UPDATE A SET A.ErrorInfo = A.ErrorInfo + ',{0}'", "申请单重复.");
                        strSql.AppendLine("FROM " + tableTmp + " A ");
                        strSql.AppendLine("INNER JOIN cteData B ON A.Customer_ID = B.Customer_ID AND A.TakeEffectDt = B.TakeEffectDt ");
                        strSql.AppendLine("WHERE B.CountQt > 0 ");
                        strSql.AppendLine("");

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // AppDate is the date compared for short-term credit rows.
                            strSql.AppendLine("WHERE A.AppDate > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "chargesex":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(零售费用单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        // Item must exist as a FeeItem in DictFeeItem.
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "项目不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFeeItem B WHERE A.Item = B.FeeItem)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // Charge_Date is the date compared for this module.
                            strSql.AppendLine("WHERE A.Charge_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "subscriptioncf":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(订金结转单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // subscriptioncf checks only the amount and the optional
                        // SubscriptionCf_Date.
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.SubscriptionCf_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "subscription":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(订金收入单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "银行不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // BankID is matched against DictAccounts.ID.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictAccounts B WHERE A.BankID = B.ID)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Subscription_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "payment":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(回款单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");

                        // When the import has a Bank column, each row's bank must match
                        // DictAccounts by its Bank field, not by ID as in the subscription case.
                        if (dsImport.Tables[0].Columns.Contains("Bank"))
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "银行不存在.");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictAccounts B WHERE A.Bank = B.Bank)");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                            strSql.AppendLine("");
                        }

                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "付款方式不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // Payment must match a PayWay in DictPayWay. This check always runs for
                        // this module.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictPayWay B WHERE A.Payment = B.PayWay)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        if (dsImport.Tables[0].Columns.Contains("FundType"))
                        {
                            // A blank FundType is flagged first. The insert that follows takes
                            // only non-blank values, so a blank never enters DictFundType.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "资金类型为空.");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE ISNULL(A.FundType,'') = ''");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                            strSql.AppendLine("");
                            strSql.AppendLine("INSERT INTO DictFundType(FundType)");
                            // Each new FundType is inserted once, even when several rows carry
                            // it.
                            strSql.AppendLine("SELECT DISTINCT FundType ");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFundType B WHERE A.FundType = B.FundType)");
                            strSql.AppendLine("AND ISNULL(A.FundType,'') <> ''");
                            strSql.AppendLine("");
                        }

                        if (dsImport.Tables[0].Columns.Contains("Currency"))
                        {
                            // A blank Currency is flagged. A non-blank currency that is not yet
                            // known is not flagged here; it is added to DictCurrency instead,
                            // unlike in the purchase case.
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "货币为空.");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE ISNULL(A.Currency,'') = ''");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                            strSql.AppendLine("");
                            // The Currency insert skips blank currencies and inserts each new
                            // currency once.
                            strSql.AppendLine("INSERT INTO DictCurrency(Currency)");
                            strSql.AppendLine("SELECT DISTINCT Currency ");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictCurrency B WHERE A.Currency = B.Currency)");
                            strSql.AppendLine("AND ISNULL(A.Currency,'') <> ''");
                            strSql.AppendLine("");
                        }

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // Received_Date is the date compared for this module.
                            strSql.AppendLine("WHERE A.Received_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }


                        break;
                    case "charges":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(费用单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "项目不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // The charges case applies the same amount, fee item and Charge_Date rules
                        // as chargesex.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFeeItem B WHERE A.Item = B.FeeItem)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");

                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.Charge_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "payments":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(付款单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "付款方式不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // payments checks Payment against DictPayWay as the payment case does. It
                        // has no Bank or Currency handling, and it inserts FundType values without
                        // flagging blank ones.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictPayWay B WHERE A.Payment = B.Payway)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        if (dsImport.Tables[0].Columns.Contains("FundType"))
                        {
                            strSql.AppendLine("INSERT INTO DictFundType(FundType)");
                            strSql.AppendLine("SELECT DISTINCT FundType ");
                            strSql.AppendFormat("FROM {0} A \n", tableTmp);
                            strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFundType B WHERE A.FundType = B.FundType)");
                            strSql.AppendLine("AND ISNULL(A.FundType,'') <> ''");
                            strSql.AppendLine("");
                        }


                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendLine("");
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            // Pay_Date is the date compared for this module.
                            strSql.AppendLine("WHERE A.Pay_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "prepaychargecf":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(预付款结转)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // Only the amount rule and the optional PrepayChargeCF_Date check apply.
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PrepayChargeCF_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "prepaycharge":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(预付款)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // Only the amount rule and the optional PrepayCharge_Date check apply.
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PrepayCharge_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "paycharge":
                        strSql.Length = 0;
                        strSql.AppendLine("--开始检查数据(应付费用)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许少于等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) <= 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "项目不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // As in the charges cases, Item must exist as a FeeItem; the optional date
                        // check uses PayCharge_Date.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictFeeItem B WHERE A.Item = B.FeeItem)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        //日期不允许大于当前日期
                        if (AllowOverCurDate())
                        {
                            strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}'", "日期不允许大于当前日期");
                            strSql.AppendFormat("FROM {0} A ", tableTmp);
                            strSql.AppendLine("WHERE A.PayCharge_Date > dbo.FormatYMD(GETDATE()) ");
                            strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''"); //已找到异常数据的不再处理 
                        }

                        break;
                    case "vipaddvalue":
                        strSql.Length = 0;
                        strSql.AppendLine("-- 开始检查数据(金额充值单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "金额不允许等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // A zero or NULL Amount is rejected, while a negative amount passes.
                        strSql.AppendLine("WHERE ISNULL(A.Amount,0) = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "VIP不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // Vip must exist in CustomerVip. vipaddvalue has no date check.
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM CustomerVip B WHERE A.Vip = B.Vip)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        break;
                    case "vipaddintegral":
                        strSql.Length = 0;
                        strSql.AppendLine("-- 开始检查数据(积分充值单)");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "积分不允许等于零.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        // A zero or NULL Integral is rejected and a negative one passes; the VIP
                        // existence rule that follows matches vipaddvalue.
                        strSql.AppendLine("WHERE ISNULL(A.Integral,0) = 0 ");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        strSql.AppendFormat("UPDATE A SET ErrorInfo = ErrorInfo + ',{0}' \n", "VIP不存在.");
                        strSql.AppendFormat("FROM {0} A \n", tableTmp);
                        strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM CustomerVip B WHERE A.Vip = B.Vip)");
                        strSql.AppendLine("AND ISNULL(ErrorInfo,'') = ''");
                        strSql.AppendLine("");
                        break;
                }

                // Trims the leading comma. For example, ',货号不存在' has LEN 6, and RIGHT(...,5)
                // leaves '货号不存在'; ',a,b' becomes 'a,b'. The LEN > 1 filter skips rows whose
                // ErrorInfo is empty. This statement is appended to the module batch so that it
                // runs after every module check.
                strSql.AppendLine("UPDATE A SET ErrorInfo = RIGHT(ErrorInfo,LEN(ErrorInfo) -1)");
                strSql.AppendLine("FROM " + tableTmp + " A ");
                strSql.AppendLine("WHERE LEN(ISNULL(ErrorInfo,'')) > 1 ");

                // The module batch binds no parameters, so @UserNo cannot be used inside it. When
                // no module case matched, this batch consists of the trimming statement alone.
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = connection;
                db.ExecuteNonQuery(cmd);
                strSql.Length = 0;
                // Reads back every column of the flagged rows, including ErrorInfo. Rows without
                // messages are left out.
                strSql.AppendLine("SELECT * ");
                strSql.AppendLine("FROM " + tableTmp);
                strSql.AppendLine("WHERE ISNULL(ErrorInfo,'') <> ''");

                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = connection;
                ds = db.ExecuteDataSet(cmd);
                // Callers find the result under the name ErrorTable. The table exists even when no
                // row is flagged, and then it has zero rows.
                ds.Tables[0].TableName = "ErrorTable";
            }

            // ds is filled inside the using block and returned after the connection closes. A
            // DataSet keeps its rows in memory, so the result stays usable after the connection is
            // gone.
            return ds;
        }
    }
}
