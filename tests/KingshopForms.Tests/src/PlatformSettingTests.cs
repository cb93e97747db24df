using System;
using System.Collections.Generic;
using System.Windows.Forms;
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

        /// <summary>The form on the services' stand-in, its shops queried as its Load does; the stand-in's log.</summary>
        private static void OnHost(Action<frmPlatformSetting, System.IO.StringWriter> job)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            System.IO.StringWriter log = new ServiceHost.HostLog();
            using (ServiceHost.SoapHost host = new ServiceHost.SoapHost(folder, System.IO.Path.Combine(folder, "hostdata"), log))
            using (frmPlatformSetting form = new frmPlatformSetting())
            {
                host.Start();
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                Torvoza.Common.GlobalObject.UserID = "SYSTEM";
                form.Query();
                job(form, log);
            }
        }

        private static void Answer(DialogResult answer, Action job)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.DialogResult = answer; };
                timer.Start();
                job();
            }
        }

        /// <summary>A shop's AppSecret typed under 修改 and saved is what the shop's settings show when they are read again.</summary>
        [Fact]
        public void ASavedAppSecret_IsReadBackWithTheShopsSettings()
        {
            OnHost((form, log) =>
            {
                FieldInfo settings = typeof(frmPlatformSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance);
                typeof(frmPlatformSetting).GetMethod("SetEditStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                ((DataSet)settings.GetValue(form)).Tables[0].Rows[0]["AppSecret"] = "sec123";
                typeof(frmPlatformSetting).GetMethod("SaveCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                Assert.Contains("KS2_CustomerSave(", log.ToString());
                Assert.Equal("sec123", ((DataSet)settings.GetValue(form)).Tables[0].Rows[0]["AppSecret"]);
            });
        }

        /// <summary>平台类型 typed as a letter is refused, as the server's PlatformID is a number; a number typed is saved and read back.</summary>
        [Fact]
        public void APlatformTypedAsALetter_IsRefused_AndANumberSavedAndReadBack()
        {
            OnHost((form, log) =>
            {
                form.Show();
                DataGridView grid = ((Control)typeof(frmPlatformSetting).GetField("dgDetail", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Controls.OfType<DataGridView>().Single();
                foreach (string typed in new[] { "x", "2" })
                {
                    typeof(frmPlatformSetting).GetMethod("SetEditStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                    grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "PlatformID").Index, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed;
                    RetailOrder.Tests.Replies.Messages(() => typeof(frmPlatformSetting).GetMethod("SaveCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                }

                string[] saves = log.ToString().Split('\n').Where(l => l.StartsWith("KS2_CustomerSave(")).ToArray();
                Assert.Contains("<PlatformID>1</PlatformID>", saves[0]);
                Assert.Contains("<PlatformID>2</PlatformID>", saves[1]);
                Assert.Equal(2, ((DataSet)typeof(frmPlatformSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Tables[0].Rows[0]["PlatformID"]);
            });
        }

        [Fact]
        public void Delete_AsksFirst_ThenDeletesTheFocusedShopAsTheUser()
        {
            OnHost((form, log) =>
            {
                MethodInfo delete = typeof(frmPlatformSetting).GetMethod("DeleteCustomer", BindingFlags.NonPublic | BindingFlags.Instance);
                Answer(DialogResult.No, () => delete.Invoke(form, null));
                Assert.DoesNotContain("KS2_CustomerDeleteByID", log.ToString());

                Answer(DialogResult.Yes, () => delete.Invoke(form, null));
                Assert.Contains("KS2_CustomerDeleteByID(ksCustomer_ID=TB01, userNo=SYSTEM)", log.ToString());
            });
        }

        [Fact]
        public void Authorize_RefusedByThePlatform_TakesTheSessionKeyChosenFromTheServersConnections()
        {
            OnHost((form, log) =>
            {
                List<string> messages = RetailOrder.Tests.Replies.Messages(() => RetailOrder.Tests.Replies.Answering<frmSelectSessionKey>(
                    () => typeof(frmPlatformSetting).GetMethod("AuthorizeCustomer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null),
                    dialog => typeof(frmSelectSessionKey).GetMethod("gridView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty })));

                Assert.NotEmpty(messages.Single());
                DataRow shop = ((DataSet)typeof(frmPlatformSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Tables[0].Rows[0];
                Assert.Equal(new object[] { "TBSESSION01", "12345678", "TBSECRET" }, new[] { shop["SessionKey"], shop["AppKey"], shop["AppSecret"] });
                Assert.True(((Control)typeof(frmPlatformSetting).GetField("btnSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled);
            });
        }

        /// <summary>
        /// 发货地址设置's query lists the addresses of the 发货单位 picked: none of one that no address has (a blank row carries the
        /// list's columns, which the form reads), the unit's own once the pick is cleared.
        /// </summary>
        [Fact]
        public void WaybillAddresses_AreThoseOfTheShippingUnitPicked()
        {
            OnHost((platform, log) =>
            {
                using (frmWaybillAddressSetting form = new frmWaybillAddressSetting())
                {
                    Func<string, object> field = name => typeof(frmWaybillAddressSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.Show();
                    Torvoza.Controls.BaseMultiSelectProperties units = ((Torvoza.Controls.ButtonEditCheckedMultiSelect)field("cmsStockID")).SelectProperties;
                    Func<string[]> query = () =>
                    {
                        typeof(frmWaybillAddressSetting).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                        return ((DataSet)field("_DsMain")).Tables[0].Select().Select(r => Convert.ToString(r["StockID"])).Where(id => id.Length > 0).ToArray();
                    };
                    units.DataSource.Select("StockID = 'A1'")[0][units.SelColName] = true;
                    Assert.Empty(query());
                    units.DataSource.Select("StockID = 'A1'")[0][units.SelColName] = false;
                    Assert.Equal(new[] { "W01" }, query());
                }
            });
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
