/*
 * Backs the order-processing form's toolbar actions and builds its search criteria. Exchange,
 * return and invoice marking read the focused row or the ticked rows ("Selected" = 1) of the
 * KS2_RetailOrder table in _DsMain, check them, then open a dialog or write through the Kingshop
 * agents. GetFilter turns every search control into one DataSet. Single values become rows of its
 * first table through BusinessCommon.AddFilter, and multi-value picks are attached as extra tables
 * with fixed names. Grid edits are committed with CloseEditor and UpdateCurrentRow before rows are
 * read, so a half-typed tick is counted. Grid layouts are saved to XML files when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PluginManager;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.OrdersProcess.Class;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.Report.Common;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess
    {
        /// <summary>
        /// 发送换货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHuanhuo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any pending cell edit so the focused row's values are current before its
            // order ID is read.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            // A negative handle means no data row is focused, for example an empty grid or a group
            // row, and then nothing happens.
            if (gridView_All.FocusedRowHandle > -1)
            {
                DataRow dr = gridView_All.GetDataRow(gridView_All.FocusedRowHandle);
                // Looks for exchange records of this order with no new order yet; ISNULL(...,'')
                // treats a NULL and an empty NewRetailOrderID alike. Single quotes in the ID are
                // doubled so the value stays inside its quoted literal.
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("KS2_RetailExchange", "RetailOrderID", " AND RetailOrderID='" + dr["RetailOrderID"].ToString().Replace("'", "''") + "' AND ISNULL(NewRetailOrderID,'')=''");
                // At least one open exchange record must exist; the message tells the user to make
                // a return first, because exchange rows come from a return.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    RetailOrder.frmRetailExchange newFrm = new frmRetailExchange();
                    newFrm.RetailOrderID = dr["RetailOrderID"].ToString();
                    newFrm.WindowState = FormWindowState.Maximized;
                    // The exchange form is shown modally and maximized, and it is disposed right
                    // after it closes because ShowDialog does not dispose it.
                    newFrm.ShowDialog();
                    newFrm.Dispose();
                }
                else
                {
                    BusinessCommon.ShowMessage("该订单暂时没有换货信息，请先做退货，再换货!", "");
                    return;
                }
            }
        }

        /// <summary>
        /// 零售订单退货
        /// 只可以退已出货的订单，
        /// 如果订单中有未出货的商品，需要进行订单拆分，然后再退货
        /// 退货流程依然根据销售管理退货的流程走
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without a loaded order table there are no rows to read, so the click is ignored.
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) return;
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] dr = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            // With no ticked order, a blank return form opens so a return can still be entered by
            // hand. The list is not requeried afterwards, unlike the prefilled path below.
            if (dr.Length == 0)
            {
                frmReturnRetailOrder frm = new frmReturnRetailOrder();
                frm.Text = "订单退货";
                frm.ShowDialog();
                frm.Dispose();
                return;
            }
            else if (dr.Length == 0 || dr.Length > 1)
            {
                // More than one ticked order is refused, because the return form takes a single
                // order.
                BusinessCommon.ShowMessage("请选择要退货的订单，并且一次只能选择一张订单进行退货!", "");
                return;
            }

            // ConvertToInt is used because the status cell may be DBNull; per the inline note, 5
            // is the shipped status, and only shipped orders can be returned.
            if (Core.ConvertService.ConvertToInt(dr[0]["OperatorStatusID"]) != 5)//5操作状态为已发货
            {
                BusinessCommon.ShowMessage("必须是已出货的零售订单才可以进行退货!", "");
                return;
            }
            // Any SaleTypeID other than 0 stops here; the message sends presale orders to the
            // store to be returned there.
            if (Convert.ToInt32(dr[0]["SaleTypeID"]) != 0)
            {
                BusinessCommon.ShowMessage("预售的订单不能在后台操作退货，请到销售门店按单退货！", "提示");
                return;
            }
            if (Convert.ToInt32(dr[0]["StockType"]) == 1 && Convert.ToInt32(dr[0]["SaleTypeID"]) == 2)
            {
                BusinessCommon.ShowMessage("预售的订单不能退货，请检查选择的订单!", "提示");
                return;
            }

            // The using block disposes the return form on every path, including when the dialog is
            // cancelled.
            using (frmReturnRetailOrder frm = new frmReturnRetailOrder())
            {
                frm.Text = "订单退货";
                frm.EOrderID = dr[0]["EOrderID"].ToString();
                frm.RetailOrderID = dr[0]["RetailOrderID"].ToString();
                frm.KSCustomer_ID = dr[0]["KSCustomer_ID"].ToString();
                // When StockType is 1 the order's ToStockID is passed as the customer; otherwise
                // an empty string is passed.
                frm.Customer_ID = Convert.ToInt32(dr[0]["StockType"]) == 1 ? dr[0]["ToStockID"].ToString() : "";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A confirmed return changes order data, so the query handler runs again to
                    // reload the grid.
                    this.btnQuery_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// 复制编码
        /// </summary>
        private void bbtnCopyStr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clipboard is cleared first, so an empty focused cell leaves it empty instead of
            // holding the previous copy.
            Clipboard.Clear();
            // FocusedValue is the value of the focused cell in the focused row, whichever column
            // that is.
            string copyText = Core.ConvertService.ConvertToString(gridView_All.FocusedValue);
            if (!string.IsNullOrWhiteSpace(copyText))
            {
                Application.DoEvents();
                // Copies with data kept after exit, retrying up to 3 times 200 ms apart in case
                // another process holds the clipboard; DoEvents before this lets pending messages
                // run.
                Clipboard.SetDataObject(copyText, true, 3, 200);
            }
        }
        /// <summary>
        /// 复制商品编码
        /// </summary>
        private void btnCopyStr1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clipboard.Clear();
            // Reads the focused cell of lastGridView, the detail view last used; a negative handle
            // means no data row is focused, and a blank value copies nothing.
            if (lastGridView.FocusedRowHandle > -1 && lastGridView.FocusedValue.ToString().Trim() != "")
            {
                Application.DoEvents();
                Clipboard.SetDataObject(lastGridView.FocusedValue.ToString(), true, 3, 200);
            }
        }

        /// <summary>
        /// 判断是否可以订单拆分
        /// </summary>
        /// <param name="retailOrderID">零售订单的订单编号</param>
        /// <returns>true - 可以拆分，false - 不可以拆分</returns>
        private bool CheckSplit(string retailOrderID)
        {
            bool isReturnVal = true;
            // The agent returns an empty string when the order may be split, or a code naming the
            // rule that failed.
            string strResult = KS2_RetailOrderProcess.Split_CheckRetailOrderID(retailOrderID);
            if (strResult != "")
            {
                // Each known code shows the matching rule to the user. An unrecognized code shows
                // nothing but still blocks the split.
                switch (strResult)
                {
                    case "ORDERSTATUS":
                        BusinessCommon.ShowMessage("订单状态必须为：1 - 货到付款等待发货、2 - 买家已付款", "");
                        break;
                    case "OPERATORSTATUS":
                        BusinessCommon.ShowMessage("操作状态必须为：未处理", "");
                        break;
                    case "QUANTITY":
                        BusinessCommon.ShowMessage("订单数量必须大于1", "");
                        break;
                    case "SPLIT":
                        BusinessCommon.ShowMessage("拆分后的新订单不允许再次拆分", "");
                        break;
                    case "MERGE":
                        BusinessCommon.ShowMessage("合并订单不允许拆分", "");
                        break;
                    case "ISSPLIT":
                        BusinessCommon.ShowMessage("该订单已被拆分了，请选择其他订单", "");
                        break;
                    case "NOSPLITBYPLATFORMID":
                        BusinessCommon.ShowMessage("该平台订单不允许拆单，请选择其他订单", "");
                        break;
                    case "ISMERGE":
                        BusinessCommon.ShowMessage("该订单已被合并了，请选择其他订单", "");
                        break;
                    case "NODATA":
                        BusinessCommon.ShowMessage("未查询到订单，请检查订单数据是否正常", "");
                        break;
                    default:
                        break;
                }
                // Any non-empty result returns false, whether or not a message was shown.
                isReturnVal = false;
            }

            return isReturnVal;
        }

        /// <summary>
        /// 判断是否可以订单退货
        /// </summary>
        /// <param name="RetailOrderID"></param>
        /// <returns></returns>
        private bool CheckReturn(string RetailOrderID)
        {
            bool isReturnVal = false;
            // The agent's result code decides the outcome.
            string strResult = KS2_RetailOrderProcess.Return_CheckRetailOrderID(RetailOrderID);
            // Only "NOSHIPMENT" blocks a return. Any other result, including an empty string or
            // another code, returns true.
            switch (strResult)
            {
                case "NOSHIPMENT":
                    BusinessCommon.ShowMessage("必须是已出货的零售订单才可以进行退货!", "");
                    isReturnVal = false;
                    break;
                default:
                    isReturnVal = true;
                    break;
            }
            return isReturnVal;

        }

        /// <summary>
        /// 反选择设置值 value: 1 选中 2反选
        /// </summary>
        private void GridViewSelect(int value)
        {
            // Commits the current edit so a tick typed in the focused row is not lost when it is
            // overwritten or toggled below.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            MainGridViewType type = GetCurrentMainView();

            // Selection only applies while the all-orders, waiting-to-post or locked view is
            // shown; the loop itself always writes to gridView_All's rows.
            if ((type == MainGridViewType.GridView_All || type == MainGridViewType.GridView_WaitPost || type == MainGridViewType.GridView_IsLock) == false) 
                return;
            // Data row handles 0..DataRowCount-1 are used, so only rows that pass the current
            // filter are changed. Group rows have negative handles and are not visited.
            for (int i = 0; i < gridView_All.DataRowCount; i++)
            {
                DataRow dr = gridView_All.GetDataRow(i);
                // With value 2 each row's tick is inverted; for example a DBNull cell converts to
                // false and becomes true.
                if (value == 2)
                {
                    dr["Selected"] = !ConvertService.ConvertToBool(dr["Selected"]);
                    continue;
                }
                // Any other value is written as is: 1 ticks every visible row, and 0 would clear
                // them.
                dr["Selected"] = value;
            }
        }
        #region 查询处理
        //获取查询的条件
        public DataSet GetFilter()
        {
            // The first table of the returned set holds scalar conditions; tables added below
            // carry multi-value lists under the names the query side looks for.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];
            if (GlobalObject.VersionMode == VersionMode.ShopVersion)
            {
                // In the shop version the query is limited to this shop, and the customerId field
                // is also set as a side effect.
                customerId = GlobalObject.ShopID;
                BusinessCommon.AddFilter("Customer_ID", customerId, 0, dtFilter);
            }
            // An empty status becomes OrderStatusID -1; "0" is "all statuses" and adds no
            // condition; any other value is passed as chosen.
            if (string.IsNullOrEmpty(ConvertService.ConvertToString(lookUpStatus.EditValue)))
            {
                BusinessCommon.AddFilter("OrderStatusID", -1, 1, dtFilter);
            }
            else
            {
                //全部状态-值为：0
                if (ConvertService.ConvertToString(lookUpStatus.EditValue) != "0")
                {
                    BusinessCommon.AddFilter("OrderStatusID", lookUpStatus.EditValue, 1, dtFilter);
                }
            }
            // An empty operator status defaults to 0; "-1" means all and adds no condition.
            if (string.IsNullOrEmpty(ConvertService.ConvertToString(lookUpOperatorStatus.EditValue)))
            {
                BusinessCommon.AddFilter("OperatorStatusID", 0, 1, dtFilter);
            }
            else
            {
                if (ConvertService.ConvertToString(lookUpOperatorStatus.EditValue) != "-1") //全部状态
                    BusinessCommon.AddFilter("OperatorStatusID", lookUpOperatorStatus.EditValue, 1, dtFilter);
            }

            //外部交易号
            if (!string.IsNullOrEmpty(this.txtEOrderID.Text))
            {
                // The text is split on commas and repeats are dropped. For "A,B,A" this gives A
                // and B, and two IDs go into an EOrderIDS table. A single ID becomes a plain
                // condition. Entries are not trimmed, so "A, B" yields "A" and " B".
                List<string> eOrderIDs = this.txtEOrderID.Text.Split(',').Distinct().ToList();
                if (eOrderIDs.Count() == 1)
                {
                    BusinessCommon.AddFilter("EOrderID", eOrderIDs[0], 0, dtFilter);
                }
                else
                {
                    var dtEOrders = new DataTable();
                    dtEOrders.Columns.Add("EOrderID");
                    dtEOrders.TableName = "EOrderIDS";
                    foreach (var oid in eOrderIDs)
                    {
                        dtEOrders.Rows.Add(oid);
                    }
                    dsFilter.Tables.Add(dtEOrders);
                }
            }

            //买家昵称
            BusinessCommon.AddFilter("BuyerNo", this.txtBuyerNick.Text, 0, dtFilter);

            //物流公司
            if (chkLogistics.SelectProperties.DataSource != null)
            {
                // Each multi-select list is attached only when its source is loaded and at least
                // one item is ticked; the table is renamed so the query can find it.
                DataTable dtLogisticsID = chkLogistics.SelectProperties.GetSelectedDataTable(false);
                if (dtLogisticsID.Rows.Count > 0)
                {
                    dtLogisticsID.TableName = "dtLogisticsID";
                    dsFilter.Tables.Add(dtLogisticsID);
                }
            }

            //客户
            if (chkKSCustomerID.SelectProperties.DataSource != null)
            {
                DataTable dtKSCustomer_ID = chkKSCustomerID.SelectProperties.GetSelectedDataTable(false);
                if (dtKSCustomer_ID.Rows.Count > 0)
                {
                    dtKSCustomer_ID.TableName = "dtKSCustomer_ID";
                    dsFilter.Tables.Add(dtKSCustomer_ID);
                }
            }
            if (chkOnlineStore.SelectProperties.DataSource != null)
            {
                DataTable dtOnlineStore = chkOnlineStore.SelectProperties.GetSelectedDataTable(false);
                if (dtOnlineStore.Rows.Count > 0)
                {
                    dtOnlineStore.TableName = "dtOnlineStore";
                    dsFilter.Tables.Add(dtOnlineStore);
                }
            }
            //配送级别
            if (!string.IsNullOrEmpty(cmbDeliveryLevel.Text) && !cmbDeliveryLevel.Text.Contains("全部"))
            {
                DataTable dtpsgrade = new DataTable();
                dtpsgrade.Columns.Add("DeliveryLevel");
                dtpsgrade.TableName = "dtDeliveryLevel";
                DataRow dr = dtpsgrade.NewRow();
                dr["DeliveryLevel"] = cmbDeliveryLevel.SelectedItem.ToString();
                dtpsgrade.Rows.Add(dr);
                dsFilter.Tables.Add(dtpsgrade);
            }
            //配送方式
            if ((object)btnDelivery.SelectProperties != null)
            {
                DataTable dtDeliveryNo = btnDelivery.SelectProperties.GetSelectedDataTable(false);
                if (dtDeliveryNo != null && dtDeliveryNo.Rows.Count > 0)
                {
                    dtDeliveryNo.TableName = "dtDeliveryNo";
                    dsFilter.Tables.Add(dtDeliveryNo);
                }
            }
            //快递单号
            BusinessCommon.AddFilter("ExpressNo", this.txtTransportNo.Text, 0, dtFilter);
            // The created-date range is always sent. The payment bounds below are sent only when
            // their editors show text, so an empty date editor adds no pay-time condition.
            BusinessCommon.AddFilter("RetailOrderDateBegin", this.CreatedTimeBegin.DateTime, dtFilter);
            BusinessCommon.AddFilter("RetailOrderDateEnd", this.CreatedTimeEnd.DateTime, dtFilter);
            if (this.PayTimeBegin.Text != "")
            {
                BusinessCommon.AddFilter("PayTimeBegin", this.PayTimeBegin.DateTime, dtFilter);
            }
            if (this.PayTimeEnd.Text != "")
            {
                BusinessCommon.AddFilter("PayTimeEnd", this.PayTimeEnd.DateTime, dtFilter);
            }

            BusinessCommon.AddFilter("WebGoodsName", this.txtWebGoodsName.Text, 0, dtFilter);
            BusinessCommon.AddFilter("ReceiverName", this.txtReceiverName.Text, 0, dtFilter);
            BusinessCommon.AddFilter("ReceiverMobile", this.txtReceiverMobile.Text, 0, dtFilter);
            BusinessCommon.AddFilter("Manual_ID", this.txtManual_ID.Text, 0, dtFilter);

            //缺货
            if (chkLackStock.Checked)
            {
                BusinessCommon.AddFilter("IsLackStock", "1", 1, dtFilter);
            }
            //禁止发货
            if (chkForbiddingDelivery.Checked)
            {
                BusinessCommon.AddFilter("ForbiddingDelivery", "1", 1, dtFilter);
            }

            //是否订单号搜索
            if (chkOnlyOrderIDs.Checked)
            {
                BusinessCommon.AddFilter("IsOnlyOrderIDs", 1, 1, dtFilter);
                BusinessCommon.AddFilter("OrderIDs", this.txtOrderIDs.Text.Trim(), 1, dtFilter);
            }

            //京东京仓订单
            if (ceJDWareOrder.Checked == false)
            {
                // The JD warehouse condition is added when the box is not ticked, so with it
                // ticked those orders are not singled out.
                BusinessCommon.AddFilter("IsJDWareOrder", "京仓订单", 1, dtFilter);
            }

            if (chkSellerFlag.SelectProperties.DataSource != null)
            {
                DataTable dtSellerFlag = chkSellerFlag.SelectProperties.GetSelectedDataTable(false);
                if (dtSellerFlag.Rows.Count > 0)
                {
                    dtSellerFlag.TableName = "dtSellerFlag";
                    dsFilter.Tables.Add(dtSellerFlag);
                }
            }

            if (chkProvince.SelectProperties.DataSource != null)
            {
                DataTable dtProvince = chkProvince.SelectProperties.GetSelectedDataTable(false);
                if (dtProvince.Rows.Count > 0)
                {
                    dtProvince.TableName = "dtProvince";
                    dsFilter.Tables.Add(dtProvince);
                }
            }

            if (chkCity.SelectProperties.DataSource != null)
            {
                DataTable dtCity = chkCity.SelectProperties.GetSelectedDataTable(false);
                if (dtCity.Rows.Count > 0)
                {
                    dtCity.TableName = "dtCity";
                    dsFilter.Tables.Add(dtCity);
                }
            }
            //商品编码搜索
            BusinessCommon.AddFilter("BarCode", this.txtBarCode.Text, 0, dtFilter);

            // "-1" is the all-platforms value and adds no condition; the same convention holds for
            // refund status and own-pick status below.
            if (!string.IsNullOrEmpty(ConvertService.ConvertToString(lookUpPlatform.EditValue)) && ConvertService.ConvertToString(lookUpPlatform.EditValue) != "-1")//全部平台
            {
                BusinessCommon.AddFilter("PlatformID", lookUpPlatform.EditValue.ToString(), dtFilter);
            }

            //退款
            if (!string.IsNullOrEmpty(ConvertService.ConvertToString(lueRefundStatus.EditValue)) && ConvertService.ConvertToString(lueRefundStatus.EditValue) != "-1")//全部退款
            {
                BusinessCommon.AddFilter("RefundStatus", lueRefundStatus.EditValue.ToString(), dtFilter);
            }

            if (lueOwnPickStatus.EditValue.ToString() != "-1")
            {
                BusinessCommon.AddFilter("OwnPickStatus", lueOwnPickStatus.EditValue.ToString(), dtFilter);
            }

            //查询的条件
            if (!string.IsNullOrEmpty(this.txtKeyword.Text))
            {
                // The chosen keyword type text is mapped through KeyWordTypeData to the code the
                // query expects, and the keyword itself is sent beside it.
                BusinessCommon.AddFilter("KeyWordType", KeyWordTypeData[this.KeyWordType.Text], 0, dtFilter);
                BusinessCommon.AddFilter("KeyWordValue", this.txtKeyword.Text, 0, dtFilter);
            }
            // "单款" sends BarCodeCount 1, "多款" sends 2, and any other text sends 0. The condition
            // is always added, as is Quantity below with the same 1/2/0 scheme.
            int value = 0;
            if (!string.IsNullOrWhiteSpace(cboFilterBarcodeType.Text))
            {
                if (cboFilterBarcodeType.Text.Trim().Equals("单款")) value = 1;
                else if (cboFilterBarcodeType.Text.Trim().Equals("多款")) value = 2;
            }
            BusinessCommon.AddFilter("BarCodeCount", value, 0, dtFilter);

            value = 0;
            if (!string.IsNullOrWhiteSpace(cboFilterQtyType.Text))
            {
                if (cboFilterQtyType.Text.Trim().Equals("一件")) value = 1;
                else if (cboFilterQtyType.Text.Trim().Equals("多件")) value = 2;
            }
            BusinessCommon.AddFilter("Quantity", value, 0, dtFilter);

            // IsException is always sent, as 1 when the box is ticked and 0 otherwise.
            int isException = 0;
            if (this.chkEexception.Checked)
            {
                isException = 1;
            }

            BusinessCommon.AddFilter("IsException", isException, 0, dtFilter);

            // Only "是" sends HasGoodsReturn 1; any other text without "全部" sends 0, and "全部" or
            // empty sends nothing.
            if (!string.IsNullOrEmpty(cboHasGoodsReturn.Text) && !cboHasGoodsReturn.Text.Contains("全部"))
            {
                int iv = 0;
                if (cboHasGoodsReturn.Text == "是")
                {
                    iv = 1;
                }
                BusinessCommon.AddFilter("HasGoodsReturn", iv, 1, dtFilter);
            }

            //合单编码
            BusinessCommon.AddFilter("JitXMergedCode", txtMergedCode.Text.Trim(), 0, dtFilter);

            //是否店发
            if (!string.IsNullOrEmpty(cboIsStoreDelivery.Text) && !cboIsStoreDelivery.Text.Contains("全部"))
            {
                // "仓发" maps to "0" and "店发" to "1"; any other text leaves the value blank, and
                // then no condition is added.
                string isSD = string.Empty;
                if (cboIsStoreDelivery.Text.Trim().Equals("仓发")) isSD = "0";
                else if (cboIsStoreDelivery.Text.Trim().Equals("店发")) isSD = "1";
                if (!string.IsNullOrWhiteSpace(isSD)) BusinessCommon.AddFilter("JitXIsStoreDelivery", isSD, 1, dtFilter);
            }
            //退入运单
            BusinessCommon.AddFilter("ReturnExpressNo", txtReturnExpressNo.Text.TrimEnd(), 1, dtFilter);

            // IsContainGoods tells the query whether a Goods table was attached: 1 when it is
            // there, 0 when it is not.
            int isContains = 1;
            #region 搜索包含的商品编码
            if (!string.IsNullOrWhiteSpace(selectGoods.Text))
            {
                DataTable dtGoods = null;
                // A single-select entry becomes a one-row Goods_No table from the trimmed text.
                // Otherwise the ticked items are used, and a null result attaches nothing.
                if (selectGoods.IsSingleSelect)
                {
                    dtGoods = new DataTable();
                    dtGoods.Columns.Add("Goods_No", typeof(string));
                    dtGoods.Rows.Add(selectGoods.Text.Trim());
                }
                else
                    dtGoods = selectGoods.SelectProperties.GetSelectedDataTable(false);

                if (dtGoods != null)
                {
                    dtGoods.TableName = "Goods";
                    // A copy is attached, so the filter set holds its own table.
                    dsFilter.Tables.Add(dtGoods.Copy());
                }
            }

            // Even with text typed in, a null multi-select result leaves no Goods table, and 0 is
            // sent.
            if (!dsFilter.Tables.Contains("Goods"))
                isContains = 0; //没加这个条件 isContains = 0 (不判断的情况)

            BusinessCommon.AddFilter("IsContainGoods", isContains, 0, dtFilter);
            #endregion

            if (chkIsRefuse.Checked)
            {
                //处理状态为拒绝
                BusinessCommon.AddFilter("ProcessStatus", 1, dtFilter);
            }

            // Index 0 adds no lock condition; index 2 sends IsLock 1 and any other positive index
            // sends 0.
            if (cbxLock.SelectedIndex > 0)
            {
                BusinessCommon.AddFilter("IsLock", cbxLock.SelectedIndex == 2 ? 1 : 0, dtFilter);
            }

            // Each amount bound is sent only when its box is ticked, converted to decimal from the
            // text box.
            if (chkFactPayGreaterThan.Checked)
            {
                BusinessCommon.AddFilter("FactPayMin", ConvertService.ConvertToDecimal(txtFactPayMin.Text), dtFilter);
            }
            if (chkFactPayLessThan.Checked)
            {
                BusinessCommon.AddFilter("FactPayMax", ConvertService.ConvertToDecimal(txtFactPayMax.Text), dtFilter);
            }

            //销售类型
            if (!string.IsNullOrWhiteSpace(cboFilterSaleType.Text))
            {
                // "仅预售" uses the name IsOnlyPre and "不含预售" uses IsNotPre; either way the value
                // sent is "预售".
                string name = string.Empty;
                if (cboFilterSaleType.Text.Trim().Equals("仅预售")) name = "IsOnlyPre";
                else if (cboFilterSaleType.Text.Trim().Equals("不含预售")) name = "IsNotPre";
                BusinessCommon.AddFilter(name, "预售", dtFilter);
            }

            //快递类型
            if (!string.IsNullOrEmpty(ConvertService.ConvertToString(lueEExpressType.EditValue)))
            {
                // The value is converted to int, and -1 is treated as "all", which adds no
                // condition.
                var eExpressType = ConvertService.ConvertToInt(lueEExpressType.EditValue);
                if (eExpressType != -1)
                {
                   BusinessCommon.AddFilter("EExpressType", eExpressType, 0, dtFilter); 
                }
            }

            if (chkNormal.Checked)
            {
                BusinessCommon.AddFilter("IsNormal", "1", dtFilter);
            }

            if (chkRefund.Checked)
            {
                BusinessCommon.AddFilter("IsRefund", "1", dtFilter);
            }

            //操作筛选
            if (!string.IsNullOrWhiteSpace(cboFilterExchangeType.Text))//换货
            {
                // "换货" selects IsExchangeGoods and "换货(原单未收退货)" selects IsExchangeGoodsNotReceipt,
                // each sent with "1".
                string name = string.Empty;
                if (cboFilterExchangeType.Text.Trim().Equals("换货")) name = "IsExchangeGoods";
                else if (cboFilterExchangeType.Text.Trim().Equals("换货(原单未收退货)")) name = "IsExchangeGoodsNotReceipt";
                BusinessCommon.AddFilter(name, "1", dtFilter);
            }
            if (!string.IsNullOrWhiteSpace(cboFilterBuyerRemarkType.Text))
            {
                // The empty-remark case adds its row straight to the filter table with three
                // values, without going through AddFilter.
                if (cboFilterBuyerRemarkType.Text.Trim().Equals("买家备注为空")) dtFilter.Rows.Add("IsEmptyRemark", "", 0);
                else if (cboFilterBuyerRemarkType.Text.Trim().Equals("买家备注不空")) BusinessCommon.AddFilter("IsNotEmptyRemark", "1", dtFilter);
            }
            if (!string.IsNullOrWhiteSpace(cboFilterSellerRemarkType.Text))
            {
                // The not-empty choice sends IsSellerRemark 1; the empty choice, and any other
                // non-blank text, sends 0.
                int isSeller = 0;
                if (cboFilterSellerRemarkType.Text.Trim().Equals("卖家备注为空")) isSeller = 0;
                else if (cboFilterSellerRemarkType.Text.Trim().Equals("卖家备注不空")) isSeller = 1;
                BusinessCommon.AddFilter("IsSellerRemark", isSeller, dtFilter);

            }
            if (chkIsNotEmptyOperatorRemark.Checked)
            {
                BusinessCommon.AddFilter("IsNotEmptyOperatorRemark", "1", dtFilter);
            }

            if (isNotConsiderationMerge.Checked) {
                BusinessCommon.AddFilter("isNotConsiderationMerge", "1", dtFilter);
            }

            #region 查询标记

            // Each ticked special mark is looked up by its display text in DtchecSpecial, and the
            // matching Value is used as the condition name with "1". A ticked mark with no match
            // adds nothing.
            DataTable dt = ReportCommon.CheckedItems2DataTable(checSpecial);
            if (dt != null && dt.Rows.Count > 0 && DtchecSpecial != null)
            {
                DataRow[] drSp = DtchecSpecial.Select();
                foreach (DataRow item in dt.Rows)
                {
                    var sValue = drSp.FirstOrDefault(s => s["Text"].ToString() == item["data"].ToString())?["Value"]?.ToString();
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        BusinessCommon.AddFilter(sValue, "1", dtFilter);
                    }
                }
            }

            #endregion

            // The sort rule and sort direction are always sent; the direction is read from the
            // sort label's Tag.
            BusinessCommon.AddFilter("OrderByRule", ConvertService.ConvertToInt(this.lueSortRules.EditValue), dtFilter);
            BusinessCommon.AddFilter("OrderBySort", ConvertService.ConvertToInt(this.lblSort.Tag), dtFilter);

            //多版本处理 增加过滤条件
            BusinessCommon.AddFilter("KingshopVersion", ConvertService.ConvertToInt(GlobalObject.KingshopVersion), dtFilter);
            // Outside version 3.0 the goods scheme is named from the module ID; for a ModuleID of
            // 12 the value is "GoodsOutput12".
            if (!_IsVersion30)
            {
                BusinessCommon.AddFilter("SchemeGoodsModuleID", string.Format("GoodsOutput{0}", ModuleID), 0, dtFilter);
            }

            return dsFilter;
        }
        #endregion

        private void frmOrdersProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column filters are cleared before the layout is saved, so the saved file does not
            // bring back a filter the next time the form opens.
            gridView_All.ClearColumnsFilter();
            // Layout files go next to the executable, one per grid.
            gridView_All.SaveLayoutToXml(Application.StartupPath + "\\frmOrdersProcess_gridView_All_GridStyle.xml");

            gridView_GoodsInfo.ClearColumnsFilter();
            gridView_GoodsInfo.SaveLayoutToXml(Application.StartupPath + "\\frmOrdersProcess_gridView_GoodsInfo_GridStyle.xml");

        }

        private void btnBiaojiOpenInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
            {
                return;
            }

            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            // Marking works on the ticked rows, not on the focused row.
            DataRow[] dr = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (dr.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要开票的订单记录!", "");
                return;
            }

            //检查开票类型
            bool isPa = true;
            // Every ticked order must have NoteTypeID "2"; a single other type cancels the whole
            // batch, and then no row is changed.
            foreach (DataRow row in dr)
            {
                if (row["NoteTypeID"].ToString() != "2")
                {
                    isPa = false;
                    break;
                }
            }
            if (isPa)
            {
                //修改
                foreach (DataRow row in dr)
                {
                    // The in-memory row is set as well, so the grid shows the mark without a
                    // requery.
                    row["IsOpenInvoice"] = 1;
                    // This call updates only this order, by its order ID, and runs once for every
                    // ticked row.
                    KS2_Commons.UpdateTableColumnValue("KS2_RetailOrder", "RetailOrderID", row["RetailOrderID"].ToString(), "IsOpenInvoice", "1");
                    // A remark log entry records the marking for each order, under the current
                    // user.
                    KS2_RetailOrderProcess.RetailOrderRemarkLog(row["RetailOrderID"].ToString(), "标记发票打印", GlobalObject.UserID, 0);
                }

                // One operation log entry covers the whole batch, after all orders are updated.
                BusinessCommon.RecordOperateLogData(Convert.ToInt16(0), FileName, ModuleName, "开发票", "", "");
                BusinessCommon.ShowMessage("标记开票成功", "");
            }
            else
            {
                BusinessCommon.ShowMessage("需要开票的订单只能是票据类型为发票的订单!", "");
            }
        }
    }
}
