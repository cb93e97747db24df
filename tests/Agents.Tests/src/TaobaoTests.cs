using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Torvoza.Kingshop.Api.TaoBaoSafe;
using Torvoza.Taobao.Agent;
using Torvoza.Taobao.Agent.TaobaoService;
using Xunit;

namespace Agents.Tests
{
    /// <summary>
    /// The Taobao agent (payments through the suite's Taobao service) and TaoBaoSafe (order data through the RDS service).
    /// </summary>
    public class TaobaoTests
    {
        [Fact]
        public void APaymentQuery_ReachesTheServiceUrl_WithSessionKeyRequestAndLogin()
        {
            using (SoapListener server = new SoapListener(body => "<taobao_trade_acquire_order_queryResult><TopResponse><IsError>false</IsError></TopResponse>"
                + "<O2oOrderPayResult><pay_status>TRADE_SUCCESS</pay_status></O2oOrderPayResult></taobao_trade_acquire_order_queryResult>"))
            {
                Service.ServiceUrl = server.Url;

                MyTradeAcquireOrderQueryResponse response = Api.taobao_trade_acquire_order_query("sk1", new TradeAcquireOrderQueryRequest { OutId = "C001", OperatorId = "U1" });

                Assert.False(response.TopResponse.IsError);
                Assert.Equal("TRADE_SUCCESS", response.O2oOrderPayResult.pay_status);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("taobao_trade_acquire_order_query")[0];
                Assert.Equal("sk1", SoapListener.Arg(body, "sessionKey"));
                Assert.Equal("C001", body.GetElementsByTagName("OutId")[0].InnerText);
                Assert.Equal("service-user", server.Requests[0].GetElementsByTagName("UserNo")[0].InnerText);
            }
        }

        [Fact]
        public void AnAlipayQuery_SendsItsParameters_AndReadsTheTradeOnSuccess_OrOnlyTheErrorOnFailure()
        {
            Queue<string> replies = new Queue<string>(new[]
            {
                "<alipay><is_success>T</is_success><response><alipay><result_code>SUCCESS</result_code><trade_no>T9</trade_no><out_trade_no>C001</out_trade_no>"
                    + "<buyer_user_id>B1</buyer_user_id><buyer_logon_id>b@x</buyer_logon_id><partner>P1</partner><trade_status>TRADE_SUCCESS</trade_status></alipay></response></alipay>",
                "<alipay><is_success>F</is_success><error>ILLEGAL_PARTNER</error></alipay>"
            });
            using (SoapListener server = new SoapListener(body => "<alipay_build_requestResult>" + SecurityElement.Escape(replies.Dequeue()) + "</alipay_build_requestResult>"))
            {
                Service.ServiceUrl = server.Url;
                AlipayAcquireQueryRequest request = new AlipayAcquireQueryRequest { Partner = "P1", OutTradeNo = "C001" };

                AlipayAcquireQueryResponse paid = AliPayApi.AlipayAcquireQuery(request);
                AlipayAcquireQueryResponse refused = AliPayApi.AlipayAcquireQuery(request);

                XmlDocument args = new XmlDocument();
                args.LoadXml(SoapListener.Arg((XmlElement)server.Requests[0].GetElementsByTagName("alipay_build_request")[0], "args"));
                Assert.Equal("alipay.acquire.query", args.SelectSingleNode("/args/service").InnerText);
                Assert.Equal("C001", args.SelectSingleNode("/args/out_trade_no").InnerText);
                Assert.Equal(new[] { "T9", "TRADE_SUCCESS", "P1" }, new[] { paid.TradeNo, paid.TradeStatus, paid.Partner });
                Assert.False(paid.IsError);
                Assert.True(refused.IsError);
                Assert.Equal("ILLEGAL_PARTNER", refused.ErrCode);
                Assert.Null(refused.TradeNo);
            }
        }

        [Fact]
        public void AlipayAmounts_AreSentWithADot_OnAServerWhoseCultureWritesAComma()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            using (SoapListener server = new SoapListener(body => "<alipay_build_requestResult>" + SecurityElement.Escape("<alipay><is_success>F</is_success><error>E</error></alipay>") + "</alipay_build_requestResult>"))
            {
                Service.ServiceUrl = server.Url;
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    AliPayApi.AlipayAcquireCreateandpay(new AlipayAcquireCreateandpayRequest { TotalFee = 12.5m });
                    AliPayApi.AlipayAcquireRefund(new AlipayAcquireRefundRequest { RefundAmount = 12.5m });
                }
                finally { CultureInfo.CurrentCulture = culture; }

