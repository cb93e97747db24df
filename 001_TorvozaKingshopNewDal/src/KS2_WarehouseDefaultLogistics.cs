/*
 * Reads and writes the table that links a warehouse number to a default logistics ID. Find runs a
 * filtered query joined to the logistics and warehouse names. Save replaces the rows of every
 * warehouse present in an incoming table, and DeleteByID removes one warehouse's rows. Each method
 * opens its own connection from DatabaseService, so calls share no state. On failure each method
 * logs the exception with the SQL built so far and rethrows it.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls.
    /// </summary>
    public class KS2_WarehouseDefaultLogistics
    {
        public KS2_WarehouseDefaultLogistics()
        {
        }



        /// <summary>
        /// Returns a DataSet whose first table is renamed KS2_WarehouseDefaultLogistics, the name
        /// Save reads, so an edited result can be passed back to Save.
        /// </summary>
        public DataSet Find(DataSet dsFind)
        {
            Database _Database = DatabaseService.NewDatabase();
            StringBuilder _Sql=new StringBuilder () ;

            try
            {
                FindHelper _FindHelper = new FindHelper(dsFind);

                // Each condition maps a key in dsFind to a qualified column, and its prefix must
                // match the alias A, B or C used in the query below.
                _FindHelper.AddCondition("LogisticsID", "A.LogisticsID", DbType.AnsiString);
                _FindHelper.AddCondition("LogisticsName", "B.LogisticsName", DbType.AnsiString);
                _FindHelper.AddCondition("Warehouse_No", "A.Warehouse_No", DbType.AnsiString);
                _FindHelper.AddCondition("Warehouse_Na", "C.Warehouse_Na", DbType.AnsiString);
          
               
                using (DbConnection _Connection = _Database.CreateConnection())
                {
                    _Connection.Open();

                    _Sql.Length = 0;
                    _Sql.AppendLine("SELECT A.* ,B.LogisticsName,C.Warehouse_Na");
                    _Sql.AppendLine("FROM KS2_WarehouseDefaultLogistics A");
                    // The LEFT JOINs keep a row whose LogisticsID or Warehouse_No has no match,
                    // returning it with a null LogisticsName or Warehouse_Na.
                    _Sql.AppendLine("LEFT JOIN KS2_Logistics B ON A.LogisticsID=B.LogisticsID");
                    _Sql.AppendLine("LEFT JOIN Warehouse C ON C.Warehouse_No=A.Warehouse_No");
                    // 1=1 is always true, so rows are filtered only by whatever GetConditionSQL
                    // appends.
                    _Sql.AppendLine("WHERE 1=1 " + _FindHelper.GetConditionSQL());

                 
                    

                    using (DbCommand _Command = _Database.GetSqlStringCommand(_Sql.ToString()))
                    {
                        _Command.Connection = _Connection;
                        //傳入參數                            
                        foreach (FindParameter _Param in _FindHelper.Parameters)
                        {
                            _Database.AddInParameter(_Command, _Param.Name, _Param.DbType, _Param.Value);
                        }


                        DataSet _DataSet = _Database.ExecuteDataSet(_Command);
                        _DataSet.Tables[0].TableName = "KS2_WarehouseDefaultLogistics";

                        return _DataSet;
                    }//end using
                }//end using
            }
            catch (Exception _Exception)
            {
                Log.Instance.SaveLog("KS2_WarehouseDefaultLogistics(Find)", _Exception,  _Sql.ToString());
                throw _Exception;
            }
        }



        public void Save(DataSet dsData, string UserNo)
        {
            Database _Database = DatabaseService.NewDatabase();
            StringBuilder _Sql = new StringBuilder();

            try
            {
                using (DbConnection _Connection = _Database.CreateConnection())
                {
                    _Connection.Open();


                    // The rows are copied into a temporary table created on this open connection,
                    // so the statements below must run on the same connection.
                    string _TmpTable = DatabaseService.DataTableToSqlTmpTable(_Database,
                             _Connection, dsData.Tables["KS2_WarehouseDefaultLogistics"]);

                    _Sql.Length = 0;

                    // Deleting every row for each warehouse in the temp table and then inserting
                    // the temp rows replaces those warehouses' defaults. Warehouses absent from
                    // dsData keep their rows, and an empty table deletes and inserts nothing.
                    _Sql.AppendLine("DELETE FROM KS2_WarehouseDefaultLogistics ");
                    _Sql.AppendLine("WHERE Warehouse_No IN (SELECT Warehouse_No FROM [" + _TmpTable + "])");


                    // Both statements run as one batch inside one transaction.
                    _Sql.AppendLine("INSERT INTO [KS2_WarehouseDefaultLogistics]([Warehouse_No],[LogisticsID],[ModifyDate],[ModifyUser])");
                    // ModifyDate comes from the server clock and ModifyUser comes from UserNo, not
                    // from the incoming rows.
                    _Sql.AppendLine("SELECT [Warehouse_No],[LogisticsID],GETDATE(),@ModifyUser");
                    _Sql.AppendLine("FROM [" + _TmpTable + "]");


                    using (DbTransaction _Transaction = _Connection.BeginTransaction())
                    using (DbCommand _Command = _Database.GetSqlStringCommand(_Sql.ToString()))
                    {
                        _Command.Connection = _Connection;
                        _Command.Transaction = _Transaction;

                        _Database.AddInParameter(_Command, "ModifyUser", DbType.AnsiString, UserNo);
                    
                         // If execution throws, Commit is skipped and the uncommitted transaction
                         // is rolled back on dispose, so the delete never stands without the
                         // insert.
                         _Command.ExecuteNonQuery();
                         _Transaction.Commit();
                 
                    }//end using

                    _Connection.Close();

                }//end using

            }
            catch (Exception _Exception)
            {
                Log.Instance.SaveLog("KS2_WarehouseDefaultLogistics(Save)", _Exception,  _Sql.ToString());
                throw _Exception;
            }
        }



        /// <summary>
        /// Removes every row for the given warehouse in one statement outside any transaction, and
        /// a number with no rows deletes nothing without error.
        /// </summary>
        public void DeleteByID(string Warehouse_No)
        {
            Database _Database = DatabaseService.NewDatabase();         
            StringBuilder _Sql = new StringBuilder();

            try
            {
                using (DbConnection _Connection = _Database.CreateConnection())
                {
                    _Connection.Open();
                    _Sql.Length = 0;

                    _Sql.AppendLine("DELETE FROM KS2_WarehouseDefaultLogistics ");
                    _Sql.AppendLine("WHERE Warehouse_No =@Warehouse_No");
                    
                    using (DbCommand _Command = _Database.GetSqlStringCommand(_Sql.ToString()))
                    {
                        _Command.Connection = _Connection;                        

                        _Database.AddInParameter(_Command, "Warehouse_No", DbType.AnsiString, Warehouse_No);
                        _Command.ExecuteNonQuery();
                    }//end using
                    _Connection.Close();
                }//end using
            }
            catch (Exception _Exception)
            {
                // _Sql is declared before try, so the log holds whatever statement text was built
                // before the failure.
                Log.Instance.SaveLog("KS2_WarehouseDefaultLogistics(DeleteByID)", _Exception,  _Sql.ToString());
                throw _Exception;
            }
        }
        
        



    }
}
