using System.Collections.Generic;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip;
using Xunit;
using static Pos.Tests.FormControls;

namespace Validators.Tests
{
    /// <summary>
    /// The bill validators' rules, on a new bill of their form read from the services' stand-in.
    /// </summary>
    public class ValidatorTests
    {
        private readonly StringWriter log = new ServiceHost.HostLog();

        private SoapHost Start()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "validatorsdata"), log);
            host.Start();
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            return host;
        }

        /// <summary>
        /// A new bill on the form, through its toolbar; its header row.
        /// </summary>
        private static DataRow NewBill(FormBill form, string mainTable)
        {
            GlobalObject.UserID = "SYSTEM";
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "新增").PerformClick();
            return Descendants(form).OfType<DevGridControl>()
                .Select(g => g.DataSource).OfType<DataTable>().First(t => t.TableName == mainTable).Rows[0];
        }

        private string[] Calls(string operation)
        {
            return log.ToString().Split('\n').Where(l => l.StartsWith(operation + "(")).ToArray();
        }

        [Fact]
        public void PureceiptValidator_ComparesAReceiptWithItsArrival_AndAnUnlinkedReceiptWithNothing()
        {
            using (Start())
            using (PureceiptForm form = new PureceiptForm())
            {
                DataRow header = NewBill(form, "Pureceipt");
                ValidatorParameters args = new ValidatorParameters { Form = form, ValidatorType = ValidatorType.Save };

                Assert.True(PureceiptValidator.CheckDifference(args));
                Assert.Empty(Calls("WarePuReceiptGetArrivalAndPureceiptChange"));

                header["ArrivalID"] = "A-9";
                ((SelectControl)form.Controls.Find("btnArrivalID", true)[0]).Value = "A-9";
                Assert.True(PureceiptValidator.CheckDifference(args));
                Assert.Contains("A-9", Calls("WarePuReceiptGetArrivalAndPureceiptChange").Single());
            }
        }

        [Fact]
        public void WareLoadOutValidator_FollowsTheLoadOutsNotice_OnlyWhenThereIsOne()
        {
            using (Start())
            using (WareLoadOutForm form = new WareLoadOutForm())
            {
                DataRow header = NewBill(form, "Delivery");
                ValidatorParameters args = new ValidatorParameters { Form = form, ValidatorType = ValidatorType.Save };

                Assert.True(WareLoadOutValidator.CheckFlow(args));
                Assert.Empty(Calls("IsPosted"));

                header["ApplyOutID"] = "N-1";
                Assert.True(WareLoadOutValidator.CheckFlow(args));
                string call = Calls("IsPosted").Single();
                Assert.Contains("ApplyOut", call);
                Assert.Contains("N-1", call);
            }
        }

        [Fact]
        public void ShopReturnBySupplyValidator_ComparesAReturnWithItsNotice_AndRecordsThatTheyAgree()
        {
            using (Start())
            using (ShopReturnBySupplyForm form = new ShopReturnBySupplyForm())
            {
                DataRow header = NewBill(form, "DealeReturn");
                ValidatorParameters args = new ValidatorParameters { Form = form, ValidatorType = ValidatorType.Save };
                form.IsEquals = false;

                Assert.True(ShopReturnBySupplyValidator.CheckRenoticeDifferent(args));
                Assert.True(form.IsEquals);
                Assert.Empty(Calls("RenoticeGetPuReturnAndRenoticeDifference"));

                header["PuReNoticeID"] = "P-3";
                form.IsEquals = false;
                Assert.True(ShopReturnBySupplyValidator.CheckRenoticeDifferent(args));
                Assert.True(form.IsEquals);
                Assert.Contains("P-3", Calls("RenoticeGetPuReturnAndRenoticeDifference").Single());
            }
        }
    }
}
