using System;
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

namespace Till.Tests
{
    /// <summary>
    /// The till itself (PosForm) on the services' stand-in and a fresh local store holding the shop: opening,
    /// a sale's totals and whole-bill discount, the day balance kept offline, a stock check's differences.
    /// </summary>
    public class TillSaleTests : IDisposable
    {
        private readonly StringWriter log = new ServiceHost.HostLog();
        private readonly SoapHost host;
        private readonly Form mdi = new Form();

        public TillSaleTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            host = new SoapHost(folder, Path.Combine(folder, "tilldata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Pos.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Common.GlobalObject.ServiceUrl = host.Url;
            GlobalRegent.GlobalRegentObject = new GlobalRegent { UserID = "SYSTEM", ShopID = "A1", ShopDate = "2026-12-14", Machine = "01" };
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Common.DataBaseName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rg");
            DataTable shop = new DataTable();
            shop.Columns.Add("Customer_ID");
            shop.Columns.Add("SPromoBeforeVip", typeof(int));
            shop.Rows.Add("A1", 0);
            new GenericBusiness().WriteTableToDB(shop, "Customer", false);
        }

        public void Dispose()
        {
            mdi.Dispose();
            host.Dispose();
        }

        private static T Field<T>(PosForm till, string name)
        {
            return (T)typeof(PosForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(till);
        }

        private static object Call(PosForm till, string method, params object[] args)
        {
            return typeof(PosForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(till, args);
        }

        /// <summary>
        /// Runs the action; every window it opens modally is closed and counted.
        /// </summary>
        private static int Closing(Action action)
        {
            int shown = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { shown++; open.Close(); }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        private PosForm Open()
        {
            PosForm till = new PosForm(mdi, false);
            Closing(till.Show);
            return till;
        }

        private static void AddLine(DataTable sale, string goods, string status, decimal retailPrice, decimal quantity, string size = "M")
        {
            DataRow row = sale.NewRow();
            row["GoodsId"] = goods;
            row["ColorId"] = "01";
            row["GoodsLong"] = "-";
            row["GoodsSize"] = size;
            row["lSale"] = status;
            row["UnitPrice"] = retailPrice;
            row["RetailPrice"] = retailPrice;
            row["RetailPriceUP"] = retailPrice;
            row["Quantity"] = quantity;
            row["Amount"] = retailPrice * quantity;
            sale.Rows.Add(row);
        }

        [Fact]
        public void TheTillOpensOnTheShopsLocalStore()
        {
            using (PosForm till = Open())
            {
                DataTable sale = Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource as DataTable;
                Assert.NotNull(sale);
                Assert.True(sale.Columns.Contains("RetailPriceUP"));
            }
        }

        [Fact]
        public void AWholeBillDiscountPricesEveryLineButGiftsAndTheTotalsFollow()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 200m, 2);
                AddLine(sale, "G2", "赠送", 50m, 1);
                Call(till, "SetAllDiscount", 0.8m, "");
                Call(till, "SetTotal");
                Assert.Equal(160m, (decimal)sale.Rows[0]["RetailPriceUP"]);
                Assert.Equal(50m, (decimal)sale.Rows[1]["RetailPriceUP"]);
                Assert.Equal(370m, decimal.Parse(Field<DevExpress.XtraEditors.LabelControl>(till, "lblAmount").Text));
                Assert.Equal(3m, decimal.Parse(Field<DevExpress.XtraEditors.LabelControl>(till, "lblQuantity").Text));
            }
        }

        /// <summary>
        /// A bill total typed above the tag prices is refused once, and every line keeps its price.
        /// </summary>
        [Fact]
        public void ABillTotalAboveTheTagPricesIsRefusedAndTheLinesKeepTheirAmounts()
        {
            using (PosForm till = Open())
            {
                Torvoza.Common.GlobalObject.SizeQtyFieldTypeDecimal = true;
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 100m, 2);
                AddLine(sale, "G2", "销售", 100m, 3);
                foreach (DataRow line in sale.Rows) till.promoManager.DtTemp.ImportRow(line);
                int refused = 0;
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        InputerDiscountForm total = open as InputerDiscountForm;
                        if (total == null) { refused++; open.Close(); continue; }
                        total.Amount = 1000.01m;
                        total.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                try { Call(till, "btnDiscount_Click", null, EventArgs.Empty); }
                finally { timer.Stop(); Torvoza.Common.GlobalObject.SizeQtyFieldTypeDecimal = false; }
                Assert.Equal(1, refused);
                Assert.Equal(new[] { 200m, 300m }, sale.Rows.Cast<DataRow>().Select(r => (decimal)r["Amount"]));
            }
        }

