using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Pos.ICheck2Plugin;
using BillAgent = Torvoza.Fgs.Agent.Check;

namespace Torvoza.Pos
{
    /// <summary>
    /// 店铺核销: the checks (sales receipts) found for the user in the list, the focused check's
    /// header and goods below it; a check is read, saved, deleted and posted through the agent, and
    /// add-ons (AddExpandMenu) put their buttons on its toolbar.
    /// </summary>
    public class Check2Form : AgentBillForm
    {
        const string GOODSDETAILID = "CheckGoodsID";

        public Check2Form()
            : base("Check", "CheckGoods", "CheckID", "Check2", "店铺核销")
        {
            SetCaptions(new[] { "CheckID", "Check_Date", "Vip_Card", "DpPrice", "DiscountPrice", "pre_discountprice", "BusiManID", "Explain", "SaleTypeID", "OldStatus", "Size" },
                new[] { "核销单", "核销日期", "会员卡号", "吊牌价", "折让价", "折前价", "营业员", "说明", "销售类型", "销售状态", "尺码" });
            AddExpandMenu expandMenu = new PluginManager.PluginManager().GetPluginFunction(typeof(AddExpandMenu).Name) as AddExpandMenu;
            if (expandMenu != null) expandMenu.CreateExpandMenu(_BarManager, this);
        }

        protected override DataSet SelectByID(string id) => BillAgent.SelectByID(id);

        protected override object Find(DataSet dsFilter)
        {
            DataSet dsFound = BillAgent.Find(dsFilter);
            return dsFound == null ? null : dsFound.Tables[0];
        }

        protected override string Save(bool isModify) => BillAgent.Save(_DsMain, isModify, BillID, GlobalObject.UserID, false);

        protected override void DeleteByID(string id) => BillAgent.DeleteByID(id, GlobalObject.UserID);

        protected override void Post(string id) => BillAgent.Posted(id, GlobalObject.UserID, true);

        /// <summary>
        /// 尺码明细: the focused goods' colours, lengths and size quantities (Enter or a double click on 数量).
        /// </summary>
        public void OpenSizeDetailForm()
        {
            new BusinessControlComm().OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, _DsMain.Tables[SizeDetailTable], CurrentEditStatus, GoodsDetailIDField);
        }

        protected override void InitNewBill(DataRow row)
        {
            row["Customer_ID"] = GlobalObject.ShopID;
            base.InitNewBill(row);
            // A check is dated the shop's day, as the shop's checks are (DeliveryForRetailOrderForm's CheckDate).
            row["Check_Date"] = GlobalObject.ShopDate;
        }

        /// <summary>
        /// 库存验证: the shop's stock must cover the goods sold on the check.
        /// </summary>
        public bool CheckStock()
        {
            string shop = ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"]).Trim();
            DataSet dsError = BusinessCommon.BillCheckStock(shop, _DsMain, CacheManager.MaxSizeCount, false, GOODSDETAILID);
            if (dsError == null || dsError.Tables.Count == 0 || dsError.Tables[0].Rows.Count == 0) return true;
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "库存不足"), "");
            return false;
        }
    }
}
