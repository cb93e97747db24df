using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Vip;
using Xunit;

namespace Vip.Tests
{
    /// <summary>
    /// The service card form (083): a card's services and history, top-ups and spends, on the services' stand-in.
    /// </summary>
    public class UseCardFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "vipdata"), log);
            host.Start();
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            return host;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs the action, answering each message box that it opens; returns their captions.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static UseCardForm OpenWithCard(string card)
        {
            GlobalObject.UserID = "SYSTEM";
            UseCardForm form = new UseCardForm();
            form.Show();
            Application.DoEvents();
            Field<TextEdit>(form, "txtVipCard").Text = card;
            Field<SimpleButton>(form, "btnQuery").PerformClick();
            return form;
        }

        /// <summary>A top-up (of the goods and type given) or a spend of the focused service, saved with Yes to each box; returns their captions.</summary>
        private static List<string> Save(UseCardForm form, string qty, string goods = null, string type = null)
        {
            Field<SimpleButton>(form, goods == null ? "btnUse" : "cmdAdd").PerformClick();
            if (goods != null)
            {
                Field<LookUpEdit>(form, "lueGoods").EditValue = goods;
                Field<LookUpEdit>(form, "lueCardType").EditValue = type;
            }
            else Field<DateEdit>(form, "dtpExpireDate").DateTime = DateTime.Today;
            Field<TextBox>(form, "txtQty").Text = qty;
            return Answering(DialogResult.Yes, () => Field<SimpleButton>(form, "btnSave").PerformClick());
        }

        private static string Call(StringWriter log, string operation)
        {
            return log.ToString().Split('\n').LastOrDefault(l => l.StartsWith(operation + "("));
        }

        [Fact]
        public void Query_ShowsTheCardsServices_AndTheHistoryOfTheFirst()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                DataTable sum = (DataTable)Field<Control>(form, "gridSum").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridSum"));
                Assert.Equal(2, sum.Rows.Count);
                Assert.Contains("UseCardQueryDataByVip(vip=V001)", log.ToString());
                Assert.Equal("UseCardGetUseCardLog(vip=V001, goodsNo=G01, cardType=Year, useCardID=null)", Call(log, "UseCardGetUseCardLog").Trim());
            }
        }

        /// <summary>The services grid keeps its designed width (the split's fixed first panel); the history grid takes what the form gains.</summary>
        [Fact]
        public void AWiderForm_WidensTheHistory_NotTheServices()
        {
            using (Start(new ServiceHost.HostLog()))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                SplitContainerControl split = Field<SplitContainerControl>(form, "splitContainerControl1");
                split.Dock = DockStyle.None;
                split.Width = 1400;
                Assert.Equal(743, split.SplitterPosition);
                Assert.True(Field<Control>(form, "gridUseCard").Width > 600);
            }
        }

        /// <summary>A card that the services do not hold is refused with the program's own message; a held one then lists its services.</summary>
        [Fact]
        public void Query_OfAnUnknownCard_SaysItDoesNotExist_ThenAKnownCardShowsItsServices()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            {
                UseCardForm form = null;
                List<string> boxes = Answering(DialogResult.OK, () => form = OpenWithCard("V999"));
                using (form)
                {
                    Assert.Equal(new[] { "提示" }, boxes);
                    Assert.DoesNotContain("UseCardQueryDataByVip(vip=V999)", log.ToString());
                    Field<TextEdit>(form, "txtVipCard").Text = "V001";
                    Field<SimpleButton>(form, "btnQuery").PerformClick();
                    DataTable sum = (DataTable)Field<Control>(form, "gridSum").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridSum"));
                    Assert.Equal(2, sum.Rows.Count);
                }
            }
        }

        /// <summary>A top-up is saved with its count, and with a type of the list: a typed type that the list lacks gives back the list's value as the box is left.</summary>
        [Fact]
        public void TopUp_IsSavedAsMode1_WithAPositiveCount_AndATypeOfTheList()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                Field<SimpleButton>(form, "cmdAdd").PerformClick();
                Field<LookUpEdit>(form, "lueGoods").EditValue = "G01";
                LookUpEdit type = Field<LookUpEdit>(form, "lueCardType");
                type.Focus();
                type.EditValue = "Month";
                type.MaskBox.Text = "1";
                Field<TextBox>(form, "txtQty").Focus();
                Assert.Equal("Month", type.EditValue);
                Field<TextBox>(form, "txtQty").Text = "5";
                Answering(DialogResult.Yes, () => Field<SimpleButton>(form, "btnSave").PerformClick());

                string save = Call(log, "UseCardSave");
                Assert.NotNull(save);
                Assert.Contains("<Mode>1</Mode>", save);
                Assert.Contains("<UseQty>5</UseQty>", save);
                Assert.Contains("<CardType>Month</CardType>", save);
                Assert.Contains("<Vip>V001</Vip>", save);
                Assert.Contains("<ExpireDate>" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), save);
                Assert.Contains("isModify=False", save);
            }
        }

        [Fact]
        public void Spend_IsSavedAsMode2_WithTheCountNegated()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                Save(form, "1");

                string save = Call(log, "UseCardSave");
                Assert.NotNull(save);
                Assert.Contains("<Mode>2</Mode>", save);
                Assert.Contains("<UseQty>-1</UseQty>", save);
                Assert.Contains("<Goods_No>G01</Goods_No>", save);
            }
        }

        [Fact]
        public void Spend_OfMoreThanRemains_IsRefused()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                List<string> boxes = Save(form, "3");

                Assert.Null(Call(log, "UseCardSave"));
                Assert.Single(boxes);
                Assert.True(Field<bool>(form, "_isShowUseCard"));
            }
        }

        /// <summary>A saved top-up and spend are in the card's counts and history; a spend over what then remains is refused.</summary>
        [Fact]
        public void SavedTopUpAndSpend_ChangeTheCardsCountsAndHistory_AndASpendOverTheRestIsRefused()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                Save(form, "5", "G02", "Year");
                Save(form, "2");

                DataTable sum = (DataTable)Field<Control>(form, "gridSum").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridSum"));
                Func<string, string, DataRow> card = (goods, type) => sum.Select("Goods_No = '" + goods + "' AND CardType = '" + type + "'").Single();
                Assert.Equal(new object[] { 10, 10, 0 }, new[] { "Total", "UsedQty", "RemainingQty" }.Select(c => card("G01", "Year")[c]));
                Assert.Equal(new object[] { 5, 0, 5 }, new[] { "Total", "UsedQty", "RemainingQty" }.Select(c => card("G02", "Year")[c]));
                DataTable history = (DataTable)Field<Control>(form, "gridUseCard").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridUseCard"));
                Assert.Equal(-2, history.Select("UseCardID = 'U0004' AND Mode = '用次'").Single()["UseQty"]);

                Field<GridView>(form, "gvSum").FocusedRowHandle = sum.Rows.IndexOf(card("G02", "Year"));
                history = (DataTable)Field<Control>(form, "gridUseCard").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridUseCard"));
                Assert.Equal(5, history.Select("UseCardID = 'U0003' AND Mode = '充次'").Single()["UseQty"]);
                Assert.Single(Save(form, "6"));
                Assert.Equal(2, log.ToString().Split('\n').Count(l => l.StartsWith("UseCardSave(")));
            }
        }

        [Fact]
        public void ASavedSpend_IsPreviewedAsTheRecordThatWasSaved()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                string templates = Path.Combine(Application.StartupPath, "PrintSchema", "ReportSchema");
                Directory.CreateDirectory(templates);
                string template = Path.Combine(templates, "UseCard.repx");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSchema", "ReportSchema", "UseCard.repx"), template, true);
                DataTable shown = null;
                try
                {
                    Field<CheckEdit>(form, "chkPrintBill").Checked = false;
                    Field<SimpleButton>(form, "btnUse").PerformClick();
                    Field<DateEdit>(form, "dtpExpireDate").DateTime = DateTime.Today;
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            {
                                if (box.Text == "UseCard.repx") shown = (DataTable)box.Controls[0].Controls[0].Controls.OfType<DataGridView>().Single().DataSource;
                                box.DialogResult = DialogResult.Yes;
                            }
                        };
                        timer.Start();
                        Field<SimpleButton>(form, "btnSave").PerformClick();
                    }
                }
                finally
                {
                    File.Delete(template);
                }

                Assert.Equal("UseCardSelectPrintByID(useCardID=U0003, userNo=SYSTEM)", Call(log, "UseCardSelectPrintByID").Trim());
                Assert.Equal("U0003", shown.Rows[0]["UseCardID"]);
                Assert.Equal(-1, Convert.ToInt32(shown.Rows[0]["UseQty"]));
            }
        }

        /// <summary>A top-up saved without its names, opened for 修改 and printed, shows its goods' name and its member's, from the goods and VIP tables.</summary>
        [Fact]
        public void ASavedTopUp_OpenedForModifyAndPrinted_ShowsItsGoodsAndMembersNames()
        {
            using (Start(new ServiceHost.HostLog()))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                string templates = Path.Combine(Application.StartupPath, "PrintSchema", "ReportSchema"), template = Path.Combine(templates, "UseCard.repx");
                Directory.CreateDirectory(templates);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSchema", "ReportSchema", "UseCard.repx"), template, true);
                DataTable shown = null;
                try
                {
                    Field<CheckEdit>(form, "chkPrintBill").Checked = false;
                    Save(form, "5", "G02", "Year");
                    DataTable sum = (DataTable)Field<Control>(form, "gridSum").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridSum"));
                    Field<GridView>(form, "gvSum").FocusedRowHandle = sum.Rows.IndexOf(sum.Select("Goods_No = 'G02' AND CardType = 'Year'").Single());
                    DataTable history = (DataTable)Field<Control>(form, "gridUseCard").GetType().GetProperty("DataSource").GetValue(Field<Control>(form, "gridUseCard"));
                    Field<GridView>(form, "gvUseCard").FocusedRowHandle = history.Rows.IndexOf(history.Select("UseCardID = 'U0003'").Single());
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            {
                                shown = (DataTable)box.Controls[0].Controls[0].Controls.OfType<DataGridView>().Single().DataSource;
                                box.DialogResult = DialogResult.OK;
                            }
                        };
                        timer.Start();
                        Field<ToolStripMenuItem>(form, "mnuPrint").PerformClick();
                    }
                    Field<ToolStripMenuItem>(form, "mnuModify").PerformClick();
                }
                finally
                {
                    File.Delete(template);
                }

                Assert.Equal("Cut", Field<TextEdit>(form, "txtGoodsName").Text);
                Assert.Equal(new object[] { "U0003", "Cut", "Ann" }, new[] { "UseCardID", "Goods_Name", "Name" }.Select(c => shown.Rows[0][c]));
            }
        }

        [Fact]
        public void RightClick_OffersModifyAndPrint_OnlyOnATopUp_AndPrintPreviewsTheRecordThroughItsTemplate()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (UseCardForm form = OpenWithCard("V001"))
            {
                // The template that 083's build ships beside the program, in the folder where the program looks.
                string templates = Path.Combine(Application.StartupPath, "PrintSchema", "ReportSchema");
                Directory.CreateDirectory(templates);
                string template = Path.Combine(templates, "UseCard.repx");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSchema", "ReportSchema", "UseCard.repx"), template, true);
                try
                {
                    Field<CheckEdit>(form, "chkPrintBill").Checked = false;
                    GridView history = Field<GridView>(form, "gvUseCard");
                    ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuStrip1");
                    Control rows = Field<Control>(form, "gridUseCard").Controls.OfType<DataGridView>().Single();
                    Action rightClick = () => typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });

                    history.FocusedRowHandle = 1;
                    rightClick();
                    Assert.False(menu.Visible);
                    history.FocusedRowHandle = 0;
                    rightClick();
                    Assert.True(menu.Visible);
                    menu.Close();

                    List<string> shown = Answering(DialogResult.OK, () => Field<ToolStripMenuItem>(form, "mnuPrint").PerformClick());
                    Assert.Equal("UseCardSelectPrintByID(useCardID=U1, userNo=SYSTEM)", Call(log, "UseCardSelectPrintByID").Trim());
                    Assert.Equal(new[] { "UseCard.repx" }, shown);
                }
                finally
                {
                    File.Delete(template);
                }
            }
        }
    }
}
