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
    using BillAgent = Torvoza.Fgs.Agent.ApplyOut;

    /// <summary>
    /// 仓库调出通知: the notices found for the user in the list, the focused notice's header and
    /// goods below it; a notice is read, saved, deleted and posted through the FGS agent.
    /// </summary>
    public class ApplyOutForm : AgentBillForm
    {
        const string GOODSDETAILID = "ApplyOutGoodsID";

        public ApplyOutForm()
            : base("ApplyOut", "ApplyOutGoods", "ApplyOutID", "ApplyOut", "仓库调出通知")
        {
            SetCaptions(new[] { "ApplyOutID", "ApplyOut_Date", "ApplyID", "Warehouse_No", "ToWarehouse_No" }, new[] { "调出通知单", "日期", "申请单", "调出仓库", "调入仓库" });
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter) => BillAgent.Find(dsFilter);

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Post(id, GlobalObject.UserID);

        protected override DataSet GetPrintDataByID(string id) => BillAgent.GetPrintDataByID(id);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm1().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GOODSDETAILID);
        }

        /// <summary>
        /// The notice follows its warehouse apply (申请) only once that is posted; the argument names
        /// the apply, else the notice's own.
        /// </summary>
        public bool CheckFlow(string applyID)
        {
            if (applyID == "") applyID = BillID == "" ? "" : ConvertService.ConvertToString(Fgs.Agent.ApplyOut.GetApplyID(BillID)).Trim();
            if (applyID == "" || Fgs.Agent.Generic.IsPosted("Apply", "ApplyID", applyID)) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "申请单未审核") + ": " + applyID, "");
            return false;
        }

        /// <summary>
        /// The out warehouse's usable stock must cover the notice's quantities; on post negative
        /// quantities are checked too.
        /// </summary>
        public bool CheckStock(ValidatorType validatorType)
        {
            DataSet dsError = BusinessCommon.BillCheckStockUsableByWarehouse(Head("Warehouse_No"), _DsMain, CacheManager.MaxSizeCount, null, "", false, GOODSDETAILID, validatorType == ValidatorType.Post);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }
    }
}
