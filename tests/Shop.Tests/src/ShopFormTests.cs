using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

namespace Shop.Tests
{
    /// <summary>
    /// The shop and warehouse forms (025, 033, 056, 059, 060), through their own handlers, on the services' stand-in.
    /// </summary>
    public class ShopFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "shopdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            GlobalObject.UserID = "SYSTEM";
            CacheManager.MaxSizeCount = 2;
            return host;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Run(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>Runs the action, closing each message box it shows; returns their captions and texts.</summary>
        private static List<string> AnsweringMessages(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text + ":" + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void SelectGoods_ShowsTheConditionsItIsGiven_AndOkReturnsThem_ButRefusesGoodsWithAnotherCondition()
        {
            DataSet given = new DataSet();
            DataTable brand = given.Tables.Add("Brand");
            brand.Columns.Add("Brand");
            brand.Rows.Add("B1");
            brand.Rows.Add("B2");
            using (SelectGoods form = new SelectGoods { ReturnValue = given })
            {
                form.Show();
                Assert.Equal("B1,B2", Field<Control>(form, "bteBrand").Text);
                Run(form, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "B1", "B2" }, form.ReturnValue.Tables["Brand"].Rows.Cast<DataRow>().Select(r => (string)r["Brand"]));
            }

            DataTable goods = given.Tables.Add("Goods");
            goods.Columns.Add("Goods_No");
            goods.Rows.Add("G1");
            using (SelectGoods form = new SelectGoods { ReturnValue = given })
            {
                form.Show();
                List<string> shown = AnsweringMessages(() => Run(form, "btnOk_Click", null, EventArgs.Empty));
                Assert.Contains(shown, m => m.Contains("货号不能和其他条件同时存在"));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ShopMoveForm_FindsTheBillsOfTheShopTypedInItsFilter_AndShowsTheFocusedOne()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopMoveForm form = new ShopMoveForm())
            {
                form.Show();
                Control filter = Field<Control>(form, "shopMoveFilter1");
                filter.Controls.Cast<Control>().First(c => c.Name == "TinShop").Text = "A1";
                Field<SimpleButton>(form, "btnFind").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingFind("));
                Assert.Contains("<ID>TinShop</ID>", call);
                Assert.Contains("<Data>A1</Data>", call);
                Assert.Equal("Y0001", ((DataTable)form.DataSource).Rows[0]["ShopMoveID"]);
                Assert.Equal("Y0001", Field<Control>(form, "txtShopMoveID").Text);
            }
        }

        [Fact]
        public void ShopMoveForm_RefusesToSaveAMoveOverTheReceivingShopsCredit()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (ShopMoveForm form = new ShopMoveForm())
            {
                form.Show();
                Field<Control>(form, "shopMoveFilter1").Controls.Cast<Control>().First(c => c.Name == "TinShop").Text = "A1";
                Field<SimpleButton>(form, "btnFind").PerformClick();
                Run(form, "ToolbarModify_Click", null, null);
                // 2 of G001 at an in-price of 100 against A1's balance of 50 (GetCreditAudit.A1.xml).
                List<string> shown = AnsweringMessages(() => Run(form, "ToolbarSave_Click", null, null));
                Assert.Contains(shown, m => m.Contains("超审核权限"));
                Assert.DoesNotContain(log.ToString().Split('\n'), l => l.StartsWith("MathodRoutingSave("));
            }
        }

        [Fact]
        public void ShopReceiveMerge_PicksAmongTheDeliveryNotesOfItsWarehouseAndShop()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                using (DeliveryListForm pick = new DeliveryListForm("W1", "A1"))
                {
                    pick.Show();
                    Assert.Contains("<Data>W1</Data>", log.ToString());
                    Assert.Contains("<Data>A1</Data>", log.ToString());
                    DataTable shown = (DataTable)((DataView)pick.Controls.OfType<DevExpress.XtraGrid.GridControl>().First().DataSource).Table;
                    shown.Rows[1]["Select"] = true;
                    pick.Controls.OfType<FlowLayoutPanel>().First().Controls.Cast<Control>().OfType<SimpleButton>().First(b => b.Text == "确定").PerformClick();
                    Assert.Equal("D2", pick.BillData.Tables[0].Rows.Cast<DataRow>().Single()["DeliveryID"]);
                }
            }
        }

        [Fact]
        public void BoxList_ListsTheBoxesOfAShippedAdvice_AndRefusesAnAdviceTheServiceRejects()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (BoxListForm form = new BoxListForm())
            {
                form.Show();
                List<string> shown = AnsweringMessages(() => Assert.False(form.LoadBoxes("DA2")));
                Assert.Contains(shown, m => m.Contains("DA2未出库"));

                Assert.True(form.LoadBoxes("DA1"));
                DataTable boxes = (DataTable)form.Controls.OfType<DevExpress.XtraGrid.GridControl>().First().DataSource;
                Assert.Equal(2, boxes.Rows.Count);
                boxes.Rows[1]["Select"] = true;
                form.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<SimpleButton>().First(b => b.Text == "确定").PerformClick();
                Assert.Equal("DA1", form.DeliveryAdviceID);
                Assert.Equal("B2", form.BillData.Tables[0].Rows.Cast<DataRow>().Single()["BoxNo"]);
            }
        }

        [Fact]
        public void WarehouseAnalyse_SumsTheCountOfTheWarehouseAndDate_UnlessItsStockIsAlreadyBalanced()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (FormWarehouseAnalyse form = new FormWarehouseAnalyse())
            {
                form.Show();
                Field<Control>(form, "comboBoxEditRegent1").Text = "2026-12-01";
                Control warehouse = Field<Control>(form, "buttonEditRegent1");
                SimpleButton sum = Field<SimpleButton>(form, "buttonRegent1");

                warehouse.Text = "W2";
                List<string> shown = AnsweringMessages(sum.PerformClick);
                Assert.Contains(shown, m => m.Contains("已经做过结存"));
                Assert.DoesNotContain("WarePdStockGetSummary(", log.ToString());

                warehouse.Text = "W1";
                AnsweringMessages(sum.PerformClick);
                Assert.Contains("WarePdStockGetSummary(unitID=W1", log.ToString());
                DataTable summary = (DataTable)Field<Control>(form, "dataGridViewRegent1").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "dataGridViewRegent1"));
                Assert.Equal("G1", summary.Rows[0]["Goods_No"]);
            }
        }

        [Fact]
        public void WarehouseAnalyse_ASpotCountWithNoGoodsChosen_IsNotWrittenToTheWarehouse()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (FormWarehouseAnalyse form = new FormWarehouseAnalyse())
            {
                form.Show();
                Field<Control>(form, "comboBoxEditRegent1").Text = "2026-12-01";
                Field<Control>(form, "buttonEditRegent1").Text = "W1";
                AnsweringMessages(Field<SimpleButton>(form, "buttonRegent1").PerformClick);
                Field<DevExpress.XtraEditors.CheckEdit>(form, "checkBoxRegent2").Checked = true;

                List<string> shown = AnsweringMessages(Field<SimpleButton>(form, "buttonRegent2").PerformClick);

                Assert.Contains(shown, m => m.Contains("请选择盘点的货号"));
                Assert.DoesNotContain("UpdateStocktakeToStock(", log.ToString());
            }
        }
    }
}
