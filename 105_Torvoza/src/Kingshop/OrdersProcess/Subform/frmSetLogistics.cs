using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Core;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 修改物流公司: the carrier (lupLogistics), the waybill type (lueEExpressType) and the carrier's
    /// product (sltProductCode, "物流公司/产品编码") that the chosen orders are to ship with.
    /// LogisticsName returns the carrier's ID and LogisticsChineseName its name.
    /// </summary>
    public class frmSetLogistics : Torvoza.Controls.Form
    {
        public readonly LookUpEdit lupLogistics = new LookUpEdit { Name = "lupLogistics", Location = new Point(92, 12), Size = new Size(220, 20) };
        public readonly LookUpEdit lueEExpressType = new LookUpEdit { Name = "lueEExpressType", Location = new Point(92, 40), Size = new Size(220, 20) };
        public readonly Torvoza.Controls.SelectControl sltProductCode = new Torvoza.Controls.SelectControl { Name = "sltProductCode", Location = new Point(92, 68), Size = new Size(220, 20) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(156, 100) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(237, 100), DialogResult = DialogResult.Cancel };

        public frmSetLogistics()
        {
            Text = "修改物流公司";
            ClientSize = new Size(324, 134);
            StartPosition = FormStartPosition.CenterParent;
            lupLogistics.Properties.DataSource = CacheData.DtKS2_Logistics;
            lupLogistics.Properties.ValueMember = "LogisticsID";
            lupLogistics.Properties.DisplayMember = "LogisticsName";
            lupLogistics.Properties.NullText = "";
            lueEExpressType.Properties.DataSource = CacheData.DTKS2_EExpressType;
            lueEExpressType.Properties.ValueMember = "ID";
            lueEExpressType.Properties.DisplayMember = "EExpressType";
            lueEExpressType.Properties.NullText = "";
            sltProductCode.DataSource = CacheData.DtKS2_ProductCode;
            sltProductCode.ValueMember = "ProductCode";
            sltProductCode.DisplayMember = "ProductDescription";
            sltProductCode.Separator = "/";
            ((System.ComponentModel.ISupportInitialize)(sltProductCode.Properties)).BeginInit();
            sltProductCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(sltProductCode.Properties)).EndInit();
            Controls.AddRange(new Control[]
            {
                new Label { Text = "物流公司", Location = new Point(12, 15), AutoSize = true }, lupLogistics,
                new Label { Text = "电子面单类型", Location = new Point(12, 43), AutoSize = true }, lueEExpressType,
                new Label { Text = "物流产品", Location = new Point(12, 71), AutoSize = true }, sltProductCode,
                btnOK, btnCancel
            });
            btnOK.Click += (s, e) =>
            {
                if (LogisticsName.Length == 0) { Torvoza.Eip.BusinessCommon.ShowMessage("请选择物流公司", Text); return; }
                DialogResult = DialogResult.OK;
            };
            CancelButton = btnCancel;
        }

        /// <summary>物流公司编号</summary>
        public string LogisticsName { get { return ConvertService.ConvertToString(lupLogistics.EditValue).Trim(); } }
        /// <summary>物流公司名称</summary>
        public string LogisticsChineseName { get { return lupLogistics.Text.Trim(); } }
        public int EExpressType { get { return ConvertService.ConvertToInt(lueEExpressType.EditValue); } }
        public string EExpressTypeName { get { return lueEExpressType.Text.Trim(); } }

        private DataRow Product { get { return string.IsNullOrEmpty(sltProductCode.Value) ? null : sltProductCode.CurrentRow; } }
        public string ProductCode { get { return Product == null ? "" : ConvertService.ConvertToString(Product["ProductCode"]); } }
        public string ProductCodeBelongLogisticsID { get { return Product == null ? "" : ConvertService.ConvertToString(Product["LogisticsID"]); } }
        public string ProductDescription { get { return Product == null ? "" : ConvertService.ConvertToString(Product["ProductDescription"]); } }
    }
}
