using System;
using System.Data;
using System.Xml;
using Xunit;

namespace Agents.Tests
{
    public partial class AgentTests
    {
        private static string CompressedReply(XmlElement body, DataSet reply)
        {
            return "<" + body.LocalName + "Result>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(reply)) + "</" + body.LocalName + "Result>";
        }

        [Fact]
        public void AFgsBillCall_GoesToTheWarehouseService_WithItsRoutingNumber()
        {
            using (SoapListener server = new SoapListener(body => CompressedReply(body, Sample())))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;

                AssertSame(Sample(), Torvoza.Fgs.Agent.Apply.SelectByID("A01"));

                Assert.Equal("/ws/RegentWarehouse.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("MathodRoutingSelectByID")[0];
                Assert.Equal(new[] { Torvoza.Fgs.Agent.MathodRouting.Apply.ToString(), "A01" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText });
                Assert.Equal("001", server.Requests[0].GetElementsByTagName("UserName")[0].InnerText);
            }
        }

        [Fact]
        public void TheFgsAgentsExtensionCompression_IsRegentZipsFormat()
        {
            DataSet received = null;
            using (SoapListener server = new SoapListener(body =>
            {
                received = RegentZip.ZIP.DecompressDS(Convert.FromBase64String(body.FirstChild.InnerText));
                return CompressedReply(body, received);
            }))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;

                DataSet result = Torvoza.Fgs.Agent.WareReceiveBoxWork.Find(Sample());

                AssertSame(Sample(), received);
                AssertSame(Sample(), result);
            }
        }

        [Fact]
        public void TheFinanceAndIntegratedAgents_ThatTheFgsAgentHandsOnTo_FollowTheClientsServiceUrl()
        {
            using (SoapListener server = new SoapListener(body => CompressedReply(body, Sample())))
            {
                Torvoza.Common.GlobalObject.ServiceUrl = server.Url;

                AssertSame(Sample(), Torvoza.Fgs.Agent.BusinessAccount.GetBillType());
                AssertSame(Sample(), Torvoza.Fgs.Agent.ChannelOptions.SelectOptionsByID("Cust", "C01"));

                Assert.Equal(new[] { "/ws/RegentFinance.asmx", "/ws/RegentIntegrated.asmx" }, server.Paths.ToArray());
                XmlElement body = (XmlElement)server.Requests[1].GetElementsByTagName("ChannelOptionsSelectOptionsByID")[0];
                Assert.Equal(new[] { "Cust", "C01" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText });
            }
        }

        [Fact]
        public void AReportThatTheServerPages_KeepsTheRowsOfEveryPage()
        {
            using (SoapListener server = new SoapListener(body =>
            {
                DataSet reply = new DataSet();
                if (body.LocalName == "GetPageDataTable")
                {
                    reply.Tables.Add("ReportData").Columns.Add("VipID");
                    reply.Tables[0].Rows.Add("V" + SoapListener.Arg(body, "pageIndex"));
                }
                else
                {
                    DataTable page = reply.Tables.Add("ReportPageTable");
                    page.Columns.Add("PageTableName");
                    page.Columns.Add("TotalRecordCount", typeof(int));
                    page.Columns.Add("SinglePageRecordCount", typeof(int));
                    page.Rows.Add("#Rpt1", 2, 1);
                }
                return body.LocalName == "DropSolidTempTable" ? "" : CompressedReply(body, reply);
            }))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;

                DataTable rows = Torvoza.Fgs.Agent.Report.GetRptData("RptUseCard", null, "U01").Tables["ReportData"];

                Assert.Equal(new[] { "V1", "V2" }, new[] { rows.Rows[0]["VipID"], rows.Rows[1]["VipID"] });
            }
        }

        [Fact]
        public void TheBillSearchDays_AreTheCommonServicesAnswerToTheDalsAction()
        {
            using (SoapListener server = new SoapListener(body => "<CallActionResult>{\"Code\":0,\"Message\":\"\",\"Result\":30}</CallActionResult>"))
            {
                Torvoza.Com.Agent.Service.ServiceUrl = server.Url;

                Assert.Equal(30, Torvoza.Fgs.Agent.Generic.GetFindBillDays("U01"));

                Assert.Equal("/ws/RegentCommon.asmx", server.Paths[0]);
                XmlElement body = (XmlElement)server.Requests[0].GetElementsByTagName("CallAction")[0];
                Assert.Equal(new[] { "Torvoza.Fgs.DAL.Generic.GetFindBillDays", "{\"userNo\":\"U01\"}" }, new[] { body.ChildNodes[0].InnerText, body.ChildNodes[1].InnerText });
            }
        }
    }
}
