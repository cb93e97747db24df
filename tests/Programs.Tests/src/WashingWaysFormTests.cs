using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;

// The forms share the agents' static service address, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Programs.Tests
{
    /// <summary>
    /// 070's washing-ways form, through its toolbar, on the services' stand-in.
    /// </summary>
    public class WashingWaysFormTests
    {
        internal static SoapHost Start(TextWriter log)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "programsdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            return host;
        }

        /// <summary>
        /// Runs action while a timer answers each message box that it opens; returns their captions.
        /// </summary>
        internal static List<string> AnsweringMessages(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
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

        private static void Click(Control form, string caption)
        {
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        private static DataTable Table(Control form)
        {
            return (DataTable)form.Controls.OfType<DevGridControl>().Single().DataSource;
        }

        [Fact]
        public void AnEditedSymbol_IsSavedWithTheUser_AndTheFormReturnsToBrowse()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WashingWaysForm form = new WashingWaysForm())
            {
                form.Show();
                Assert.Equal(2, Table(form).Rows.Count);
                Click(form, "编辑(&E)");
                Assert.Equal(FormBill.EditStatus.Update, form.CurrentEditStatus);
                Table(form).Rows[1]["Description_EN"] = "NO IRON";
                AnsweringMessages(() => Click(form, "保存"));

                string call = log.ToString().Split('\n').First(l => l.StartsWith("WashingWaysSave("));
                Assert.Contains("userNo=SYSTEM", call);
                Assert.Contains("<Description_EN>NO IRON</Description_EN>", call);
                Assert.Equal(FormBill.EditStatus.Browse, form.CurrentEditStatus);
            }
        }

        /// <summary>A key typed on a cell opens its editor with that key, and the rest typed follows it.</summary>
        [Fact]
        public void TextTypedIntoACell_KeepsItsFirstKey()
        {
            GlobalObject.UserID = "SYSTEM";
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WashingWaysForm form = new WashingWaysForm())
            {
                form.Show();
                Click(form, "编辑(&E)");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)form.Controls.OfType<DevGridControl>().Single().MainView;
                view.FocusedRowHandle = 1;
                view.FocusedColumn = view.Columns["Description_EN"];
                DataGridView grid = form.Controls.OfType<DevGridControl>().Single().Controls.OfType<DataGridView>().Single();
                foreach (int msg in new[] { 0x100, 0x102 })
                {
                    object[] args = { Message.Create(grid.Handle, msg, (IntPtr)'N', IntPtr.Zero) };
                    grid.GetType().GetMethod("ProcessKeyEventArgs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, args);
                }
                view.ActiveEditor.Controls.OfType<TextBox>().Single().AppendText("O IRON");
                view.CloseEditor();
                AnsweringMessages(() => Click(form, "保存"));

                Assert.Contains("<Description_EN>NO IRON</Description_EN>", log.ToString());
            }
        }

        [Fact]
        public void ASymbolsPictureChosenByARootedPath_IsSavedAsThePicturesBytes_ThatTheReopenedFormShows()
        {
            string picture = Path.Combine(Path.GetTempPath(), "dry.png");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WashingWaysForm form = new WashingWaysForm())
            {
                form.Show();
                Click(form, "编辑(&E)");
                DataRow row = Table(form).Rows.Add();
                row["WashingWays_NO"] = "003";
                row["WashingWays_ICON"] = "dry.png";
                row["FileName"] = picture;
                AnsweringMessages(() => Click(form, "保存"));

                string call = log.ToString().Split('\n').First(l => l.StartsWith("WashingWaysSave("));
                string content = call.Split(new[] { "<FileContent>" }, StringSplitOptions.None)[1].Split('<')[0];
                using (System.Drawing.Image saved = System.Drawing.Image.FromStream(new MemoryStream(Convert.FromBase64String(content))))
                    Assert.Equal(8, saved.Width);

                // Reopened, the form lists the rows saved, the new one with its picture.
                using (WashingWaysForm reopened = new WashingWaysForm())
                {
                    reopened.Show();
                    Assert.Equal(new[] { "001", "002", "003" }, Table(reopened).Rows.Cast<DataRow>().Select(r => (string)r["WashingWays_NO"]));
                    Assert.Equal(content, Convert.ToBase64String((byte[])Table(reopened).Rows[2]["FileContent"]));
                }
            }
        }

        /// <summary>Down after a saved row's delete numbers the new row after the rows that stand; 保存 sends them.</summary>
        [Fact]
        public void ANewRowAfterADelete_IsNumberedAfterTheRowsThatStand()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WashingWaysForm form = new WashingWaysForm())
            {
                form.Show();
                var view = (DevGridView)form.Controls.OfType<DevGridControl>().Single().MainView;
                Click(form, "编辑(&E)");
                AnsweringMessages(() => Click(form, "保存"));
                Click(form, "编辑(&E)");
                view.DeleteRow(1);
                view.NewRow();
                DataRow added = view.GetFocusedDataRow();
                Assert.Equal("002", added["WashingWays_NO"]);
                added["WashingWays_ICON"] = "dry.png";
                AnsweringMessages(() => Click(form, "保存"));

                string call = log.ToString().Split('\n').Last(l => l.StartsWith("WashingWaysSave("));
                Assert.Contains("<WashingWays_NO>002</WashingWays_NO>", call);
                Assert.DoesNotContain("DO NOT IRON", call);
            }
        }

        [Fact]
        public void ARowWithoutPicture_BlocksTheSave()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Start(log))
            using (WashingWaysForm form = new WashingWaysForm())
            {
                form.Show();
                Click(form, "编辑(&E)");
                Table(form).Rows[0]["WashingWays_ICON"] = "";
                List<string> shown = AnsweringMessages(() => Click(form, "保存"));

                Assert.Single(shown);
                Assert.DoesNotContain("WashingWaysSave(", log.ToString());
                Assert.Equal(FormBill.EditStatus.Update, form.CurrentEditStatus);
            }
        }
    }
}
