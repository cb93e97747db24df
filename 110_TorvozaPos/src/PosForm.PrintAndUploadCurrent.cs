/*
 * Prints the retail sale receipt and uploads the finished sale, with a follow-up check for a VIP
 * grade change. PrintSaleBill loads the print DataSet for a check ID and adds derived columns. It
 * then picks a local or default template and either previews once or prints the configured number
 * of copies. UploadCurrentBill uploads the bill held in _Manual_ID, reads it back from the local
 * store and passes its VIP card to IsVipGradeUp. IsVipGradeUp compares the server grade with
 * _VipGrade, refreshes the local VIP data and sends a WeChat or SMS notice; _VipGrade is cleared
 * only afterwards so the comparison still sees the earlier grade.
 */
#region using

using System;
using System.Windows.Forms;

using Torvoza.Common;
using Torvoza.Core;

using System.Data;
using Regent.Generic;
using Torvoza.Eip.Interfaces;
using Regent.Print;
using Regent.LocalBusiness;
using System.Threading;
using DevExpress.XtraEditors;
using System.IO;
using Regent.Report.Define;
using static Regent.Generic.GlobalRegent;
using Utility = Regent.PosOne.Utility;

#endregion

namespace Torvoza.Pos
{
    /// <summary>
    /// 零售销售窗口
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        #region 销售常用函数


