using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Kingshop.GoodsStatus;
using Xunit;

namespace KingshopSettings.Tests
{
    public class GoodsStatusTests
    {
        [Fact]
        public void TheChannelsGoodsAreFound_AndSelectAllTicksOnlyTheRowsTheFilterShows()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (frmPostOnlineGoodsSetting form = new frmPostOnlineGoodsSetting())
            {
                Host.Run(form, "frmPostOnlineGoodsSetting_Load", null, EventArgs.Empty);
                Host.Field<SelectControl>(form, "selectKSCustomer_ID").Value = "TM01";
                Host.Run(form, "btnQury_ItemClick", null, null);

                Assert.Contains("{\"ID\":\"KSCustomer_ID\",\"Data\":\"TM01\"", Host.Calls(log, "CallAction(action=KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingFind").Single());
                DataTable goods = (DataTable)Host.Field<DevGridControl>(form, "devOnlineWarehouseGoodsConfig").DataSource;
                Assert.Equal(new[] { "B01", "B02" }, goods.Rows.Cast<DataRow>().Select(r => r["BarCode"].ToString()));

                Host.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvOnlineWarehouseGoodsConfig").ActiveFilterString = "[Goods_No] = 'G2'";
                Host.Run(form, "btnChoseAll_ItemClick", null, null);
                Assert.Equal(new[] { false, true }, goods.Rows.Cast<DataRow>().Select(r => (bool)r["Selected"]));
            }
        }

        [Fact]
        public void ASync_StepsTheBarWithTheServersProgress_WhileThePostRuns()
        {
            GlobalObject.UserID = "SYSTEM";
            bool steppedDuringPost = false;
            using (Host.Start(new ServiceHost.HostLog()))
            using (frmPostOnlineGoodsSetting form = new frmPostOnlineGoodsSetting())
            using (HttpListener kingshop = new HttpListener())
            {
                Host.Run(form, "frmPostOnlineGoodsSetting_Load", null, EventArgs.Empty);
                Host.Field<SelectControl>(form, "selectKSCustomer_ID").Value = "TM01";
                Host.Run(form, "btnQury_ItemClick", null, null);
                ((DataTable)Host.Field<DevGridControl>(form, "devOnlineWarehouseGoodsConfig").DataSource).Rows[0]["Selected"] = true;
                // The Kingshop service answers each call on a thread of its own: a progress poll at once, one barcode
                // done; the post, failed, once that progress has stepped the form's bar, or after five seconds.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                kingshop.Prefixes.Add("http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/");
                probe.Stop();
                kingshop.Start();
                new Thread(() =>
                {
                    for (HttpListenerContext next; (next = Accept(kingshop)) != null; )
                    {
                        HttpListenerContext call = next;
                        ThreadPool.QueueUserWorkItem(_ =>
                        {
                            XmlDocument request = new XmlDocument();
                            request.Load(call.Request.InputStream);
                            bool post = request.GetElementsByTagName("action")[0].InnerText == "KS2_OnlineGoods.KS2_PostOnlineGoodsInfo";
                            if (post) steppedDuringPost = SpinWait.SpinUntil(() => Host.Field<int>(form, "handledCount") >= 1, 5000);
                            byte[] reply = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><CallActionResponse xmlns=\""
                                + request.GetElementsByTagName("CallAction")[0].NamespaceURI + "\"><CallActionResult>{\"Code\":1,\"Message\":\"同步失败\"}</CallActionResult></CallActionResponse></soap:Body></soap:Envelope>");
                            call.Response.ContentType = "text/xml; charset=utf-8";
                            call.Response.ContentLength64 = reply.Length;
                            call.Response.OutputStream.Write(reply, 0, reply.Length);
                            call.Response.Close();
                        });
                    }
                }) { IsBackground = true }.Start();
                Torvoza.Kingshop.Agent.Service.ServiceUrl = kingshop.Prefixes.Single() + "Kingshop.asmx";

                Host.Answering(DialogResult.OK, () => Host.Run(form, "btnSave_ItemClick", null, null));

                Assert.True(steppedDuringPost);
            }
        }

        private static HttpListenerContext Accept(HttpListener listener)
        {
            try { return listener.GetContext(); }
            catch (Exception) { return null; }
        }
    }
}
