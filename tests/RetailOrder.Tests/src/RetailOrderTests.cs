using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Agents.Tests;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Kingshop.PostRetailOrder;
using Torvoza.Kingshop.RetailOrder;
using Xunit;

namespace RetailOrder.Tests
{
    public class RetailOrderTests
    {
        [Fact]
        public void SmartParse_SplitsAPastedAddress_IntoReceiverRegionAndPhone()
        {
            DataSet areas = Replies.Table("KS2_Area", "ID,ParentID,Name,Type",
                new object[] { 1, 0, "广东省", 3 }, new object[] { 2, 1, "深圳市", 4 }, new object[] { 3, 2, "南山区", 5 },
                new object[] { 4, 0, "北京市", 3 }, new object[] { 5, 4, "北京市", 4 }, new object[] { 6, 5, "朝阳区", 5 });
            using (SoapListener server = new SoapListener(body => Replies.Zipped(body, areas)))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;

                AddressInfo info = frmRetailOrder.SmartAddressInfo("张三，13800138000，广东省深圳市南山区科技园路1号", true, false);

                Assert.Equal(new[] { "张三", "13800138000", "广东省", "深圳市", "南山区" }, new[] { info.Name, info.Mobile, info.State, info.City, info.District });
                Assert.Contains("科技园路1号", info.Address);
            }
        }

        [Fact]
        public void SmartParse_TakesOutAnIdNumber_AndPlacesADistrictThatTwoCitiesShare_InTheProvinceWrittenBeforeIt()
        {
            DataSet areas = Replies.Table("KS2_Area", "ID,ParentID,Name,Type",
                new object[] { 4, 0, "北京市", 3 }, new object[] { 5, 4, "北京市", 4 }, new object[] { 6, 5, "朝阳区", 5 },
                new object[] { 7, 0, "吉林省", 3 }, new object[] { 8, 7, "吉林市", 4 }, new object[] { 9, 7, "长春市", 4 }, new object[] { 10, 9, "朝阳区", 5 });
            // The areas are cached once a process: this test's own are read afresh, and forgotten after it.
            System.Collections.IDictionary cached = (System.Collections.IDictionary)typeof(Torvoza.Kingshop.CacheData).GetField("tables", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            using (SoapListener server = new SoapListener(body => Replies.Zipped(body, areas)))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;
                cached.Clear();
                try
                {
                    AddressInfo info = frmRetailOrder.SmartAddressInfo("李四，13900139000，220102199003071234，吉林省长春朝阳区人民大街1号", true, false);

                    Assert.Equal(new[] { "220102199003071234", "13900139000", "吉林省", "长春市", "朝阳区" }, new[] { info.IDN, info.Mobile, info.State, info.City, info.District });
                }
                finally { cached.Clear(); }
            }
        }

        [Fact]
        public void AReceiversPhoneNameAndAddress_ShowMasked_WhileTheValuesStayWhole()
        {
            TextEdit mobile = new TextEdit { EditValue = "13800138000" };
            TextEdit name = new TextEdit { EditValue = "张三丰" };
            TextEdit address = new TextEdit { EditValue = "深圳市南山区科技园路1号" };
            mobile.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            name.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationName();
            address.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationDetailAddress();

            Assert.Equal(new[] { "138****8000", "张**", "深圳市南山区******" }, new[] { mobile.DisplayText, name.DisplayText, address.DisplayText });
            Assert.Equal("13800138000", mobile.EditValue);
        }

