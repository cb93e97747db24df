/*
 * Reads, saves and deletes the per-module copy definitions held in ModuleDuplicationItem and
 * ModuleDuplicationFields, and uses them to copy one record's data onto one or many target records
 * with SQL built at run time. A copy first finds the module table's primary-key column through
 * GetConstraintName and INFORMATION_SCHEMA. Then, for each selected item, it lists the item
 * table's columns with SP_COLUMNS, drops identity and key columns, deletes the target's existing
 * rows and reinserts the source's rows under the target key. Selected fields are then copied by an
 * UPDATE joined to a CTE holding the source row. CopyInformation hands off to
 * CopyInformationForBatch when no single target is given but a TargetCustomer table is supplied.
 * The batch path uploads the target ids to a temporary table and runs its copy statements in one
 * transaction.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;


namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 数据复制功能类
    /// </summary>
    public class CopyRecord
    {
        /// <summary>
        /// 获取复制项目模块定义信息
        /// </summary>
        /// <param name="ModuleID"></param>
        /// <returns></returns>
        public static DataSet SelectAllByDuplication(string ModuleID)
        {
            Database db = DatabaseService.NewDatabase();

            StringBuilder strCommand = new StringBuilder();
            strCommand.Clear();
            // Both result sets carry an extra BIT column named Selected, set to 0 for every row
            // and placed ahead of all stored columns.
            strCommand.AppendLine("SELECT CAST(0 AS BIT) AS Selected, A.* ");
            strCommand.AppendLine("FROM ModuleDuplicationItem A ");
            strCommand.AppendLine("WHERE ModuleID = @ModuleID");
            strCommand.AppendLine("ORDER BY A.OrderIndex ASC ");
            strCommand.AppendLine("");
            // The second statement returns the fields of every item of the module through the join
            // on MDItemID, leaving out rows whose FieldID is 'Mathod'; the one @ModuleID parameter
            // serves both statements.
            strCommand.AppendLine("SELECT CAST(0 AS BIT) AS Selected,A.*");
            strCommand.AppendLine("FROM ModuleDuplicationFields A");
            strCommand.AppendLine("INNER JOIN ModuleDuplicationItem B ON A.MDItemID = B.MDItemID");
            strCommand.AppendLine("WHERE B.ModuleID = @ModuleID and A.FieldID !='Mathod'");
            strCommand.AppendLine("ORDER BY A.OrderIndex ASC ");

            DbCommand dbCommand = db.GetSqlStringCommand(strCommand.ToString());
            db.AddInParameter(dbCommand, "ModuleID", DbType.AnsiString, ModuleID);

            DataSet ds = db.ExecuteDataSet(dbCommand);
            // Tables are named by position, so indexes 0 and 1 follow the order of the two SELECT
            // statements above; reordering the batch would swap the names.
            ds.Tables[0].TableName = "ModuleDuplicationItem";
            ds.Tables[1].TableName = "ModuleDuplicationFields";
            return ds;
        }

        /// <summary>
        /// 获取复制项目详细定义信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDuplicationDetail(Guid MDItemID)
        {
            Database db = DatabaseService.NewDatabase();

            StringBuilder strCommand = new StringBuilder();
            strCommand.Clear();
            strCommand.AppendLine("SELECT A.* ");
            strCommand.AppendLine("FROM ModuleDuplicationFields A ");
            strCommand.AppendLine("WHERE MDItemID = @MDItemID");
            strCommand.AppendLine("ORDER BY A.OrderIndex ASC ");

            DbCommand dbCommand = db.GetSqlStringCommand(strCommand.ToString());
            db.AddInParameter(dbCommand, "MDItemID", DbType.Guid, MDItemID);

            DataSet ds = db.ExecuteDataSet(dbCommand);
            // The single result set is renamed so callers can find it by the same name that
            // SelectAllByDuplication gives its field table.
            ds.Tables[0].TableName = "ModuleDuplicationFields";
            return ds;
        }

        /// <summary>
        /// 保存复制项目设置
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static int SaveDuplication(DataSet ds)
        {
            // Holds the count that ExecuteNonQuery reports for the whole delete-and-insert batch,
            // returned to the caller; any exception is rethrown instead.
            int intResult = 0;

            StringBuilder strCommand = new StringBuilder();
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    //上传 模块复制项目设置 到临时表
                    string strItemTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["ModuleDuplicationItem"]);
                    string strItemFieldTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["ModuleDuplicationFields"]);

                    //删除 被修改的模块复制项目设置
                    strCommand.Clear();
                    // Replace by key: every stored item whose MDItemID appears in the upload is
                    // deleted and the uploaded rows are inserted again, so saving the same item
                    // twice leaves one copy. Example: uploading items X and Y removes the stored X
                    // and Y and writes the new X and Y.
                    strCommand.AppendLine("DELETE FROM A");
                    strCommand.AppendLine("FROM ModuleDuplicationItem A ");
                    strCommand.AppendLine("INNER JOIN " + strItemTableName + " B ON A.MDItemID = B.MDItemID");
                    strCommand.AppendLine("");
                    strCommand.AppendLine("INSERT INTO ModuleDuplicationItem(MDItemID,ModuleID,ItemID,ItemName,isField)");
                    strCommand.AppendLine("SELECT MDItemID,ModuleID,ItemID,ItemName,isField");
                    strCommand.AppendLine("FROM " + strItemTableName);
                    
                    strCommand.AppendLine("");
                    // Fields are cleared per item through the item upload, not the field upload,
                    // so an item sent with no fields ends with none stored; fields are then
                    // inserted from the field upload.
                    strCommand.AppendLine("DELETE FROM A ");
                    strCommand.AppendLine("FROM ModuleDuplicationFields A ");
                    strCommand.AppendLine("INNER JOIN " + strItemTableName + " B ON A.MDItemID = B.MDItemID");
                    strCommand.AppendLine("");
                    //新增 模块复制项目设置
                    strCommand.AppendLine("INSERT INTO ModuleDuplicationFields(MDItemID,FieldID,FieldName,isDefault)");
                    strCommand.AppendLine("SELECT MDItemID,FieldID,FieldName,isDefault ");
                    strCommand.AppendLine("FROM " + strItemFieldTableName);

                    // The transaction begins only once the batch text is complete and covers the
                    // single command that runs all four statements, so a failure in any of them
                    // rolls back the whole save.
                    trans = conn.BeginTransaction();

                    DbCommand dbCommand = db.GetSqlStringCommand(strCommand.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;

                    intResult = dbCommand.ExecuteNonQuery();

                    trans.Commit();
                    // Clearing the reference after Commit keeps the catch block from trying to
                    // roll back a committed transaction.
                    trans = null;
                }
                catch (Exception err)
                {
                    // trans is still null when the failure came before BeginTransaction, for
                    // example during an upload, so there is nothing to roll back; the exception is
                    // rethrown either way.
                    if (trans != null)
                        trans.Rollback();
                    trans = null;

                    throw err;
                }
            }

            return intResult;
        }

        /// <summary>
        /// 删除复制模块
        /// </summary>
        /// <param name="MDItemID"></param>
        /// <returns></returns>
        public static int DeleteDuplication(Guid MDItemID)
        {
            Database db = DatabaseService.NewDatabase();

            StringBuilder strCommand = new StringBuilder();
            strCommand.Clear();
            // Deletes the item and its fields in one batch that shares the @MDItemID parameter;
            // the count returned is what ExecuteNonQuery reports for the batch, 0 when the id
            // matches nothing.
            strCommand.AppendLine("DELETE FROM ModuleDuplicationItem ");
            strCommand.AppendLine("WHERE MDItemID = @MDItemID ");
            strCommand.AppendLine("");
            strCommand.AppendLine("DELETE FROM ModuleDuplicationFields ");
            strCommand.AppendLine("WHERE MDItemID = @MDItemID ");

            DbCommand dbCommand = db.GetSqlStringCommand(strCommand.ToString());
            db.AddInParameter(dbCommand, "MDItemID", DbType.Guid, MDItemID);

            return db.ExecuteNonQuery(dbCommand);
        }


        /// <summary>
        /// 复制信息
        /// </summary>
        /// <param name="sourceID"></param>
        /// <param name="targetID"></param>
        /// <param name="dsCopy"></param>
        /// <returns></returns>
        public static bool CopyInformation(string ModuleID, string sourceID, string targetID, DataSet dsCopy)
        {
            // Batch mode is chosen only when targetID is null or empty and the data set carries a
            // TargetCustomer table; that table's rows supply the targets, and the batch result is
            // returned unchanged.
            if (string.IsNullOrEmpty(targetID) && dsCopy.Tables.Contains("TargetCustomer"))
            {
                Log.Instance.SaveLog("批量复制信息", "TargetCustomer");
                return CopyInformationForBatch(ModuleID, sourceID, dsCopy);
            }

            string tableName = string.Empty;

            DbCommand dbCommand;
            int fieldCount = 0;
            // effectedRows keeps the count of the last statement executed; the method returns
            // false only when that count is negative, so a copy that runs no statement at all
            // still returns true.
            int effectedRows = 0;
            System.Text.StringBuilder strCommand_Option = new System.Text.StringBuilder();

            StringBuilder strCommand2 = new StringBuilder();
            string ResultMessage = string.Empty;
            string strFieldName = "";

            Database db = DatabaseService.NewDatabase();
            // The connection is opened and disposed by hand rather than by a using block; the
            // finally below disposes it whether the copy succeeds or throws.
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    #region 得到模块主键

                    strCommand2.Clear();
                    // Maps the module table's PRIMARY KEY constraint name, from GetConstraintName,
                    // to its column. ExecuteScalar keeps only the first row, so with a composite
                    // key just one column is used; a module table without a primary key makes
                    // GetConstraintName throw.
                    strCommand2.AppendLine("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE");
                    strCommand2.AppendLine("WHERE CONSTRAINT_NAME = @ConstraintName");
                    DbCommand dbCommand_Constraint = db.GetSqlStringCommand(strCommand2.ToString());
                    db.AddInParameter(dbCommand_Constraint, "ConstraintName", DbType.String, GetConstraintName(db, conn, null, ModuleID));
                    dbCommand_Constraint.CommandTimeout = 6000000;
                    dbCommand_Constraint.Connection = conn;

                    // This key column name is then used as the owner column in every item table
                    // copied below, so each of those tables must have a column of that name
                    // holding the module record's id.
                    strFieldName = dbCommand_Constraint.ExecuteScalar().ToString();

                    if (dsCopy.Tables.Contains("moduleDuplicationItem"))
                    {
                        //上传源模块数据到临时表
                        ResultMessage = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCopy.Tables["ModuleDuplicationItem"]);

                        // Reads back the stored definitions of the uploaded items, keeping only
                        // those whose isField is null or 0; each such item names, in ItemID, a
                        // table whose rows are copied whole.
                        strCommand2.Clear();
                        strCommand2.AppendLine("SELECT A.* ");
                        strCommand2.AppendLine("FROM ModuleDuplicationItem A ");
                        strCommand2.AppendLine("WHERE EXISTS(SELECT 1 FROM " + ResultMessage + " B WHERE A.MDItemID = B.MDItemID)");
                        strCommand2.AppendLine("AND ISNULL(A.isField,0) = 0 ");

                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                        dbCommand.CommandTimeout = 6000000;
                        //读取被复制的项目定义
                        DataTable dt = db.ExecuteDataSet(dbCommand).Tables[0];

                        foreach (DataRow dr in dt.Rows)
                        {
                            tableName = dr["ItemID"].ToString().Trim();

                            //获取所有字段信息
                            strCommand2.Clear();
                            // SP_COLUMNS returns one row per column of the item table, with its
                            // name and type; the table name is spliced into the text, not passed
                            // as a parameter.
                            strCommand2.AppendLine(string.Format("SP_COLUMNS {0}", tableName));

                            dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                            
                            dbCommand.Connection = conn;
                            dbCommand.CommandTimeout = 6000000;
                            DataTable dtField = db.ExecuteDataSet(dbCommand).Tables[0];
                            fieldCount = 0;
                            
                            //处理 字段
                            strCommand_Option.Clear();
                            // Builds a comma list of bracketed column names. It skips columns of
                            // type int identity, whose values the server generates, and the key
                            // column, which is supplied separately as the target id. Example:
                            // columns ID (int identity), Customer_ID (key), A and B give [A],[B];
                            // fieldCount only decides whether a comma goes before the next name.
                            foreach (DataRow drField in dtField.Rows)
                            {
                                if (drField["Type_Name"].ToString().ToLower() != "int identity")
                                {
                                    //当字段不为主键
                                    if (drField["COLUMN_NAME"].ToString().ToUpper() != strFieldName.ToUpper() )
                                    {
                                        strCommand_Option.Append(((fieldCount == 0) ? "" : ",") + "[" + drField["COLUMN_NAME"].ToString() + "]");
                                        fieldCount++;
                                    }
                                }
                            }

                            //暂时处理相关渠道配置选项
                            if (tableName == "ChannelOptions")
                            {
                                // With a TargetCustomer table, the copy runs once per TargetCID
                                // row, and the continue at the end skips the shared
                                // ExecuteNonQuery because each iteration has already executed its
                                // own command.
                                if (dsCopy.Tables.Contains("TargetCustomer"))
                                {
                                    foreach (DataRow dr2 in dsCopy.Tables["TargetCustomer"].Rows)
                                    {
                                        // The target channel's rows for this module's OptionType
                                        // are deleted first, then the source channel's rows of the
                                        // same OptionType are inserted under the target id, so
                                        // repeated copies replace rather than add.
                                        strCommand2.Clear();
                                        strCommand2.AppendLine("DELETE FROM A ");
                                        strCommand2.AppendLine("FROM " + tableName + " A ");
                                        strCommand2.AppendLine("WHERE [ChannelID] = @TargetCID");
                                        strCommand2.AppendLine(" AND OptionType = @ModuleID");
                                        strCommand2.AppendLine("");
                                        // StringBuilder.Replace changes strCommand_Option in place
                                        // and returns it. ChannelID is therefore removed from both
                                        // the INSERT and the SELECT lists and stays removed for
                                        // later iterations, with the target channel supplied
                                        // through @TargetCID instead. Only the form preceded by a
                                        // comma is matched.
                                        strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                            tableName, "ChannelID",
                                            strCommand_Option.Replace(",[ChannelID]", "")));
                                        strCommand2.AppendLine(string.Format("SELECT @TargetCID,{0} FROM {1} ",
                                            strCommand_Option.Replace(",[ChannelID]", ""), tableName));
                                        strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", "ChannelID"));
                                        strCommand2.AppendLine(" AND OptionType = @ModuleID");

                                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                        dbCommand.CommandTimeout = 6000000;
                                        db.AddInParameter(dbCommand, "TargetCID", DbType.String, dr2["TargetCID"].ToString().Trim());
                                        db.AddInParameter(dbCommand, "ModuleID", DbType.String, ModuleID);
                                        db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);
                                        dbCommand.Connection = conn;
                                        effectedRows = dbCommand.ExecuteNonQuery();
                                    }
                                    continue;
                                }
                                else
                                {
                                    // The same delete-then-insert for a single target through
                                    // @TargetID; this command is executed by the shared
                                    // ExecuteNonQuery after the branches.
                                    strCommand2.Clear();
                                    strCommand2.AppendLine("DELETE FROM A ");
                                    strCommand2.AppendLine("FROM " + tableName + " A ");
                                    strCommand2.AppendLine("WHERE [ChannelID] = @TargetID");
                                    strCommand2.AppendLine(" AND OptionType = @ModuleID");
                                    strCommand2.AppendLine("");
                                    strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                        tableName, "ChannelID",
                                        strCommand_Option.Replace(",[ChannelID]", "")));
                                    strCommand2.AppendLine(string.Format("SELECT @TargetID,{0} FROM {1} ",
                                        strCommand_Option.Replace(",[ChannelID]", ""), tableName));
                                    strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", "ChannelID"));
                                    strCommand2.AppendLine(" AND OptionType = @ModuleID");

                                    dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                    dbCommand.CommandTimeout = 6000000;
                                    db.AddInParameter(dbCommand, "TargetID", DbType.String, targetID ?? string.Empty);
                                    db.AddInParameter(dbCommand, "ModuleID", DbType.String, ModuleID);
                                    db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);

                                    dbCommand.Connection = conn;
                                }
                            }
                            //暂时处理淡旺季定义表
                            else if (tableName == "OffSeasonSetting")
                            {
                                strCommand2.Clear();
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                strCommand2.AppendLine("WHERE [" + strFieldName + "] = @TargetID");
                                strCommand2.AppendLine("");
                                // The INSERT column list is formatted before the Replace in the
                                // next statement runs, so it keeps [ID] while the SELECT list gets
                                // NEWID() in its place, giving each copied row a fresh id; doing
                                // the Replace first would put NEWID() into the column list.
                                strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                    tableName, strFieldName, strCommand_Option));
                                strCommand2.AppendLine(string.Format("SELECT @TargetID,{0} FROM {1} ",
                                    strCommand_Option.Replace("[ID]", "NEWID()"), tableName));
                                strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", strFieldName));

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.CommandTimeout = 6000000;
                                db.AddInParameter(dbCommand, "TargetID", DbType.String, targetID ?? string.Empty);
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);

                                dbCommand.Connection = conn;
                            }
                            else
                            {
                                // General case: delete the target's rows in the item table by the
                                // key column, then insert the source's rows with the key set to
                                // @TargetID and every other non-identity column copied as is.
                                // Example: source S1 with two rows and target T1 with three leaves
                                // T1 with the two rows copied from S1.
                                strCommand2.Clear();
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                strCommand2.AppendLine("WHERE [" + strFieldName + "] = @TargetID");
                                strCommand2.AppendLine("");
                                strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                    tableName, strFieldName, strCommand_Option));
                                strCommand2.AppendLine(string.Format("SELECT @TargetID,{0} FROM {1} ",
                                    strCommand_Option, tableName));
                                strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", strFieldName));

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.CommandTimeout = 6000000;
                                db.AddInParameter(dbCommand, "TargetID", DbType.String, targetID ?? string.Empty);
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);

                                dbCommand.Connection = conn;
                            }
                            //进行复制
                            effectedRows = dbCommand.ExecuteNonQuery();
                        }
                    }

                    #endregion 得到模块主键

                    // Field-level copy: the selected columns of the target's record in the module
                    // table itself are overwritten with the source record's values.
                    if (dsCopy.Tables.Contains("moduleDuplicationFields"))
                    {
                        strCommand2.Clear();
                        strCommand2.AppendLine("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE");
                        strCommand2.AppendLine("WHERE CONSTRAINT_NAME = @ConstraintName");
                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                        db.AddInParameter(dbCommand, "ConstraintName", DbType.String, GetConstraintName(db, conn, null, ModuleID));
                        dbCommand.CommandTimeout = 6000000;
                        dbCommand.Connection = conn;

                        // The same key lookup as at the start runs again; the block below is
                        // skipped when it yields an empty name.
                        strFieldName = dbCommand.ExecuteScalar().ToString();

                        if (!string.IsNullOrEmpty(strFieldName))
                        {
                            strCommand_Option.Length = 0;
 
                            if (dsCopy.Tables["moduleDuplicationFields"].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsCopy.Tables["moduleDuplicationFields"].Rows)
                                {
                                    // Each selected FieldID becomes a ",A.[col] = B.[col]"
                                    // assignment, with the name quoted by QuoteIdentifier; with no
                                    // rows the list stays empty.
                                    strCommand_Option.AppendFormat(",A.{0} = B.{0}", QuoteIdentifier(dr["FieldID"].ToString()));
                                }
                            }

                            strCommand2.Clear();
                            // The CTE picks the source record and adds @TargetID as a column, and
                            // the UPDATE joins the target record to it on that value. Its first
                            // assignment sets the key to itself, so the statement stays valid when
                            // no field assignments follow, and each appended assignment can start
                            // with a comma. Example: fields Name and Phone give SET A.[Id] =
                            // A.[Id], A.[Name] = B.[Name], A.[Phone] = B.[Phone].
                            strCommand2.AppendLine(";WITH CteData ");
                            strCommand2.AppendLine("AS (");
                            strCommand2.AppendLine("    SELECT @TargetID AS TargetID,* ");
                            strCommand2.AppendLine("    FROM " + ModuleID);
                            strCommand2.AppendLine("    WHERE [" + strFieldName + "] = @SourceID");
                            strCommand2.AppendLine("    )");
                            strCommand2.AppendLine("UPDATE A SET A.[" + strFieldName + "] = A.[" + strFieldName + "]");
                            strCommand2.AppendLine(strCommand_Option.ToString());
                            strCommand2.AppendLine("FROM " + ModuleID + " A ");
                            strCommand2.AppendLine("INNER JOIN CteData B ON A.[" + strFieldName + "] = B.TargetID");

                            dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                            dbCommand.CommandTimeout = 6000000;
                            db.AddInParameter(dbCommand, "TargetID", DbType.String, targetID ?? string.Empty);
                            db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);
                            dbCommand.Connection = conn;

                            //进行复制 - 基本信息
                            effectedRows = db.ExecuteNonQuery(dbCommand);
                        }
                    }
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
            finally
            {
                if (conn != null)
                    ((IDisposable)conn).Dispose();
            }
            return (effectedRows < 0) ? false : true;
        }

        /// <summary>
        /// 批量复制信息(fgs专用)
        /// </summary>
        /// <param name="ModuleID">模块名</param>
        /// <param name="sourceID">源ID</param>
        /// <param name="dsCopy">复制模板信息</param>
        /// <returns>布尔值</returns>
        public static bool CopyInformationForBatch(string ModuleID, string sourceID, DataSet dsCopy)
        {
            string tableName = string.Empty;
            string tableNameOption = string.Empty;

            DbCommand dbCommand;
            int fieldCount = 0;
            int effectedRows = 0;
            System.Text.StringBuilder strCommand_Option = new System.Text.StringBuilder();

            StringBuilder strCommand2 = new StringBuilder();
            string ResultMessage = string.Empty;
            string strFieldName = "";

            // 源数据库操作类
            Database db = DatabaseService.NewDatabase();

            // 事物
            DbTransaction trans = null;

            // 源数据操作连接
            DbConnection conn = db.CreateConnection();
            // Every statement runs on this one connection, so the temporary tables created on it
            // stay usable by each later statement; the finally disposes it on every path.
            try
            {
                conn.Open();
                try
                {
                    // The Customer module uses the fixed key column Customer_ID; any other module
                    // has its key read from INFORMATION_SCHEMA as in CopyInformation. trans is
                    // still null here, so the lookup runs outside a transaction.
                    if (ModuleID == "Customer")
                        strFieldName = "Customer_ID";
                    else
                    {
                        // 获取模块主键SQL
                        strCommand2.Clear();
                        strCommand2.AppendLine("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE");
                        strCommand2.AppendLine("WHERE CONSTRAINT_NAME = @ConstraintName");
                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                        db.AddInParameter(dbCommand, "ConstraintName", DbType.String, GetConstraintName(db, conn, trans, ModuleID));
                        dbCommand.CommandTimeout = 6000000;
                        dbCommand.Connection = conn;

                        // 获取模块主键
                        strFieldName = dbCommand.ExecuteScalar().ToString();
                    }
 
                    // 创建复制Pickers临时表
                    string TargetCIDTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCopy.Tables["TargetCustomer"]);

                    // 批量复制无事物处理
                    dbCommand = db.GetSqlStringCommand(string.Format("CREATE NONCLUSTERED INDEX [ID] ON [{0}](TargetCID ASC) ON [PRIMARY]", TargetCIDTableName));
                    // The index is on TargetCID, the column every later join and EXISTS lookup on
                    // this table uses; it is built before BeginTransaction, so a rollback leaves
                    // it in place.
                    dbCommand.Connection = conn;
                    dbCommand.CommandTimeout = 6000000;
                    dbCommand.ExecuteNonQuery();

                    // 开启事物
                    trans = conn.BeginTransaction();

                    // From here on, every statement carries trans, so all copies for all targets
                    // commit together at the end or roll back together on any exception.
                    if (dsCopy.Tables.Contains("moduleDuplicationItem"))
                    {
                        // 创建复制模块设置临时表
                        ResultMessage = DatabaseService.DataTableToSqlTmpTable(db, conn, trans, dsCopy.Tables["ModuleDuplicationItem"]);

                        // Same item selection as the single copy: uploaded items whose stored
                        // isField is null or 0.
                        strCommand2.Clear();
                        strCommand2.AppendLine("SELECT A.* ");
                        strCommand2.AppendLine("FROM ModuleDuplicationItem A ");
                        strCommand2.AppendLine("WHERE EXISTS(SELECT 1 FROM " + ResultMessage + " B WHERE A.MDItemID = B.MDItemID)");
                        strCommand2.AppendLine("AND ISNULL(A.isField,0) = 0 ");

                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                        dbCommand.Transaction = trans;
                        dbCommand.CommandTimeout = 6000000;
                        // 获取复制模块设置
                        DataTable dtField = db.ExecuteDataSet(dbCommand, trans).Tables[0];

                        foreach (DataRow rowField in dtField.Rows)
                        {
                            tableName = rowField["ItemID"].ToString().Trim();

                            // 获取模块字段设置
                            strCommand2.Clear();
                            strCommand2.AppendLine(string.Format("SP_COLUMNS {0}", tableName));
                            dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                            dbCommand.Transaction = trans;
                            dbCommand.Connection = conn;
                            dbCommand.CommandTimeout = 6000000;
                            // 获取模块字段设置
                            DataTable dtModuleField = db.ExecuteDataSet(dbCommand, trans).Tables[0];
                            // The column list is built as in CopyInformation, leaving out identity
                            // columns and the key column.
                            fieldCount = 0;

                            // 获取复制模块 字段 信息
                            strCommand_Option.Clear();

                            // 循环模块所有字段
                            foreach (DataRow rowModuleField in dtModuleField.Rows)
                            {
                                // 判断字段类型是否为自动
                                if (rowModuleField["Type_Name"].ToString().ToLower() != "int identity")
                                {
                                    // 当字段不为主键
                                    if (rowModuleField["COLUMN_NAME"].ToString().ToUpper() != strFieldName.ToUpper())
                                    {
                                        strCommand_Option.Append((fieldCount == 0 ? "" : ",") + "[" + rowModuleField["COLUMN_NAME"].ToString() + "]");
                                        fieldCount++;
                                    }
                                }
                            }

                            // 复制模块渠道配置表
                            if (tableName == "ChannelOptions")
                            {
                                // Records the ChannelOptions item's MDItemID; the final module
                                // UPDATE leaves out fields that belong to this item.
                                tableNameOption = rowField["MDItemID"].ToString().Trim();

                                strCommand2.Clear();
                                // 删除将要复制对象原有的配置
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                // Deletes this module's options for every channel listed in the
                                // target table, then inserts the source channel's options once per
                                // target.
                                strCommand2.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + TargetCIDTableName + "] B WHERE A.[ChannelID] = B.TargetCID) ");
                                strCommand2.AppendLine(" AND OptionType = @ModuleID");
                                strCommand2.AppendLine("");

                                // 将源头配置插入目标对象集合
                                strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                    tableName, "ChannelID",
                                    strCommand_Option.Replace(",[ChannelID]", "")));
                                // Listing both tables in FROM with no join condition pairs every
                                // source row with every TargetCID, and DISTINCT drops duplicate
                                // pairs. Example: 4 option rows and 3 targets insert 12 rows.
                                strCommand2.AppendLine(string.Format("SELECT DISTINCT TargetCID,{0} FROM {1} A,{2} ",
                                    strCommand_Option.Replace(",[ChannelID]", ""), tableName, TargetCIDTableName));
                                strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", "ChannelID"));
                                strCommand2.AppendLine(" AND OptionType = @ModuleID");

                                strCommand2.AppendLine("");

                                // Writes each target customer's Remark back to itself; no value
                                // changes, but every target Customer row takes part in an UPDATE
                                // inside the same command.
                                strCommand2.AppendLine("UPDATE A SET A.Remark = A.Remark ");
                                strCommand2.AppendLine("FROM Customer A ");
                                strCommand2.AppendLine("INNER JOIN [" + TargetCIDTableName + "] B ON A.Customer_ID = B.TargetCID");

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.CommandTimeout = 6000000;
                                dbCommand.Transaction = trans;
                                dbCommand.Connection = conn;
                                db.AddInParameter(dbCommand, "ModuleID", DbType.String, ModuleID);
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);
                            }
                            // 复制模块淡旺季
                            else if (tableName == "OffSeasonSetting")
                            {
                                strCommand2.Clear();
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                // OffSeasonSetting: delete the rows of all targets by the key
                                // column, then insert the source rows once per target, with [ID]
                                // replaced by NEWID() in the select list only, as in the single
                                // copy.
                                strCommand2.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + TargetCIDTableName + "] B WHERE A. [" + strFieldName + "] = B.TargetCID) ");
                                strCommand2.AppendLine("");
                                
                                strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",tableName, strFieldName, strCommand_Option));
                                strCommand2.AppendLine(string.Format("SELECT TargetCID,{0} FROM {1},{2} ",
                                    strCommand_Option.Replace("[ID]", "NEWID()"), tableName, TargetCIDTableName));
                                strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", strFieldName));

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.CommandTimeout = 6000000;
                                dbCommand.Connection = conn;
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);
                            }
                            else
                            {
                                // General case, batched: the targets' rows are deleted through
                                // EXISTS on the target table, and the cross join in the INSERT
                                // copies every source row to every TargetCID.
                                strCommand2.Clear();
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                strCommand2.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + TargetCIDTableName + "] B WHERE A.[" + strFieldName + "] = B.TargetCID) ");
                                strCommand2.AppendLine("");

                                strCommand2.AppendLine(string.Format("INSERT INTO {0}({1},{2})",
                                    tableName, strFieldName, strCommand_Option));
                                strCommand2.AppendLine(string.Format("SELECT TargetCID,{0} FROM {1},{2} ",
                                    strCommand_Option, tableName, TargetCIDTableName));
                                strCommand2.AppendLine(string.Format("WHERE {0} = @SourceID", strFieldName));

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.CommandTimeout = 6000000;
                                dbCommand.Connection = conn;
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);
                            }

                            // Set for all three branches: the OffSeasonSetting and general
                            // branches do not attach the transaction themselves, so this is what
                            // puts their statements inside it.
                            dbCommand.CommandTimeout = 6000000;
                            dbCommand.Transaction = trans;
                            // 执行复制操作
                            effectedRows = dbCommand.ExecuteNonQuery();
                        }
                    }

                    // Runs only when fields are selected. It first handles fields of the
                    // ChannelOptions item, which match option names rather than columns, then
                    // copies the remaining fields as columns of the module table.
                    if (dsCopy.Tables.Contains("moduleDuplicationFields") && dsCopy.Tables["moduleDuplicationFields"].Rows.Count > 0)
                    {
                        // 复制模块渠道配置表
                        strCommand2.Clear();
                        strCommand2.AppendLine("SELECT A.* ");
                        strCommand2.AppendLine("FROM ModuleDuplicationItem A ");
                        // ResultMessage still names the item upload here; when no item table was
                        // supplied it is empty, the query is not run and dtField stays null.
                        strCommand2.AppendLine("WHERE EXISTS(SELECT 1 FROM " + ResultMessage + " B WHERE A.MDItemID = B.MDItemID AND B.ItemID = 'ChannelOptions')");
                        dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                        dbCommand.CommandTimeout = 6000000;
                        dbCommand.Transaction = trans;

                        DataTable dtField = string.IsNullOrEmpty(ResultMessage) ? null : db.ExecuteDataSet(dbCommand, trans).Tables[0];
                        if (dtField != null && dtField.Rows.Count > 0)
                        {
                            // Only the first matching item row is used.
                            tableNameOption = dtField.Rows[0]["MDItemID"].ToString().Trim();
                            tableName = dtField.Rows[0]["ItemID"].ToString().Trim();

                            strCommand2.Clear();
                            strCommand2.AppendLine(string.Format("SP_COLUMNS {0}", tableName));
                            dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                            dbCommand.CommandTimeout = 6000000;
                            dbCommand.Transaction = trans;
                            dbCommand.Connection = conn;
                            DataTable dtModuleField = db.ExecuteDataSet(dbCommand, trans).Tables[0];
                            fieldCount = 0;

                            //清空语句行 
                            strCommand_Option.Clear();

                            // The column list is rebuilt for the ChannelOptions table, with
                            // identity columns and the module key column left out.
                            foreach (DataRow rowModuleField in dtModuleField.Rows)
                            {
                                if (rowModuleField["Type_Name"].ToString().ToLower() != "int identity")
                                {
                                    if (rowModuleField["COLUMN_NAME"].ToString().ToUpper() != strFieldName.ToUpper())
                                    {
                                        strCommand_Option.Append((fieldCount == 0 ? "" : ",") + "[" + rowModuleField["COLUMN_NAME"].ToString() + "]");
                                        fieldCount++;
                                    }
                                }
                            }

                            // ResultMessage now names the upload of the selected fields; the
                            // statements below join option Name against its FieldID, so only
                            // selected options are copied.
                            if (dsCopy.Tables.Contains("moduleDuplicationFields"))
                            {
                                //上传 源模块 复制设置 到临时表
                                ResultMessage = DatabaseService.DataTableToSqlTmpTable(db, conn, trans, dsCopy.Tables["moduleDuplicationFields"]);
                            }

                            // 暂时处理业务选项配置渠道
                            if (tableName == "ChannelOptions")
                            {
                                strCommand2.Clear();
                                // For every target channel and this module's OptionType, deletes
                                // only the options whose Name is a selected FieldID, then
                                // reinserts those options from the source channel for every
                                // target.
                                strCommand2.AppendLine("DELETE FROM A ");
                                strCommand2.AppendLine("FROM " + tableName + " A ");
                                strCommand2.AppendLine("INNER JOIN [" + TargetCIDTableName + "] B ON A.ChannelID = B.TargetCID");
                                strCommand2.AppendLine("INNER JOIN [" + ResultMessage + "] C ON A.Name = C.FieldID");
                                strCommand2.AppendLine("WHERE OptionType = @ModuleID");
                                strCommand2.AppendLine("");

                                strCommand2.AppendLine(string.Format("INSERT INTO {0}(ChannelID,{1})",
                                    tableName, strCommand_Option.Replace(",[ChannelID]", "")));
                                // The outer SELECT names OptionType, Name and Data explicitly,
                                // while the INSERT column list comes from SP_COLUMNS without
                                // ChannelID, so the two line up only when those three are the
                                // remaining copied columns, in that order.
                                strCommand2.AppendLine("SELECT DISTINCT TargetCID,[OptionType],[Name],[Data] FROM (");
                                strCommand2.AppendLine(string.Format("SELECT B.TargetCID,{0} FROM {1} A",
                                    strCommand_Option.Replace(",[ChannelID]", ""), tableName));

                                strCommand2.AppendLine(" , [" + TargetCIDTableName + "] B WHERE A.ChannelID = @SourceID");
                                strCommand2.AppendLine(" AND A.OptionType = @ModuleID) C");
                                strCommand2.AppendLine("INNER JOIN [" + ResultMessage + "] D ON C.[Name] = D.FieldID");
                                strCommand2.AppendLine("");

                                strCommand2.AppendLine("UPDATE A SET A.Remark = A.Remark ");
                                strCommand2.AppendLine("FROM Customer A ");
                                strCommand2.AppendLine("INNER JOIN [" + TargetCIDTableName + "] B ON A.Customer_ID = B.TargetCID");

                                dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                                dbCommand.Transaction = trans;
                                dbCommand.CommandTimeout = 6000000;
                                dbCommand.Connection = conn;
                                db.AddInParameter(dbCommand, "ModuleID", DbType.String, ModuleID);
                                db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);

                                effectedRows = dbCommand.ExecuteNonQuery();
                               
                            }
                        }

                        // strFieldName is Customer_ID or the key read from INFORMATION_SCHEMA; the
                        // module UPDATE is skipped when it is empty.
                        if (!string.IsNullOrEmpty(strFieldName))
                        {
                            strCommand_Option.Length = 0;
                            if (dsCopy.Tables["moduleDuplicationFields"].Rows.Count > 0)
                            {
                                foreach (DataRow rowModuleField in dsCopy.Tables["moduleDuplicationFields"].Rows)
                                {
                                    // Fields whose MDItemID equals the ChannelOptions item
                                    // recorded in tableNameOption get no assignment, since they
                                    // were copied as option rows above; when tableNameOption is
                                    // empty, every field is assigned.
                                    if (!string.IsNullOrWhiteSpace(tableNameOption) && rowModuleField["MDItemID"].ToString() == tableNameOption)
                                    { }
                                    else
                                        strCommand_Option.AppendFormat(",A.{0} = B.{0}", QuoteIdentifier(rowModuleField["FieldID"].ToString()));
                                }
                            }
                            strCommand2.Clear();
                            strCommand2.AppendLine(";WITH CteData ");
                            strCommand2.AppendLine("AS (");
                            // The cross join with the target table gives one copy of the source
                            // record per TargetCID, tagged as TargetID, and the UPDATE joins each
                            // target record to its copy. Example: targets C1 and C2 each receive
                            // the source's selected column values. The key-to-itself assignment
                            // keeps the SET clause valid when no field assignments follow.
                            strCommand2.AppendLine("    SELECT TargetCID AS TargetID,* ");
                            strCommand2.AppendLine("    FROM " + ModuleID + "," + TargetCIDTableName);
                            strCommand2.AppendLine("    WHERE [" + strFieldName + "] = @SourceID");
                            strCommand2.AppendLine("    )");
                            strCommand2.AppendLine("UPDATE A SET A.[" + strFieldName + "] = A.[" + strFieldName + "]");
                            strCommand2.AppendLine(strCommand_Option.ToString());
                            strCommand2.AppendLine("FROM " + ModuleID + " A ");
                            strCommand2.AppendLine("INNER JOIN CteData B ON A.[" + strFieldName + "] = B.TargetID");

                            dbCommand = db.GetSqlStringCommand(strCommand2.ToString());
                            dbCommand.Transaction = trans;
                            dbCommand.CommandTimeout = 6000000;
                            dbCommand.Connection = conn;
                            db.AddInParameter(dbCommand, "SourceID", DbType.String, sourceID ?? string.Empty);

                            effectedRows = dbCommand.ExecuteNonQuery();
                        }
                    }
                    
                    // Commit happens only after every item and field statement has succeeded; the
                    // rollback below undoes the work done inside the transaction, but not the
                    // index built before it.
                    trans.Commit();
                }
                catch (Exception err)
                {
                    if (trans != null)
                        trans.Rollback();

                    throw err;
                }
            }
            finally
            {
                if (conn != null)
                    ((IDisposable)conn).Dispose();
            }

            return (effectedRows < 0) ? false : true;
        }



        /// <summary>
        /// 获取数据表主键名
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="moduleID"></param>
        /// <returns></returns>
        private static string GetConstraintName(Database db, DbConnection conn, DbTransaction trans, string moduleID)
        {
            // Reads the name of the table's PRIMARY KEY constraint, matched by table name.
            // ExecuteScalar keeps the first row; with no primary key it returns null and ToString
            // throws.
            DbCommand dbCommand2 = db.GetSqlStringCommand("SELECT CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_TYPE='PRIMARY KEY' AND TABLE_NAME=@TableName");
            db.AddInParameter(dbCommand2, "TableName", DbType.String, moduleID);
            // Both callers pass null here, so the lookup runs outside any transaction.
            if (trans != null)
                dbCommand2.Transaction = trans;
            dbCommand2.Connection = conn;
            return dbCommand2.ExecuteScalar().ToString();
        }

        /// <summary>
        /// 将列名包装为带方括号的标识符
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteIdentifier(string name)
        {
            // Doubles any closing bracket so the name stays one bracketed identifier. Example: a]b
            // becomes [a]]b], and Name becomes [Name].
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
