using System.ComponentModel;
using System.Data;
using System.Linq;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    // The list's decrypt workers of the platforms that the other pieces lack (京东 2, 拼多多 29,
    // 唯品会MarketPlace 35, 淘宝 1), written as those of 小店, 有赞, 快手 and 腾讯云Mall are, and the
    // completion that all of them share.
    partial class frmOrdersProcess
    {
        /// <summary>Decrypts the page's orders of one platform; cancelled when the page has none.</summary>
        private void DecryptOrdersOfPlatform(DoWorkEventArgs e, int platformID)
        {
            DataTable dtData = _DsMain.Tables["KS2_RetailOrder"].Clone();
            DataRow[] dataRow_Refresh = _DsMain.Tables["KS2_RetailOrder"].Select("PlatformID='" + platformID + "'");
            if (dataRow_Refresh.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            foreach (DataRow item in dataRow_Refresh)
            {
                DataRow row = dtData.NewRow();
                foreach (DataColumn col in dtData.Columns)
                {
                    if (col.DataType != typeof(byte[]))
                        row[col.ColumnName] = item[col.ColumnName];
                }
                dtData.Rows.Add(row);
            }
            DataTable dt = KS2_Safe.OrderDecryptByPlatformID(dtData.GetDataTableDataSet(), platformID, true).Result.Tables[0];
            e.Result = new DecryptResult<DataTable>(dt);
        }

        private void refreshworkerJDDecrypt_DoWork(object sender, DoWorkEventArgs e) { DecryptOrdersOfPlatform(e, 2); }
        private void refreshworkerPddDecrypt_DoWork(object sender, DoWorkEventArgs e) { DecryptOrdersOfPlatform(e, 29); }
        private void RefreshworkerPddDecryptBySlb_DoWork(object sender, DoWorkEventArgs e) { DecryptOrdersOfPlatform(e, 29); }
        private void refreshworkerVIPMPDecrypt_DoWork(object sender, DoWorkEventArgs e) { DecryptOrdersOfPlatform(e, 35); }
        private void refreshworkerTaoBaoDecrypt_DoWork(object sender, DoWorkEventArgs e) { DecryptOrdersOfPlatform(e, 1); }
        private void refreshworkerPddDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { DecryptRunWorkerCompleted(e); }
        private void RefreshworkerPddDecryptBySlb_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { DecryptRunWorkerCompleted(e); }
        private void refreshworkerVIPMPDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { DecryptRunWorkerCompleted(e); }
        private void refreshworkerTaoBaoDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { DecryptRunWorkerCompleted(e); }

        /// <summary>
        /// Writes a decrypt worker's rows into the page's orders (by RetailOrderID, the columns that
        /// both have); a cancelled or failed worker changes nothing.
        /// </summary>
        private void DecryptRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null) return;
            DataTable decrypted = (e.Result as DecryptResult<DataTable>)?.Result;
            if (decrypted == null || _DsMain == null || !_DsMain.Tables.Contains("KS2_RetailOrder")) return;
            DataTable orders = _DsMain.Tables["KS2_RetailOrder"];
            string[] columns = decrypted.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => c != "RetailOrderID" && orders.Columns.Contains(c) && !orders.Columns[c].ReadOnly).ToArray();
            foreach (DataRow source in decrypted.Rows)
            {
                foreach (DataRow target in orders.Select("RetailOrderID='" + StringEscaping(ConvertService.ConvertToString(source["RetailOrderID"])) + "'"))
                {
                    foreach (string column in columns)
                        target[column] = source[column];
                    target.AcceptChanges();
                }
            }
        }
    }
}
