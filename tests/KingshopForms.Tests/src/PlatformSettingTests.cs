using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml;
using Agents.Tests;
using Torvoza.Kingshop.PlatformSetting;
using Torvoza.Kingshop.PlatformSetting.Authorize;
using Xunit;

namespace KingshopForms.Tests
{
    public class PlatformSettingTests
    {
        private static DataSet Shops(params string[] ids)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("KS2_Customer");
            table.Columns.Add("KSCustomer_ID", typeof(string));
            table.Columns.Add("PlatformID", typeof(int));
            foreach (string id in ids)
                table.Rows.Add(id, 1);
            return ds;
        }

        [Fact]
        public void TheShopsAreListed_AndTheFocusedOnesSettingsShownBelow_ThenSavedThroughTheAgent()
        {
            using (SoapListener server = new SoapListener(body =>
                "<" + body.LocalName + "Result>" + (body.LocalName == "KS2_CustomerSave" ? "" :
                Convert.ToBase64String(RegentZip.ZIP.CompressDS(body.LocalName == "KS2_CustomerFind" ? Shops("TB01", "JD01") : Shops("TB01")))) + "</" + body.LocalName + "Result>"))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                frmPlatformSetting form = new frmPlatformSetting();

                form.Query();
                Assert.Equal("TB01", form.BillID);
                typeof(frmPlatformSetting).GetMethod("SetEditStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                typeof(frmPlatformSetting).GetMethod("SaveCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                Assert.Equal(new[] { "KS2_CustomerFind", "KS2_CustomerSelectByID" }, new[] { Name(server, 0), Name(server, 1) });
                XmlElement save = (XmlElement)server.Requests.Find(r => r.GetElementsByTagName("KS2_CustomerSave").Count > 0).GetElementsByTagName("KS2_CustomerSave")[0];
                Assert.Equal("true", SoapListener.Arg(save, "isModify"));
                Assert.Equal("TB01", SoapListener.Arg(save, "ksCustomer_ID"));
            }
        }

        [Fact]
        public void NewThenSave_WithNoID_SaysTheIDIsNeeded_AndSavesNothing()
        {
            using (SoapListener server = new SoapListener(body => "<" + body.LocalName + "Result>" + (body.LocalName == "KS2_CustomerSave" ? "" :
                Convert.ToBase64String(RegentZip.ZIP.CompressDS(SoapListener.Arg(body, "ksCustomer_ID") == "" ? Shops() : Shops("TB01", "JD01")))) + "</" + body.LocalName + "Result>"))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                frmPlatformSetting form = new frmPlatformSetting();
                form.Query();
                typeof(frmPlatformSetting).GetMethod("NewCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                var messages = RetailOrder.Tests.Replies.Messages(() => typeof(frmPlatformSetting).GetMethod("SaveCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));

                Assert.Contains("电商渠道编号不能为空", messages.Single());
                Assert.DoesNotContain(server.Requests, r => r.GetElementsByTagName("KS2_CustomerSave").Count > 0);
            }
        }

        private static string Name(SoapListener server, int index)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(server.Requests[index].NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            return server.Requests[index].SelectSingleNode("/s:Envelope/s:Body/*", ns).LocalName;
        }

        [Fact]
        public void EachPlatformNumber_FindsItsAuthorization_AndUnlistedNumbersNone()
        {
            Assert.IsType<TaoBao>(Common.CreatePlatform(1));
            Assert.IsType<VIP>(Common.CreatePlatform(17));
            Assert.IsType<VIP>(Common.CreatePlatform(35));
            Assert.IsType<PinDuoDuo>(Common.CreatePlatform(29));
            Assert.Null(Common.CreatePlatform(3));
        }
    }
}
