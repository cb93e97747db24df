using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Xunit;

namespace Members.Tests
{
    /// <summary>
    /// The member (VIP), price-adjust and company forms, on the services' stand-in.
    /// </summary>
    public class MemberFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "memberdata"), log);
            host.Start();
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            return host;
        }

        private static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static string Call(StringWriter log, string operation)
        {
            return log.ToString().Split('\n').LastOrDefault(l => l.StartsWith(operation + "("));
        }

        /// <summary>
        /// Runs the action, closing each message box that it opens; returns their texts.
        /// </summary>
        private static System.Collections.Generic.List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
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

        [Fact]
        public void RecallRecords_OfACard_FillTheGrid()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Dorvitec.Vip.FormRecallbar form = new Dorvitec.Vip.FormRecallbar(null))
            {
                Invoke(form, "ShowData", "V001");

                Assert.Contains("V001", Call(log, "ReCallBarSelectByVip"));
                DataTable shown = (DataTable)Field<Torvoza.Controls.DevGridControl>(form, "dgMain").DataSource;
                Assert.Equal("生日问候", shown.Rows.Cast<DataRow>().Single()["CallText"]);
            }
        }

        [Fact]
        public void SavingRecallRecords_DropsBlankRows_AndStampsEachWithTheCard()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Dorvitec.Vip.FormRecallbar form = new Dorvitec.Vip.FormRecallbar(null))
            {
                Invoke(form, "ShowData", "V001");
                DataTable records = Field<DataSet>(form, "_DsMain").Tables[0];
                records.Rows.Add(null, null, null, DateTime.Today, "回访满意度");
                records.Rows.Add(null, null, null, DateTime.Today, " ");

                Answering(() => Invoke(form, "ButtonSaveMethod"));

                string saved = Call(log, "ReCallBarSave");
                Assert.DoesNotContain("<CallText> </CallText>", saved);
                Assert.Matches("<VIP>V001</VIP>.*<CallText>回访满意度</CallText>", saved);
            }
        }

        [Fact]
        public void SavingRecallRecords_WithNoEdits_SendsNothing()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Dorvitec.Vip.FormRecallbar form = new Dorvitec.Vip.FormRecallbar(null))
            {
                Invoke(form, "ShowData", "V001");
                Field<DataSet>(form, "_DsMain").AcceptChanges(); // the stand-in's rows arrive as added; a server's as loaded
                bool saved = false;

                Answering(() => saved = (bool)Invoke(form, "ButtonSaveMethod"));

                Assert.True(saved);
                Assert.Null(Call(log, "ReCallBarSave"));
            }
        }

        /// <summary>A query that lists members leaves 编辑 off for a user without the module's AddNew right.</summary>
        [Fact]
        public void AQueryListingMembers_LeavesEditOff_WithoutTheRightToIt()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Dorvitec.Vip.FormRecallbar form = new Dorvitec.Vip.FormRecallbar(null))
            {
                form.Show();
                Application.DoEvents();
                DataTable members = new DataTable();
                members.Columns.Add("卡号");
                members.Rows.Add("V001");
                Field<Torvoza.Report.Core.ReportControl>(form, "reportControl1").DataSource = members; // the list that the query shows

                Answering(() => Invoke(form, "btnQuery_Click", null, EventArgs.Empty));

                Assert.False(Field<Torvoza.Controls.ToolbarManager>(form, "_BarManager").GetBarItem(Torvoza.Controls.ToolbarItems.New).Enabled);
            }
        }

        [Fact]
        public void ASwipedTransferOutCard_ShowsItsNumberNameAndUsablePoints()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Vip.IntegralTurnCardForm form = new Torvoza.Vip.IntegralTurnCardForm())
            {
                DevExpress.XtraEditors.TextEdit card = Field<DevExpress.XtraEditors.TextEdit>(form, "txtTurnOutCard");
                card.Text = ";V001=4912?";

                Invoke(form, "txtTurnOutCard_Validating", card, new System.ComponentModel.CancelEventArgs());

                Assert.Equal("V001", card.Text);
                Assert.Equal("张三", Field<DevExpress.XtraEditors.TextEdit>(form, "txtOutName").Text);
                Assert.Equal("120", Field<DevExpress.XtraEditors.TextEdit>(form, "txtJiFenAmountOut").Text);
            }
        }

        /// <summary>
        /// A transfer slip from V001 (120 points usable) is refused at 保存 when the transfer-in card is V001 too, or when it
        /// moves 200 points; 100 points to V002 pass.
        /// </summary>
        [Fact]
        public void APointsTransferToTheSameCard_OrOverTheUsablePoints_IsRefusedAtSave()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Vip.IntegralTurnCardForm form = new Torvoza.Vip.IntegralTurnCardForm())
            {
                DevExpress.XtraEditors.TextEdit outCard = Field<DevExpress.XtraEditors.TextEdit>(form, "txtTurnOutCard"), inCard = Field<DevExpress.XtraEditors.TextEdit>(form, "txtTurnInCard");
                outCard.Text = "V001";
                Invoke(form, "txtTurnOutCard_Validating", outCard, new System.ComponentModel.CancelEventArgs());
                Field<DevExpress.XtraEditors.DateEdit>(form, "deDate").DateTime = DateTime.Today;
                Field<DevExpress.XtraEditors.SpinEdit>(form, "seTurnInIntegral").Value = 100;
                foreach (string card in new[] { "V001", "V002" })
                {
                    inCard.Text = card;
                    bool saved = true;
                    Answering(() => saved = (bool)Invoke(form, "CheckBeforeSave"));
                    Assert.Equal(card == "V002", saved);
                }
                Field<DevExpress.XtraEditors.SpinEdit>(form, "seTurnInIntegral").Value = 200;
                bool over = true;
                Answering(() => over = (bool)Invoke(form, "CheckBeforeSave"));
                Assert.False(over);
            }
        }

        [Fact]
        public void ATypedVoucher_ValidToday_GivesTheExchangeItsAmount()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Vip.VipIntegralExchangeForm form = new Torvoza.Vip.VipIntegralExchangeForm())
            {
                DevExpress.XtraEditors.ButtonEdit voucher = Field<DevExpress.XtraEditors.ButtonEdit>(form, "bteTokenCoilID");
                voucher.Text = "tc01";
                voucher.IsModified = true;
                System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();

                Invoke(form, "bteTokenCoilID_Validating", voucher, e);

                Assert.False(e.Cancel);
                Assert.Equal("TC01", voucher.Text);
                Assert.Equal(50m, Field<DevExpress.XtraEditors.SpinEdit>(form, "seAmount").Value);
            }
        }

        [Fact]
        public void BatchAuthorization_GrantsTheCompanyToTheTickedUsersOnly()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Torvoza.Eip.AuthorizationByBatchForm form = new Torvoza.Eip.AuthorizationByBatchForm("公司编号", "公司简称", "C01", "总公司", false) { FormType = 0 })
            {
                form.Show();
                Application.DoEvents();
                Field<DataTable>(form, "_DtUser").Rows[1]["Select"] = true;

                Answering(() => Invoke(form, "btnOK_Click", null, EventArgs.Empty));

                string saved = Call(log, "OrganizationSaveCustOrWareRight");
                Assert.Contains("intType=0, id=C01, isBrow=True, isEdit=False", saved);
                Assert.Contains("U02", saved);
                Assert.DoesNotContain("U01", saved);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void PriceAdjustList_IsQueriedWithTheUserAndTheBillNumber()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Torvoza.Eip.AdjustPriceForm form = new Torvoza.Eip.AdjustPriceForm())
            {
                form.Show();
                Application.DoEvents();
                object filter = Field<object>(form, "adjustPriceFilter1");
                Field<DevExpress.XtraEditors.TextEdit>(filter, "txtAdjustNo").Text = "PB001";

                Answering(() => Invoke(form, "btnQuery_Click", null, EventArgs.Empty));

                string query = Call(log, "Query");
                Assert.Contains("moduleID=Torvoza.Fgs.DAL.PriceBatchAdjustFind, userNo=SYSTEM", query);
                Assert.Matches(@"<ID>AdjustNo</ID>\s*<Data>PB001</Data>", query);
                Assert.Equal("PB001", ((DataTable)form.DataSource).Rows[0]["单号"]);
            }
        }

        /// <summary>复制 of a retail price adjustment to another channel saves the copy as a retail adjustment.</summary>
        [Fact]
        public void CopyingARetailAdjustment_ToAChannel_SavesItAsARetailOne()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log))
            {
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                DataSet bill = new DataSet();
                bill.Tables.Add("PriceAdjust").Columns.AddRange(new[] { new DataColumn("Operator"), new DataColumn("Adjust_Date", typeof(DateTime)) });
                bill.Tables[0].Rows.Add("U01", DateTime.Today);
                DataTable channels = bill.Tables.Add("PriceAdjustCust");
                foreach (string c in new[] { "AdjustCustID", "Customer_ID", "CustomerAbbrev", "ExecuteStatus" }) channels.Columns.Add(c);
                channels.Rows.Add("AC1", "A1", "一店", "1");
                bill.Tables.Add("PriceAdjustDetail").Columns.AddRange(new[] { new DataColumn("AdjustCustID"), new DataColumn("Goods_No") });
                bill.Tables[2].Rows.Add("AC1", "G001");
                using (Dorvitec.FgsForms.FormAdjustPriceCopy form = new Dorvitec.FgsForms.FormAdjustPriceCopy(bill, true))
                {
                    form.Show();
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboSource").Text = "A1 : 一店";
                    Field<Torvoza.Eip.Controls.ButtonEditSelect>(form, "bteCustomer").Text = "A2";

                    Answering(() => Invoke(form, "btnCoy_Click", null, EventArgs.Empty));

                    Assert.Matches("<Customer_ID>A2</Customer_ID>.*<Goods_No>G001</Goods_No>", Call(log, "PriceAdjustSave"));
                }
            }
        }

        /// <summary>调价's price guide: goods picked again keep the general prices typed, not a channel's default prices.</summary>
        [Fact]
        public void PriceGuide_GoodsPickedAgain_KeepTheGeneralPricesTyped()
        {
            using (Start(new ServiceHost.HostLog()))
            using (Dorvitec.FgsForms.FormPriceGuide form = new Dorvitec.FgsForms.FormPriceGuide(new DataSet()))
            {
                DataTable channels = new DataTable();
                channels.Columns.Add("Customer_ID");
                channels.Columns.Add("Abbrev");
                channels.Rows.Add("C001", "一店");
                DataTable goods = new DataTable();
                goods.Columns.Add("Goods_No");
                goods.Columns.Add("Goods_Name");
                goods.Rows.Add("G001", "衬衫");
                Invoke(form, "SetCustomerDataSource", channels);
                Invoke(form, "SetPriceDataSource", goods);
                Func<DataRow> general = () => ((DataTable)Field<Regent.Windows.DataGridViewRegent>(form, "dgPrice2").DataSource).Select("Customer_ID = '#General#'").Single();
                general()["QHPrice"] = 88m;

                Invoke(form, "SetPriceDataSource", goods);

                Assert.Equal(88m, general()["QHPrice"]);
            }
        }

        [Fact]
        public void AnAllocationOverStock_IsTrimmedToStock_WhenTheUserAgrees()
        {
            using (Start(new ServiceHost.HostLog()))
            {
                Torvoza.Eip.CacheManager.MaxSizeCount = 2;
                DataSet diff = new DataSet();
                DataTable d = diff.Tables.Add();
                foreach (string c in new[] { "Goods_No", "ColorID", "Long", "库存数$S1", "库存数$S2" }) d.Columns.Add(c);
                d.Rows.Add("G1", "01", "", "3", "0");
                DataSet bill = new DataSet();
                DataTable goods = bill.Tables.Add("SortingGoods");
                goods.Columns.Add("SortingGoodsID"); goods.Columns.Add("Goods_no"); goods.Columns.Add("Quantity", typeof(decimal));
                goods.Rows.Add("SG1", "G1", 10m);
                DataTable sizes = bill.Tables.Add("SortingDetail");
                foreach (string c in new[] { "SortingGoodsID", "ColorID", "Long", "S1", "S2" }) sizes.Columns.Add(c);
                sizes.Columns.Add("Quantity", typeof(int));
                sizes.Rows.Add("SG1", "01", "", "5", "5", 10);

                bool go = false;
                Answering(() => go = Torvoza.Eip.BusinessControlComm1.CheckStockOption(diff, false, false, "1", ref bill, true, "SO1"), DialogResult.Yes);

                Assert.True(go);
                DataRow size = bill.Tables["SortingDetail"].Rows[0];
                Assert.Equal(new object[] { "3", "0", 3 }, new[] { size["S1"], size["S2"], size["Quantity"] });
                Assert.Equal(3m, bill.Tables["SortingGoods"].Rows[0]["Quantity"]);
            }
        }

        [Fact]
        public void TrimmingAnAllocation_KeepsTheQuantityOfALineWithinStock()
        {
            using (Start(new ServiceHost.HostLog()))
            {
                Torvoza.Eip.CacheManager.MaxSizeCount = 1;
                DataSet diff = new DataSet();
                DataTable d = diff.Tables.Add();
                foreach (string c in new[] { "Goods_No", "ColorID", "Long", "库存数$S1" }) d.Columns.Add(c);
                d.Rows.Add("G1", "01", "", "3");
                DataSet bill = new DataSet();
                DataTable goods = bill.Tables.Add("SortingGoods");
                goods.Columns.Add("SortingGoodsID"); goods.Columns.Add("Goods_no"); goods.Columns.Add("Quantity", typeof(decimal));
                goods.Rows.Add("SG1", "G1", 5m);
                goods.Rows.Add("SG2", "G2", 2m);
                DataTable sizes = bill.Tables.Add("SortingDetail");
                foreach (string c in new[] { "SortingGoodsID", "ColorID", "Long", "S1" }) sizes.Columns.Add(c);
                sizes.Columns.Add("Quantity", typeof(int));
                sizes.Rows.Add("SG1", "01", "", "5", 5);
                sizes.Rows.Add("SG2", "01", "", "2", 2);

                Answering(() => Torvoza.Eip.BusinessControlComm1.CheckStockOption(diff, false, false, "1", ref bill, true, "SO1"), DialogResult.Yes);

                Assert.Equal(2, bill.Tables["SortingDetail"].Select("SortingGoodsID = 'SG2'").Single()["Quantity"]);
            }
        }

        [Fact]
        public void Forms_Open()
        {
            StringWriter log = new ServiceHost.HostLog();
            System.Collections.Generic.List<string> failed = new System.Collections.Generic.List<string>();
            System.Threading.ThreadExceptionEventHandler record = (o, e) => failed.Add(e.Exception.ToString());
            Application.ThreadException += record;
            try
            {
                using (Start(log))
                {
                    foreach (Form form in new Form[] { new Dorvitec.Vip.FormRecallbar(null), new Torvoza.Vip.IntegralTurnCardForm(), new Torvoza.Vip.VipIntegralExchangeForm(), new Torvoza.Eip.AdjustPriceForm(), new Torvoza.Base.CompanyForm(), new Torvoza.Vip.AddValuePolicyForm() })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Close();
                    }
                }
            }
            finally
            {
                Application.ThreadException -= record;
            }
            Assert.True(failed.Count == 0, string.Join("\n=====\n", failed) + log);
        }
    }
}
