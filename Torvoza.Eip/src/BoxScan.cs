using System;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 箱号扫描: a box number is typed or scanned and Enter loads the box; ScanCompletedByBox is then raised.
    /// </summary>
    public class BoxScan : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler<EventArgs> ScanCompletedByBox;
    }
}
