using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 箱号扫描: a box number is typed or scanned; Enter keeps it in BoxNo, loads the box (DsBox), raises ScanBefore and, unless cancelled, ScanCompletedByBox.
    /// </summary>
    public partial class BoxScan : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly TextBox txtBoxNo = new TextBox { Location = new Point(45, 3), Width = 140 };

        public event EventHandler<EventArgs> ScanCompletedByBox;

        public BoxScan()
        {
            Controls.Add(new Label { Text = "箱号", AutoSize = true, Location = new Point(3, 6) });
            Controls.Add(txtBoxNo);
            txtBoxNo.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Return || txtBoxNo.Text.Trim().Length == 0) return;
                BoxNo = txtBoxNo.Text.Trim();
                txtBoxNo.Text = "";
                if (!LoadBox()) return;
                ScanCompletedByBox?.Invoke(this, EventArgs.Empty);
            };
            AddRemoveBox();
            Width = 250;
            Height = 28;
        }

        /// <summary>最后扫描的箱号</summary>
        public string BoxNo { get; private set; } = "";

        /// <summary>输入框所在的容器 (其控件随单据状态启用或禁用)</summary>
        public Control GetLayoutCrl { get { return this; } }
    }
}
