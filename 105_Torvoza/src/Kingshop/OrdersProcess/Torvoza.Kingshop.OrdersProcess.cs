/*
 * Holds part of the order-processing form: mouse-down handlers on the receiver text boxes, a tree
 * of detail categories, and routines that set grid captions and hide columns. The receiver boxes
 * all route to DoClickDECrypt, which relies on CurrentRetailOrderID (kept current by the
 * focused-row handler of gridView_All) to find the order's row in _DsMain. That method then either
 * adds a field flag to a per-row bitmask shared under a lock, or redisplays receiver data when the
 * stored value is plain text. The InitGridView_* methods each fill a field-to-caption dictionary
 * and hand it to DevGrid.SetCaption, mostly on the single shared gridView_Detail.
 * InitGridCellToChinese rewrites field names in the log table into display captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;

using RegentCommon;
using Torvoza.Eip.Interfaces;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Kingshop.Safe;

using Torvoza.Kingshop.OrdersProcess;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region 其他
        /// <summary>
        /// Thin pass-through to SchemeManager.GetModuleDefaultSchemeID with the same three
        /// arguments; bGetDefaultOnly defaults to false, so callers that omit it get the manager's
        /// non-default-only behaviour.
        /// </summary>
        string GetModuleDefaultSchemeID( string sModuleID, string sUserID, bool bGetDefaultOnly = false )
        {
            return Torvoza.Eip.SchemeManager.GetModuleDefaultSchemeID( sModuleID, sUserID, bGetDefaultOnly );
        }
        #endregion

        #region  【2014-09-11】隐私安全 PDD解密
        /// <summary>
        /// Each receiver mouse-down handler passes DoClickDECrypt a column name of KS2_RetailOrder
        /// together with the text the box currently shows; the column name must match an
        /// ECryptValueType member, because DoClickDECrypt parses it with Enum.Parse.
        /// </summary>
        private void Txt_info_ReceiverAddres_MouseDown(object sender, MouseEventArgs e)
        {
            DoClickDECrypt("ReceiverAddress", txt_info_ReceiverAddres.Text);
        }

        /// <summary>
        /// The Tel box is tied to the "ReceiverPhone" column, not "ReceiverMobile".
        /// </summary>
        private void Txt_Info_ReceiverTel_MouseDown(object sender, MouseEventArgs e)
        {
            DoClickDECrypt("ReceiverPhone", txt_Info_ReceiverTel.Text);
        }

        /// <summary>
        /// The Phone box is tied to the "ReceiverMobile" column, so box names and column names do
        /// not line up one to one.
        /// </summary>
        private void Txt_Info_ReceiverPhone_MouseDown(object sender, MouseEventArgs e)
        {
            DoClickDECrypt("ReceiverMobile", txt_Info_ReceiverPhone.Text);
        }

        private void Txt_Info_ReceiverName_MouseDown(object sender, MouseEventArgs e)
        {
            DoClickDECrypt("ReceiverName", txt_Info_ReceiverName.Text);
        }

        /// <summary>
        /// Acts only on the order currently focused in gridView_All and only when its PlatformID is
        /// 29. An encrypted value adds the field's flag to that row's bitmask, while a plain value
        /// is reloaded through ShowRecevierInfo if the box text has drifted from the row.
        /// </summary>
        private void DoClickDECrypt(string strColName, string strCurrValue)
        {
            // Looks the focused order up by ID, because the grid's focused row handle is not
            // stored here; CurrentRetailOrderID is set in RetailOrderViewFocusedRowChanged.
            DataRow[] drRetailOrders = _DsMain.Tables["KS2_RetailOrder"].Select(string.Format("RetailOrderID = '{0}'", CurrentRetailOrderID));
            // No matching row (for example no order focused yet) means nothing to do.
            if (drRetailOrders.Length == 0) return;

            // Only the first match is used; RetailOrderID is expected to identify one row.
            DataRow drCurRetailOrder = drRetailOrders[0];

            int iPlatform = ConvertService.ConvertToInt(drCurRetailOrder["PlatformID"]);
            if (iPlatform == 29)
            {
                // Each receiver column has a companion column with the suffix "Encrypt", e.g.
                // "ReceiverName" pairs with "ReceiverNameEncrypt"; the encryption test is made on
                // that companion, not on the displayed column.
                string strEncryptColName = strColName + "Encrypt";
                string strCurrEncryptValue = drCurRetailOrder[strEncryptColName].ToString();
                string strCurrPlatColValue = drCurRetailOrder[strColName].ToString();//当前值，可能是拼多多加密的.
                // The branch is chosen by the companion column's content; the plain column is only
                // read for the comparison in the else branch.
                if (PddSafeLog.isEncryptValue(strCurrEncryptValue))
                {
                    // Turns the column name into its enum flag value; Enum.Parse throws
                    // ArgumentException for a name that is not an ECryptValueType member.
                    int iEnumValue = ConvertService.ConvertToInt(Enum.Parse(typeof(ECryptValueType), strColName));
                    // _dicDeCryptRetailOrderID is guarded by _dicLockDeCrypt, so reading the
                    // current mask and writing the new one happen as one step.
                    lock (_dicLockDeCrypt)
                    {
                        // The dictionary is keyed by the DataRow object, and its value is an int
                        // bitmask of the fields already flagged for that row.
                        if (_dicDeCryptRetailOrderID.ContainsKey(drCurRetailOrder))
                        {
                            // Returns when every bit of the flag is already in the mask. Example:
                            // mask 5 (binary 101) and flag 4 gives 4 & 5 = 4, so it returns; flag
                            // 2 gives 2 & 5 = 0, so the method goes on.
                            if (iEnumValue == (iEnumValue & _dicDeCryptRetailOrderID[drCurRetailOrder])) return;
                            // Merges the flag into the existing mask; continuing the example, 5 |
                            // 2 = 7, so a second click on the same field returns early.
                            _dicDeCryptRetailOrderID[drCurRetailOrder] |= iEnumValue;
                        }
                        else
                            _dicDeCryptRetailOrderID[drCurRetailOrder] = iEnumValue;
                    }
                }
                else
                {
                    //明文，重新载入.
                    if (strCurrPlatColValue != strCurrValue)
                        ShowRecevierInfo(drCurRetailOrder);
                }
            }
        }
        #endregion

        #region 【前缀查询】
        /// <summary>
        /// The order-ID input box is shown only while the check box is ticked.
        /// </summary>
        private void ChkOnlyOrderIDs_CheckedChanged(object sender, EventArgs e)
        {
            txtOrderIDs.Visible = chkOnlyOrderIDs.Checked;
        }
        #endregion

        #region 其他显示
        //数据分析
        void InitTreeList()
        {
            // Builds a self-referencing table for the tree: rows with a null ParentID become root
            // nodes, and the others hang under the root whose ID they name in ParentID.
            DataTable dtTreeListInfo = new DataTable();
            dtTreeListInfo.Columns.Add("ID", typeof(string));
            dtTreeListInfo.Columns.Add("ParentID", typeof(string));
            dtTreeListInfo.Columns.Add("Name", typeof(string));
            // The three roots come first; their IDs "Main_Log", "Main_Track" and "Main_Other" are
            // the ParentID values used by every child row below.
            dtTreeListInfo.Rows.Add(new object[] { "Main_Log", null, "日志" });
            dtTreeListInfo.Rows.Add(new object[] { "Main_Track", null, "单据跟踪" });
            dtTreeListInfo.Rows.Add(new object[] { "Main_Other", null, "其他" });

            // Child IDs are the keys for each detail category. Some equal table names of _DsMain
            // that this code reads (e.g. "KS2_RetailOrderLog"), while others carry a "Page_"
            // prefix or a plain name.
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderQuantityLog", "Main_Log", "订单变更" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderLog", "Main_Log", "修改历史" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_ProcessOrderLog", "Main_Log", "全渠道日志" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderRemarkLog", "Main_Log", "日志" });
            dtTreeListInfo.Rows.Add(new object[] { "Page_DeliveryInfo", "Main_Track", "发货信息" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderRenoticeData", "Main_Track", "退货信息" });
            dtTreeListInfo.Rows.Add(new object[] { "RetailExchange", "Main_Track", "换货信息" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderRelationBill", "Main_Other", "关联单据" });
            dtTreeListInfo.Rows.Add(new object[] { "Page_InvoiceInfo", "Main_Other", "发票信息" });
            dtTreeListInfo.Rows.Add(new object[] { "KS2_RetailOrderHistoryData", "Main_Other", "历史消费" });
            dtTreeListInfo.Rows.Add(new object[] { "CustomerVip", "Main_Other", "会员信息" });

            // Key and parent field names are set before DataSource so that the tree builds the
            // hierarchy from ID and ParentID when the table is bound.
            treeList_DataAnalysis.KeyFieldName = "ID";
            treeList_DataAnalysis.ParentFieldName = "ParentID";
            treeList_DataAnalysis.DataSource = dtTreeListInfo;
            // Marks all the added rows as unchanged, so the table reports no pending edits.
            dtTreeListInfo.AcceptChanges();
            // Selects the delivery-info node by default; FindNodeByFieldValue finds it because
            // "Page_DeliveryInfo" is one of the rows added above.
            TreeListNode node = treeList_DataAnalysis.FindNodeByFieldValue("ID", "Page_DeliveryInfo");
            node.Selected = true;
        }

        /// <summary>
        /// Every change of the order-state radio selection reloads the main grid through
        /// SetMainGridViewData.
        /// </summary>
        private void RadioGroup_OrderState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMainGridViewData();
        }
        #endregion

        #region 界面显示设置
        //修改主界面显示控件.
        private void RetailOrderViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // CurrentRetailOrderID is updated before the row-handle checks, so it changes even
            // when the method then returns early; DoClickDECrypt depends on this value.
            CurrentRetailOrderID = ConvertService.ConvertToString(gridView_All.GetFocusedRowCellValue("RetailOrderID")).Trim();
            // A negative handle (such as a group row, or no focused row) has no data row, so the
            // column setup below is skipped.
            if (gridView_All.FocusedRowHandle < 0) return;
            DataRow drFocusedRow = gridView_All.GetDataRow(gridView_All.FocusedRowHandle);
            if (drFocusedRow == null) return;

            // The flag is true only when PlatformID is "18", "20" or "37" and OrderTypeID is "2".
            // For example PlatformID 20 with OrderTypeID 2 gives true, and PlatformID 20 with
            // OrderTypeID 1 gives false.
            bool bIsDeliveryInfo = false;
            // Both values are compared as strings after ConvertToString, so the platform list and
            // the order type are written as string literals.
            if (new string[] { "18", "20", "37" }
                .Contains(ConvertService.ConvertToString(drFocusedRow["PlatformID"]))
                && ConvertService.ConvertToString(drFocusedRow["OrderTypeID"]) == "2")
            {
                bIsDeliveryInfo = true;
            }
            else
                bIsDeliveryInfo = false;

            // Reconfigures the main grid's columns for the newly focused row, passing the
            // platform/order-type flag as the last argument.
            InitOwnPickMainColumns(gridView_All, true, true, bIsDeliveryInfo);
        }
        #endregion

        #region 列表名称
        //从各个子表里找出指定的名称"ItemName"，汉化.
        private void InitGridCellToChinese()
        {
            // Rewrites ItemName in place in every row of KS2_RetailOrderLog, turning stored field
            // names into Chinese display captions; names without a case are left as they are.
            // Changing the value moves an unchanged row to the Modified row state.
            foreach (DataRow dr in _DsMain.Tables["KS2_RetailOrderLog"].Rows)
            {
                string strItemValue = ConvertService.ConvertToString(dr["ItemName"]);
                // String switch cases are case-sensitive, so field names that differ only in case
                // each need their own case.
                switch(strItemValue)
                {
                    case "Manual_ID":
                        dr["ItemName"] = "手工单号";
                        break;
                    case "EOrderID":
                        dr["ItemName"] = "线上订单号";
                        break;
                    case "RetailOrderDate":
                        dr["ItemName"] = "订单日期";
                        break;
                    case "BuyerNo":
                        dr["ItemName"] = "买家昵称";
                        break;
                    case "KSCustomer_ID":
                        dr["ItemName"] = "零售店铺编号";
                        break;
                    // "OrderStatus" and "OrderStatusID" below map to the same caption, so the log
                    // shows both fields under one name.
                    case "OrderStatus":
                        dr["ItemName"] = "订单状态";
                        break;
                    case "AlipayTradeNo":
                        dr["ItemName"] = "交易单号";
                        break;
                    case "PaymentType":
                        dr["ItemName"] = "付款方式";
                        break;
                    case "PayTime":
                        dr["ItemName"] = "付款时间";
                        break;
                    case "NoteType":
                        dr["ItemName"] = "票据类型";
                        break;
                    case "InvoiceTypeID":
                        dr["ItemName"] = "发票类型编号";
                        break;
                    case "InvoiceType":
                        dr["ItemName"] = "发票类型";
                        break;
                    case "InvoiceTitle":
                        dr["ItemName"] = "发票抬头";
                        break;
                    case "InvoiceContent":
                        dr["ItemName"] = "发票内容";
                        break;
                    case "PostFee":
                        dr["ItemName"] = "快递费用";
                        break;
                    case "ReceiverName":
                        dr["ItemName"] = "收货人";
                        break;
                    case "ReceiverPhone":
                        dr["ItemName"] = "收货人电话";
                        break;
                    case "ReceiverMobile":
                        dr["ItemName"] = "收货人手机";
                        break;
                    case "ReceiverZip":
                        dr["ItemName"] = "收货邮编";
                        break;
                    case "ReceiverState":
                        dr["ItemName"] = "收货省份";
                        break;
                    case "ReceiverCity":
                        dr["ItemName"] = "收货城市";
                        break;
                    case "ReceiverDistrict":
                        dr["ItemName"] = "收货区镇";
                        break;
                    case "ReceiverStreet":
                        dr["ItemName"] = "收货镇/街道";
                        break;
                    case "ReceiverAddress":
                        dr["ItemName"] = "收货地址";
                        break;
                    case "BuyerRemark":
                        dr["ItemName"] = "买家备注";
                        break;
                    case "SellerRemark":
                        dr["ItemName"] = "卖家备注";
                        break;
                    case "OperatorRemark":
                        dr["ItemName"] = "客服备注";
                        break;
                    case "PaymentAmount":
                        dr["ItemName"] = "实付金额";
                        break;
                    case "Customer_ID":
                        dr["ItemName"] = "店铺编号";
                        break;
                    case "StockId":
                        dr["ItemName"] = "配货单位编号";
                        break;
                    case "StockName":
                        dr["ItemName"] = "仓库名称";
                        break;
                    case "StockType":
                        dr["ItemName"] = "配货单位类型";
                        break;
                    case "Warehouse_NO":
                        dr["ItemName"] = "仓库编号";
                        break;
                    // "LogisticsID" here and "LogisticsId" further down are separate cases because
                    // of case-sensitive matching; both get the same caption.
                    case "LogisticsID":
                        dr["ItemName"] = "物流公司编号";
                        break;
                    case "CopyRetailOrder":
                        dr["ItemName"] = "复制单据";
                        break;
                    case "ExpressNo":
                        dr["ItemName"] = "快递单号";
                        break;
                    case "LogisticsId":
                        dr["ItemName"] = "物流公司编号";
                        break;
                    case "EExpressType":
                        dr["ItemName"] = "电子面单类型";
                        break;
                    case "ReturnDiscountPrice":
                        dr["ItemName"] = "退货实卖价";
                        break;
                    case "ReturnPrice":
                        dr["ItemName"] = "退货售价";
                        break;
                    // A second run over the same rows changes nothing, because the captions
                    // already written match no case.
                    case "OrderStatusID":
                        dr["ItemName"] = "订单状态";
                        break;
                }
            }
        }

        /// <summary>
        /// 初始化历史日志
        /// </summary>
        private void InitGridView_Log()
        {
            // Sets up gridView_Detail for the modification history. Each key is a column field
            // name; Dictionary.Add throws on a repeated key, so each field may appear once.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("ItemName", "修改项目");
            dicColNames.Add("ModifyTime", "修改时间");
            dicColNames.Add("NewValue", "新数据");
            dicColNames.Add("OldValue", "原数据");
            dicColNames.Add("Operator", "操作员编号");
            dicColNames.Add("UserName", "操作员简称");
            dicColNames.Add("AutoID", "编号");
            dicColNames.Add("RetailOrderID", "零售订单号");

            // gridView_Detail is shared by the log, remark, quantity, bill, history, return,
            // exchange, process-log and delivery setups, so the captions and visibility left on it
            // come from whichever of them ran last.
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            // Format "g" shows ModifyTime as short date plus short time.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.DisplayFormat.FormatString = "g", "ModifyTime");
            // The ID columns get captions above but are hidden here, so they stay in the view
            // without being shown.
            string[] colHideName = new string[] { "AutoID", "RetailOrderID"};
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, 
                col => col.Visible = false, 
                colHideName);
        }
        /// <summary>
        /// 初始化历史备注
        /// </summary>
        private void InitGridView_Remark()
        {
            // Sets up gridView_Detail for the remark log, with the same shape as InitGridView_Log
            // plus log-type and related-order columns.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("ModifyTime", "日志时间");
            dicColNames.Add("Operator", "操作员编号");
            dicColNames.Add("UserName", "操作员简称");
            dicColNames.Add("Remark", "日志内容");
            dicColNames.Add("LogTypeName", "日志类型");
            dicColNames.Add("AssociatedOrder", "关联订单");     //2014-07-31 add
            dicColNames.Add("AutoID", "编号");
            dicColNames.Add("RetailOrderID", "零售订单号");
            dicColNames.Add("LogType", "日志类型编号");
            dicColNames.Add("RelationRetailOrderID", "关联零售订单号");
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.DisplayFormat.FormatString = "g", "ModifyTime");
            // LogType is hidden while its caption LogTypeName stays visible; RelationRetailOrderID
            // keeps its caption and is not hidden.
            string[] colHideName = new string[] { "AutoID", "RetailOrderID", "LogType" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail,
                col => col.Visible = false,
                colHideName);
        }

        /// <summary>
        /// 商品数量日志
        /// </summary>
        private void InitGridView_QuantityInfo()
        {
            // Sets up gridView_Detail for the goods-quantity change log.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("WebGoodsName", "商品名称");
            dicColNames.Add("Barcode", "条形码");
            dicColNames.Add("Goods_No", "货号");
            dicColNames.Add("ColorID", "颜色");
            dicColNames.Add("Color", "颜色说明");
            dicColNames.Add("Long", "内长");
            dicColNames.Add("Size", "尺码");
            dicColNames.Add("Quantity", "数量");
            dicColNames.Add("Remark", "备注");
            dicColNames.Add("Operator", "操作员编号");
            dicColNames.Add("UserName", "操作员简称");
            dicColNames.Add("ModifyTime", "变更时间");
            dicColNames.Add("AutoID", "编号");
            dicColNames.Add("RetailOrderID", "零售订单号");
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            string[] colHideName = new string[] { "AutoID", "RetailOrderID"};
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, 
                col => col.Visible = false, 
                colHideName);

            // Unlike the other setups, the date format here is applied after the columns are
            // hidden; the two steps touch different columns, so the order has no effect.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.DisplayFormat.FormatString = "g", "ModifyTime");
        }

        /// <summary>
        /// 初始化单据信息
        /// </summary>
        private void InitGridView_BillInfo()
        {
            // Sets up gridView_Detail for related bills; DisplayIndex and BillTypeID get captions
            // but are hidden with RetailOrderID.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("BillType", "单据类型");
            dicColNames.Add("BillID", "单号");
            dicColNames.Add("Manual_ID", "手工单号");
            dicColNames.Add("BillDate", "单据日期");
            dicColNames.Add("RetailOrderID", "零售订单号");
            dicColNames.Add("DisplayIndex", "显示编号");
            dicColNames.Add("BillTypeID", "单据类型编号");

            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            string[] colHideName = new string[] { "RetailOrderID", "DisplayIndex", "BillTypeID" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, 
                col => col.Visible = false, 
                colHideName);
        }

        /// <summary>
        /// 消费记录
        /// </summary>
        private void InitGridView_HistoryInfo()
        {
            // Sets up gridView_Detail for past purchases; Cur_RetailOrderID is the visible order
            // column and RetailOrderID is hidden.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("Cur_RetailOrderID", "零售订单编号");
            dicColNames.Add("RetailOrderDate", "订单日期");
            dicColNames.Add("Goods_No", "货号");
            dicColNames.Add("Goods_Name", "货品名称");
            dicColNames.Add("Quantity", "数量");
            dicColNames.Add("UnitPrice", "吊牌价");
            dicColNames.Add("Discount", "折扣");
            dicColNames.Add("DiscountPrice", "售价");
            dicColNames.Add("RetailOrderID", "零售订单号");
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            string[] colHideName = new string[] { "RetailOrderID" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail,
                col => col.Visible = false, 
                colHideName);
        }


        /// <summary>
        /// 初始化商品信息
        /// </summary>
        private void InitGridView_GoodsInfo()
        {
            // Configures gridView_GoodsInfo, the grid for order lines, rather than the shared
            // detail grid; the column set depends on IsSetHelpRemember and _IsVersion30.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("WebGoodsName", "商品名称");
            dicColNames.Add("BarCode", "条形码");
            dicColNames.Add("Goods_No", "货号");
            // HelpRemember gets a caption only when IsSetHelpRemember is true.
            if (IsSetHelpRemember)
                dicColNames.Add("HelpRemember", "助记码");      //2016-1-22 增加
            dicColNames.Add("ColorID", "颜色");
            dicColNames.Add("Color", "颜色说明");
            dicColNames.Add("Long", "内长");
            dicColNames.Add("Size", "尺码");
            dicColNames.Add("SkuPropertiesName", "属性");
            dicColNames.Add("Quantity", "数量");
            dicColNames.Add("UnitPrice", "吊牌价");
            dicColNames.Add("Price", "售价");
            dicColNames.Add("DiscountPrice", "实卖价");
            dicColNames.Add("DpDiscount", "吊牌折扣");
            dicColNames.Add("Discount", "折扣");
            dicColNames.Add("TotalFee", "金额");
            dicColNames.Add("RefundAmount", "退款金额");
            dicColNames.Add("MappingData", "申请退款");  //显示：退款类型+退款数量+易单退状态.
            dicColNames.Add("HasGoodsReturn", "是否退货");
            dicColNames.Add("ReturnNum", "退货数量");
            dicColNames.Add("ReturnDetail", "退货明细");        //OPWMS单据
            dicColNames.Add("isLackStock", "是否缺货");
            dicColNames.Add("VipPoOrderID", "PO单号");
            dicColNames.Add("CooperationNo", "常态合作编码");
            dicColNames.Add("AutoID", "编号");
            dicColNames.Add("RetailOrderID", "零售订单号");
            dicColNames.Add("RefundID", "线上退款编号");
            dicColNames.Add("RefundStatus", "线上退款状态");
            dicColNames.Add("RefundApplyTime", "申请退款时间");
            dicColNames.Add("Goods_Name", "货品名称");
            dicColNames.Add("DiscountAmount", "结算额");
            dicColNames.Add("Range", "系列");

            //小手机  2016-7-28 增加款型和项目两列
            if (_IsVersion30)
            {
                // These three captions are added only when _IsVersion30 is true; Pattern and Item
                // are also in the hide list below, so only IntentRefund ends up visible.
                dicColNames.Add("Pattern", "款型");
                dicColNames.Add("Item", "项目");
                dicColNames.Add("IntentRefund", "退款意向");
            }
            dicColNames.Add("PriorityDelivery", "优先发货");
            dicColNames.Add("QualityCheckFlag", "重点检查");
            dicColNames.Add("ProblemDesc", "问题描述");
            dicColNames.Add("OrderLabel", "订单标签");

            // Captions must be in place before the summary and visibility steps, which look
            // columns up by field name.
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_GoodsInfo, true, true, dicColNames);
            // Adds sum totals for Quantity and TotalFee, for example lines of 2 and 3 pieces show
            // a Quantity total of 5.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_GoodsInfo, col => col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum, new string[2] { "Quantity", "TotalFee" });
            // These columns keep captions from the dictionary but are hidden; the list includes
            // Pattern and Item whether or not _IsVersion30 added them.
            string[] colHideName = new string[] { "AutoID", "RetailOrderID", "RefundID", "RefundStatus","DiscountAmount" ,"Range","Pattern","Item"};
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_GoodsInfo, 
                col => col.Visible = false, 
                colHideName);

            // ReturnDetail cells are drawn in blue text to set them apart from the other cells.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_GoodsInfo, col => col.AppearanceCell.ForeColor = Color.Blue, "ReturnDetail");
            // Places Goods_Name right after Goods_No, e.g. Goods_No at visible index 2 puts
            // Goods_Name at 3. Both columns must exist in the view because the indexer is
            // dereferenced directly.
            gridView_GoodsInfo.Columns["Goods_Name"].VisibleIndex = gridView_GoodsInfo.Columns["Goods_No"].VisibleIndex + 1;
        }

        /// <summary>
        /// Sets up gridView_Detail for return notices and receipts; only RetailOrderID is hidden.
        /// </summary>
        private void InitGridView_ReturnInfo()
        {
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("RenoticeApplyID", "退货申请单号");
            dicColNames.Add("RenoticeID", "退货通知单号");
            dicColNames.Add("Esti_Date", "退货日期");
            dicColNames.Add("Remark", "备注");
            dicColNames.Add("Goods_No", "货号");
            dicColNames.Add("Goods_Name", "货品名称");
            dicColNames.Add("ColorID", "颜色编号");
            dicColNames.Add("Long", "内长");
            dicColNames.Add("Size", "尺码");
            dicColNames.Add("Quantity", "数量");
            dicColNames.Add("UnitPrice", "吊牌价");
            dicColNames.Add("Discount", "折扣");
            dicColNames.Add("BalancePrice", "结算价");
            dicColNames.Add("Warehouse_No", "仓库编号");
            dicColNames.Add("Warehouse_Na", "仓库名称");
            dicColNames.Add("Receipt_Date", "收退货日期");
            dicColNames.Add("PuReceiptID", "收退货单号");
            dicColNames.Add("IsReturnInvoice", "是否退票");
            dicColNames.Add("ReturnStatus", "退货状态");
            dicColNames.Add("ReturnExpressNo", "退货快递单号");
            dicColNames.Add("RetailOrderID", "零售订单号");
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            string[] colHideName = new string[] {"RetailOrderID" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, 
                col => col.Visible = false, 
                colHideName);
        }

        /// <summary>
        /// 换货信息
        /// </summary>
        private void InitGridView_RetailExchange()
        {
            // Sets up gridView_Detail for exchanges. All price, postage, logistics and receiver
            // fields get captions but are hidden below, so only the exchange identifiers,
            // barcodes, quantities and notes stay visible.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("RetailOrderID", "原单号");
            dicColNames.Add("NewRetailOrderID", "新单号");
            dicColNames.Add("EOrderID", "新线上订单号");
            dicColNames.Add("RenoticeID", "退货通知单");
            dicColNames.Add("BarCode", "原条码");
            dicColNames.Add("ReturnQty", "退货数量");
            dicColNames.Add("NewBarCode", "新条码");
            dicColNames.Add("ChangeQty", "换货数量");
            dicColNames.Add("InputTime", "录入日期");
            dicColNames.Add("Operator", "操作人员");
            dicColNames.Add("Remark", "换货原因");
            dicColNames.Add("AutoID", "编号");

            // For 大路货
            dicColNames.Add("UnitPrice", "吊牌价");
            dicColNames.Add("DiscountPrice", "实卖价");
            dicColNames.Add("Discount", "折扣");
            dicColNames.Add("PostFee", "邮费");
            dicColNames.Add("LogisticsID", "物流公司编号");
            dicColNames.Add("ReceiverName", "收货人");
            dicColNames.Add("ReceiverState", "收货省份");
            dicColNames.Add("ReceiverCity", "收货城市");
            dicColNames.Add("ReceiverDistrict", "收货城镇");
            dicColNames.Add("ReceiverStreet", "收货镇/街道");
            dicColNames.Add("ReceiverAddress", "收货地址");
            dicColNames.Add("ReceiverMobile", "收货人手机");
            dicColNames.Add("ReceiverPhone", "收货人电话");
            
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);

            // Hides AutoID plus all thirteen columns added after the existing comment, which are
            // every caption from UnitPrice to ReceiverPhone.
            string[] colHideName = new string[] { "AutoID", "UnitPrice", "DiscountPrice", "Discount", "PostFee", "LogisticsID", "ReceiverName", "ReceiverState", "ReceiverCity", "ReceiverDistrict", "ReceiverStreet", "ReceiverAddress", "ReceiverMobile", "ReceiverPhone" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.Visible = false, colHideName);
        }

        /// <summary>
        /// 优惠信息
        /// </summary>
        private void InitGridView_PromotionInfo()
        {
            // Configures gridView_PromotionInfo, a separate grid for discounts and gifts, hiding
            // its two ID columns.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("PromotionName", "优惠类型");
            dicColNames.Add("DiscountAmount", "优惠金额");
            dicColNames.Add("GiftItemName", "赠送货品");
            dicColNames.Add("GiftItemQuantity", "赠送数量");
            dicColNames.Add("AutoID", "编号");
            dicColNames.Add("RetailOrderID", "零售订单号");
           
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_PromotionInfo, true, true, dicColNames);
            string[] colHideName = new string[] {"AutoID", "RetailOrderID" };
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_PromotionInfo, col => col.Visible = false, colHideName);
        }

        /// <summary>
        /// 全渠道日志
        /// </summary>
        private void InitGridView_ProcessOrderLog()
        {
            // Sets up gridView_Detail for the channel processing log; no columns are hidden, so
            // every column of the bound data stays visible.
            Dictionary<string, string> dicColNames = new Dictionary<string, string>();
            dicColNames.Add("OperatorDate", "操作时间");
            dicColNames.Add("Operator", "操作员编号");
            dicColNames.Add("UserName", "操作员姓名");
            dicColNames.Add("Customer_ID", "店铺编号");
            dicColNames.Add("Abbrev", "店铺简称");
            dicColNames.Add("Type", "日志类型");
            dicColNames.Add("Remark", "拒单原因");
            
            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            // OperatorDate is shown with the "g" short date-and-time format.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.DisplayFormat.FormatString = "g", "OperatorDate");
        }

        /// <summary>
        /// Sets up gridView_Detail for delivery data: captions for receiver, carrier and parcel
        /// fields, with the carrier ID hidden.
        /// </summary>
        private void InitGridView_DeliveryInfo()
        {
            Dictionary<string, string> dicColNames = new Dictionary<string,string>();
            dicColNames.Add("ReceiverName", "收货人");
            dicColNames.Add("ReceiverMobile", "手机");
            dicColNames.Add("ReceiverPhone", "电话");
            dicColNames.Add("ReceiverState", "省份");
            dicColNames.Add("ReceiverCity", "城市");
            dicColNames.Add("ReceiverDistrict", "区");
            dicColNames.Add("ReceiverStreet", "镇/街道");
            dicColNames.Add("ReceiverAddress", "详细地址");
            dicColNames.Add("LogisticsName", "快递公司");
            dicColNames.Add("LogisticsID", "快递公司编号");
            dicColNames.Add("LogisticsProduct", "快递类型");
            dicColNames.Add("ExpressNo", "快递单号");
            dicColNames.Add("Heavy", "重量");
            dicColNames.Add("modifyTime", "发货时间");

            Torvoza.DevGridEx.DevGrid.SetCaption(gridView_Detail, true, true, dicColNames);
            // Direct Columns lookups require LogisticsID and modifyTime to be present in the bound
            // data; the field name "modifyTime" is written lower-case and must match the column as
            // bound.
            gridView_Detail.Columns["LogisticsID"].Visible = false;
            // modifyTime is made visible explicitly rather than relying on the state left by an
            // earlier setup of the shared grid.
            gridView_Detail.Columns["modifyTime"].Visible = true;
            // Makes the shared grid read-only; none of the other setup methods shown here set
            // Editable back, so it stays read-only after switching.
            gridView_Detail.OptionsBehavior.Editable = false;
            // The delivery time uses the "g" short date-and-time format like the log setups.
            Torvoza.DevGridEx.DevGrid.ForColumns(gridView_Detail, col => col.DisplayFormat.FormatString = "g", "modifyTime");

        }
        #endregion
    }
}
