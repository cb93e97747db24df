using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺调入单查询条件: 调入单号, 调入店铺, 调出店铺, 调出单号 and 手工单号, as the filter set that
    /// ShopLoadIn.Find takes for the session's user.
    /// </summary>
    public class ShopLoadInFilter : XtraUserControl
    {
        private readonly TextEdit[] boxes = new TextEdit[5];
        private static readonly string[] Fields = { "ShopTinID", "TinShop", "ToutShop", "ShopToutID", "Manual_ID" };
        private static readonly string[] Captions = { "调入单号", "调入店铺", "调出店铺", "调出单号", "手工单号" };

        public ShopLoadInFilter()
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = Captions[i], AutoSize = true, Location = new Point(8 + 240 * (i % 2), 12 + 30 * (i / 2)) });
                boxes[i] = new TextEdit { Name = Fields[i], Location = new Point(70 + 240 * (i % 2), 8 + 30 * (i / 2)), Size = new Size(160, 20) };
                Controls.Add(boxes[i]);
            }
        }

        /// <summary>
        /// 过滤条件: the user, then each non-empty box as one row (ID, Data, CompareType 0)
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, ds.Tables[0]);
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Text.Trim() != "")
                    BusinessCommon.AddFilter(Fields[i], boxes[i].Text.Trim(), 0, ds.Tables[0]);
            }
            return ds;
        }
    }
}
