/*
 * Loads and saves the size-cancel settings, which are kept in four tables. One table is keyed by
 * size class, two are keyed by goods number, and the last is keyed by goods number plus a Long
 * value. SelectSizeCancel reads all four in one batch and names the resulting DataTables. Save
 * looks those same names up in the DataSet it receives and writes each table it finds through a
 * private helper, all inside one transaction. Every statement lists size columns S1 to Sn, where n
 * comes from Generic.GetMaxSizeCount. GetGoodsSizeCancelData is a separate per-goods lookup
 * through a stored procedure.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;


namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 取消尺码相关
    /// </summary>
    public class SizeCancel
    {
        /// <summary>
        /// Returns one DataSet with four tables, one per SELECT in the batch, in the order they are
        /// written. The size columns are cast to BIT, so each S column comes back as an on/off flag
        /// rather than a number.
        /// </summary>
        public static DataSet SelectSizeCancel()
        {
            //最大尺码段数
            int maxSize = 0;
            // This is the number of size columns. With 3, the first SELECT becomes "SELECT
            // size_class, CAST(S1 AS BIT) AS S1, CAST(S2 AS BIT) AS S2, CAST(S3 AS BIT) AS S3 FROM
            // SizeCancelDetail". With 0, only the key columns are read.
            maxSize = Generic.GetMaxSizeCount();

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            sb.AppendLine(" SELECT size_class");
            for (int i = 1; i <= maxSize; i++)
            {
                // {0} is used twice, so the cast column keeps its source name (S1, S2, ...), which
                // the save parameters later use as their source columns.
                sb.AppendLine(string.Format(", CAST(S{0} AS BIT) AS S{0}", i.ToString()));
            }
            sb.AppendLine(" FROM SizeCancelDetail");

            // The black and white lists join Goods so each row also carries Goods_Name. The inner
            // join leaves out detail rows whose Goods_No has no Goods record.
            sb.AppendLine(" SELECT A.Goods_No, B.Goods_Name ");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(", CAST(A.S{0} AS BIT) AS S{0}", i.ToString()));
            }
            sb.AppendLine(" FROM SizeCancelBlackDetail A ");
            sb.AppendLine(" INNER JOIN Goods B ON A.Goods_No = B.Goods_No");

            sb.AppendLine(" SELECT A.Goods_No, B.Goods_Name ");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(", CAST(A.S{0} AS BIT) AS S{0}", i.ToString()));
            }
            sb.AppendLine(" FROM SizeCancelWhiteDetail A ");
            sb.AppendLine(" INNER JOIN Goods B ON A.Goods_No = B.Goods_No");

            // The Long list also returns the Long column, which together with Goods_No identifies
            // a row in SizeCancelLongDetail, as the save commands below show.
            sb.AppendLine(" SELECT A.Goods_No, B.Goods_Name, A.Long ");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(", CAST(A.S{0} AS BIT) AS S{0}", i.ToString()));
            }
            sb.AppendLine(" FROM SizeCancelLongDetail A ");
            sb.AppendLine(" INNER JOIN Goods B ON A.Goods_No = B.Goods_No");

            // All four SELECTs go in a single command text, so they run in one round trip and
            // ExecuteDataSet fills one table per result set.
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            // Result tables arrive with default names in batch order. Renaming them by index ties
            // each position to its SELECT above, and Save finds the tables by exactly these names.
            ds.Tables[0].TableName = "SizeCancelDetail";
            ds.Tables[1].TableName = "SizeCancelBlackDetail";
            ds.Tables[2].TableName = "SizeCancelWhiteDetail";
            ds.Tables[3].TableName = "SizeCancelLongDetail";


            return ds;
        }

        /// <summary>
        /// Writes the pending row changes of the four tables in one transaction. Either every
        /// present table is saved, or on any exception all changes are rolled back and the
        /// exception is rethrown. A table missing from the DataSet is skipped.
        /// </summary>
        public static void Save(DataSet ds)
        {
            //SizeCancelDetail,SizeCancelBlackDetail,SizeCancelWhiteDetail,SizeCancelLongDetail
            //这四个DataTable名要和SelectSizeCancel方法返回的DataSet是相同的名字，规则检查此处
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // This transaction is passed to every save helper, which hands it to UpdateDataSet
                // so all inserts, updates and deletes across the tables share it.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    // The DataTableCollection string indexer returns null for an unknown name, so
                    // a table under any other name is skipped here instead of raising an error.
                    if (ds.Tables["SizeCancelDetail"] != null)
                    {
                        SaveSizeCancelDetail(db, conn, ds, tran);
                    }
                    if (ds.Tables["SizeCancelBlackDetail"] != null)
                    {
                        SaveSizeCancelBlackDetail(db, conn, ds, tran);
                    }
                    if (ds.Tables["SizeCancelWhiteDetail"] != null)
                    {
                        SaveSizeCancelWhiteDetail(db, conn, ds, tran);
                    }
                    if (ds.Tables["SizeCancelLongDetail"] != null)
                    {
                        SaveSizeCancelLongDetail(db, conn, ds, tran);
                    }
                    tran.Commit();
                    // Clearing tran after Commit means the catch block only rolls back a
                    // transaction that has not been committed. If Commit itself throws, tran is
                    // still set and a rollback is attempted.
                    tran = null;
                }
                catch (Exception err)
                {
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw err;
                }
            }
        }


        /// <summary>
        /// Runs p_GetSizeCancelByGoods for one goods number and renames only the first result table
        /// to SizeCancelByGoods.
        /// </summary>
        public static DataSet GetGoodsSizeCancelData(string Goods_No)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.AppendLine("exec p_GetSizeCancelByGoods @Goods_No");
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            // Goods_No is sent as a typed AnsiString parameter rather than being written into the
            // command text.
            db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, Goods_No);
            DataSet ds = db.ExecuteDataSet(cmd);
            ds.Tables[0].TableName = "SizeCancelByGoods";
            return ds;
        }


        /// <summary>
        /// 保存SizeCancelDetail
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="ds"></param>
        /// <param name="tran"></param>
        private static void SaveSizeCancelDetail(Database db, DbConnection conn, DataSet ds, DbTransaction tran)
        {
            //最大尺码段数
            int maxSize = 0;
            // Builds insert, update and delete commands for SizeCancelDetail, keyed by Size_Class,
            // and lets UpdateDataSet pick one per row by RowState. Added rows are inserted,
            // Modified rows updated and Deleted rows deleted, while unchanged rows send nothing.
            maxSize = Generic.GetMaxSizeCount();
            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            // The delete locates the row by its key column alone.
            sb.AppendLine("DELETE FROM [SizeCancelDetail]");
            sb.AppendLine("WHERE Size_Class=@Size_Class");
            string deleteCommand = sb.ToString();

            sb.Length = 0;
            // With maxSize 2 this gives "UPDATE SizeCancelDetail SET Size_Class=@Size_Class ,S1 =
            // @S1 ,S2 = @S2 WHERE Size_Class=@Size_Class2". The WHERE matches the old key while
            // SET writes the new one, so the key itself can be edited.
            sb.AppendLine("UPDATE SizeCancelDetail SET Size_Class=@Size_Class");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0} = @S{1}", i.ToString(), i.ToString()));
            }
            sb.AppendLine("WHERE Size_Class=@Size_Class2");
            string updateCommand = sb.ToString();

            sb.Length = 0;
            // The column list and the VALUES list use the same loop bounds, so the n-th column
            // S{n} always pairs with @S{n}.
            sb.AppendLine("INSERT INTO [SizeCancelDetail] (Size_Class");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            sb.AppendLine("Values( @Size_Class");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",@S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            string insertCommand = sb.ToString();

            DbCommand insertCommandDB = db.GetSqlStringCommand(insertCommand);
            insertCommandDB.Connection = conn;
            // Each parameter is bound to the same-named column of the row being saved. The Current
            // version supplies the edited values.
            db.AddInParameter(insertCommandDB, "Size_Class", DbType.AnsiString, "Size_Class", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(insertCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }

            DbCommand updateCommandDB = db.GetSqlStringCommand(updateCommand);
            updateCommandDB.Connection = conn;
            db.AddInParameter(updateCommandDB, "Size_Class", DbType.AnsiString, "Size_Class", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(updateCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }
            // Size_Class2 reads the Original version, the key as it was loaded. A row whose
            // Size_Class was changed from "A" to "B" is therefore found by "A" and rewritten as
            // "B".
            db.AddInParameter(updateCommandDB, "Size_Class2", DbType.AnsiString, "Size_Class", DataRowVersion.Original);

            DbCommand deleteCommandDB = db.GetSqlStringCommand(deleteCommand);
            deleteCommandDB.Connection = conn;
            // A deleted row exposes only its Original version, so the delete key must be bound to
            // Original.
            db.AddInParameter(deleteCommandDB, "Size_Class", DbType.AnsiString, "Size_Class", DataRowVersion.Original);

            // Passing Save's transaction here makes these changes commit or roll back together
            // with the other three tables.
            db.UpdateDataSet(ds, "SizeCancelDetail", insertCommandDB, updateCommandDB, deleteCommandDB, tran);
        }


        /// <summary>
        /// 保存SizeCancelBlackDetail
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="ds"></param>
        /// <param name="tran"></param>
        private static void SaveSizeCancelBlackDetail(Database db, DbConnection conn, DataSet ds, DbTransaction tran)
        {
            //最大尺码段数
            int maxSize = 0;
            // Follows the same pattern as the size-class save, but rows are keyed by Goods_No
            // instead of Size_Class.
            maxSize = Generic.GetMaxSizeCount();
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.AppendLine("DELETE FROM [SizeCancelBlackDetail]");
            sb.AppendLine("WHERE Goods_No=@Goods_No");
            string deleteCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("UPDATE SizeCancelBlackDetail SET Goods_No=@Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0} = @S{1}", i.ToString(), i.ToString()));
            }
            // The WHERE uses the goods number as loaded, and SET writes the current one, so an
            // update can move a row to another Goods_No.
            sb.AppendLine("WHERE Goods_No=@Goods_No2");
            string updateCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("INSERT INTO [SizeCancelBlackDetail] (Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            sb.AppendLine("Values( @Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",@S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            string insertCommand = sb.ToString();

            DbCommand insertCommandDB = db.GetSqlStringCommand(insertCommand);
            insertCommandDB.Connection = conn;
            db.AddInParameter(insertCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(insertCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }

            DbCommand updateCommandDB = db.GetSqlStringCommand(updateCommand);
            updateCommandDB.Connection = conn;
            db.AddInParameter(updateCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(updateCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }
            // Goods_No2 carries the Original goods number and feeds the WHERE clause. For a row
            // changed from goods X to goods Y, the update is "WHERE Goods_No = X ... SET Goods_No
            // = Y".
            db.AddInParameter(updateCommandDB, "Goods_No2", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

            DbCommand deleteCommandDB = db.GetSqlStringCommand(deleteCommand);
            deleteCommandDB.Connection = conn;
            // As with the other deletes, the key must come from the Original version because
            // deleted rows have no Current values.
            db.AddInParameter(deleteCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

            // The black-list rows are written with the shared transaction, after the size-class
            // table when both are present.
            db.UpdateDataSet(ds, "SizeCancelBlackDetail", insertCommandDB, updateCommandDB, deleteCommandDB, tran);

        }

        /// <summary>
        /// 保存SizeCancelWhiteDetail
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="ds"></param>
        /// <param name="tran"></param>
        private static void SaveSizeCancelWhiteDetail(Database db, DbConnection conn, DataSet ds, DbTransaction tran)
        {
            //最大尺码段数
            int maxSize = 0;
            // Has the same shape as the black-list save, and the two differ only in the table name
            // used in the SQL and in UpdateDataSet.
            maxSize = Generic.GetMaxSizeCount();
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.AppendLine("DELETE FROM [SizeCancelWhiteDetail]");
            sb.AppendLine("WHERE Goods_No=@Goods_No");
            string deleteCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("UPDATE SizeCancelWhiteDetail SET Goods_No=@Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0} = @S{1}", i.ToString(), i.ToString()));
            }
            // The old goods number in the WHERE lets an edited Goods_No still find its stored row.
            sb.AppendLine("WHERE Goods_No=@Goods_No2");
            string updateCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("INSERT INTO [SizeCancelWhiteDetail] (Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            sb.AppendLine("Values( @Goods_No");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",@S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            string insertCommand = sb.ToString();

            DbCommand insertCommandDB = db.GetSqlStringCommand(insertCommand);
            insertCommandDB.Connection = conn;
            db.AddInParameter(insertCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(insertCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }

            DbCommand updateCommandDB = db.GetSqlStringCommand(updateCommand);
            updateCommandDB.Connection = conn;
            db.AddInParameter(updateCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(updateCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }
            db.AddInParameter(updateCommandDB, "Goods_No2", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

            DbCommand deleteCommandDB = db.GetSqlStringCommand(deleteCommand);
            deleteCommandDB.Connection = conn;
            // The delete binds the loaded goods number, the only value a Deleted row still
            // provides.
            db.AddInParameter(deleteCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

            db.UpdateDataSet(ds, "SizeCancelWhiteDetail", insertCommandDB, updateCommandDB, deleteCommandDB, tran);

        }


        /// <summary>
        /// 保存SizeCancelLongDetail
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="ds"></param>
        /// <param name="tran"></param>
        private static void SaveSizeCancelLongDetail(Database db, DbConnection conn, DataSet ds, DbTransaction tran)
        {
            //最大尺码段数
            int maxSize = 0;
            // Rows here are identified by the pair Goods_No and Long, so every key filter has two
            // conditions and two Original-version parameters.
            maxSize = Generic.GetMaxSizeCount();
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.AppendLine("DELETE FROM [SizeCancelLongDetail]");
            sb.AppendLine("WHERE Goods_No=@Goods_No");
            // Matching on Goods_No alone would delete every Long entry for that goods number, not
            // just the deleted row.
            sb.AppendLine("AND Long = @Long");
            string deleteCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("UPDATE [SizeCancelLongDetail] SET Goods_No=@Goods_No,Long=@Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0} = @S{1}", i.ToString(), i.ToString()));
            }
            sb.AppendLine("WHERE Goods_No=@Goods_No2");
            // Both key columns can change. Goods_No2 and Long2 hold the loaded values for the
            // WHERE, while SET writes the current ones.
            sb.AppendLine("AND Long=@Long2");

            string updateCommand = sb.ToString();

            sb.Length = 0;
            sb.AppendLine("INSERT INTO [SizeCancelLongDetail] (Goods_No,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            sb.AppendLine("Values( @Goods_No,@Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendLine(string.Format(",@S{0}", i.ToString()));
            }
            sb.AppendLine(")");
            string insertCommand = sb.ToString();

            DbCommand insertCommandDB = db.GetSqlStringCommand(insertCommand);
            insertCommandDB.Connection = conn;
            db.AddInParameter(insertCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            // Long is bound as AnsiString in every command here, so it is passed as text, like
            // Goods_No.
            db.AddInParameter(insertCommandDB, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(insertCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }

            DbCommand updateCommandDB = db.GetSqlStringCommand(updateCommand);
            updateCommandDB.Connection = conn;
            db.AddInParameter(updateCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
            db.AddInParameter(updateCommandDB, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
            for (int i = 1; i <= maxSize; i++)
            {
                db.AddInParameter(updateCommandDB, "S" + i.ToString(), DbType.Int32, "S" + i.ToString(), DataRowVersion.Current);
            }
            db.AddInParameter(updateCommandDB, "Goods_No2", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
            // Long2 pairs with Goods_No2 so the update finds the row by its full loaded key, even
            // when either part was edited.
            db.AddInParameter(updateCommandDB, "Long2", DbType.AnsiString, "Long", DataRowVersion.Original);

            DbCommand deleteCommandDB = db.GetSqlStringCommand(deleteCommand);
            deleteCommandDB.Connection = conn;
            db.AddInParameter(deleteCommandDB, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
            // Both key parts are taken from the Original version, matching the two-condition WHERE
            // of the delete text.
            db.AddInParameter(deleteCommandDB, "Long", DbType.AnsiString, "Long", DataRowVersion.Original);
            db.UpdateDataSet(ds, "SizeCancelLongDetail", insertCommandDB, updateCommandDB, deleteCommandDB, tran);

        }
    }
}
