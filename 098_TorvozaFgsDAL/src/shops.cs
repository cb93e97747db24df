/*
 * Reads and writes the Shops table and searches it by conditions. The read methods build SQL on an
 * Enterprise Library Database and rename the result table to "Shops", the same table name Save
 * reads from its DataSet. DeleteByID and Save each run one statement inside a transaction on their
 * own connection. On any exception they roll back and rethrow. Find builds its WHERE clause from
 * rows of a condition table and runs it through DataAccess with parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dorvitec.DB;

namespace Torvoza.Fgs.DAL
{
	public class Shops
	{
		public static DataSet SelectAll()
		{
			string	cmdText = @" SELECT * FROM Shops";

			Database database = DatabaseService.NewDatabase();
			DataSet DataResults = database.ExecuteDataSet(CommandType.Text, cmdText);
            DataResults.Tables[0].TableName = "Shops";

			return DataResults;
		}
		/// <summary>
		/// The condition 1 = 1 adds no filter, so this returns every Shops row just as SelectAll
		/// does.
		/// </summary>
		public static DataSet SelectAllByRight(string userNo)
		{
			StringBuilder cmdText = new StringBuilder();

			cmdText.Length = 0;
			cmdText.AppendLine(" SELECT A.* ");
			cmdText.AppendLine(" FROM Shops A ");
			cmdText.AppendLine(" WHERE 1 = 1 ");

			Database database = DatabaseService.NewDatabase();
			DbCommand cmd = database.GetSqlStringCommand(cmdText.ToString());
			DataSet DataResults = database.ExecuteDataSet(cmd);
            DataResults.Tables[0].TableName = "Shops";

			return DataResults;
		}
		public static DataSet SelectByID(string Shops_ID)
		{
			StringBuilder cmdText = new StringBuilder();

			cmdText.Length = 0;
			cmdText.AppendLine(" SELECT A.* ");
			cmdText.AppendLine(" FROM Shops A ");
			cmdText.AppendLine(" WHERE A.Shops_ID = @Shops_ID ");

			Database database = DatabaseService.NewDatabase();
			DbCommand cmd = database.GetSqlStringCommand(cmdText.ToString());

			database.AddInParameter(cmd, "Shops_ID", DbType.AnsiString, Shops_ID);

			DataSet DataResults = DatabaseService.ExecuteDataSetWithKey(cmd);
            DataResults.Tables[0].TableName = "Shops";

			return DataResults;
		}

		public static bool ExistsByID(string Shops_ID)
		{
			string cmdText = " SELECT COUNT(Shops_ID) FROM Shops WHERE Shops_ID = @Shops_ID ";

			Database database = DatabaseService.NewDatabase();
			DbCommand cmd = database.GetSqlStringCommand(cmdText);

			database.AddInParameter(cmd, "Shops_ID", DbType.AnsiString, Shops_ID);
			object obj = database.ExecuteScalar(cmd);
			// Any count above zero means the ID exists; an empty result converts to 0 and gives
			// false.
			return Convert.ToInt32(obj) != 0;
		}

		/// <summary>
		/// Returns the number of rows deleted, which is 0 when no shop has that ID.
		/// </summary>
		public static int DeleteByID(string Shops_ID, string userNo)
		{
			int iResult = 0;
			DbTransaction tran = null;

			string strCmdText = "DELETE FROM Shops WHERE Shops_ID = @Shops_ID";

			Database database = DatabaseService.NewDatabase();

			using (DbConnection connection = database.CreateConnection())
			{
				connection.Open();
				tran = connection.BeginTransaction();

				try
				{
					DbCommand cmd = database.GetSqlStringCommand(strCmdText);
					database.AddInParameter(cmd, "Shops_ID", DbType.AnsiString, Shops_ID);

					cmd.Connection = connection;
					cmd.Transaction = tran;
					iResult = cmd.ExecuteNonQuery();
					tran.Commit();
				}
				catch (Exception ex)
				{
					if (tran != null)
						tran.Rollback();
					throw ex;
				}
			}
			return iResult;
		}

		public static string Save(DataSet ds, bool isModify, string Shops_ID, string userNo)
		{
			DbTransaction tran = null;

			Database database = DatabaseService.NewDatabase();

			using(DbConnection connection = database.CreateConnection())
			{
				try
				{
					ds.AcceptChanges();

                    // The temporary copy is made on this connection before the transaction starts.
                    // The statement below can read it because it runs in the same session.
                    string source = DatabaseService.DataTableToSqlTmpTable(database, connection, ds.Tables["Shops"]);
					tran = connection.BeginTransaction();

					StringBuilder strCmdText = new StringBuilder();
					DbCommand cmd;

					if (isModify)
					{
                        // The appended WHERE limits the generated update to the one shop named by
                        // the parameter.
                        string fieldTextList = Generic.GetUpdateSQLText("Shops", source, "Shops_ID", connection);
                        strCmdText.Length = 0;
                        strCmdText.AppendLine(fieldTextList);
                        strCmdText.AppendLine(" WHERE  [Shops].Shops_ID = @Shops_ID");
					}
					else
					{
                        string fieldTextList = Generic.GetSameFieldNameString("Shops", source, connection);
                        string fieldTextList2 = fieldTextList;

                        // Every inserted row takes its key from the parameter instead of from the
                        // copied table. Each source row therefore gets this same Shops_ID.
                        fieldTextList2 = fieldTextList2.Replace("[Shops_ID]", "@Shops_ID");
                    
                        strCmdText.Length = 0;
                        // Substring(1) drops the list's first character. For a list such as
                        // ",[Shops_ID],[Shops_abv]" this yields INSERT INTO Shops (
                        // [Shops_ID],[Shops_abv] ) SELECT @Shops_ID,[Shops_abv] FROM [temp].
                        strCmdText.AppendFormat(" INSERT  INTO Shops ( {0} )", fieldTextList.Substring(1));
                        strCmdText.AppendFormat(" SELECT {0} FROM [{1}]", fieldTextList2.Substring(1), source);
					}

					cmd = database.GetSqlStringCommand(strCmdText.ToString());

					database.AddInParameter(cmd, "Shops_ID", DbType.AnsiString, Shops_ID);

					cmd.Connection = connection;
					cmd.Transaction = tran;
					cmd.ExecuteNonQuery();
					tran.Commit();
				}
				catch(Exception ex)
				{
					if(tran != null)
						tran.Rollback();
					throw ex;
				}
			}
			// Returns the ID passed in, unchanged, for both insert and update.
			return Shops_ID;
		}

		public static DataSet Find(DataSet dsFindCondition)
		{
			return Find(dsFindCondition,string.Empty);
		}
		/// <summary>
		/// When columns is given, its text replaces the default column list word for word. A null
		/// condition DataSet produces no WHERE clause and returns every shop.
		/// </summary>
		public static DataSet Find(DataSet dsFindCondition,string columns)
		{
			StringBuilder cmdText = new StringBuilder();
			StringBuilder cmdWhereText = new StringBuilder();

			cmdText.Length = 0;
			cmdText.AppendLine("SELECT ");
			if (String.IsNullOrEmpty(columns))
				cmdText.AppendLine("      A.Shops_ID , A.Shops_abv ");
			else
				cmdText.AppendLine(columns);
			
			cmdText.AppendLine(" FROM Shops A ");

			List<IDataParameter> plist = new List<IDataParameter>();
			// The same DataAccess creates the parameters and runs the query.
			DataAccess db = new DataAccess();

			if (dsFindCondition != null)
			{
				DataTable dtFindCondition = dsFindCondition.Tables[0];

				cmdWhereText.AppendLine("WHERE 1=1");
				foreach (DataRow dr in dtFindCondition.Rows)
				{
					// IDs are matched in lower case. "__userno" and any unlisted ID add no
					// condition. DATA goes into LIKE as given, so any wildcards must already be in
					// it.
					string strId = (dr["ID"].ToString()).ToLower();
					object objData = dr["DATA"];
					switch (strId)
					{
						case "__userno":
							break;
						case "shops_id":
							cmdWhereText.AppendLine(" AND a.Shops_ID LIKE @Shops_ID");
							var p1 = db.AddParameter("@Shops_ID", DataAccess.DataType.Char);
							p1.Value = objData;
							plist.Add(p1);
							break;
						case "shops_abv":
							cmdWhereText.AppendLine(" AND a.Shops_abv LIKE @Shops_abv");
							var p2 = db.AddParameter("@Shops_abv", DataAccess.DataType.Char);
							p2.Value = objData;
							plist.Add(p2);
							break;
						case "shops_na":
							cmdWhereText.AppendLine(" AND a.Shops_Na LIKE @Shops_Na");
							var p3 = db.AddParameter("@Shops_Na", DataAccess.DataType.Char);
							p3.Value = objData;
							plist.Add(p3);
							break;
						case "address":
							cmdWhereText.AppendLine(" AND a.[Address] LIKE @Address");
							var p4 = db.AddParameter("@Address", DataAccess.DataType.Char);
							p4.Value = objData;
							plist.Add(p4);
							break;
						case "tel":
							cmdWhereText.AppendLine(" AND a.Tel LIKE @Tel");
							var p5 = db.AddParameter("@Tel", DataAccess.DataType.Char);
							p5.Value = objData;
							plist.Add(p5);
							break;
						case "fax":
							cmdWhereText.AppendLine(" AND a.Fax LIKE @Fax");
							var p6 = db.AddParameter("@Fax", DataAccess.DataType.Char);
							p6.Value = objData;
							plist.Add(p6);
							break;
						case "keyman":
							cmdWhereText.AppendLine(" AND a.KeyMan LIKE @KeyMan");
							var p7 = db.AddParameter("@KeyMan", DataAccess.DataType.Char);
							p7.Value = objData;
							plist.Add(p7);
							break;
					}
				}
			}
			DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
			cmd.CommandText = cmdText.ToString() + cmdWhereText.ToString();
			cmd.Parameters = plist.ToArray();
			cmd.CommandType = CommandType.Text;

			return db.ExecuteQueryDataSet(cmd);
		}
	}
}
