/*
 * Collects where a returned order goes, either to a warehouse or back to a shop, along with the
 * chosen warehouse, shop and an optional warehouse remark. The public fields must be set before
 * the form loads. The Load handler fills both pickers, and InitWarCus then reads those fields to
 * preselect defaults from delivery, shop-setting and retail-order lookups, caching those tables.
 * Switching the radio group changes which pickers are enabled and reapplies the same defaults from
 * the cached tables. OK writes the choice as ID/Data rows into dtRenoticeInfo and sets
 * DialogResult, so a caller reads that table after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmRenoticeInfo : Torvoza.Controls.Form
    {

        #region 字段
        /// <summary>
        /// Recreated empty on each Load and filled only by a successful OK, with Data rows keyed
        /// WAREHOUSE_NO, ReturnWarehouseRemark and CUSTOMER_ID.
        /// </summary>
        public DataTable dtRenoticeInfo;
        /// <summary>
        /// These are read during Load. A non-empty RetailOrderID selects the delivery and
        /// shop-setting lookups, KSCustomer_ID keys the shop-setting query, a non-empty Customer_ID
        /// skips the delivery lookup, and ReturnWarehouse overrides any defaulted warehouse.
        /// </summary>
        public String RetailOrderID = "";
        public String KSCustomer_ID = "";
        public string Customer_ID = "";
        public string ReturnWarehouse = "";
        /// <summary>
        /// Holds the remark while shop mode clears and disables the box, so that switching back to
        /// warehouse mode can restore it.
        /// </summary>
        public string sReturnWarehouseRemark = string.Empty;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmRenoticeInfo()
        {
            InitializeComponent();
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
        }
        #endregion

        #region 移仓方式事件
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The branch is chosen by the item caption text, so these strings must match the
            // captions set in the designer exactly, here and in InitWarCus and btnOK_Click.
            if (radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description == "退店铺")
            {
                this.selectWarehouse.Enabled = false;
                this.txtReturnWarehouseRemark.Enabled = false;
                this.selectCustomer.Enabled = true;
                // Only an explicit Customer_ID is pushed; otherwise the shop keeps whatever
                // InitWarCus or the last switch left there.
                if (!string.IsNullOrEmpty(this.Customer_ID))
                {
                    this.selectCustomer.SetValue(Customer_ID);
                }
                // Whitespace-only text is not stashed, so a blank box never overwrites an earlier
                // saved remark.
                if (!string.IsNullOrWhiteSpace(txtReturnWarehouseRemark.Text))
                {
                    sReturnWarehouseRemark = txtReturnWarehouseRemark.Text.Trim();
                    txtReturnWarehouseRemark.Text = string.Empty;
                }

            }
            else if (radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description == "退仓库")
            {
                this.selectWarehouse.Enabled = true;
                this.txtReturnWarehouseRemark.Enabled = true;
                // A blank box gets the stashed remark back; typed text instead becomes the new
                // stash.
                if (string.IsNullOrWhiteSpace(txtReturnWarehouseRemark.Text))
                    txtReturnWarehouseRemark.Text = sReturnWarehouseRemark;
                else
                    sReturnWarehouseRemark = txtReturnWarehouseRemark.Text;
                this.selectCustomer.Enabled = false;
                // This uses the same precedence as InitWarCus: the delivery row when no
                // Customer_ID was given, otherwise the shop-setting row, with a cached default
                // check customer replacing the shop. The shop is still filled while its picker is
                // disabled because OK requires a shop in both modes.
                if (string.IsNullOrEmpty(this.Customer_ID) && dtDefault1 != null && dtDefault1.Rows.Count > 0)
                {
                    this.selectWarehouse.SetValue(dtDefault1.Rows[0]["Warehouse_No"].ToString());
                    this.selectCustomer.SetValue(dtDefault1.Rows[0]["Customer_ID"].ToString());
                }
                else
                {

                    if (dtStock != null && dtStock.Rows.Count > 0)
                    {
                        this.selectWarehouse.SetValue(dtStock.Rows[0]["Warehouse_No"].ToString());
                        this.selectCustomer.SetValue(dtStock.Rows[0]["Customer_ID"].ToString());

                        if (dtMultStoreOrderInfo != null && dtMultStoreOrderInfo.Rows.Count > 0)
                        {
                            selectCustomer.SetValue(dtMultStoreOrderInfo.Rows[0]["DefaultCheckCustomer_ID"].ToString());
                        }
                    }
                }
                // An explicit ReturnWarehouse is applied last, so it beats every looked-up
                // warehouse.
                if (!string.IsNullOrEmpty(ReturnWarehouse))
                {
                    this.selectWarehouse.SetValue(ReturnWarehouse);

                }


            }

        }
        #endregion

        #region 事件
        private void frmRenoticeInfo_Load(object sender, EventArgs e)
        {
            // The table needs exactly two columns because btnOK_Click adds one row by positional
            // values.
            dtRenoticeInfo = new DataTable();
            dtRenoticeInfo.TableName = "ReturnCompany";
            dtRenoticeInfo.Columns.Add("ID");
            dtRenoticeInfo.Columns.Add("Data");
            // 仓库信息
            DataTable dtCompany = BusinessCommon.GetWarehouseList(GlobalObject.UserID, true, new String[] { "Warehouse_Na", "Warehouse_No" });
            this.selectWarehouse.DataSource = dtCompany;
            this.selectWarehouse.DisplayMember = "Warehouse_Na";
            this.selectWarehouse.ValueMember = "Warehouse_No";
            this.selectWarehouse.FilterCaption = "仓库编号";
            this.selectWarehouse.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
            this.selectWarehouse.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };


            DataTable dtCustomer = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, new String[] { "Customer_Na", "Customer_ID" });
            this.selectCustomer.DataSource = dtCustomer;
            this.selectCustomer.DisplayMember = "Customer_Na";
            this.selectCustomer.ValueMember = "Customer_ID";
            this.selectCustomer.FilterCaption = "店铺编号";
            this.selectCustomer.FieldCaptionList = new string[] { "店铺编号", "店铺名称" };
            this.selectCustomer.FieldList = new string[] { "Customer_ID", "Customer_Na" };

            // Called last so the defaults it sets land on pickers that already have their data
            // sources.
            InitWarCus();

        }
        /// <summary>
        /// These are cached by InitWarCus so the radio handler can reapply defaults without
        /// querying again; each stays null if its lookup was skipped.
        /// </summary>
        DataTable dtDefault1;
        DataTable dtStock;
        DataTable dtMultStoreOrderInfo;
        private void InitWarCus()
        {
            if (RetailOrderID != "")
            {
                if (string.IsNullOrEmpty(this.Customer_ID))
                {

                    // Looked up only when no Customer_ID was passed in; the first delivery row
                    // supplies both defaults.
                    dtDefault1 = Generic.GetDataTable("Delivery", "RetailOrderID", RetailOrderID);
                    if (dtDefault1 != null && dtDefault1.Rows.Count > 0)
                    {
                        this.selectWarehouse.SetValue(dtDefault1.Rows[0]["Warehouse_No"].ToString());
                        this.selectCustomer.SetValue(dtDefault1.Rows[0]["Customer_ID"].ToString());

                        // A blank display after SetValue means the shop did not resolve. The
                        // message tells apart a delivery row with no shop from a shop that is
                        // missing or not permitted.
                        if (string.IsNullOrWhiteSpace(selectCustomer.Text))
                        {
                            if (string.IsNullOrWhiteSpace(dtDefault1.Rows[0]["Customer_ID"].ToString()))
                            {
                                Torvoza.Eip.BusinessCommon.ShowMessage("当前出货单没有渠道信息!", "");
                            }
                            else
                            {
                                Torvoza.Eip.BusinessCommon.ShowMessage("没有当前出货单渠道权限或渠道不存在!", "");
                            }
                        }

                    }
                }
                // Worked cases: with Customer_ID set, the first operand is true and the query
                // runs; with Customer_ID empty and dtDefault1 null it also runs; with Customer_ID
                // empty and dtDefault1 loaded, it runs only when the delivery had zero rows. Any
                // values set from the delivery are then overwritten.
                if (!(string.IsNullOrEmpty(this.Customer_ID) && dtDefault1 != null) || dtDefault1.Rows.Count == 0)
                {
                    dtStock = Generic.SelectTableDataByID("KS2_Customer", "Customer_ID, Warehouse_No, PlatformID", "KSCustomer_ID", KSCustomer_ID);
                    if (dtStock != null && dtStock.Rows.Count > 0)
                    {
                        this.selectWarehouse.SetValue(dtStock.Rows[0]["Warehouse_No"].ToString());
                        this.selectCustomer.SetValue(dtStock.Rows[0]["Customer_ID"].ToString());

                        // When PlatformID is 37 and the shop option is on, a non-blank
                        // DefaultCheckCustomer_ID from the retail order replaces the shop.
                        // dtMultStoreOrderInfo is cached only in that case, so a cached table
                        // always holds a usable value.
                        if (ConvertService.ConvertToInt(dtStock.Rows[0]["PlatformID"]) == 37
                            && ConvertService.ConvertToBool((object)KS2_OptionsProcess.GetOptionsData(KSCustomer_ID, "KS2_MultStoreBusiOrderTakeStoreSaleChannel")))
                        {
                            DataTable dtMultStoreOrderInfo0 = Generic.SelectTableDataByID("KS2_RetailOrder", "DefaultCheckCustomer_ID", "RetailOrderID", RetailOrderID);
                            if (dtMultStoreOrderInfo0 != null && dtMultStoreOrderInfo0.Rows.Count > 0)
                            {
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dtMultStoreOrderInfo0.Rows[0]["DefaultCheckCustomer_ID"])))
                                {
                                    dtMultStoreOrderInfo = dtMultStoreOrderInfo0;
                                    selectCustomer.SetValue(dtMultStoreOrderInfo0.Rows[0]["DefaultCheckCustomer_ID"].ToString());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no RetailOrderID, the first row of the first returned table supplies the
                // defaults.
                DataSet dr = KS2_RetailOrderProcess.Split_GetDefaultData(RetailOrderID);
                if (dr != null && dr.Tables[0].Rows.Count > 0)
                {
                    this.selectWarehouse.SetValue(dr.Tables[0].Rows[0]["Warehouse_No"].ToString());
                    this.selectCustomer.SetValue(dr.Tables[0].Rows[0]["Customer_ID"].ToString());
                }
            }

            if (!string.IsNullOrEmpty(ReturnWarehouse))
            {
                this.selectWarehouse.SetValue(ReturnWarehouse);

            }
            // Enables pickers for the mode that is current at load, since no selection change has
            // fired yet.
            if (radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description == "退店铺")
            {
                this.selectWarehouse.Enabled = false;
                this.txtReturnWarehouseRemark.Enabled = false;
                this.selectCustomer.Enabled = true;
            }
            else if (radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description == "退仓库")
            {
                this.selectWarehouse.Enabled = true;
                this.selectCustomer.Enabled = false;
            }
            // Clears the remark and the stash so every dialog opens with an empty remark.
            this.txtReturnWarehouseRemark.Text = string.Empty;
            sReturnWarehouseRemark = string.Empty;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow dr = dtRenoticeInfo.NewRow();
            // In warehouse mode, a warehouse is required before any row is written.
            if (radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description == "退仓库")
            {
                if (this.selectWarehouse.EditValue == null || this.selectWarehouse.EditValue.ToString() == "")
                {
                    BusinessCommon.ShowMessage("请选择退货仓库!", "");
                    this.selectWarehouse.Focus();
                    return;
                }
                dr["ID"] = "WAREHOUSE_NO";
                dr["Data"] = selectWarehouse.Value;
                dtRenoticeInfo.Rows.Add(dr);

                // Positional values follow the column order ID, Data.
                dtRenoticeInfo.Rows.Add("ReturnWarehouseRemark", txtReturnWarehouseRemark.Text.Trim());
            }

            // Checked in both modes. Clearing removes the warehouse rows already added, so a retry
            // after picking a shop does not duplicate them.
            if (this.selectCustomer.EditValue == null || this.selectCustomer.EditValue.ToString() == "")
            {
                dtRenoticeInfo.Rows.Clear();
                BusinessCommon.ShowMessage("请选择退货店铺!", "");
                this.selectCustomer.Focus();
                return;
            }
            else
            {
                dr = dtRenoticeInfo.NewRow();
                dr["ID"] = "CUSTOMER_ID";
                dr["Data"] = selectCustomer.Value;
                // Example: warehouse W01, remark " damaged " and shop C01 give the rows
                // (WAREHOUSE_NO, W01), (ReturnWarehouseRemark, damaged) and (CUSTOMER_ID, C01);
                // shop mode gives only the CUSTOMER_ID row.
                dtRenoticeInfo.Rows.Add(dr);
                this.DialogResult = DialogResult.OK;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Every failed OK either adds no rows or clears them, so a cancelled dialog leaves
            // dtRenoticeInfo empty.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion


    }
}
