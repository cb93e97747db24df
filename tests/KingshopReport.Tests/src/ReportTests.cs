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
            PopupEditE popup = Host.Field<PopupEditE>(form, "popupEditE1");
            foreach (string caption in outputs) popup.MoveItem(popup.DataTable1.Select("ID = '输出项目" + caption + "'")[0]);
            Assert.Empty(Messages(() => Host.Run(form, "queryPanel1_QueryClick", null, EventArgs.Empty)));
            return Host.Calls(log, "GetRptDataBytes(moduleName=Torvoza.Brineren.Report.Biz." + form.GetType().Name + ",").Last();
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
            StringWriter log = new StringWriter();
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
    }
}
