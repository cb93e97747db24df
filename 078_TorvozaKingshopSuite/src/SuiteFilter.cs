using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Kingshop.Suite {
    /// <summary>
    /// 套装查询条件: 套装编号 and 套装名称, as the filter set that KS2_Suite.Find takes.
    /// </summary>
    public class SuiteFilter : XtraUserControl {
        private readonly TextEdit txtSuiteID = new TextEdit();
        private readonly TextEdit txtSuiteName = new TextEdit();

        public SuiteFilter() {
            Label lblID = new Label { Text = "套装编号", AutoSize = true, Location = new Point( 8, 12 ) };
            Label lblName = new Label { Text = "套装名称", AutoSize = true, Location = new Point( 260, 12 ) };
            txtSuiteID.Location = new Point( 70, 8 );
            txtSuiteID.Size = new Size( 170, 20 );
            txtSuiteName.Location = new Point( 322, 8 );
            txtSuiteName.Size = new Size( 170, 20 );
            Controls.AddRange( new Control[] { lblID, txtSuiteID, lblName, txtSuiteName } );
        }

        /// <summary>
        /// 过滤条件: each non-empty box is one row (ID, Data, CompareType 0)
        /// </summary>
        public DataSet GetFilter() {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter( "SuiteID", txtSuiteID.Text, 0, ds.Tables[ 0 ] );
            BusinessCommon.AddFilter( "SuiteName", txtSuiteName.Text, 0, ds.Tables[ 0 ] );
            return ds;
        }
    }
}