        [Fact]
        public void Allocation_BuildsJitxOrdersThroughTheJitBuild_AndTheOthersApart()
        {
            DataSet built = Replies.Table("Sorting", "RetailOrderID", new object[] { "R1" });
            using (SoapListener server = new SoapListener(body => Replies.Action(new ResultDataSet { Code = 0, Result = built })))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                bool refreshed = false;
                frmPostRetailOrder form = new frmPostRetailOrder
                {
                    PostDS = Replies.Table("Sorting", "RetailOrderID,BarCode", new object[] { "R1", "B1" }, new object[] { "R2", "B2" }),
                    IsJitxDic = new Dictionary<string, bool> { { "R1", false }, { "R2", true } },
                };
                form.refeshProess = () => refreshed = true;

                List<string> messages = Replies.Messages(form.Post);

                List<string> actions = server.Requests.Select(r => SoapListener.Arg((XmlElement)r.GetElementsByTagName("CallAction")[0], "action")).ToList();
                Assert.Equal(new[] { "KS2_RetailOrderProcess.Post_BuildSortingBillWithResult", "KS2_RetailOrderProcess.Post_BuildSortingJITBill" }, actions);
                Assert.Contains("\"R2\"", SoapListener.Arg((XmlElement)server.Requests[1].GetElementsByTagName("CallAction")[0], "valueStr"));
                Assert.DoesNotContain("\"R1\"", SoapListener.Arg((XmlElement)server.Requests[1].GetElementsByTagName("CallAction")[0], "valueStr"));
                Assert.True(refreshed);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Contains("成功生成配货单", messages.Single());
            }
        }

        [Fact]
        public void AllocationThatTheServerRefuses_ShowsItsMessage_AndStaysOpen()
        {
            using (SoapListener server = new SoapListener(body => Replies.Action(new ResultDataSet { Code = 102, Message = "不在店铺权限内" })))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                frmPostRetailOrder form = new frmPostRetailOrder { PostDS = Replies.Table("Sorting", "RetailOrderID", new object[] { "R1" }) };

                List<string> messages = Replies.Messages(form.Post);

                Assert.Contains("不在店铺权限内", messages.Single());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void TheStockPicker_ListsTheShopsStocks_WithTheirShopOrWarehouseNames()
        {
            using (SoapListener server = new SoapListener(body =>
            {
                switch (SoapListener.Arg(body, "tableName"))
                {
                    case "KS2_Stock": return Replies.Zipped(body, Replies.Table("T", "Type,StockID,KSCustomer_ID", new object[] { 1, "A1", "TB01" }, new object[] { 2, "W01", "TB01" }, new object[] { 2, "W02", "JD01" }));
                    case "Customer": return Replies.Zipped(body, Replies.Table("T", "Customer_ID,Customer_Na", new object[] { "A1", "南山店" }));
                    default: return Replies.Zipped(body, Replies.Table("T", "Warehouse_No,Warehouse_Na", new object[] { "W01", "总仓" }, new object[] { "W02", "北仓" }));
                }
            }))
            {
                Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;

                DataTable stocks = new frmSelectStock { KSCustomer_ID = "TB01" }.GetStocks();

                Assert.Equal(new[] { "1 A1 南山店", "2 W01 总仓" }, stocks.Rows.Cast<DataRow>().Select(r => r["Type"] + " " + r["StockID"] + " " + r["StockName"]));
            }
        }

        [Fact]
        public void AnExchangeWithNoOrderNumber_IsNotSaved_AndSaysWhy()
        {
            frmRetailExchange form = new frmRetailExchange();
            MethodInfo check = typeof(frmRetailExchange).GetMethod("CheckBeforeSave", BindingFlags.NonPublic | BindingFlags.Instance);
            bool passed = true;

            List<string> messages = Replies.Messages(() => passed = (bool)check.Invoke(form, null));

            Assert.False(passed);
            Assert.Contains("订单号不能为空", messages.Single());
        }

        [Fact]
        public void EnterOnTheBuyersNick_OffersTheirEarlierOrders_AndCopiesTheChosenReceiver()
        {
            DataSet earlier = Replies.Table("KS2_RetailOrder", "RetailOrderID,ReceiverName,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverStreet,ReceiverAddress,ReceiverZip,ReceiverMobile,ReceiverPhone",
                new object[] { "R1", "李四", "广东省", "深圳市", "南山区", "", "科技园路1号", "518000", "13900139000", "" });
            DataSet noAreas = Replies.Table("KS2_Area", "Name");
            using (SoapListener server = new SoapListener(body => body.LocalName == "CallAction" ? Replies.Action(new ResultDataSet { Result = noAreas }) : Replies.Zipped(body, earlier)))
            using (frmRetailOrder form = new frmRetailOrder())
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                Func<string, Control> field = name => (Control)typeof(frmRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                field("txtBuyerNick").Text = "buyer1";

                Replies.Answering<frmReceiveInfo>(() => typeof(frmRetailOrder).GetMethod("txtBuyerNick_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) }), dialog => dialog.Confirm());

                Assert.Equal("buyer1", SoapListener.Arg((XmlElement)server.Requests[0].GetElementsByTagName("KS2_RetailOrderSelectByBuyerNo")[0], "buyerNo"));
                Assert.Equal(new[] { "李四", "13900139000", "科技园路1号" }, new[] { field("txtReceiverName").Text, field("txtReceiverMobile").Text, field("txtReceiverAddress").Text });
            }
        }
    }
}
