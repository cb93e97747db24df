using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;
using static Pos.Tests.FormControls;

// The forms and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Presell.Tests
{
    /// <summary>
    /// The bills that the shop's alert list opens: a pre-sale delivery (with 053's checks on it) and an
    /// online customer's return, on the services' stand-in.
    /// </summary>
    public class PresellTests
    {
        private readonly StringWriter log = new ServiceHost.HostLog();

        private SoapHost Start()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "preselldata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            GlobalObject.UserID = "SYSTEM";
            return host;
        }

        /// <summary>
        /// The CheckDataSetting rows that attach 053's checks to the WareDelivery module: each "type:method"
        /// (1 save, 2 post). The validator's library is named, as the program names it, from the
        /// program's folder: here the test host's.
        /// </summary>
        private static void Register(params string[] checks)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "053_TorvozaEip.dll");
            DataTable rows = new DataTable("CheckDataSetting");
            foreach (string column in new[] { "ModuleID", "Type", "DllName", "ObjectName", "MethodName" }) rows.Columns.Add(column);
            rows.Columns.Add("DisplayIndex", typeof(int));
            rows.Columns.Add("IsValidate", typeof(bool));
            foreach (string check in checks)
            {
                rows.Rows.Add("WareDelivery", check.Split(':')[0],
                    Uri.UnescapeDataString(new Uri(Application.StartupPath + Path.DirectorySeparatorChar).MakeRelativeUri(new Uri(dll)).ToString()),
                    "Torvoza.Eip.WareDeliveryValidator", check.Split(':')[1], rows.Rows.Count, true);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(rows);
            ds.WriteXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "preselldata", "SelectTableDataByID.CheckDataSetting.xml"), XmlWriteMode.WriteSchema);
        }

        private string[] Calls(string operation)
        {
            return log.ToString().Split('\n').Where(l => l.StartsWith(operation + "(")).ToArray();
        }

        /// <summary>Runs action while a timer gives each modal window it opens the answer; returns their captions.</summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static void Click(Form form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        private static DataTable Shown(Form form, string table)
        {
            // The bill's own grids, not the list of bills (a table of the same name).
            return Descendants(form).OfType<Torvoza.Controls.DevGridControl>().Where(g => g.Name == "dgMain" || g.Name == "dgGoodsDetail")
                .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == table);
        }

        private static Form Open(Type type, Type[] types, object[] args)
        {
            return BusinessCommon.OpenFormByCheckPlugin(type, types, args, null, false);
        }

        [Fact]
        public void PresellDelivery_OpensTheAlertsDeliveryWithItsGoods()
        {
            using (Start())
            using (Form form = Open(typeof(PresellDeliveryForm), new[] { typeof(string) }, new object[] { "D0001" }))
            {
                Assert.Contains("D0001", Calls("DeliverySelectByID").First());
                Assert.Equal("D0001", ((PresellDeliveryForm)form).BillID);
                Assert.Equal("G001", Shown(form, "DeliveryGoods").Rows[0]["Goods_No"]);
            }
        }

        [Fact]
        public void WareDeliveryChecks_StopAPostWithADifferenceFromTheSortingBill_WhichASaveMayAccept()
        {
            Register("2:CheckDiffqtyBySortingID", "1:CheckDiffqtyBySortingID");
            using (Start())
            using (Form form = Open(typeof(PresellDeliveryForm), new[] { typeof(string) }, new object[] { "D0001" }))
            {
                // 2 delivered against the sorting bill's 3.
                Answering(DialogResult.Yes, () => Click(form, "審核"));
                Assert.Empty(Calls("DeliveryPost"));

                Click(form, "修改");
                Answering(DialogResult.Yes, () => Click(form, "保存"));
                Assert.Contains("D0001", Calls("DeliverySave").Single());
            }
        }

        [Fact]
        public void WareDeliveryChecks_PostOnlyADeliveryOfAPostedSortingBill_AndTellTheOpener()
        {
            Register("2:CheckIsSelectDocuments", "2:CheckFlow", "2:CheckDiffqtyBySortingID");
            using (Start())
            using (Form form = Open(typeof(PresellDeliveryForm), new[] { typeof(string) }, new object[] { "D0001" }))
            {
                bool handled = false;
                ((PresellDeliveryForm)form).HandleBill += (s, e) => handled = true;
                DataRow header = Shown(form, "Delivery").Rows[0];
                Shown(form, "DeliveryGoods").Rows[0]["Quantity"] = 3;
                header["SortingID"] = "";
                Answering(DialogResult.OK, () => Click(form, "審核"));
                Assert.Empty(Calls("DeliveryPost"));
                Assert.False(handled);

                header["SortingID"] = "S0001";
                Click(form, "審核");
                Assert.Contains("S0001", Calls("IsPosted").Single());
                Assert.Contains("D0001", Calls("DeliveryPost").Single());
                Assert.True(handled);
            }
        }

        /// <summary>
        /// Enter on the goods' 数量 opens the size dialog (088 calls the form's OpenSizeDetailForm), where 1 typed in L
        /// and 确定 make the goods' quantity 3; the delivery is saved with it equal to its size line, and shown as saved.
        /// </summary>
        [Fact]
        public void PresellDelivery_EnterOnQuantity_OpensTheSizeDialog_WhoseSizesMakeTheSavedQuantity()
        {
            using (Start())
            using (Form form = Open(typeof(PresellDeliveryForm), new[] { typeof(string) }, new object[] { "D0001" }))
            {
                form.Show();
                Click(form, "修改");
                var goods = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(AgentBillForm).GetField("gvGoodsDetail", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                bool shown = false;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        SizeDetailForm dialog = Application.OpenForms.OfType<SizeDetailForm>().FirstOrDefault(f => f.Modal && f.Visible);
                        if (dialog == null || shown) return;
                        shown = true;
                        var sizes = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(SizeDetailForm).GetField("gvGoodsColor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
                        sizes.FocusedColumn = sizes.Columns["S3"];
                        sizes.ShowEditor();
                        sizes.EditingValue = "1";
                        sizes.CloseEditor();
                        dialog.DialogResult = DialogResult.OK;
                    };
                    timer.Start();
                    goods.FocusedColumn = goods.Columns["Quantity"];
                    typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(goods, new object[] { new KeyEventArgs(Keys.Return) });
                }
                Assert.True(shown);

                Click(form, "保存");
                string save = Calls("DeliverySave").Single();
                Assert.Contains("<Goods_Name>衬衫</Goods_Name> <Quantity>3</Quantity>", save);
                Assert.Contains("<Quantity>3</Quantity> <S1>1</S1> <S2>1</S2> <S3>1</S3>", save);
                Assert.Equal("D0001", ((PresellDeliveryForm)form).BillID);
                Assert.Equal(3, Shown(form, "DeliveryGoods").Rows[0]["Quantity"]);
            }
        }

        [Fact]
        public void PresellDelivery_New_StartsAnEmptyDelivery()
        {
            using (Start())
            using (Form form = Open(typeof(PresellDeliveryForm), new[] { typeof(string) }, new object[] { "D0001" }))
            {
                Click(form, "新增");
                Assert.Equal("", ((PresellDeliveryForm)form).BillID);
                Assert.Single(Shown(form, "Delivery").Rows);
                Assert.Empty(Shown(form, "DeliveryGoods").Rows);
            }
        }

        [Fact]
        public void CustomerReceiveReturn_ShowsTheApplication_AndReceivesItUnderTheChosenSalesman()
        {
            using (Start())
            using (Form form = Open(typeof(Torvoza.Kingshop.OrdersProcess.frmCustomerReceiveReturn), new[] { typeof(string), typeof(HandleBillType) }, new object[] { "RA0001", HandleBillType.New }))
            {
                bool handled = false;
                form.GetType().GetEvent("HandleBill").AddEventHandler(form, new EventHandler<EventArgs>((s, e) => handled = true));
                Assert.Contains("<Data>RA0001</Data>", Calls("KS2_RetailOrderProcessFindRenoticeApply").Single());
                Assert.Equal("RO0001", ((DataTable)((Torvoza.Controls.DevGridControl)form.Controls["grid"]).DataSource).Rows[0]["RetailOrderID"]);

                ((Torvoza.Controls.SelectControl)form.Controls["sltBuisnessManID"]).SetValue("B02");
                DevExpress.XtraEditors.SimpleButton receive = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "收货");
                Answering(DialogResult.OK, () => receive.PerformClick());
                string call = Calls("KS2_RetailOrderProcessCustomerRenotice").Single();
                Assert.Contains("RA0001", call);
                Assert.Contains("B02", call);
                Assert.True(handled);
            }
        }
    }
}