                string[] amounts = server.Requests.Select(r => SoapListener.Arg((XmlElement)r.GetElementsByTagName("alipay_build_request")[0], "args")).ToArray();
                Assert.Contains("<total_fee>12.5</total_fee>", amounts[0]);
                Assert.Contains("<refund_amount>12.5</refund_amount>", amounts[1]);
            }
        }

        [Fact]
        public void AnAlipayPay_SendsTheBuilderAsTheServiceType_WithTheParametersAsJson()
        {
            using (SoapListener server = new SoapListener(body => "<alipay_trade_payResult><response><code>10000</code></response></alipay_trade_payResult>"))
            {
                Service.ServiceUrl = server.Url;
                Alipay2TradePayContentBuilder builder = new Alipay2TradePayContentBuilder { out_trade_no = "C001", total_amount = "12.50", auth_code = "28763443825664394" };

                Alipay2F2FPayResult result = Alipay2API.alipay_trade_pay(builder, new Dictionary<string, string> { { "k", "v" } });

                Assert.Equal("10000", result.response.code);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("alipay_trade_pay")[0];
                Assert.Equal("12.50", body.GetElementsByTagName("total_amount")[0].InnerText);
                Assert.Equal("28763443825664394", body.GetElementsByTagName("auth_code")[0].InnerText);
                Assert.Equal("{\"k\":\"v\"}", SoapListener.Arg(body, "parameters"));
            }
        }

        /// <summary>
        /// The RDS service's address is the RDSURL of web.config beside the program.
        /// </summary>
        private static SoapListener RdsServer(Func<string, string, string> reply)
        {
            SoapListener server = new SoapListener(body => "<CallActionResult>" + SecurityElement.Escape(reply(SoapListener.Arg(body, "action"), SoapListener.Arg(body, "json"))) + "</CallActionResult>");
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ApplicationBase.TrimEnd('/', '\\') + Path.DirectorySeparatorChar + "web.config",
                "<configuration><appSettings><add key=\"RDSURL\" value=\"" + server.Url + "\" /></appSettings></configuration>");
            return server;
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create()) return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        [Fact]
        public void Decrypt_CallsTheRdsActionSigned_AndTakesChangedValues_ClearingEchoedOnes()
        {
            string sent = null;
            using (SoapListener server = RdsServer((action, json) =>
            {
                sent = json;
                return "{\"Code\":0,\"Result\":\"{\\\"Datas\\\":[{\\\"OrderNo\\\":\\\"A1\\\",\\\"ReceiverName\\\":\\\"Zhang San\\\",\\\"ReceiverMobile\\\":\\\"~enc~\\\"}]}\"}";
            }))
            {
                List<orderSensitiveInfo> orders = new List<orderSensitiveInfo> { new orderSensitiveInfo { OrderNo = "A1", ReceiverName = "~name~", ReceiverMobile = "~enc~" } };

                new ApiEncryptClient().Decrypt("sk1", orders);

                Assert.Equal("Zhang San", orders[0].ReceiverName);
                Assert.Equal("", orders[0].ReceiverMobile);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("CallAction")[0];
                Assert.Equal("Commons.DecryptValue", SoapListener.Arg(body, "action"));
                Assert.StartsWith("{\"SessionKey\":\"sk1\",\"Datas\":[{", sent);
                string time = SoapListener.Arg(body, "RequestTime");
                Assert.Equal(Md5("YOUR_SIGN_SECRET" + "RequestTime" + time + "actionCommons.DecryptValue" + "json" + sent + "YOUR_SIGN_SECRET"), SoapListener.Arg(body, "Sign"));
                Assert.Equal("YOUR_RDS_USER", server.Requests[0].GetElementsByTagName("UserNo")[0].InnerText);
            }
        }

        [Fact]
        public void DecryptByOaid_FillsTheMatchedOrders_AndHandsBackThoseWithoutOaid()
        {
            string receivers = "<top_oaid_decrypt_response><receiver_list><receiver><name>Li Si</name><mobile>13800000000</mobile><address_detail>1 Road</address_detail>"
                + "<city>Hangzhou</city><oaid>o1</oaid><tid>1001</tid><matched>true</matched></receiver></receiver_list></top_oaid_decrypt_response>";
            string action = null;
            using (SoapListener server = RdsServer((a, json) =>
            {
                action = a;
                return "{\"Code\":0,\"Result\":" + Newtonsoft.Json.JsonConvert.ToString(receivers) + "}";
            }))
            {
                orderSensitiveInfo withOaid = new orderSensitiveInfo { OrderNo = "A1", EOrderId = "1001", OAID = "o1" };
                orderSensitiveInfo withoutOaid = new orderSensitiveInfo { OrderNo = "A2", EOrderId = "1002" };

                List<orderSensitiveInfo> again;
                List<orderSensitiveInfo> decrypted = new OrderDecrypt().EncryptValueByOAID("sk1", new List<orderSensitiveInfo> { withOaid, withoutOaid }, out again, Guid.NewGuid());

                Assert.Equal("Commons.DecryptByOaid", action);
                Assert.Same(withOaid, Assert.Single(decrypted));
                Assert.Equal(new[] { "Li Si", "13800000000", "1 Road", "Hangzhou" }, new[] { withOaid.ReceiverName, withOaid.ReceiverMobile, withOaid.ReceiverAddress, withOaid.ReceiverCity });
                Assert.Same(withoutOaid, Assert.Single(again));
            }
        }
    }
}
