using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 顾客退货收货 (written form): the online customer's return application (renoticeApplyID) that the
    /// shop receives, with its goods; 收货 records the receipt under the chosen salesman and the
    /// user's shift, and tells the opener (HandleBill) that the application is handled.
    /// </summary>
    public class frmCustomerReceiveReturn : GridDialog
    {
        private readonly string _RenoticeApplyID;
        private readonly SelectControl sltBuisnessManID = new SelectControl { Name = "sltBuisnessManID", Dock = DockStyle.Top };

        /// <summary>
        /// Raised once the return is received, so that the list that opened the form reloads.
        /// </summary>
        public event EventHandler<EventArgs> HandleBill;

        public frmCustomerReceiveReturn(string renoticeApplyID, HandleBillType handleType)
        {
            _RenoticeApplyID = renoticeApplyID;
            Text = "顾客退货收货";
            ((System.ComponentModel.ISupportInitialize)(sltBuisnessManID.Properties)).BeginInit();
            sltBuisnessManID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(sltBuisnessManID.Properties)).EndInit();
            Controls.Add(sltBuisnessManID);
            // Opened to browse, the application is only shown.
            AddButton("收货", (s, e) => Receive()).Enabled = handleType != HandleBillType.Browse;
            Load += (s, e) => LoadApply();
        }

        private void LoadApply()
        {
            DataSet dsCondition = Regent.Common.Utility.GetFilterDataSet();
            Regent.Common.Utility.AddFilter("RenoticeApplyID", _RenoticeApplyID, dsCondition.Tables[0]);
            DataTable dtApply = KS2_RetailOrderProcess.FindRenoticeApply(dsCondition, GlobalObject.UserID).Tables[0];
            grid.DataSource = dtApply;
            if (dtApply.Rows.Count == 0) return;
            sltBuisnessManID.DataSource = Fgs.Agent.BuisnessMan.GetSalesManListByCustomerBusinessManGroup(ConvertService.ConvertToString(dtApply.Rows[0]["Customer_ID"]).Trim());
            sltBuisnessManID.DisplayMember = "Name";
            sltBuisnessManID.ValueMember = "BuisnessManID";
            sltBuisnessManID.FilterCaption = "营业员编号";
            sltBuisnessManID.FieldCaptionList = new string[] { "营业员编号", "营业员名称" };
            sltBuisnessManID.FieldList = new string[] { "BuisnessManID", "Name" };
        }

        private void Receive()
        {
            KS2_RetailOrderProcess.CustomerRenotice(_RenoticeApplyID, GlobalObject.UserID, sltBuisnessManID.Value, GlobalObject.ClassName);
            Torvoza.Eip.BusinessCommon.ShowMessage("收货成功", Text);
            if (HandleBill != null) HandleBill(this, EventArgs.Empty);
            Close();
        }
    }
}
