using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Agents.Tests;
using RetailOrder.Tests;
using Torvoza.Core;
using Torvoza.Kingshop.SyncStockSetting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyncStock.Tests
{
    public class SyncStockTests
    {
        private static SoapListener Server(object actionResult)
        {
            SoapListener server = new SoapListener(body => body.LocalName == "CallAction" ? Replies.Action(actionResult) : "");
            Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = server.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = server.Url;
            return server;
        }

        private static List<XmlElement> Actions(SoapListener server)
        {
            return server.Requests.Select(r => (XmlElement)r.GetElementsByTagName("CallAction")[0]).Where(b => b != null).ToList();
        }

        private static void Invoke(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        [Fact]
        public void DownloadingOnlineGoods_AsksTheServerForTheChannel_AndSaysItWorked()
        {
            using (SoapListener server = Server(new Result { Code = 1 }))
            using (frmDownOnlineGoods form = new frmDownOnlineGoods { strKSCustomerID = "TB01", strSellerNo = "A1 淘宝店" })
            {
                form.DtKSCustomer = Replies.Table("KS2_Customer", "KSCustomer_ID,SellerNo,PlatformID", new object[] { "TB01", "A1 淘宝店", "1" }).Tables[0];
                Replies.Messages(form.Show);

                List<string> messages = Replies.Messages(() => Invoke(form, "BtnOK_Click"));

                XmlElement download = Actions(server).Single(b => SoapListener.Arg(b, "action").StartsWith("KS2_OnlineGoods."));
                Assert.Equal("KS2_OnlineGoods.DownOnLineGoodsWithResultByExtendParas", SoapListener.Arg(download, "action"));
                Assert.Contains("\"KSCustomer_ID\":\"TB01\"", SoapListener.Arg(download, "valueStr"));
                Assert.Contains("下载成功", messages.Single());
            }
        }

        [Fact]
        public void ADownloadThatTheServerFails_ShowsItsMessage_AndTheDialogStaysOpen()
        {
            using (SoapListener server = Server(new Result { Code = -1, Message = "店铺接口调用失败" }))
            using (frmDownOnlineGoods form = new frmDownOnlineGoods { strKSCustomerID = "TB01", strSellerNo = "A1 淘宝店" })
            {
                form.DtKSCustomer = Replies.Table("KS2_Customer", "KSCustomer_ID,SellerNo,PlatformID", new object[] { "TB01", "A1 淘宝店", "1" }).Tables[0];
                Replies.Messages(form.Show);

                List<string> messages = Replies.Messages(() => Invoke(form, "BtnOK_Click"));

                Assert.Contains("店铺接口调用失败", messages.Single());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void DownloadingForAnOfflineShop_IsRefused_AndNothingIsAsked()
        {
            using (SoapListener server = Server(new Result { Code = 1 }))
            using (frmDownOnlineGoods form = new frmDownOnlineGoods { strKSCustomerID = "A1", strSellerNo = "门店" })
            {
                form.DtKSCustomer = Replies.Table("KS2_Customer", "KSCustomer_ID,SellerNo,PlatformID", new object[] { "A1", "门店", "0" }).Tables[0];
                Replies.Messages(form.Show);

                List<string> messages = Replies.Messages(() => Invoke(form, "BtnOK_Click"));

                Assert.Contains("线下店铺不能下载货品", messages.Single());
                Assert.Empty(Actions(server));
            }
        }

        [Fact]
        public void SavingOutOfSyncGoods_SendsTheChangedRowsKeys_AsEditedRows()
        {
            using (SoapListener server = Server(new Result { Code = 0 }))
            {
                frmStockOutOfSyncGoods form = (frmStockOutOfSyncGoods)Activator.CreateInstance(typeof(frmStockOutOfSyncGoods));
                DataSet main = Replies.Table("KS2_StockOutOfSyncGoods", "Id,KSCustomer_ID,Type,StockID,BarCode,Goods_name");
                main.AcceptChanges();
                main.Tables[0].Rows.Add("1", "TB01", "2", "W01", "690001", "T恤");
                typeof(frmStockOutOfSyncGoods).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, main);

                List<string> messages = Replies.Messages(() => Invoke(form, "btnSave_ItemClick"));

                XmlElement save = Actions(server).Single();
                Assert.Equal("KS2_StockOutOfSyncGoods.Save", SoapListener.Arg(save, "action"));
                string sent = SoapListener.Arg(save, "valueStr");
                Assert.Contains("690001", sent);
                Assert.DoesNotContain("T恤", sent);
                Assert.Contains("\"saveType\":1", sent);
                Assert.Contains("保存成功", messages.Last());
            }
        }

        [Fact]
        public void SavingOutOfSyncGoods_AfterDeletingAStoredRow_DeletesItOnTheServer()
        {
            using (SoapListener server = Server(new Result { Code = 0 }))
            {
                frmStockOutOfSyncGoods form = (frmStockOutOfSyncGoods)Activator.CreateInstance(typeof(frmStockOutOfSyncGoods));
                DataSet main = Replies.Table("KS2_StockOutOfSyncGoods", "Id,KSCustomer_ID,Type,StockID,BarCode,Goods_name", new object[] { "4711", "TB01", "2", "W01", "690001", "T恤" });
                main.AcceptChanges();
                main.Tables[0].Rows[0].Delete();
                typeof(frmStockOutOfSyncGoods).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, main);

                Replies.Messages(() => Invoke(form, "btnSave_ItemClick"));

                XmlElement delete = Actions(server).Single(b => SoapListener.Arg(b, "action") == "KS2_StockOutOfSyncGoods.DeleteByCondition");
                Assert.Contains("4711", SoapListener.Arg(delete, "valueStr"));
            }
        }

        [Fact]
        public void SavingSkuShares_ThatTheServerRefuses_SaysSo_AndKeepsTheEdits()
        {
            using (SoapListener server = new SoapListener(body => body.LocalName == "KS2_StockSyncSaveStockSKUScale" ? "<KS2_StockSyncSaveStockSKUScaleResult>false</KS2_StockSyncSaveStockSKUScaleResult>" : ""))
            {
                Torvoza.Kingshop.Agent.Service.ServiceUrl = server.Url;
                SkuScaleSetting form = (SkuScaleSetting)Activator.CreateInstance(typeof(SkuScaleSetting));
                DataSet main = new DataSet();
                main.Tables.Add().Columns.AddRange(new[] { new DataColumn("KSCustomer_ID"), new DataColumn("BarCode"), new DataColumn("Scale", typeof(decimal)), new DataColumn("StartDate", typeof(DateTime)), new DataColumn("EndDate", typeof(DateTime)) });
                main.Tables[0].Rows.Add("TB01", "690001", 0.5m, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                typeof(SkuScaleSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, main);

                List<string> messages = Replies.Messages(() => Invoke(form, "btnSave_ItemClick"));

                Assert.Contains("保存失败", messages.Single());
                Assert.Same(main, typeof(SkuScaleSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
        }

        [Fact]
        public void SettingASkuShare_ThatTakesTheBarcodesTotalPastOne_IsRefused()
        {
            using (SkuScaleSetting form = new SkuScaleSetting())
            {
                DataSet main = new DataSet();
                main.Tables.Add().Columns.AddRange(new[] { new DataColumn("KSCustomer_ID"), new DataColumn("BarCode"), new DataColumn("Scale", typeof(decimal)), new DataColumn("StartDate"), new DataColumn("EndDate") });
                main.Tables[0].Rows.Add("TB01", "690001", 0.6m);
                main.Tables[0].Rows.Add("TB02", "690001", 0.00m);
                typeof(SkuScaleSetting).GetField("_DsMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, main);
                ((Torvoza.Controls.DevGridControl)typeof(SkuScaleSetting).GetField("devGridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource = main.Tables[0];
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(SkuScaleSetting).GetField("gvScaleSet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                List<string> messages = Replies.Messages(() => view.SetRowCellValue(1, "Scale", 0.6m));

                Assert.Contains("总值不能大于一", messages.Single());
                Assert.Equal(1m, main.Tables[0].AsEnumerable().Sum(r => r.Field<decimal>("Scale")));
            }
        }

        [Fact]
        public void SavingAUnitMapping_WithAFieldLeftEmpty_IsRefused_AndNothingIsSaved()
        {
            using (SoapListener server = Server(new Result { Code = 0 }))
            using (frmOnlineOfflineUnitMap form = new frmOnlineOfflineUnitMap())
            {
                DataSet main = new DataSet();
                main.Tables.Add().Columns.AddRange(new[] { new DataColumn("Type"), new DataColumn("Stock_ID"), new DataColumn("OnlineStock_ID"), new DataColumn("OnlineArea_ID") });
                main.Tables[0].Rows.Add("店铺", "A1", "S01", null);
                typeof(frmOnlineOfflineUnitMap).GetField("_DSMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, main);

                List<string> messages = Replies.Messages(() => Invoke(form, "bar_Save_ItemClick"));

                Assert.Contains("请填写完整数据", messages.Single());
                Assert.Empty(Actions(server));
            }
        }
    }
}
