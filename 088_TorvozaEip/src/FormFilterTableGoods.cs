using System;
using System.Data;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 货品选择窗：用户有权限的货品，按货号或助记码筛选，选中行的 GoodsID 为货号
    /// </summary>
    public class FormFilterTableGoods : SelectForm
    {
        public FormFilterTableGoods()
        {
            FieldList = new[] { "GoodsID", "Goods_Name", "HelpRemember" };
            FieldCaptionList = new[] { "货号", "品名", "助记码" };
            FilterFieldID = "GoodsID";
        }

        private readonly string _UserID;

        /// <summary>
        /// 零售中选货：货品按 globalRegent 的用户取
        /// </summary>
        public FormFilterTableGoods(Regent.Generic.GlobalRegent globalRegent) : this()
        {
            _UserID = globalRegent.UserID;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (FilterTable == null)
            {
                DataTable goods = Torvoza.Fgs.Agent.Goods.SelectByUser(_UserID ?? GlobalObject.UserID, "");
                if (!goods.Columns.Contains("GoodsID"))
                    goods.Columns.Add("GoodsID", typeof(string), "Goods_No");
                FilterTable = goods;
            }
            base.OnLoad(e);
        }
    }
}
