/*
 * Fills the detail panels of the order-processing form for one retail order and merges detail
 * tables fetched for that order into the shared DataSet _DsMain. Each Show method copies columns
 * from an order DataRow into editors, or blanks them when given null; the receiver and VIP methods
 * also pick a masking display formatter by platform. Detail tables arrive either through the
 * background worker's completion handler or through refreshDetailOrderManul, and both replace the
 * order's existing rows in the matching _DsMain table with the returned rows. The completion
 * handler then refilters the grids, switches goods editing on or off from the order's status
 * codes, or reloads the detail view for the table that just arrived. _DsMain must already hold a
 * table for every name these paths write to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Torvoza.Controls;
using Torvoza.DevGridEx;

using DevExpress.XtraEditors;
using Torvoza.Core;
using PluginManager;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Safe;
namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Form, IPlugin
    {
        /// <summary>
        /// 当前订单编号
        /// </summary>
        private string currentRetailOrderID;

        /// <summary>
        /// The goods and promotion grids must have a DataView as DataSource, because the refresh
        /// handler casts it and sets RowFilter to narrow the view to one order's rows.
        /// </summary>
        private DevGridControl devGridControl_GoodsInfo;
        private DevGridView gridView_GoodsInfo;
        private DevGridControl devGridControl_PromotionInfo;

        private TextEdit txtAlipayNo;
        private TextEdit txtBuyerAlipayNo;
        /// <summary>
        /// The VIP editors are filled by ShowCustomerVip from the CustomerVip table. The phone,
        /// mobile, name and VIP editors also get a platform-dependent display formatter there.
        /// </summary>
        private TextEdit txtVipReceiverMobile;
        private TextEdit txtVipReceiverPhone;
        private TextEdit txtVipEmail;
        private TextEdit txtVipReceiverAddress;
        private TextEdit txtVipReceiverZip;
        private ComboBoxEdit cmbVipReceiverCity;
        private ComboBoxEdit cmbVipReceiverState;
        private DateEdit dteVipBirthday;
        private ComboBoxEdit cmbVipGender;
        private TextEdit txtVipName;
        private TextEdit txtVip;

        /// <summary>
        /// Filled by ShowInvoiceInfo from the order row; all six are blanked when it gets null.
        /// </summary>
        private TextEdit txtInvoiceName3;
        private TextEdit txtInvoiceName2;
        private TextEdit txtInvoiceName1;
        private ComboBoxEdit cmbInvoiceName;
        private TextEdit txtInvoiceKind;
        private TextEdit txtInvoiceNo;

       
        /// <summary>
        /// The name, phone, tel and address editors get masking formatters in ShowRecevierInfo
        /// before their Text is set.
        /// </summary>
        private TextEdit txt_Info_ReceiverName;
        private TextEdit txt_Info_ReceiverPhone;
        private TextEdit txt_Info_ReceiverTel;
        private TextEdit txt_info2_EOrderID;
        private TextEdit txt_info2_TotalAmount;
        private MemoEdit txt_info2_buyerRemark;
        private MemoEdit txt_info2_OperatorRemark;
        private MemoEdit txt_info_ReceiverAddres;
        private TextEdit txt_info4_ExpressNo;
        private DevGridControl devGridcontrol_Detail;
        private TextEdit txtVipQQ;
        private TextEdit txtVipBuyerNo;
        private TextEdit txt_info4_Logistics;
        private TextEdit datePayTime;
        private TextEdit txtOrderPayType;

        /// <summary>
        /// These editors are filled by ShowOwnPickInfo only for orders whose OrderTypeID is "2";
        /// for any other order they are blanked.
        /// </summary>
        private TextEdit txtOwnPickTime;
        private TextEdit txtOpReceiverName;
        private TextEdit txtOwnPickSiteID;
        private TextEdit txtOpReceiverMobile;
        private TextEdit txtOwnPickSiteName;
        private TextEdit txtOpReceiverState;
        private TextEdit txtOpReceiverCity;
        private TextEdit txtOpReceiverDistrict;
        private TextEdit txtReceiverAddress;
        private TextEdit txtOwnPickCustomer_ID;
        private TextEdit txtDevBuisnessManName;
        private TextEdit txtMaiBuisnessManName;

        /// <summary>
        /// Maps a retail order ID to the OR of the EDetail values already loaded for it by
        /// refreshDetailOrderManul, so a table is not queried twice for the same order. Nothing in
        /// this code removes entries.
        /// </summary>
        private IDictionary<string, int> _dicDetail = new Dictionary<string, int>();
        /// <summary>
        /// Holds one DataTable per detail name, plus "CustomerVip". Rows for many orders can sit in
        /// a table at once, and the grids and Select calls narrow them by RetailOrderID.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Snapshot of the whole KS2_RetailOrderGoods table, taken each time goods editing is
        /// switched on in the refresh handler.
        /// </summary>
        private DataTable DtOld;

        #region 属性

        /// <summary>
        /// 当前零售订单ID
        /// </summary>
        private String CurrentRetailOrderID { get; set; }

        #endregion 属性

        /// <summary>
        /// 显示发票信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowInvoiceInfo(DataRow dr)
        {
            // Passing null blanks every invoice editor, and the refresh handler does this when the
            // current order row cannot be found.
            if (dr != null)
            {
                this.cmbInvoiceName.Text = ConvertService.ConvertToString(dr["InvoiceType"]); //发票类型
                this.txtInvoiceName1.Text = ConvertService.ConvertToString(dr["InvoiceTitle"]); //发票抬头
                this.txtInvoiceName2.Text = ConvertService.ConvertToString(dr["InvoiceContent"]); //发票内容
                this.txtInvoiceName3.Text = ConvertService.ConvertToString(dr["InvoiceTypeID"]); //发票类型ID

                // ConvertService.ConvertToString is used for each invoice column here, while most
                // other Show methods call ToString on the cell directly.
                this.txtInvoiceNo.Text = ConvertService.ConvertToString(dr["InvoiceCode"]); //发票票号
                if (dr["InvoiceKind"] != null)
                {
                    this.txtInvoiceKind.Text = ConvertService.ConvertToString(dr["InvoiceKind"]); //发票分类："B2R"-B2R入仓发票，“BSC”-BSC入仓发票 
                }
            }
            else
            {
                this.cmbInvoiceName.Text = ""; //发票类型
                this.txtInvoiceName1.Text = ""; //发票抬头
                this.txtInvoiceName2.Text = ""; //发票内容
                this.txtInvoiceName3.Text = ""; //发票类型ID

                this.txtInvoiceKind.Text = ""; //发票分类："B2R"-B2R入仓发票，“BSC”-BSC入仓发票 
                this.txtInvoiceNo.Text = ""; //发票票号
            }
        }

        /// <summary>
        /// 显示收货人信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowRecevierInfo(DataRow dr)
        {
            if (dr != null)
            {
                // The platform ID decides which masking formatter the four receiver editors use.
                var platformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                // TaoBao and PDD get their own formatters, and the seven listed platforms share
                // the general ones. Any other ID sets the formatters to null, so the editors show
                // the raw values. Because the editors are reused from order to order, the null
                // branch is what removes a mask left over from an earlier order.
                if (platformID == (int)Eplatform.TaoBao)
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverPhone.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverTel.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverName.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationName();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_info_ReceiverAddres.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationDetailAddress();
                }
                else if (platformID == (int)Eplatform.PDD)
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverPhone.Properties).DisplayFormat.Format = new PddDesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverTel.Properties).DisplayFormat.Format = new PddDesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverName.Properties).DisplayFormat.Format = new PddDesensitizationName();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_info_ReceiverAddres.Properties).DisplayFormat.Format = new PddDesensitizationDetailAddress();
                }
                else if (new int[] { (int)Eplatform.WeiGuanWang, (int)Eplatform.XiaoDianWei, (int)Eplatform.XinHuaTong, (int)Eplatform.XingFuKu, (int)Eplatform.Oline ,(int)Eplatform.Mini, (int)Eplatform.YouZan}.Contains(platformID))
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverPhone.Properties).DisplayFormat.Format = new GeneralDesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverTel.Properties).DisplayFormat.Format = new GeneralDesensitizationPhone();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverName.Properties).DisplayFormat.Format = new GeneralDesensitizationName();
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_info_ReceiverAddres.Properties).DisplayFormat.Format = new GeneralDesensitizationDetailAddress();
                }
                else
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverPhone.Properties).DisplayFormat.Format =null;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverTel.Properties).DisplayFormat.Format =null;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_Info_ReceiverName.Properties).DisplayFormat.Format =null;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txt_info_ReceiverAddres.Properties).DisplayFormat.Format =null;
                }

                // The formatters are assigned before Text is set, so the new value is displayed
                // with this order's mask. A DBNull cell turns into an empty string through
                // ToString.
                this.txt_Info_ReceiverName.Text = dr["ReceiverName"].ToString(); //收件人
                this.txt_info_ReceiverAddres.Text = dr["ReceiverAddress"].ToString(); //详细地址
                this.txt_Info_ReceiverPhone.Text = dr["ReceiverMobile"].ToString(); //收件人手机
                this.txt_Info_ReceiverTel.Text = dr["ReceiverPhone"].ToString(); //收件人电话
            }
            else
            {
                this.txt_Info_ReceiverName.Text = ""; //收件人
                this.txt_info_ReceiverAddres.Text = ""; //详细地址
                this.txt_Info_ReceiverPhone.Text = ""; //收件人手机
                this.txt_Info_ReceiverTel.Text = ""; //收件人电话
            }

        }

        /// <summary>
        /// 显示订单信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowOrderInfo(DataRow dr)
        {
            // A null row blanks the four order editors. PaymentAmount is shown through plain
            // ToString, with no number formatting.
            if (dr != null)
            {
                this.txt_info2_EOrderID.Text = dr["EOrderID"].ToString(); //线上订单号
                this.txt_info2_TotalAmount.Text = dr["PaymentAmount"].ToString(); //落单实付
                this.txt_info2_buyerRemark.Text = dr["BuyerRemark"].ToString(); //买家备注
                this.txt_info2_OperatorRemark.Text = dr["OperatorRemark"].ToString(); //卖家备注
            }
            else
            {
                this.txt_info2_EOrderID.Text = ""; //线上订单号
                this.txt_info2_TotalAmount.Text = ""; //落单实付
                this.txt_info2_buyerRemark.Text = ""; //买家备注
                this.txt_info2_OperatorRemark.Text = ""; //卖家备注
            }
        }

        /// <summary>
        /// 显示支付信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowOrderPayType(DataRow dr)
        {
            // A null row blanks the four payment editors.
            if (dr != null)
            {
                this.txtOrderPayType.Text = dr["PaymentType"].ToString(); //支付类型
                this.txtAlipayNo.Text = dr["AlipayTradeNo"].ToString(); //交易流水
                this.txtBuyerAlipayNo.Text = dr["BuyerAlipayNo"].ToString(); //买家支付宝帐户
                // PayTime goes into a TextEdit through ToString, so a date value shows in the
                // current culture's default date-time text.
                this.datePayTime.Text = dr["PayTime"].ToString(); //支付时间
            }
            else
            {
                this.txtOrderPayType.Text = ""; //支付类型
                this.txtAlipayNo.Text = ""; //交易流水
                this.txtBuyerAlipayNo.Text = ""; //买家支付宝帐户
                this.datePayTime.Text = ""; //支付时间
            }
        }

        /// <summary>
        /// 显示物流信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowLogistInfo(DataRow dr)
        {
            // A null row blanks the logistics name and express number.
            if (dr != null)
            {
                this.txt_info4_Logistics.Text = dr["LogisticsName"].ToString(); //物流公司
                this.txt_info4_ExpressNo.Text = dr["ExpressNo"].ToString(); //物流单号			
            }
            else
            {
                this.txt_info4_Logistics.Text = ""; //物流公司
                this.txt_info4_ExpressNo.Text = ""; //物流单号		
            }
        }

        /// <summary>
        /// 自提信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowOwnPickInfo(DataRow dr)
        {
            // Both conditions must hold to fill the own-pick editors. A null row, or an
            // OrderTypeID that converts to anything other than "2", blanks all ten.
            if (dr != null && ConvertService.ConvertToString(dr["OrderTypeID"]) == "2")
            {
                this.txtOwnPickTime.Text = ConvertService.ConvertToString(dr["OwnPickTime"]);
                this.txtOpReceiverMobile.Text = ConvertService.ConvertToString(dr["ReceiverMobile"]);
                this.txtOpReceiverName.Text = ConvertService.ConvertToString(dr["ReceiverName"]);
                this.txtOwnPickSiteID.Text = ConvertService.ConvertToString(dr["OwnPickSiteID"]);
                this.txtOwnPickSiteName.Text = ConvertService.ConvertToString(dr["OwnPickSiteName"]);
                this.txtOpReceiverState.Text = ConvertService.ConvertToString(dr["ReceiverState"]);
                this.txtOpReceiverCity.Text = ConvertService.ConvertToString(dr["ReceiverCity"]);
                this.txtOpReceiverDistrict.Text = ConvertService.ConvertToString(dr["ReceiverDistrict"]);
                this.txtReceiverAddress.Text = ConvertService.ConvertToString(dr["ReceiverAddress"]);
                this.txtOwnPickCustomer_ID.Text = ConvertService.ConvertToString(dr["OwnPickCustomer"]);
            }
            else
            {
                this.txtOwnPickTime.Text = "";
                this.txtOpReceiverMobile.Text = "";
                this.txtOpReceiverName.Text = "";
                this.txtOwnPickSiteID.Text = "";
                this.txtOwnPickSiteName.Text = "";
                this.txtOpReceiverState.Text = "";
                this.txtOpReceiverCity.Text = "";
                this.txtOpReceiverDistrict.Text = "";
                this.txtReceiverAddress.Text = "";
                this.txtOwnPickCustomer_ID.Text = "";
            }
        }

        /// <summary>
        /// 显示Vip信息
        /// </summary>
        /// <param name="dr"></param>
        private void ShowCustomerVip(DataRow dr)
        {
            if (dr != null)
            {
                // VIP data is not in the order row. It is looked up in _DsMain's CustomerVip table
                // by the order's RetailOrderID, and so it only appears after that table has been
                // merged for this order.
                DataRow[] dtCusetomer = _DsMain.Tables["CustomerVip"].Select("RetailOrderID='" + dr["RetailOrderID"].ToString() + "'");
                // When several VIP rows match, only the first one is shown.
                if (dtCusetomer.Length > 0)
                {
                    var ePlatformEnums = ConvertService.ConvertToInt(dr["PlatformID"]);

                    // The same platform split as the receiver panel. Here txtVip uses the phone
                    // formatter, and the fourth general formatter is GeneralDesensitizationPhone
                    // rather than an address formatter.
                    if (ePlatformEnums == (int)Eplatform.TaoBao)
                    {
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverPhone.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverMobile.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipName.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationName();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVip.Properties).DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                    }
                    else if (ePlatformEnums == (int)Eplatform.PDD)
                    {
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverPhone.Properties).DisplayFormat.Format = new PddDesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverMobile.Properties).DisplayFormat.Format = new PddDesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipName.Properties).DisplayFormat.Format = new PddDesensitizationName();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVip.Properties).DisplayFormat.Format = new PddDesensitizationPhone();
                    }
                    else if (new int[] { (int)Eplatform.WeiGuanWang, (int)Eplatform.XiaoDianWei, (int)Eplatform.XinHuaTong, (int)Eplatform.XingFuKu, (int)Eplatform.Oline, (int)Eplatform.Mini, (int)Eplatform.YouZan }.Contains(ePlatformEnums))
                    {
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverPhone.Properties).DisplayFormat.Format = new GeneralDesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverMobile.Properties).DisplayFormat.Format = new GeneralDesensitizationPhone();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipName.Properties).DisplayFormat.Format = new GeneralDesensitizationName();
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVip.Properties).DisplayFormat.Format = new GeneralDesensitizationPhone();
                    }
                    else
                    {
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverPhone.Properties).DisplayFormat.Format = null;
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipReceiverMobile.Properties).DisplayFormat.Format = null;
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVipName.Properties).DisplayFormat.Format = null;
                        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.txtVip.Properties).DisplayFormat.Format = null;
                    }

                    // Each VIP value is converted with Convert.ToString and trimmed, so trailing
                    // padding stored in the cells does not appear in the editors.
                    this.txtVip.Text = System.Convert.ToString(dtCusetomer[0]["VIP"]).Trim();
                    this.txtVipName.Text = System.Convert.ToString(dtCusetomer[0]["Name"]).Trim();
                    this.cmbVipGender.Text = System.Convert.ToString(dtCusetomer[0]["Sex"]).Trim();
                    this.dteVipBirthday.Text = System.Convert.ToString(dtCusetomer[0]["BirthDate"]).Trim();
                    this.txtVipBuyerNo.Text = System.Convert.ToString(dtCusetomer[0]["BuyerNo"]).Trim();
                    this.cmbVipReceiverState.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverState"]).Trim();
                    this.cmbVipReceiverCity.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverCity"]).Trim();
                    this.txtVipReceiverZip.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverZip"]).Trim();
                    this.txtVipReceiverAddress.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverAddress"]).Trim();
                    this.txtVipEmail.Text = System.Convert.ToString(dtCusetomer[0]["Email"]).Trim();
                    this.txtVipReceiverPhone.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverPhone"]).Trim();
                    this.txtVipReceiverMobile.Text = System.Convert.ToString(dtCusetomer[0]["ReceiverMobile"]).Trim();
                    this.txtVipQQ.Text = System.Convert.ToString(dtCusetomer[0]["QQ"]).Trim();
                    this.txtMaiBuisnessManName.Text = System.Convert.ToString(dtCusetomer[0]["MaiBuisnessManName"]).Trim();
                    this.txtDevBuisnessManName.Text = System.Convert.ToString(dtCusetomer[0]["DevBuisnessManName"]).Trim();
                }
                else
                {
                    // The fields are cleared when the order exists but has no VIP row. A null
                    // order row clears them as well.
                    this.txtVip.Text = "";
                    this.txtVipName.Text = "";
                    this.cmbVipGender.Text = "";
                    this.dteVipBirthday.Text = "";
                    this.txtVipBuyerNo.Text = "";
                    this.cmbVipReceiverState.Text = "";
                    this.cmbVipReceiverCity.Text = "";
                    this.txtVipReceiverZip.Text = "";
                    this.txtVipReceiverAddress.Text = "";
                    this.txtVipEmail.Text = "";
                    this.txtVipReceiverPhone.Text = "";
                    this.txtVipReceiverMobile.Text = "";
                    this.txtVipQQ.Text = "";
                    this.txtMaiBuisnessManName.Text = "";
                    this.txtDevBuisnessManName.Text = "";
                }
            }
            else
            {
                // With no order row there is nothing to look up, so every VIP editor is blanked.
                this.txtVip.Text = "";
                this.txtVipName.Text = "";
                this.cmbVipGender.Text = "";
                this.dteVipBirthday.Text = "";
                this.txtVipBuyerNo.Text = "";
                this.cmbVipReceiverState.Text = "";
                this.cmbVipReceiverCity.Text = "";
                this.txtVipReceiverZip.Text = "";
                this.txtVipReceiverAddress.Text = "";
                this.txtVipEmail.Text = "";
                this.txtVipReceiverPhone.Text = "";
                this.txtVipReceiverMobile.Text = "";
                this.txtVipQQ.Text = "";
                this.txtMaiBuisnessManName.Text = "";
                this.txtDevBuisnessManName.Text = "";
            }
        }
        /// <summary>
        /// 刷新解密
        /// </summary>
        private void refreshworkerJDDecrypt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // All of the work for the decrypt worker is passed on to DecryptRunWorkerCompleted.
            DecryptRunWorkerCompleted(e);
        }

        /// <summary>
        /// 刷新操作，查询线程完成
        /// </summary>
        private void refreshworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
             
            // A null result leaves _DsMain, the grids and the focused goods row as they were.
            if (e.Result == null) {
                return;
            }

            //返回结果
            var resultType = e.Result.GetType();
            // The result is read through reflection. The object must expose tbName, while dtResult
            // is optional; without dtResult only the view refresh for tbName runs.
            DataTable dtResult = null;
            if (resultType.GetProperty("dtResult") != null) {
                dtResult = resultType.GetProperty("dtResult").GetValue(e.Result, null) as DataTable;
            }
            var tbName = resultType.GetProperty("tbName").GetValue(e.Result, null).ToString();

            //赋值 DS
            if (dtResult != null) {
                // 返回数据与本地添加数据 合并
                if (dtResult.Columns.Contains("RetailOrderID") && _DsMain.Tables.Contains(dtResult.TableName) && _DsMain.Tables[dtResult.TableName].Columns.Contains("RetailOrderID") && dtResult.Rows.Count > 0) // 如果id存在
                {
                    // The rows to replace are found from the RetailOrderID in the first returned
                    // row. If the result is empty, nothing is removed and the earlier rows stay.
                    string retailOrderId = dtResult.Rows[0]["RetailOrderID"].ToString();
                    _DsMain.Tables[dtResult.TableName].Rows.Cast<DataRow>().Where(x => x["RetailOrderID"].ToString() == retailOrderId).ToList().ForEach(x => _DsMain.Tables[dtResult.TableName].Rows.Remove(x));// 先删除一遍
                }

                // Rows are added from ItemArray, which matches values to columns by position. The
                // returned table's column order therefore has to match the _DsMain table of the
                // same name.
                foreach (DataRow dr in dtResult.Rows) {
                    _DsMain.Tables[dtResult.TableName].Rows.Add(dr.ItemArray);
                }

                // 日志tableName，需要进行汉化
                if (dtResult.TableName == (EDetail.KS2_RetailOrderLog).ToString()) {
                    InitGridCellToChinese();
                }
            }
            // The grid filter uses the currentRetailOrderID field, while the order row below is
            // looked up through the CurrentRetailOrderID property. These are separate pieces of
            // storage.
            string filter = string.Format("RetailOrderID = '{0}'", this.currentRetailOrderID);
            var dtOrder = _DsMain.Tables[EDetail.KS2_RetailOrder.ToString()];
            var drOrder = dtOrder.Select(string.Format("RetailOrderID='{0}'", CurrentRetailOrderID)); // 选中行
            // What follows depends on the current order still having a row in KS2_RetailOrder.
            // Otherwise the else branch clears the payment, VIP, invoice and detail panels.
            if (drOrder.Length > 0) {
                DataRow dr = drOrder[0];
                int operatorStatusID = ConvertService.ConvertToInt(dr["OperatorStatusID"]);
                int OrderStatusID = ConvertService.ConvertToInt(dr["OrderStatusID"]);

                // tbName tells which part of the form the finished query belongs to. Names not
                // listed here only get the merge above and the goods row refocus below.
                switch (tbName) {
                    case "KS2_RetailOrderGoods":
                        // BeginUpdate and EndUpdate frame the filter and editability changes, so
                        // the grid redraws once.
                        this.devGridControl_GoodsInfo.BeginUpdate();
                        (this.devGridControl_GoodsInfo.DataSource as DataView).RowFilter = filter;
                        //修改可用控制
                        if (operatorStatusID == 0 && (OrderStatusID == 1 || OrderStatusID == 2 || OrderStatusID == 3)) {
                            // Editing is on only when operatorStatusID is 0 and OrderStatusID is
                            // 1, 2 or 3. For example, operator 0 with order status 4, or operator
                            // 1 with status 2, takes the read-only branch.
                            this.gridView_GoodsInfo.OptionsBehavior.Editable = true;
                            this.gridView_GoodsInfo.AllowSetEditColumnColor = false;

                            // With the grid editable, the listed columns are made read-only and
                            // have AllowEdit switched off, so only the goods columns not named
                            // here can be changed.
                            gridView_GoodsInfo.ForColumns(col => col.OptionsColumn.ReadOnly = true, "WebGoodsName", "BarCode", "Color", "Quantity", "UnitPrice", "Price",
                              "Discount", "DiscountPrice", "TotalFee", "RefundAmount", "MappingData", "HasGoodsReturn", "ReturnExpressNo", "ReturnLogisticsName", "ReturnPostFee", "PostFeeBears", "ReturnNum", "ReturnDetail", "isLackStock", "DpDiscount"
                            );

                            gridView_GoodsInfo.ForColumns(col => col.OptionsColumn.AllowEdit = false, "WebGoodsName", "BarCode", "Color", "Quantity", "UnitPrice", "Price",
                              "Discount", "DiscountPrice", "TotalFee", "RefundAmount", "MappingData", "HasGoodsReturn", "ReturnExpressNo", "ReturnLogisticsName", "ReturnPostFee", "PostFeeBears", "ReturnNum", "ReturnDetail", "isLackStock", "DpDiscount"
                            );

                            // The copy covers all rows of the goods table, including rows for
                            // other orders held in _DsMain, not just the filtered view.
                            var dt = _DsMain.Tables["KS2_RetailOrderGoods"];
                            //通过克隆的方式把订单商品数据放到内存中
                            DtOld = dt.Copy(); 
                        } else {
                            this.gridView_GoodsInfo.OptionsBehavior.Editable = false;
                            this.gridView_GoodsInfo.AllowSetEditColumnColor = false;
                        }
                        this.devGridControl_GoodsInfo.EndUpdate();
                        break;
                    // The promotion grid is only refiltered to the current order; its editability
                    // is not touched.
                    case "KS2_RetailOrderPromotion":
                        this.devGridControl_PromotionInfo.BeginUpdate();
                        (this.devGridControl_PromotionInfo.DataSource as DataView).RowFilter = filter;
                        this.devGridControl_PromotionInfo.EndUpdate();
                        break;
                    // The VIP panel is refilled from the order row now that CustomerVip rows for
                    // it have been merged.
                    case "CustomerVip":
                        ShowCustomerVip(dr);
                        break;
                    // These tables all feed the one large detail grid, which is rebuilt only when
                    // the tree view currently shows the table that just arrived.
                    case "Page_DeliveryInfo":
                    case "KS2_RetailOrderRemarkLog":
                    case "KS2_RetailOrderQuantityLog":
                    case "KS2_RetailOrderLog":
                    case "KS2_RetailOrderHistoryData":
                    case "KS2_RetailOrderRelationBill":
                    case "KS2_RetailOrderRenoticeData":
                    case "RetailExchange":
                    case "KS2_ProcessOrderLog":
                        // For a table that is not on screen, the merged rows wait in _DsMain until
                        // that node is selected.
                        String tagTableName = GetTreeViewSelectTableName();
                        // 刷新 大 Detail
                        if (tagTableName.Trim() == tbName.Trim()) {
                            // 加载明细数据
                            this.SetDetailViewData(this.currentRetailOrderID);
                        }
                        break;
                }
            } else {
                // The receiver, order, logistics and own-pick panels are not cleared on this path.
                this.ShowOrderPayType(null);
                this.ShowCustomerVip(null);
                this.devGridcontrol_Detail.DataSource = null;
                this.ShowInvoiceInfo(null);
            }

            //默认选中第一行 是为了 修复 修改过后 订单商品行 客户商品备注 显示
            if (this.gridView_GoodsInfo.DataRowCount > 0) {
                // Focusing row 0 and calling the focused-row handler directly with null arguments
                // means that handler must not depend on its sender or event args.
                this.gridView_GoodsInfo.FocusedRowHandle = 0;
                this.gridView_GoodsInfo_FocusedRowChanged(null, null);
            }
        }
        /// <summary>
        /// 刷新订单明细
        /// </summary>
        /// <param name="strRetailOrderID">零售订单号</param>
        /// <param name="strTableName">查询表名</param>
        private void refreshDetailOrderManul(string strRetailOrderID, string strTableName)
        {
            // Enum.Parse throws when strTableName is not an EDetail member name. The parsed value
            // is then used as a bit set for the load cache.
            var iH = ConvertService.ConvertToInt(System.Enum.Parse(typeof(EDetail), strTableName));

            // The query takes a one-row table whose TableName carries the detail name and whose
            // only column carries the order ID.
            DataTable dtExec = new DataTable();
            dtExec.Columns.Add("RetailOrderID");
            dtExec.TableName = strTableName;
            DataRow dr0 = dtExec.NewRow();
            dr0["RetailOrderID"] = strRetailOrderID;
            dtExec.Rows.Add(dr0);

            //存放查询过的信息
            if (_dicDetail.ContainsKey(strRetailOrderID)) {
                // The query is skipped when every bit of iH is already recorded. For example, with
                // 5 stored, iH 4 gives 4 & 5 = 4 and returns early, while iH 2 gives 0 and
                // queries.
                int dicIH = iH & _dicDetail[strRetailOrderID];
                if (iH == dicIH) {
                    return;
                }
            }
            // The bit is recorded only after the query returns data, so a failed or null
            // result is requested again on a later call.

            DataTable dtResult = Agent.KS2_RetailOrderProcess.FindDetailByName(dtExec).Result;

            //赋值 DS
            if (dtResult != null) {
                // The new bit is ORed into what is stored. For example, 5 stored and iH 2 gives 7.
                // An empty, non-null result still marks the table as loaded.
                _dicDetail[strRetailOrderID] = _dicDetail.ContainsKey(strRetailOrderID) ? (iH | _dicDetail[strRetailOrderID]) : iH;

                // 返回数据与本地添加数据 合并
                if (dtResult.Columns.Contains("RetailOrderID") && _DsMain.Tables.Contains(dtResult.TableName) && _DsMain.Tables[dtResult.TableName].Columns.Contains("RetailOrderID") && dtResult.Rows.Count > 0) {
                    // Unlike the worker path, this uses the requested order ID to choose which
                    // existing rows to remove.
                    _DsMain.Tables[dtResult.TableName].Rows.Cast<DataRow>().Where(x => x["RetailOrderID"].ToString() == strRetailOrderID).ToList().ForEach(x => _DsMain.Tables[dtResult.TableName].Rows.Remove(x));
                }

                // If the result has rows but _DsMain has no table with its name, the indexer
                // yields null and the add fails, so every queried name needs a table in _DsMain
                // beforehand.
                foreach (DataRow dr in dtResult.Rows) {
                    _DsMain.Tables[dtResult.TableName].Rows.Add(dr.ItemArray);
                }
            }
        }
    }
}
