using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using Torvoza.Core;
using Xunit;

namespace Agents.Tests
{
    public partial class AgentTests
    {
        private static DataSet Sample()
        {
            DataSet ds = new DataSet("Condition");
            DataTable table = ds.Tables.Add("Goods");
            table.Columns.Add("Goods_No", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Date", typeof(DateTime));
            table.Rows.Add("G001", 3, 12.5m, new DateTime(2024, 5, 1));
            table.Rows.Add("G002", DBNull.Value, 0m, new DateTime(2024, 5, 2));
            ds.Tables.Add("Empty").Columns.Add("Name", typeof(string));
            return ds;
        }

        private static void AssertSame(DataSet expected, DataSet actual)
        {
            Assert.Equal(expected.GetXml(), actual.GetXml());
            for (int t = 0; t < expected.Tables.Count; t++)
                for (int c = 0; c < expected.Tables[t].Columns.Count; c++)
                    Assert.Equal(expected.Tables[t].Columns[c].DataType, actual.Tables[t].Columns[c].DataType);
        }

        [Fact]
        public void EachCompressedFormat_GivesBackTheSameData()
        {
            DataSet ds = Sample();
            AssertSame(ds, RegentZip.ZIP.DecompressDS(RegentZip.ZIP.CompressDS(ds)));
            AssertSame(ds, ZipService.Decompress2DataSet(RegentZip.ZIP.CompressDS(ds)));
            AssertSame(ds, ZipService.DecompressBigData(ZipService.CompressBigData(ds)));
            AssertSame(ds, Torvoza.Common.Dal.DalZipService.Decompress(Torvoza.Common.Dal.DalZipService.Compress(ds)));
            DataTable table = ZipService.Decompress2DataTable(ZipService.CompressFromDataTable(ds.Tables[0]));
            Assert.Equal("G001", table.Rows[0]["Goods_No"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["Quantity"]);
            Assert.Equal(typeof(decimal), table.Columns["Price"].DataType);
        }

        [Fact]
        public void AnAgentCall_ReachesTheServerThatServiceUrlNames_WithItsArgumentsAndCredentials()
        {
            using (SoapListener server = new SoapListener(body => "<GetNewBillNoResult>U0007</GetNewBillNoResult>"))
            {
                Torvoza.Wms.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal("U0007", Torvoza.Wms.Agent.WMS_ShelfUp.GetNewBillNo());

                Assert.Equal("/ws/CyteVel.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("GetNewBillNo")[0];
                Assert.Equal(new[] { "U", "WMS_ShelfUp", "ShelfUpID", "" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText, body.ChildNodes[2].InnerText, body.ChildNodes[3].InnerText });
                Assert.Equal("001", server.Requests[0].GetElementsByTagName("UserName")[0].InnerText);
            }
        }

        [Fact]
        public void ADataSet_GoesToTheServerCompressed_AndItsCompressedReplyComesBack()
        {
            DataSet received = null;
            using (SoapListener server = new SoapListener(body =>
            {
                received = RegentZip.ZIP.DecompressDS(Convert.FromBase64String(body.FirstChild.InnerText));
                DataSet reply = received.Copy();
                reply.Tables[0].Rows[0]["Quantity"] = 9;
                return "<WMS_StorageAreasCheckRepeatShelfResult>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(reply)) + "</WMS_StorageAreasCheckRepeatShelfResult>";
            }))
            {
                Torvoza.Wms.Agent.Service.ServiceUrl = server.Url;

                DataSet result = Torvoza.Wms.Agent.WMS_StorageAreas.CheckRepeatShelf(Sample());

                AssertSame(Sample(), received);
                Assert.Equal(9, result.Tables[0].Rows[0]["Quantity"]);
            }
        }

        [Fact]
        public void AnActionCall_SendsItsValueAsJson_AndReadsTheCompressedJsonReply()
        {
            string json = "{\"Code\":0,\"Message\":\"\",\"Result\":{\"Size\":[{\"SizeID\":\"M\"},{\"SizeID\":\"L\"}]}}";
            using (SoapListener server = new SoapListener(body => "<CallActionZipResult>" + Convert.ToBase64String(Gzip(Encoding.UTF8.GetBytes(json))) + "</CallActionZipResult>"))
            {
                Torvoza.Report.Agent.Service.ServiceUrl = server.Url;

                DataTable sizes = Torvoza.Report.Agent.GoodsSize.GetSizeDataByGoods_No("G001");

                Assert.Equal("/ws/ReportService.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("CallActionZip")[0];
                Assert.Equal("Torvoza.Report.Server.BLL.GoodsSize.GetSizeDataByGoods_No", SoapListener.Arg(body, "action"));
                Assert.Equal("{\"Goods_NO\":\"G001\"}", SoapListener.Arg(body, "json"));
                Assert.Equal(new object[] { "M", "L" }, new[] { sizes.Rows[0]["SizeID"], sizes.Rows[1]["SizeID"] });
            }
        }

        [Fact]
        public void AFailedActionReply_IsThrownWithItsMessage()
        {
            string json = "{\"Code\":3,\"Message\":\"no sizes\",\"Result\":null}";
            using (SoapListener server = new SoapListener(body => "<CallActionZipResult>" + Convert.ToBase64String(Gzip(Encoding.UTF8.GetBytes(json))) + "</CallActionZipResult>"))
            {
                Torvoza.Report.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal("no sizes", Assert.Throws<Exception>(() => Torvoza.Report.Agent.GoodsSize.GetSizeData()).Message);
            }
        }

        [Fact]
        public void AFailedSchemeNameCheck_IsThrownWithItsMessage_NotTakenForAFreeName()
        {
            using (SoapListener server = new SoapListener(body => "<CallActionResult>{\"Code\":3,\"Message\":\"no connection\",\"Result\":null}</CallActionResult>"))
            {
                Torvoza.Report.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal("no connection", Assert.Throws<Exception>(() => Torvoza.Report.Agent.ReportScheme.ExistsBySchemeName("S1", "M1", "U1")).Message);
            }
        }

        [Fact]
        public void AFailedSchemeSave_IsThrownWithItsMessage_NotTakenAsSaved()
        {
            using (SoapListener server = new SoapListener(body => "<CallActionResult>{\"Code\":3,\"Message\":\"scheme locked\",\"Result\":null}</CallActionResult>"))
            {
                Torvoza.Report.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal("scheme locked", Assert.Throws<Exception>(() => Torvoza.Report.Agent.ReportScheme.SaveScheme("SC1", Sample())).Message);
                Assert.Equal("scheme locked", Assert.Throws<Exception>(() => Torvoza.Report.Agent.ReportScheme.SaveAsScheme("S2", "M1", "U1", true, Sample())).Message);
            }
        }

        [Fact]
        public void ACallByName_NamesTheServerMethod_AndCarriesItsArguments()
        {
            object[] arguments = null;
            string method = null;
            using (SoapListener server = new SoapListener(body =>
            {
                method = SoapListener.Arg(body, "assemblyName") + "|" + SoapListener.Arg(body, "typeName") + "|" + SoapListener.Arg(body, "methodName");
                using (GZipStream zip = new GZipStream(new MemoryStream(Convert.FromBase64String(SoapListener.Arg(body, "parameters"))), CompressionMode.Decompress))
                    arguments = (object[])new BinaryFormatter().Deserialize(zip);
                return "<CommonInvokeMemberResult xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xsi:type=\"xsd:int\">7</CommonInvokeMemberResult>";
            }))
            {
                Torvoza.General.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal(7, Torvoza.Vip.Agent.GiftCards.FindCount(Sample()));

                Assert.Equal("/ws/RegentCommon.asmx", server.Paths[0]);
                Assert.Equal("Torvoza.Vip.Bll.dll|Torvoza.Vip.Bll.GiftCards|FindCount", method);
                AssertSame(Sample(), ZipService.DecompressBigData((byte[])arguments[0]));
            }
        }

        [Fact]
        public void TheSortingAgent_FollowsTheClientsServiceUrl()
        {
            using (SoapListener server = new SoapListener(body => "<SortingRulesDetailSelectAllResult>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(Sample())) + "</SortingRulesDetailSelectAllResult>"))
            {
                Torvoza.Common.GlobalObject.ServiceUrl = server.Url;

                AssertSame(Sample(), Torvoza.Sorting.Agent.SortingRulesDetail.SelectAll());

                Assert.Equal("/ws/RegentSorting.asmx", server.Paths[0]);
            }
        }

        [Fact]
        public void ABrinerenCheck_GoesThroughTheKingshopAgentsCommonService()
        {
            using (SoapListener server = new SoapListener(body => "<IsExistsValueResult>true</IsExistsValueResult>"))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;

                Assert.True(Torvoza.Brineren.Agent.KS2_Customer.IsExistsCustomerID("K01"));

                Assert.Equal("/ws/RegentCommon.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("IsExistsValue")[0];
                Assert.Equal("KS2_Customer|KSCustomer_ID|K01", SoapListener.Arg(body, "tableName") + "|" + SoapListener.Arg(body, "fieldName") + "|" + SoapListener.Arg(body, "value"));
            }
        }

        [Fact]
        public void APosOrderCall_IsRoutedByTheOrderBillNumber()
        {
            using (SoapListener server = new SoapListener(body => "<MathodRoutingDeleteByIDResult>1</MathodRoutingDeleteByIDResult>"))
            {
                Torvoza.Common.GlobalObject.ServiceUrl = server.Url;

                Assert.Equal(1, Torvoza.Pos.Agent.Orders.DeleteByID("O001", "SYSTEM"));

                Assert.Equal("/ws/RegentPos.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("MathodRoutingDeleteByID")[0];
                Assert.Equal(new[] { "1", "O001", "SYSTEM" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText, body.ChildNodes[2].InnerText });
            }
        }

        [Fact]
        public void ASortingTableInNoDataSet_ReachesTheWmsService()
        {
            DataSet received = null;
            using (SoapListener server = new SoapListener(body =>
            {
                received = ZipService.Decompress2DataSet(Convert.FromBase64String(body.FirstChild.InnerText));
                return "<WMS_DeliveryAdviceSelectSortingDataResult>" + Convert.ToBase64String(ZipService.CompressFromDataSet(received)) + "</WMS_DeliveryAdviceSelectSortingDataResult>";
            }))
            {
                Torvoza.Wms.Agent.Service.ServiceUrl = server.Url;
                DataTable sorting = Sample().Tables[0].Copy();

                DataTable result = Torvoza.Wms.Agent.WMS_DeliveryAdvice.SelectSortingData(sorting);

                Assert.Equal("G001", received.Tables[0].Rows[0]["Goods_No"]);
                Assert.Equal(2, result.Rows.Count);
                Assert.Null(sorting.DataSet);
            }
        }

        [Fact]
        public void ACustomerCheckOnATableOfADataSet_IsSentToTheServer()
        {
            DataSet received = null;
            using (SoapListener server = new SoapListener(body =>
            {
                using (GZipStream zip = new GZipStream(new MemoryStream(Convert.FromBase64String(SoapListener.Arg(body, "parameters"))), CompressionMode.Decompress))
                    received = RegentZip.ZIP.DecompressDS((byte[])((object[])new BinaryFormatter().Deserialize(zip))[0]);
                return "<CommonInvokeMemberResult xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xsi:type=\"xsd:boolean\">true</CommonInvokeMemberResult>";
            }))
            {
                Torvoza.General.Agent.Service.ServiceUrl = server.Url;

                Assert.True(Torvoza.Sorting.Agent.SmartAllocation.IsAllCustInRight(Sample().Tables[0], "U01"));

                Assert.Equal("G002", received.Tables[0].Rows[1]["Goods_No"]);
            }
        }

        [Fact]
        public void TheUsableStockOfACustomer_AsksForThatCustomer()
        {
            using (SoapListener server = new SoapListener(body => "<StockGetWarehouseUsableStockResult>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(Sample())) + "</StockGetWarehouseUsableStockResult>"))
            {
                Torvoza.Common.GlobalObject.ServiceUrl = server.Url;

                AssertSame(Sample(), Torvoza.Stock.Agent.Stock.GetUsableStock("U01", "W01", "C01", "G001", "", "", ""));

                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("StockGetWarehouseUsableStock")[0];
                Assert.Equal("C01", SoapListener.Arg(body, "customer_id"));
            }
        }

        private static byte[] Gzip(byte[] data)
        {
            MemoryStream output = new MemoryStream();
            using (GZipStream zip = new GZipStream(output, CompressionMode.Compress)) zip.Write(data, 0, data.Length);
            return output.ToArray();
        }
    }
}
