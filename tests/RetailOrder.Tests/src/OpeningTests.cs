using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Kingshop.RetailOrder;
using Xunit;

// The forms share the agents' static service addresses, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RetailOrder.Tests
{
    /// <summary>077's program: its order form, opened on the services' stand-in.</summary>
    public class OpeningTests
    {
        [Fact]
        public void OpeningTheOrderForm_LoadsTheShopsStatusesAndProvinces()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), new ServiceHost.HostLog()))
            using (frmRetailOrder form = new frmRetailOrder())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";

                Replies.Messages(form.Show);

                Func<string, object> field = name => typeof(frmRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new[] { "TB01", "JD01" }, ((DataTable)((Torvoza.Controls.SelectControl)field("selectSellerNo")).DataSource).Rows.Cast<DataRow>().Select(r => r["KSCustomer_ID"]));
                Assert.Equal("等待买家付款", ((LookUpEdit)field("lookUpPayStatus")).Text);
                Assert.Equal(new object[] { "广东省", "北京市" }, ((ComboBoxEdit)field("cmbReceiverState")).Properties.Items.Cast<object>());
            }
        }
    }
}

namespace RetailOrder.Tests
{
    /// <summary>077's jobs from its toolbar and buttons, on the services' stand-in.</summary>
    public class OrderJobTests
    {
        private static void WithForm(Action<frmRetailOrder, Func<string, object>, StringWriter> job)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), log))
            using (frmRetailOrder form = new frmRetailOrder())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
                // The user's rights (配货's among them), as the program's Main loads them.
                Torvoza.Eip.AccessRightManager.Init("SYSTEM");
                Replies.Messages(form.Show);
                job(form, name => typeof(frmRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form), log);
            }
        }

        private static void Run(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Each value typed or picked is validated as leaving its field does: its bindings write it to the order.</summary>
        private static void Typed(Func<string, object> field, string name, object value)
        {
            BaseEdit edit = (BaseEdit)field(name);
            edit.EditValue = value;
            foreach (System.Windows.Forms.Binding b in edit.DataBindings) b.WriteValue();
        }

        [Fact]
        public void New_OpensAnEmptyOrder_UnderTheServersBillNumber_SavesItWithAScannedGoods_AndModifyingItSavesTheChange_TheNextNewTakesTheNextNumber()
        {
            WithForm((form, field, log) =>
            {
                Action<object, string, object[]> run = (target, method, args) => Run(target, method, args);
                run(form, "ToolbarNew_Click", new object[] { null, null });

                DataSet order = form._DsMain;
                Assert.Equal("RO000005", ((TextEdit)field("txtRetailOrderID")).Text);
                Assert.Equal("RO000005", order.Tables["KS2_RetailOrder"].Rows.Cast<DataRow>().Single()["RetailOrderID"]);
                Assert.Empty(order.Tables["KS2_RetailOrderGoods"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Detached && !string.IsNullOrEmpty(r["Goods_No"].ToString())));

                Action<System.Windows.Forms.Control> validated = c => { foreach (System.Windows.Forms.Binding b in c.DataBindings) b.WriteValue(); };
                Torvoza.Controls.SelectControl channel = (Torvoza.Controls.SelectControl)field("selectSellerNo");
                channel.Value = "JD01";
                validated(channel);
                run(form, "selectSellerNo_ButtonClick", new object[] { null, null });
                Replies.Answering<frmSelectStock>(() => run(form, "selectStockId_ButtonClick", new object[] { null, null }), dialog => run(dialog, "Confirm", new object[0]));
                validated((System.Windows.Forms.Control)field("selectStockId"));
                Torvoza.Eip.BarcodeScan scan = (Torvoza.Eip.BarcodeScan)field("barcodeInput");
                ((System.Windows.Forms.TextBox)typeof(Torvoza.Eip.BarcodeScan).GetField("txtBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan)).Text = "6900000000002";
                run(scan, "Input_KeyDown", new object[] { null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });
                foreach (var typed in new[] { Tuple.Create("lookUpPayStatus", (object)3), Tuple.Create("txtPostFee", (object)"10"), Tuple.Create("txtReceiverName", (object)"李四"),
                    Tuple.Create("txtReceiverMobile", (object)"13900139000"), Tuple.Create("cmbReceiverState", (object)"广东省"), Tuple.Create("txtReceiverAddress", (object)"科技园路1号") })
                    Typed(field, typed.Item1, typed.Item2);
                Assert.Empty(Replies.Messages(() => run(form, "ToolbarSave_Click", new object[] { null, null })));

                string saved = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RetailOrderSave("));
                foreach (string value in new[] { "<KSCustomer_ID>JD01</KSCustomer_ID>", "<Warehouse_No>W01</Warehouse_No>", "<ReceiverName>李四</ReceiverName>", "<BarCode>6900000000002</BarCode>", "<Long>00</Long>", "<PaymentAmount>109</PaymentAmount>" })
                    Assert.Contains(value, saved);

                // It opens, as 105's double-click opens it, in a form of its own with its goods (before: its 会员信息, saved without
                // rows, came back without columns, and the form ended with "Cannot find column [RetailOrderID]").
                Exception crash = null;
                System.Threading.ThreadExceptionEventHandler crashed = (s, e) => crash = e.Exception;
                System.Windows.Forms.Application.ThreadException += crashed;
                using (frmRetailOrder opened = new frmRetailOrder { isShowButton = true, RetailOrderID = "RO000005" })
                {
                    Assert.Empty(Replies.Messages(opened.Show));
                    System.Windows.Forms.Application.ThreadException -= crashed;
                    Assert.Null(crash);
                    Assert.Equal("G001", opened._DsMain.Tables["KS2_RetailOrderGoods"].Rows[0]["Goods_No"]);
                }

                // The saved order, read back, is modified and saved again: the save sends the new receiver.
                Assert.Empty(Replies.Messages(() => form.ToolbarModify_Click(null, null)));
                Typed(field, "txtReceiverName", "王五");
                Assert.Empty(Replies.Messages(() => run(form, "ToolbarSave_Click", new object[] { null, null })));

                string modified = log.ToString().Split('\n').Where(l => l.StartsWith("KS2_RetailOrderSave(")).Last();
                Assert.Contains("<RetailOrderID>RO000005</RetailOrderID>", modified);
                Assert.Contains("<ReceiverName>王五</ReceiverName>", modified);

                // The next new order takes the next number that no order holds, as the server numbers its orders, so that its save keeps
                // the first: past RO000006 and RO000007, which the order list holds.
                Replies.Messages(() => run(form, "ToolbarNew_Click", new object[] { null, null }));
                Assert.Equal("RO000008", ((TextEdit)field("txtRetailOrderID")).Text);
            });
        }

        /// <summary>
        /// 订单状态 picked from its list, then left for the next field (which writes its ID into the order): it shows
        /// the status's text, and the order holds its ID.
        /// </summary>
        [Fact]
        public void AnOrderStatusPickedFromItsList_ShowsItsText_WhenTheFieldIsLeft()
        {
            WithForm((form, field, log) =>
            {
                Run(form, "ToolbarNew_Click", null, null);
                LookUpEdit status = (LookUpEdit)field("lookUpPayStatus");
                status.Focus();
                status.ShowPopup();
                ((System.Windows.Forms.ListBox)typeof(LookUpEdit).GetField("list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(status)).SelectedItem = "买家已付款";
                status.ClosePopup();
                ((TextEdit)field("txtReceiverName")).Focus();

                Assert.Equal("买家已付款", status.MaskBox.Text);
                Assert.Equal("3", form._DsMain.Tables["KS2_RetailOrder"].Rows[0]["OrderStatusID"].ToString());
            });
        }

        /// <summary>A new order of the channel TB01 with the goods of the barcodes scanned, saved.</summary>
        private static void SaveNewOrder(frmRetailOrder form, Func<string, object> field, params string[] barcodes)
        {
            Run(form, "ToolbarNew_Click", null, null);
            Torvoza.Controls.SelectControl channel = (Torvoza.Controls.SelectControl)field("selectSellerNo");
            channel.Value = "TB01";
            foreach (System.Windows.Forms.Binding b in channel.DataBindings) b.WriteValue();
            Run(form, "selectSellerNo_ButtonClick", null, null);
            Torvoza.Eip.BarcodeScan scan = (Torvoza.Eip.BarcodeScan)field("barcodeInput");
            foreach (string barcode in barcodes)
            {
                ((System.Windows.Forms.TextBox)typeof(Torvoza.Eip.BarcodeScan).GetField("txtBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan)).Text = barcode;
                Run(scan, "Input_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            }
            foreach (var typed in new[] { Tuple.Create("lookUpPayStatus", (object)3), Tuple.Create("txtPostFee", (object)"10"), Tuple.Create("txtReceiverName", (object)"李四"),
                Tuple.Create("txtReceiverMobile", (object)"13900139000"), Tuple.Create("cmbReceiverState", (object)"广东省"), Tuple.Create("txtReceiverAddress", (object)"科技园路1号") })
                Typed(field, typed.Item1, typed.Item2);
            Assert.Empty(Replies.Messages(() => Run(form, "ToolbarSave_Click", null, null)));
        }

        /// <summary>
        /// Two new orders saved in one run: the second, which the server's sorting data hold no row of, is allocated
        /// (快速配货) with the goods and quantities that it was saved with.
        /// </summary>
        [Fact]
        public void QuickAllocation_OfTheSecondNewOrderOfARun_BuildsTheSortingBillOfItsGoods()
        {
            WithForm((form, field, log) =>
            {
                SaveNewOrder(form, field, "6900000000002", "6900000000019");
                Assert.Equal("RO000005", ((TextEdit)field("txtRetailOrderID")).Text);
                SaveNewOrder(form, field, "6900000000002", "6900000000019", "6900000000002");
                Assert.Equal("RO000008", ((TextEdit)field("txtRetailOrderID")).Text);

                List<string> messages = Replies.Messages(form._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.FastAllocation).PerformClick);

                Assert.Contains("成功生成配货单", messages.Single());
                string built = log.ToString().Split('\n').Single(l => l.StartsWith("CallAction(action=KS2_RetailOrderProcess.Post_BuildSortingBillWithResult"));
                Assert.Equal(new[] { "G001 2", "G002 1" }, Regex.Matches(built, "\"RetailOrderID\":\"RO000008\"[^}]*\"Goods_No\":\"(\\w+)\"[^}]*\"SortingQuantity\":\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value));
            });
        }

        /// <summary>
        /// 删除 of an order allocated (快速配货) is refused with the program's message; that of an order saved in the run deletes it:
        /// it is read back no more, nor listed (105's list of orders); the header empties with it, so 保存, 取消, 删除 and 审核 go
        /// off, and 修改 then reads no deleted order.
        /// </summary>
        [Fact]
        public void Deleting_ANewOrder_ForgetsIt_AndAnAllocatedOrderIsRefused()
        {
            WithForm((form, field, log) =>
            {
                SaveNewOrder(form, field, "6900000000002");
                SaveNewOrder(form, field, "6900000000019");
                Replies.Messages(form._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.FastAllocation).PerformClick);
                Assert.Contains("已处理的订单不能删除", Replies.Messages(() => form.ToolbarDelete_Click(null, null), System.Windows.Forms.DialogResult.Yes).Last());

                Run(form, "ShowData", "RO000005", false);
                Assert.Single(Replies.Messages(() => form.ToolbarDelete_Click(null, null), System.Windows.Forms.DialogResult.Yes));
                Assert.Equal("", ((TextEdit)field("txtRetailOrderID")).Text);
                Assert.All(new[] { Torvoza.Controls.ToolbarItems.Save, Torvoza.Controls.ToolbarItems.Cancel, Torvoza.Controls.ToolbarItems.Delete, Torvoza.Controls.ToolbarItems.AuditBill },
                    item => Assert.False(form._BarManager.GetBarItem(item).Enabled));
                Run(form, "ShowData", "RO000005", false);

                Assert.Empty(form._DsMain.Tables["KS2_RetailOrder"].Rows);
                DataTable listed = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.FindByPageIndex(new DataSet(), 1, 100, "SYSTEM").Result.Tables["KS2_RetailOrder"];
                Assert.Equal(new[] { "RO000001", "RO000002", "RO000003", "RO000004", "RO000006", "RO000007", "RO000008" }, listed.Rows.Cast<DataRow>().Select(r => (string)r["RetailOrderID"]).OrderBy(i => i));
                Replies.Messages(() => form.ToolbarModify_Click(null, null));
            });
        }

        [Fact]
        public void GoodsTypedIntoTheGrid_FillTheirLines_AndAnUnknownGoodsNumberIsRefused()
        {
            WithForm((form, field, log) =>
            {
                Run(form, "ToolbarNew_Click", null, null);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)field("gridView_GoodsInfo");
                Assert.Contains("货号不存在!", Replies.Messages(() => view.SetFocusedRowCellValue("Goods_No", "G009")).Single());

                Assert.Empty(Replies.Messages(() =>
                {
                    view.SetFocusedRowCellValue("Goods_No", "G001");
                    view.SetFocusedRowCellValue("Long", "00");
                    view.SetFocusedRowCellValue("Size", "M");
                    view.FocusedColumn = view.Columns["ColorID"];
                    view.ShowEditor();
                    view.ActiveEditor.EditValue = "01|白";
                    view.AddNewRow();
                    view.SetFocusedRowCellValue("BarCode", "6900000000019");
                }));

                Func<string, string> line = goods => string.Join(" ", new[] { "Goods_Name", "BarCode", "ColorID", "Color", "Long", "Size" }
                    .Select(c => form._DsMain.Tables["KS2_RetailOrderGoods"].Select("Goods_No='" + goods + "'").Single()[c]));
                Assert.Equal("衬衫 6900000000002 01 白 00 M", line("G001"));
                Assert.Equal("长裤 6900000000019 02 黑 00 L", line("G002"));
            });
        }

        [Fact]
        public void AQuantityOfZeroTypedInTheGoodsGrid_IsRefused_AndTheLineKeepsItsQuantity()
        {
            WithForm((form, field, log) =>
            {
                Run(form, "ToolbarNew_Click", null, null);
                Torvoza.Eip.BarcodeScan scan = (Torvoza.Eip.BarcodeScan)field("barcodeInput");
                ((System.Windows.Forms.TextBox)typeof(Torvoza.Eip.BarcodeScan).GetField("txtBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan)).Text = "6900000000002";
                Run(scan, "Input_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                DataRow line = form._DsMain.Tables["KS2_RetailOrderGoods"].Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && r["Goods_No"].ToString() == "G001");
                System.Windows.Forms.DataGridView grid = ((DevExpress.XtraGrid.GridControl)field("devGridControl_GoodsInfo")).Controls.OfType<System.Windows.Forms.DataGridView>().Single();

                object seller = field("selectSellerNo");
                seller.GetType().GetProperty("Value").SetValue(seller, "TB01");
                // Enter (which the form's KeyDown handles) and Tab, as the grid takes them from the cell's editor: the program's message comes once.
                foreach (System.Windows.Forms.Keys key in new[] { System.Windows.Forms.Keys.Enter, System.Windows.Forms.Keys.Tab })
                {
                    grid.CurrentCell = grid[grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => c.HeaderText == "数量").Index, line.Table.Rows.IndexOf(line)];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "0";
                    System.Windows.Forms.Message press = System.Windows.Forms.Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
                    Assert.Single(Replies.Messages(() => grid.EditingControl.PreProcessMessage(ref press)), m => m.Contains("数量必须大于0"));
                    Assert.Equal(1, Convert.ToInt32(line["Quantity"]));
                }
            });
        }

        [Fact]
        public void AGoodsScannedAgainInGiftMode_TakesAFreeLineOfItsOwn_AndItsPaidLineKeepsItsQuantity()
        {
            WithForm((form, field, log) =>
            {
                Run(form, "ToolbarNew_Click", null, null);
                Torvoza.Eip.BarcodeScan scan = (Torvoza.Eip.BarcodeScan)field("barcodeInput");
                System.Windows.Forms.TextBox barcode = (System.Windows.Forms.TextBox)typeof(Torvoza.Eip.BarcodeScan).GetField("txtBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan);
                foreach (bool gift in new[] { false, true })
                {
                    ((CheckEdit)field("che_IsGiftGoods")).Checked = gift;
                    barcode.Text = "6900000000002";
                    Run(scan, "Input_KeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                }

                Assert.Equal(new[] { "1 paid", "1 free" }, form._DsMain.Tables["KS2_RetailOrderGoods"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["Goods_No"].ToString() == "G001")
                    .Select(r => Convert.ToInt32(r["Quantity"]) + (Convert.ToDecimal(r["DiscountPrice"]) == 0 ? " free" : " paid")));
            });
        }

        [Fact]
        public void SmartParseButtonOfANewOrder_FillsTheReceiverFromThePastedAddress()
        {
            WithForm((form, field, log) =>
            {
                typeof(frmRetailOrder).GetMethod("ToolbarNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                ((TextEdit)field("txtReceiverAddress")).EditValue = "张三，13800138000，广东省深圳市南山区科技园路1号";

                ((SimpleButton)field("btnParse")).PerformClick();

                Assert.Equal(new[] { "张三", "13800138000", "广东省" }, new[] { ((TextEdit)field("txtReceiverName")).Text, ((TextEdit)field("txtReceiverMobile")).Text, ((ComboBoxEdit)field("cmbReceiverState")).Text });
            });
        }
    }
}
