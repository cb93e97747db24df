using System;
using System.Data;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using Agents.Tests;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Kingshop.Agent;
using Xunit;

namespace Kingshop.Tests
{
    [Collection("Kingshop server")]
    public class AgentAndScanTests
    {
        private static string Reply(object result)
        {
            return "<CallActionResult>" + SecurityElement.Escape(Converter.SerializeObject(result)) + "</CallActionResult>";
        }

        [Fact]
        public void FindingLogisticsCosts_SendsTheFilterSet_AndGivesBackTheCosts()
        {
            DataSet costs = new DataSet();
            costs.Tables.Add("KS2_LogisticsCost").Columns.Add("LogisticsID", typeof(string));
            costs.Tables[0].Rows.Add("SF");
            using (SoapListener server = new SoapListener(body => Reply(new ResultDataSet { Result = costs })))
            {
                Service.ServiceUrl = server.Url;
                DataSet filter = new DataSet();
                filter.Tables.Add("Filter").Columns.Add("ID", typeof(string));
                filter.Tables[0].Rows.Add("LogisticsID");

                DataSet found = KS2_LogisticsCost.Find(filter);

                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("CallAction")[0];
                Assert.Equal("KS2_LogisticsCost.Find", SoapListener.Arg(body, "action"));
                Assert.Contains("LogisticsID", SoapListener.Arg(body, "valueStr"));
                Assert.Equal("SF", found.Tables[0].Rows[0]["LogisticsID"]);
            }
        }

        [Fact]
        public void SavingCostsThatTheServerRefuses_ShowsItsMessage()
        {
            using (SoapListener server = new SoapListener(body => Reply(new Result { Code = 1, Message = "阶段重复" })))
            {
                Service.ServiceUrl = server.Url;
                Assert.Equal("阶段重复", Assert.Throws<Exception>(() => KS2_LogisticsCost.SaveStageCost(new DataSet())).Message);
            }
        }

        [Fact]
        public void AScannedBarcode_IsLookedUpAndHandedOnAsOneGoodsRow()
        {
            DataSet goods = new DataSet();
            DataTable table = goods.Tables.Add("Barcode");
            foreach (string col in new[] { "Barcode", "Goods_No", "ColorID", "Long", "Size" })
                table.Columns.Add(col, typeof(string));
            table.Rows.Add("690001", "G01 ", "01", "-", "M");
            using (SoapListener server = new SoapListener(body => "<GetBarcodeDataResult>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(goods)) + "</GetBarcodeDataResult>"))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;
                Torvoza.Eip.BarcodeScan scan = new Torvoza.Eip.BarcodeScan { CustomerID = "C01" };
                DataRow scanned = null;
                scan.ScanCompleted += (s, e) => scanned = scan.Row;
                TextBox input = (TextBox)typeof(Torvoza.Eip.BarcodeScan).GetField("txtBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scan);
                input.Text = "690001";

                typeof(Torvoza.Eip.BarcodeScan).GetMethod("Input_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scan, new object[] { input, new KeyEventArgs(Keys.Return) });

                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("GetBarcodeData")[0];
                Assert.Equal(new[] { "690001", "C01" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText });
                Assert.Equal(new object[] { "G01", "01", "-", "M", "690001", 1 },
                    new[] { scanned["Goods_No"], scanned["ColorID"], scanned["Long"], scanned["Size"], scanned["BarCode"], scanned["Quantity"] });
                Assert.Equal("", input.Text);
            }
        }

        [Fact]
        public void OnlyF11_SwitchesBetweenBarcodeAndGoodsEntry()
        {
            Torvoza.Eip.BarcodeScan scan = new Torvoza.Eip.BarcodeScan();
            scan.SwitchInput(new KeyEventArgs(Keys.F12));
            Assert.True(scan.IsBarcode());
            scan.SwitchInput(new KeyEventArgs(Keys.F11));
            Assert.False(scan.IsBarcode());
            scan.SwitchInput(new KeyEventArgs(Keys.F11));
            Assert.True(scan.IsBarcode());
        }
    }
}
