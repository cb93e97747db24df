/*
 * Lets a user apply to move a JITX order to a different shipping warehouse. On load, one call
 * returns a DataSet with three tables. Its JitXChangeWarhouse row fills the read-only order and
 * old-warehouse fields, its WphShopWarehouse table feeds the new-warehouse picker, and its
 * JitXWarehouse table is kept for lookups. Choosing a new warehouse looks up its Warehouse_No and
 * type in that kept table and stores them in two fields. Submitting runs CheckSave first, then
 * builds a one-row table from the properties, the loaded row, those fields and the form inputs,
 * and sends it through JITXChangeWarhouseApply.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Eip;

using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Brineren.Agent;
using KS2_VIPJITOrderProcess = Torvoza.Kingshop.Agent.KS2_VIPJITOrderProcess;

namespace Torvoza.Brineren.OrdersProcess
{
    public partial class frmJITXChangeWarhouse : Controls.Form
    {
        /// <summary>
        /// Filled in Load from the JitXWarehouse table. selNewWarehouse_EditValueChanged reads it
        /// to map a chosen WarehouseCode to a Warehouse_No, type and name.
        /// </summary>
        DataTable dtJitXWarehouse = null;

        /// <summary>
        /// Must be non-empty before Load runs, or Load shows a message and fills nothing. It is
        /// also used with EorderID in the load query and in the duplicate-application check.
        /// </summary>
        public string RetailOrderID { set; get; }
        /// <summary>
        /// Read only when building the submission row, as KsCustomerID.
        /// </summary>
        public string ksCustomerID { set; get; }
        public string EorderID { get; set; }

        public frmJITXChangeWarhouse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kept from Load so that btnCreate_Click can read the old Warehouse_No and WarehouseCode
        /// from row 0 of JitXChangeWarhouse.
        /// </summary>
        DataSet dsJITXChangeWarhouse = null;

        private void frmJITXChangeWarhouse_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(RetailOrderID))
                {
                    BusinessCommon.ShowMessage("没有零售订单号");
                    return;
                }

                dsJITXChangeWarhouse = KS2_VIPJITOrderProcess.GetJITXChangeWarhouseData(RetailOrderID, EorderID).Result;
                // Fields are filled only when the JitXChangeWarhouse table has at least one row,
                // and only its first row is used.
                if (dsJITXChangeWarhouse != null && dsJITXChangeWarhouse.Tables["JitXChangeWarhouse"].Rows.Count > 0)
                {
                    dtJitXWarehouse = dsJITXChangeWarhouse.Tables["JitXWarehouse"];
                    DataRow dr = dsJITXChangeWarhouse.Tables["JitXChangeWarhouse"].Rows[0];

                    txtRetailOrderID.Text = ConvertService.ConvertToString(RetailOrderID);
                    txtEorderID.Text = ConvertService.ConvertToString(EorderID);
                    txtVendorID.Text = ConvertService.ConvertToString(dr["VendorID"]).Trim();
                    txtCooperationNo.Text = ConvertService.ConvertToString(dr["CooperationNo"]).Trim();
                    // The old warehouse is shown as code and name joined by a slash: code W01 and
                    // name North give "W01/North".
                    txtOldWareHouse.Text = string.Format("{0}/{1}",
                        ConvertService.ConvertToString(dr["WarehouseCode"]).Trim(), ConvertService.ConvertToString(dr["SendWareName"]).Trim());
                    // Is_Store_Delivery picks the name column. A value of 0 uses Warehouse_Na and
                    // any other value uses Abbrev. The part before the slash is Warehouse_No
                    // either way.
                    if (ConvertService.ConvertToInt(dr["Is_Store_Delivery"]) == 0)
                        txtOldKsWarehouse.Text = string.Format("{0}/{1}",
                         ConvertService.ConvertToString(dr["Warehouse_No"]).Trim(), ConvertService.ConvertToString(dr["Warehouse_Na"]).Trim());
                    else
                        txtOldKsWarehouse.Text = string.Format("{0}/{1}",
                         ConvertService.ConvertToString(dr["Warehouse_No"]).Trim(), ConvertService.ConvertToString(dr["Abbrev"]).Trim());

                    DataTable dt = dsJITXChangeWarhouse.Tables["WphShopWarehouse"];
                    // The picker shows SendWareName, yields WarehouseCode as its value, and lists
                    // both columns in its search view.
                    selNewWarehouse.DataSource = dt;
                    selNewWarehouse.DisplayMember = "SendWareName";
                    selNewWarehouse.ValueMember = "WarehouseCode";
                    selNewWarehouse.FilterCaption = "新发货仓";
                    selNewWarehouse.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
                    selNewWarehouse.FieldList = new string[] { "WarehouseCode", "SendWareName" };
                }
                else
                    BusinessCommon.ShowMessage("没有查询到相关信息");
            }
            catch (Exception ex)
            {
                // Any failure during loading is shown as the full exception text and leaves the
                // fields as they were.
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run before anything is built, so a failed check leaves the form open
                // with focus on the field at fault.
                if (!CheckSave())
                    return;
                DataRow drJitXChangeWarhouse = dsJITXChangeWarhouse.Tables["JitXChangeWarhouse"].Rows[0];
                DataTable dt = new DataTable();
                dt.Columns.Add("RetailOrderID");
                dt.Columns.Add("KsCustomerID");
                dt.Columns.Add("EOrderID");
                dt.Columns.Add("VendorID");
                dt.Columns.Add("CooperationNo");
                dt.Columns.Add("OldWarehouseNo");
                dt.Columns.Add("OldWarehouseCode");
                dt.Columns.Add("Is_Store_Delivery");
                dt.Columns.Add("NewSendWarehouseCode");
                dt.Columns.Add("NewKsWarehouse");
                dt.Columns.Add("ApplyReason");
                dt.Columns.Add("ApplyRemark");
                // The Apply* columns from ApplyTime onward are not set here, so they are sent as
                // DBNull in the row.
                dt.Columns.Add("ApplyTime");
                dt.Columns.Add("ApplyWorkflow_sn");
                dt.Columns.Add("ApplyRequest_id");
                dt.Columns.Add("ApplyError_code");
                dt.Columns.Add("ApplyError_msg");
                dt.Columns.Add("ApplyResult");

                DataRow dr = dt.NewRow();
                dr["RetailOrderID"] = ConvertService.ConvertToString(RetailOrderID).Trim();
                dr["KsCustomerID"] = ConvertService.ConvertToString(ksCustomerID).Trim();
                dr["EOrderID"] = ConvertService.ConvertToString(EorderID).Trim();
                dr["VendorID"] = ConvertService.ConvertToString(txtVendorID.Text).Trim();
                dr["CooperationNo"] = ConvertService.ConvertToString(txtCooperationNo.Text).Trim();
                dr["OldWarehouseNo"] = ConvertService.ConvertToString(drJitXChangeWarhouse["Warehouse_No"]).Trim();
                dr["OldWarehouseCode"] = ConvertService.ConvertToString(drJitXChangeWarhouse["WarehouseCode"]).Trim();
                // The store-delivery flag comes from the Warehouse_Type of the newly chosen
                // warehouse, not from Is_Store_Delivery on the old row.
                dr["Is_Store_Delivery"] = _nIsStoreDelivery;
                dr["NewSendWarehouseCode"] = ConvertService.ConvertToString(selNewWarehouse.Value).Trim();
                dr["NewKsWarehouse"] = ConvertService.ConvertToString(_sNewKsWarehouse).Trim();
                // Only the text before the first colon is sent, so "1001: 原仓缺货改仓" becomes "1001".
                // CheckSave has already rejected the blank first item.
                dr["ApplyReason"] = ConvertService.ConvertToString(cboReason.EditValue.ToString().Split(':')[0]).Trim();
                dr["ApplyRemark"] = ConvertService.ConvertToString(txtRemark.Text).Trim();
                dt.Rows.Add(dr);

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                ResultString rs = KS2_VIPJITOrderProcess.JITXChangeWarhouseApply(ds, GlobalObject.UserID);
                // A Code of -1 shows the returned message and keeps the form open. Any other code
                // closes the form with DialogResult.OK.
                if (rs.Code == -1)
                    BusinessCommon.ShowMessage(rs.Message, this.Text, MessageBoxIcon.Information);
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        private bool CheckSave()
        {
            // Returns false at the first rule that fails, checked in this order: no new warehouse,
            // no reason, a remark over 200 characters, or an open application already on record.
            string sNewWarehouseCode = ConvertService.ConvertToString(selNewWarehouse.EditValue).Trim();
            if (string.IsNullOrWhiteSpace(sNewWarehouseCode))
            {
                BusinessCommon.ShowMessage("请选择新发货仓", this.Text, MessageBoxIcon.Information);
                selNewWarehouse.Focus();
                return false;
            }

            string sReason = ConvertService.ConvertToString(cboReason.EditValue).Trim();
            if (string.IsNullOrWhiteSpace(sReason))
            {
                BusinessCommon.ShowMessage("请选择改仓原因", this.Text, MessageBoxIcon.Information);
                cboReason.Focus();
                return false;
            }

            string sRemark = ConvertService.ConvertToString(txtRemark.Text).Trim();
            if (!string.IsNullOrWhiteSpace(sRemark))
            {
                // Length is counted after trimming, so 200 characters pass and 201 are rejected.
                // An empty remark skips the check.
                if (sRemark.Length > 200)
                {
                    BusinessCommon.ShowMessage("唯品会备注字段只接受200位长度 !", this.Text, MessageBoxIcon.Information);
                    txtRemark.Focus();
                    return false;
                }
            }

            // Single quotes are doubled because both values are placed inside quoted literals in
            // the filter text.
            string sEorderID = ConvertService.ConvertToString(EorderID).Replace("'", "''");
            string sRetailOrderID = ConvertService.ConvertToString(RetailOrderID).Replace("'", "''");
            // Looks for a KS2_JitXChangeWarehouseApply row with the same Order_Sn and
            // RetailOrderID whose ApplyResult is null, empty, '100' or '200'. One such row blocks
            // a new application.
            DataTable dtMassage = Generic.GetTableData("KS2_JitXChangeWarehouseApply",
                "TOP 1 Order_Sn", string.Format(" AND Order_Sn = '{0}' AND RetailOrderID = '{1}' AND (ApplyResult is null or ApplyResult = '' or ApplyResult = '100' or ApplyResult = '200') ", sEorderID, sRetailOrderID)).Tables[0];
            if (dtMassage != null && dtMassage.Rows.Count > 0)
            {
                BusinessCommon.ShowMessage("此单已经有订单改仓正在处理 !", this.Text, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both fields are set by selNewWarehouse_EditValueChanged and read by btnCreate_Click. A
        /// blank EditValue changes neither, so they keep their last values.
        /// </summary>
        private int _nIsStoreDelivery = 0;
        private string _sNewKsWarehouse = string.Empty;
        private void selNewWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(selNewWarehouse.EditValue)))
            {
                // The match uses dtJitXWarehouse, not the picker's WphShopWarehouse table. If no
                // row matches, the warehouse number, type and display text are cleared.
                DataRow[] drs = dtJitXWarehouse.Select(string.Format("WarehouseCode = '{0}'", ConvertService.ConvertToString(selNewWarehouse.Value)));
                if (drs.Length > 0)
                {
                    _sNewKsWarehouse = ConvertService.ConvertToString(drs[0]["Warehouse_No"]).Trim();
                    // A blank Warehouse_Type counts as 0; any other value is converted to an int.
                    _nIsStoreDelivery = string.IsNullOrWhiteSpace(drs[0]["Warehouse_Type"].ToString()) ? 0 : ConvertService.ConvertToInt(drs[0]["Warehouse_Type"]);
                    // Shown as Warehouse_No/ItemDescription, the same slash format as the
                    // old-warehouse fields.
                    txtNewKsWarehouse.Text = string.Format("{0}/{1}", ConvertService.ConvertToString(drs[0]["Warehouse_No"]).Trim(),
                         ConvertService.ConvertToString(drs[0]["ItemDescription"]).Trim());
                }
                else
                {
                    _sNewKsWarehouse = string.Empty;
                    _nIsStoreDelivery = 0;
                    txtNewKsWarehouse.Text = string.Empty;
                }
            }
        }
    }
}
