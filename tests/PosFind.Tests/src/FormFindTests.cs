using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Pos;
using Xunit;
using static Pos.Tests.FormControls;

// The form and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PosFind.Tests
{
    /// <summary>
    /// 027's FormFind, the shop's alert list that the business centre opens for one alert type, on the
    /// services' stand-in.
    /// </summary>
    public class FormFindTests : IDisposable
    {

        private readonly StringWriter log = new ServiceHost.HostLog();
        private readonly SoapHost host;

        public FormFindTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            host = new SoapHost(folder, Path.Combine(folder, "finddata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            GlobalObject.VersionMode = Torvoza.Common.VersionMode.Direct;
            CacheManager.MaxSizeCount = 2;
            AccessRightManager.Init("SYSTEM");
            GlobalRegent.GlobalRegentObject = new GlobalRegent { UserID = "SYSTEM", ShopID = "A1", ShopDate = "2026-12-16" };
            GlobalRegent.GlobalRegentObject.RightListObject.Init("SYSTEM", new WebServiceRegentGeneric());
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
            host.Dispose();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)typeof(FormFind).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The form of the alert type as the business centre opens it, with its module row (name and
        /// caption) in the module grid.
        /// </summary>
        private static FormFind Open(string itemKey, string moduleName, out DataTable modules)
        {
            FormFind form = new FormFind(itemKey, GlobalRegent.GlobalRegentObject, null);
            modules = new DataTable();
            modules.Columns.Add("ModuleName");
            modules.Columns.Add("Caption");
            modules.Rows.Add(moduleName, moduleName);
            Field<DevExpress.XtraGrid.GridControl>(form, "dgModule").DataSource = modules;
            form.Show();
            return form;
        }

        /// <summary>The bills listed, each as its type and number.</summary>
        private static string[] Listed(FormFind form)
        {
            GridView gv = Field<GridView>(form, "gvUnPost");
            return Enumerable.Range(0, gv.RowCount).Select(i => gv.GetRowCellValue(i, "BillType") + " " + gv.GetRowCellValue(i, "BillID")).ToArray();
        }

        /// <summary>Clicks the bill form's toolbar button of that caption.</summary>
        private static void Click(Form bill, string caption)
        {
            bill.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        /// <summary>Clicks the focused row's Action link; returns the texts of the message boxes it opened.</summary>
        private static List<string> ClickAction(FormFind form, int row, DialogResult answer)
        {
            Field<GridView>(form, "gvUnPost").FocusedRowHandle = row;
            return Answering(answer, () => typeof(FormFind).GetMethod("riHyperLinkEdit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>Runs the action, answering each message box it opens; returns their texts.</summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Double-clicks the focused row; returns the rows, by the columns named, of the detail dialog that it opens.</summary>
        private static string[] DoubleClickDetail(FormFind form, params string[] columns)
        {
            string[] rows = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Torvoza.Kingshop.OrdersProcess.GridViewerForm detail in Application.OpenForms.OfType<Torvoza.Kingshop.OrdersProcess.GridViewerForm>().Where(f => f.Modal).ToList())
                    {
                        rows = Enumerable.Range(0, detail.GridView.RowCount).Select(i => string.Join(" ", columns.Select(c => detail.GridView.GetRowCellValue(i, c)))).ToArray();
                        detail.Close();
                    }
                };
                timer.Start();
                typeof(FormFind).GetMethod("gvUnPost_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            return rows;
        }

        /// <summary>
        /// 库存异常信息 lists the goods whose stock is wrong, and a double-click shows that goods' stock in the shop by colour
        /// and size; 收货异常 lists the out bills received short, and a double-click shows the out bill's goods against those received.
        /// </summary>
        [Fact]
        public void ADoubleClickOnAStockOrReceiptException_ShowsItsDetailRows()
        {
            using (FormFind form = Open("ExceptionStock", "库存异常信息", out DataTable modules))
            {
                Assert.Equal("库存异常信息(1)", modules.Rows[0]["Caption"]);
                Assert.Equal(new[] { "G002 M -3", "G002 L 1" }, DoubleClickDetail(form, "Goods_No", "Size", "Quantity"));
            }
            using (FormFind form = Open("AlertOutInDiffQuantity", "收货异常", out _))
            {
                Assert.Equal(new[] { "G001 3 2", "G002 2 2" }, DoubleClickDetail(form, "Goods_No", "OutQuantity", "InQuantity"));
                Assert.Contains("GetAlertOutInDiffDetail(billID=ST0003, billType=渠道调出,", log.ToString());
            }
        }

        [Fact]
        public void ADoubleClickOnAPromotionWithoutThePromotionAddIn_SaysItCannotBeLoaded()
        {
            using (FormFind form = Open("UnaffectedPromo", "近期促销信息", out _))
            {
                Assert.Single(Answering(DialogResult.OK, () => typeof(FormFind).GetMethod("gvUnPost_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty })));
            }
        }

        [Fact]
        public void TransfersNotReceived_AreListedFromTheServiceForTheLastThreeDays_AndCountedInTheModuleCaption()
        {
            using (FormFind form = Open("ShopNoLoadIn(2)", "渠道未调入", out DataTable modules))
            {
                GridView gv = Field<GridView>(form, "gvUnPost");
                Assert.Equal(2, gv.RowCount);
                Assert.Equal("ST0002", gv.GetRowCellValue(1, "ShopToutID"));
                Assert.Equal("马上操作", gv.GetRowCellValue(0, "Action"));
                Assert.Equal(0, gv.Columns["Action"].VisibleIndex);
                Assert.Equal("渠道未调入(2)", modules.Rows[0]["Caption"]);
                string call = log.ToString().Split('\n').First(l => l.StartsWith("WarningGetUnreceiptedShoptout("));
                Assert.Contains("customer_ID=A1, beginDate=12/13/2026 00:00:00, endDate=12/16/2026 00:00:00", call);
            }
        }

        [Fact]
        public void UnpostedBills_AreAskedForTheCheckedBillTypesOfThisShopOnly_UnpostedByDefault()
        {
            using (FormFind form = Open("NotPostedBill", "未审核单据", out _))
            {
                Assert.Equal(4, Field<GridView>(form, "gvUnPost").RowCount);
                Assert.False(Field<Control>(form, "pemCustomer").Enabled);
                string call = log.ToString().Split('\n').First(l => l.StartsWith("GetBillList("));
                Assert.Contains("userNo=SYSTEM", call);
                Assert.Contains("<BillType>渠道收货</BillType>", call);
                Assert.Contains("<BillType>渠道采购退货</BillType>", call);
                Assert.Contains("dsCustomer=<NewDataSet> <Table1> <店铺编号>A1</店铺编号>", call);
                Assert.Contains("Posted=False, UnPosted=True", call);
            }
        }

        /// <summary>
        /// 未审核单据 lists the bills of the kinds ticked in the state asked, with those saved in the run: a load-out saved in the form
        /// that ST0001's 马上操作 opens is listed unposted, and no more once its 審核 has posted it; with 渠道调出 and 渠道盘点
        /// unticked, neither ST0001 nor PD0001 is.
        /// </summary>
        [Fact]
        public void UnpostedBills_AreThoseOfTheTickedKinds_WithTheBillsSavedInTheRun_UntilPosted()
        {
            using (FormFind form = Open("NotPostedBill", "未审核单据", out _))
            {
                ClickAction(form, 2, DialogResult.OK);
                ShopLoadOutForm loadOut = Application.OpenForms.OfType<ShopLoadOutForm>().Single();
                Click(loadOut, "放棄");
                Click(loadOut, "新增");
                DataRow head = ((DataTable)((Torvoza.Controls.DevGridControl)typeof(AgentBillForm).GetField("dgMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(loadOut)).DataSource).Rows[0];
                head["ToutShop"] = "A1";
                head["TinShop"] = "A2";
                Click(loadOut, "保存");
                Assert.Equal(new[] { "渠道调入 SI0009", "渠道收货 B0003", "渠道调出 ST0001", "渠道盘点 PD0001", "渠道调出 B0003" }, Listed(form));
                Click(loadOut, "審核");
                Assert.Equal(new[] { "渠道调入 SI0009", "渠道收货 B0003", "渠道调出 ST0001", "渠道盘点 PD0001" }, Listed(form));

                foreach (var item in Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "ccbBillType").Properties.Items.Where(i => (string)i.Value == "渠道调出" || (string)i.Value == "渠道盘点"))
                    item.CheckState = CheckState.Unchecked;
                form.btnInquire_Click(null, null);
                Assert.Equal(new[] { "渠道调入 SI0009", "渠道收货 B0003" }, Listed(form));
            }
        }

        /// <summary>
        /// A 店铺调入 saved from ST0001 in the form that SI0009's 马上操作 opens (SI0009 has no bill of its own in the data) is
        /// listed as 渠道调入 unposted, beside the file's bills, and no more once its 審核 has posted it.
        /// </summary>
        [Fact]
        public void ATransferInSavedInTheRun_IsListedAsATransferIn_UntilPosted()
        {
            using (FormFind form = Open("NotPostedBill", "未审核单据", out _))
            {
                ClickAction(form, 0, DialogResult.Yes);
                ShopLoadInForm loadIn = Application.OpenForms.OfType<ShopLoadInForm>().Single();
                Answering(DialogResult.Yes, () => Click(loadIn, "放棄"));
                Click(loadIn, "新增");
                Control transferOut = loadIn.Controls.Find("bteShopToutID", true).Single();
                transferOut.Focus();
                transferOut.Text = "ST0001";
                Answering(DialogResult.Yes, () => loadIn.Controls.Find("txtRemark", true).Single().Focus());
                Answering(DialogResult.Yes, () => Click(loadIn, "保存"));
                Assert.Equal(new[] { "渠道调入 SI0009", "渠道收货 B0003", "渠道调出 ST0001", "渠道盘点 PD0001", "渠道调入 B0003" }, Listed(form));
                Answering(DialogResult.Yes, () => Click(loadIn, "審核"));
                Assert.Equal(new[] { "渠道调入 SI0009", "渠道收货 B0003", "渠道调出 ST0001", "渠道盘点 PD0001" }, Listed(form));
            }
        }

        [Fact]
        public void OfflineReturns_ShowTheChannelColumnOfTheReturnedSpelling_WithItsCaption()
        {
            using (FormFind form = Open("KS_ReturnByOffLine", "电商线下退货", out _))
            {
                DevExpress.XtraGrid.Columns.GridColumn channel = Field<GridView>(form, "gvUnPost").Columns["Customer_Id"];
                Assert.True(channel.Visible);
                Assert.Equal("渠道编号", channel.Caption);
            }
        }

        [Fact]
        public void ActionOnATransferNotReceived_OpensTheShopLoadInMadeFromIt()
        {
            using (FormFind form = Open("ShopNoLoadIn", "渠道未调入", out _))
            {
                ClickAction(form, 0, DialogResult.Yes);
                ShopLoadInForm loadIn = Application.OpenForms.OfType<ShopLoadInForm>().Single();
                Application.DoEvents();
                Assert.Equal("ST0001", loadIn.Controls.Find("bteShopToutID", true).Single().Text);
            }
        }

        /// <summary>
        /// The bill types' checked list by keys: F4 opens it, Space unticks the highlighted 渠道调出, Enter closes it, and
        /// Search asks for the types left; the list opened again, Space ticks it back and Escape closes it, the choice kept.
        /// </summary>
        [Fact]
        public void BillTypes_AreChosenByKeys_AndEscapeKeepsTheChoice()
        {
            using (FormFind form = Open("NotPostedBill", "未审核单据", out _))
            {
                DevExpress.XtraEditors.CheckedComboBoxEdit types = Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "ccbBillType");
                types.Focus();
                Key(Keys.F4);
                Assert.True(types.IsPopupOpen);
                for (int i = 0; i < 4; i++) Key(Keys.Down);
                Key(Keys.Space);
                Key(Keys.Enter);
                Assert.False(types.IsPopupOpen);
                Key(Keys.F4);
                Key(Keys.Down);
                Key(Keys.Space);
                Key(Keys.Escape);
                Assert.False(types.IsPopupOpen);

                Field<Button>(form, "btnInquire").PerformClick();
                string call = log.ToString().Split('\n').Last(l => l.StartsWith("GetBillList("));
                Assert.Contains("<BillType>渠道调入</BillType>", call);
                Assert.DoesNotContain("<BillType>渠道调出</BillType>", call);
            }
        }

        /// <summary>
        /// An unposted transfer-in opens its bill SI0001, whose transfer-out number ST0001 the form sets in code; 退出
        /// closes it with no question and without fetching that transfer-out bill, since the user changed nothing.
        /// </summary>
        [Fact]
        public void ActionOnAnUnpostedTransferIn_OpensItsBill_WhichClosesWithoutFetchingItsTransferOutAgain()
        {
            using (FormFind form = Open("NotPostedBill", "未审核单据", out _))
            {
                ClickAction(form, 0, DialogResult.Yes);
                ShopLoadInForm loadIn = Application.OpenForms.OfType<ShopLoadInForm>().Single();
                Control transferOut = loadIn.Controls.Find("bteShopToutID", true).Single();
                Assert.Equal("ST0001", transferOut.Text);
                Application.DoEvents();

                Assert.Empty(Answering(DialogResult.No, () => loadIn.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "退出").PerformClick()));
                Assert.DoesNotContain("ShopToutSelectForShopTinEx(", log.ToString());
                Assert.True(loadIn.IsDisposed);
            }
        }

        [Fact]
        public void ActionOnASupplierArrivalNotReceived_StartsANewShopReceiptFromIt()
        {
            using (FormFind form = Open("CustNotReceipt", "渠道采购未收货", out _))
            {
                ClickAction(form, 0, DialogResult.OK);
                ShopReceiveBySupplyForm receipt = Application.OpenForms.OfType<ShopReceiveBySupplyForm>().Single();
                DataTable header = Descendants(receipt).OfType<Torvoza.Controls.DevGridControl>()
                    .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == "ShopTin");
                Assert.Equal("AR0001", header.Rows[0]["ArrivalID"]);
                Assert.Equal(Torvoza.Controls.FormBill.EditStatus.New, receipt.CurrentEditStatus);
            }
        }

        [Fact]
        public void ActionWithoutTheAddRightOfItsModule_IsRefused_AndOpensNothing()
        {
            using (FormFind form = Open("ShopNoReceiver", "渠道未收货", out _))
            {
                Assert.Equal(1, Field<GridView>(form, "gvUnPost").RowCount);
                Assert.Single(ClickAction(form, 0, DialogResult.OK));
                Assert.Equal(new[] { form }, Application.OpenForms.Cast<Form>().ToArray());
            }
        }
    }
}
