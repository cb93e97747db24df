using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

namespace PromoForms.Tests
{
    /// <summary>
    /// 093's program: PromoType1Form (buy n, get m) on PromoMainForm, on the services' stand-in with its own data files.
    /// </summary>
    public class PromoType1FormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            return host;
        }

        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        private static void Click(object owner, string handler)
        {
            typeof(AgentBillForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
        }

        /// <summary>
        /// Runs action while a timer closes each message box that it opens; returns their texts.
        /// </summary>
        private static List<string> AnsweringMessages(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static string SaveCall(StringWriter log)
        {
            return log.ToString().Split('\n').FirstOrDefault(l => l.StartsWith("SPromoExSave("));
        }

        [Fact]
        public void ANewPromotion_IsSavedThroughItsAgent_AsEntered()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Assert.Equal("买一送一", form.Text);
                Click(form, "ToolbarNew_Click");
                DataTable method = (DataTable)Field<GridControl>(form, "dgPromo").DataSource;
                method.Rows.Add(null, 2m, 0m, 1m);
                Field<ComboBoxEdit>(form, "cboxPrictType").SelectedIndex = 2;
                Field<CheckEdit>(form, "chkLoopCalculate").Checked = true;
                Click(form, "ToolbarSave_Click");

                string call = SaveCall(log);
                Assert.Contains("isModify=False", call);
                Assert.Contains("<SPromoTypeID>1</SPromoTypeID>", call);
                Assert.Contains("<Operator>SYSTEM</Operator>", call);
                Assert.Contains("<ConditionQuantity>2</ConditionQuantity>", call);
                Assert.Contains("<SPromoQuantity>1</SPromoQuantity>", call);
                Assert.Contains("<Name>PriceType</Name><Caption>价格计算类型</Caption><Value>2</Value>", call.Replace(" ", ""));
                Assert.Contains("<Name>LoopCalculate</Name><Caption>循环计算</Caption><Value>1</Value>", call.Replace(" ", ""));
                // The stored SP000001 keeps its number: the new promotion takes the next.
                Assert.Equal("SP000002", form.BillID);
            }
        }

        /// <summary>
        /// 价格计算类型 takes no typed text (its text editor is disabled): a key typed into it selects the first item that
        /// starts with it, a key that none starts with leaves the value; 保存 sends that item's index, which reads back.
        /// </summary>
        [Fact]
        public void AKeyTypedIntoThePriceType_SelectsTheItemStartingWithIt_WhichIsSavedAndReadBack()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Click(form, "ToolbarNew_Click");
                ((DataTable)Field<GridControl>(form, "dgPromo").DataSource).Rows.Add(null, 2m, 0m, 1m);
                ComboBoxEdit priceType = Field<ComboBoxEdit>(form, "cboxPrictType");
                priceType.MaskBox.Focus();
                foreach (char key in "1x")
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(priceType.MaskBox, new object[] { Message.Create(priceType.MaskBox.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
                Assert.Equal("1 - 吊牌价", priceType.MaskBox.Text);
                Click(form, "ToolbarSave_Click");

                Assert.Contains("<Name>PriceType</Name><Caption>价格计算类型</Caption><Value>1</Value>", SaveCall(log).Replace(" ", ""));
                form.BillID = "SP000002";
                Assert.Equal(1, priceType.SelectedIndex);
            }
        }

        [Fact]
        public void Query_ListsOnlyThePromotionsOfItsType()
        {
            GlobalObject.UserID = "SYSTEM";
            using (Start(new ServiceHost.HostLog()))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Click(form, "btnFind_Click");
                DataTable listed = (DataTable)form.DataSource;
                // The stand-in's list holds the type-7 P7 beside the buy-three-get-one SP000001.
                Assert.Equal(new[] { "SP000001" }, listed.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["SPromoID"])).ToArray());
                Assert.Equal("SP000001", form.BillID);
            }
        }

        [Fact]
        public void TheStoredBuyThreeGetOne_Modified_IsSavedWithItsOptions_AndReadsBack()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.BillID = "SP000001";
                form.Show();
                typeof(PromoMainForm).GetMethod("SetEditStatus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                DataTable method = (DataTable)Field<GridControl>(form, "dgPromo").DataSource;
                method.Rows[0]["ConditionQuantity"] = 4m;
                method.Rows[0]["SPromoQuantity"] = 2m;
                Click(form, "ToolbarSave_Click");

                string call = SaveCall(log);
                Assert.Contains("isModify=True", call);
                Assert.Contains("<ConditionQuantity>4</ConditionQuantity>", call);
                Assert.Contains("<Name>MaxPay</Name>", call);
                form.BillID = "SP000001";
                Assert.Equal(2m, ((DataTable)Field<GridControl>(form, "dgPromo").DataSource).Rows[0]["SPromoQuantity"]);
            }
        }

        /// <summary>
        /// Types text into the cell of the grid's row under the column with that caption, as a user does.
        /// </summary>
        private static void Type(DataGridView grid, int row, string caption, string text)
        {
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void ABuyThreeGetOnePromotion_TypedIntoANewMethodRow_IsSaved()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new StringWriter();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Click(form, "ToolbarNew_Click");
                GridControl dgPromo = Field<GridControl>(form, "dgPromo");
                // The page shown first is the method page's, under its own selected header (the condition pages come before it).
                Assert.Same(dgPromo.Parent, Field<DevExpress.XtraTab.XtraTabControl>(form, "tcDetail").SelectedTabPage);
                ((Torvoza.Controls.DevGridView)dgPromo.MainView).NewRow();
                DataGridView grid = dgPromo.Controls.OfType<DataGridView>().Single();
                Type(grid, 0, "数量(条件)", "3");
                Type(grid, 0, "数量(促销)", "1");
                Click(form, "ToolbarSave_Click");

                string call = SaveCall(log);
                Assert.Contains("<ConditionQuantity>3</ConditionQuantity>", call);
                Assert.Contains("<SPromoQuantity>1</SPromoQuantity>", call);
            }
        }

        /// <summary>
        /// The second new promotion of a run starts its method row in its first column, 数量(条件), though the first
        /// promotion's row was left in its last: the new bill's list drops the column focused on the one before.
        /// </summary>
        [Fact]
        public void TheSecondNewPromotion_StartsItsMethodRowInItsFirstColumn()
        {
            GlobalObject.UserID = "SYSTEM";
            using (Start(new StringWriter()))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                GridControl dgPromo = Field<GridControl>(form, "dgPromo");
                Torvoza.Controls.DevGridView methods = (Torvoza.Controls.DevGridView)dgPromo.MainView;
                DataGridView grid = dgPromo.Controls.OfType<DataGridView>().Single();
                Click(form, "ToolbarNew_Click");
                methods.NewRow();
                Type(grid, 0, "数量(条件)", "2");
                Type(grid, 0, "数量(促销)", "1");
                Click(form, "ToolbarSave_Click");
                Click(form, "ToolbarNew_Click");
                methods.NewRow();

                Assert.Equal("ConditionQuantity", methods.FocusedColumn.FieldName);
            }
        }

        [Fact]
        public void GoodsConditionsTypedIntoRowsJustAddedByThePagesAdd_AreSaved()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Click(form, "ToolbarNew_Click");
                ((DataTable)Field<GridControl>(form, "dgPromo").DataSource).Rows.Add(null, 2m, 0m, 1m);
                PromoGoodsCondition page = Field<PromoGoodsCondition>(form, "_PromoGoodsCondition");
                TabPage tab = (TabPage)page.Parent;
                ((TabControl)tab.Parent).SelectedTab = tab;
                ToolStripItem add = page.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "新增");
                DataGridView grid = page.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
                page.gvDetail.FocusedColumn = page.gvDetail.Columns["Value"];
                foreach (string goods in new[] { "G001", "G002" })
                {
                    // The keyboard is elsewhere (on the tabs) when 新增 is clicked: the toolbar takes no focus.
                    tab.Parent.Focus();
                    add.PerformClick();
                    // The keys typed now reach the new row's cell.
                    Assert.True(grid.Focused);
                    Assert.Equal(page.gvDetail.RowCount - 1, grid.CurrentCell.RowIndex);
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = goods;
                    grid.EndEdit();
                }
                Click(form, "ToolbarSave_Click");

                string call = SaveCall(log).Replace(" ", "");
                Assert.Contains("<GroupID>1</GroupID><Value>G001</Value></SPromoExGoodsCondition><SPromoExGoodsCondition><SPromoID/><GroupID>1</GroupID><Value>G002</Value>", call);
            }
        }

        [Fact]
        public void ChannelsPickedInTheChannelPicker_AreSavedAsTheChannelCondition()
        {
            GlobalObject.UserID = "SYSTEM";
            // The picker's query control reports that it is ready through a worker, whose completion comes back through the message loop.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            StringWriter log = new ServiceHost.HostLog();
            using (SoapHost host = Start(log))
            using (PromoType1Form form = new PromoType1Form())
            using (Timer timer = new Timer { Interval = 100 })
            {
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                form.Show();
                Click(form, "ToolbarNew_Click");
                ((DataTable)Field<GridControl>(form, "dgPromo").DataSource).Rows.Add(null, 2m, 0m, 1m);
                List<string> listed = null;
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    Torvoza.Eip.Controls.FormSelect select = Application.OpenForms.OfType<Torvoza.Eip.Controls.FormSelect>().FirstOrDefault();
                    Torvoza.Eip.Controls.DataListControl list = select == null ? null : Field<Torvoza.Eip.Controls.DataListControl>(select, "dataListControl");
                    // A picker that lists nothing in 20 s is closed unconfirmed.
                    if (select != null && ++ticks > 200) select.Close();
                    if (list == null || list.DataSource == null) return;
                    listed = list.DataSource.Rows.Cast<DataRow>().Select(r => r["Customer_ID"].ToString()).ToList();
                    list.SelectedDataSource = list.DataSource.Select("Customer_ID IN ('A1', 'A2')").CopyToDataTable();
                    select.btnOK_Click(null, null);
                };
                timer.Start();
                Field<DevExpress.XtraBars.BarButtonItem>(Field<PromoCustomerCondition>(form, "_PromoCustomerCondition"), "barItemAdd").PerformClick();
                Click(form, "ToolbarSave_Click");

                Assert.Equal(new[] { "C001", "C002", "A1", "A2" }, listed);
                Assert.Contains("<FieldName>Customer_ID</FieldName><Value>A1</Value></SPromoExCustomerCondition><SPromoExCustomerCondition><GroupID>1</GroupID><FieldName>Customer_ID</FieldName><Value>A2</Value>", SaveCall(log).Replace(" ", ""));
            }
        }

        [Fact]
        public void TheChannelPicker_ListsAndCountsTheChannelsThatItsTypedConditionNames()
        {
            GlobalObject.UserID = "SYSTEM";
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (SoapHost host = Start(new ServiceHost.HostLog()))
            using (PromoType1Form form = new PromoType1Form())
            using (Timer timer = new Timer { Interval = 100 })
            {
                Torvoza.General.Agent.Service.ServiceUrl = host.Url;
                form.Show();
                Click(form, "ToolbarNew_Click");
                List<string> contained = null, picked = null;
                int counted = -1, ticks = 0;
                timer.Tick += (s, e) =>
                {
                    Torvoza.Eip.Controls.FormSelect select = Application.OpenForms.OfType<Torvoza.Eip.Controls.FormSelect>().FirstOrDefault();
                    Torvoza.Eip.Controls.DataListControl list = select == null ? null : Field<Torvoza.Eip.Controls.DataListControl>(select, "dataListControl");
                    if (select != null && ++ticks > 200) select.Close();
                    if (list == null || list.DataSource == null) return;
                    Func<List<string>> listed = () => list.DataSource.Rows.Cast<DataRow>().Select(r => r["Customer_ID"].ToString()).ToList();
                    MethodInfo query = typeof(Torvoza.Eip.Controls.FormSelect).GetMethod("Query", BindingFlags.Instance | BindingFlags.NonPublic);
                    // 查询 with a code typed (contained in the code), then Enter in the code box with codes typed (one of them).
                    select.QueryControl.IDTextEdit.Text = "A1";
                    query.Invoke(select, new object[] { Torvoza.Eip.Controls.QueryType.Query });
                    contained = listed();
                    counted = Field<Torvoza.Controls.PageBar>(select, "pageBar1").RecordCount;
                    select.QueryControl.IDTextEdit.Text = "C001,A2";
                    query.Invoke(select, new object[] { Torvoza.Eip.Controls.QueryType.QueryByID });
                    picked = listed();
                    select.Close();
                };
                timer.Start();
                Field<DevExpress.XtraBars.BarButtonItem>(Field<PromoCustomerCondition>(form, "_PromoCustomerCondition"), "barItemAdd").PerformClick();

                Assert.Equal(new[] { "A1" }, contained);
                Assert.Equal(1, counted);
                Assert.Equal(new[] { "C001", "A2" }, picked);
            }
        }

        [Fact]
        public void ATypeSevenPromotion_OpenedFromItsDllAsTheAlertListOpensIt_ShowsItsGoodsPrices()
        {
            using (Start(new ServiceHost.HostLog()))
            {
                Assembly dll = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Torvoza.Eip.Promotion.dll"));
                using (Form form = (Form)dll.CreateInstance("Torvoza.Eip.PromoType7Form", true, BindingFlags.Default, null, null, null, null))
                {
                    form.GetType().GetProperty("BillID").SetValue(form, "P7", null);
                    form.Show();
                    DataTable prices = (DataTable)Field<GridControl>(form, "dgPromo").DataSource;
                    Assert.Equal("G001", prices.Rows[0]["Goods_No"]);
                    Assert.Equal(399m, prices.Rows[0]["UnitPrice"]);
                    Assert.Equal("P7", form.GetType().GetProperty("BillID").GetValue(form, null));
                }
            }
        }

        [Fact]
        public void DeletingAGoodsConditionGroupOfATypeSevenPromotion_DeletesItsPricesToo()
        {
            using (Start(new ServiceHost.HostLog()))
            using (PromoType7Form form = new PromoType7Form())
            {
                form.BillID = "P7";
                form.Show();
                typeof(PromoMainForm).GetMethod("SetEditStatus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                PromoGoodsCondition page = Field<PromoGoodsCondition>(form, "promoGoodsCondition1");
                page.gvDetail.FocusedRowHandle = 0;
                page.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "删除").PerformClick();
                Assert.Empty(page.DataSource.Rows);
                Assert.Empty(((DataTable)Field<GridControl>(form, "dgPromo").DataSource).Rows);
            }
        }

        [Fact]
        public void TheTicketPage_OfAPromotionWithoutTicketSettings_DoesNotKeepThoseOfTheLastOne()
        {
            DataTable settings = new DataTable();
            settings.Columns.Add("Name");
            settings.Columns.Add("Value");
            settings.Rows.Add("ReturnTicketType", "1");
            settings.Rows.Add("InputTokenCoil", "1");
            using (PromoTicketSetting page = new PromoTicketSetting { DataSource = settings })
            {
                Assert.True(Field<Regent.Windows.CheckBoxRegent>(page, "chkReturnTicketType").Checked);
                page.DataSource = settings.Clone();
                Assert.False(Field<Regent.Windows.CheckBoxRegent>(page, "chkReturnTicketType").Checked);
                Assert.False(Field<Regent.Windows.CheckBoxRegent>(page, "chkInputTokenCoil").Checked);
            }
        }

        [Fact]
        public void APromotionWithoutItsQuantities_OrWithMaxPayAndGiftSortBoth_IsNotSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.Show();
                Click(form, "ToolbarNew_Click");
                DataTable method = (DataTable)Field<GridControl>(form, "dgPromo").DataSource;
                method.Rows.Add(null, 2m, 0m, 0m);
                Assert.Equal(new[] { "数据检查" }, AnsweringMessages(() => Click(form, "ToolbarSave_Click")));
                Assert.Null(SaveCall(log));

                method.Rows[0]["SPromoQuantity"] = 1m;
                DataTable options = (DataTable)Field<GridControl>(form, "dgOptions").DataSource;
                foreach (DataRow option in options.Select("Name IN ('MaxPay', 'PriceGiftSortType')")) option["Value"] = "True";
                Assert.Equal(new[] { "数据检查" }, AnsweringMessages(() => Click(form, "ToolbarSave_Click")));
                Assert.Null(SaveCall(log));
            }
        }

        /// <summary>
        /// A stored promotion whose every method row was deleted, or whose 最高支付 and 逐次买高送低 are both ticked as
        /// "1" (the value SetBillData stores for the gift sort), is not saved.
        /// </summary>
        [Fact]
        public void TheStoredPromotion_WithItsMethodRowsDeleted_OrBothOptionsStoredAsOne_IsNotSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (PromoType1Form form = new PromoType1Form())
            {
                form.BillID = "SP000001";
                form.Show();
                typeof(PromoMainForm).GetMethod("SetEditStatus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Torvoza.Controls.FormBill.EditStatus.Modify });
                DataTable method = (DataTable)Field<GridControl>(form, "dgPromo").DataSource;
                method.Rows[0].Delete();
                Assert.Equal(new[] { "数据检查" }, AnsweringMessages(() => Click(form, "ToolbarSave_Click")));
                Assert.Null(SaveCall(log));

                method.RejectChanges();
                DataTable options = (DataTable)Field<GridControl>(form, "dgOptions").DataSource;
                foreach (DataRow option in options.Select("Name IN ('MaxPay', 'PriceGiftSortType')")) option["Value"] = "1";
                Assert.Equal(new[] { "数据检查" }, AnsweringMessages(() => Click(form, "ToolbarSave_Click")));
                Assert.Null(SaveCall(log));
            }
        }
    }
}
