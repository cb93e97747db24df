using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 标签明细：单据货品每个颜色、内长、尺码字段一行（Goods_No、ColorID、Long、FieldName、Quantity），
    /// 随货品明细增删
    /// </summary>
    public partial class LabelViewer : Torvoza.Controls.UserControl
    {
        public GridControl gridControl1 = new GridControl();
        public GridView gridView1 = new GridView();

        public LabelViewer()
        {
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsView.ShowGroupPanel = false;
            Controls.Add(gridControl1);
        }

        public DataTable DataSource
        {
            get { return gridControl1.DataSource as DataTable; }
            set { gridControl1.DataSource = value; IsInit = value != null; }
        }

        /// <summary>
        /// 单据保存时附带的标签明细表 GoodsLabel
        /// </summary>
        public DataTable GetLabelTable()
        {
            DataTable table = DataSource.Copy();
            table.TableName = "GoodsLabel";
            return table;
        }

        /// <summary>
        /// 按一行货品明细的尺码明细更新标签行：每个有数量的尺码字段一行，数量为尺码数量；
        /// isDelete 时去掉该货品明细的标签行
        /// </summary>
        public void AddRowsFromGoodsDetail(DataRow goodsRow, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailID, bool isDelete)
        {
            if (goodsRow == null) return;
            if (!IsInit) GetGoodsLabelData?.Invoke(this, new Torvoza.Controls.CommonCustomerEventArgs());
            if (DataSource == null)
            {
                DataTable labels = new DataTable("GoodsLabel");
                foreach (string column in new[] { "Goods_No", "ColorID", "Long", "FieldName" })
                    labels.Columns.Add(column, typeof(string));
                labels.Columns.Add("Quantity", typeof(int));
                DataSource = labels;
            }
            string goodsNo = ConvertService.ConvertToString(goodsRow["Goods_No"]);
            foreach (DataRow sizeRow in dtSizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailID, goodsRow[goodsDetailID])))
            {
                foreach (DataColumn column in dtSizeDetail.Columns)
                {
                    int number;
                    if (!column.ColumnName.StartsWith("S") || !int.TryParse(column.ColumnName.Substring(1), out number)) continue;
                    string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND FieldName = '{3}'",
                        goodsNo.Replace("'", "''"), ConvertService.ConvertToString(sizeRow["ColorID"]).Replace("'", "''"), ConvertService.ConvertToString(sizeRow["Long"]).Replace("'", "''"), column.ColumnName);
                    DataRow[] found = DataSource.Select(filter);
                    int quantity = ConvertService.ConvertToInt(sizeRow[column]);
                    if (isDelete || quantity == 0)
                    {
                        foreach (DataRow label in found) label.Delete();
                    }
                    else if (found.Length > 0)
                        found[0]["Quantity"] = quantity;
                    else
                        DataSource.Rows.Add(goodsNo, sizeRow["ColorID"], sizeRow["Long"], column.ColumnName, quantity);
                }
            }
        }
    }
}
