using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 库存差异明细：单据数量超过库存的货品（水平 dtHorizontal 或垂直 dtVertical 排列），
    /// "按库存调整" 返回 Yes（单据改为库存数），"返回" 返回 No
    /// </summary>
    public class BillStockDiffDetail : BandGridForm
    {
        public DataTable dtVertical;
        public DataTable dtHorizontal;
        public bool isSave;
        public string options;
        public bool isVertical;

        public BillStockDiffDetail()
        {
            PanelControl buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton btnYes = new SimpleButton { Text = "按库存调整", DialogResult = DialogResult.Yes, Dock = DockStyle.Right, Width = 100 };
            SimpleButton btnNo = new SimpleButton { Text = "返回", DialogResult = DialogResult.No, Dock = DockStyle.Right, Width = 80 };
            buttons.Controls.Add(btnYes);
            buttons.Controls.Add(btnNo);
            Controls.Add(buttons);
            CancelButton = btnNo;
        }
    }

    /// <summary>
    /// 尺码明细窗体的编辑级别（SizeDetailForm1.ViewState）：Update 编辑，Add 还可新增
    /// </summary>
    public enum SizeDetailEditStatus
    {
        Update = 1,
        Add = 2
    }
}
