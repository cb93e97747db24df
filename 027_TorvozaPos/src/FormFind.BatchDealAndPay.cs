/*
 * Lists recalled checks for the logged-in user and a chosen date range in the gvUnPost grid, and
 * settles checks whose payment ended abnormally by querying the payment platform in a batch. In
 * the batch path, btnBatchDeal_Click walks the ticked rows and calls QueryPay for each one. When
 * QueryPay reports success, it moves the check's payment status from 1 to 2 or from 3 to 4, and
 * then re-runs the inquiry to refresh the grid. The grid layout is written to layoutFileName
 * whenever the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Windows;
using Regent.Generic;
using WsRegentModule = Regent.Generic.WsRegentModule;

namespace Torvoza.Pos
{
    public partial class FormFind : Regent.Windows.FormDialogRegent
    {
        private void ShowRecallBarList()
        {
            // Both range bounds are parsed from the date editors' text, so DateTime.Parse throws
            // if either text is not a valid date.
            DataSet dsReCall = regentModule.CheckReCallGetReCallList(null, DateTime.Parse(dtReCallBarBegin.Text), DateTime.Parse(dtReCallBarEnd.Text), _GlobalRegent.UserID, WsRegentModule.BoolState.Trun_True);
            dgUnPost.DataSource = dsReCall.Tables[0];
            dgUnPost.RefreshDataSource();

            // PopulateColumns rebuilds the columns from the bound table, so captions must be set
            // after it, and each indexer assumes the returned table has that column.
            gvUnPost.PopulateColumns();
            gvUnPost.Columns["CheckDate"].Caption = GetCaption("CheckDate");
            gvUnPost.Columns["CheckID"].Caption = GetCaption("CheckID");
            gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
            gvUnPost.Columns["Amount"].Caption = GetCaption("Amount");
            gvUnPost.Columns["ReCallUser"].Caption = GetCaption("ReCallUser");
            gvUnPost.Columns["ReCallUserName"].Caption = GetCaption("ReCallUserName");
            gvUnPost.Columns["ReCallDate"].Caption = GetCaption("ReCallDate");
            gvUnPost.Columns["ReCallResult"].Caption = GetCaption("ReCallResult");
            gvUnPost.Columns["Remark"].Caption = GetCaption("Remark");
            gvUnPost.Columns["VIP"].Caption = GetCaption("VIP");
            gvUnPost.Columns["Name"].Caption = GetCaption("Name");
            gvUnPost.Columns["MobileTel"].Caption = GetCaption("MobileTel");
            gvUnPost.OptionsBehavior.Editable = false;

            SetPanelVisible(false, true, true);
        }
        private void FormFind_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saving on every close keeps the user's column order and widths in the layout file.
            gvUnPost.SaveLayoutToXml(layoutFileName);
        }
        private void btnBatchDeal_Click(object sender, EventArgs e)
        {
            // Committing the active cell editor first ensures a Select box ticked just before
            // clicking is read as true.
            gvUnPost.PostEditor();
            if (gvUnPost.RowCount > 0)
            {
                if (Type == "UnfinishedCheck")
                {
                    // Only the UnfinishedCheck mode touches rows; in other modes the button only
                    // refreshes the list.
                    for (int i = 0; i < gvUnPost.RowCount; i++)
                    {
                        if (GenericObject.ConvertToBoolean(gvUnPost.GetRowCellValue(i, "Select")))
                        {
                            string strCheckID = GenericObject.ConvertToString(gvUnPost.GetRowCellValue(i, "CheckID"));
                            int paymentStatusID = GenericObject.ConvertToInt(gvUnPost.GetRowCellValue(i, "PaymentStatusID"));
                            if (this.QueryPay(strCheckID))
                            {
                                // For example, a ticked check with status 1 and a successful query
                                // becomes 2, status 3 becomes 4, and any other status is left
                                // unchanged.
                                if (paymentStatusID == 1)
                                {
                                    Torvoza.Fgs.Agent.Check.SetPaymentStatus(strCheckID, 2);
                                }
                                else if (paymentStatusID == 3)
                                {
                                    Torvoza.Fgs.Agent.Check.SetPaymentStatus(strCheckID, 4);
                                }
                            }
                        }
                    }
                }
                // The refresh runs whenever the grid had rows, whether or not any row was
                // processed.
                btnInquire_Click(null, null);
            }
        }

        /// <summary>
        /// 支付异常的单据查询支付结果
        /// </summary>
        private bool QueryPay(string checkID)
        {
            string QGouTongBusiness_Error = "";
            string errorCode = "";
            Taobao.Agent.TaobaoService.TradeAcquireOrderQueryRequest o = new Taobao.Agent.TaobaoService.TradeAcquireOrderQueryRequest();
            o.OutId = checkID;
            o.OperatorId = GlobalRegent.GlobalRegentObject.UserID;
            bool blnValidity = PaymentPlatform.Query(o, ref QGouTongBusiness_Error, ref errorCode);
            // The order-not-found code is checked before the validity flag, so that case shows a
            // delete prompt defaulting to No instead of the error text. The query result is
            // returned unchanged either way.
            if (errorCode == "isv.order-not-exists")
            {
                if (XtraMessageBox.Show(string.Format("该单据[{0}]未支付，是否删除数据", checkID), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Torvoza.Fgs.Agent.Check.DeleteByID(checkID, GlobalRegent.GlobalRegentObject.UserID);
                }
            }
            else if (!blnValidity)
            {
                Regent.Common.Utility.ShowMessage(QGouTongBusiness_Error, "");
            }
            return blnValidity;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
