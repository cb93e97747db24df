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
    /// The till as 010's POS button opens it, on the services' stand-in with its shipped data and an empty local
    /// store: the download, a sale entered by barcode and paid in cash, an unknown barcode.
    /// </summary>
    public class TillStartTests : IDisposable
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly StringWriter log = new ServiceHost.HostLog();
        private readonly SoapHost host;
        private readonly PosForm till;

        public TillStartTests()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            host = new SoapHost(folder, Path.Combine(folder, "data"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Vip.Agent.Service.ServiceUrl = Torvoza.Pos.Agent.Service.ServiceUrl = Torvoza.Common.GlobalObject.ServiceUrl = host.Url;
            GlobalRegent.GlobalRegentObject = new GlobalRegent { UserID = "SYSTEM", ShopID = "A1", ShopDate = DateTime.Now.ToShortDateString() };
            GlobalRegent.GlobalRegentObject.RightListObject.Init("SYSTEM", new WebServiceRegentGeneric());
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Common.DataBaseName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rg");
            till = new PosForm(null, false);
            Closing(till.Show);
            Closing(() => Call("btnDownload_Click", null, EventArgs.Empty));
        }

        public void Dispose()
        {
            till.Dispose();
            host.Dispose();
        }

        private object Call(string method, params object[] args)
        {
            return typeof(PosForm).GetMethod(method, Members).Invoke(till, args);
        }

        private T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        /// <summary>
        /// Runs the action; the payment window is paid in cash, the receipt picker (按单退换货) finds the receipt once and takes it,
        /// every other window it opens modally is closed and counted.
        /// </summary>
        private int Closing(Action action, decimal cash = 0, string receipt = null, bool exchange = false)
        {
            int shown = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    if (open is Regent.PosOne.PosCheck pay)
                    {
                        pay.dt.Rows[0]["Amount"] = cash;
                        pay.Settle();
                    }
                    else if (open is Dorvitec.Vip.FormRetailReturnSelect picker && receipt != null)
                    {
                        Field<Control>(picker, "txtCheckID").Text = receipt;
                        Field<RadioButton>(picker, "rbExchange").Checked = exchange;
                        receipt = null;
                        picker.BeginInvoke(new Action(() =>
                        {
                            foreach (string click in new[] { "btnFind_Click", "btnOK_Click" }) picker.GetType().GetMethod(click, Members).Invoke(picker, new object[] { null, EventArgs.Empty });
                        }));
                    }
                    else { shown++; open.Close(); }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        private int Scan(string barcode)
        {
            BarcodeScan scan = Field<BarcodeScan>(till, "barcodeScan1");
            Field<DevExpress.XtraEditors.TextEdit>(scan, "txtBarcode").Text = barcode;
            return Closing(() => typeof(BarcodeScan).GetMethod("txtBarcode_KeyDown", Members).Invoke(scan, new object[] { null, new KeyEventArgs(Keys.Return) }));
        }

        private DataTable Sale()
        {
            return (DataTable)Field<DevExpress.XtraGrid.GridControl>(till, "dgSales").DataSource;
        }

        [Fact]
        public void TheDownloadFillsAnEmptyStoreAndEachBrandsTimestampMovesOn()
        {
            Assert.Single(new CustomerBusiness().GetCustomer("A1").Rows);
            Assert.True(new BarcodeBusiness().IsExistBarcode("SYSTEM", "6900000000019"));
            Assert.Equal(102L, GenericBusiness.GetTableData("UpdateTimeList", "UpdateTimeStamp", "AND ModuleID = 'Goods' AND [Key] = 'B1'").Rows[0][0]);
            Assert.Contains("GetGoodsDataSetByBrandTimestamp(brand=B1, timestamp=102", log.ToString());
            Assert.Equal(2, GenericBusiness.GetTableData("BuisnessMan", "*", "").Rows.Count);
        }

        [Fact]
        public void TheShopsStockIsDownloadedOnceIntoAStoreThatHasNoStockTableYet()
        {
            FieldInfo options = typeof(GlobalRegent.CacheManager).GetField("_DtOptions", BindingFlags.NonPublic | BindingFlags.Static);
            object shipped = options.GetValue(null);
            DataTable stockOn = new DataTable();
            stockOn.Columns.Add("Name");
            stockOn.Columns.Add("Data");
            stockOn.Rows.Add("PosDownloadCustomerStock", "1");
            options.SetValue(null, stockOn);
            try { Closing(() => Call("btnDownload_Click", null, EventArgs.Empty)); }
            finally { options.SetValue(null, shipped); }
            Assert.Equal(2, GenericBusiness.GetTableData("CustomerStock", "*", "").Rows.Count);
        }

        [Fact]
        public void GoodsScannedByBarcodeAreSoldAndTheCashSaleIsSavedWithItsChange()
        {
            foreach (string barcode in new[] { "6900000000002", "6900000000002", "6900000000019" })
                Assert.Equal(0, Scan(barcode));
            Assert.Equal(327m, Sale().AsEnumerable().Sum(r => (decimal)r["Amount"]));
            Closing(() => Call("btnPay_Click", null, EventArgs.Empty), 330m);
            // the sale is kept in the local store until it is uploaded: its change, and each line at its price
            Assert.Equal(3m, Convert.ToDecimal(GenericBusiness.GetTableData("LocalCheck", "Money", "").Rows.Cast<DataRow>().Single()[0]));
            DataTable lines = GenericBusiness.GetTableData("LocalCheckDetail", "GoodsID, RetailPriceUP, Amount", "ORDER BY GoodsID");
            Assert.Equal(new[] { 99m, 99m, 129m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Amount"])));
            Assert.Empty(Sale().Rows);
            // its receipt's data carry the copy's label (顾客联) that the direct print writes
            string checkId = Convert.ToString(GenericBusiness.GetTableData("LocalCheck", "CheckID", "").Rows[0][0]);
            Assert.True(Regent.Common.Utility.GetDataSourceFromLocal(checkId).Tables["Check"].Columns.Contains("PaperRemarks"));
        }

        [Fact]
        public void TheSaleTypeAndALinesStatusShowTheirTextsAndAnUploadWithNothingToSendSaysSo()
        {
            Assert.Equal(0, Scan("6900000000019"));
            Assert.Equal("销售", Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").Text);
            Assert.Equal("销售", Sale().Rows[0]["StatusDesc"]);
            Closing(() => Call("btnUpload_Click", null, EventArgs.Empty));
            Assert.Equal("没有需要上传的记录！", Field<string>(till, "_UploadReturnMessage"));
        }

        [Fact]
        public void TheShopsOptionsComeIntoTheStoreWithItsRow()
        {
            Assert.Equal("1", ChannelOptions.GetCustomerValue("A1", "Cust_PrintSmallNote"));
        }

        /// <summary>The sales that the till uploaded (CheckSave2), once it has uploaded as many as asked or waited 20 s.</summary>
        private string[] Uploaded(int count)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            Func<string[]> sent = () => log.ToString().Split('\n').Where(l => l.StartsWith("CheckSave2(")).ToArray();
            while (DateTime.Now < until && (sent().Length < count || Field<bool>(till, "_IsRuningUpload"))) Application.DoEvents();
            return sent();
        }

        [Fact]
        public void ASaleThatWasUploadedIsNotSentAgain()
        {
            Assert.Equal(0, Scan("6900000000019"));
            Closing(() => Call("btnPay_Click", null, EventArgs.Empty), 129m);
            Uploaded(1);
            till.Upload("");
            Assert.Single(Uploaded(1));
        }

        [Fact]
        public void AnUploadedSaleIsReturnedByItsReceiptAndTheReturnNamesIt()
        {
            foreach (string barcode in new[] { "6900000000002", "6900000000019" })
                Assert.Equal(0, Scan(barcode));
            Closing(() => Call("btnPay_Click", null, EventArgs.Empty), 228m);
            string sold = Convert.ToString(GenericBusiness.GetTableData("LocalCheck", "CheckID", "").Rows[0][0]);
            Uploaded(1);
            Assert.Equal(0, Closing(() => Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").EditValue = "退货(按单)", receipt: sold));
            Assert.Equal(new[] { "G001/-1/99", "G002/-1/129" }, Sale().Rows.Cast<DataRow>().Select(r => r["GoodsID"] + "/" + Convert.ToDecimal(r["Quantity"]) + "/" + Convert.ToDecimal(r["DiscountPrice"])));
            Closing(() => Call("btnPay_Click", null, EventArgs.Empty), -228m);
            string returned = Uploaded(2).Last();
            Assert.Contains("<PaymentWay1>" + sold + "</PaymentWay1>", returned);
            Assert.Contains("<GoodsID>G001</GoodsID> <ColorID>01</ColorID> <GoodsLong>00</GoodsLong> <GoodsSize>M</GoodsSize> <Quantity>-1</Quantity>", returned);
            Assert.Contains("<OriginalCheckGoodsID>1</OriginalCheckGoodsID>", returned);
        }

        [Fact]
        public void TheShopsCheckIsReturnedByItsReceiptAndTheReturnNamesIt()
        {
            Assert.Equal(0, Closing(() => Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").EditValue = "退货(按单)", receipt: "CK0001"));
            Assert.Equal(new[] { "G001/S/-1", "G001/M/-2", "G002/M/-2", "G002/L/-2" }, Sale().Rows.Cast<DataRow>().Select(r => r["GoodsID"] + "/" + r["GoodsSize"] + "/" + Convert.ToDecimal(r["Quantity"])));
            Closing(() => Call("btnPay_Click", null, EventArgs.Empty), -700m);
            string returned = Uploaded(1).Single();
            Assert.Contains("<PaymentWay1>CK0001</PaymentWay1>", returned);
            Assert.Contains("<OriginalCheckGoodsID>2</OriginalCheckGoodsID>", returned);
        }

        /// <summary>An exchange by a receipt of another member is refused (asked first whether to clear the bill): the bill
        /// keeps its lines and the sale type can change again.</summary>
        [Fact]
        public void AnExchangeByAReceiptOfAnotherMemberIsRefusedAndTheBillStaysAsItWas()
        {
            Assert.Equal(0, Scan("6900000000019"));
            Field<Control>(till, "txtVip").Text = "V9";
            Assert.Equal(2, Closing(() => Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").EditValue = "退货(按单)", receipt: "CK0001", exchange: true));
            Assert.Single(Sale().Rows);
            Assert.Null(Field<DataSet>(till, "_DsReturnByBill"));
        }

        /// <summary>A parked sale taken back (挂出) shows its empty PostTime empty, and changes its type as any sale does: 退货(按单) opens the receipt picker.</summary>
        [Fact]
        public void ASaleTakenBackFromParking_OpensTheReceiptPickerForAReturnByReceipt()
        {
            Assert.Equal(0, Scan("6900000000002"));
            string parked = Guid.NewGuid().ToString("N");
            Closing(() => till.sHangsList(parked));
            Closing(() => till.eHangsList(parked));
            Assert.Equal("G001", Sale().Rows.Cast<DataRow>().Single()["GoodsID"]);
            Assert.Equal("", Field<DevExpress.XtraEditors.DateEdit>(till, "dePostTime").Text);
            Assert.Equal(1, Closing(() => Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").EditValue = "退货(按单)"));
            Assert.Equal("销售", Field<DevExpress.XtraEditors.LookUpEdit>(till, "lueSaleStatus").Text);
        }

        [Fact]
        public void TheScanBoxHasRoomForItsGoodsNumberEntry()
        {
            BarcodeScan scan = Field<BarcodeScan>(till, "barcodeScan1");
            Assert.True(Field<Control>(scan, "regentCalcEdit1").Right <= scan.Width);
        }

        [Fact]
        public void AnUnknownBarcodeIsRefusedAndTheBillStaysAsItWas()
        {
            Assert.Equal(0, Scan("6900000000019"));
            Assert.Equal(1, Scan("6999999999999"));
            Assert.Single(Sale().Rows);
        }
    }
}
