/*
 * Adds receiver-info handlers to the retail order form. Each handler reads the first row of the
 * main table in _DsMain and does nothing when that table is empty. The decrypt handler picks a
 * decrypt call by PlatformID and writes back each receiver field whose trimmed value differs. The
 * copy handler joins receiver fields into one line on the clipboard. The extend handler finds the
 * newest secret-number record for a platform 1 order and, after checks and a confirmation, asks
 * KS2_Safe to extend it.
 */
using DevExpress.Utils;
using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Kingshop.Agent;
using Torvoza.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using Torvoza.Kingshop.Safe;
using Torvoza.Controls;
using Torvoza.Eip;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailOrder : FormBill
    {
        /// <summary>
        /// 解密按钮
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow CurrentRow = _DsMain.Tables[MAINTABLE].Rows[0];
                int platformId = ConvertService.ConvertToInt(CurrentRow["PlatformID"]);
                DataTable dt = null;
                // IDs in this list go through KS2_Safe, while 29 and 35 have their own decryptors;
                // any other ID leaves dt null, so the row is not changed.
                int[] platformIds = new[] { 1, 2, 14, 20, 23, 30, 36, 39, 42, 43, 44 };
                if (platformIds.Contains(platformId))
                {
                    // The request is one row holding the bill ID and the four receiver fields,
                    // added in the same column order as the Rows.Add call below.
                    DataTable reqTable = new DataTable();
                    reqTable.Columns.Add(BILLID);
                    reqTable.Columns.Add("ReceiverName");
                    reqTable.Columns.Add("ReceiverPhone");
                    reqTable.Columns.Add("ReceiverMobile");
                    reqTable.Columns.Add("ReceiverAddress");
                    reqTable.Rows.Add(CurrentRow[BILLID], CurrentRow["ReceiverName"], CurrentRow["ReceiverPhone"], CurrentRow["ReceiverMobile"], CurrentRow["ReceiverAddress"]);
                    // Result blocks the UI thread until the call finishes, and only the first
                    // table of the returned set is read.
                    dt = KS2_Safe.OrderDecryptByPlatformID(GenericCommon.GetDataTableDataSet(reqTable), ConvertService.ConvertToInt(CurrentRow["PlatformID"]), false).Result.Tables[0];
                }
                else if (platformId == 29)
                {
                    // This path passes the whole main table instead of a built request table.
                    dt = PddSafeLog.DecryptReceiverInfo(_DsMain.Tables[MAINTABLE]);
                }
                else if (platformId == 35)
                {
                    dt = VIPMarketPlaceSafeLog.DecryptReceiverInfo(_DsMain.Tables[MAINTABLE]);
                }
                // Only the first returned row is applied.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // The comparison is trimmed and case-insensitive in the current culture, so
                    // "Li " and "li" count as equal and the field is left as it is.
                    if (!ConvertService.ConvertToString(CurrentRow["ReceiverName"]).Trim().Equals(ConvertService.ConvertToString(dr["ReceiverName"]).Trim(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        CurrentRow["ReceiverName"] = dr["ReceiverName"];
                        // Original_ReceiverName is set after the field itself, so it also receives
                        // the decrypted value.
                        CurrentRow["Original_ReceiverName"] = CurrentRow["ReceiverName"];
                    }
                    if (!ConvertService.ConvertToString(CurrentRow["ReceiverMobile"]).Trim().Equals(ConvertService.ConvertToString(dr["ReceiverMobile"]).Trim(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        CurrentRow["ReceiverMobile"] = dr["ReceiverMobile"];
                        CurrentRow["Original_ReceiverMobile"] = CurrentRow["ReceiverMobile"];
                        // The form-level oldMobile is updated only when the mobile number actually
                        // changed.
                        oldMobile = dr["ReceiverMobile"].ToString();
                    }
                    if (!ConvertService.ConvertToString(CurrentRow["ReceiverPhone"]).Trim().Equals(ConvertService.ConvertToString(dr["ReceiverPhone"]).Trim(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        CurrentRow["ReceiverPhone"] = dr["ReceiverPhone"];
                        CurrentRow["Original_ReceiverPhone"] = CurrentRow["ReceiverPhone"];
                    }
                    if (!ConvertService.ConvertToString(CurrentRow["ReceiverAddress"]).Trim().Equals(ConvertService.ConvertToString(dr["ReceiverAddress"]).Trim(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        CurrentRow["ReceiverAddress"] = dr["ReceiverAddress"];
                        CurrentRow["Original_ReceiverAddress"] = CurrentRow["ReceiverAddress"];
                    }
                }
            }
        }

        /// <summary>
        /// 复制收件信息
        /// </summary>
        private void btnCopyReceiverInfo_Click(object sender, EventArgs e)
        {
            // text stays empty when there is no row, so the clipboard is only cleared.
            string text = string.Empty;
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow CurrentRow = _DsMain.Tables[MAINTABLE].Rows[0];
                // Region parts are joined without spaces, and only trailing whitespace is trimmed.
                // For example, name "Wang", mobile "138", state "S", city "C", district "D",
                // street "T" and address "No.5" give "Wang 138 SCDT No.5".
                text = ConvertService.ConvertToString(CurrentRow["ReceiverName"]).TrimEnd() + " " +
                  ConvertService.ConvertToString(CurrentRow["ReceiverMobile"]).TrimEnd() + " " +
                  ConvertService.ConvertToString(CurrentRow["ReceiverState"]).TrimEnd() +
                  Torvoza.Core.ConvertService.ConvertToString(CurrentRow["ReceiverCity"]).TrimEnd() +
                  Torvoza.Core.ConvertService.ConvertToString(CurrentRow["ReceiverDistrict"]).TrimEnd() +
                  Torvoza.Core.ConvertService.ConvertToString(CurrentRow["ReceiverStreet"]).TrimEnd() + " " +
                  Torvoza.Core.ConvertService.ConvertToString(CurrentRow["ReceiverAddress"]).TrimEnd();
            }


            // The clipboard is cleared first, so a blank result leaves it empty instead of holding
            // older content.
            Clipboard.Clear();
            if (!string.IsNullOrWhiteSpace(text))
            {
                // true keeps the data after the application exits, and a busy clipboard is retried
                // up to 3 times, 200 ms apart.
                Clipboard.SetDataObject((object)text, true, 3, 200);
            }

        }

        #region 虚拟手机号延期

        private void btnSecretExtend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow CurrentRow = _DsMain.Tables[MAINTABLE].Rows[0];
                int platformId = ConvertService.ConvertToInt(CurrentRow["PlatformID"]);
                int[] platformIds = new[] { 1 };
                // Any platform other than 1 gets a message and returns, so the else-if branch
                // below is always taken.
                if (!platformIds.Contains(platformId))
                {
                    BusinessCommon.ShowMessage("仅淘宝平台支持虚拟号延期功能!");
                    return;
                }
                else if (platformId == 1)
                {
                    // Single quotes in the bill ID are doubled before it goes into the filter
                    // text. Sorting by CreatedTime DESC makes row 0 the newest secret record.
                    DataSet ds = Generic.GetTableData("KS2_OrderSecretInfo", "RetailOrderID,EOrderID,Scene,Secret_no,Secret_no_expire_time", " AND PlatformID = 1 AND RetailOrderID='" + ConvertService.ConvertToString(CurrentRow[BILLID]).Replace("'", "''") + "' ORDER BY CreatedTime DESC");
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow CurrentSecretRow = ds.Tables[0].Rows[0];
                        // Records with scene 2001 or 2002 are refused with a message instead of
                        // being extended.
                        if (new string[] { "2001", "2002" }.Contains(ConvertService.ConvertToString(CurrentSecretRow["Scene"])))
                        {
                            BusinessCommon.ShowMessage("虚拟号延期失败，虚拟号延期接口仅支持发货场景！");
                            return;
                        }
                        // An expired number is not extended, and the message asks the user to
                        // decrypt again.
                        if (ConvertService.ConvertToDateTime(CurrentSecretRow["Secret_no_expire_time"]) < DateTime.Now)
                        {
                            BusinessCommon.ShowMessage(string.Format("该虚拟号[{0}]已过期，请重新解密，更新虚拟号！", CurrentSecretRow["Secret_no"]));
                            return;
                        }
                        DialogResult res = XtraMessageBox.Show(string.Format("当前虚拟号[{0}]，有效期为{1}，是否延期？", CurrentSecretRow["Secret_no"], CurrentSecretRow["Secret_no_expire_time"]), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (res == DialogResult.Yes)
                        {
                            // The bill ID, EOrderID and Scene come from the secret record, and
                            // OAID comes from the order row.
                            ResultObject ret = KS2_Safe.TaoBaoSecretExtend(ConvertService.ConvertToString(CurrentSecretRow[BILLID]), ConvertService.ConvertToInt64(CurrentSecretRow["EOrderID"]), ConvertService.ConvertToString(CurrentRow["OAID"]), ConvertService.ConvertToString(CurrentSecretRow["Scene"]), 10);
                            // A negative Code is treated as failure; any other result shows the
                            // service message as returned.
                            if (ret.Code < 0)
                            {
                                BusinessCommon.ShowMessage("虚拟号延期失败，" + ret.Message + "！");
                                return;
                            }
                            BusinessCommon.ShowMessage(ret.Message);
                        }
                        return;
                    }
                    // Reached only when the query returns no secret record for this order.
                    BusinessCommon.ShowMessage("未找到虚拟号信息，请解密后重试！");
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, while base.Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
