using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace ServiceHost.Tests
{
    public class ServiceHostTests
    {
        private static SoapHost Start(TextWriter log, string data)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, data), log);
            host.Start();
            return host;
        }

        [Fact]
        public void AnAgentCall_ReachesTheHost_ReadsBackItsDataFile_AndIsLogged()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log, "data"))
            {
                Torvoza.AM.Agent.Service.ServiceUrl = host.Url + "amservice.asmx";

                Assert.Equal("{\"code\":\"1\",\"msg\":\"\"}", Torvoza.AM.Agent.Service.VipTemplate("wx-001", "Silver", "Gold"));
                Assert.Equal("", Torvoza.AM.Agent.Service.changeReturnApplyStatus("c1", "R001", 2));
                Assert.Contains("VipTemplate(vip=wx-001, OriginalGrade=Silver, CurrentGrade=Gold)", log.ToString());
                Assert.Contains("changeReturnApplyStatus(checkCode=c1, retailOrderID=R001, status=2)", log.ToString());
            }
        }

        [Fact]
        public void CompressedDataSetOperations_SendAndReadBackTheirAgentsForm()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log, "testdata"))
            {
                Torvoza.Wms.Agent.Service.ServiceUrl = host.Url;
                DataSet condition = new DataSet();
                condition.Tables.Add("Condition").Columns.Add("Supply_ID");
                condition.Tables[0].Rows.Add("S01");

                DataSet found = Torvoza.Wms.Agent.PreReceipt.Find(condition);

                Assert.Equal(new[] { "PR001", "PR002" }, new[] { found.Tables["PreReceipt"].Rows[0]["PreReceiptID"], found.Tables["PreReceipt"].Rows[1]["PreReceiptID"] });
                Assert.Contains("PreReceiptFind(byteFindCondition=<NewDataSet> <Condition> <Supply_ID>S01</Supply_ID> </Condition> </NewDataSet>)", log.ToString());
                Assert.Equal("B01", Torvoza.Wms.Agent.WMS_Boxes.SelectByID("B01").Tables["Box"].Rows[0]["BoxNo"]);
            }
        }

        [Fact]
        public void ABillOfAnID_ReadsTheDataFileOfThatID_AndAnotherTheEmptyReply()
        {
            using (SoapHost host = Start(new ServiceHost.HostLog(), "testdata"))
            {
                Torvoza.Wms.Agent.Service.ServiceUrl = host.Url;

                Assert.Equal("PR001", Torvoza.Wms.Agent.PreReceipt.SelectByID("PR001").Tables["PreReceipt"].Rows[0]["PreReceiptID"]);
                Assert.Equal(0, Torvoza.Wms.Agent.PreReceipt.SelectByID("PR009").Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void AServerMethodCalledByName_ReadsTheDataFileOfThatMethod()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log, "testdata"))
            {
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                DataSet boxes = new DataSet();
                boxes.Tables.Add("Box").Columns.Add("BoxNo");
                boxes.Tables[0].Rows.Add("B01");

                Assert.Equal(3, Torvoza.Wms.Agent.WMS_Boxes.UpdateBoxWarehouseNo(boxes));
                Assert.Contains("methodName=UpdateBoxWarehouseNo, parameters=[<NewDataSet> <Box> <BoxNo>B01</BoxNo> </Box> </NewDataSet>])", log.ToString());
            }
        }

        [Fact]
        public void AFgsAgentCall_ReadsBackTheRowsOfItsDataFile()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log, "testdata"))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;

                DataSet compare = Torvoza.Fgs.Agent.Apply.GetCompareByApply("A01", "AO01");

                Assert.Equal(new[] { "G001", "G002" }, new[] { compare.Tables["Compare"].Rows[0]["Goods_No"], compare.Tables["Compare"].Rows[1]["Goods_No"] });
                Assert.Contains("ApplyGetCompareByApply(applyID=A01, applyOutID=AO01)", log.ToString());
            }
        }

        [Fact]
        public void ARowNamedByItsColumnAndValue_IsAnsweredAlone_WhateverTheValuesCase()
        {
            using (SoapHost host = Start(new StringWriter(), "testdata"))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;

                DataTable colours = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("vGoodsColor", "ColorID,Color", "Goods_No", "g001");

                Assert.Equal(new[] { "01", "02" }, colours.Rows.Cast<DataRow>().Select(r => (string)r["ColorID"]));
                Assert.Equal(new[] { "G001" }, colours.Rows.Cast<DataRow>().Select(r => (string)r["Goods_No"]).Distinct());
            }
        }
    }
}
