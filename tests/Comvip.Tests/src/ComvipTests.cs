using System;
using System.Collections.Generic;
using System.Linq;
using com.vip.cup.supply.vop;
using com.vip.svip.osp.service;
using Newtonsoft.Json.Linq;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Xunit;

namespace Comvip.Tests
{
    public class ComvipTests
    {
        /// <summary>A work order whose text fields hold their own names and whose numbers are 1; the helper refuses empty ones.</summary>
        private static CupSupplyCreateCustWorkRequest WorkOrder()
        {
            CupSupplyCreateCustWorkRequest request = new CupSupplyCreateCustWorkRequest();
            foreach (var set in typeof(CupSupplyCreateCustWorkRequest).GetMethods().Where(m => m.Name.StartsWith("Set")))
                set.Invoke(request, new object[] { set.GetParameters()[0].ParameterType == typeof(string) ? (object)set.Name.Substring(3) : 1 });
            return request;
        }

        [Fact]
        public void AGeneratedStruct_WrittenByTheProtocol_ReadsBackEqual()
        {
            UserMonthCardInfo card = new UserMonthCardInfo();
            card.SetActCode("MC-7");
            card.SetDay(31);
            card.SetEndTime(new DateTime(2024, 5, 1, 8, 30, 15, 250));
            card.SetIsSvip(true);
            card.SetTips("first month");
            card.SetCouponInfoList(new List<MonthCardUserCoupon> { new MonthCardUserCoupon(), new MonthCardUserCoupon() });

            Protocol oprot = new Protocol();
            UserMonthCardInfoHelper.getInstance().Write(card, oprot);
            UserMonthCardInfo back = new UserMonthCardInfo();
            UserMonthCardInfoHelper.getInstance().Read(back, new Protocol(JToken.Parse(oprot.Written.ToString())));

            Assert.Equal("MC-7", back.GetActCode());
            Assert.Equal(31, back.GetDay());
            Assert.Equal(card.GetEndTime(), back.GetEndTime());
            Assert.Equal(true, back.GetIsSvip());
            Assert.Equal("first month", back.GetTips());
            Assert.Equal(2, back.GetCouponInfoList().Count);
            Assert.Null(back.GetVpId());
            Assert.Null(back.GetStatus());
        }

        [Fact]
        public void AServiceCall_SendsServiceMethodAndArguments_AndReturnsWhatTheEndpointAnswered()
        {
            using (PlatformEndpoint platform = new PlatformEndpoint(200, "{\"returnCode\":\"0\",\"result\":{\"code\":\"200\",\"errorcode\":\"E0\",\"errormsg\":\"accepted\"}}"))
            {
                OspRestStub.Address = platform.Url;
                DXReturnResponse response = new CupSupplyDXReturnServiceHelper.CupSupplyDXReturnServiceClient().createCustWork(WorkOrder());

                Assert.Equal("200", response.GetCode());
                Assert.Equal("E0", response.GetErrorcode());
                Assert.Equal("accepted", response.GetErrormsg());
                Assert.Contains("service=com.vip.cup.supply.vop.CupSupplyDXReturnService", platform.Queries[0]);
                Assert.Contains("method=createCustWork", platform.Queries[0]);
                JObject args = JObject.Parse(platform.Bodies[0]);
                Assert.Equal("MerchantId", (string)args["request"]["merchantId"]);
                Assert.Equal(1, (int)args["request"]["commodityNum"]);
            }
        }

        [Fact]
        public void ACallWhoseWrappersTheFirstCommitLacks_SendsEachArgument_AndReadsTheListReply()
        {
            using (PlatformEndpoint platform = new PlatformEndpoint(200, "{\"returnCode\":\"0\",\"result\":[{},{},{}]}"))
            {
                OspRestStub.Address = platform.Url;

                var configs = new com.vip.category.service.CategoryPublishServiceHelper.CategoryPublishServiceClient().getCategorySizeTableListByPagination(7, 2, 50, "shop");

                Assert.Equal(3, configs.Count);
                Assert.Contains("method=getCategorySizeTableListByPagination", platform.Queries[0]);
                Assert.Equal("{\"maxCategoryId\":7,\"curPage\":2,\"pageSize\":50,\"appId\":\"shop\"}", platform.Bodies[0]);
            }
        }

        [Theory]
        [InlineData(200)]
        [InlineData(500)]
        public void AnErrorReply_ComesBackAsOspException(int status)
        {
            using (PlatformEndpoint platform = new PlatformEndpoint(status, "{\"returnCode\":\"vipapis.order-not-found\",\"returnMessage\":\"no such order\"}"))
            {
                OspRestStub.Address = platform.Url;

                OspException error = Assert.Throws<OspException>(() =>
                    new CupSupplyDXReturnServiceHelper.CupSupplyDXReturnServiceClient().createCustWork(WorkOrder()));

                Assert.Equal("vipapis.order-not-found", error.ReturnCode);
                Assert.Contains("no such order", error.Message);
            }
        }

        [Fact]
        public void AClientThatReadsFieldsById_GetsTheReplyAsItsSuccessField()
        {
            using (PlatformEndpoint platform = new PlatformEndpoint(200, "{\"returnCode\":\"0\",\"result\":{}}"))
            {
                OspRestStub.Address = platform.Url;

                PullMessageResponse response = new CupSupplyMessagePullServiceHelper.CupSupplyMessagePullServiceClient().pullEventCookieMessages(new PullMessageCookieRequest());

                Assert.NotNull(response);
                Assert.Contains("method=pullEventCookieMessages", platform.Queries[0]);
                Assert.NotNull(JObject.Parse(platform.Bodies[0])["request"]);
            }
        }

        [Fact]
        public void ARequiredArgument_LeftNull_FailsBeforeAnythingIsSent()
        {
            OspRestStub.Address = "http://127.0.0.1:9/";
            Assert.Throws<ArgumentException>(() => new CupSupplyMessagePullServiceHelper.CupSupplyMessagePullServiceClient().pullEventCookieMessages(null));
        }
    }
}
