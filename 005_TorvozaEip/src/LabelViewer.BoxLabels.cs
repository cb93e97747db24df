using System.Data;
using System.Linq;
using Torvoza.Core;

namespace Torvoza.Eip
{
    // The label rows of a packing bench (入库工作台): each label (LabelNo) or unlabelled quantity in a box (BoxNo).
    public partial class LabelViewer
    {
        /// <summary>清空标签行</summary>
        public void Reset()
        {
            if (DataSource != null) DataSource.Rows.Clear();
            // Another bill: its saved labels are loaded on next use. IsHaveLabelRow and MergeDataSource: LabelViewer.BillLabels.cs.
            IsInit = false;
        }

        /// <summary>A label can be taken off (negative scan) only when it was scanned here.</summary>
        public bool IsLabelCanNegative(string labelNo, string moduleName, string orderID)
        {
            if (DataSource != null && DataSource.Select(string.Format("LabelNo = '{0}'", (labelNo ?? "").Replace("'", "''"))).Length > 0) return true;
            BusinessCommon.ShowMessage(string.Format("标签 [{0}] 未在本{1}扫描, 不能冲减", labelNo, moduleName), "");
            return false;
        }

        /// <summary>Goods scanned by their labels cannot be taken off by a plain barcode: only their unlabelled quantity can.</summary>
        public bool IsBarCodeCanNegative(string goodsNo, string colorID, string longNo, string size)
        {
            if (DataSource == null) return true;
            string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo.Replace("'", "''"), colorID.Replace("'", "''"), longNo.Replace("'", "''"), size.Replace("'", "''"));
            if (ConvertService.ConvertToInt(DataSource.Compute("SUM(Quantity)", "ISNULL(LabelNo, '') <> '' AND " + filter)) == 0
                || ConvertService.ConvertToInt(DataSource.Compute("SUM(Quantity)", "ISNULL(LabelNo, '') = '' AND " + filter)) > 0) return true;
            BusinessCommon.ShowMessage("该条码没有可冲减的数量(已按标签扫描)", "");
            return false;
        }

        /// <summary>一箱的标签行 (GoodsLabel)</summary>
        public DataTable GetLabelTableByBoxNo(string boxNo)
        {
            DataTable table = DataSource.Clone();
            table.TableName = "GoodsLabel";
            foreach (DataRow row in DataSource.Select(string.Format("ISNULL(LabelNo, '') <> '' AND BoxNo = '{0}'", (boxNo ?? "").Replace("'", "''"))))
                table.ImportRow(row);
            return table;
        }

        /// <summary>一箱的标签所属单据 (GoodsLabelBill: LabelNo, AccBillType)</summary>
        public DataTable GetLabelBillTableByBoxNo(string boxNo, string accBillType)
        {
            DataTable table = new DataTable("GoodsLabelBill");
            table.Columns.Add("LabelNo", typeof(string));
            table.Columns.Add("AccBillType", typeof(string));
            foreach (DataRow row in GetLabelTableByBoxNo(boxNo).Rows)
                table.Rows.Add(row["LabelNo"], accBillType);
            return table;
        }
    }
}
