/*
 * Dialog that sets one payment type and the "only delivery post fee" flag on every row of the
 * first table of a caller-supplied retail-order DataSet. Load fills a two-entry lookup, then
 * preselects values: if all rows share one payment-type/flag pair those are shown, otherwise
 * payment type "2" and unchecked. Confirm copies the DataSet, writes the chosen values into each
 * row of the copy, sends it to UpdateExpressPaymentType with the current user ID, and returns
 * DialogResult.OK; the caller sets dsRetailOrderData before the dialog loads.
 */
using System;
using System.Linq;
using System.Windows.Forms; 
using System.Data;
using System.Linq.Expressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;
using Torvoza.Core;

namespace Torvoza.Kingshop.ExpressPrint
{
    public partial class frmModifyExpressPayMethod : Torvoza.Controls.Form
    {
        /// <summary>
        /// Read by Load and confirm through its first table, whose rows must have PaymentTypeID and
        /// IsOnlyDeliveryPostFee columns.
        /// </summary>
        private DataSet _dsRetailOrder;
        public DataSet dsRetailOrderData
        {
            get { return _dsRetailOrder; }
            set { _dsRetailOrder = value; }
        }
        public frmModifyExpressPayMethod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ValueMember is the ID column, so EditValue holds "1" or "2", not the description;
        /// PopulateColumns creates the columns that Load later finds by name.
        /// </summary>
        private void InitData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PaymentTypeID");
            dt.Columns.Add("PaymentTypeDesc"); 
            dt.Rows.Add(new object[] { "1","1-货到付款" });
            dt.Rows.Add(new object[] { "2","2-线上付款" });
            lupPaymentTypeID.Properties.DataSource = dt;
            lupPaymentTypeID.Properties.DisplayMember = "PaymentTypeDesc";
            lupPaymentTypeID.Properties.ValueMember = "PaymentTypeID";
            lupPaymentTypeID.Properties.PopulateColumns(); 
        } 
 
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // With NullText empty, no selection leaves EditValue null or empty, and the save stops
            // here.
            if (lupPaymentTypeID.EditValue == null || lupPaymentTypeID.EditValue.ToString() == "")
            {
                Eip.BusinessCommon.ShowMessage("付款方式不能为空 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            string sPaymentTypeID = ConvertService.ConvertToString(lupPaymentTypeID.EditValue);
            bool bIsOnlyDeliveryPostFee = ConvertService.ConvertToBool(ChkIsOnlyDeliveryPostFee.Checked); 
            DataSet dsNewRetailOrderData =_dsRetailOrder.Copy(); //克隆_dsRetailOrder 为保证原_dsRetailOrder的数据不被修改    
            // Every row of the copy gets the same pair, so a mixed selection becomes uniform.
            dsNewRetailOrderData.Tables[0].AsEnumerable().ForEach(r => { r["PaymentTypeID"] = sPaymentTypeID; r["IsOnlyDeliveryPostFee"] = bIsOnlyDeliveryPostFee; });
            Kingshop.Agent.KS2_RetailOrderExpressPrint.UpdateExpressPaymentType(dsNewRetailOrderData, Common.GlobalObject.UserID);
            // Setting DialogResult closes the modal dialog and tells the caller the update was
            // sent.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmModifyExpressPayMethod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void frmModifyExpressPayMethod_Load(object sender, EventArgs e)
        {
            this.InitData();
            string sPaymentTypeID = "2";
            bool bIsOnlyDeliveryPostFee = false;  //默认为 假  
            if (_dsRetailOrder != null && _dsRetailOrder.Tables.Count > 0 && _dsRetailOrder.Tables[0].Rows.Count > 0)
            {
                DataTable dt = _dsRetailOrder.Tables[0];
                // Distinct compares the anonymous pairs by value; rows
                // (2,False),(2,False),(1,False) give two pairs, so the defaults "2" and unchecked
                // remain.
                var PaymentTypeAndOnlyDelivers =dt.AsEnumerable().Select(x => new { PaymentTypeID = ConvertService.ConvertToString(x["PaymentTypeID"]), IsOnlyDeliveryPostFee = ConvertService.ConvertToString(x["IsOnlyDeliveryPostFee"]) }).Distinct();
                // All rows match here, so row 0 stands for the whole table.
                if (PaymentTypeAndOnlyDelivers.Count() == 1) { sPaymentTypeID = ConvertService.ConvertToString(dt.Rows[0]["PaymentTypeID"]).Trim(); bIsOnlyDeliveryPostFee = ConvertService.ConvertToBool(dt.Rows[0]["IsOnlyDeliveryPostFee"]); }
            }
            lupPaymentTypeID.EditValue = sPaymentTypeID; ChkIsOnlyDeliveryPostFee.Checked = bIsOnlyDeliveryPostFee;  
            // Depends on the columns created by PopulateColumns in InitData, which ran above.
            lupPaymentTypeID.Properties.Columns["PaymentTypeID"].Visible = false;
        }

        private void ChkIsOnlyDeliveryPostFee_CheckedChanged(object sender, EventArgs e)
        {
            // ItemIndex 1 is "2-线上付款"; checking the box while it is selected moves the choice to
            // index 0, "1-货到付款".
            if (ChkIsOnlyDeliveryPostFee.Checked && lupPaymentTypeID.ItemIndex == 1) lupPaymentTypeID.ItemIndex = 0;
        }
    }
}
