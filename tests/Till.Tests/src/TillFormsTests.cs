using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Regent.Generic;
using Regent.Windows;
using ServiceHost;
using Torvoza.Pos;
using Xunit;

namespace Till.Tests
{
    /// <summary>
    /// The till's dialogs as PosForm opens them and reads their results, on the services' stand-in.
    /// </summary>
    public class TillFormsTests : IDisposable
    {
        private readonly StringWriter log = new ServiceHost.HostLog();
        private readonly SoapHost host;

        public TillFormsTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            host = new SoapHost(folder, Path.Combine(folder, "tilldata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Common.GlobalObject.ServiceUrl = host.Url;
            GlobalRegent.GlobalRegentObject = new GlobalRegent { UserID = "SYSTEM", ShopID = "A1", ShopDate = "2026-12-14" };
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The handler of a button or event, as a click on it runs it; any message box it opens is closed and
        /// counted.
        /// </summary>
        private static bool Run(object form, string handler)
        {
            bool shown = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) { shown = true; open.Close(); }
            };
            timer.Start();
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        [Fact]
        public void ReturnByReceiptGivesTheBillsSizeLinesAsNegativeQuantities()
        {
            Dorvitec.Vip.FormRetailReturnSelect form = new Dorvitec.Vip.FormRetailReturnSelect(GlobalRegent.GlobalRegentObject);
            Field<Control>(form, "txtCheckID").Text = "R1";
            Run(form, "btnFind_Click");
            Field<RadioButton>(form, "rbExchange").Checked = true;
            Run(form, "btnOK_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(1, form.ReturnType);
            Assert.Equal("V1", form.ReturnData.Tables["Check"].Rows[0]["Vip_Card"]);
            DataTable detail = form.ReturnData.Tables["Detail"];
            Assert.Equal(new[] { "G1/M/-1", "G2/L/-2" }, detail.Rows.Cast<DataRow>().Select(r => r["Goods_No"] + "/" + r["Size"] + "/" + r["Quantity"]).ToArray());
        }

        [Fact]
        public void DepositListShowsTheMembersDepositOrdersAndReturnsTheChosenOne()
        {
            FormDepositList form = new FormDepositList(GlobalRegent.GlobalRegentObject, false);
            Field<Control>(form, "txtVip").Text = "V2";
            DataView shown = (DataView)Field<GridControl>(form, "dgDeposit").DataSource;
            Assert.Equal(new object[] { "D2" }, shown.Cast<DataRowView>().Select(r => r["CheckOrderID"]).ToArray());
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("D2", form.SelectID);
        }

        [Fact]
        public void ExchangeGoodsKeepsWithinTheMembersPointsAndTheRatio()
        {
            DataSet promo = new DataSet();
            DataTable exchange = promo.Tables.Add("ExchangeIntegral");
            exchange.Columns.Add("GoodsID");
            exchange.Columns.Add("IntegralAmount", typeof(decimal));
            exchange.Rows.Add("G1", 100m);
            exchange.Rows.Add("G2", 50m);
            SelectExchangeGoods form = new SelectExchangeGoods(promo, 200m) { IsJudgePer = true, PerExchange = 0.5m };
            DataTable shown = (DataTable)Field<GridControl>(form, "dgExchange").DataSource;
            shown.Rows[0]["IsSelect"] = true;
            shown.Rows[1]["IsSelect"] = true;

            Assert.True(Run(form, "btnOK_Click"));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            shown.Rows[1]["IsSelect"] = false;
            Assert.False(Run(form, "btnOK_Click"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(100m, form.ExchangeIntegral);
        }

        [Fact]
        public void NewCardIsSavedAndHandedBackWithItsOpeningGrade()
        {
            Torvoza.Vip.UserVIPForm form = new Torvoza.Vip.UserVIPForm();
            DataTable openVipInfo = new DataTable();
            openVipInfo.Columns.Add("VipGrade");
            openVipInfo.Columns.Add("Status");
            openVipInfo.Columns.Add("PayCardUser");
            openVipInfo.Rows.Add("Gold", "正常", "C001");
            form.OpenVipInfo = openVipInfo;
            DataTable handed = null;
            form.HandleBill += (s, e) => handed = (DataTable)e.ObjectRegent;
            form.Show();
            Run(form, "btnSave_Click");
            form.Close();

            Assert.Equal("V900", handed.Rows[0]["Vip"]);
            Assert.Equal("Gold", handed.Rows[0]["VipGrade"]);
            Assert.Contains("C001", log.ToString());
        }

        [Fact]
        public void SmsCheckPassesOnlyWithTheCodeSentToTheMembersPhone()
        {
            Regent.PosOne.CheckByMsmForm form = new Regent.PosOne.CheckByMsmForm("", "V1", "Li", "13800000000");
            Run(form, "btnSend_Click");
            string code = Regex.Match(log.ToString(), @"tel=13800000000.*?(\d{6})").Groups[1].Value;
            Control input = Field<Control>(form, "txtCode");

            input.Text = code == "000000" ? "000001" : "000000";
            Assert.True(Run(form, "btnOK_Click"));
            input.Text = code;
            Assert.False(Run(form, "btnOK_Click"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void AuthorisationNeedsAUserWhosePasswordTheServerAccepts()
        {
            Regent.Pos.PosConfirmUserDiscount form = new Regent.Pos.PosConfirmUserDiscount();
            Field<Control>(form, "txtUserNo").Text = "U3";
            Assert.True(Run(form, "btnOK_Click"));
            Assert.Null(form.UserNo);

            Field<Control>(form, "txtUserNo").Text = "U2";
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("U2", form.UserNo);
        }

        [Fact]
        public void TryOnStatisticsOpenInTheirOwnConsoleWithTheShopsFigures()
        {
            MainConsole console = new MainConsole(GlobalRegent.GlobalRegentObject, new WebServiceRegentGeneric());
            FormTryOn work = new FormTryOn(console);
            console.OpenWork(work);
            work.ClearWorkToolsEx();
            Run(work, "btnQuery_Click");

            Assert.Same(console, work.MainConsole);
            Assert.Contains(work, console.Controls.Cast<Control>());
            DataTable figures = (DataTable)Field<GridControl>(work, "dgTryOn").DataSource;
            Assert.Equal("12", figures.Rows[0]["TryCustomerCount"]);
            Assert.Contains("Customer_ID", log.ToString());
        }

        [Fact]
        public void PromotionListTicksOnlyThePromotionsSharingAWholeSameIDWithTheFirst()
        {
            DataTable list = new DataTable();
            foreach (string column in new[] { "SPromoID", "SameID", "SPromoType", "Manual_ID", "Description", "Remark", "SPromoTypeID", "Priority", "BalanceDiscount" }) list.Columns.Add(column);
            list.Columns.Add("IsSelect", typeof(bool));
            list.Rows.Add("P1", "1");
            list.Rows.Add("P12", "12");
            list.Rows.Add("P2", "2,1");
            using (new SelectPromotionForm(list))
                Assert.Equal(new[] { true, false, true }, list.Rows.Cast<DataRow>().Select(r => true.Equals(r["IsSelect"])));
        }

        [Fact]
        public void TokenCoilQueryListsTheMembersValidCoils()
        {
            Regent.PosOne.FormQueryTokenCoil form = new Regent.PosOne.FormQueryTokenCoil("A1", "V1");
            DataTable coils = (DataTable)Field<GridControl>(form, "dgTokenCoil").DataSource;
            Assert.Equal("T1", coils.Rows[0]["TokenCoilID"]);
        }
    }
}
