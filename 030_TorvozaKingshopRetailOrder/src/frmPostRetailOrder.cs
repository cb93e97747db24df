using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.PostRetailOrder
{
    /// <summary>
    /// 配货: the sorting lines that the server worked out for the chosen orders (PostDS, from
    /// KS2_RetailOrderProcess.Post_GetSortingDataByRetailOrder), with their quantities to sort and
    /// the usable stock. 生成配货单 builds the sorting bills: JITX orders through the JIT build, the
    /// others through the ordinary one, and reports the server's answer.
    /// </summary>
    public class frmPostRetailOrder : Torvoza.Controls.Form
    {
        public delegate void RefeshData();

        public DataSet PostDS;
        public Dictionary<string, bool> IsJitxDic = new Dictionary<string, bool>();
        public Dictionary<string, bool> IsopDic = new Dictionary<string, bool>();
        public Dictionary<string, bool> IsNoSourceDic = new Dictionary<string, bool>();
        public Dictionary<string, bool> IsMultiStoreNotOpDic = new Dictionary<string, bool>();
        /// <summary>Refreshes the caller's order lists once bills are built.</summary>
        public RefeshData refeshProess;
        public string platform = "";
        public string KsCustomerID = "";

        private readonly DevGridControl gridSorting = new DevGridControl();
        private readonly DevGridView viewSorting = new DevGridView();

        public frmPostRetailOrder()
        {
            Text = "配货";
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            gridSorting.MainView = viewSorting;
            viewSorting.GridControl = gridSorting;
            viewSorting.OptionsBehavior.Editable = false;
            gridSorting.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnClose = new SimpleButton { Text = "关闭", DialogResult = DialogResult.Cancel };
            SimpleButton btnPost = new SimpleButton { Text = "生成配货单", Width = 100 };
            btnPost.Click += (s, e) => Post();
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnPost);
            Controls.Add(gridSorting);
            Controls.Add(buttons);
            CancelButton = btnClose;
            Load += (s, e) => gridSorting.DataSource = PostDS != null && PostDS.Tables.Count > 0 ? PostDS.Tables[0] : null;
        }

        /// <summary>
        /// Builds the sorting bills of the shown lines, JITX orders apart from the others; each
        /// build's message is shown. The dialog closes with OK when a bill was built.
        /// </summary>
        public void Post()
        {
            if (PostDS == null || PostDS.Tables.Count == 0 || PostDS.Tables[0].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("此订单没有可配送的数据，请重新选择!", "");
                return;
            }
            DataTable lines = PostDS.Tables[0];
            bool built = false;
            StringBuilder messages = new StringBuilder();
            foreach (bool jitx in new[] { false, true })
            {
                DataRow[] rows = lines.Rows.Cast<DataRow>().Where(r => IsJitx(r) == jitx).ToArray();
                if (rows.Length == 0)
                    continue;
                DataSet ds = new DataSet();
                ds.Tables.Add(rows.CopyToDataTable());
                ds.Tables[0].TableName = lines.TableName;
                ResultDataSet result = jitx
                    ? KS2_RetailOrderProcess.Post_BuildSortingJITBill(ds, GlobalObject.UserID)
                    : KS2_RetailOrderProcess.Post_BuildSortingBillWithResult(ds, GlobalObject.UserID);
                bool ok = (result.Code == 0 || result.Code == 103) && result.Result != null
                    && !(result.Result.Tables.Count > 1 && result.Result.Tables[1].Rows.Count > 0);
                built |= ok;
                messages.AppendLine(ok ? "成功生成配货单!" : result.Message);
            }
            BusinessCommon.ShowMessage(messages.ToString().Trim(), "");
            if (!built)
                return;
            refeshProess?.Invoke();
            DialogResult = DialogResult.OK;
        }

        private bool IsJitx(DataRow row)
        {
            bool jitx;
            return IsJitxDic != null && IsJitxDic.TryGetValue(ConvertService.ConvertToString(row["RetailOrderID"]), out jitx) && jitx;
        }
    }
}
