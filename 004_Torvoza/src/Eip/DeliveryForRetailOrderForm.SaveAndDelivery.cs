/*
 * Runs the save, delivery, printing, barcode inspection and points steps of a retail-order
 * delivery form. _DsDetail holds the order: table 0 has the master row, always read as Rows[0],
 * and table 1 has the goods lines. Save and delivery both validate against fresh database reads,
 * copy control values into the master row, accept the changes and hand the whole dataset to
 * KS2_RefuseOrder. Delivery may also compute member points through CalDetailIntegral and report
 * online status through KS2_RetailOrderDelivery before it calls Delivery. Barcode scans raise
 * ExamineGoodsQty on matching lines, and Examine marks the order inspected once every line is
 * complete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.Agent;
using KS2_OptionsProcess = Torvoza.Brineren.Agent.KS2_OptionsProcess;
using KS2_RetailOrderDelivery = Torvoza.Brineren.Agent.KS2_RetailOrderDelivery;
using VIPGradeIntegralBase = Torvoza.Vip.Agent.VIPGradeIntegralBase;
using Regent.LocalBusiness;

namespace Torvoza.Eip
{
    public partial class DeliveryForRetailOrderForm : Torvoza.Controls.Form
    {
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any cell still being edited in the list grid, so the data rows hold what is
            // on screen before they are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Needs table 0 to hold the loaded order; the master row is always its first row.
            DataRow drMaster = _DsDetail.Tables[0].Rows[0];

            string platForm = ConvertService.ConvertToString(drMaster["platformID"]);

            // CheckBeforeSave leaves out the shop and detail-line checks when the platform is
            // "27".
            if (!CheckBeforeSave(platForm)) return;
            //唯品会OXO判断重复
            if (platForm == "27")
            {
                if (string.IsNullOrEmpty(txt_PackageNo.Text))
                {
                    BusinessCommon.ShowMessage("OXO订单必须填写包裹号", "");
                    return;
                }
                // Finds every order that already uses this package number. Single quotes are
                // doubled so the typed text stays inside the SQL string literal.
                DataTable dt = Generic.GetTableData("KS2_RetailOrder", "RetailOrderID"
                                    , " AND PackAge_No='" + txt_PackageNo.Text.Replace("'", "''") + "'").Tables[0];
                // No match passes. Two or more matches always fail. A single match passes only
                // when it is this same order, so saving an order again keeps its own package
                // number.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 1)
                    {
                        BusinessCommon.ShowMessage("包裹号已存在，请检查！", "");
                        return;
                    }
                    else
                    {
                        if (ConvertService.ConvertToString(dt.Rows[0]["RetailOrderID"]).Trim() != ConvertService.ConvertToString(drMaster["RetailOrderID"]).Trim())
                        {
                            BusinessCommon.ShowMessage("包裹号已存在，请检查！", "");
                            return;
                        }
                    }
                }
            }
            //单号不能重复
            if (!string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
            { 
                // Uses the same one-match rule for the express number, scoped to the selected
                // logistics company. The same number under a different LogisticsID is not a clash,
                // and a null logistics value is searched as an empty string.
                DataTable dtInput = Generic.GetTableData("KS2_RetailOrder", "RetailOrderID"
                                    , " AND LogisticsID='" + (sltLogistics.Value ?? "").Replace("'", "''") + "' AND ExpressNo = '" + txtExpressNo.Text.Trim().Replace("'", "''") + "'").Tables[0];
                if (dtInput != null && dtInput.Rows.Count > 0)
                {
                    if (dtInput.Rows.Count > 1)
                    {
                        BusinessCommon.ShowMessage("快递单号已存在，请检查！", "");
                        return;
                    }
                    else
                    {
                        if (ConvertService.ConvertToString(dtInput.Rows[0]["RetailOrderID"]).Trim() != ConvertService.ConvertToString(drMaster["RetailOrderID"]).Trim())
                        {
                            BusinessCommon.ShowMessage("快递单号已存在，请检查！", "");
                            return;
                        }
                    }
                }
            }

            drMaster["ExpressNo"] = txtExpressNo.Text;

            drMaster["LogisticsID"] = sltLogistics.Value;
            drMaster["Operator"] = GlobalObject.UserID;
            // Each save resets Posted and JiZhang to false.
            drMaster["Posted"] = false;
            drMaster["JiZhang"] = false;
            drMaster["ClassName"] = GlobalObject.ClassName;
            // PostedDate takes the CheckTime that was loaded. This must run before CheckTime is
            // overwritten a few lines below, or both fields would get the new time.
            drMaster["PostedDate"] = drMaster["CheckTime"];

            drMaster["CheckDate"] = GlobalObject.ShopDate;
            drMaster["Manual_ID"] = txtDManualID.Text;
            drMaster["VIP"] = txtVIP.Text;
            // An empty weight or fee box is stored as "0" rather than an empty string; any other
            // text is stored as typed.
            drMaster["Heavy"] = string.IsNullOrEmpty(txtHeavy.Text) ? "0" : txtHeavy.Text;
            drMaster["FactPostFee"] = string.IsNullOrEmpty(txtFactPostFee.Text) ? "0" : txtFactPostFee.Text;
            drMaster["BusiManID"] = sltBuisnessManID.Value;
            drMaster["VerificationCode"] = txtDVerificationCode.Text;
            drMaster["OperatorRemark"] = txtRemark.Text;
            DateTime serverDate = Generic.GetServerDate();
            // Adds the server's time of day to the business date. When ShopDate carries no time, a
            // server time of 14:05:30 gives ShopDate at 14:05:30. Input_Date keeps the raw server
            // timestamp.
            drMaster["CheckTime"] = GlobalObject.ShopDate.AddHours(serverDate.Hour).AddMinutes(serverDate.Minute).AddSeconds(serverDate.Second);
            drMaster["Input_Date"] = serverDate;

            //特殊字段
            drMaster["PackAge_No"] = txt_PackageNo.Text.Trim();
            // Refreshes the lookup before its EditValue is read and converted to an int for
            // EExpressType.
            lueEExpressType.RefreshEditValue();
            drMaster["EExpressType"] = ConvertService.ConvertToInt(lueEExpressType.EditValue);

            dateOrderTime.DateTime = GlobalObject.ShopDate;
            dateOrderTime.Focus();
            // After saving, the customer selector is reset to the logged-in shop through Display,
            // Value and SetValue.
            sltCustomer.Display = GlobalObject.ShopName;
            sltCustomer.Value = GlobalObject.ShopID;
            sltCustomer.SetValue(GlobalObject.ShopID);

            // Marks the master row Unchanged before Save gets the dataset. From here on,
            // btnReturn's RejectChanges can no longer bring back the earlier master values.
            _DsDetail.Tables[0].AcceptChanges();
            int result = KS2_RefuseOrder.Save(_DsDetail, GlobalObject.UserID);
            // Only a positive result from Save switches the form to Process and shows the success
            // message. Zero or less gives no message.
            if (result > 0)
            {
                SetControlStatus(EditStatus.Process);
                BusinessCommon.ShowMessage("保存成功！", "");
            }
        }

        /// <summary>
        /// 保存时信息检查，提示用户选择或填写，若正确则返回true，否则false
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave(string platForm)
        {
            // Checks stop at the first failure, show a message and return false. The shop and
            // goods-count checks apply only to platforms other than "27"; the salesperson and
            // shop-match checks apply to every platform.
            if (platForm != "27") {
                if (string.IsNullOrEmpty(sltCustomer.Value))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择店铺编号！"), "");
                    sltCustomer.Focus();
                    return false;
                }

                if (gvGoods.RowCount == 0)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有明细数据！"), "");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(sltBuisnessManID.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "营业员不能为空！"), "");
                sltBuisnessManID.Focus();
                return false;
            }

            // Reads Customer_ID from the database for the order number in txtDRetailOrderID and
            // compares it with the logged-in ShopID, ignoring case. An order reassigned to another
            // shop since loading is refused.
            string resCustomerID = ConvertService.ConvertToString(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", txtDRetailOrderID.Text.Trim(), "Customer_ID")).Trim();
            if (!string.Equals(resCustomerID, GlobalObject.ShopID, StringComparison.CurrentCultureIgnoreCase))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "零售订单的配货单位不是当前登录店铺！"), "");
                return false;
            }

            return true;
        }

        private void btnReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not discard anything. Yes
            // reverts the whole dataset to its last accepted state and reloads with an empty key.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SetControlStatus(EditStatus.Process);
                _DsDetail.RejectChanges();
                ShowData("");
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks only when Save is still enabled and the list has rows; otherwise the form
            // closes at once.
            if (btnSave.Enabled && gridView1.RowCount > 0)
            {
                if (XtraMessageBox.Show("当前记录还未保存，你确定要退出吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
                this.Close();
        }

        private void btnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Works on the focused row of the list grid and does nothing when no row is focused.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow drMaster = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                string billno = string.Empty;
                // On the first tab the bill number comes from the row's CheckID; on any other tab
                // it comes from txtCheckID. The print data is always fetched with the row's
                // CheckID.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    billno = drMaster["CheckID"].ToString();
                }
                else
                {
                    billno = txtCheckID.Text;
                }

                if (drMaster["LogisticsID"].ToString() != "")
                {
                    // Each logistics company has its own template file. LogisticsID "L01" gives
                    // PrintSchema\ReportSchema\CheckL01.repx under the startup folder. A row with
                    // an empty LogisticsID prints nothing.
                    string reportSchema = Application.StartupPath + string.Format("\\PrintSchema\\ReportSchema\\Check{0}.repx", drMaster["LogisticsID"].ToString());
                    DataSet ds = Check.GetExpressPrintBillByCheckID(drMaster["CheckID"].ToString());
                    // Updates the reprint record under the "Crecive" bill type before the preview
                    // opens.
                    BusinessCommon.BillPrintRePrintUpdate(ds, "Crecive", billno);
                    ReportManager.SizeManager.Preview(reportSchema, ds);
                }
            }
        }

        private void btnPrintDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (sltLogistics.Value != "")
            {
                // Opens the designer for the selected company's template with data fetched for an
                // empty CheckID rather than a real bill.
                string reportSchema = Application.StartupPath + string.Format("\\PrintSchema\\ReportSchema\\Check{0}.repx", sltLogistics.Value);
                DataSet ds = Check.GetExpressPrintBillByCheckID("");
                ReportManager.SizeManager.DesignReport(reportSchema, ds);
            }
        }

        private void btnDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delivery runs only from the detail tab (xtraTabPage2), where the goods grid and
            // input boxes hold the order.
            if (xtraTabControl1.SelectedTabPage != xtraTabPage2)
            {
                BusinessCommon.ShowMessage("请打开明细页面再进行发货！", "提示");
                return;
            }

         
            // Commits pending edits in the goods grid so that quantities and inspected counts are
            // current.
            gvGoods.CloseEditor();
            gvGoods.UpdateCurrentRow();
            gvGoods.PostEditor();
           
            
            DataRow dr = _DsDetail.Tables[0].Rows[0];
           
            {
                //验证订单状态
                DataTable dtS = Generic.SelectTableDataByID("KS2_RetailOrder", "RetailOrderID, Customer_id, OrderStatusID, OperatorStatusID,PlatformID,NotifyPinJun,KSCustomer_ID", "RetailOrderID", ConvertService.ConvertToString(dr["RetailOrderID"]));
                string sPlatformID = "";
                if (dtS != null && dtS.Rows.Count > 0)
                {
                    DataRow drTmp = dtS.Rows[0];
                    //验证订单的配货仓库和账套是否已变更
                    string resCustomerID = ConvertService.ConvertToString(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", txtDRetailOrderID.Text.Trim(), "Customer_ID")).Trim();
                    if (!string.Equals(resCustomerID, GlobalObject.ShopID, StringComparison.CurrentCultureIgnoreCase))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "零售订单的配货单位已经不是当前登录店铺！"), "");
                        return;
                    }

                    // Passes straight through when the order status is Deliverly, Refund or Debt
                    // and the operator status is New. New with Pending passes only when
                    // KS2_NonPaymentOrderExamineGoods is true for the order's KSCustomer_ID. Every
                    // other pairing is refused with a request to refresh.
                    if (( ConvertService.ConvertToInt(drTmp["OrderStatusID"]) != (int)E_OrderStatus.Deliverly &&
                        ConvertService.ConvertToInt(drTmp["OrderStatusID"]) != (int)E_OrderStatus.Refund  &&
                        ConvertService.ConvertToInt(drTmp["OrderStatusID"]) != (int)E_OrderStatus.Debt ) || 
                        ConvertService.ConvertToInt(drTmp["OperatorStatusID"]) != (int)E_OrderOperatorStatus.New)
                    {
                        if (ConvertService.ConvertToInt(drTmp["OperatorStatusID"]) == (int)E_OrderOperatorStatus.New && ConvertService.ConvertToInt(drTmp["OrderStatusID"]) == (int)E_OrderStatus.Pending)
                        {
                            //处理非款到发货订单
                            bool IsExamineGoods = ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(ConvertService.ConvertToString(drTmp["KSCustomer_ID"]), "KS2_NonPaymentOrderExamineGoods"));
                            if (!IsExamineGoods)
                            {
                                BusinessCommon.ShowMessage("已发货订单不能发货！", "");
                                return;
                            }
                        
                        }
                        else
                        {
                            BusinessCommon.ShowMessage("当前订单状态已变更，请重新刷新数据！", "");
                            return;
                        }
                    }
                    // Platform "27" orders need NotifyPinJun set in the database and a Yes to the
                    // pickup confirmation before they can be delivered.
                    sPlatformID = ConvertService.ConvertToString(drTmp["PlatformID"]).Trim();
                    if (sPlatformID == "27" && !ConvertService.ConvertToBool(drTmp["NotifyPinJun"]))
                    {
                        BusinessCommon.ShowMessage("唯品会OXO没有通知品骏，不能发货", "");
                        return;
                    }
                    if (sPlatformID == "27" &&  XtraMessageBox.Show("请确认品骏是否已经揽收？", "", MessageBoxButtons.YesNo) == DialogResult.No) {
                        return;
                    }
                   
                }
                else
                {
                    BusinessCommon.ShowMessage("当前订单已经不存在，请重新刷新数据！", "");
                    return;
                }

                // Runs the shared checks with the platform just read from the database, not the
                // one in the loaded master row.
                if (!CheckBeforeSave(sPlatformID)) return;

                // Delivery needs both a logistics company and an express number, although Save
                // accepts an empty express number.
                if (sltLogistics.Value == "" || txtExpressNo.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "物流公司和快递单不能为空！"), "");
                    return;
                }

                // When CheckOXOCancelOrder returns true, the order is treated as cancelled and
                // delivery stops.
                if (CheckOXOCancelOrder())
                {
                    BusinessCommon.ShowMessage(ConvertService.ConvertToString(dr["RetailOrderID"]) + " 已取消，不能发货！", "");
                    return;
                }

                //强制使用验货功能
                string sIsExamineToDel = OptionsSetNet.GetOptionDataByName("KS_IsExamineToDel");
                // When the KS_IsExamineToDel option is on, every goods line must have
                // ExamineGoodsQty equal to Quantity before delivery.
                if (ConvertService.ConvertToBool(sIsExamineToDel))
                {
                    foreach (DataRow drGoods in _DsDetail.Tables[1].Rows)
                    {
                        if (ConvertService.ConvertToInt(drGoods["ExamineGoodsQty"]) != ConvertService.ConvertToInt(drGoods["Quantity"]))
                        {
                            BusinessCommon.ShowMessage("请先完成验货操作！", "");
                            return;
                        }
                    }
                }

                // Fills the same master fields as Save. ExpressNo, LogisticsID, PackAge_No and
                // EExpressType are not copied from the controls here.
                dr["Operator"] = GlobalObject.UserID;
                dr["Posted"] = false;
                dr["JiZhang"] = false;
                dr["ClassName"] = GlobalObject.ClassName;
                dr["PostedDate"] = dr["CheckTime"];
                dr["CheckDate"] = GlobalObject.ShopDate;
                dr["Manual_ID"] = txtDManualID.Text;
                dr["VIP"] = txtVIP.Text;
                dr["Heavy"] = string.IsNullOrEmpty(txtHeavy.Text) ? "0" : txtHeavy.Text;
                dr["FactPostFee"] = string.IsNullOrEmpty(txtFactPostFee.Text) ? "0" : txtFactPostFee.Text;
                dr["BusiManID"] = sltBuisnessManID.Value;
                dr["VerificationCode"] = txtDVerificationCode.Text;
                dr["OperatorRemark"] = txtRemark.Text;
                DateTime serverDate = Generic.GetServerDate();
                dr["CheckTime"] = GlobalObject.ShopDate.AddHours(serverDate.Hour).AddMinutes(serverDate.Minute).AddSeconds(serverDate.Second);
                dr["Input_Date"] = serverDate;
                _DsDetail.Tables[0].AcceptChanges();

                //增加校验，渠道参与的不赠送积分（KS2_IsNoIntegral=TRUE）
                string customerID = ConvertService.ConvertToString(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", txtDRetailOrderID.Text, "KSCustomer_ID"));
                bool KS2_IsNoIntegral = false;
                // Looks up KS2_IsNoIntegral for the order's KSCustomer_ID. Any option row whose
                // Data is 'TRUE' turns points off for this order.
                DataTable dt = Generic.GetTableData("ks2_Options", "Data", " and [key]= 'KS2_IsNoIntegral' and KSCustomer_ID='" + customerID.Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] drs = dt.Select("Data='TRUE'");
                    if (drs.Length > 0)
                    {
                        KS2_IsNoIntegral = true;
                    }
                }

                // When points are off, IntegralAmount and the lines' Integral values stay as
                // loaded.
                if (!KS2_IsNoIntegral)
                {
                    //计算积分
                    CalDetailIntegral();
                }
                // Accepts the recalculated points on every table, so the dataset reaches Delivery
                // with all rows Unchanged.
                _DsDetail.AcceptChanges();              

                // The online status call runs only when no verification code was entered; with a
                // code, this step is skipped.
                if (string.IsNullOrEmpty(txtDVerificationCode.Text))
                {
                    // Builds a one-column table of distinct order numbers from the master table to
                    // send to the API.
                    DataTable dtDelivery = _DsDetail.Tables[0].DefaultView.ToTable(true, "RetailOrderID");

                    DataSet dsInput = Torvoza.Common.GenericCommon.GetDataTableDataSet(dtDelivery);

                    DataSet dsSend = KS2_RetailOrderDelivery.CallAPI(dsInput);

                    // Result rows with isSucceed=0 are failures. Only the first failure is shown,
                    // and the user chooses whether to go on and create the shipment anyway. When
                    // every row succeeds there is no prompt.
                    DataRow[] drSend = dsSend.Tables[0].Select("isSucceed=0");
                    string showTxt = "";
                    if (drSend.Length > 0)
                    {
                        showTxt += "单号：" + drSend[0]["RetailOrderID"].ToString() + "，发货失败：" + drSend[0]["Content"].ToString() + "! \n";
                        showTxt += "以上订单线上状态修改失败，是否继续生成出货单?";
                        DialogResult result = XtraMessageBox.Show(showTxt, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                // A non-empty string from Delivery means success: the order is reloaded by its
                // number and the form switches to Delivery status. An empty string gives no
                // message.
                string resultStr = KS2_RefuseOrder.Delivery(_DsDetail, GlobalObject.UserID);
                if (!string.IsNullOrEmpty(resultStr))
                {
                    BusinessCommon.ShowMessage("发货成功！", "");
                    ShowData(ConvertService.ConvertToString(dr["RetailOrderID"]));
                    SetControlStatus(EditStatus.Delivery);
                }
            }
        }

        private void CalDetailIntegral()
        {
            // Without a member number, IntegralAmount becomes 0 and the lines' Integral values are
            // left untouched.
            if (txtVIP.Text.Trim() == "")
            {
                _DsDetail.Tables[0].Rows[0]["IntegralAmount"] = 0;
            }
            else
            {
                decimal sumIntegral = 0;
                decimal discountIntegral = 0;
                decimal exRate = 1;
                decimal amount = 0;
                DataRow dr;
                decimal sign = 1;
                DataTable dtDetail = _DsDetail.Tables[1];
                string orderID = ConvertService.ConvertToString(_DsDetail.Tables[0].Rows[0]["RetailOrderID"]);
                // Points already recorded for this order, by goods number, take priority over the
                // policy lookup below.
                DataTable dtIntegralBase = Generic.SelectTableDataByID("CheckRetailOrderIntegral", "Goods_No,Quantity,Integral ", "RetailOrderID", orderID);

                // The first loop follows DefaultView, so lines hidden by a view filter are not
                // summed. The rounding loop below walks every row of the table.
                foreach (DataRowView drv in dtDetail.DefaultView)
                {
                    dr = drv.Row;
                    DataRow[] drFind = dtIntegralBase.Select(string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                    if (drFind.Length > 0)
                    {
                        // Spreads recorded points by quantity. 30 recorded points for 3 units
                        // gives a line of 2 units 30 / 3 * 2 = 20.
                        dr["Integral"] = ConvertService.ConvertToDecimal(drFind[0]["Integral"]) / ConvertService.ConvertToInt(drFind[0]["Quantity"]) * ConvertService.ConvertToInt(dr["Quantity"]);
                    }
                    else
                    {
                        // The discount ratio is DiscountPrice / UnitPrice, which picks the policy;
                        // a zero UnitPrice gives a ratio of 0.
                        decimal dcDiscount = ConvertService.ConvertToDecimal(dr["UnitPrice"]) == 0 ? 0 : ConvertService.ConvertToDecimal(dr["DiscountPrice"]) / ConvertService.ConvertToDecimal(dr["UnitPrice"]);
                        DataTable dt = null;
                        dt = VIPGradeIntegralBase.GetIntegralPolicy(txtVIP.Text, ConvertService.ConvertToString(dr["Goods_No"]), dcDiscount).Tables[0];
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // discountIntegral is the amount spent per point, DiscountAmount /
                            // Integral. A policy row with zero Integral gives zero points.
                            if (ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]) != 0)
                                discountIntegral = ConvertService.ConvertToDecimal(dt.Rows[0]["DiscountAmount"]) / ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]);
                            else
                                discountIntegral = 0;
                        }
                        else
                        {
                            discountIntegral = 0;
                        }

                        // Points are |Amount| / amount-per-point * exRate * sign, rounded to 2
                        // places. With Amount 250, DiscountAmount 100 and Integral 1, the line
                        // gets 2.5; Amount -250 gives -2.5. A zero Amount leaves the line's
                        // Integral as it was.
                        amount = ConvertService.ConvertToDecimal(dr["Amount"]);
                        if (amount != 0)
                        {
                            sign = Math.Abs(amount) / amount;
                        }
                        else
                        {
                            sign = 0;
                        }
                        amount = Math.Abs(amount);

                        if (amount > 0)
                        {
                            if (discountIntegral == 0)
                            {
                                dr["Integral"] = 0;
                            }
                            else
                            {
                                decimal calculated = amount / discountIntegral * exRate * sign;
                                dr["Integral"] = Math.Round(calculated,2);
                            }
                        }
                    }
                    // The running total includes recorded points, calculated points and any
                    // untouched values.
                    sumIntegral = sumIntegral + ConvertService.ConvertToDecimal(dr["Integral"]);
                }

                // 取整的积分
                decimal integrated = Math.Floor(sumIntegral);

                // 扣除未取整的
                decimal vary2 = sumIntegral - integrated;
                // Takes the fractional part of the total off the first line, in Rows order, that
                // is large enough. Lines of 2.5 and 1.3 sum to 3.8, so 0.8 comes off the first
                // line, which becomes 1.7, and the lines then total 3. When no line is large
                // enough, the lines keep the fraction while IntegralAmount is still floored.
                foreach (DataRow dr1 in dtDetail.Rows)
                {
                    decimal i = ConvertService.ConvertToDecimal(dr1["Integral"]);
                    decimal varyTemp = i;
                    if (varyTemp >= vary2)
                    {
                        dr1["Integral"] = varyTemp - vary2;
                        break;
                    }
                }

                _DsDetail.Tables[0].Rows[0]["IntegralAmount"] = integrated;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // Loads the focused order's details only when the detail tab (index 1) is being shown.
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1 && xtraTabControl1.SelectedTabPageIndex == 1)
            {
                DataRow drCheck = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                ShowData(ConvertService.ConvertToString(drCheck["RetailOrderID"]));
            }
        }
        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barcodeInput_ScanCompleted(object sender, EventArgs e)
        {
            DataRow drBarCode = barcodeInput.Row;
            // Matches on goods number, colour, length and size, so a goods number can match
            // several lines.
            DataRow[] drr = _DsDetail.Tables[1].Select(string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", drBarCode["Goods_No"].ToString(), drBarCode["ColorID"].ToString(), drBarCode["Long"].ToString(), drBarCode["Size"].ToString()));
            if (drr.Length > 0)
            {
                int qty = ConvertService.ConvertToInt(drBarCode["Quantity"]);
                int totalQty = 0;

                foreach (DataRow dr in drr)
                {
                    // Remaining capacity is the sum of Quantity minus ExamineGoodsQty over all
                    // matching lines. A scan larger than that is refused and nothing changes.
                    totalQty += ConvertService.ConvertToInt(dr["Quantity"]) - ConvertService.ConvertToInt(dr["ExamineGoodsQty"]);
                }

                if (qty > totalQty)
                {
                    BusinessCommon.ShowMessage("已超出货品数量！", "");
                    return;
                }

                // Fills matching lines in order, skipping full ones. Lines A (2 ordered, 1
                // inspected) and B (3 ordered, 0 inspected) with a scan of 3 end as A 2 and B 2.
                foreach (DataRow dr in drr)
                {
                    if (qty == 0) break;
                    if (dr["Quantity"].ToString() == dr["ExamineGoodsQty"].ToString()) continue;
                    int examineGoodsQty = ConvertService.ConvertToInt(dr["ExamineGoodsQty"]);
                    int quantity = ConvertService.ConvertToInt(dr["Quantity"]);
                    if (qty > quantity - examineGoodsQty)
                    {
                        dr["ExamineGoodsQty"] = quantity;
                        qty = qty - (quantity - examineGoodsQty);
                    }
                    else
                    {
                        dr["ExamineGoodsQty"] = examineGoodsQty + qty;
                        qty = 0;
                    }
                }

                // The result of Examine is not used here; the order stays uninspected until the
                // last line is complete.
                Examine(txtDRetailOrderID.Text.Trim());
            }
            else
            {
                BusinessCommon.ShowMessage("当前订单不包含该货品，请重新选择", "");
            }
        }

        /// <summary>
        /// 更新验货状态
        /// </summary>
        /// <param name="retailOrderID"></param>
        private bool Examine(string retailOrderID)
        {
            //验证是否已经完成验货
            foreach (DataRow dr in _DsDetail.Tables[1].Rows)
            {
                // Returns false without a message while any line's inspected count differs from
                // its quantity.
                if (ConvertService.ConvertToInt(dr["ExamineGoodsQty"]) != ConvertService.ConvertToInt(dr["Quantity"])) return false;
            }

            // Records the completed inspection for the order number before the form state is
            // updated.
            KS2_RefuseOrder.ExamineSucceed(retailOrderID);
            cheExamine.Checked = true;
            if (_DsDetail != null)
            {
                DataRow dr = _DsDetail.Tables[0].Rows[0];

                // The NotifyPinJun button is shown only for platform "27" and is enabled only
                // while NotifyPinJun is still false. For other platforms it is hidden.
                if (ConvertService.ConvertToString(dr["PlatformID"]).Trim() == "27")
                {
                    bar_NotiyPinJun.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    if (ConvertService.ConvertToBool(dr["NotifyPinJun"]))
                    {
                        bar_NotiyPinJun.Enabled = false;
                    }
                    else
                    {
                        bar_NotiyPinJun.Enabled = true;
                    }
                }
                else
                {
                    bar_NotiyPinJun.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            return true;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridView1.RowCount > 0 && gridView1.FocusedRowHandle > -1)
            {
                // Double-clicking a list row loads that order and switches to the detail tab.
                DataRow drCheck = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                ShowData(ConvertService.ConvertToString(drCheck["RetailOrderID"]));
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// 单据切换时的快键键功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderDeliveryByCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press on the form goes to the barcode input, which decides whether to
            // switch input mode.
            barcodeInput.SwitchInput(e);
        }

        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Each navigation button commits pending edits before moving focus. First goes to row
            // 0 and Last to RowCount - 1, which is -1 when the list is empty.
            gridView1.FocusedRowHandle = 0;
        }

        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Moves focus one row up from the current row, with no bound check here.
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Moves focus one row down from the current row, with no bound check here.
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
        }

        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
        }
    }
}
