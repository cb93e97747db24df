using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 选择发货单位: the stocks that a shop (电商渠道 KSCustomer_ID) ships from, shops (Type 1) and
    /// warehouses (Type 2) from KS2_Stock; for a multi-store order, those of its online area from
    /// KS2_StoreStockRange. The pick is handed back in StockId, StockType and StockName.
    /// </summary>
    public class frmSelectStock : Torvoza.Controls.Form
    {
        public string KSCustomer_ID = "";
        public string OnlineArea_ID = "";
        public bool isMultiStoreOrder;
        /// <summary>The orders being changed, when the picker is opened for several of them.</summary>
        public DataSet dsRetailOrder;

        public string StockId = "";
        public int StockType;
        public string StockName = "";

        private readonly DevGridControl gridStock = new DevGridControl();
        private readonly DevGridView viewStock = new DevGridView();

        public frmSelectStock()
        {
            Text = "选择发货单位";
            ClientSize = new Size(480, 400);
            StartPosition = FormStartPosition.CenterParent;
            gridStock.MainView = viewStock;
            viewStock.GridControl = gridStock;
            viewStock.OptionsBehavior.Editable = false;
            gridStock.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.Click += (s, e) => Confirm();
            viewStock.DoubleClick += (s, e) => Confirm();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(gridStock);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            Load += (s, e) => gridStock.DataSource = GetStocks();
        }

        /// <summary>The shop's stocks: Type, StockID and StockName (the shop's or the warehouse's name).</summary>
        public DataTable GetStocks()
        {
            bool byArea = isMultiStoreOrder && !string.IsNullOrEmpty(OnlineArea_ID);
            DataTable source = byArea
                ? Torvoza.Fgs.Agent.Generic.GetTableData("KS2_StoreStockRange", "[Type],StockID,KSCustomer_ID,StoreID", "").Tables[0]
                : Torvoza.Fgs.Agent.Generic.GetTableData("KS2_Stock", "[Type],StockID,KSCustomer_ID", "").Tables[0];
            Dictionary<string, string> shops = Names("Customer", "Customer_ID", "Customer_Na");
            Dictionary<string, string> warehouses = Names("Warehouse", "Warehouse_No", "Warehouse_Na");
            DataTable stocks = new DataTable("KS2_Stock");
            stocks.Columns.Add("Type", typeof(int));
            stocks.Columns.Add("StockID");
            stocks.Columns.Add("StockName");
            foreach (DataRow row in source.Rows)
            {
                if (ConvertService.ConvertToString(row["KSCustomer_ID"]).Trim() != KSCustomer_ID.Trim()
                    || byArea && ConvertService.ConvertToString(row["StoreID"]).Trim() != OnlineArea_ID.Trim())
                    continue;
                int type = ConvertService.ConvertToInt(row["Type"]);
                string id = ConvertService.ConvertToString(row["StockID"]).Trim();
                string name;
                (type == 1 ? shops : warehouses).TryGetValue(id, out name);
                stocks.Rows.Add(type, id, name);
            }
            return stocks;
        }

        private static Dictionary<string, string> Names(string table, string idColumn, string nameColumn)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach (DataRow row in Torvoza.Fgs.Agent.Generic.GetTableData(table, idColumn + "," + nameColumn, "").Tables[0].Rows)
                names[ConvertService.ConvertToString(row[idColumn]).Trim()] = ConvertService.ConvertToString(row[nameColumn]);
            return names;
        }

        private void Confirm()
        {
            DataRow row = viewStock.GetFocusedDataRow();
            if (row == null)
                return;
            StockType = ConvertService.ConvertToInt(row["Type"]);
            StockId = ConvertService.ConvertToString(row["StockID"]);
            StockName = ConvertService.ConvertToString(row["StockName"]);
            DialogResult = DialogResult.OK;
        }
    }
}
