/*
 * Validates and prepares a retail exchange bill before it is saved, and keeps the goods grid and
 * status bar in step with the data. CheckBeforeSave runs in a fixed order: header fields, goods
 * rows, customer scale shares, then a comparison of the original order goods with the exchange
 * rows by quantity and fee, and last a stock check through KS2_StockSync. GetChangedData compares
 * the current _DsMain with the DataSet held in DataSource and replaces the three log tables in
 * _DsMain with field, quantity and remark change rows. Choosing goods in EnterToGetGoodsIDNew
 * fills the focused row through InitGoods and reloads the color, long and size editors through
 * InitGridComeBoxEdit. ShowOperatInfo copies operator and posting details from the first main row
 * into the status bar.
 */
namespace Torvoza.Kingshop.RetailOrder
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using Torvoza.Kingshop.Agent;
    using System.Windows.Forms;

    public partial class frmRetailExchange : FormBill
    {
        /// <summary>
        /// Stops at the first rule that fails. It shows a message, moves focus to the control or
        /// grid cell at fault, and returns false. It returns true only when header, goods, scale,
        /// quantity, fee and stock checks all pass, so earlier checks hide later ones until they
        /// are fixed.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (string.IsNullOrEmpty(this.txtRetailOrderID.Text))
            {
                BusinessCommon.ShowMessage("订单号不能为空", "");
                this.txtRetailOrderID.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.selectSellerNo.Value))
            {
                BusinessCommon.ShowMessage("电商渠道不能为空", "");
                this.selectSellerNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(Convert.ToString(this.selectStockId.EditValue)))
            {
                BusinessCommon.ShowMessage("配货单位不能为空", "");
                this.selectStockId.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.dateCreatedTime.Text))
            {
                BusinessCommon.ShowMessage("订单日期不能为空", "");
                this.dateCreatedTime.Focus();
                return false;
            }
            // A null edit value passes this check. The pay status is rejected only when its edit
            // value is non-null but converts to an empty string.
            if ((this.lookUpPayStatus.EditValue != null) && string.IsNullOrEmpty(this.lookUpPayStatus.EditValue.ToString()))
            {
                BusinessCommon.ShowMessage("付款状态不能为空", "");
                this.lookUpPayStatus.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPostFee.Text))
            {
                BusinessCommon.ShowMessage("快递费用", "");
                this.txtPostFee.Focus();
                return false;
            }
            // A zero fee passes here. Only a strictly negative value stops the save.
            if (Convert.ToDecimal(this.txtPostFee.Text) < 0M)
            {
                BusinessCommon.ShowMessage("快递费用不能为负数", "");
                this.txtPostFee.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiverName.Text))
            {
                BusinessCommon.ShowMessage("收货人不能为空", "");
                this.txtReceiverName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiverMobile.Text))
            {
                BusinessCommon.ShowMessage("手机不能为空", "");
                this.txtReceiverMobile.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cmbReceiverState.Text))
            {
                BusinessCommon.ShowMessage("省不能为空", "");
                this.cmbReceiverState.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cmbReceiverCity.Text))
            {
                BusinessCommon.ShowMessage("市不能为空", "");
                this.cmbReceiverCity.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiverAddress.Text))
            {
                BusinessCommon.ShowMessage("详细地址不能为空", "");
                this.txtReceiverAddress.Focus();
                return false;
            }
            // Rows with a null or blank Goods_No are skipped without any checks, such as an empty
            // row left at the end of the grid. Every other row must have a barcode, color, long,
            // size, quantity and sale price. If all rows are blank, goodsRowCount stays 0 and the
            // save is refused, the same as for an empty grid.
            if (this.gridView_GoodsInfo.RowCount > 0)
            {
                int goodsRowCount = 0;
                int rowHandle = 0;

                while (rowHandle < this.gridView_GoodsInfo.RowCount)
                {

                    DataRow FocusRow = this.gridView_GoodsInfo.GetDataRow(rowHandle);
                    if (((FocusRow != null) && (FocusRow["Goods_No"] != null)) && (FocusRow["Goods_No"].ToString().Trim() != ""))
                    {
                        goodsRowCount++;
                        if (string.IsNullOrEmpty(FocusRow["BarCode"].ToString()))
                        {
                            BusinessCommon.ShowMessage("条形码不能为空", "");
                            // Setting the focused row and column places the user on the exact cell
                            // that is still empty.
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["BarCode"];
                            return false;
                        }
                        if (string.IsNullOrEmpty(FocusRow["ColorID"].ToString()))
                        {
                            BusinessCommon.ShowMessage("货品颜色不能为空", "");
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["ColorId"];
                            return false;
                        }
                        if (string.IsNullOrEmpty(FocusRow["Long"].ToString()))
                        {
                            BusinessCommon.ShowMessage("货品内长不能为空", "");
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["Long"];
                            return false;
                        }
                        if (string.IsNullOrEmpty(FocusRow["Size"].ToString()))
                        {
                            BusinessCommon.ShowMessage("货品尺码不能为空", "");
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["Size"];
                            return false;
                        }
                        if (string.IsNullOrEmpty(FocusRow["Quantity"].ToString()))
                        {
                            BusinessCommon.ShowMessage("货品数量不能为空", "");
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["Quantity"];
                            return false;
                        }
                        if (string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString()))
                        {
                            BusinessCommon.ShowMessage("货品售价不能为空", "");
                            this.gridView_GoodsInfo.FocusedRowHandle = rowHandle;
                            this.gridView_GoodsInfo.FocusedColumn = this.gridView_GoodsInfo.Columns["DiscountPrice"];
                            return false;
                        }
                    }
                    rowHandle++;
                }
                if (goodsRowCount == 0)
                {
                    BusinessCommon.ShowMessage("货品信息不能为空!", "");
                    return false;
                }
            }
            else
            {
                BusinessCommon.ShowMessage("货品信息不能为空!", "");
                return false;
            }
            // The non-empty Scale values of all customer rows are added together. The bound is
            // strict, so 0.6 + 0.4 = 1.0 passes, while 0.5 + 0.3 + 0.3 = 1.1 is refused.
            if (this.gridView_CustomerInfo.RowCount > 0)
            {
                decimal totalScale = 0M;
                for (int i = 0; i < this.gridView_CustomerInfo.RowCount; i++)
                {
                    DataRow customerRow = this.gridView_CustomerInfo.GetDataRow(i);
                    if (((customerRow != null) && (customerRow["Scale"] != null)) && (customerRow["Scale"].ToString() != ""))
                    {
                        totalScale += Convert.ToDecimal(customerRow["Scale"]);
                    }
                }
                if (totalScale > 1M)
                {
                    BusinessCommon.ShowMessage("设置比例不能大于1", "");
                    this.gridView_CustomerInfo.Focus();
                    return false;
                }
            }

            // Totals the quantity and fee of the undeleted KS2_RetailOrderGoods rows. Deleted rows
            // are skipped because reading the current field values of a deleted DataRow throws.
            int orderQuantity = 0;
            decimal orderTotalFee = 0M;
            //遍历原单
            foreach (DataRow OrderdRow in _DsMain.Tables["KS2_RetailOrderGoods"].Rows)
            {  
                 if (OrderdRow.RowState == DataRowState.Deleted) continue;
                 orderQuantity += Convert.ToInt32(OrderdRow["Quantity"]);
                 orderTotalFee += Convert.ToDecimal(OrderdRow["TotalFee"]);
            }

            int exchangeQuantity = 0;
            decimal exchangeTotalFee = 0M;
            //遍历换货单
            foreach (DataRow ReturnedRow in _DsMain.Tables["ReturnInfo"].Rows)
            {
                exchangeQuantity += Convert.ToInt32(ReturnedRow["Quantity"]);
                exchangeTotalFee += Convert.ToDecimal(ReturnedRow["TotalFee"]);
            }


            // Quantities must match exactly: an original of 3 against an exchange of 2 blocks the
            // save. A fee difference only raises a Yes/No prompt, and answering Yes lets the
            // checks go on.
            if (orderQuantity != exchangeQuantity)
            {
                BusinessCommon.ShowMessage("换货数量原单不一致", "");
                this.gridView_GoodsInfo.Focus();
                return false;
            }
            if (exchangeTotalFee != orderTotalFee)
            {
                DialogResult resultNoSingle = DevExpress.XtraEditors.XtraMessageBox.Show("换货金额原单不一致，是否继续?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (resultNoSingle == DialogResult.No)
                {
                    this.gridView_GoodsInfo.Focus();
                    return false;
                }
            }

            // Builds one stock-check row for each undeleted goods row, tagged with the form's
            // StockID and StockType. Rows with the same barcode stay as separate rows and are not
            // merged.
            DataTable dt = _DsMain.Tables["KS2_RetailOrderGoods"];
            DataTable skuTable = new DataTable();
            skuTable.Columns.Add("StockID");
            skuTable.Columns.Add("StockType");
            skuTable.Columns.Add("BarCode");
            skuTable.Columns.Add("Quantity");
          
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[j].RowState == DataRowState.Deleted) continue;
                DataRow drSku = skuTable.NewRow();
                drSku["StockID"] = StockID;
                drSku["StockType"] = StockType;
                drSku["BarCode"] = dt.Rows[j]["BarCode"];
                drSku["Quantity"] = dt.Rows[j]["Quantity"];
                skuTable.Rows.Add(drSku);
            }
            string notEnoughInfo = string.Empty;
            DataTable notEnoughTable = new DataTable();
            // A new bill sends only the SKU table. An edited bill also passes RetailOrderID. In
            // any other edit status, notEnoughTable stays an empty table and the stock check
            // passes.
            if (EditStatus.NewAppend == CurrentEditStatus)
            {
                //按配货单位类型检测是否足够可用库存
                notEnoughTable = KS2_StockSync.CheckUsableStock(skuTable);
            }
            else if (EditStatus.Edit == CurrentEditStatus)
            {
                notEnoughTable = KS2_StockSync.CheckUsableStock(skuTable, RetailOrderID);
            }
            // Each returned barcode is trimmed and wrapped in brackets, so rows A1 and B2 give
            // "[A1][B2]" at the end of the message.
            for (int i = 0; i < notEnoughTable.Rows.Count; i++)
            {
                notEnoughInfo = notEnoughInfo + "[" + Convert.ToString(notEnoughTable.Rows[i]["BarCode"]).Trim() + "]";
            }
            if (!string.IsNullOrEmpty(notEnoughInfo))
            {
                BusinessCommon.ShowMessage("可用库存不足：" + notEnoughInfo, "");
                this.gridView_GoodsInfo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns without doing anything when the first table of the DataSource snapshot has no
        /// rows. Otherwise it expects row 0 of MAINTABLE in both the snapshot and _DsMain, and
        /// copies the three log tables together with any rows they already hold. It then appends
        /// new change rows to the copies and swaps the copies into _DsMain. ModifyTime is left as
        /// DBNull on every new log row.
        /// </summary>
        private void GetChangedData()
        {
            DataSet old = (DataSet)this.DataSource;
            if (old.Tables[0].Rows.Count != 0)
            {
                DataSet ds = new DataSet();
                DataRow newRow;
                ds.Tables.Add(this._DsMain.Tables["KS2_RetailOrderLog"].Copy());
                ds.Tables[0].TableName = "KS2_RetailOrderLog";
                ds.Tables.Add(this._DsMain.Tables["KS2_RetailOrderQuantityLog"].Copy());
                ds.Tables[1].TableName = "KS2_RetailOrderQuantityLog";
                ds.Tables.Add(this._DsMain.Tables["KS2_RetailOrderRemarkLog"].Copy());
                ds.Tables[2].TableName = "KS2_RetailOrderRemarkLog";
                // Adds one KS2_RetailOrderLog row for each snapshot column whose string form
                // differs from the current value, or whose current value is DBNull. A column that
                // is null in both versions is therefore still logged, with DBNull as both the old
                // and the new value.
                foreach (DataColumn col in old.Tables[MAINTABLE].Columns)
                {
                    if ((this._DsMain.Tables[MAINTABLE].Rows[0][col.ColumnName].ToString() != old.Tables[MAINTABLE].Rows[0][col.ColumnName].ToString()) || (this._DsMain.Tables[MAINTABLE].Rows[0][col.ColumnName] == DBNull.Value))
                    {
                        newRow = ds.Tables["KS2_RetailOrderLog"].NewRow();
                        newRow["AutoID"] = Guid.NewGuid().ToString();
                        newRow[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                        newRow["ItemName"] = col.ColumnName;
                        newRow["OldValue"] = old.Tables[MAINTABLE].Rows[0][col.ColumnName];
                        newRow["NewValue"] = this._DsMain.Tables[MAINTABLE].Rows[0][col.ColumnName];
                        newRow["Operator"] = GlobalObject.UserID;
                        newRow["ModifyTime"] = DBNull.Value;
                        ds.Tables["KS2_RetailOrderLog"].Rows.Add(newRow);
                    }
                }
                // Matches original goods to current goods by BarCode, doubling single quotes so a
                // barcode such as A'1 becomes the filter BarCode='A''1'. DataTable.Select returns
                // only current rows by default, so a row deleted in _DsMain counts as removed and
                // gets a deletion entry. When a match exists, only drs[0] is compared. A different
                // quantity text logs the old quantity, with both values in the remark, for example
                // 2 changed to 3.
                foreach (DataRow dr in old.Tables["KS2_RetailOrderGoods"].Rows)
                {
                    DataRow[] drs = this._DsMain.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + dr["BarCode"].ToString().Replace("'", "''") + "'");
                    if (drs.Length == 0)
                    {
                        newRow = ds.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                        newRow["AutoID"] = Guid.NewGuid().ToString();
                        newRow[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                        newRow["Goods_No"] = dr["Goods_No"];
                        newRow["WebGoodsName"] = dr["WebGoodsName"];
                        newRow["ColorID"] = dr["ColorID"];
                        newRow["Long"] = dr["Long"];
                        newRow["Size"] = dr["Size"];
                        newRow["Barcode"] = dr["Barcode"];
                        newRow["Quantity"] = dr["Quantity"];
                        newRow["Remark"] = "删除商品，条形码为：" + dr["Barcode"].ToString();
                        newRow["Operator"] = GlobalObject.UserID;
                        newRow["ModifyTime"] = DBNull.Value;
                        ds.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(newRow);
                    }
                    else if (dr["Quantity"].ToString() != drs[0]["Quantity"].ToString())
                    {
                        newRow = ds.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                        newRow["AutoID"] = Guid.NewGuid().ToString();
                        newRow[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                        newRow["Goods_No"] = dr["Goods_No"];
                        newRow["WebGoodsName"] = dr["WebGoodsName"];
                        newRow["ColorID"] = dr["ColorID"];
                        newRow["Long"] = dr["Long"];
                        newRow["Size"] = dr["Size"];
                        newRow["Barcode"] = dr["Barcode"];
                        newRow["Quantity"] = dr["Quantity"];
                        newRow["Remark"] = "修改商品数量，数量由 " + dr["Quantity"].ToString() + " 修改为 " + drs[0]["Quantity"].ToString();
                        newRow["Operator"] = GlobalObject.UserID;
                        newRow["ModifyTime"] = DBNull.Value;
                        ds.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(newRow);
                    }
                }
                // Current, undeleted goods whose barcode has no match in the snapshot are logged
                // as additions with their new quantity.
                foreach (DataRow dr in this._DsMain.Tables["KS2_RetailOrderGoods"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        DataRow[] drs = old.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + dr["BarCode"].ToString().Replace("'", "''") + "'");
                        if (drs.Length == 0)
                        {
                            newRow = ds.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                            newRow["AutoID"] = Guid.NewGuid().ToString();
                            newRow[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                            newRow["Goods_No"] = dr["Goods_No"];
                            newRow["WebGoodsName"] = dr["WebGoodsName"];
                            newRow["ColorID"] = dr["ColorID"];
                            newRow["Long"] = dr["Long"];
                            newRow["Size"] = dr["Size"];
                            newRow["Barcode"] = dr["Barcode"];
                            newRow["Quantity"] = dr["Quantity"];
                            newRow["Remark"] = "新增商品，条形码为：" + dr["Barcode"].ToString();
                            newRow["Operator"] = GlobalObject.UserID;
                            newRow["ModifyTime"] = DBNull.Value;
                            ds.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(newRow);
                        }
                    }
                }

                // The remark log stores the text from txtOperatorRemark, not the value in the data
                // row, although the comparison uses the data row values.
                if (this._DsMain.Tables[MAINTABLE].Rows[0]["OperatorRemark"].ToString() != old.Tables[MAINTABLE].Rows[0]["OperatorRemark"].ToString())
                {
                    newRow = ds.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                    newRow["AutoID"] = Guid.NewGuid().ToString();
                    newRow[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    newRow["Remark"] = this.txtOperatorRemark.Text;
                    newRow["Operator"] = GlobalObject.UserID;
                    newRow["ModifyTime"] = DBNull.Value;
                    ds.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(newRow);
                }
                // Each old log table is cleared, removed, and replaced by its copy. The tables
                // keep their names but can change position in _DsMain.Tables, so they should be
                // looked up by name.
                this._DsMain.Tables["KS2_RetailOrderLog"].Clear();
                this._DsMain.Tables.Remove("KS2_RetailOrderLog");
                this._DsMain.Tables.Add(ds.Tables["KS2_RetailOrderLog"].Copy());
                this._DsMain.Tables["KS2_RetailOrderQuantityLog"].Clear();
                this._DsMain.Tables.Remove("KS2_RetailOrderQuantityLog");
                this._DsMain.Tables.Add(ds.Tables["KS2_RetailOrderQuantityLog"].Copy());
                this._DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear();
                this._DsMain.Tables.Remove("KS2_RetailOrderRemarkLog");
                this._DsMain.Tables.Add(ds.Tables["KS2_RetailOrderRemarkLog"].Copy());
            }
        }

        /// <summary>
        /// First sets the toolbar items for the current edit status. It then fills the status bar
        /// captions from the first main row. When there is no main row, it clears the captions and
        /// sets the post-dependent items as unposted.
        /// </summary>
        private void ShowOperatInfo()
        {
            this._BarManager.SetBarItemStatus(base.CurrentEditStatus);
            if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                this._BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.InputDate).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.PostUserName).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.PostDate).Caption = "";
                this._BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                DataRow dr = this._DsMain.Tables[MAINTABLE].Rows[0];
                this._BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = ConvertService.ConvertToString(dr["OperatorName"]);
                // A DBNull date shows as an empty caption. Any other date is shown as a short date
                // in the current culture.
                this._BarManager.GetBarItem(StatusbarItems.InputDate).Caption = (dr["input_date"] == DBNull.Value) ? "" : Convert.ToDateTime(dr["Input_Date"]).ToShortDateString();
                this._BarManager.GetBarItem(StatusbarItems.PostUserName).Caption = ConvertService.ConvertToString(dr["PostUserName"]);
                this._BarManager.GetBarItem(StatusbarItems.PostDate).Caption = (dr["PostedDate"] == DBNull.Value) ? "" : Convert.ToDateTime(dr["PostedDate"]).ToShortDateString();
                // Post-dependent toolbar items follow the row's Posted flag after it is converted
                // to a bool.
                this._BarManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(dr["Posted"]));
            }
        }

        /// <summary>
        /// The shared bill status bar setup is applied to this form's bar manager and status bar.
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(this._BarManager, this.barStatus);
        }

        /// <summary>
        /// Reloads the size, color and long dropdown editors with the options for one goods number
        /// and binds them to their grid columns. Color items are built as "ColorId|Color" with both
        /// parts trimmed. Because the editors are shared by whole columns, every row offers the
        /// options of the goods loaded most recently.
        /// </summary>
        private void InitGridComeBoxEdit(string goodsNo)
        {
            string[] goodsSizeList = Goods.GetGoodsSizeList(goodsNo);
            DataTable goodsColorList = BusinessCommon.GoodsGetColorList(goodsNo);
            string[] goodsLongList = BusinessCommon.GoodsGetLongList(goodsNo);
            ((CollectionBase)this.cmbSize.Items).Clear();
            // A null size list leaves the size dropdown empty instead of adding items.
            if (goodsSizeList != null)
            {
                for (int i = 0; i < goodsSizeList.Length; i++)
                {
                    this.cmbSize.Properties.Items.Add(goodsSizeList[i]);
                }
            }
            ((CollectionBase)this.cmbColor.Items).Clear();
            foreach (DataRow row in goodsColorList.Rows)
            {
                this.cmbColor.Properties.Items.Add(Convert.ToString(row["ColorId"]).Trim() + "|" + Convert.ToString(row["Color"]).Trim());
            }
            ((CollectionBase)this.cmbLong.Items).Clear();
            for (int i = 0; i < goodsLongList.Length; i++)
            {
                this.cmbLong.Properties.Items.Add(goodsLongList[i]);
            }
            this.gridView_GoodsInfo.Columns["ColorID"].ColumnEdit = this.cmbColor;
            this.gridView_GoodsInfo.Columns["Size"].ColumnEdit = this.cmbSize;
            this.gridView_GoodsInfo.Columns["Long"].ColumnEdit = this.cmbLong;
        }

        /// <summary>
        /// Opens the goods picker. Cancel leaves the focused row untouched. On OK it writes the
        /// chosen GoodsID into Goods_No, loads name and price, and rebuilds the dropdowns. It then
        /// clears the barcode, color, long and size fields and the prices, so no values from the
        /// previously chosen goods stay on the row.
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            string goodsNo = "";
            FormFilterTableGoods frmGoods = new FormFilterTableGoods { FormID = "AcceptGoods", Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow"), FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa") };
            if (frmGoods.ShowDialog() == DialogResult.OK)
            {
                goodsNo = ConvertService.ConvertToString(frmGoods.DataRowReturn["GoodsID"]);
                DataRow FocusRow = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
                FocusRow["Goods_No"] = goodsNo;
                this.InitGoods(goodsNo, FocusRow);
                this.InitGridComeBoxEdit(goodsNo);
                // These fields are cleared after InitGoods runs, so any TotalFee or Discount that
                // InitGoods worked out is overwritten with DBNull.
                FocusRow["BarCode"] = "";
                FocusRow["ColorId"] = "";
                FocusRow["Color"] = "";
                FocusRow["Long"] = "";
                FocusRow["Size"] = "";
                FocusRow["DiscountPrice"] = DBNull.Value;
                FocusRow["Discount"] = DBNull.Value;
                FocusRow["TotalFee"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Copies the unit price and name, with the name also going into WebGoodsName, from the
        /// first goods record found. When quantity and sale price are both set, it sets TotalFee to
        /// quantity × sale price rounded to 2 places, for example 3 × 59.9 = 179.70. When unit
        /// price and sale price are both set, Discount is sale price ÷ unit price rounded to 2
        /// places, for example 80 ÷ 120 = 0.666… → 0.67.
        /// </summary>
        private void InitGoods(string goodsNo, DataRow FocusRow)
        {
            DataTable goods = Goods.Select(goodsNo, null, "Goods.UnitPrice,Goods.Goods_Name");
            if (goods.Rows.Count > 0)
            {
                FocusRow["UnitPrice"] = goods.Rows[0]["UnitPrice"];
                FocusRow["Goods_Name"] = goods.Rows[0]["Goods_Name"];
                FocusRow["WebGoodsName"] = goods.Rows[0]["Goods_Name"];
            }
            if (!(string.IsNullOrEmpty(FocusRow["Quantity"].ToString()) || string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString())))
            {
                // The quantity goes through an int into a float. The product is worked out in
                // double and converted to decimal before rounding to two places.
                float quantity = Convert.ToInt32(FocusRow["Quantity"]);
                double discountPrice = Convert.ToDouble(FocusRow["DiscountPrice"]);
                FocusRow["TotalFee"] = Math.Round(Convert.ToDecimal(quantity * discountPrice), 2);
            }
            if (!(string.IsNullOrEmpty(FocusRow["UnitPrice"].ToString()) || string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString())))
            {
                double discountPrice = Convert.ToDouble(FocusRow["DiscountPrice"]);
                double unitPrice = Convert.ToDouble(FocusRow["UnitPrice"]);
                // A zero unit price leaves Discount unchanged rather than dividing by zero. A
                // double division by zero would give Infinity, which Convert.ToDecimal cannot
                // convert.
                if (unitPrice != 0.0)
                {
                    FocusRow["Discount"] = Math.Round(Convert.ToDecimal(discountPrice / unitPrice), 2);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, and then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
