using System.Data;
using Torvoza.Fgs.DAL;
using Xunit;

namespace Dal.Tests
{
    /// <summary>SQL that the order, shelf and report jobs build before they run it.</summary>
    public class SqlFragmentTests
    {
        [Fact]
        public void SizeFieldsNameSumAndListTheSizeColumns()
        {
            Assert.Equal("B.S1 AS S1, B.S2 AS S2", SizeField.GetSizeField(2, "B.", ""));
            Assert.Equal("S1, S2, S3", SizeField.GetSizeFieldForInsert(3));
            Assert.Equal("ISNULL(B.S1,0)+ISNULL(B.S2,0)", SizeField.GetSizeAddField(2, "B."));
            Assert.Equal("SUM(ISNULL(a.S1,0)+ISNULL(a.S2,0))", SizeField.GetSizeSumField(2, "a."));
            Assert.Equal("SUM(C.S1) AS S1, SUM(C.S2) AS S2", SizeField.GetSizeSinglSumField(2, "C.", ""));
            // A goods range with no sizes still gives a valid quantity expression.
            Assert.Equal("SUM(0)", SizeField.GetSizeSumField(0));
        }

        [Fact]
        public void ReportOutputItemsBecomeColumnsGroupingAndOrder()
        {
            DataTable items = new DataTable("OutItem");
            items.Columns.Add("ID"); items.Columns.Add("ParentID"); items.Columns.Add("FieldName"); items.Columns.Add("FieldCaption");
            items.Columns.Add("IsAllowAs", typeof(bool)); items.Columns.Add("IsGroup", typeof(bool));
            items.Rows.Add("输出项目", "", "", "输出项目", false, false);
            items.Rows.Add("货品货号", "货品", "a.Goods_No", "货号", true, true);
            items.Rows.Add("货品数量", "货品", "SUM(a.Quantity)", "数]量", true, false);

            var helper = Regent.Business.ReportBusiness.Generic.GetOutItem(items);

            Assert.Equal("a.Goods_No AS [货号], SUM(a.Quantity) AS [数]]量]", helper.OutItem);
            Assert.Equal(" GROUP BY a.Goods_No", helper.GroupItem);
            Assert.Equal(" ORDER BY a.Goods_No", helper.OrderItem);
        }

        [Fact]
        public void FindConditionValuesAreReadByIdAndConverted()
        {
            DataTable condition = new DataTable();
            condition.Columns.Add("ID"); condition.Columns.Add("Data");
            condition.Rows.Add("Customer_ID", " C01 ");
            condition.Rows.Add("BeginDate", "2024-05-01");
            condition.Rows.Add("IsHasSize", "1");
            condition.Rows.Add("isagent", "1");
            condition.Rows.Add("ClassName", "");

            string customer = "";
            System.DateTime begin = new System.DateTime(1900, 1, 1);
            bool hasSize = false;
            string className = "kept";
            Assert.True(Find.GetValue(condition, "Customer_ID", ref customer));
            Assert.True(Find.GetValue(condition, "BeginDate", ref begin));
            Assert.True(Find.GetValue(condition, "IsHasSize", ref hasSize));
            Assert.True(Find.GetValue(condition, "isagent", out int agent));
            Assert.False(Find.GetValue(condition, "ClassName", ref className));

            Assert.Equal("C01", customer);
            Assert.Equal(new System.DateTime(2024, 5, 1), begin);
            Assert.True(hasSize);
            Assert.Equal(1, agent);
            Assert.Equal("kept", className);
            Assert.False(Find.IsContainValue(condition, "EndDate"));
        }
    }
}
