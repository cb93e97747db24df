using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.EPrint;
using Xunit;

// The forms share the agents' static service address, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OnlineOrders.Tests
{
    /// <summary>
    /// 004's delivery form for online retail orders and its waybill printing, on the services' stand-in.
    /// </summary>
    public class DeliveryForRetailOrderFormTests
    {
        internal static SoapHost Start(TextWriter log, string data = "ordersdata")
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, data), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "000";
            AccessRightManager.Init("SYSTEM");
            return host;
        }

        /// <summary>
        /// Runs action while a timer hands each modal window that it opens to answer, else gives it reply, else closes it; returns their captions.
        /// </summary>
        internal static List<string> Answering(Action action, Action<System.Windows.Forms.Form> answer = null, DialogResult reply = DialogResult.None)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        if (answer != null && box is frmRefuse) answer(box); else if (reply != DialogResult.None) box.DialogResult = reply; else box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static DataTable Orders(DeliveryForRetailOrderForm form)
        {
            return (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
        }

        [Fact]
        public void Opening_ListsTheShopsOrders_AndAQueryByOrderNumberThatOrderAlone()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());

                string call = log.ToString().Split('\n').First(l => l.StartsWith("KS2_RefuseOrderFind("));
                Assert.Contains("<ID>Customer_Id</ID> <Data>000</Data>", call);
                Assert.Equal(new[] { "RO000001", "RO000002", "RO000021" }, Orders(form).Rows.Cast<DataRow>().Select(r => (string)r["RetailOrderID"]));

                Field<DevExpress.XtraEditors.TextEdit>(form, "txtRetailOrderID").Text = "RO000021";
                Answering(() => Invoke(form, "btnQuery_Click", null, null));

                Assert.Equal(new[] { "RO000021" }, Orders(form).Rows.Cast<DataRow>().Select(r => (string)r["RetailOrderID"]));
            }
        }

        [Fact]
        public void RefusingABatch_RefusesTheOpenOrders_AndListsTheShippedOnes()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                DataTable orders = Orders(form);
                foreach (DataRow row in orders.Rows) row["Selected"] = true;
                orders.Rows[1]["CheckID"] = "CK0001";

                List<string> shown = Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnRefuse").PerformClick(), box =>
                {
                    box.Controls.OfType<DevExpress.XtraEditors.MemoEdit>().Single().Text = "缺货";
                    box.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "确定").PerformClick();
                });

                string call = log.ToString().Split('\n').First(l => l.StartsWith("KS2_RefuseOrderRefuseOrder("));
                Assert.Contains("RO000001", call);
                Assert.Contains("缺货", call);
                Assert.DoesNotContain("RO000002", call);
                Assert.Contains("以下单据操作失败，因仅支持操作未接单、已接单状态的未发货订单", shown);
            }
        }

        private static void Invoke(object form, string method, params object[] arguments)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
        }

        [Fact]
        public void AcceptingABatch_AcceptsTheShopsNewOrders_AndListsTheOthers()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                foreach (DataRow row in Orders(form).Rows) row["Selected"] = true;

                List<string> shown = Answering(() => Invoke(form, "btnProcess_ItemClick", null, null));

                string[] accepted = log.ToString().Split('\n').Where(l => l.StartsWith("KS2_RefuseOrderProcessOrder(")).ToArray();
                Assert.Single(accepted);
                Assert.Contains("RO000001", accepted[0]);
                Assert.Contains("以下单据操作失败", shown);
            }
        }

        /// <summary>接单 of the focused order accepts it, not the order shown before; it is then read back and listed as accepted.</summary>
        [Fact]
        public void AcceptingTheFocusedOrder_AcceptsIt_EvenAfterAnotherOrderWasShown()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Invoke(form, "ShowData", "RO000002");
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 0;

                Answering(() => Invoke(form, "btnProcess_ItemClick", null, null));

                string accepted = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderProcessOrder("));
                Assert.Contains("RO000001", accepted);
                Assert.DoesNotContain("RO000002", accepted);

                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "cheProcess").Checked);
                Answering(() => Invoke(form, "btnQuery_Click", null, null));
                Assert.Equal("已接单", Orders(form).Select("RetailOrderID = 'RO000001'").Single()["ProcessStatus"]);
            }
        }

        [Fact]
        public void ShippingAnAcceptedOrder_SendsItWithItsWaybill()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1);
                DevExpress.XtraEditors.TextEdit expressNo = Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo");
                expressNo.EditValue = "SF100200300";
                expressNo.DataBindings["EditValue"].WriteValue();

                Answering(() => Invoke(form, "btnDelivery_ItemClick", null, null));

                string shipped = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderDelivery("));
                Assert.Contains("RO000002", shipped);
                Assert.Contains("SF100200300", shipped);
            }
        }

        /// <summary>The first row of each table that the preview opened by action shows.</summary>
        private static DataRow[] Previewed(Action action)
        {
            DataRow[] shown = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    System.Windows.Forms.Form box = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    shown = box.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => ((DataTable)p.Controls.OfType<DataGridView>().Single().DataSource).Rows[0]).ToArray();
                    box.Close();
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// 发货 of two orders gives each a delivery note of its own and ticks 已发货; each note's 打印预览 shows its own order and goods,
        /// and the e-bill of the shipped RO000001 its 快递单.
        /// </summary>
        [Fact]
        public void ShippingTwoOrders_GivesEachItsOwnNote_WhosePrintIsThatOrder()
        {
            using (Start(new ServiceHost.HostLog()))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Invoke(form, "btnProcess_ItemClick", null, null));
                DevExpress.XtraGrid.Views.Grid.GridView orders = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                List<string> notes = new List<string>();
                foreach (int row in new[] { 0, 1 })
                {
                    Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                    Answering(() => orders.FocusedRowHandle = row);
                    DevExpress.XtraEditors.TextEdit expressNo = Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo");
                    expressNo.EditValue = "SF10020040" + (row + 1);
                    expressNo.DataBindings["EditValue"].WriteValue();
                    Torvoza.Controls.SelectControl busiMan = Field<Torvoza.Controls.SelectControl>(form, "sltBuisnessManID");
                    busiMan.Value = "B01";
                    busiMan.DataBindings["Value"].WriteValue();

                    Answering(() => Invoke(form, "btnDelivery_ItemClick", null, null));

                    Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "cheDelivery").Checked);
                    notes.Add(Field<DevExpress.XtraEditors.TextEdit>(form, "txtDCheckID").Text);
                }
                Assert.Equal(new[] { "CK000002", "CK000003" }, notes);

                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 0);
                Answering(() => Invoke(form, "btnQuery_Click", null, EventArgs.Empty));
                foreach (int row in new[] { 0, 1 })
                {
                    Answering(() => orders.FocusedRowHandle = row);
                    DataRow[] print = Previewed(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnPrintPreview").PerformClick());
                    Assert.Equal(new object[] { notes[row], "RO00000" + (row + 1), "SF10020040" + (row + 1) }, new[] { "CheckID", "RetailOrderID", "ExpressNo" }.Select(c => print[0][c]));
                    Assert.Equal(new object[] { notes[row], "G001", 2 - row }, new[] { "CheckID", "Goods_No", "Quantity" }.Select(c => print[1][c]));
                }
                Orders(form).Rows[0]["Selected"] = true;
                Assert.Equal("SF100200401", Previewed(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnEPreview").PerformClick())[0]["快递单"]);
            }
        }

        private static List<string> SaveWithExpressNo(DeliveryForRetailOrderForm form, string number)
        {
            Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
            Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1);
            Answering(() => Invoke(form, "btnModify_ItemClick", null, null));
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo").Text = number;
            return Answering(() => Invoke(form, "btnSave_ItemClick", null, null));
        }

        [Fact]
        public void SavingAnEditedOrder_SendsItsNewWaybillNumber_WhichTheOrderReadBackAndTheListShow()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                SaveWithExpressNo(form, "SF777");

                string saved = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderSave("));
                Assert.Contains("RO000002", saved);
                Assert.Contains("SF777", saved);
                Answering(() => Invoke(form, "btnModify_ItemClick", null, null));
                Answering(() => Invoke(form, "btnReturn_ItemClick", null, null), null, DialogResult.Yes);
                Assert.Equal("SF777", Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo").Text);
                Answering(() => Invoke(form, "btnQuery_Click", null, EventArgs.Empty));
                Assert.Equal("SF777", Orders(form).Select("RetailOrderID = 'RO000002'").Single()["ExpressNo"]);
            }
        }

        [Fact]
        public void SavingAnEditedOXOOrder_AfterAnotherOrder_SendsItWithItsPackageNumber()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 2);
                Answering(() => Invoke(form, "btnModify_ItemClick", null, null));
                Field<DevExpress.XtraEditors.TextEdit>(form, "txt_PackageNo").Text = "PK0021";
                Answering(() => Invoke(form, "btnSave_ItemClick", null, null));

                string saved = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderSave("));
                Assert.Contains("<RetailOrderID>RO000021</RetailOrderID>", saved);
                Assert.Contains("<Heavy>1.2</Heavy>", saved);
                Assert.Contains("<PackAge_No>PK0021</PackAge_No>", saved);
            }
        }

        /// <summary>A weight typed as letters is not sent, as the server's Heavy is a number; a number typed is saved.</summary>
        [Fact]
        public void AWeightTypedAsLetters_IsNotSaved_AndANumberIs()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1);
                Answering(() => Invoke(form, "btnModify_ItemClick", null, null));
                Assert.ThrowsAny<Exception>(() => { Field<DevExpress.XtraEditors.TextEdit>(form, "txtHeavy").Text = "abc"; Answering(() => Invoke(form, "btnSave_ItemClick", null, null)); });
                Assert.DoesNotContain("<Heavy>abc</Heavy>", log.ToString());
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtHeavy").Text = "1.5";
                Answering(() => Invoke(form, "btnSave_ItemClick", null, null));
                Assert.Contains("<Heavy>1.5</Heavy>", log.ToString().Split('\n').Last(l => l.StartsWith("KS2_RefuseOrderSave(")));
            }
        }

        [Fact]
        public void AWaybillNumberOfAnotherOrder_BlocksTheSave()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Assert.Equal(new[] { "提示信息" }, SaveWithExpressNo(form, "SF100200311"));
                Assert.DoesNotContain("KS2_RefuseOrderSave(", log.ToString());
            }
        }

        [Fact]
        public void PreviewingAShippedOrdersExpressBill_AsksForItsDeliveryNote()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                SaveWithExpressNo(form, "SF9988776655");
                Answering(() => Invoke(form, "btnDelivery_ItemClick", null, null));
                Answering(() => Invoke(form, "btnQuery_Click", null, EventArgs.Empty));

                Assert.True(Field<DevExpress.XtraBars.BarSubItem>(form, "btnPrint").Enabled);
                List<string> shown = Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnPrintPreview").PerformClick());

                Assert.Contains("CheckGetExpressPrintBillByCheckID(checkID=CK000002)", log.ToString());
                Assert.EndsWith("CheckSF.repx", Assert.Single(shown));
            }
        }

        private static void Scan(DeliveryForRetailOrderForm form, int quantity)
        {
            DataTable scanned = new DataTable();
            foreach (string column in new[] { "Goods_No", "ColorID", "Long", "Size", "Quantity" }) scanned.Columns.Add(column);
            BarcodeScan box = Field<BarcodeScan>(form, "barcodeInput");
            typeof(BarcodeScan).GetField("_row", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(box, scanned.Rows.Add("G001", "01", "00", "M", quantity.ToString()));
            Invoke(form, "barcodeInput_ScanCompleted", box, EventArgs.Empty);
        }

        [Fact]
        public void ScanningTheGoods_ChecksTheOrderOnceAllAreScanned_AndRejectsMoreThanOrdered()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Invoke(form, "ShowData", "RO000001");

                Assert.Single(Answering(() => Scan(form, 3)));
                Scan(form, 1);
                Assert.DoesNotContain("KS2_RefuseOrderExamineSucceed(", log.ToString());
                Scan(form, 1);

                Assert.Contains("RO000001", log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderExamineSucceed(")));
                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "cheExamine").Checked);
            }
        }

        [Fact]
        public void OpeningTheDetailPage_ShowsTheFocusedOrder()
        {
            using (Start(new ServiceHost.HostLog()))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1;

                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);

                Assert.Equal("RO000002", Field<DevExpress.XtraEditors.TextEdit>(form, "txtDRetailOrderID").Text);
            }
        }

        [Fact]
        public void CancellingAnEditOfAnOrderOpenedOnce_ShowsItAsBefore_AndAnotherOrderOpensAfter()
        {
            using (Start(new ServiceHost.HostLog()))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                DevExpress.XtraGrid.Views.Grid.GridView orders = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                orders.FocusedRowHandle = 1;
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Invoke(form, "btnModify_ItemClick", null, null));
                DevExpress.XtraEditors.TextEdit heavy = Field<DevExpress.XtraEditors.TextEdit>(form, "txtHeavy");
                heavy.EditValue = "2.5";
                heavy.DataBindings["EditValue"].WriteValue();

                Answering(() => Invoke(form, "btnReturn_ItemClick", null, null), null, DialogResult.Yes);

                Assert.Equal("0", heavy.Text);
                DataTable goods = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gcGoods").DataSource;
                Assert.Equal("G001", Assert.Single(goods.Rows.Cast<DataRow>())["Goods_No"]);
                Answering(() => orders.FocusedRowHandle = 0);
                Assert.Equal("RO000001", Field<DevExpress.XtraEditors.TextEdit>(form, "txtDRetailOrderID").Text);
            }
        }

        [Fact]
        public void DesigningTheOXODeliveryNote_OpensTheOXOTemplate()
        {
            using (Start(new ServiceHost.HostLog()))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());

                List<string> shown = Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "barDelivery_DesignOXO").PerformClick());

                Assert.Equal(new[] { "KSCusDeliveryOXO.repx" }, shown);
            }
        }

        [Fact]
        public void PreviewingTheTickedOrdersDeliveryNote_AsksForThatOrderOnly()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Orders(form).Rows[1]["Selected"] = true;

                List<string> shown = Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "barDelivery_View").PerformClick());

                string call = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_DeliveryGetDeliveryPrintData("));
                Assert.Contains("RO000002", call);
                Assert.DoesNotContain("RO000001", call);
                Assert.Equal(new[] { "KSCusDelivery.repx" }, shown);
            }
        }

        [Fact]
        public void NotifyingTheCourierOfTheLastOrder_SendsTheOXOOrderShownInTheDetail()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnLast").PerformClick());
                Field<DevExpress.XtraEditors.TextEdit>(form, "txt_PackageNo").Text = "PK0021";

                Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "bar_NotiyPinJun").PerformClick());

                Assert.Contains("<RetailOrderID>RO000021</RetailOrderID>", log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderNotifyPinJun(")));
                Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "bar_NotiyPinJun").Enabled);
            }
        }

        [Fact]
        public void PreviewingTheTickedOrdersWaybills_ShowsEachOfThem()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Orders(form).Rows[1]["Selected"] = true;
                Orders(form).Rows[2]["Selected"] = true;

                List<string> shown = Answering(() => Field<DevExpress.XtraBars.BarButtonItem>(form, "btnEPreview").PerformClick());

                string printed = log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID("));
                Assert.Contains("RO000002", printed);
                Assert.Contains("RO000021", printed);
                Assert.EndsWith("E_SF.repx", Assert.Single(shown));
            }
        }

        /// <summary>
        /// 电子面单打印 of the ticked RO000002, saved with a waybill number typed by hand, and RO000021, the overwrite agreed to:
        /// the number that the waybill service gives RO000002 is the one that its detail page shows and that 发货 sends; its query
        /// by number then lists it shipped.
        /// </summary>
        [Fact]
        public void AWaybillPrintedOverATypedNumber_IsTheOneTheSavedOrderShowsAndShips()
        {
            // The stand-in's data without the JD service's refusal, so that the waybills are filled.
            string folder = AppDomain.CurrentDomain.BaseDirectory, data = Path.Combine(folder, "ebilldata");
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "ordersdata")).Where(f => !f.EndsWith("FillExpressEBill.txt"))) File.Copy(file, Path.Combine(data, Path.GetFileName(file)), true);
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log, data))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                SaveWithExpressNo(form, "SF100200391");
                Orders(form).Rows[1]["Selected"] = true;
                Orders(form).Rows[2]["Selected"] = true;

                Answering(() => Invoke(form, "btnEPrint_ItemClick", null, null), null, DialogResult.Yes);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 0);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1);

                Assert.Equal("900000000001", Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo").Text);
                Answering(() => Invoke(form, "btnDelivery_ItemClick", null, null));
                Assert.Contains("900000000001", log.ToString().Split('\n').Single(l => l.StartsWith("KS2_RefuseOrderDelivery(")));

                // Queried by its number, the order saved in the run is listed shipped, with its check.
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtRetailOrderID").Text = "RO000002";
                Answering(() => Invoke(form, "btnQuery_Click", null, null));
                Assert.NotEqual("", Convert.ToString(Orders(form).Rows[0]["CheckID"]));
            }
        }

        [Fact]
        public void ModifyingAnOrderWhoseWaybillWasObtained_LeavesItsExpressNumberAndCarrierLocked()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory, data = Path.Combine(folder, "waybilldata");
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "ordersdata"))) File.Copy(file, Path.Combine(data, Path.GetFileName(file)), true);
            string order = Path.Combine(data, "KS2_RefuseOrderSelectByID.RO000002.xml");
            File.WriteAllText(order, File.ReadAllText(order).Replace("<isGetEPrint>false</isGetEPrint>", "<isGetEPrint>true</isGetEPrint>"));
            using (Start(new ServiceHost.HostLog(), data))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Answering(() => Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1);
                Answering(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = 1);
                Answering(() => Invoke(form, "btnModify_ItemClick", null, null));

                Assert.True(Field<DevExpress.XtraEditors.TextEdit>(form, "txtExpressNo").Properties.ReadOnly);
                Assert.False(Field<DevExpress.XtraEditors.TextEdit>(form, "txtHeavy").Properties.ReadOnly);
                Assert.True(Field<Torvoza.Controls.SelectControl>(form, "sltLogistics").Properties.ReadOnly);
            }
        }

        [Fact]
        public void AQueryListingOneOrder_LeavesNoNextOrLastOrderToMoveTo()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (DeliveryForRetailOrderForm form = new DeliveryForRetailOrderForm())
            {
                Answering(() => form.Show());
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtRetailOrderID").Text = "RO000021";
                Answering(() => Invoke(form, "btnQuery_Click", null, null));

                Assert.Equal(1, Orders(form).Rows.Count);
                Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "btnNext").Enabled);
                Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "btnLast").Enabled);
            }
        }

        /// <summary>The seller's area of a cloud-printed label carries the order's values as they are, spaces and all.</summary>
        [Fact]
        public void ACloudLabelsSellerArea_KeepsTheSpacesInsideItsValues()
        {
            DataSet print = new DataSet();
            DataTable head = print.Tables.Add("KS2_Print");
            head.Columns.Add("零售订单号"); head.Columns.Add("收货地址");
            head.Rows.Add("RO000002", "Room 5, Block A");
            DataTable goods = print.Tables.Add("KS2_PrintGoods");
            goods.Columns.Add("零售订单号"); goods.Columns.Add("货品名称");
            goods.Rows.Add("RO000002", "Red T shirt");
            DataTable parameters = new DataTable();
            parameters.Columns.Add("CustomAreaTemplateID");

            string json = (string)typeof(EPrintByTaoBaoCaiNiao).GetMethod("GetSellerDefinitonContentCloud", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new EPrintByTaoBaoCaiNiao(), new object[] { print, null, parameters.Rows.Add("T1"), "RO000002" });

            Assert.Contains("\"收货地址\":\"Room 5, Block A\"", json);
            Assert.Contains("\"货品名称\":\"Red T shirt\"", json);
        }

        private static DataRow Order(string status, int eExpressType)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "RetailOrderID", "ProcessStatus", "IsPrintExpress", "LogisticsID", "ExpressNo", "EExpressType" }) table.Columns.Add(column);
            return table.Rows.Add("RO000009", status, "false", "SF", "", eExpressType.ToString());
        }

        [Fact]
        public void PrintingAnOrderNotYetAccepted_IsRefusedBeforeAnyWaybillIsAskedFor()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                bool printed = true;
                List<string> shown = Answering(() => printed = new EPrintControl().EPrint(new[] { Order("未接单", 4) }, OperationMode.PRINT));

                Assert.False(printed);
                Assert.Single(shown);
                Assert.DoesNotContain("KS2_ExpressEBillFillExpressEBill(", log.ToString());
            }
        }

        [Fact]
        public void PrintingAJDWaybill_AsksForJDNumbers_AndStopsOnTheServicesError()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                bool printed = true;
                Answering(() => printed = new EPrintControl().EPrint(new[] { Order("已接单", 4) }, OperationMode.PRINT));

                string call = log.ToString().Split('\n').First(l => l.StartsWith("KS2_ExpressEBillFillExpressEBill("));
                Assert.Contains("eBillType=4", call);
                Assert.False(printed);
                Assert.DoesNotContain("KS2_RefuseOrderModifyPrintInfo(", log.ToString());
            }
        }
    }
}
