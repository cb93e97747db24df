using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KingshopSettings.Tests;
using Regent.Report.Component;
using RegentControls;
using Torvoza.Common;
using Torvoza.Kingshop.Report;
using Xunit;

namespace KingshopReport.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            GlobalObject.UserID = "SYSTEM";
            Regent.Report.Define.ReportHelper.Operator = "SYSTEM";
        }

        /// <summary>
        /// Picks the output items as the user does in the popup, then runs the query; returns the conditions sent.
        /// </summary>
        private static string Query(Form form, StringWriter log, params string[] outputs)
        {
            foreach (string caption in outputs)
            {
                PopupEditE popup = Host.Field<PopupEditE>(form, "popupEditE1");
                popup.MoveItem(popup.DataTable1.Select("ID = '输出项目" + caption + "'")[0]);
            }
            Assert.Empty(Messages(() => Host.Run(form, "queryPanel1_QueryClick", null, EventArgs.Empty)));
            return Requests(log, form).Last();
        }

        private static string[] Requests(StringWriter log, Form form)
        {
            return Host.Calls(log, "GetRptDataBytes(moduleName=Torvoza.Brineren.Report.Biz." + form.GetType().Name + ",");
        }

        /// <summary>
        /// The texts of the message boxes that the action shows, each answered OK.
        /// </summary>
        private static string[] Messages(Action action)
        {
            System.Reflection.FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic).GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            Host.Answering(DialogResult.OK, () =>
            {
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) => shown.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Modal && text.DeclaringType.IsInstanceOfType(f)).Select(f => (string)text.GetValue(f)).Except(shown));
                    timer.Start();
                    action();
                }
            });
            return shown.ToArray();
        }

        private static DataTable Grid(Form form)
        {
            return Host.Field<ReportQueryPanel>(form, "queryPanel1").GridControl.DataSource;
        }

        [Fact]
        public void RetailOrders_AreQueriedByBuyerAndFlag_AndTheFlagShowsAsItsPicture()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptRetailOrder form = new RptRetailOrder())
            {
                // The pictures ship beside the program; the test runner's start folder is not the program's.
                System.Collections.Generic.List<byte[]> pictures = Enumerable.Range(0, 6).Select(i => File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image", "op_memo_" + i + ".png"))).ToList();
                typeof(RptRetailOrder).GetField("_KS2_ImgList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, pictures);
                Host.Field<TextBox>(form, "txtBuyerNo").Text = "buyer1";
                Host.Field<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "cmbSellerFlag").EditValue = 3;

                string sent = Query(form, log, "买家昵称", "旗帜");

                Assert.Contains("<ID>BuyerNo</ID> <Data>buyer1</Data>", sent);
                Assert.Contains("<ID>SellerFlag</ID> <Data>3</Data>", sent);
                Assert.Contains("<FieldName>ISNULL(a.SellerFlag,0)</FieldName>", sent);
                DataTable shown = Grid(form);
                Assert.Equal("旗帜", shown.Columns[1].ColumnName);
                Assert.Equal(pictures[3], (byte[])shown.Rows[0]["旗帜"]);
                Assert.Equal(pictures[0], (byte[])shown.Rows[1]["旗帜"]);
            }
        }
    
        [Fact]
        public void RetailCheck_IsQueriedByPlatform_AndARowsDoubleClickShowsItsDetail()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptRetailCheck form = new RptRetailCheck())
            {
                Host.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbbPlatform").SelectedIndex = 2;

                string sent = Query(form, log, "渠道编号", "订单来源");

                Assert.Contains("<ID>isDetail</ID> <Data>0</Data>", sent);
                Assert.Contains("<ID>PlatformID</ID> <Data>2</Data>", sent);
                ReportGridControl grid = Host.Field<ReportQueryPanel>(form, "queryPanel1").GridControl;
                grid.GridView.FocusedRowHandle = 1;
                Host.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbbPlatform").SelectedIndex = 0;
                Host.Run(form, "GridView_DoubleClick", null, EventArgs.Empty);
                string detail = Requests(log, form).Last();
                Assert.Contains("<ID>isDetail</ID> <Data>1</Data>", detail);
                Assert.Contains("<ID>PlatformID</ID> <Data>2</Data>", detail);
                Assert.Contains("<ID>KSCustomer_ID</ID> <Data>K02</Data>", detail);
                Assert.Contains("<ID>PlatformName</ID> <Data>京东</Data>", detail);
                using (DetailForm shown = Application.OpenForms.OfType<DetailForm>().Single())
                    Assert.Equal(2, shown.dgDetail.DataSource.Rows.Count);
            }
        }

        [Fact]
        public void DistributorsReconciliation_SendsNoPlatformForAll()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptDistributorsReconciliation form = new RptDistributorsReconciliation())
            {
                Host.Run(form, "GridView_DoubleClick", null, EventArgs.Empty);
                Assert.Empty(Requests(log, form));
                DevExpress.XtraEditors.LookUpEdit platform = Host.Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpPlatform");
                platform.EditValue = -1;
                Assert.DoesNotContain("PlatformID", Query(form, log, "渠道编号"));
                platform.EditValue = 2;
                Assert.Contains("<ID>PlatformID</ID> <Data>2</Data>", Query(form, log));
                Assert.Equal("K01", Grid(form).Rows[0]["渠道编号"]);
            }
        }

        [Fact]
        public void SaleRanking_NeedsAStore()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptSaleRanking form = new RptSaleRanking())
            {
                Assert.Equal(new[] { "请选择店铺!" }, Messages(() => Host.Run(form, "queryPanel1_QueryClick", null, EventArgs.Empty)));
                Assert.Empty(Requests(log, form));

                Host.Field<Torvoza.Controls.SelectControl>(form, "selectCustomer").Value = "A1";
                Assert.Contains("<ID>Customer_ID</ID> <Data>A1</Data>", Query(form, log, "品名", "排名"));
                Assert.Equal("T恤", Grid(form).Rows[0]["品名"]);
            }
        }

        [Fact]
        public void SalePeakology_OpensNoDetailForTheTotalRow()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptSalePeakology form = new RptSalePeakology())
            {
                Assert.Contains("<ID>isDetail</ID> <Data>0</Data>", Query(form, log));
                Assert.Equal(2, Grid(form).Rows.Count);
                Host.Field<ReportQueryPanel>(form, "queryPanel1").GridControl.GridView.FocusedRowHandle = 1;
                Host.Run(form, "GridView_DoubleClick", null, EventArgs.Empty);
                Assert.Single(Requests(log, form));
                Assert.Empty(Application.OpenForms.OfType<DetailForm>());
            }
        }

        [Fact]
        public void RetailSalePeakValue_ShowsTheDetailOfATimePoint()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptRetailSalePeakValue form = new RptRetailSalePeakValue())
            {
                Query(form, log);
                Host.Run(form, "GridView_DoubleClick", null, EventArgs.Empty);
                string detail = Requests(log, form).Last();
                Assert.Contains("<ID>isDetail</ID> <Data>1</Data>", detail);
                Assert.Contains("<ID>TimeName</ID> <Data>10:00</Data>", detail);
                Application.OpenForms.OfType<DetailForm>().Single().Dispose();
            }
        }

        [Fact]
        public void ExpressStatistics_SendsBothWaybillKinds()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptExpressStatistics form = new RptExpressStatistics())
            {
                Host.Field<DevExpress.XtraEditors.CheckEdit>(form, "chkOrdinary").Checked = false;
                string sent = Query(form, log, "物流公司", "快递单号");
                Assert.Contains("<ID>IsCpCode</ID> <Data>True</Data>", sent);
                Assert.Contains("<ID>IsOrdinary</ID> <Data>False</Data>", sent);
                Assert.Equal("SF001", Grid(form).Rows[0]["快递单号"]);
            }
        }

        [Fact]
        public void OrdersSale_NeedsAStore()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptOrdersSale form = new RptOrdersSale())
            {
                Assert.Equal(new[] { "请选择店铺!" }, Messages(() => Host.Run(form, "queryPanel1_QueryClick", null, EventArgs.Empty)));
                Assert.Empty(Requests(log, form));

                Host.Field<PopupEditS>(form, "popupCustomer").ResultValue = "K01";
                Host.Field<TextBox>(form, "txtOrderID").Text = "RO01";
                string sent = Query(form, log, "零售订单号", "数量");
                Assert.Contains("<ID>Customer_ID</ID> <Data>K01</Data>", sent);
                Assert.Contains("<ID>OrderID</ID> <Data>RO01</Data>", sent);
                Assert.Equal("RO01", Grid(form).Rows[0]["零售订单号"]);
            }
        }

        [Fact]
        public void ScalarApply_ShowsTheWarehousesScalars_AndTheSizesOfTheResult()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptScalarApply form = new RptScalarApply())
            {
                Host.Field<PopupEditS>(form, "popupWarehouse").ResultValue = "W01";
                Host.Run(form, "popupWarehouse_Validated", null, EventArgs.Empty);
                Assert.Equal("总仓", Host.Field<DevExpress.XtraEditors.TextEdit>(form, "txtWarehouse_Name").Text);
                var scalars = Host.Field<Torvoza.Controls.ButtonEditCheckedMultiSelect>(form, "chkScalar").SelectProperties;
                Assert.Equal(new[] { "AssignScalarID", "Remark" }, scalars.DataSource.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != scalars.SelColName));

                Assert.Contains("<ID>Warehouse_No</ID> <Data>W01</Data>", Query(form, log, "货号"));
                ReportGridControl grid = Host.Field<ReportQueryPanel>(form, "queryPanel1").GridControl;
                Assert.Equal("G01", grid.DataSource.Rows[0]["货号"]);
                Assert.Equal("M", grid.SizeTable.Rows[0]["S1"]);
            }
        }

        [Fact]
        public void GoodsStatusLog_WithoutGoods_SendsNoGoodsFilter()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptGoodsStatusLog form = new RptGoodsStatusLog())
            {
                Assert.Empty(Messages(() => Host.Run(form, "queryPanel1_QueryClick", null, EventArgs.Empty)));
                Assert.EndsWith("data2=null)", Host.Calls(log, "KS2_GoodsProcessFindGoodsStatusLog").Single().TrimEnd());
                ReportGridControl grid = Host.Field<ReportQueryPanel>(form, "queryPanel1").GridControl;
                Assert.Equal("G01", grid.DataSource.Rows[0]["Goods_No"]);
                Assert.False(grid.GridView.Columns["AutoID"].Visible);
                Assert.Equal("录入时间", grid.GridView.Columns["InputTime"].Caption);
            }
        }

        [Fact]
        public void InterestAmount_IsQueriedByChannel()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptInterestAmount form = new RptInterestAmount())
            {
                Host.Field<Torvoza.Controls.SelectControl>(form, "chkPlatForm").Value = "K01";
                string sent = Query(form, log, "货号", "公司分配金额", "渠道分配金额");
                Assert.Contains("<ID>KSCustomer_ID</ID> <Data>K01</Data>", sent);
                Assert.Contains("ELSE A.DeliveryPercentage * A.Quantity * G.UnitPrice", sent);
                Assert.Equal("60", Grid(form).Rows[0]["公司分配金额"]);
            }
        }

        [Fact]
        public void RetailOrderReject_TakesTheWholeEndDay_AndEachCheckedLogType()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptRetailOrderReject form = new RptRetailOrderReject())
            {
                DateTimePicker end = Host.Field<DateTimePicker>(form, "dateRetailOrderEnd");
                end.Checked = true;
                end.Value = new DateTime(2026, 3, 5);
                DevExpress.XtraEditors.CheckedComboBoxEdit types = Host.Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "cbbLogType");
                types.Properties.Items[0].CheckState = CheckState.Checked;
                types.Properties.Items[2].CheckState = CheckState.Checked;
                types.RefreshEditValue();

                string sent = Query(form, log, "零售订单号");
                Assert.Contains("<ID>dateRetailOrderDateEnd</ID> <Data>2026-03-06</Data>", sent);
                Assert.Contains("<LogTypeFilter> <ID>" + types.Properties.Items[0].Value + "</ID> </LogTypeFilter> <LogTypeFilter> <ID>" + types.Properties.Items[2].Value + "</ID> </LogTypeFilter>", sent);
                Assert.Equal("RO02", Grid(form).Rows[0]["零售订单号"]);
            }
        }

        [Fact]
        public void RetailOrdersReconciliation_SendsOnlyTheCheckedDates()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (RptRetailOrdersReconciliation form = new RptRetailOrdersReconciliation())
            {
                Host.Field<DateTimePicker>(form, "dateFinishBegin").Checked = true;
                Host.Field<DateTimePicker>(form, "dateFinishEnd").Checked = false;
                string sent = Query(form, log, "零售订单号");
                Assert.Contains("<ID>dateFinishBegin</ID>", sent);
                Assert.DoesNotContain("dateFinishEnd", sent);
                Assert.Equal("RO03", Grid(form).Rows[0]["零售订单号"]);
            }
        }
    }
}
