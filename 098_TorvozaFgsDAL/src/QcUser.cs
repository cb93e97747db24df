/*
 * Returns the QcUser table as a DataSet table named QcUser, optionally leaving out users whose
 * ShutOut is set.
 */
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Core;
using System.Data.SqlClient;

namespace Torvoza.Fgs.DAL
{
 public class QcUser
    {
     public static DataSet GetQcUserList(bool isFilterShutOut)
     {
         DataSet dsResult=null;
         Database db = DatabaseService.NewDatabase();
         string sqlSelectQcUser="SELECT * FROM [QcUser] ";
         // A NULL ShutOut counts as 0, so those users stay in the filtered list.
         if( isFilterShutOut) sqlSelectQcUser+=" WHERE ISNULL(ShutOut,0) = 0";
         DbCommand comm=db.GetSqlStringCommand(sqlSelectQcUser);
         dsResult=db.ExecuteDataSet(comm);
         dsResult.Tables[0].TableName="QcUser";
         return dsResult;
     }
    }
}
