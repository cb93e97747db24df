using System.Data;
using Regent.Generic;
using Torvoza.Eip;
using Xunit;

namespace Client.Tests
{
    public partial class SessionTests
    {
        [Fact]
        public void AccessRightManager_LoadsTheUsersRightsThroughTheAgent_AndAnswersByModuleAndField()
        {
            DataTable dt = new DataTable("RightAdd");
            foreach (string column in new[] { "ModuleID", "AddNew", "Modify", "DeleteRec", "ReadRec", "Post" })
                dt.Columns.Add(column, column == "ModuleID" ? typeof(string) : typeof(bool));
            dt.Rows.Add("WCarton", true, true, false, true, false);
            dt.Rows.Add("Abase_Color", false, false, false, false, false);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            using (FakeCommonService service = new FakeCommonService("SelectRightAddByUserNo", ds))
            {
                AccessRightManager.Init("SYSTEM");
                Assert.Contains("<userNo>SYSTEM</userNo>", service.Request.Result);
            }

            Assert.True(AccessRightManager.IsHaveRight("wcarton"));
            Assert.True(AccessRightManager.IsHaveRight("WCarton", "Modify"));
            Assert.False(AccessRightManager.IsHaveRight("WCarton", "DeleteRec"));
            Assert.False(AccessRightManager.IsHaveRight("Abase_Color"));
            Assert.False(AccessRightManager.IsHaveRight("Abase_Size", "ReadRec"));
        }

        [Fact]
        public void CacheManager_ReadsOptionsOnceThroughTheAgent_AndGivesEmptyForAMissingOption()
        {
            DataTable dt = new DataTable("Options");
            dt.Columns.Add("Name");
            dt.Columns.Add("Data");
            dt.Rows.Add("DeliveryFlow", "1 ");
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            using (new FakeCommonService("GetOptionsDataSetByTimestamp", ds))
            {
                Assert.Equal("1 ", CacheManager.GetOption("DeliveryFlow"));
            }
            Assert.Equal("1 ", GlobalRegent.CacheManager.GetOption("deliveryflow"));
            Assert.Equal("", CacheManager.GetOption("AllowColorExplainRepeat"));
        }

        [Fact]
        public void LanguageManager_TakesTheLanguageFileText_ElseTheCallersText()
        {
            Assert.Equal("提示", Regent.Common.LanguageManager.GetLanguage("Common", "Message"));
            Assert.Equal("货号重复，行号：0", LanguageManager.GetLanguage("Common", "SameGoodsIDLine", "x"));
            Assert.Equal("请选择仓库编号！", LanguageManager.GetLanguage("Common", "", "请选择仓库编号！"));
            Assert.Equal("NoSuchText", Regent.Common.LanguageManager.GetLanguage("Common", "NoSuchText"));
        }
    }
}
