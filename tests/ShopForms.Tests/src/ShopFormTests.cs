using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.UpdateOccupyStock;
using Xunit;
using static Pos.Tests.FormControls;

namespace ShopForms.Tests
{
    /// <summary>
    /// The shop and warehouse form parts (second half), on the services' stand-in.
    /// </summary>
    public class ShopFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "shopdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            return host;
        }

        [Fact]
        public void AnEditedBillsStockOccupation_IsRenewedUntilStopped()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                UpdateOccupyStockCenter center = new UpdateOccupyStockCenter { BillType = OccupyStockBillType.Unknown, RegisterKey = "SS01", UserNo = "SYSTEM", Interval = TimeSpan.FromMilliseconds(100) };
                center.StartUpdateOccupyStock();
                for (int i = 0; i < 150 && Calls(log) < 2; i++) Thread.Sleep(100);
                center.StopUpdateOccupyStock();
                Assert.True(Calls(log) >= 2, log.ToString());
                Thread.Sleep(300);
                int stopped = Calls(log);
                Thread.Sleep(400);
                Assert.Equal(stopped, Calls(log));
                string call = log.ToString().Split('\n').First(l => l.StartsWith("OccupyStockUpdateOccupyStockDateTime("));
                Assert.Contains("Unknown", call);
                Assert.Contains("SS01", call);
                Assert.Contains("SYSTEM", call);
            }
        }

        private static int Calls(StringWriter log)
        {
            lock (log) return log.ToString().Split('\n').Count(l => l.StartsWith("OccupyStockUpdateOccupyStockDateTime("));
        }

        [Fact]
        public void OpeningImport_ReplacesTheGoodsRows_WithTheSheetsCostAndUnitCost()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (HCostForm form = new HCostForm())
            {
                DataSet ds = new DataSet();
                ds.Tables.Add("HCost").Columns.Add("ID", typeof(Guid));
                Guid id = Guid.NewGuid();
                ds.Tables["HCost"].Rows.Add(id);
                DataTable detail = ds.Tables.Add("HCostAdd");
                detail.Columns.Add("ID", typeof(Guid));
                foreach (string c in new[] { "Goods_No", "Goods_Name" }) detail.Columns.Add(c);
                detail.Columns.Add("Quantity", typeof(int));
                foreach (string c in new[] { "CostAmount", "CostPrice" }) detail.Columns.Add(c, typeof(decimal));
                detail.Rows.Add(id, "G01", "Shirt", 1, 5m, 5m);
                typeof(HCostForm).GetField("_DsMain", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ds);

                DataTable sheet = new DataTable();
                foreach (string c in new[] { "货号", "数量", "成本额" }) sheet.Columns.Add(c);
                sheet.Rows.Add("g01", "4", "250");
                sheet.Rows.Add("G02", "0", "30");
                typeof(HCostForm).GetMethod("ImportDetail", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sheet });

                Assert.Contains("<Goods_No>g01</Goods_No>", log.ToString());
                DataRow[] rows = detail.Select("", "Goods_No");
                Assert.Equal(new[] { "G01", "G02" }, rows.Select(r => r["Goods_No"].ToString()));
                Assert.Equal(4, rows[0]["Quantity"]);
                Assert.Equal(62.5m, rows[0]["CostPrice"]);
                Assert.Equal(0m, rows[1]["CostPrice"]);
                Assert.All(rows, r => Assert.Equal(id, r["ID"]));
            }
        }
    
        [Fact]
        public void SplittingAnOrder_SendsTheNumberedLines_AndKeepsTheNewOrder()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SplitOrderForm form = new SplitOrderForm("O01"))
            {
                typeof(SplitOrderForm).GetMethod("SplitOrderForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                typeof(SplitOrderForm).GetMethod("btnSplit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                Assert.Equal("O02", form.ResultNewBillID);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                string call = log.ToString().Split('\n').First(l => l.StartsWith("OrdersSplitOrder("));
                Assert.Contains("O01", call);
                Assert.Contains("SYSTEM", call);
            }
        }

        [Fact]
        public void ADouYinLink_SendsItsObjectIdToPrepare_WhenItIsTheFirstParameter()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log))
            {
                ITokenCoilApi api = new DouYin();
                api.CustomerID = "C1";
                api.TokenCoilId = host.Url + "coupon?object_id=ABC123&channel=scan";
                api.GetTokenCoilByApi();
                Assert.Contains("[C1, ABC123, ]", log.ToString().Split('\n').First(l => l.Contains("methodName=CertificatePrepare")));
            }
        }

        [Fact]
        public void AnImportedVoucher_IsFoundByItsNumber_AndADiscountTicketIsNot()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                string ticketID;
                Assert.True(Torvoza.Eip.Common.IsExistsCouponData((int)ReqCouponHWType.下载代用券, " W'01 ", out ticketID));
                Assert.Equal("TC-0001", ticketID);
                Assert.Contains("(Manual_ID = 'W''01' OR TokenCoilID = 'W''01')", log.ToString());

                Assert.False(Torvoza.Eip.Common.IsExistsCouponData((int)ReqCouponHWType.下载优惠券, "W01", out ticketID));
                Assert.Equal("", ticketID);
                Assert.Contains("DiscountTicket", log.ToString());
            }
        }

        [Fact]
        public void SmartAllocationResults_AreCountedForTheUsersFilter()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SmartAllocationPostForm form = new SmartAllocationPostForm())
            {
                typeof(SmartAllocationPostForm).GetMethod("btnFind_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                string call = log.ToString().Split('\n').First(l => l.Contains("methodName=FindCount"));
                Assert.Contains("typeName=Torvoza.Fgs.BLL.SmartAllocationPost", call);
                Assert.Matches(@"<ID>__UserNo</ID>\s*<Data>SYSTEM</Data>", call);
            }
        }

        [Fact]
        public void StockAlertSettings_OpenAsAnEmptyGrid_WithTheSettingColumns()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (StockAlertSettingForm form = new StockAlertSettingForm())
            {
                typeof(StockAlertSettingForm).GetMethod("StockAlertSettingForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                string call = log.ToString().Split('\n').First(l => l.Contains("typeName=Torvoza.Fgs.BLL.StockAlertSetting") && l.Contains("methodName=Find,"));
                Assert.Matches(@"<ID>ID</ID>\s*<Data>#NULL#</Data>\s*<CompareType>1</CompareType>", call);
                DataTable grid = Descendants(form).OfType<DevExpress.XtraGrid.GridControl>()
                    .Select(g => g.DataSource).OfType<DataTable>().Single();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Contains("LowerLimit", grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void RightClickingTheStockAlertGrid_OpensTheMenuOfSelectAllAndClear()
        {
            using (Start(new ServiceHost.HostLog()))
            using (StockAlertSettingForm form = new StockAlertSettingForm())
            {
                typeof(StockAlertSettingForm).GetMethod("gvStockAlertSet_MouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, 40, 120, 0) });
                Assert.True(((DevExpress.XtraBars.PopupMenu)typeof(StockAlertSettingForm).GetField("popupMenu1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Visible);
            }
        }
    }
}
