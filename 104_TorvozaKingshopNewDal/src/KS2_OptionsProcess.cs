using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 网店参数(KS2_Options: KSCustomer_ID, [Key], Data)
    /// </summary>
    public class KS2_OptionsProcess
    {
        /// <summary>
        /// 参数名
        /// </summary>
        public enum OptionsKey
        {
            UseNewExpressCompany
        }

        /// <summary>
        /// 网店的参数值; 没有设置时为空串
        /// </summary>
        public string GetOptionsData(string ksCustomer_ID, string key)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT Data FROM KS2_Options WHERE KSCustomer_ID = @KSCustomer_ID AND [Key] = @Key");
            db.AddInParameter(cmd, "KSCustomer_ID", DbType.AnsiString, ksCustomer_ID);
            db.AddInParameter(cmd, "Key", DbType.AnsiString, key);
            return ConvertService.ConvertToString(db.ExecuteScalar(cmd)).Trim();
        }

        /// <summary>
        /// 参数值为 1 或 TRUE
        /// </summary>
        public bool IsOptionsTrue(string ksCustomer_ID, OptionsKey key)
        {
            string data = GetOptionsData(ksCustomer_ID, "KS2_" + key).ToUpper();
            return data == "1" || data == "TRUE";
        }
    }
}