        [Fact]
        public void AGroupBuyDiscountPricesAGroupBuyLineThatFollowsASaleAtTheSamePrice()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 100m, 1);
                AddLine(sale, "G2", "团购", 100m, 1);
                Call(till, "UpdateDiscountOfWhole", 0.8m);
                Assert.Equal(new[] { 100m, 80m }, sale.Rows.Cast<DataRow>().Select(r => (decimal)r["RetailPriceUP"]));
            }
        }

        [Fact]
        public void ABulkPriceChangePricesTheGoodsSaleLinesAtTheNewPriceAndSkipsItsGift()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1  ", "赠送", 100m, 1);
                AddLine(sale, "G1  ", "销售", 100m, 2);
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(till, "gvSales").FocusedRowHandle = 1;
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (ModifyPriceForm open in Application.OpenForms.OfType<ModifyPriceForm>().Where(f => f.Modal).ToArray())
                    {
                        open.Price = 80m;
                        open.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                try { Call(till, "btnBulkModifyPrices_Click", null, EventArgs.Empty); }
                finally { timer.Stop(); }
                Assert.Equal(new[] { 100m, 80m }, sale.Rows.Cast<DataRow>().Select(r => (decimal)r["RetailPriceUP"]));
                Assert.Equal(160m, (decimal)sale.Rows[1]["Amount"]);
            }
        }

        /// <summary>
        /// The member box emptied (Enter), or given a number that the server does not know (refused with a message and
        /// emptied), prices the lines again: goods under no promotion keep their prices, and the total follows.
        /// </summary>
        [Fact]
        public void ClearingOrRefusingTheMemberKeepsThePricesOfGoodsUnderNoPromotion()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 200m, 1);
                AddLine(sale, "G2", "销售", 50m, 1);
                foreach (DataRow line in sale.Rows) till.promoManager.DtTemp.ImportRow(line);
                Control vip = Field<Control>(till, "txtVip");
                Assert.Equal(0, Closing(() => Call(till, "InputVip")));
                vip.Text = "V9";
                Assert.Equal(1, Closing(() => Call(till, "InputVip")));
                Assert.Equal("", vip.Text);
                Assert.Equal(new[] { 200m, 50m }, sale.Rows.Cast<DataRow>().Select(r => (decimal)r["RetailPrice"]));
                Assert.Equal(250m, decimal.Parse(Field<DevExpress.XtraEditors.LabelControl>(till, "lblAmount").Text));
            }
        }

        /// <summary>
        /// Paid below the lines' total, the gap is spread over the sale lines by their amounts, per unit of each.
        /// </summary>
        [Fact]
        public void APaymentBelowTheTotalLowersTheSaleLinesToWhatWasPaid()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 100m, 1);
                AddLine(sale, "G2", "销售", 50m, 2);
                Call(till, "HandlePayDiscount", 180m, sale);
                Assert.Equal(new[] { 90m, 45m }, sale.Rows.Cast<DataRow>().Select(r => (decimal)r["RetailPriceUP"]));
                Assert.Equal(180m, (decimal)sale.Compute("SUM(Amount)", ""));
            }
        }

        /// <summary>
        /// The payment window restores the special prices and then rolls that back: the bill to be saved follows the grid.
        /// </summary>
        [Fact]
        public void RollingBackRestoredSpecialPricesRestoresTheBillToBeSaved()
        {
            using (PosForm till = Open())
            {
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 200m, 1);
                sale.Rows[0]["RetailPriceUP"] = 150m;
                sale.Rows[0]["Amount"] = 150m;
                Regent.PosOne.SaleInfo bill = Field<Regent.PosOne.SaleInfo>(till, "_SaleInof");
                bill.SaleDetail = sale.Copy();
                typeof(PosForm).GetField("_dtBackup", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(till, sale.Copy());
                Call(till, "posCheck_RecalPrice", null, new ObjectEventArgs { ObjectRegent = "RestoreDpPrice" });
                Assert.Equal(200m, (decimal)bill.SaleDetail.Rows[0]["Amount"]);
                Call(till, "posCheck_RecalPrice", null, new ObjectEventArgs { ObjectRegent = "RestoreDpPriceRollback" });
                Assert.Equal(150m, (decimal)bill.SaleDetail.Rows[0]["Amount"]);
            }
        }

        [Fact]
        public void ADayBalanceKeptOfflineIsWrittenToTheServerWhenTheTillOpensOnline()
        {
            new PosDayBalanceBusiness().WritePosDayBalanceDate("A1", new DateTime(2026, 12, 13), 300m);
            using (Open())
            {
                Assert.Contains("WritePosBalanceDate", log.ToString());
                Assert.Empty(new PosDayBalanceBusiness().GetPosDayBalanceDateDataTable("A1", false).Rows);
            }
        }

        [Fact]
        public void AStockCheckCountsTheChecksNotYetUploadedAgainstTheServersStock()
        {
            using (PosForm till = Open())
            {
                CheckBusiness store = new CheckBusiness();
                DataSet check = new DataSet();
                DataTable head = store.GetCheck("");
                head.TableName = "LocalCheck";
                head.Rows.Add("A101");
                head.Rows[0]["Customer_ID"] = "A1";
                DataTable detail = store.GetCheckDetail("");
                detail.TableName = "LocalCheckDetail";
                DataRow line = detail.NewRow();
                line["CheckID"] = "A101";
                line["GoodsID"] = "G1";
                line["ColorID"] = "01";
                line["GoodsLong"] = "-";
                line["GoodsSize"] = "M";
                line["Quantity"] = 2m;
                detail.Rows.Add(line);
                check.Tables.Add(head);
                check.Tables.Add(detail);
                store.WriteCheck("A101", check);
                DataTable sale = (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
                AddLine(sale, "G1", "销售", 100m, 4);
                bool enough = true;
                // the server holds 5, 2 are sold in a check not yet uploaded: 3 are left for the 4 on the bill
                Assert.Equal(1, Closing(() => enough = till.CheckStockWhenPay()));
                Assert.False(enough);
            }
        }
    }
}