        /// <summary>
        /// 打印零售小票
        /// </summary>
        /// <param name="checkID"></param>
        private void PrintSaleBill(string checkID)
        {
            DataSet printDs;
            // When a bill extension is present it supplies the print data; otherwise the module
            // service builds the vertical-size shop sale data set.
            if (_IBillExtend != null)
            {
                printDs = _IBillExtend.GetPrintDataByID(checkID, null);
            }
            else
            {
                printDs = _WsRegentModule.GetShopSalesForSizeVertical2(checkID, "", Regent.Generic.WsRegentModule.OrderType.Shop);
            }
            if (_WsRegentModule.ReturnID < 0)
            {
                MessageBox.Show(_WsRegentModule.ReturnMessage, GetCaption("PromptMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The derived columns below are added only if the service did not already return
                // them, so a template can rely on either source.
                if (printDs != null && printDs.Tables["Check"].Rows.Count > 0)
                {

                    if (!printDs.Tables["Check"].Columns.Contains("VipIntegralAmountOriginal"))
                    {
                        printDs.Tables["Check"].Columns.Add("VipIntegralAmountOriginal", typeof(decimal));
                        // Only row 0 gets a value. For example, VipIntegralAmount 500 and
                        // IntegralAmount 120 give 380, the points balance before this sale.
                        printDs.Tables["Check"].Rows[0]["VipIntegralAmountOriginal"] = GenericObject.ConvertToDecimal(printDs.Tables["Check"].Rows[0]["VipIntegralAmount"]) - GenericObject.ConvertToDecimal(printDs.Tables["Check"].Rows[0]["IntegralAmount"]);
                    }
                    if (!printDs.Tables["CheckDetail"].Columns.Contains("discountprice2"))
                    {
                        // Expression columns recompute from their row. unitprice 100 and
                        // discountprice 80 give 20 per piece.
                        printDs.Tables["CheckDetail"].Columns.Add("discountprice2", Type.GetType("System.Decimal"), "unitprice - discountprice");
                    }
                    if (!printDs.Tables["CheckDetail"].Columns.Contains("discountamount2"))
                    {
                        // Depends on discountprice2, so it must be added after it. 20 per piece at
                        // quantity 3 gives 60.
                        printDs.Tables["CheckDetail"].Columns.Add("discountamount2", Type.GetType("System.Decimal"), "discountprice2 * quantity");
                    }

                    if (!printDs.Tables["CheckDetail"].Columns.Contains("discountprice3"))
                    {
                        // Same pattern as above, measured from DpPrice instead of unitprice.
                        printDs.Tables["CheckDetail"].Columns.Add("discountprice3", Type.GetType("System.Decimal"), "DpPrice - discountprice");
                    }
                    if (!printDs.Tables["CheckDetail"].Columns.Contains("discountamount3"))
                    {
                        printDs.Tables["CheckDetail"].Columns.Add("discountamount3", Type.GetType("System.Decimal"), "discountprice3 * quantity");
                    }

                    if (!printDs.Tables["Check"].Columns.Contains("Vip_Card2"))
                    {
                        printDs.Tables["Check"].Columns.Add("Vip_Card2", typeof(string));
                    }

                    // Recomputed on every print, even when the column already existed.
                    printDs.Tables["Check"].Rows[0]["Vip_Card2"] = Regent.Common.Utility.FormatVip(GenericObject.ConvertToString(printDs.Tables["Check"].Rows[0]["Vip_Card"]));
                }

                // Offline forces "0", so printing goes ahead without asking the server; only an
                // option value of "1" skips printing entirely.
                string viewAndPrint = GenericObject.IsOffline ? "0" : _WsRegentGeneric.GetOptions("NotViewAndPrint");
                if (viewAndPrint.Trim() != "1")
                {
                    //以下是正常零售时打印销售小票
                    bool isPrintSmallNote = true;
                    if (!GenericObject.IsOffline)
                    {
                        // Online, the shop's customer option must be "1" to print; offline the
                        // receipt prints by default.
                        isPrintSmallNote = ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_PrintSmallNote") == "1";
                        if (_WsRegentModule.ReturnID < 0)
                        {
                            XtraMessageBox.Show(_WsRegentModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    bool isLocalTemplate = false;

                    // A configured template name marks a local template file; with none, the
                    // default POS SizeVertical template is resolved.
                    string printTemplateName = Core.ConvertService.ConvertToString(ChannelOptions.GetCustomerValue(GlobalRegentObject.ShopID, "Cust_PrintSmallTemplate")).Trim();
                    if (!string.IsNullOrWhiteSpace(printTemplateName))
                    {
                        // If a configured name does not resolve, printTemplateName becomes empty
                        // and the return below ends printing.
                        printTemplateName = Utility.checkPrintSchemaTemplateFile(printTemplateName);
                        if (!string.IsNullOrWhiteSpace(printTemplateName))
                        {
                            isLocalTemplate = true;
                            // Only the bare name is kept, so "Receipt.repx" becomes "Receipt" for
                            // the name-based print calls.
                            printTemplateName = Path.GetFileNameWithoutExtension(printTemplateName);
                        }
                    }
                    else
                    {
                        printTemplateName = Utility.checkPrintSchemaTemplateFile(Module.POS.ToString() + "SizeVertical");
                        // isLocalTemplate stays false here, so this name only serves the emptiness
                        // check and the module-based print calls are used.
                        printTemplateName = Path.GetFileNameWithoutExtension(printTemplateName);
                    }
                    if (string.IsNullOrWhiteSpace(printTemplateName)) return;
                    bool ispossaleprint = true;
                    // A local per-machine setting, defaulting to true when unset; it must agree
                    // with the shop option for anything to print.
                    ispossaleprint = Convert.ToBoolean(_LocalGeneric.GetValue("PrintSaleBill", true));
                    if (ispossaleprint && isPrintSmallNote)
                    {

                        ReportHelper.Operator = GlobalRegentObject.UserID;
                        ReportHelper.WebUser = "001";
                        ReportHelper.WebPassword = "<REPORT_PASSWORD>";

                        // Offline always takes the preview path, which prints one copy through the
                        // preview window.
                        string posPrintView = GenericObject.IsOffline ? "1" : _WsRegentGeneric.GetOptions("PosPrintView");
                        if (posPrintView.Trim() == "1")
                        {

                            if (isLocalTemplate)
                                ModulePrint.ShowPrintPreview(printTemplateName, string.Empty, printDs, "打印");
                            else
                                ModulePrint.ShowPrintPreview(Module.POS, "SizeVertical", printDs, "打印");

                            // Records the print on the server only when online.
                            if (!GenericObject.IsOffline)
                                _WsRegentGeneric.BillPrint("pos", checkID);
                        }
                        else
                        {
                            // A missing or zero count falls back to one copy.
                            int printNumber = Core.ConvertService.ConvertToInt(ChannelOptions.GetCustomerValue(GlobalRegentObject.ShopID, "Cust_POSPrintSaleBillCount"));//小票份数
                            if (printNumber == 0)
                                printNumber = 1;
                            for (int i = 1; i <= printNumber; i++)
                            {
                                if (printDs != null && printDs.Tables["Check"].Rows.Count > 0)
                                {
                                    // With three copies, the first is labelled as the customer
                                    // copy and the second and third carry an empty remark.
                                    if (i == 1)
                                    {
                                        printDs.Tables["Check"].Rows[0]["PaperRemarks"] = "顾客联";
                                    }
                                    else
                                    {
                                        printDs.Tables["Check"].Rows[0]["PaperRemarks"] = "";
                                    }
                                }
                                if (isLocalTemplate)
                                    ModulePrint.DirectPrint(printTemplateName, string.Empty, printDs);
                                else
                                    ModulePrint.DirectPrint(Module.POS, "SizeVertical", printDs);
                            }
                        }
                    }
                }
            }
        }

        delegate void SetControlEnabledDelegate(Form form, Control ctl, bool enabled);
        /// <summary>
        /// BeginInvoke queues SetControlEnabled on the form's UI thread and returns without
        /// waiting, so worker threads can change Enabled without touching the control directly.
        /// </summary>
        private void InvokeSetControlEnabled(Form form, Control ctl, bool enabled)
        {
            SetControlEnabledDelegate setCtlEnabled = new SetControlEnabledDelegate(SetControlEnabled);
            form.BeginInvoke(setCtlEnabled, new object[] { form, ctl, enabled });
        }
        private void SetControlEnabled(Form form, Control ctl, bool enabled)
        {
            ctl.Enabled = enabled;
        }



        /// <summary>
        /// 上传单据
        /// </summary>
        private void UploadCurrentBill()
        {
            bool localsale = false;//离线销售
            // An unparsable or missing option leaves localsale false, so the bill is uploaded.
            bool.TryParse(_WsRegentGeneric.GetOptions("IsSaveToLocal"), out localsale);
            try
            {
                if (!localsale)
                {
                    Upload(_Manual_ID);
                    // The bill is read back from the local store to get the VIP card used on the
                    // sale.
                    DataTable dtCheck = _LocalCheck.GetCheck(_Manual_ID);
                    if (dtCheck != null && dtCheck.Rows.Count > 0)
                    {
                        string vip = dtCheck.Rows[0]["VIP_Card"].ToString().Trim();
                        IsVipGradeUp(vip);
                    }
                }

                // Cleared after the grade check because IsVipGradeUp compares against the grade
                // held before this sale.
                _VipGrade = "";
            }
            catch (Exception ex)
            {
                // Failures are only logged, with the bill number, so the sale flow continues.
                Regent.Generic.GenericObject.WriteTextLog(ex.StackTrace + "\n" + ex.Message + "\nManual_ID: " + _Manual_ID);
            }
        }


        /// <summary>
        /// VIP升级/掉级，按晶石格式重新生成Customer数据
        /// 并覆盖原来的customer数据
        /// </summary>
        /// <param name="vip"></param>
        private void IsVipGradeUp(string vip)
        {
            // Only cards that pass the VIP integral check are looked up on the server.
            if (Regent.Common.Utility.IsUserVipIntetral(vip))
            {
                Regent.Generic.WsRegentGeneric.CustomerVip customerVip = _WsRegentGeneric.GetCustomerVip(vip);
                if (customerVip != null)
                {
                    // Compared trimmed and case-insensitive, so "gold " and "GOLD" count as
                    // unchanged.
                    if (!_VipGrade.Trim().Equals(customerVip.VipGrade.Trim(), StringComparison.OrdinalIgnoreCase))//VIP等级发生变化
                    {
                        bool isgradeup = false;
                        DataTable dtCheck = _LocalCheck.GetCheck(_Manual_ID);
                        if (GenericCommon.IsHasRow(dtCheck))
                        {
                            // The prompt below is suppressed when the bill has a first payment
                            // method recorded; it appears only when Paymentway1 is blank.
                            isgradeup = !string.IsNullOrWhiteSpace(Core.ConvertService.ConvertToString(dtCheck.Rows[0]["Paymentway1"]));
                        }
                        if (!isgradeup) MessageBox.Show("VIP等级已经升级", GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The largest locally stored customer timestamp is passed to the download
                        // call together with a batch size.
                        long maxTimestamp = localCustomerVip.GetMaxCustomerTimestamp();//重新下载该VIP在晶石的积分等数据
                        Thread.Sleep(0);
                        int downloadCount = GenericObject.ConvertToInt(_WsRegentGeneric.GetOptions("DownLoadVipCount"));
                        if (downloadCount == 0)
                        {
                            // A missing or zero option falls back to a batch of 1000 records.
                            downloadCount = 1000;
                        }
                        //下载新的VIP等级数据，并更新到本地
                        DataSet viplist = Torvoza.Vip.Agent.CustomerVip.NewDataForOffline(GenericObject.ConvertToString(_dtCustomer.Rows[0]["VipUseGroup"]), maxTimestamp, downloadCount, "VIP,VipGrade");
                        Thread.Sleep(0);
                        // The batch is written first and this card's own record second, so the
                        // single fresh record is the last one stored.
                        localCustomerVip.WriteCustomerVip(viplist);
                        DataSet dsVip = Torvoza.Com.Agent.CustomerVip.NewDataForOfflineBySingle(vip);

                        localCustomerVip.WriteCustomerVip(dsVip);

                        // A notice goes out only when the VIP has a mobile number and the shop
                        // option enables upgrade notices.
                        if (customerVip.MobileTel != "" && ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_VipUpgrade") == "1")//VIP升级短信通知
                        {
                            if (_WsRegentGeneric.GetOptions("SendMessageMode") == "1")
                            {
                                // The result is parsed as JSON; code "1" means success, and any
                                // other code shows the returned msg.
                                string xmlResult = Torvoza.AM.Agent.Service.VipTemplate(vip, _VipGrade, customerVip.VipGrade);
                                Newtonsoft.Json.Linq.JObject jsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject(xmlResult) as Newtonsoft.Json.Linq.JObject;
                                if (Core.ConvertService.ConvertToString(jsonResult["code"]).Equals("1"))
                                {
                                }
                                else ShowMessage("发送微信消息失败：\r\n" + Core.ConvertService.ConvertToString(jsonResult["msg"]));
                            }
                            else
                            {
                                string sms = Torvoza.Fgs.Agent.Sms_MessageTemplate.GetMessageTemplate("VipUpGrade");
                                // Placeholders in the upgrade template are replaced with the VIP
                                // name, shop name, new grade and the VIP's accumulated points.
                                sms = sms.Replace("{姓名}", customerVip.VipName);
                                sms = sms.Replace("{店铺简称}", GlobalRegentObject.ShopName);
                                sms = sms.Replace("{Vip新等级}", customerVip.VipGrade);
                                sms = sms.Replace("{累计积分}", GenericObject.ConvertToString(_WsRegentModule.GetVipIntegralByVip(customerVip.VipId)));

                                // An empty template leaves nothing to send, so no SMS goes out.
                                if (sms.Trim() != "")
                                {
                                    // The log table built from the user, card, name, "自动" and shop
                                    // is passed along with the message.
                                    Torvoza.Fgs.Agent.Generic.SendSmsMessage(customerVip.MobileTel, sms, GetLogDt(GlobalRegentObject.UserID, vip, customerVip.VipName, "自动", GlobalRegentObject.ShopID).Tables[0]);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
