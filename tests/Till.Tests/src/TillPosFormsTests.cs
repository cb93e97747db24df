using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Regent.Generic;
using Regent.LocalBusiness;
using ServiceHost;
using Torvoza.Pos;
using Xunit;

// The test classes each point the agents at their own services' stand-in and close the message boxes they open.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Till.Tests
{
    /// <summary>
    /// The till's own windows as PosForm opens them: parking, clearing, locking, the customer display, goods entry,
    /// in-shop counts, the market bill and the salesmen's scale.
    /// </summary>
    public class TillPosFormsTests : IDisposable
    {
        private readonly StringWriter log = new ServiceHost.HostLog();
        private readonly SoapHost host;

        public TillPosFormsTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            host = new SoapHost(folder, Path.Combine(folder, "tilldata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Common.GlobalObject.ServiceUrl = host.Url;
            GlobalRegent.GlobalRegentObject = new GlobalRegent { UserID = "SYSTEM", ShopID = "A1", ShopDate = "2026-12-14" };
            Common.DataBaseName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rg");
            HangsListXML.HangsListPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private static T Field<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs a button's handler; any message box it opens is closed and counted.
        /// </summary>
        private static bool Run(object form, string handler)
        {
            bool shown = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToArray()) { shown = true; open.Close(); }
            };
            timer.Start();
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            timer.Stop();
            return shown;
        }

        private static DataTable Sale()
        {
            DataTable sale = new DataTable();
            foreach (string column in new[] { "GoodsId", "ColorID", "GoodsLong", "GoodsSize", "lSale" }) sale.Columns.Add(column);
            sale.Columns.Add("Quantity", typeof(decimal));
            sale.Columns.Add("Amount", typeof(decimal));
            return sale;
        }

        /// <summary>
        /// The local store's goods G1 (G2 is shut out), and a till window holding the BarcodeScan that enters goods.
        /// </summary>
        private static BarcodeScan Till(Form mdi, List<string> entered)
        {
            DataTable goods = new DataTable();
            goods.Columns.Add("Goods_No");
            goods.Columns.Add("Goods_Name");
            goods.Columns.Add("UnitPrice", typeof(decimal));
            goods.Columns.Add("ShutOut", typeof(int));
            goods.Rows.Add("G1", "Shirt", 100m, 0);
            goods.Rows.Add("G2", "Shoe", 80m, 1);
            new GenericBusiness().WriteTableToDB(goods, "Goods");
            mdi.Show();
            Form till = new Form { MdiParent = mdi };
            BarcodeScan scan = new BarcodeScan();
            scan.ScanCompleted += (s, e) => entered.Add((string)scan.Row["Goods_No"]);
            till.Controls.Add(scan);
            till.Show();
            return scan;
        }

        [Fact]
        public void ParkedSaleIsListedAndRecalledWithItsLinesAndMember()
        {
            DataTable sale;
            using (PosForm till = new PosForm(null, false))
                sale = (DataTable)typeof(PosForm).GetMethod("GetDataSource", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(till, null);
            DataRow line = sale.Rows.Add();
            line["GoodsId"] = "G1";
            line["GoodsSize"] = "M";
            line["Quantity"] = 2m;
            line["Amount"] = 200m;
            PosHangsListNew park = new PosHangsListNew(sale, "");
            Run(park, "btnHangIn_Click");
            Assert.Equal(DialogResult.OK, park.DialogResult);
            HangsListXML.HangIn(sale, park.NumbID, null, null, null, new DataTable("ReceiveInfo"),
                new Dictionary<string, string> { { "Customer_ID", "A1" }, { "Vip", "V1" }, { "SaleType", "0" }, { "Remark", "" } });

            PosHangsListNew recall = new PosHangsListNew(sale.Clone(), "");
            Assert.False(Field<Control>(recall, "btnHangIn").Enabled);
            Run(recall, "btnHangOut_Click");
            Assert.Equal(DialogResult.Yes, recall.DialogResult);
            Assert.Equal(park.NumbID, recall.NumbID);
            DataSet returnByBill = null;
            DataSet held = HangsListXML.HangOut(recall.NumbID, ref returnByBill);

            Assert.Equal("V1", held.Tables["Check"].Rows[0]["Vip"]);
            Assert.Equal("G1/M/2", string.Join(",", held.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["GoodsId"] + "/" + r["GoodsSize"] + "/" + r["Quantity"])));
            Assert.Empty(HangsListXML.GetHangsList().Rows);
        }

        [Fact]
        public void ClearingOffersTheWholeBillWhenALineMayNotBeDeleted()
        {
            PosClear form = new PosClear("") { AllowDeleteOnRecord = false };
            Assert.False(Field<Control>(form, "btnDeleteRecord").Enabled);
            Run(form, "btnClearBill_Click");
            Assert.Equal(DialogResult.Yes, form.DialogResult);
        }

        [Fact]
        public void LockOpensOnlyForAUserWhosePasswordTheServerAccepts()
        {
            FormLock locked = new FormLock("", "U3");
            Assert.True(Run(locked, "btnUnlock_Click"));
            Assert.NotEqual(DialogResult.OK, locked.DialogResult);

            FormLock form = new FormLock("", "U2");
            Assert.False(Run(form, "btnUnlock_Click"));
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void PasswordChangesOnlyWhenTheNewOneIsConfirmed()
        {
            FormModifyPwd form = new FormModifyPwd("", "U2");
            Field<Control>(form, "txtOldPassword").Text = "old";
            Field<Control>(form, "txtNewPassword").Text = "new1";
            Field<Control>(form, "txtConfirmPassword").Text = "new2";
            Run(form, "btnOK_Click");
            Assert.DoesNotContain("RightChangePassword", log.ToString());

            Field<Control>(form, "txtConfirmPassword").Text = "new1";
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Contains("RightChangePassword(userNo=U2, oldPassword=old, newPassword=new1)", log.ToString());
        }

        [Fact]
        public void CustomerDisplayShowsTheSaleAndItsTotalAfterPayment()
        {
            DataTable sale = Sale();
            sale.Rows.Add("G1", "01", "", "M", "销售", 2m, 200m);
            PosShowFormEx form = new PosShowFormEx();
            form.RefreshDataSoruce(sale);
            Assert.Equal("200.00", Field<Control>(form, "lblAmount").Text);

            sale.Rows.Add("G2", "01", "", "L", "销售", 1m, 80m);
            form.ClosePayment();
            Assert.Equal("3", Field<Control>(form, "lblQuantity").Text);
            Assert.Equal("280.00", Field<Control>(form, "lblAmount").Text);
        }

        [Fact]
        public void GoodsButtonsEnterTheirGoodsInTheTill()
        {
            List<string> entered = new List<string>();
            using (Form mdi = new Form { IsMdiContainer = true })
            {
                BarcodeScan scan = Till(mdi, entered);
                QuickPosPanel panel = new QuickPosPanel();
                scan.Parent.Controls.Add(panel);
                panel.InitGoodsButton();
                Control.ControlCollection buttons = Field<Control>(panel, "flpGoods").Controls;
                Assert.Single(buttons.Cast<Control>());
                ((Button)buttons[0]).PerformClick();
            }
            Assert.Equal(new[] { "G1" }, entered);
        }

        [Fact]
        public void GoodsQueryEntersTheChosenGoodsInTheOpenTill()
        {
            List<string> entered = new List<string>();
            using (Form mdi = new Form { IsMdiContainer = true })
            {
                Till(mdi, entered);
                PosGoodsSelect form = new PosGoodsSelect(GlobalRegent.GlobalRegentObject) { MdiParent = mdi };
                form.Show();
                Field<Control>(form, "txtKey").Text = "Shi";
                Run(form, "btnQuery_Click");
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvGoods").RowCount);
                Run(form, "btnSelect_Click");
            }
            Assert.Equal(new[] { "G1" }, entered);
        }

        [Fact]
        public void InShopCountShowsTheDaysCountAndSavesTheEnteredOne()
        {
            PosInShopCount form = new PosInShopCount(GlobalRegent.GlobalRegentObject);
            form.Show();
            Assert.Equal("35", Field<Control>(form, "lblCount").Text);
            Field<DevExpress.XtraEditors.SpinEdit>(form, "speCount").Value = 12;
            Run(form, "btnSave_Click");
            form.Close();
            Assert.Contains("SaveInShopCountEx(customerId=A1, count=12, isSummary=False", log.ToString());
        }

        [Fact]
        public void MarketBillIsHandedBackAsTheSalesOneRow()
        {
            PosMarket form = new PosMarket();
            Field<Control>(form, "txtMarketCheckID").Text = "M100";
            Field<Control>(form, "txtMarketVip").Text = "MV1";
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("M100/MV1/", string.Join("/", form.DataSource.Rows[0].ItemArray));
        }

        [Fact]
        public void PriceChangedInThePriceDialogMovesTheBalancePriceAtTheMarketDiscount()
        {
            ModifyPriceForm form = new ModifyPriceForm { MarketPlaceDiscount = 0.8m, Price = 100m };
            Field<DevExpress.XtraEditors.SpinEdit>(form, "sePrice").Value = 50m;
            Assert.Equal(40m, form.BalancePrice);
        }

        [Fact]
        public void SalesScaleIsHandedBackOnlyWhenTheSalesmenShareTheWholeSale()
        {
            PosCheckScale form = new PosCheckScale(GlobalRegent.GlobalRegentObject);
            form.Show();
            DataTable shown = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgScale").DataSource;
            shown.Rows[0]["Scale"] = 0.6m;
            Assert.True(Run(form, "btnOK_Click"));
            Assert.Null(form.DataSource);

            shown.Rows[1]["Scale"] = 0.4m;
            Assert.False(Run(form, "btnOK_Click"));
            form.Close();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("S01:0.6,S02:0.4", string.Join(",", form.DataSource.Rows.Cast<DataRow>().Select(r => r["Employee"] + ":" + r["Scale"])));
        }
    }
}
