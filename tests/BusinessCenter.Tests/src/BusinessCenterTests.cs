using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Regent.Generic;
using ServiceHost;
using Torvoza.Common;
using ButtonEditCheckedMultiSelect = Torvoza.Controls.ButtonEditCheckedMultiSelect;
using Torvoza.Eip;
using Torvoza.Pos;
using Xunit;
using static Pos.Tests.FormControls;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessCenter.Tests
{
    /// <summary>
    /// The business centre of shop A1 on the services' stand-in: fifteen alerts (未审核单据 4 bills, 近期调价信息 and 渠道未调入 2,
    /// then 未读信件 and eleven more of 1), the day's sale and cash summaries, and SYSTEM's saved choice of the target panel (Objective)
    /// and of its 7-day cycle panel (ObjectiveDay) from the tests' own data.
    /// </summary>
    public class BusinessCenterTests
    {
        private static readonly StringWriter log = new ServiceHost.HostLog();
        private static readonly SoapHost host = Start(log);

        // A host on the shipped data, the agents pointed at it.
        private static SoapHost Start(TextWriter writer)
        {
            new Form().Dispose();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost soapHost = new SoapHost(folder, Path.Combine(folder, "data"), writer);
            soapHost.Start();
            Point(soapHost.Url);
            return soapHost;
        }

        private static void Point(string url)
        {
            GlobalObject.ServiceUrl = url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = url;
            Torvoza.Com.Agent.Service.ServiceUrl = url;
            Torvoza.Message.Agent.Service.ServiceUrl = url;
            Torvoza.General.Agent.Service.ServiceUrl = url.TrimEnd('/');
            Torvoza.Taobao.Agent.Service.ServiceUrl = url;
            Torvoza.Vip.Agent.Service.ServiceUrl = url;
        }

        // The form as Main opens it: the SYSTEM session at shop A1, rights loaded; shown, and its workers done.
        private static BusinessCenterForm Open()
        {
            GlobalRegent session = new GlobalRegent { UserID = "SYSTEM", UserName = "SYSTEM Name", ShopID = "A1", ShopDate = DateTime.Now.ToShortDateString() };
            GlobalRegent.StaticUserID = "SYSTEM";
            GlobalRegent.GlobalRegentObject = session;
            GenericObject.IsOffline = false;
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.VersionMode = Torvoza.Common.VersionMode.Standard;
            session.RightListObject.Init("SYSTEM", new WebServiceRegentGeneric());
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            BusinessCenterForm form = new BusinessCenterForm();
            form.Show();
            DateTime until = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < until && (Field<GridControl>(form, "dgAlert").DataSource == null || Field<GridControl>(form, "dgMoneySummary").DataSource == null
                   || Field<System.ComponentModel.BackgroundWorker>(form, "WorkKPIData").IsBusy))
                Application.DoEvents();
            Application.DoEvents();
            return form;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Run(object form, string method, params object[] args)
        {
            try { form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        // The finder that the alert of that kind opens.
        private static FormFind OpenFinder(BusinessCenterForm form, string itemKey)
        {
            GridView alerts = Field<GridView>(form, "gvAlert");
            alerts.FocusedRowHandle = Enumerable.Range(0, alerts.RowCount).Single(i => (string)alerts.GetRowCellValue(i, "ItemKey") == itemKey);
            Run(form, "riHyperLinkEdit_Click", null, EventArgs.Empty);
            return Application.OpenForms.OfType<FormFind>().Single();
        }

        private static string[] Calls(string operation)
        {
            lock (log) return log.ToString().Split('\n').Where(l => l.StartsWith(operation + "(")).ToArray();
        }

        [Fact]
        public void OpeningShowsTheAlertsMostBillsFirstTheSummariesAndTheChosenPanels()
        {
            int cycleReads = Calls("KPIGetData").Count(c => c.Contains("module=SalesTargetEfficiencyByCycle"));
            int bestReads = Calls("KPIGetData").Count(c => c.Contains("module=BestSellersRankingList"));
            using (BusinessCenterForm form = Open())
            {
                GridView alerts = Field<GridView>(form, "gvAlert");
                Assert.Equal(new[] { "NotPostedBill", "UnaffectedPriceAdjust", "ShopNoLoadIn", "ShopNoReceiver", "Message", "KS2_Delivery", "KS_ReturnByOffLine", "ExpireScBackstoreApply", "UnaffectedPromo",
                    "ExceptionStock", "AlertOutInDiffQuantity", "VipBack", "CheckReCall", "KS2_RetailOrderSend", "KS2_RetailOrderBack", "BirthdayVip",
                    "CustNotReceipt", "CustPuRenotice", "UnfinishedRenotice", "UnfinishedShopApplyout", "ShopNoLoadOut", "ShopNoDealereturn", "UnfinishedCheck" }, Enumerable.Range(0, alerts.RowCount).Select(i => alerts.GetRowCellValue(i, "ItemKey")).ToArray());
                Assert.Equal("查看", alerts.GetRowCellValue(0, "Action"));
                DataTable money = (DataTable)Field<GridControl>(form, "dgMoneySummary").DataSource;
                Assert.Equal("0", money.Select("ItemKey = 'ReserveMoney'")[0]["Amount"]);
                Assert.Equal(DateTime.Now.ToShortDateString(), Field<LabelControl>(form, "lblCheckDate").Text);

                Assert.Equal(LayoutVisibility.Always, Field<LayoutControlItem>(form, "lciObjective").Visibility);
                Assert.Equal(LayoutVisibility.Never, Field<LayoutControlItem>(form, "lciSalesRankingList").Visibility);
                Assert.Equal("5000", ((DataTable)Field<GridControl>(form, "dgObjective").DataSource).Rows[0]["DayTarget"]);
                Assert.Equal(LayoutVisibility.Always, Field<LayoutControlGroup>(form, "lcgObjectiveDay").Visibility);
                Assert.Equal(LayoutVisibility.Never, Field<LayoutControlGroup>(form, "lcgVipConsumeDay").Visibility);
                Assert.Equal("7", Field<TextEdit>(form, "txtObjectiveDay").Text);
                Assert.Equal(Field<DateEdit>(form, "deObjectiveDay").DateTime.AddDays(-7), Field<DateEdit>(form, "deObjectiveDayBegin").DateTime);
                Assert.Equal(cycleReads + 1, Calls("KPIGetData").Count(c => c.Contains("module=SalesTargetEfficiencyByCycle")));
                Assert.Equal(bestReads, Calls("KPIGetData").Count(c => c.Contains("module=BestSellersRankingList")));
            }
        }

        [Fact]
        public void RefreshingTheKpisFillsEveryChosenPanelAndCycle()
        {
            using (BusinessCenterForm form = Open())
            {
                foreach (string setting in new[] { "bcsKpiSetting", "bcsKpiDaySetting" })
                {
                    ButtonEditCheckedMultiSelect choice = Field<ButtonEditCheckedMultiSelect>(form, setting);
                    foreach (DataRow item in choice.SelectProperties.DataSource.Rows)
                    {
                        item[choice.SelectProperties.SelColName] = true;
                        if (item.Table.Columns.Contains("Cycle")) item["Cycle"] = 14;
                    }
                    choice.SelectProperties.AcceptChanges();
                }
                Field<SimpleButton>(form, "btnRefresh").PerformClick();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < until && Field<System.ComponentModel.BackgroundWorker>(form, "WorkKPIData").IsBusy) Application.DoEvents();
                Application.DoEvents();
                foreach (string panel in new[] { "SalesRankingList", "Objective", "Overstorage", "SalesmanAchievement", "SalesStructure", "SalesAnalysis", "MoneyStatus", "VipConsume" })
                {
                    Assert.NotEmpty(((DataTable)Field<GridControl>(form, "dg" + panel).DataSource).Rows);
                    Assert.NotEmpty(((DataTable)Field<GridControl>(form, "dg" + panel + "Day").DataSource).Rows);
                }
                Assert.Contains(Calls("KPIGetData"), c => c.Contains("module=FundsStatusByCycle"));
            }
        }

        [Fact]
        public void EachAlertCountsTheBillsThatItsFinderLists()
        {
            // On a host of its own: the bills that the other tests save are listed beside the shipped ones.
            using (SoapHost shipped = Start(new StringWriter()))
            using (BusinessCenterForm form = Open())
            try
            {
                GridView alerts = Field<GridView>(form, "gvAlert");
                foreach (int row in Enumerable.Range(0, alerts.RowCount).Where(i => (string)alerts.GetRowCellValue(i, "ItemKey") != "Message"))
                {
                    using (FormFind find = OpenFinder(form, (string)alerts.GetRowCellValue(row, "ItemKey")))
                        Assert.Equal(find.Text + " " + alerts.GetRowCellValue(row, "BillCount"), find.Text + " " + Field<GridView>(find, "gvUnPost").RowCount);
                }
            }
            finally { Point(host.Url); }
        }

        [Fact]
        public void AnUnfinishedPaymentAskedForItsResultShowsTheUnpaidStatusAndLeavesTheCheck()
        {
            using (BusinessCenterForm form = Open())
            using (FormFind find = OpenFinder(form, "UnfinishedCheck"))
            using (Timer ok = new Timer { Interval = 50 })
            {
                string shown = null;
                ok.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList().ForEach(f =>
                {
                    shown = string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                    f.DialogResult = DialogResult.OK;
                });
                ok.Start();
                Run(find, "riHyperLinkEdit_Click", null, EventArgs.Empty);
                Assert.Contains("OutId=CK0001", Calls("taobao_trade_acquire_order_query").Last());
                Assert.Contains("WAIT_BUYER_PAY", shown);
                Assert.Empty(Calls("CheckSetPaymentStatus"));
            }
        }

        [Fact]
        public void ThePosButtonAsksForTheTillByItsType()
        {
            using (BusinessCenterForm form = Open())
            {
                OpenFormByTypeEventArgs asked = null;
                form.OpenFormByType += (s, e) => asked = e;
                Field<SimpleButton>(form, "btnPos").PerformClick();
                Assert.Equal(typeof(PosForm), asked.FormType);
                Assert.False(asked.IsOpenNewForm);
                Assert.Equal("POS", asked.Caption);
            }
        }

        [Fact]
        public void TheMessageAlertOpensTheUnreadMessagesAndMarksThemRead()
        {
            using (BusinessCenterForm form = Open())
            {
                GridView alerts = Field<GridView>(form, "gvAlert");
                alerts.FocusedRowHandle = Enumerable.Range(0, alerts.RowCount).Single(i => (string)alerts.GetRowCellValue(i, "ItemKey") == "Message");
                Run(form, "riHyperLinkEdit_Click", null, EventArgs.Empty);
                Form messages = Application.OpenForms.Cast<Form>().Single(f => f.Text == "信件中心");
                Assert.Equal(1, ((DataTable)messages.Controls.OfType<DataGridView>().Single().DataSource).Rows.Count);
                Assert.Contains(Calls("MessageUpdateReaded"), c => c.Contains("M0001"));
                messages.Close();
            }
        }

        [Fact]
        public void ABillAlertOpensTheFinderOfItsKind()
        {
            using (BusinessCenterForm form = Open())
            {
                FormFind find = OpenFinder(form, "ShopNoReceiver");
                Assert.Equal("渠道未收货", find.Text);
                find.Dispose();
            }
        }

        [Fact]
        public void ThePanelChoiceIsSavedAndClearingItDeletesIt()
        {
            using (BusinessCenterForm form = Open())
            {
                ButtonEditCheckedMultiSelect choice = Field<ButtonEditCheckedMultiSelect>(form, "bcsKpiSetting");
                Run(form, "bcsKpiSetting_ButtonClick", choice, new ButtonPressedEventArgs(choice.Properties.Buttons[0]));
                string saved = Calls("SaveOutSettingData").Last();
                Assert.Contains("<ModuleName>BusinessCenter</ModuleName>", saved);
                Assert.Contains("<Caption>Objective</Caption>", saved);

                choice.SelectProperties.UnSelectAll();
                Run(form, "bcsKpiSetting_ButtonClick", choice, new ButtonPressedEventArgs(choice.Properties.Buttons[0]));
                Assert.Contains("DeleteOutSettingData(userNo=SYSTEM, moduleName=BusinessCenter)", Calls("DeleteOutSettingData").Last());
            }
        }

        [Fact]
        public void TheCycleOfAChosenPanelIsEditedInTheChoiceAndSavedWithIt()
        {
            using (BusinessCenterForm form = Open())
            {
                ButtonEditCheckedMultiSelect choice = Field<ButtonEditCheckedMultiSelect>(form, "bcsKpiDaySetting");
                GridView grid = Descendants(choice.FormCheckedMultiSelect).OfType<Torvoza.Controls.BaseCheckedMultiSelect>().Single().gridView1;
                Assert.True(grid.Columns["Cycle"].OptionsColumn.AllowEdit);
                Assert.False(grid.Columns["ItemCaption"].OptionsColumn.AllowEdit);

                choice.SelectProperties.DataSource.Select("ItemName = 'ObjectiveDay'")[0]["Cycle"] = 3;
                Run(form, "bcsKpiDaySetting_ButtonClick", choice, new ButtonPressedEventArgs(choice.Properties.Buttons[0]));
                string saved = Calls("SaveOutSettingData").Last();
                Assert.Contains("<ModuleName>BusinessCenterDay</ModuleName> <Caption>ObjectiveDay</Caption>", saved);
                Assert.Contains("<area>3</area>", saved);
            }
        }

        [Fact]
        public void ADeliveryNotReceivedOpensFromItsFinderAsANewReceiptThatCarriesItsSizeQuantities()
        {
            using (BusinessCenterForm form = Open())
            {
                using (FormFind find = OpenFinder(form, "ShopNoReceiver"))
                {
                    Run(find, "riHyperLinkEdit_Click", null, EventArgs.Empty);
                    using (ShopReceiveForm receipt = Application.OpenForms.OfType<ShopReceiveForm>().Single())
                    {
                        receipt.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "保存").PerformClick();
                        string saved = Calls("MathodRoutingSave").Last();
                        Assert.Contains("<DeliveryID>D0001</DeliveryID>", saved);
                        Assert.Contains("<Quantity>3.00</Quantity> <S1>1</S1> <S2>2</S2>", saved);
                    }
                }
            }
        }

        [Fact]
        public void ASupplierArrivalNotReceivedOpensFromItsFinderAsANewReceiptMadeFromIt()
        {
            using (BusinessCenterForm form = Open())
            {
                using (FormFind find = OpenFinder(form, "CustNotReceipt"))
                {
                    Assert.Equal("渠道采购未收货", find.Text);
                    Run(find, "riHyperLinkEdit_Click", null, EventArgs.Empty);
                    using (ShopReceiveBySupplyForm receipt = Application.OpenForms.OfType<ShopReceiveBySupplyForm>().Single())
                    {
                        receipt.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "保存").PerformClick();
                        string saved = Calls("MathodRoutingSave").Last();
                        Assert.Contains("<ArrivalID>AR0001</ArrivalID> <Supply_No>S01</Supply_No> <Customer_ID>A1</Customer_ID>", saved);
                        Assert.Contains("<Goods_No>G002</Goods_No>", saved);
                        Assert.Contains("<Quantity>4.00</Quantity> <S1>0</S1> <S2>2</S2> <S3>2</S3>", saved);
                    }
                }
            }
        }

        [Fact]
        public void ATransferNotReceivedOpensFromItsFinderAsALoadInBetweenItsShops()
        {
            using (BusinessCenterForm form = Open())
            {
                using (FormFind find = OpenFinder(form, "ShopNoLoadIn"))
                using (Timer yes = new Timer { Interval = 50 })
                {
                    // 请确认是否取明细？: the load-out's goods are taken as received.
                    yes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                    yes.Start();
                    Run(find, "riHyperLinkEdit_Click", null, EventArgs.Empty);
                    using (ShopLoadInForm loadIn = Application.OpenForms.OfType<ShopLoadInForm>().Single())
                    {
                        Application.DoEvents();
                        loadIn.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "保存").PerformClick();
                        string saved = Calls("MathodRoutingSave").Last(c => c.Contains("<ShopToutID>ST0001</ShopToutID>"));
                        Assert.Contains("<ToutShop>A2</ToutShop> <ToutShopAbv>二店</ToutShopAbv> <TinShop>A1</TinShop>", saved);
                    }
                }
            }
        }

        [Fact]
        public void AFollowUpsResultTypedForACheck_IsSavedAndReadBackInTheList()
        {
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            using (BusinessCenterForm form = Open())
            using (FormFind find = OpenFinder(form, "CheckReCall"))
            using (Timer answer = new Timer { Interval = 50 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Torvoza.Vip.VipReCallBarDialogForm dialog in Application.OpenForms.OfType<Torvoza.Vip.VipReCallBarDialogForm>().Where(f => f.Visible).ToList())
                    {
                        dialog.Controls.OfType<MemoEdit>().Single().Text = "尺码偏小，已换货";
                        dialog.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                    }
                };
                answer.Start();
                Run(find, "gvUnPost_DoubleClick", null, EventArgs.Empty);

                Assert.Contains("CheckReCallSave(checkID=CK0001, reCallDate=" + DateTime.Today.ToString("yyyy-MM-dd") + ", reCallResult=尺码偏小，已换货", Calls("CheckReCallSave").Last());
                GridView list = Field<GridView>(find, "gvUnPost");
                Assert.Equal("尺码偏小，已换货", list.GetRowCellValue(0, "ReCallResult"));
            }
        }

        [Fact]
        public void ACyclePanelAndTheSharedCycleReloadFromTheEndDateBackTheDaysGiven()
        {
            using (BusinessCenterForm form = Open())
            {
                DateTime end = new DateTime(2026, 3, 15);
                Field<DateEdit>(form, "deObjectiveDay").DateTime = end;
                Field<TextEdit>(form, "txtObjectiveDay").Text = "3";
                Run(form, "btnObjectiveDay_Click", null, EventArgs.Empty);
                Assert.Equal(new DateTime(2026, 3, 12), Field<DateEdit>(form, "deObjectiveDayBegin").DateTime);
                Assert.Contains("<Id>BeginDate</Id> <Data>03/12/2026", Calls("KPIGetData").Last());

                Field<DateEdit>(form, "deEndPi").DateTime = end;
                Field<TextEdit>(form, "txtZhouQi").Text = "2";
                Run(form, "btnShuaPi_Click", null, EventArgs.Empty);
                Assert.Equal("2", Field<TextEdit>(form, "txtVipConsumeDay").Text);
                Assert.Equal(end, Field<DateEdit>(form, "deSalesRankingListEnd").DateTime);
                Assert.Equal(new DateTime(2026, 3, 13), Field<DateEdit>(form, "deOverstorageBegin").DateTime);
                Assert.Contains("<Id>BeginDate</Id> <Data>03/13/2026", Calls("KPIGetData").Last(c => c.Contains("SalesTargetEfficiencyByCycle")));
            }
        }

        [Fact]
        public void RefreshReadsTheAlertsAndSummariesAgain()
        {
            using (BusinessCenterForm form = Open())
            {
                int alerts = Calls("WarningGetBusinessWarening").Length, sales = Calls("WarningGetSaleInformation").Length;
                Field<SimpleButton>(form, "btnRefind").PerformClick();
                Assert.Equal(alerts + 1, Calls("WarningGetBusinessWarening").Length);
                Assert.Equal(sales + 1, Calls("WarningGetSaleInformation").Length);
                Assert.Equal(23, ((DataTable)Field<GridControl>(form, "dgAlert").DataSource).Rows.Count);
            }
        }
    }
}
