using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

// The forms share the agents' static service address, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopParts.Tests
{
    /// <summary>
    /// The shop parts' forms (018, 048, 049) and the customer picker, on the services' stand-in.
    /// </summary>
    public class ShopPartsTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "shopdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            return host;
        }

        /// <summary>Runs action while a timer closes each message box that it opens; returns their texts.</summary>
        private static List<string> AnsweringMessages(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text + " " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)
                            .Concat(box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)))));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Click(Control form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        [Fact]
        public void BackGoods_ListsTheOrdersSentBack_AndSavesTheFocusedOrdersGoodsWithTheUser()
        {
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "000";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (BackGoodsForRetailOrderForm form = new BackGoodsForRetailOrderForm())
            {
                form.Show();
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnFind").PerformClick();

                string find = log.ToString().Split('\n').First(l => l.StartsWith("KS2_CheckGetKS2_RetailOrder("));
                Assert.Contains("customer_ID=000", find);
                Assert.Contains("type=2", find);
                Assert.Equal(2, ((DataTable)form.devGridControl1.DataSource).Rows.Count);
                Assert.Equal("RO0001", form.BillID);
                Assert.Equal("G001", ((DataTable)Field<Control>(form, "dgGoodsDetail").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "dgGoodsDetail"))).Rows[0]["Goods_No"]);

                // The return answers its own bill's number, not the order's.
                Assert.Contains(AnsweringMessages(() => Click(form, "保存")), m => m.Contains("退货成功: CK0001"));
                string save = log.ToString().Split('\n').First(l => l.StartsWith("KS2_CheckSave("));
                Assert.Contains("userNo=SYSTEM", save);
                Assert.Contains("<Goods_No>G001</Goods_No>", save);

                // 数量 typed as letters is refused, as the server's Quantity is a number, and not sent; a number typed is saved.
                DataGridView grid = Field<Control>(form, "dgGoodsDetail").Controls.OfType<DataGridView>().Single();
                foreach (string typed in new[] { "abc", "3" })
                {
                    grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Quantity").Index, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed;
                    AnsweringMessages(() => Click(form, "保存"));
                }
                string[] saves = log.ToString().Split('\n').Where(l => l.StartsWith("KS2_CheckSave(")).ToArray();
                Assert.Contains("<Quantity>1</Quantity>", saves[1]);
                Assert.Contains("<Quantity>3</Quantity>", saves[2]);
            }
        }

        /// <summary>Tab goes 开始, 结束, 查询, as they stand from the left (the order they were added in ran right to left).</summary>
        [Fact]
        public void BackGoods_TabGoesFromTheStartDateToTheEndDateToFind()
        {
            using (Start(new ServiceHost.HostLog()))
            using (BackGoodsForRetailOrderForm form = new BackGoodsForRetailOrderForm())
            {
                form.Show();
                DevExpress.XtraEditors.DateEdit begin = Field<DevExpress.XtraEditors.DateEdit>(form, "deBegin"), end = Field<DevExpress.XtraEditors.DateEdit>(form, "deEnd");
                begin.MaskBox.Focus();
                foreach (Control next in new Control[] { end, Field<Control>(form, "btnFind") })
                {
                    Control focused = form.ActiveControl is DevExpress.XtraEditors.TextEdit edit ? edit.MaskBox : form.ActiveControl;
                    Message tab = Message.Create(focused.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    focused.PreProcessMessage(ref tab);
                    Assert.True(next.ContainsFocus, next.Name);
                }
            }
        }

        /// <summary>A date picked from 开始's calendar shows the date alone, its format naming no time.</summary>
        [Fact]
        public void BackGoods_ADatePickedFromTheCalendar_ShowsTheDateAlone()
        {
            using (Start(new ServiceHost.HostLog()))
            using (BackGoodsForRetailOrderForm form = new BackGoodsForRetailOrderForm())
            {
                form.Show();
                DevExpress.XtraEditors.DateEdit begin = Field<DevExpress.XtraEditors.DateEdit>(form, "deBegin");
                begin.Focus();
                begin.ShowPopup();
                MonthCalendar calendar = (MonthCalendar)((ToolStripControlHost)((ToolStripDropDown)typeof(DevExpress.XtraEditors.PopupBaseEdit).GetField("popupForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(begin)).Items[0]).Control;
                calendar.SetDate(new DateTime(2026, 11, 23));
                begin.ClosePopup();

                Assert.Equal(new DateTime(2026, 11, 23), begin.DateTime);
                Assert.Equal(new DateTime(2026, 11, 23).ToShortDateString(), begin.MaskBox.Text);
            }
        }

        [Fact]
        public void DiscountTicketWizard_TurnsTheGoodsSelection_IntoConditionRows()
        {
            QueryManager query = new QueryManager("Goods");
            DataTable brands = new DataTable();
            brands.Columns.Add("Brand");
            brands.Rows.Add("B1");
            brands.Rows.Add("B2");
            query.AddCondition("Brand", "品牌", brands, QueryManager.ConditionType.Default);
            query.AddCondition("Season", "季节", "S1", QueryManager.ConditionType.Default);
            query.AddCondition("Color", "颜色", "Red", QueryManager.ConditionType.Default);
            DataTable fields = new DataTable();
            fields.Columns.Add("SelectFieldName");
            fields.Columns.Add("ShowFieldName");
            fields.Rows.Add("Brand", "Brand");
            fields.Rows.Add("Season", "Season");
            DataTable condition = new DataTable();
            condition.Columns.Add("GroupID", typeof(int));
            condition.Columns.Add("FieldName");
            condition.Columns.Add("Value");

            WizardForm.AddConditionRecord(condition, query.QueryCondition, 1, fields);

            Assert.Equal(new[] { "Brand=B1", "Brand=B2", "Season=S1" }, condition.Rows.Cast<DataRow>().Select(r => r["FieldName"] + "=" + r["Value"]).ToArray());
        }

        [Fact]
        public void CustomerPicker_FiltersByEachPickedCustomer()
        {
            DataTable picked = new DataTable();
            picked.Columns.Add("Customer_ID");
            picked.Rows.Add("C001");
            picked.Rows.Add("C002");
            DataTable filter = Regent.Common.Utility.GetFilterDataSet().Tables[0];
            CustomerTreeButtonEdit edit = new CustomerTreeButtonEdit { SelectData = picked };

            edit.AddFilterFromSelectData(filter);

            Assert.Equal(new[] { "m_customer_id=C001", "m_customer_id=C002" }, filter.Rows.Cast<DataRow>().Select(r => r["ID"] + "=" + r["Data"]).ToArray());
        }

        [Fact]
        public void GoodsBoard_DateMenu_SetsTheClickedPanelsDates()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Torvoza.Eip.GoodsDisplayBoard.frmGoodsDisplayBoard form = new Torvoza.Eip.GoodsDisplayBoard.frmGoodsDisplayBoard())
            {
                form.Show();
                LinkLabel link = Field<LinkLabel>(form, "lk_PASBA");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Field<DevExpress.XtraBars.BarButtonItem>(form, "bbiLastMonth").PerformClick();

                Assert.Equal(new DateTime(2026, 11, 1), Field<DevExpress.XtraEditors.DateEdit>(form, "deBegin_PASBA").DateTime);
                Assert.Equal(new DateTime(2026, 11, 30), Field<DevExpress.XtraEditors.DateEdit>(form, "deEnd_PASBA").DateTime);
                Assert.Contains("GlobalDisplayBoard", log.ToString());
            }
        }

        [Fact]
        public void GoodsBoard_InventoryStructureDateLink_OpensTheDateMenu()
        {
            GlobalObject.UserID = "SYSTEM";
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Eip.GoodsDisplayBoard.frmGoodsDisplayBoard form = new Torvoza.Eip.GoodsDisplayBoard.frmGoodsDisplayBoard())
            {
                form.Show();
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<LinkLabel>(form, "lk_ISP"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Field<DevExpress.XtraBars.BarButtonItem>(form, "bbiLastMonth").PerformClick();

                Assert.Equal(new DateTime(2026, 11, 30), Field<DevExpress.XtraEditors.DateEdit>(form, "deEnd_ISP").DateTime);
            }
        }

        [Fact]
        public void OrderCancelGoodsFilter_QueriesTheOrdersGoodsNotDisabled_OnLoad()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Form host = new Form())
            {
                GoodsSelectFilterForOrderCancel filter = new GoodsSelectFilterForOrderCancel { OrderID = "OR001", ClickOK = true };
                int changed = 0;
                filter.DatsSourceChanged += (s, e) => changed++;
                host.Controls.Add(filter);
                host.Show();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("OrderCancelSearchData("));
                Assert.Contains("<ID>OrderID</ID> <Data>OR001</Data>", call);
                Assert.Contains("<ID>ShutOut</ID> <Data>0</Data>", call);
                Assert.Equal(2, filter.DataSource.Rows.Count);
                Assert.Equal(1, changed);
            }
        }

        [Fact]
        public void LcYunMiPayTerminals_AnEditedMerchantIsSaved_AndATwiceListedChannelIsNot()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (LcYunMiPayTerminalManagerForm form = new LcYunMiPayTerminalManagerForm())
            {
                form.Show();
                DataSet ds = Field<DataSet>(form, "_DsMain");
                Click(form, "编辑(&E)");
                ds.Tables["CustomerLcYunMiPayPartner"].Rows[0]["MerchantId"] = "M9";
                ds.Tables["CustomerLcYunMiPayPartner"].Rows.Add("C001", "总仓", "M2");
                AnsweringMessages(() => Click(form, "保存"));
                Assert.DoesNotContain("methodName=Save", log.ToString());

                ds.Tables["CustomerLcYunMiPayPartner"].Rows[1].Delete();
                AnsweringMessages(() => Click(form, "保存"));
                string save = log.ToString().Split('\n').First(l => l.Contains("methodName=Save"));
                Assert.Contains("<MerchantId>M9</MerchantId>", save);
            }
        }

        /// <summary>渠道终端信息's import of a sheet without the optional 机器号 column saves its terminals.</summary>
        [Fact]
        public void LcYunMiPayTerminals_ASheetWithoutMachineNumbers_IsImported()
        {
            GlobalObject.UserID = "SYSTEM";
            string file = Path.Combine(Path.GetTempPath(), "terminals-" + Guid.NewGuid().ToString("N") + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("终端");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("渠道编号");
            sheet.GetRow(0).CreateCell(1).SetCellValue("发起终端号");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("C001");
            sheet.GetRow(1).CreateCell(1).SetCellValue("T9");
            using (FileStream stream = File.Create(file)) book.Write(stream);
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (LcYunMiPayTerminalManagerForm form = new LcYunMiPayTerminalManagerForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                form.Show();
                ToolStripSplitButton imports = form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripSplitButton>()).First(b => b.Text.StartsWith("複製"));
                imports.ShowDropDown();
                timer.Tick += (s, e) =>
                {
                    foreach (Torvoza.Eip.BillExchange.BillBatchImportForm dialog in Application.OpenForms.OfType<Torvoza.Eip.BillExchange.BillBatchImportForm>().ToList())
                    {
                        Field<Control>(dialog, "bteFile").Text = file;
                        Field<Control>(dialog, "cboSheetName").Text = "终端";
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                imports.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "渠道终端信息").PerformClick();

                string save = log.ToString().Split('\n').Last(l => l.Contains("methodName=Save"));
                Assert.Contains("<From_TerminalCode>T9</From_TerminalCode>", save);
            }
            File.Delete(file);
        }

        [Fact]
        public void DiscountTicketWizard_GeneratesTheTickets_ForTheChosenShops()
        {
            GlobalObject.UserID = "SYSTEM";
            Regent.Generic.GlobalRegent.GlobalRegentObject = new Regent.Generic.GlobalRegent { UserID = "SYSTEM" };
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WizardForm form = new WizardForm())
            {
                form.Show();
                DataSet ds = Field<DataSet>(form, "_DsMain");
                ds.Tables["DiscountTicketAdd"].Rows.Add(null, "1", "0.5", "0.8");
                Field<Torvoza.Controls.SelectControl>(form, "sltSendCustomer").Value = "C001";
                DataTable shops = new DataTable();
                shops.Columns.Add("Customer_ID");
                shops.Rows.Add("C002");
                CustomerTreeButtonEdit tree = Field<CustomerTreeButtonEdit>(form, "treeCustomer");
                tree.SelectData = shops;
                tree.Text = "C002";
                Field<DevExpress.XtraEditors.SpinEdit>(form, "speCount").Value = 3;
                AnsweringMessages(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCompute").PerformClick());

                string call = log.ToString().Split('\n').First(l => l.StartsWith("DiscountTicketExBatchAdd("));
                Assert.Contains("count=3", call);
                Assert.Contains("<DiscountTicketCust> <Customer_ID>C002</Customer_ID>", call);
                Assert.Contains("<SendCustomer_ID>C001</SendCustomer_ID>", call);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
