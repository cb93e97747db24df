using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Wms.Agent;

namespace Torvoza.Eip
{
    public partial class BoxScan
    {
        private readonly CheckBox chkRemoveBox = new CheckBox { Text = "退箱", AutoSize = true, Location = new Point(190, 5) };

        /// <summary>扫描前 (the box is loaded in DsBox): Cancel stops the scan</summary>
        public event EventHandler<CommonCustomerEventArgs> ScanBefore;

        /// <summary>扫描的箱 (Boxes, BoxDetail, BoxBill …)</summary>
        public DataSet DsBox { get; private set; }

        /// <summary>收货仓库</summary>
        public string WarehouseNo { get; set; } = "";

        /// <summary>是否加箱 (else the box scanned is taken off the bill)</summary>
        public bool _IsAddBoxes { get { return !chkRemoveBox.Checked; } }

        private void AddRemoveBox()
        {
            Controls.Add(chkRemoveBox);
        }

        // The box of BoxNo; a box that does not exist stops the scan.
        private bool LoadBox()
        {
            DsBox = WMS_Boxes.SelectByID(BoxNo);
            if (DsBox == null || !DsBox.Tables.Contains("Boxes") || DsBox.Tables["Boxes"].Rows.Count == 0)
            {
                MessageBox.Show("箱号不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            CommonCustomerEventArgs e = new CommonCustomerEventArgs();
            ScanBefore?.Invoke(this, e);
            return !e.Cancel;
        }
    }
}
