using System.Data;
using System.Xml;
using Agents.Tests;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.Safe;
using Xunit;

namespace Kingshop.Tests
{
    [Collection("Kingshop server")]
    public class SafeTests
    {
        private const string Ok = "<CallActionResult>{\"Code\":0,\"Message\":\"\"}</CallActionResult>";

        [Fact]
        public void TheExpressGrid_MasksABuyersPhoneNameAndAddress_AndShowsOtherFields()
        {
            Assert.Equal("138****5678", JDSafeLog.HideValue("ReceiverMobile", "13812345678"));
            Assert.Equal("张**", Torvoza.Kingshop.TaoBaoSafe.SafeLog.HideValue("ReceiverName", "张三丰"));
            Assert.Equal("北京市朝阳区******", PddSafeLog.HideValue("ReceiverAddress", "北京市朝阳区建国路八十号"));
            Assert.Equal("O1001", YouZanSafeLog.HideValue("RetailOrderID", "O1001"));
        }

        [Fact]
        public void ValuesTooShortToMask_KeepOrLoseAllTheirCharacters()
        {
            Assert.Equal("12345", VIPMarketPlaceSafeLog.HideValue("ReceiverPhone", "12345"));
            Assert.Equal("李", GeneralSafeLog.HideValue("ReceiverName", "李"));
            Assert.Equal("****", GeneralSafeLog.HideValue("ReceiverAddress", "一号楼3"));
        }

        [Fact]
        public void ALookAtOrders_LeavesASecurityLogOnTheKingshopServer()
        {
            using (SoapListener server = new SoapListener(body => Ok))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;

                Common.SaveSafeLogByPlatformIDByAsync(35, "KS2_RetailOrder", "C01", "查询列表", "O1,O2").Wait();
                JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", "C02", "打印", "O3").Wait();

                XmlElement vip = (XmlElement)server.Requests[0].GetElementsByTagName("CallAction")[0];
                Assert.Equal("KS2_SafeLog.SaveSafeLogByPlatformID", SoapListener.Arg(vip, "action"));
                string value = SoapListener.Arg(vip, "valueStr");
                Assert.Contains("\"className\":\"KS2_RetailOrder\"", value);
                Assert.Contains("\"platformID\":35", value);
                Assert.Contains("\"order_ids\":\"O1,O2\"", value);
                string jd = SoapListener.Arg((XmlElement)server.Requests[1].GetElementsByTagName("CallAction")[0], "valueStr");
                Assert.Contains("\"platformID\":2", jd);
                Assert.Contains("\"operationContent\":\"打印\"", jd);
            }
        }

        [Fact]
        public void ALogThatTheServerCannotTake_LeavesTheUsersWorkAsItIs()
        {
            Torvoza.Kingshop.Agent.Service.ServiceUrl = "http://127.0.0.1:1/ws";
            Common.SaveSafeLogByPlatformIDByAsync(1, "KS2_RetailOrder", "C01", "查询", "O1").Wait();
        }

        [Fact]
        public void DecryptingPinduoduoReceivers_AsksTheServerForPlatform29()
        {
            DataSet reply = new DataSet();
            DataTable receivers = reply.Tables.Add("Receiver");
            receivers.Columns.Add("RetailOrderID", typeof(string));
            receivers.Columns.Add("ReceiverName", typeof(string));
            receivers.Rows.Add("R1", "王五");
            string json = Converter.SerializeObject(new ResultDataSet { Result = reply });
            using (SoapListener server = new SoapListener(body => "<CallActionResult>" + System.Security.SecurityElement.Escape(json) + "</CallActionResult>"))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                DataTable orders = PddSafeLog.GetEmptyDataTableForReceiverInfo();
                orders.Rows.Add("R1");

                DataTable result = PddSafeLog.DecryptMask(orders);

                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("CallAction")[0];
                Assert.Equal("SafeController.GetOrderEncryptInfo", SoapListener.Arg(body, "action"));
                Assert.Contains("\"platformID\":29", SoapListener.Arg(body, "valueStr"));
                Assert.Equal("王五", result.Rows[0]["ReceiverName"]);
                Assert.Null(VIPMarketPlaceSafeLog.DecryptReceiverInfo(PddSafeLog.GetEmptyDataTableForReceiverInfo()));
                Assert.Single(server.Requests);
            }
        }

        [Fact]
        public void AnOrdersReceiverColumns_KeepTheirOriginalValues()
        {
            DataTable order = new DataTable("KS2_RetailOrder");
            order.Columns.Add("ReceiverName", typeof(string));
            order.Columns.Add("ReceiverMobile", typeof(string));
            order.Rows.Add("赵六", "13900000000");

            Common.AddOriginalCol(order);
            Common.AddOriginalCol(order);
            order.Rows[0]["ReceiverName"] = "赵**";

            Assert.Equal("赵六", order.Rows[0]["Original_ReceiverName"]);
            Assert.Equal("13900000000", order.Rows[0]["Original_ReceiverMobile"]);
            Assert.False(order.Columns.Contains("Original_ReceiverAddress"));
        }
    }

    [CollectionDefinition("Kingshop server", DisableParallelization = true)]
    public class KingshopServer { }
}
