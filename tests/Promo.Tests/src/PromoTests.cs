using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

namespace Promo.Tests
{
    /// <summary>
    /// 029's program (SelectCustomer, PromoTimeSelect), 051's condition picker and 042's dictionary form, on the
    /// services' stand-in.
    /// </summary>
    public class PromoTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "promodata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            Torvoza.General.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            return host;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Invoke(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
        }

        private static DataTable Conditions()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupID", typeof(int));
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            dt.Rows.Add(1, "Region", "华南");
            dt.Rows.Add(2, "Mathod", "加盟");
            return dt;
        }

        [Fact]
        public void SelectCustomer_WritesTheChosenConditionsOverItsGroup_AndReadsThemBack()
        {
            DataTable conditions = Conditions();
            DataSet chosen = new DataSet();
            chosen.Tables.Add("Mathod").Columns.Add("Mathod");
            chosen.Tables["Mathod"].Rows.Add("自营");
            chosen.Tables.Add("Customer").Columns.Add("Customer_ID");
            chosen.Tables["Customer"].Rows.Add("C001");
            using (SelectForm select = CreateSelect.GetSelect(SelectType.Customer))
            {
                select.GetData(chosen, 2, conditions);
                Assert.Equal(new[] { "1 Region 华南", "2 Mathod 自营", "2 Customer_ID C001" },
                    conditions.Rows.Cast<DataRow>().Select(r => r["GroupID"] + " " + r["FieldName"] + " " + r["Value"]).ToArray());

                DataSet back = select.ConvertDataset(2, conditions);
                Assert.Equal("自营", back.Tables["Mathod"].Rows[0]["Mathod"]);
                Assert.Equal("C001", back.Tables["Customer"].Rows[0]["Customer_ID"]);
                Assert.Equal(0, back.Tables["Region"].Rows.Count);
                Assert.Equal("店铺", select.GetFieldCaption("Customer_ID"));
            }
        }

        [Fact]
        public void SelectCustomer_Ok_ReturnsTheFieldsFilledIn()
        {
            using (SelectCustomer form = new SelectCustomer())
            {
                ButtonEdit mathod = Field<ButtonEdit>(form, "bteMathod");
                DataTable picked = new DataTable { Columns = { "Mathod" } };
                picked.Rows.Add("专柜");
                mathod.Tag = picked;
                mathod.Text = "专柜";
                Invoke(form, "btnOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("专柜", form.ReturnValue.Tables["Mathod"].Rows[0]["Mathod"]);
                Assert.Single(form.ReturnValue.Tables.Cast<DataTable>());
            }
        }

        [Fact]
        public void TheStorePicker_ListsOnlyStoresOfTheChosenModes()
        {
            using (Start(new ServiceHost.HostLog()))
            {
                CustomerSelectFilter filter = new CustomerSelectFilter();
                DataTable shown = null;
                filter.DatsSourceChanged += (sender, e) => shown = ((CustomerSelectFilter)sender).DataSource;
                filter.CustomerMathod = CustomerSelectFilter.CustomerMathodEnum.自营 | CustomerSelectFilter.CustomerMathodEnum.批发;
                filter.Find();
                Assert.Equal(new[] { "C001", "C003" }, shown.Rows.Cast<DataRow>().Select(r => r["Customer_ID"]).ToArray());
            }
        }

        [Fact]
        public void TheStorePickersFilter_FitsThePanelBesideItsLists()
        {
            using (SelectCustomer form = new SelectCustomer())
            {
                form.Show();
                Torvoza.Controls.FormMultiSelect picker = Field<Torvoza.Controls.ButtonEditMultiSelect>(form, "pemCustomer").FormMultiSelect;
                picker.Show();
                Control panel = picker.MultiSelect.FilterProperties.FilterLayoutPanel.Parent;
                CustomerSelectFilter filter = (CustomerSelectFilter)((Torvoza.Controls.RegentControl)picker.MultiSelect.FilterProperties.AlFilterControls[0]).Control;
                Rectangle shown = panel.RectangleToScreen(panel.ClientRectangle);
                foreach (Control field in filter.Controls)
                    Assert.True(shown.Contains(filter.RectangleToScreen(field.Bounds)), field.Text + " " + field.Name);
                picker.Close();
            }
        }

        [Fact]
        public void TheCompanyAndOfficePickers_OpenOnF4_OnTheScreen_OnTheShippedLists_AndFillThePick()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), TextWriter.Null))
            using (SelectCustomer form = new SelectCustomer())
            {
                host.Start();
                Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
                form.Show();
                Application.DoEvents();
                foreach (string[] pick in new[] { new[] { "bteCompany", "C02" }, new[] { "bteRepOffice", "R02" } })
                {
                    Rectangle shown = Rectangle.Empty;
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (Torvoza.Controls.MultiSelectForm dlg in Application.OpenForms.OfType<Torvoza.Controls.MultiSelectForm>().Where(f => f.Visible).ToList())
                            {
                                shown = dlg.Bounds;
                                foreach (DataRow row in Field<DataTable>(dlg, "table").Rows) if (row.ItemArray.Contains(pick[1])) row["Select"] = true;
                                dlg.GetType().GetMethod("Confirm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, null);
                            }
                        };
                        timer.Start();
                        // F4, the Shortcut of the editor's button, presses it as a click does.
                        TextBox box = Field<ButtonEdit>(form, pick[0]).MaskBox;
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.F4) });
                    }
                    // Centred on the screen: Mono's CenterParent puts a picker larger than this form off the screen's top.
                    Size room = Screen.PrimaryScreen.Bounds.Size - shown.Size;
                    Assert.Equal(new Point(room.Width / 2, room.Height / 2), shown.Location);
                    Assert.Equal(pick[1], Field<ButtonEdit>(form, pick[0]).Text);
                }
            }
        }

        [Fact]
        public void PromoTimeSelect_AddsASlot_AndRefusesOneThatCrossesIt()
        {
            DataTable slots = new DataTable();
            slots.Columns.Add("TicketRuleID");
            slots.Columns.Add("StartTime");
            slots.Columns.Add("EndTime");
            using (PromoTimeSelect dlg = new PromoTimeSelect { FilterTable = slots })
            {
                dlg.Show();
                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(9);
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(11);
                Invoke(dlg, "bteAdd_Click");
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gvTime");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(Field<TimeEdit>(dlg, "teBegin").Text, view.GetDataRow(view.FocusedRowHandle)["StartTime"]);
                view.UpdateCurrentRow(); // the grid posts its new row when the focus leaves it

                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(10);
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(12);
                string message = "";
                Assert.False(dlg.IsValidTimeSegment(ref message));
                Assert.Equal("时间段不能交叉", message);

                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(11);
                Assert.True(dlg.IsValidTimeSegment(ref message));
            }
        }

        [Fact]
        public void PromoTimeSelect_RefusesASlotAroundAnother_TakesOneEndingAtItsStart_AndSkipsARemovedSlot()
        {
            DataTable slots = new DataTable();
            slots.Columns.Add("TicketRuleID");
            slots.Columns.Add("StartTime");
            slots.Columns.Add("EndTime");
            slots.Rows.Add("T1", "09:00", "11:00");
            slots.AcceptChanges();
            using (PromoTimeSelect dlg = new PromoTimeSelect { FilterTable = slots })
            {
                dlg.Show();
                string message = "";
                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(8);
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(12);
                Assert.False(dlg.IsValidTimeSegment(ref message));

                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(9);
                Assert.True(dlg.IsValidTimeSegment(ref message));

                Invoke(dlg, "bteMinu_Click");
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(12);
                Assert.True(dlg.IsValidTimeSegment(ref message));
            }
        }

        [Fact]
        public void PromoTimeSelect_Cancel_PutsBackTheSlotsAsTheyWere()
        {
            DataTable slots = new DataTable();
            slots.Columns.Add("TicketRuleID");
            slots.Columns.Add("StartTime");
            slots.Columns.Add("EndTime");
            slots.Rows.Add("T1", "09:00", "11:00");
            slots.AcceptChanges();
            using (PromoTimeSelect dlg = new PromoTimeSelect { FilterTable = slots })
            {
                dlg.Show();
                Invoke(dlg, "bteMinu_Click");
                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(12);
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(13);
                Invoke(dlg, "bteAdd_Click");
                Invoke(dlg, "simpleButton2_Click");
                Assert.Equal(new[] { "09:00" }, slots.Select().Select(r => (string)r["StartTime"]).ToArray());
                Assert.Null(slots.GetChanges());
            }
        }

        [Fact]
        public void BaseDict_OpensOnItsDictionaryTree()
        {
            GlobalObject.UserID = "SYSTEM";
            using (Start(new ServiceHost.HostLog()))
            using (Torvoza.Erp.Base_Dict form = new Torvoza.Erp.Base_Dict())
            {
                form.Show();
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(form, "tvwType");
                Assert.True(tree.Nodes.Count > 0);
                Assert.Same(tree.Nodes[0], tree.FocusedNode);
            }
        }

        [Fact]
        public void SupplyBalancePolicyForm_Find_AsksTheAgentWithTheFilterEntered()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (SupplyBalancePolicyForm form = new SupplyBalancePolicyForm())
            {
                form.Show();
                SupplyBalancePolicyFilter filter = Field<SupplyBalancePolicyFilter>(form, "repOfficeFilter1");
                Field<TextEdit>(filter, "txtSupplyNo").Text = "S-17";
                Invoke(form, "btnFind_Click");
                string call = log.ToString().Split('\n').First(l => l.StartsWith("SupplyBalancePolicyFind("));
                Assert.Contains("S-17", call);
                Assert.Contains("SYSTEM", call);
                Assert.True(((DataTable)form.DataSource).Columns.Contains("SupplyBalancePolicyID"));
            }
        }

        [Fact]
        public void SelectCustomer_ShowsTheOfficesOfTheGroupItModifies()
        {
            DataTable conditions = Conditions();
            conditions.Rows.Add(2, "RepOffice_ID", "R02");
            using (SelectCustomer form = new SelectCustomer())
            {
                form.ReturnValue = form.ConvertDataset(2, conditions);
                form.Show();
                Assert.Equal("R02", Field<ButtonEdit>(form, "bteRepOffice").Text);
                Assert.Equal("加盟", Field<ButtonEdit>(form, "bteMathod").Text);
            }
        }

        [Fact]
        public void TimeSelect_TakesASlotEndingWhereAnotherStarts_AfterOneIsRemoved()
        {
            DataTable slots = new DataTable();
            slots.Columns.Add("SupplyActiveBalancePolicyID");
            slots.Columns.Add("StartTime");
            slots.Columns.Add("EndTime");
            slots.Rows.Add("P1", "9:00", "11:00");
            slots.Rows.Add("P1", "12:00", "13:00");
            slots.AcceptChanges();
            using (TimeSelect dlg = new TimeSelect("SupplyActiveBalancePolicyID") { FilterTable = slots })
            {
                dlg.Show();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gvTime").FocusedRowHandle = 1;
                Invoke(dlg, "bteMinu_Click");
                Field<TimeEdit>(dlg, "teBegin").EditValue = DateTime.Today.AddHours(8);
                Field<TimeEdit>(dlg, "teEnd").EditValue = DateTime.Today.AddHours(9);
                string message = "";
                Assert.True(dlg.IsValidTimeSegment(ref message), message);
            }
        }

        private static DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, string moduleID)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                if (Convert.ToString(node.GetValue("ModuleID")).Trim() == moduleID) return node;
                DevExpress.XtraTreeList.Nodes.TreeListNode found = FindNode(node.Nodes, moduleID);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void BaseDict_SavesTheRowsAddedToADictionary()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (Torvoza.Erp.Base_Dict form = new Torvoza.Erp.Base_Dict())
            {
                form.Show();
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(form, "tvwType");
                tree.FocusedNode = FindNode(tree.Nodes, "DictColor");
                Invoke(form, "ToolbarNew_Click");
                DataTable colors = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dgBase").DataSource;
                Assert.Equal("红", colors.Rows[0]["Color"]);
                colors.Rows.Add("02", "蓝", "B", false);
                Invoke(form, "ToolbarSave_Click");
                string call = log.ToString().Split('\n').First(l => l.StartsWith("SaveDataSet("));
                Assert.Contains("<Color>蓝</Color>", call);
            }
        }
    }
}
