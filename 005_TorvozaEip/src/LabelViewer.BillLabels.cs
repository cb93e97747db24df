using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 标签明细 of a bill: the scanned labels (LabelNo) beside the rows taken from the goods detail,
    /// and the goods' price fields (AppendFieldList) carried on each label row.
    /// </summary>
    public partial class LabelViewer
    {
        /// <summary>Asks the form for the bill's saved labels, before the first label is added.</summary>
        public event EventHandler<CommonCustomerEventArgs> GetGoodsLabelData;

        /// <summary>附加栏位: goods detail field → caption, copied onto the label rows</summary>
        public Dictionary<string, string> AppendFieldList { get; set; } = new Dictionary<string, string>();

        /// <summary>The bill's labels are loaded (a table was set since the last Reset).</summary>
        public bool IsInit { get; private set; }

        /// <summary>Whether the bill holds scanned labels (rows with a LabelNo).</summary>
        public bool IsHaveLabelRow()
        {
            if (DataSource == null || !DataSource.Columns.Contains("LabelNo")) return false;
            foreach (DataRow row in DataSource.Rows)
                if (row.RowState != DataRowState.Deleted && ConvertService.ConvertToString(row["LabelNo"]).Trim() != "") return true;
            return false;
        }

        /// <summary>Copies the goods row's AppendFieldList fields onto its labels.</summary>
        public void UpdateAppendFields(DataRow goodsRow)
        {
            if (goodsRow == null || DataSource == null) return;
            foreach (string field in AppendFieldList.Keys)
            {
                if (!goodsRow.Table.Columns.Contains(field)) continue;
                if (!DataSource.Columns.Contains(field)) DataSource.Columns.Add(field, goodsRow.Table.Columns[field].DataType);
                foreach (DataRow label in DataSource.Select("Goods_No = '" + ConvertService.ConvertToString(goodsRow["Goods_No"]).Replace("'", "''") + "'"))
                    label[field] = goodsRow[field];
            }
        }

        /// <summary>Adds the scanned labels (GoodsLabel rows) that the bill does not hold yet.</summary>
        public void MergeDataSource(DataTable dtLabel)
        {
            if (!IsInit) GetGoodsLabelData?.Invoke(this, new CommonCustomerEventArgs());
            if (DataSource == null) DataSource = dtLabel.Clone();
            foreach (string column in new[] { "LabelNo", "FieldName" })
                if (!DataSource.Columns.Contains(column)) DataSource.Columns.Add(column, typeof(string));
            foreach (DataRow label in dtLabel.Rows)
            {
                string labelNo = ConvertService.ConvertToString(label["LabelNo"]).Trim();
                if (labelNo == "" || DataSource.Select("LabelNo = '" + labelNo.Replace("'", "''") + "'").Length > 0) continue;
                DataRow row = DataSource.NewRow();
                foreach (DataColumn column in dtLabel.Columns)
                    if (DataSource.Columns.Contains(column.ColumnName)) row[column.ColumnName] = label[column];
                if (dtLabel.Columns.Contains("Size") && !dtLabel.Columns.Contains("FieldName")) row["FieldName"] = "S" + ConvertService.ConvertToString(label["Size"]).Trim();
                DataSource.Rows.Add(row);
            }
        }

        /// <summary>The labels among the rows read from a barcode file (its "Table").</summary>
        public void MergeDataSource(DataSet dsBarcode, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailID)
        {
            DataTable dt = dsBarcode.Tables["Table"];
            if (dt != null && dt.Columns.Contains("LabelNo")) MergeDataSource(dt);
        }

        /// <summary>A label already on this bill, here or on the server, is not scanned again.</summary>
        public bool IsLabelExist(string labelNo, string billName, string billID)
        {
            bool exist = DataSource != null && DataSource.Columns.Contains("LabelNo")
                && DataSource.Select("LabelNo = '" + labelNo.Replace("'", "''") + "'").Length > 0;
            if (!exist && !IsInit) exist = GoodsLabel.CheckExistGoodsLabelByBill(billName, billID, labelNo);
            if (exist) MessageBox.Show(string.Format("标签{0}已在单据中！", labelNo), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return exist;
        }

        /// <summary>Whether the label belongs to the shop.</summary>
        public bool CompareLabelCustomer(string labelNo, string customerID)
        {
            DataSet ds = GoodsLabel.SelectByID(labelNo);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                && ConvertService.ConvertToString(ds.Tables[0].Rows[0]["Customer_ID"]).Trim() == customerID.Trim();
        }

        /// <summary>As CompareLabelCustomer, telling the user when it does not.</summary>
        public bool CheckLabelCustomer(string labelNo, string customerID)
        {
            if (CompareLabelCustomer(labelNo, customerID)) return true;
            MessageBox.Show(string.Format("标签{0}不属于店铺{1}！", labelNo, customerID), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
