using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Brineren.JITOrdersProcess;
using Xunit;

namespace KingshopForms.Tests
{
    public class DownVipPoOrderTests
    {
        private static T Field<T>(frmDownVipPoOrder form, string name)
        {
            return (T)typeof(frmDownVipPoOrder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Download(frmDownVipPoOrder form, int type)
        {
            Field<RadioGroup>(form, "radioType").SelectedIndex = type;
            typeof(frmDownVipPoOrder).GetMethod("btnDownLoad_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void EachDownloadChoice_HandsTheCallerItsTypeAndRange()
        {
            frmDownVipPoOrder bySales = new frmDownVipPoOrder();
            Field<DateEdit>(bySales, "dte_SellTimeBegin").DateTime = new DateTime(2024, 5, 1);
            Field<DateEdit>(bySales, "dte_PoTimeBegin").DateTime = new DateTime(2024, 4, 1);
            Download(bySales, 1);
            Assert.Equal(1, bySales.DownType);
            Assert.Equal(new DateTime(2024, 5, 1), bySales.dteBegin);
            Assert.Equal(DialogResult.Yes, bySales.DialogResult);

            frmDownVipPoOrder byPo = new frmDownVipPoOrder();
            Field<TextEdit>(byPo, "txtPONo").Text = " PO100 ";
            Download(byPo, 2);
            Assert.Equal(0, byPo.DownType);
            Assert.Equal("PO100", byPo.PoNo);
        }
    }
}
