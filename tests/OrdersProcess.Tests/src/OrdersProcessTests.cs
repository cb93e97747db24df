using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Kingshop.OrdersProcess;
using Xunit;

// The form shares the agents' static service addresses, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrdersProcess.Tests
{
    /// <summary>105's program: the order processing form, opened on the services' stand-in and its four orders.</summary>
    public class OrdersProcessTests
    {
        private static void WithForm(Action<frmOrdersProcess, Func<string, object>, StringWriter> job, Action setup = null)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            StringWriter log = new ServiceHost.HostLog();
            ((System.Collections.IDictionary)typeof(Torvoza.Kingshop.CacheData).GetField("tables", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            // The stand-in host answers in this process, on the pool where the goods filter's two dozen loads each wait on a
            // web call; Mono grows a small pool (one CPU) a thread at a time, so the host's answers waited half a minute and a
            // call half sent was aborted. Here, as beside a host of its own, the pool holds them all at once.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            // The form's Load saves the user's sort choice in the program's Data folder, which the test host lacks.
            Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, "Data"));
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "hostdata"), log))
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
                Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
                Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
                if (setup != null) setup();
                using (frmOrdersProcess form = new frmOrdersProcess())
                {
                    RetailOrder.Tests.Replies.Messages(form.Show);
                    job(form, name => typeof(frmOrdersProcess).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form), log);
                }
            }
        }

        private static List<object> Shown(Func<string, object> field)
        {
            Torvoza.Controls.DevGridView view = (Torvoza.Controls.DevGridView)field("gridView_All");
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["RetailOrderID"]).ToList();
        }

        [Fact]
        public void EachStateTab_ListsTheOrdersInThatState()
        {
            WithForm((form, field, log) =>
            {
                RadioGroup tabs = (RadioGroup)field("radioGroup_OrderState");
                // A click in the middle of the tab's place along the group.
                Action<int> click = tab => typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, tabs.Width * (2 * tab + 1) / (2 * tabs.Properties.Items.Count), tabs.Height / 2, 0) });
                Assert.Equal(6, Shown(field).Count);
                click(1);
                Assert.Equal(new object[] { "RO000001", "RO000007" }, Shown(field));
                click(3);
                Assert.Equal(new object[] { "RO000003" }, Shown(field));
                click(5);
                Assert.Equal(new object[] { "RO000004" }, Shown(field));
                // 退款订单 hides the tick column; back on 全部 it stands first again.
                DevExpress.XtraGrid.Columns.GridColumn selected = ((Torvoza.Controls.DevGridView)field("gridView_All")).Columns["Selected"];
                Assert.Equal(-1, selected.VisibleIndex);
                click(0);
                Assert.Equal(0, selected.VisibleIndex);
            });
        }

        [Fact]
        public void QuickAllocation_OfTwoTickedOrders_BuildsTheSortingBillOfTheirGoods()
        {
            WithForm((form, field, log) =>
            {
                foreach (DataRow row in ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID IN ('RO000001', 'RO000007')")) row["Selected"] = true;
                MethodInfo post = typeof(frmOrdersProcess).GetMethod("PostOrdersByType", BindingFlags.NonPublic | BindingFlags.Instance);

                List<string> messages = RetailOrder.Tests.Replies.Messages(() => post.Invoke(form, new object[] { 1 }));

                Assert.Contains("成功生成配货单", string.Join("|", messages));
                string call = log.ToString().Split('\n').Single(l => l.Contains("action=KS2_RetailOrderProcess.Post_BuildSortingBillWithResult,"));
                Assert.Contains("{\"RetailOrderID\":\"RO000001\",\"StockID\":\"W01\",\"StockType\":\"2\",\"Goods_No\":\"T001\"", call);
                Assert.Contains("{\"RetailOrderID\":\"RO000007\",\"StockID\":\"W01\",\"StockType\":\"2\",\"Goods_No\":\"G002\"", call);
            });
        }

        [Fact]
        public void AutoAllocation_OfTheTickedOrders_ShowsEachOrdersResult()
        {
            WithForm((form, field, log) =>
            {
                foreach (DataRow row in ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID IN ('RO000001', 'RO000007')")) row["Selected"] = true;
                MethodInfo auto = typeof(frmOrdersProcess).GetMethod("btnAutoCheck_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                List<object> shown = null;

                RetailOrder.Tests.Replies.Messages(() => RetailOrder.Tests.Replies.Answering<frmAutoSortingResult>(() => auto.Invoke(form, new object[] { null, null }), dialog =>
                {
                    shown = dialog.DtResult.Rows.Cast<DataRow>().Select(r => r["RetailOrderID"]).ToList();
                    dialog.Close();
                }));

                Assert.Contains("action=KS2_RetailOrderProcess.CheckLineCredit,", log.ToString());
                Assert.Equal(new object[] { "RO000001", "RO000007" }, shown);
            });
        }

        [Fact]
        public void MarkMerge_ColoursTheOrdersThatTheServerNames()
        {
            WithForm((form, field, log) =>
            {
                typeof(frmOrdersProcess).GetMethod("btnMarkMerger_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Func<string, System.Drawing.Color> colour = id =>
                {
                    var e = new DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs(Shown(field).IndexOf(id), new DevExpress.Utils.AppearanceObject());
                    typeof(frmOrdersProcess).GetMethod("gridView_All_RowStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
                    return e.Appearance.BackColor;
                };

                Assert.Contains("KS2_RetailOrderProcessCheckMergeSorting(", log.ToString());
                Assert.NotEqual(System.Drawing.Color.Empty, colour("RO000001"));
                Assert.Equal(colour("RO000001"), colour("RO000002"));
                Assert.NotEqual(colour("RO000001"), colour("RO000007"));
            });
        }

        /// <summary>
        /// 数据分析: the detail worker loads the tree's table of the order focused (发货信息 at the start, then 修改历史), from the server's
        /// answer of that name, in that table's columns.
        /// </summary>
        [Fact]
        public void FocusingAnOrder_ShowsTheTreesTablesOfIt()
        {
            WithForm((form, field, log) =>
            {
                System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)field("refreshworker");
                Torvoza.Controls.DevGridView detail = (Torvoza.Controls.DevGridView)field("gridView_Detail");
                Func<string, object> shown = column =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        typeof(frmOrdersProcess).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                        while (worker.IsBusy) Application.DoEvents();
                    }
                    return detail.Columns[column]?.Visible == true && detail.RowCount == 1 ? detail.GetRowCellValue(0, column) : null;
                };
                ((Torvoza.Controls.DevGridView)field("gridView_All")).FocusedRowHandle = 3;
                typeof(frmOrdersProcess).GetMethod("devGridControl_All_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("SF100200311", shown("ExpressNo"));

                ((Torvoza.Controls.DevGridView)field("gridView_All")).FocusedRowHandle = 0;
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)field("treeList_DataAnalysis");
                // A click on 修改历史: the node selected, then focused.
                tree.Selection.Set(tree.FindNodeByFieldValue("ID", "KS2_RetailOrderLog"));
                tree.FocusedNode = tree.Selection[0];
                Assert.Equal("加急", shown("NewValue"));
            });
        }

        [Fact]
        public void RefusedOrderRestore_RestoresOnlyTheRefusedOrdersThroughTheAgent()
        {
            WithForm((form, field, log) =>
            {
                DataTable orders = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"];
                foreach (DataRow row in orders.Select("RetailOrderID IN ('RO000001', 'RO000003')")) row["Selected"] = true;
                MethodInfo restore = typeof(frmOrdersProcess).GetMethod("btnRefuseOrder_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                List<string> messages = RetailOrder.Tests.Replies.Messages(() => restore.Invoke(form, new object[] { null, null }));

                Assert.Contains("retailOrderID=RO000003", log.ToString());
                Assert.DoesNotContain("retailOrderID=RO000001", log.ToString());
                Assert.Contains("RO000001: 不是拒单的订单", messages.Single());
            });
        }

        [Fact]
        public void Lock_WithTheRightsThatTheMainLoads_LocksTheTickedOrderThroughTheAgent()
        {
            WithForm((form, field, log) =>
            {
                Assert.True(((DevExpress.XtraBars.BarItem)field("btnLock")).Enabled);
                DataTable orders = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"];
                orders.Select("RetailOrderID = 'RO000002'")[0]["Selected"] = true;
                MethodInfo lockOrders = typeof(frmOrdersProcess).GetMethod("btnLock_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                List<string> messages = RetailOrder.Tests.Replies.Messages(() => lockOrders.Invoke(form, new object[] { null, null }));

                Assert.Contains("KS2_RetailOrderProcessUpdateIsLock(retailOrderID=RO000002, isLock=True)", log.ToString());
                Assert.Contains("锁单成功", messages.Single());
                Assert.Equal(1, Convert.ToInt32(orders.Select("RetailOrderID = 'RO000002'")[0]["IsLock"]));
            }, () => { Torvoza.Common.GlobalObject.UserID = "SYSTEM"; Torvoza.Eip.AccessRightManager.Init("SYSTEM"); });
        }

        [Fact]
        public void Close_ClosesEachTickedOrderByItsID_AndSaysSo()
        {
            WithForm((form, field, log) =>
            {
                ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000001'")[0]["Selected"] = true;
                MethodInfo close = typeof(frmOrdersProcess).GetMethod("btnCloseOrder_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                List<string> messages = RetailOrder.Tests.Replies.Messages(() => close.Invoke(form, new object[] { null, null }));

                Assert.Contains("action=KS2_RetailOrderProcess.CloseRetailOrderByID, valueStr={\"RetailOrderID\":\"RO000001\"", log.ToString());
                Assert.Contains("关闭成功", messages.First());
            });
        }

        [Fact]
        public void MarkingAndCancellingTheInvoice_UpdatesTheTickedOrderByItsID()
        {
            WithForm((form, field, log) =>
            {
                ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000001'")[0]["Selected"] = true;
                foreach (string button in new[] { "btnBiaojiOpenInvoice_ItemClick", "btnCancelOpenInvoice_ItemClick" })
                    RetailOrder.Tests.Replies.Messages(() => typeof(frmOrdersProcess).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));

                List<string> calls = log.ToString().Split('\n').Where(l => l.Contains("KS2_CommonsUpdateTableColumnValue(")).ToList();
                Assert.Equal(2, calls.Count);
                Assert.Contains("keyFields=RetailOrderID, keyValues=RO000001, columns=IsOpenInvoice, values=1", calls[0]);
                Assert.Contains("keyFields=RetailOrderID, keyValues=RO000001, columns=IsOpenInvoice, values=0", calls[1]);
            });
        }

        [Fact]
        public void CopyOrder_OpensTheFocusedOrderUnderANewNumber_WithItsGoods()
        {
            WithForm((form, field, log) =>
            {
                string number = null;
                int goods = -1;
                MethodInfo copy = typeof(frmOrdersProcess).GetMethod("btnCopyOrder_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                RetailOrder.Tests.Replies.Answering<Torvoza.Kingshop.RetailOrder.frmRetailOrder>(() => copy.Invoke(form, new object[] { null, null }), order =>
                {
                    number = order._DsMain.Tables["KS2_RetailOrder"].Rows[0]["RetailOrderID"].ToString();
                    goods = ((Torvoza.Controls.DevGridView)typeof(Torvoza.Kingshop.RetailOrder.frmRetailOrder).GetField("gridView_GoodsInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(order)).RowCount;
                    order.Close();
                });

                Assert.Contains("valueStr={\"retailOrderID\":\"RO000001\",\"isCopy\":true}", log.ToString());
                Assert.Equal("RO000005", number);
                Assert.Equal(1, goods);
            });
        }

        /// <summary>A double click on an order in the list opens its detail, as right-click → 订单详细 does.</summary>
        [Fact]
        public void ADoubleClickOnAnOrder_OpensItsDetail()
        {
            WithForm((form, field, log) =>
            {
                Torvoza.Controls.DevGridView view = (Torvoza.Controls.DevGridView)field("gridView_All");
                DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(1, Shown(field).IndexOf("RO000004"), false);
                string opened = null;

                RetailOrder.Tests.Replies.Answering<Torvoza.Kingshop.RetailOrder.frmRetailOrder>(() =>
                {
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                }, order =>
                {
                    opened = order._DsMain.Tables["KS2_RetailOrder"].Rows[0]["RetailOrderID"].ToString();
                    order.Close();
                });

                Assert.Equal("RO000004", opened);
            });
        }

        /// <summary>
        /// The sort choice that the form's Load reads is read whole while another instance of the program saves it into the
        /// same file (before: a half-written file failed the Load, and Mono's Application.Exit closed the form).
        /// </summary>
        [Fact]
        public void TheSortChoice_ReadWhileAnotherInstanceSavesIt_IsReadWhole()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Data"));
            Torvoza.Eip.BusinessCommon.SaveUserIni("SYSTEM", "KS_OrdersProcessSortRules", "0");
            bool done = false;
            System.Threading.Thread saving = new System.Threading.Thread(() => { while (!done) Torvoza.Eip.BusinessCommon.SaveUserIni("SYSTEM", "KS_OrdersProcessSortRules", "0"); });
            saving.Start();
            try
            {
                for (int i = 0; i < 200; i++) Assert.Equal("0", Torvoza.Eip.BusinessCommon.GetUserIni("SYSTEM", "KS_OrdersProcessSortRules"));
            }
            finally { done = true; saving.Join(); }
        }

        /// <summary>货号's picker shows its goods filter, whose search lists the goods; the one picked goes into 查询's condition.</summary>
        [Fact]
        public void GoodsPicker_ListsTheGoodsThatItsFilterFinds_AndTheQueryListsTheOrdersOfTheOnePicked()
        {
            WithForm((form, field, log) =>
            {
                Torvoza.Controls.ButtonEditMultiSelect goods = (Torvoza.Controls.ButtonEditMultiSelect)field("selectGoods");
                List<object> listed = null;
                int filterWidth = 0;

                RetailOrder.Tests.Replies.Answering<Torvoza.Controls.FormMultiSelect>(() => typeof(Torvoza.Controls.ButtonEditMultiSelect)
                    .GetMethod("ButtonEditMultiSelect_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(goods, new object[] { null, null }), dialog =>
                {
                    if (listed != null) return;
                    Control filter = ((Torvoza.Controls.RegentControl)dialog.FilterProperties.AlFilterControls[0]).Control;
                    filterWidth = filter.Width;
                    filter.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { null, EventArgs.Empty });
                    DataTable found = dialog.SelectProperties.DataSource;
                    listed = found.Rows.Cast<DataRow>().Select(r => r["Goods_No"]).ToList();
                    found.Select("Goods_No = 'G002'")[0][dialog.SelectProperties.SelColName] = true;
                    dialog.DialogResult = DialogResult.OK;
                });
                typeof(frmOrdersProcess).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

                Assert.True(filterWidth > 0);
                Assert.Equal(new object[] { "G001", "G002" }, listed);
                Assert.Equal("G002", goods.Text.Trim());
                Assert.Contains("\"Goods\":[{\"Goods_No\":\"G002\"}]", log.ToString());
                Assert.Equal(new object[] { "RO000007" }, Shown(field));
            });
        }

        [Fact]
        public void AQueryByOnlineOrderNumber_ListsThatOrderAlone()
        {
            WithForm((form, field, log) =>
            {
                ((TextEdit)field("txtEOrderID")).Text = "TB20261210004";
                typeof(frmOrdersProcess).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

                Assert.Equal(new object[] { "RO000004" }, Shown(field));
            });
        }

        /// <summary>A keyword lists the orders that hold it in the column of its type; an order without a value there (no 快递单号) is left out, and a keyword that no order holds lists none.</summary>
        [Fact]
        public void AKeywordQuery_ListsTheOrdersThatHoldTheKeywordInTheColumnOfItsType()
        {
            WithForm((form, field, log) =>
            {
                Action<string, string> query = (type, keyword) =>
                {
                    ((ComboBoxEdit)field("KeyWordType")).Text = type;
                    ((TextEdit)field("txtKeyword")).Text = keyword;
                    typeof(frmOrdersProcess).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                };
                query("零售订单号", "RO000004");
                Assert.Equal(new object[] { "RO000004" }, Shown(field));
                // A keyword that no order holds lists none, and counts none.
                query("快递单号", "SF999999999");
                Assert.Empty(Shown(field));
                Assert.Equal(0, ((Torvoza.Controls.PageBar)field("pageBar1")).RecordCount);
                query("快递单号", "SF100200311");
                Assert.Equal(new object[] { "RO000004" }, Shown(field));
                query("快递单号", "");
                Assert.Equal(6, Shown(field).Count);
            });
        }

        /// <summary>The 快递单号 filter lists the orders that hold its number: an order without one holds none.</summary>
        [Fact]
        public void TheExpressNumberFilter_ListsOnlyTheOrdersThatHoldIt()
        {
            WithForm((form, field, log) =>
            {
                Action<string> query = number =>
                {
                    ((TextEdit)field("txtTransportNo")).Text = number;
                    typeof(frmOrdersProcess).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                };
                query("SF999999999");
                Assert.Empty(Shown(field));
                Assert.Equal(0, ((Torvoza.Controls.PageBar)field("pageBar1")).RecordCount);
                query("SF100200311");
                Assert.Equal(new object[] { "RO000004" }, Shown(field));
                query("");
                Assert.Equal(6, Shown(field).Count);
            });
        }

        /// <summary>
        /// An order saved in the run (077's save) is listed with its goods beside the file's orders, its stock and carrier under the
        /// list's names (without a stock, 配货 refuses it), and, as they are, left out by a query for another order's online number.
        /// </summary>
        [Fact]
        public void AnOrderSavedInTheRun_IsListedWithItsGoodsStockAndCarrier_AndLeftOutByAQueryForAnotherOrder()
        {
            DataSet order = RetailOrder.Tests.Replies.Table("KS2_RetailOrder", "RetailOrderID,KSCustomer_ID,OrderStatusID,OperatorStatusID,StockId,StockName,LogisticsID", new object[] { "", "TB01", 3, 0, "W01", "总仓", "ZTO" });
            order.Tables.Add(RetailOrder.Tests.Replies.Table("KS2_RetailOrderGoods", "RetailOrderID,Goods_No,Quantity", new object[] { "", "G002", 1 }).Tables[0].Copy());
            WithForm((form, field, log) =>
            {
                Assert.Equal(new object[] { "RO000001", "RO000002", "RO000003", "RO000004", "RO000006", "RO000007", "RO000005" }, Shown(field));
                Assert.Equal("G002", ((DataSet)field("_DsMain")).Tables["KS2_RetailOrderGoods"].Select("RetailOrderID = 'RO000005'").Single()["Goods_No"]);
                DataRow listed = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000005'").Single();
                Assert.Equal(new object[] { "W01", "总仓", "中通快递" }, new[] { listed["ToStockID"], listed["ToStockName"], listed["LogisticsName"] });

                ((TextEdit)field("txtEOrderID")).Text = "TB20261210004";
                typeof(frmOrdersProcess).GetMethod("btnQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

                Assert.Equal(new object[] { "RO000004" }, Shown(field));
            }, () => Assert.Equal("RO000005", Torvoza.Brineren.Agent.KS2_RetailOrder.Save(order, "SYSTEM")));
        }

        [Fact]
        public void Split_SendsTheQuantityTypedForEachLine_OfTheTickedOrder()
        {
            WithForm((form, field, log) =>
            {
                ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000001'")[0]["Selected"] = true;
                MethodInfo split = typeof(frmOrdersProcess).GetMethod("btnSplit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                RetailOrder.Tests.Replies.Answering<frmSplitRetailOrder>(() => split.Invoke(form, new object[] { null, null }), dialog =>
                {
                    DataTable lines = (DataTable)((Torvoza.Controls.DevGridControl)typeof(GridDialog).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).DataSource;
                    lines.Rows[0]["SplitQuantity"] = 1;
                    typeof(frmSplitRetailOrder).GetMethod("SplitOrder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                });

                string call = log.ToString().Split('\n').Single(l => l.Contains("action=KS2_RetailOrderProcess.Split,"));
                Assert.Contains("\"retailOrderID\":\"RO000001\"", call);
                Assert.Contains("\"BarCode\":\"T00101M\"", call);
                Assert.Contains("\"SplitQuantity\":1", call);
            });
        }

        [Fact]
        public void Restore_RefusesABatchWithAnOpenOrder_AndRestoresTheClosedOneByItsID()
        {
            WithForm((form, field, log) =>
            {
                DataTable orders = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"];
                foreach (DataRow row in orders.Select("RetailOrderID IN ('RO000001', 'RO000006')")) row["Selected"] = true;
                MethodInfo restore = typeof(frmOrdersProcess).GetMethod("btnRestoreCloseRetailOrder_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                Assert.Contains("只有关闭状态的订单才能进行恢复", RetailOrder.Tests.Replies.Messages(() => restore.Invoke(form, new object[] { null, null })).Single());
                Assert.DoesNotContain("RestoreCloseRetailOrder", log.ToString());

                orders.Select("RetailOrderID = 'RO000001'")[0]["Selected"] = false;
                Assert.Contains("恢复成功", RetailOrder.Tests.Replies.Messages(() => restore.Invoke(form, new object[] { null, null })).Single());
                Assert.Contains("action=KS2_RetailOrderProcess.RestoreCloseRetailOrder, valueStr={\"RetailOrderID\":\"RO000006\"", log.ToString());
            });
        }

        /// <summary>退货 of the ticked order: the answer is given on the return form, and its 发货公告 dialog confirmed as it opens.</summary>
        private static List<string> Return(frmOrdersProcess form, Action<frmReturnRetailOrder> answer)
        {
            MethodInfo open = typeof(frmOrdersProcess).GetMethod("btnReturn_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo confirm = typeof(frmRenoticeInfo).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            bool answered = false;
            return RetailOrder.Tests.Replies.Messages(() => RetailOrder.Tests.Replies.Answering<frmReturnRetailOrder>(() => open.Invoke(form, new object[] { null, null }), dialog =>
            {
                if (answered) return;
                answered = true;
                RetailOrder.Tests.Replies.Answering<frmRenoticeInfo>(() => answer(dialog), notice => confirm.Invoke(notice, new object[] { null, EventArgs.Empty }));
                dialog.Close();
            }));
        }

        [Fact]
        public void Return_OfTheShippedOrder_SendsTheTickedUnitsWithTheirReason()
        {
            WithForm((form, field, log) =>
            {
                ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000004'")[0]["Selected"] = true;

                List<string> messages = Return(form, dialog =>
                {
                    DataTable units = ((DataSet)typeof(frmReturnRetailOrder).GetField("ReturnDS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Tables[0];
                    Assert.Equal(2, units.Rows.Count);
                    units.Rows[0]["Selected"] = true;
                    units.Rows[0]["Explain"] = "尺码不合";
                    typeof(frmReturnRetailOrder).GetMethod("btnReturn_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
                });

                Assert.Contains("退货成功", string.Join("|", messages));
                string call = log.ToString().Split('\n').Single(l => l.Contains("action=KS2_RetailOrderProcess.ReturnWithResult,"));
                Assert.Contains("\"RetailOrderID\":\"RO000004\"", call);
                Assert.Contains("\"Explain\":\"尺码不合\"", call);
                Assert.Contains("\"Quantity\":1", call);
            });
        }

        /// <summary>The order's 选择 ticked with the mouse, its cell not left, then 退货 › 退货.</summary>
        [Fact]
        public void AnOrderTickedWithTheMouse_OpensTheReturnFormOnItsUnits()
        {
            WithForm((form, field, log) =>
            {
                DataGridView grid = ((Torvoza.Controls.DevGridView)field("gridView_All")).GridControl.Controls.OfType<DataGridView>().Single();
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, Shown(field).IndexOf("RO000004"), false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (string name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" }) typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
                int units = -1;

                Return(form, dialog => units = ((DataSet)typeof(frmReturnRetailOrder).GetField("ReturnDS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Tables[0].Rows.Count);

                Assert.Equal(2, units);
            });
        }

        [Fact]
        public void TickingExchangeOnATickedUnit_OpensTheExchangeLines_AndTheReturnSendsTheExchange()
        {
            WithForm((form, field, log) =>
            {
                ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"].Select("RetailOrderID = 'RO000004'")[0]["Selected"] = true;
                object exchange = null;
                int lines = 0;
                List<string> messages = Return(form, dialog =>
                {
                    Func<string, object> part = name => typeof(frmReturnRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    DataGridView grid = ((Control)part("GCReturnOrder")).Controls.OfType<DataGridView>().Single();
                    MethodInfo click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Each tick is clicked, and written at once: the cell is not left.
                    foreach (string caption in new[] { "选择", "是否换货" })
                    {
                        int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index;
                        grid.CurrentCell = grid[column, 0];
                        click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, 0) });
                    }
                    exchange = ((DataSet)part("ReturnDS")).Tables[0].Rows[0]["isExchange"];
                    DataTable exchangeLines = ((DataSet)part("_DsExchange")).Tables[1];
                    lines = exchangeLines.Rows.Count;
                    ((DataSet)part("ReturnDS")).Tables[0].Rows[0]["Explain"] = "尺码不合适";
                    exchangeLines.Rows[0]["OldBarcode"] = "T00101M";
                    exchangeLines.Rows[0]["Barcode"] = "6900000000002";
                    exchangeLines.Rows[0]["Quantity"] = 1;
                    exchangeLines.Rows[0]["DiscountPrice"] = 99;
                    typeof(frmReturnRetailOrder).GetMethod("btnReturn_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
                });

                Assert.Equal(true, exchange);
                Assert.Equal(1, lines);
                Assert.Contains("退货成功", string.Join("|", messages));
                string call = log.ToString().Split('\n').Single(l => l.Contains("action=KS2_RetailOrderProcess.ReturnWithResult,"));
                Assert.Contains("\"KS2_RetailExchange\":[{\"RetailOrderID\":\"RO000004\",\"Barcode\":\"T00101M\"", call);
                Assert.Contains("\"NewBarcode\":\"6900000000002\"", call);
            });
        }

        [Fact]
        public void TheReturnForm_QueriedForAnOrderWithoutReturnData_ListsNoUnits()
        {
            WithForm((form, field, log) =>
            {
                int units = -1;
                Return(form, dialog =>
                {
                    Func<string, object> part = name => typeof(frmReturnRetailOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    ((DevExpress.XtraEditors.TextEdit)part("txtRetailOrderID")).Text = "RO000001";
                    typeof(frmReturnRetailOrder).GetMethod("btnFind_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
                    units = ((DataSet)part("ReturnDS")).Tables[0].Rows.Count;
                });

                Assert.Contains("\"ID\":\"RetailOrderID\",\"Data\":\"RO000001\"", log.ToString());
                Assert.Equal(0, units);
            });
        }

        [Fact]
        public void Return_RefusesAnUnshippedOrder_AndUnitsWithNoReason()
        {
            WithForm((form, field, log) =>
            {
                DataTable orders = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"];
                orders.Select("RetailOrderID = 'RO000001'")[0]["Selected"] = true;
                Assert.Contains("必须是已出货的零售订单才可以进行退货", Return(form, dialog => { }).Single());

                orders.Select("RetailOrderID = 'RO000001'")[0]["Selected"] = false;
                orders.Select("RetailOrderID = 'RO000004'")[0]["Selected"] = true;
                List<string> messages = Return(form, dialog =>
                {
                    ((DataSet)typeof(frmReturnRetailOrder).GetField("ReturnDS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Tables[0].Rows[0]["Selected"] = true;
                    typeof(frmReturnRetailOrder).GetMethod("btnReturn_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
                });
                Assert.Contains("退货原因不能为空", messages.Single());
                Assert.DoesNotContain("ReturnWithResult", log.ToString());
            });
        }

        [Fact]
        public void AJITReceiptByTheOldNumber_SendsTheTickedOrder_AndTheListStillShowsTheTabsOrders()
        {
            WithForm((form, field, log) =>
            {
                DataTable orders = ((DataSet)field("_DsMain")).Tables["KS2_RetailOrder"];
                orders.Columns.Add("ExistsVipDeliveryNo", typeof(bool));
                DataRow order = orders.Select("RetailOrderID = 'RO000007'")[0];
                order["PlatformID"] = 17;
                order["KSCustomer_ID"] = "VIP01";
                order["Selected"] = true;
                List<object> listed = Shown(field);

                List<string> messages = RetailOrder.Tests.Replies.Messages(() => typeof(frmOrdersProcess).GetMethod("btnCreateDeliveryByOld_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }));

                string sent = log.ToString().Split('\n').Single(l => l.Contains("KS2_RetailOrderProcessCreateDeliveryByOld("));
                Assert.Contains("<RetailOrderID>RO000007</RetailOrderID>", sent);
                Assert.DoesNotContain("RO000001", sent);
                Assert.Contains("生成入库单成功", messages.Single());
                Assert.Equal(listed, Shown(field));
            });
        }

        [Fact]
        public void ACreatedJITDelivery_TakesASendTimeWrittenWithAFullWidthColon()
        {
            WithForm((form, field, log) =>
            {
                using (frmCreateJITDelivery dialog = new frmCreateJITDelivery { RetailOrderID = "RO000001", ksCustomerID = "KS01" })
                {
                    Func<string, FieldInfo> part = name => typeof(frmCreateJITDelivery).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    // The stand-in holds no transport schedule, so the send date's handler says so; the create itself must show nothing.
                    List<string> shown = RetailOrder.Tests.Replies.Messages(() =>
                    {
                        part("VIP_JIT_VIPEXP_CODE").SetValue(dialog, "VIPEXP");
                        ((LookUpEdit)part("cmb_logistName").GetValue(dialog)).EditValue = "VIPEXP";
                        ((DateEdit)part("dte_SendDate").GetValue(dialog)).DateTime = new DateTime(2026, 12, 18);
                    });
                    ComboBoxEdit sendTime = (ComboBoxEdit)part("dte_SendTime").GetValue(dialog);
                    sendTime.Properties.Items.Add("14：30");
                    sendTime.SelectedItem = "14：30";

                    shown = RetailOrder.Tests.Replies.Messages(() => typeof(frmCreateJITDelivery).GetMethod("btnCreate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null }));

                    Assert.Empty(shown);
                    Assert.Contains("\"Delivery_time\":\"2026-12-18 14:30:00\"", log.ToString());
                }
            });
        }
    }
}
