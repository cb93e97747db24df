using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    using BillAgent = Torvoza.Fgs.Agent.Payments;

    /// <summary>
    /// 付款: the payments found for the user in the list, the focused payment below it; a payment is
    /// read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class PaymentsForm : AgentBillForm
    {
        public PaymentsForm()
            : base("Payments", null, "Payment_No", null, "付款")
        {
            SetCaptions(new[] { "Payment_No", "Payment_Date" }, new[] { "付款单", "付款日期" });
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID);

        protected override DataSet GetPrintDataByID(string id) => BillAgent.GetPrintDataByID(id);
    }
}
