using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using KingshopSettings.Tests;
using Torvoza.Common;
using Torvoza.Kingshop.Report;
using Xunit;

namespace KingshopReport.Tests
{
    public class ConditionTests
    {
        [Fact]
        public void ABeginDateOlderThanTheBillSearchDays_IsRaisedToThem_AndTheEndBecomesToday()
        {
            GlobalObject.UserID = "SYSTEM";
            using (Host.Start(new ServiceHost.HostLog()))
            using (DateTimePicker begin = new DateTimePicker { Value = new DateTime(2020, 1, 1) })
            using (DateTimePicker end = new DateTimePicker { Value = new DateTime(2020, 2, 1) })
            {
                ConditionGeneric.SetDateTimeControl(begin, end, true);

                Assert.Equal(DateTime.Today.AddDays(-29), begin.Value.Date);
                Assert.Equal(DateTime.Today, end.Value);
            }
        }

        [Fact]
        public void GoodsOutputItems_HangUnderTheirGroup_AndOfferNoPricesWithoutTheRights()
        {
            Regent.Report.Define.ReportHelper.Operator = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            {
                DataTable items = ConditionGeneric.CreateOutItemTable();
                ConditionGeneric.OutItemAddGoodsItem(items, "g.", "货品资料");

                Assert.Equal("", items.Select("ID = '货品资料'")[0]["ParentID"]);
                Assert.Equal("g.Designer", items.Select("ID = '货品资料设计师'")[0]["FieldName"]);
                Assert.Empty(items.Select("FieldCaption IN ('进货价', '吊牌价2', '货品税率')"));
                Assert.Single(Host.Calls(log, "IsHasRight(userNo=SYSTEM, moduleID=BrowseWholeSalePrice, rightType=Packing)"));
            }
        }
    }
}
