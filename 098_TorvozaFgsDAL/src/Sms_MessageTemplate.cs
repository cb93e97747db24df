/*
 * Fetches the Content of the SMS message template with the given Name and returns it as a string
 * through ConvertService.ConvertToString.
 */
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public class Sms_MessageTemplate
    {
        public static string GetMessageTemplate(string name)
        {
            Database db = DatabaseService.NewDatabase();
            string sql = "SELECT Content FROM SMS_MessageTemplate WHERE Name=@Name";
            DbCommand cmd=db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "Name", DbType.AnsiString, name);

            // ExecuteScalar reads only the first column of the first row returned.
            return ConvertService.ConvertToString(db.ExecuteScalar(cmd));
        }
    }
}
