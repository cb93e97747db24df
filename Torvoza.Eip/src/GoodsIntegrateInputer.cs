using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 货品智能录入器: the bill forms' goods entry. barcodeScan1 takes a barcode (F11 switches it to
    /// 货号, 颜色, 内长, 尺码); where UseBoxScan is set, boxScan1 beside it takes a box number.
    /// </summary>
    public class GoodsIntegrateInputer : DevExpress.XtraEditors.XtraUserControl
    {
        public BarcodeScan barcodeScan1 = new BarcodeScan();
        public BoxScan boxScan1 = new BoxScan();
        private bool _UseBoxScan = true;

        public GoodsIntegrateInputer()
        {
            barcodeScan1.Dock = DockStyle.Fill;
            boxScan1.Dock = DockStyle.Right;
            Controls.Add(barcodeScan1);
            Controls.Add(boxScan1);
            Height = 33;
        }

        /// <summary>是否显示箱号扫描</summary>
        public bool UseBoxScan
        {
            get { return _UseBoxScan; }
            set { _UseBoxScan = value; boxScan1.Visible = value; }
        }

        /// <summary>外部渠道、外部模块</summary>
        public string ExternalChannelID { get; set; } = "";
        public string ExternalModuleID { get; set; } = "";

        /// <summary>窗体的按键: F11 切换条码与货号输入</summary>
        public void SwitchInput(KeyEventArgs e)
        {
            barcodeScan1.SwitchInput(e);
        }

        /// <summary>单据可编辑时启用输入框</summary>
        public void SetControlStatus(bool enabled)
        {
            barcodeScan1.Enabled = enabled;
            boxScan1.Enabled = enabled;
        }
    }
}
