using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class BarcodeScan
    {
        private readonly SpinEdit spinQuantity = new SpinEdit { Location = new Point(320, 3), Width = 50 };

        /// <summary>扫描前 (Row holds what was entered): Cancel stops the scan</summary>
        public event EventHandler<CommonCustomerEventArgs> ScanBefore;

        /// <summary>按货号输入而未给尺码: the goods number alone was entered (its sizes are entered apart)</summary>
        public event EventHandler<EventArgs> ScanCompletedByFastGoodsNo;

        /// <summary>数量输入框: each entry takes its quantity (1 unless changed; negative takes goods off)</summary>
        public SpinEdit GetQtSpinEdit { get { return spinQuantity; } }

        /// <summary>最后扫描的条码与尺码</summary>
        public string Barcode { get { return RowText("BarCode"); } }
        public string GoodsSize { get { return RowText("Size"); } }

        /// <summary>
        /// The kinds of code that this control does not read (PM and whole-pack codes): the last entry is
        /// never one of them, so there is no PM row. Labels: BarcodeScan.Labels.cs.
        /// </summary>
        public bool IsPmScan { get { return false; } }
        public bool IsByNeatCodeScan { get { return false; } }
        public DataRow PmRow { get { return null; } }

        private void AddQuantity()
        {
            spinQuantity.Value = 1;
            Controls.Add(spinQuantity);
        }

        private int ScanQuantity
        {
            get
            {
                int quantity = ConvertService.ConvertToInt(spinQuantity.Value);
                return quantity == 0 ? 1 : quantity;
            }
        }
    }
}
