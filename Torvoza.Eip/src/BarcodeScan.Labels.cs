using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class BarcodeScan
    {
        /// <summary>最后扫描的是货品标签</summary>
        public bool IsLabelScan { get; private set; }

        /// <summary>最后扫描的标签 (GoodsLabel: LabelNo, Goods_No, ColorID, Long, Size, Quantity, LabelStatus)</summary>
        public DataTable DtLable { get; private set; }

        /// <summary>核验标签状态时标签须处于的状态 (EipConstant.GoodsLabelStatus_…)</summary>
        public string ScanLabelStatus { get; set; } = "";

        /// <summary>标签状态不符时是否提示</summary>
        public bool ShowCheckLabelStatusMsg { get; set; } = true;

        /// <summary>
        /// In label scan mode a code that is a goods label gives the label's goods, colour, length
        /// and size; null when it is not a label.
        /// </summary>
        private DataRow FindLabel(string labelNo)
        {
            if (!IsLableScanMode() || labelNo.Length == 0)
                return null;
            DataSet ds = GoodsLabel.SelectByID(labelNo);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow label = ds.Tables[0].Rows[0];
            DataRow row = NewRowTable().NewRow();
            foreach (string col in new[] { "Goods_No", "ColorID", "Long", "Size" })
                row[col] = ConvertService.ConvertToString(label[col]).Trim();
            row["BarCode"] = labelNo;
            row["Quantity"] = 1;
            IsLabelScan = true;
            DtLable = ds.Tables[0];
            return row;
        }

        /// <summary>
        /// Where the label status is checked, a label not in ScanLabelStatus is refused.
        /// </summary>
        private bool CheckLabelStatus()
        {
            if (!IsLabelScan || !ForceCheckLabelStatus || ConvertService.ConvertToString(DtLable.Rows[0]["LabelStatus"]).Trim() == ScanLabelStatus)
                return true;
            if (ShowCheckLabelStatusMsg)
                MessageBox.Show(string.Format("标签{0}的状态不符！", DtLable.Rows[0]["LabelNo"]), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
