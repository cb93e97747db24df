/*
 * Supports a stock sorting (allocation) form: it formats and merges cells in the two detail grids,
 * checks entered quantities against usable stock, saves and reloads temporary documents, and
 * checks customer credit. GetConditionData gathers the date, customer and goods conditions that
 * CheckQantity sends to the stock query; CheckQantity then edits the dgDetail rows and the
 * dgOtherInfo stock rows through DifferentQuantityForm. SaveTemp writes the header, options,
 * filters, conditions and grid rows into one DataSet. ShowTemp reads those tables back, reruns the
 * detail search, and lays the saved quantities over the fresh grids. chkCustomerHorz chooses
 * between the vertical grid (dgDetail) and the horizontal one (dgDetailHorz) in both saving and
 * loading. CheckCredit relies on IsOverCredit and on warehouse, system and user-right settings.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginManager;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class SmartPuSortingForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Blanks size cells in the vertical grid whose value converts to 0, so only real
        /// quantities show; the underlying cell value is not changed.
        /// </summary>
        private void gvDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }

        //合并单元格样式
        private void gvDetailHorz_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // Setting e.Handled to true while leaving e.Merge false stops the merge, so only these
            // five columns can merge; Goods_No and Goods_Name fall through with the grid's default
            // merging of equal values.
            string s = e.Column.FieldName;
            if (s != "Goods_No" && s != "Goods_Name" && s != "ColorID" && s != "Color" && s != "Long")
            {
                e.Handled = true;
                return;
            }
            //需要合并的列值
            string goods_no_1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "Goods_No"));
            string goods_no_2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "Goods_No"));
            string colorid_1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "ColorID"));
            string colorid_2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "ColorID"));
            string long_1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "Long"));
            string long_2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "Long"));
           
            // Colour cells merge only inside the same Goods_No.
            if (e.Column.FieldName == "ColorID" || e.Column.FieldName == "Color")
            {
                if (!goods_no_1.Equals(goods_no_2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
            // Long cells merge only when both Goods_No and ColorID match, e.g. two rows of the
            // same goods but different colours keep separate Long cells.
            if (e.Column.FieldName == "Long")
            {
                if (!goods_no_1.Equals(goods_no_2, StringComparison.OrdinalIgnoreCase) ||
                    !colorid_1.Equals(colorid_2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
        }

        //合并列样式
        private void gvDetailHorz_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // In the horizontal grid the per-customer quantity columns are the ones blanked when
            // they hold zero.
            if (IsCustomerColumn(e.Column))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }
        //获取可下数比较数据
        private Boolean CheckQantity()
        {
			// Returns true when no edited row asks for more than usable stock. When any row does,
			// it shows DifferentQuantityForm, writes back the user's edits if the dialog returns
			// OK, and returns false whether or not the dialog was confirmed.
			DataSet dsCondition = GetConditionData();
			DataSet dsStock = SmartPuSorting.GetGoodsInformationBatchForCustomer(sltWarehouse.Value, dsCondition); //库存
            DataTable dt = (DataTable)dgDetail.DataSource;
            // Only rows in the ModifiedCurrent state are checked; added and unchanged rows are
            // skipped.
            DataRow[] drs = dt.Select("", "", DataViewRowState.ModifiedCurrent);
            // Clone copies only the schema, giving empty tables with the right columns for the
            // exceeding rows and the matching stock rows that go to the dialog.
            DataTable dtSorting = dt.Clone();
            DataTable dtStockTemp = dsStock.Tables[0].Clone();
            foreach (DataRow dr in drs)
            {
                // The number of sizes of the goods sets how many S columns are checked, e.g. three
                // sizes means S1 to S3.
                string[] sizes = Goods.GetGoodsSizeList(ConvertService.ConvertToString(dr["Goods_No"]));
                string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND ItemKey = 'UsableStock'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Customer_ID"]);
                // This is the usable-stock row for this exact customer, and it is what each size
                // total is compared against.
                DataRow drStock = GenericCommon.GetDataRowByDataTableSelect(dsStock.Tables[0], filter);
                dtStockTemp.ImportRow(drStock);
                // This filter leaves out Customer_ID, so Compute sums a size over every customer
                // row of the same goods, colour and Long; e.g. customer A with S2 = 5 and B with
                // S2 = 4 against usable stock 8 gives 9 > 8, and the row is flagged.
                filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'", dr["Goods_No"].ToString().Replace("'", "''"), dr["ColorID"].ToString().Replace("'", "''"), dr["Long"].ToString().Replace("'", "''"));
                for (int i = 1; i <= sizes.Length; i++)
                {
                    string filedName = "S" + i.ToString();
                    // A size this row does not use is skipped, even if other customers' total for
                    // it is high.
                    if (ConvertService.ConvertToInt(dr[filedName]) == 0)
                        continue;
                    object obj = dt.Compute("Sum(" + filedName + ")", filter);
                    if (ConvertService.ConvertToInt(obj) > ConvertService.ConvertToInt(drStock[filedName]))
                    {
                        dtSorting.ImportRow(dr);
                        // One exceeding size is enough; break keeps the row from being imported
                        // more than once.
                        break;
                    }
                }
            }
            if (dtSorting.Rows.Count > 0)
            {
                DifferentQuantityForm frmDifferentQuantity = new DifferentQuantityForm(dtStockTemp, dtSorting);
                if (frmDifferentQuantity.ShowDialog() == DialogResult.OK)
                {
                    // Each corrected row is matched to its detail row by goods, colour, Long and
                    // customer; sizes the dialog left at zero or blank are stored as 0.
                    foreach (DataRow dr in frmDifferentQuantity.DtUpdateDetail.Rows)
                    {
                        string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Customer_ID"]);
                        DataRow drSize = GenericCommon.GetDataRowByDataTableSelect(dt, filter);
                        string[] sizes = Goods.GetGoodsSizeList(ConvertService.ConvertToString(dr["Goods_No"]));
                        if (drSize != null)
                        {
                            for (int i = 1; i <= sizes.Length; i++)
                            {
                                string sizeFiledName = "S" + i.ToString();
                                if (ConvertService.ConvertToInt(dr[sizeFiledName]) == 0)
                                    drSize[sizeFiledName] = 0;
                                else
                                    drSize[sizeFiledName] = dr[sizeFiledName];
                            }
                        }
                    }

                    // Corrected stock rows update the UsableStock rows behind dgOtherInfo; zero
                    // sizes are skipped, so the existing stock value for them stays as it is.
                    foreach (DataRow dr in frmDifferentQuantity.DtUpdateStock.Rows)
                    {
                        string[] sizes = Goods.GetGoodsSizeList(ConvertService.ConvertToString(dr["Goods_No"]));
                        string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND ItemKey = 'UsableStock'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Customer_ID"]);
                        for (int i = 1; i <= sizes.Length; i++)
                        {
                            string filedName = "S" + i.ToString();
                            if (ConvertService.ConvertToInt(dr[filedName]) == 0)
                                continue;
                            DataRow drStock = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfo.DataSource, filter);
                            if (drStock != null)
                                drStock[filedName] = dr[filedName];
                        }
                    }
                }
                // The dialog is disposed on both the OK and cancel paths before the method reports
                // the mismatch.
                frmDifferentQuantity.Dispose();
                return false;
            }
            else
                return true;
        }

        private DataSet GetConditionData()
        {
			// The result holds an "info" table copied from GetOtherInfoItem(false), a "Condition"
			// table with the order date range, and whatever the customer and goods selectors
			// return, merged in.
			DataSet dsResult = new DataSet();
			DataSet dsInfo = GetOtherInfoItem(false);
			DataTable dtInfo = dsInfo.Tables[0].Copy();
			dtInfo.TableName = "info";

            DataSet dsCondition = BusinessCommon.GetFilterDataSet();
            dsCondition.Tables[0].TableName = "Condition";

            BusinessCommon.AddFilter("BeginDate", deSalesFrom.EditValue, dsCondition.Tables[0]);
            BusinessCommon.AddFilter("EndDate", deSalesTo.EditValue, dsCondition.Tables[0]);

			// With a single-select customer editor, the Customer_ID condition row, if any, gets
			// CompareType 1.
			if (customerTreeButtonEdit1.IsSingleSelect)
			{
				DataRow drCustomerIDCondition = GenericCommon.GetDataRowByDataTableSelect(dsCondition.Tables[0], "ID = 'Customer_ID'");
				if (drCustomerIDCondition != null)
					drCustomerIDCondition["CompareType"] = 1;
			}

			dsResult.Tables.Add(dtInfo);
            // Copy is used because a DataTable can belong to only one DataSet, and the source
            // tables already belong to others.
            dsResult.Tables.Add(dsCondition.Tables["Condition"].Copy());
            // Selector data is merged only when the editor shows text and GetData returns a set.
            if (customerTreeButtonEdit1.Text != "" && customerTreeButtonEdit1.GetData() != null)
            {
                dsResult.Merge(customerTreeButtonEdit1.GetData());
            }
            if (bmsGoods.Text != "" && bmsGoods.GetData() != null)
            {
                dsResult.Merge(bmsGoods.GetData());
            }
            return dsResult;
        }
        //获取比较数据(合拼单元格)
        private bool CheckQantityHorz()
        {
                // Returns true with no comparison, so the horizontal layout reports no quantity
                // mismatch.
                return true;
        }
        /// <summary>
        /// 添加下数和库存数不匹配行
        /// </summary>
        /// <param name="drDetail"></param>
        /// <param name="dtDiff"></param>
        /// <param name="size"></param>
        /// <param name="sortingQty"></param>
        /// <param name="stockQty"></param>
        private void AddDiffRow(DataRow drDetail, DataTable dtDiff, string size, object sortingQty, object stockQty)
        {
            // The row is added to the table before its fields are set. OwnQty is stock minus
            // sorting, e.g. stock 10 and sorting 4 give 6, and the table's CanSortingQty then
            // takes the smaller of 6 and 10.
            DataRow drDiff = dtDiff.NewRow();
            dtDiff.Rows.Add(drDiff);

            drDiff["Goods_No"] = drDetail["Goods_No"];
            drDiff["Goods_Name"] = drDetail["Goods_Name"];
            drDiff["ColorID"] = drDetail["ColorID"];
            drDiff["Color"] = drDetail["Color"];
            drDiff["Long"] = drDetail["Long"];
            drDiff["Size"] = size;
            drDiff["SortingQty"] = sortingQty;
			drDiff["OwnQty"] = ConvertService.ConvertToInt(stockQty) - ConvertService.ConvertToInt(sortingQty);
            drDiff["StockQty"] = stockQty;
        }
        /// <summary>
        /// 创建下数和库存数不匹配的数据表
        /// </summary>
        /// <returns></returns>
        private DataTable CreateDiffTable()
        {
            // Every quantity column is a string; the computed CanSortingQty column below depends
            // on the OwnQty and StockQty columns added before it.
            DataTable dt = new DataTable();
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            dt.Columns.Add("Size", typeof(string));
            dt.Columns.Add("OwnQty", typeof(string));
            dt.Columns.Add("StockQty", typeof(string));
            // Allocatable quantity is the smaller of own and stock quantity, with nulls treated as
            // 0; the columns are strings, so the expression converts them to numbers before
            // comparing.
            dt.Columns.Add("CanSortingQty", typeof(string), "iif(Convert(IsNull(OwnQty,'0'), 'System.Decimal') <= Convert(IsNull(StockQty,'0'), 'System.Decimal'), OwnQty, StockQty)");
            dt.Columns.Add("SortingQty", typeof(string));
            return dt;
        }

        private void ShowTemp(string tempID)
        {
            // Restores a saved temporary document into the form. It first fills the header and
            // filter controls, then reruns the detail search, then writes the saved quantities
            // over the rebuilt grid and lowers usable stock by them.
            DataSet dsTemp = SmartPuSorting.SelectSmartSortingByID(tempID);
            if (dsTemp == null)
                return;
            // The header is taken from the first SmartSorting row.
            DataRow drTemp = dsTemp.Tables["SmartSorting"].Rows[0];
            sltWarehouse.SetValue(drTemp["Warehouse_No"]);
            deSorting_Date.EditValue = drTemp["BillDate"];
            txtManual_ID.EditValue = drTemp["Manual_ID"];
            txtRemark.EditValue = drTemp["Remark"];
            cboType.EditValue = drTemp["Type"];
			// Options are stored as Name/Data pairs; SaveTemp writes IsHorizontal as "1" or "0",
			// and Rate is the raw editor value.
			object isHorizontal = GenericCommon.GetValueFromDataTableByKey(dsTemp.Tables["SmartSortingOptions"], "Data", new string[] { "Name" }, new object[] { "IsHorizontal" });
			chkCustomerHorz.EditValue = ConvertService.ConvertToBool(isHorizontal);
			seRate.EditValue = GenericCommon.GetValueFromDataTableByKey(dsTemp.Tables["SmartSortingOptions"], "Data", new string[] { "Name" }, new object[] { "Rate" });
            deSalesFrom.EditValue = drTemp["OrderBeginDate"];
            deSalesTo.EditValue = drTemp["OrderEndDate"];

            DataSet dsCustomer = BusinessCommon.GetConditionTableToDataSet(dsTemp.Tables["CustomerCondition"]);
			#region 渠道选择(兼容临时单之前版本)
			// Handles documents whose customer list exists only as SmartSortingFilter rows with
			// FieldName Customer_ID. It rebuilds a condition set from them: a "__customer__" table
			// with a userno row and a customer_id LikeRanges row, plus a
			// "__customer__$customer_id$" table listing the IDs.
			dsTemp.Tables["SmartSortingFilter"].DefaultView.RowFilter = "FieldName = 'Customer_ID'";
			DataTable dtCustomerTemp = dsTemp.Tables["SmartSortingFilter"].DefaultView.ToTable(false, new string[] { "Data" });
			if (dtCustomerTemp?.Rows.Count > 0 && (dsCustomer == null || !dsCustomer.Tables.Contains("__customer__")))
			{
				dsCustomer = new DataSet();
				DataTable dt = new DataTable("__customer__");
				dt.Columns.Add("ID");
				dt.Columns.Add("Data");
				dt.Columns.Add("ConditionType");
				dt.Columns.Add("Caption");
				dt.Rows.Add("userno", GlobalObject.UserID, 0, "");
				dt.Rows.Add("customer_id", "", CompareType.LikeRanges.GetHashCode(), "渠道编号");
				dsCustomer.Tables.Add(dt);

				dtCustomerTemp.Columns["Data"].ColumnName = "Customer_ID";
				dtCustomerTemp.TableName = "__customer__$customer_id$";
				dsCustomer.Tables.Add(dtCustomerTemp);
			}
			#endregion
			// The selector is reset and given a new multi-select FormSelect before the conditions
			// are loaded, so no earlier selection stays behind.
			customerTreeButtonEdit1.Text = "";
            customerTreeButtonEdit1.FormSelect = new FormSelect { QueryControl = new QueryCustomer(), IsMultiSelect = true };
            // Loaded conditions feed the display text, the query control's filter and the query
            // condition; without any, only the caption is set.
            if (dsCustomer.Tables.Count > 0)
            {
                customerTreeButtonEdit1.ResetDisplayText(dsCustomer);
                customerTreeButtonEdit1.FormSelect.QueryControl.SetFilterValue(dsCustomer);
                customerTreeButtonEdit1.FormSelect.QueryCondition = dsCustomer;
                customerTreeButtonEdit1.IsSingleSelect = false;
            }
            else
            {
                customerTreeButtonEdit1.Caption = "渠道选择";
            }

            // Reuses the same DefaultView with a new RowFilter; the first IssuedCustomer row's
            // Data is parsed as the boolean SaveTemp stored.
            dsTemp.Tables["SmartSortingFilter"].DefaultView.RowFilter = "FieldName = 'IssuedCustomer'";
            DataTable dtIssuedCustomer = dsTemp.Tables["SmartSortingFilter"].DefaultView.ToTable(false, new string[] { "Data" });
            if (dtIssuedCustomer.Rows.Count > 0)
            {
                chkIssuedCustomer.Checked = Convert.ToBoolean(dtIssuedCustomer.Rows[0]["Data"]);
            }
            
            DataSet dsGoods = BusinessCommon.GetConditionTableToDataSet(dsTemp.Tables["GoodsCondition"]);
			#region 货品选择(兼容临时单之前版本)
			// Same rebuild as for customers, using "__goods__" tables and the Goods_No filter
			// rows.
			dsTemp.Tables["SmartSortingFilter"].DefaultView.RowFilter = "FieldName = 'Goods_No'";
			DataTable dtGoodsTemp = dsTemp.Tables["SmartSortingFilter"].DefaultView.ToTable(false, new string[] { "Data" });
			if (dtGoodsTemp?.Rows.Count > 0 && (dsGoods == null || !dsGoods.Tables.Contains("__goods__")))
			{
				dsGoods = new DataSet();
				DataTable dt = new DataTable("__goods__");
				dt.Columns.Add("ID");
				dt.Columns.Add("Data");
				dt.Columns.Add("ConditionType");
				dt.Columns.Add("Caption");
				dt.Rows.Add("userno", GlobalObject.UserID, 0, "");
				dt.Rows.Add("goods_no", "", CompareType.LikeRanges.GetHashCode(), "渠道编号");
				dsGoods.Tables.Add(dt);

				dtGoodsTemp.Columns["Data"].ColumnName = "Goods_No";
				dtGoodsTemp.TableName = "__goods__$goods_no$";
				dsGoods.Tables.Add(dtGoodsTemp);
			}
			#endregion
			bmsGoods.Text = "";
            bmsGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect = true };
            if (dsGoods.Tables.Count > 0)
            {
                bmsGoods.ResetDisplayText(dsGoods);
                bmsGoods.FormSelect.QueryControl.SetFilterValue(dsGoods);
                bmsGoods.FormSelect.QueryCondition = dsGoods;
                bmsGoods.IsSingleSelect = false;
            }
            else
            {
                bmsGoods.Caption = "货号选择";
            }

            // Rebuilds the grids from the restored conditions; this must come before the loops
            // below, which read the new grid data sources.
            btnSerchDetail_Click(null, null);
           
            // Every size column up to the cached maximum is copied, whatever the goods' own size
            // count.
            int sizeCount = CacheManager.MaxSizeCount;
			// Vertical layout: each saved row is matched case-insensitively to a grid row, its
			// sizes are copied, and every customer's UsableStock row for that goods, colour and
			// Long is set to this customer's stock minus the saved quantity. Because the
			// customer's stock row is itself among those updated, reductions add up: with stock
			// 10, A saving 3 gives 7, then B saving 2 gives 5.
			if (!chkCustomerHorz.Checked)
			{
				DataTable dtDetail = (DataTable)dgDetail.DataSource;
				var dtDetailAsEnumerable = dtDetail.AsEnumerable();
				var dtOtherInfoAsEnumerable = ((DataTable)dgOtherInfo.DataSource).AsEnumerable();

				foreach (DataRow dr in dsTemp.Tables["SmartSortingDetail"].Rows)
				{
					var customerNoRow = dtDetailAsEnumerable.FirstOrDefault(a => a["Goods_No"].ToString().Equals(dr["Goods_No"].ToString(), StringComparison.OrdinalIgnoreCase)
							   && a["ColorID"].ToString().Equals(dr["ColorID"].ToString(), StringComparison.OrdinalIgnoreCase)
							   && a["Long"].ToString().Equals(dr["Long"].ToString(), StringComparison.OrdinalIgnoreCase)
							   && a["Customer_ID"].ToString().Equals(dr["Customer_ID"].ToString(), StringComparison.OrdinalIgnoreCase));

					if (customerNoRow != null)
					{
						var stockRow = dtOtherInfoAsEnumerable.FirstOrDefault(a => a["Goods_No"].ToString().Equals(dr["Goods_No"].ToString(), StringComparison.OrdinalIgnoreCase)
									   && a["ColorID"].ToString().Equals(dr["ColorID"].ToString(), StringComparison.OrdinalIgnoreCase)
									   && a["Long"].ToString().Equals(dr["Long"].ToString(), StringComparison.OrdinalIgnoreCase)
									   && a["Customer_ID"].ToString().Equals(dr["Customer_ID"].ToString(), StringComparison.OrdinalIgnoreCase)
									   && a["ItemKey"].ToString().Equals("UsableStock", StringComparison.OrdinalIgnoreCase));

						var customerRows = dtOtherInfoAsEnumerable.Where(a => a["Goods_No"].ToString().Equals(dr["Goods_No"].ToString(), StringComparison.OrdinalIgnoreCase)
												&& a["ColorID"].ToString().Equals(dr["ColorID"].ToString(), StringComparison.OrdinalIgnoreCase)
												&& a["Long"].ToString().Equals(dr["Long"].ToString(), StringComparison.OrdinalIgnoreCase)
												&& a["ItemKey"].ToString().Equals("UsableStock", StringComparison.OrdinalIgnoreCase)
												).ToArray();

						for (int i = 1; i <= sizeCount; i++)
						{
							string sizeName = "S" + i.ToString();
							customerNoRow[sizeName] = dr[sizeName];
							int stockItemQty = ConvertService.ConvertToInt(stockRow[sizeName]);
							if (customerRows.Length > 0)
							{
								foreach (var customerRow in customerRows)
								{
									customerRow[sizeName] = stockItemQty - ConvertService.ConvertToInt(dr[sizeName]);
								}
							}
						}
					}
				}
			}
			else
			{
				// Horizontal layout: each grid row holds one goods, colour, Long and size
				// (FieldName S1, S2 and so on) with a column per customer ID. The saved quantity
				// goes into the customer's column and is subtracted from UsableStockQuantity, so
				// stock 10 minus A's 3 minus B's 2 leaves 5.
				DataTable dtDetail = (DataTable)dgDetailHorz.DataSource;
				var dtDetailAsEnumerable = dtDetail.AsEnumerable();
				foreach (DataRow dr in dsTemp.Tables["SmartSortingDetail"].Rows)
				{
					for (int i = 1; i <= sizeCount; i++)
					{
						string fieldName = "S" + i.ToString();
						DataRow drFind = dtDetailAsEnumerable.FirstOrDefault(a => a["Goods_No"].ToString().Equals(dr["Goods_No"].ToString(), StringComparison.OrdinalIgnoreCase)
								&& a["ColorID"].ToString().Equals(dr["ColorID"].ToString(), StringComparison.OrdinalIgnoreCase)
								&& a["Long"].ToString().Equals(dr["Long"].ToString(), StringComparison.OrdinalIgnoreCase)
								&& a["FieldName"].ToString().Equals(fieldName, StringComparison.OrdinalIgnoreCase));
						if (drFind != null)
						{
							int stockQty = ConvertService.ConvertToInt(drFind["UsableStockQuantity"]);
							drFind[ConvertService.ConvertToString(dr["Customer_ID"])] = dr[fieldName];
							drFind["UsableStockQuantity"] = stockQty - ConvertService.ConvertToInt(dr[fieldName]);
						}
					}

				}
			}
			// Switches to the second tab so the restored quantities are shown.
			xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        /// <summary>
        /// Adds a Name/Data row; the row joins the table before its fields are filled.
        /// </summary>
        private void AddTempOptionRow(string name,object data,DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Name"] = name;
            dr["Data"] = data;
        }

        /// <summary>
        /// Adds one filter row per source row, taking Data from the source column named by name, so
        /// that column must exist in dtFrom.
        /// </summary>
        private void AddMutiFilter(DataTable dtFrom, DataTable dtTo, string name)
        {
            foreach (DataRow drFrom in dtFrom.Rows)
            {
                DataRow drTo = dtTo.NewRow();
                dtTo.Rows.Add(drTo);
                drTo["FieldName"] = name;
                drTo["Data"] = drFrom[name];
            }
        }

        private void SaveTemp()
        {
            // Fetches the data set for an empty ID and uses its tables as the layout to fill with
            // the new document.
            DataSet dsTemp = SmartPuSorting.SelectSmartSortingByID("");
            if (dsTemp == null)
                return;

            DataRow drSmart = dsTemp.Tables["SmartSorting"].NewRow();
            dsTemp.Tables["SmartSorting"].Rows.Add(drSmart);
            drSmart["Warehouse_No"] = sltWarehouse.Value;
            drSmart["BillDate"] = deSorting_Date.EditValue;
            drSmart["Manual_ID"] = txtManual_ID.EditValue;
            drSmart["Remark"] = txtRemark.EditValue;
            drSmart["Operator"] = GlobalObject.UserID;
            drSmart["Type"] = cboType.EditValue;

			// Options mirror what ShowTemp reads back: IsHorizontal as "1" or "0", and Rate.
			AddTempOptionRow("IsHorizontal", this.chkCustomerHorz.Checked ? "1" : "0", dsTemp.Tables["SmartSortingOptions"]);
            AddTempOptionRow("Rate", this.seRate.EditValue, dsTemp.Tables["SmartSortingOptions"]);

            drSmart["OrderBeginDate"] = deSalesFrom.EditValue;
            drSmart["OrderEndDate"] = deSalesTo.EditValue;
            // A customer selection is required. Any existing CustomerCondition table is removed
            // first, because a DataSet rejects two tables with the same name. Without a selection
            // the method shows a message, switches to the first tab, focuses the editor and saves
            // nothing.
            if (customerTreeButtonEdit1.Text != "")
            {
                DataTable dt = BusinessCommon.GetConditionDataSetToTable(customerTreeButtonEdit1.GetData(), true);
                dt.TableName = "CustomerCondition";
                if (dsTemp.Tables.Contains("CustomerCondition"))
                {
                    dsTemp.Tables.Remove("CustomerCondition");
                }
                dsTemp.Tables.Add(dt);
            }
            else
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择渠道"), "");
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                customerTreeButtonEdit1.Focus();
                return;
            }
            // The IssuedCustomer flag is saved as a filter row, which ShowTemp parses back with
            // Convert.ToBoolean.
            DataRow drSmartFilter = dsTemp.Tables["SmartSortingFilter"].NewRow();
            dsTemp.Tables["SmartSortingFilter"].Rows.Add(drSmartFilter);
            drSmartFilter["FieldName"] = "IssuedCustomer";
            drSmartFilter["Data"] = chkIssuedCustomer.Checked;

            // Goods selection is required in the same way; the rows already added to dsTemp are
            // simply dropped when the method returns early.
            if (bmsGoods.Text != "")
            {
                DataTable dt = BusinessCommon.GetConditionDataSetToTable(bmsGoods.GetData(), true);
                dt.TableName = "GoodsCondition";
                if (dsTemp.Tables.Contains("GoodsCondition"))
                {
                    dsTemp.Tables.Remove("GoodsCondition");
                }
                dsTemp.Tables.Add(dt);
            }
            else
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择货品"), "");
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                bmsGoods.Focus();
                return;
            }

            string tempID = "";
            // Vertical layout: a copy of the dgDetail table replaces the SmartSortingDetail table,
            // and the agent returns the new document ID.
            if (!chkCustomerHorz.Checked)
            {
                DataTable dt = ((DataTable)dgDetail.DataSource).Copy();
                dsTemp.Tables.Remove("SmartSortingDetail");
                dt.TableName = "SmartSortingDetail";
                dsTemp.Tables.Add(dt);
                tempID = Torvoza.Fgs.Agent.SmartPuSorting.SaveSmartSorting(dsTemp);
            }
            else
            {
                #region 横排版保存
                DataTable dtSource = (DataTable)dgDetailHorz.DataSource;
                DataTable dt = dtSource.Copy();
                dsTemp.Tables.Remove("SmartSortingDetail");
                dt.TableName = "SmartSortingDetail";
                dsTemp.Tables.Add(dt);

                // Horizontal layout also sends a copy of the Customer table from the grid source's
                // own DataSet, alongside the detail rows.
                DataSet dsCustomerNo = new DataSet();
                dsCustomerNo.Tables.Add(dtSource.DataSet.Tables["Customer"].Copy());
                tempID = Torvoza.Fgs.Agent.SmartPuSorting.SaveSmartSortingForCustomerHorizontal(dsTemp, dsCustomerNo);
                #endregion
            }
            // The returned ID is shown so the user can reopen the document from bteTemp.
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("临时保存成功，临时单号为：{0}", tempID)), "");
        }

        /// <summary>
        /// Lists the current user's temporary documents in a picker, then loads the chosen one
        /// through ShowTemp.
        /// </summary>
        private void bteTemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataSet dsTemp = SmartPuSorting.SelectSmartSortingList(GlobalObject.UserID);
            SelectFormEx frm = new SelectFormEx();
            frm.ModuleName = SmartPuSortingForm.ModuleName;
            frm.FilterFieldID = "SmartSortingID";
            frm.FilterTagID = LanguageManager.GetLanguage("", "", "临时单");
            frm.FilterValueID = "";
            frm.FilterTable = dsTemp.Tables[0];
            frm.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "临时单")
                , LanguageManager.GetLanguage("", "", "手工单号")
                , LanguageManager.GetLanguage("", "", "单据日期")
                , LanguageManager.GetLanguage("", "", "订单日期开始")
                , LanguageManager.GetLanguage("", "", "订货日期截止")
                , LanguageManager.GetLanguage("", "", "仓库编号")
                , LanguageManager.GetLanguage("", "", "仓库名称")
                , "备注"
                , "录入时间"
                , "录入人"
                , "录入人名称"
                , "订货类型"};
            // Field names pair with the captions above by position; both arrays hold twelve
            // entries.
            frm.FieldList = new string[] { "SmartSortingID", "Manual_ID", "BillDate", "OrderBeginDate", "OrderEndDate", "Warehouse_No", "Warehouse_Na", "Remark", "Input_Time", "Operator", "UserName", "Type" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow drReturn = frm.DataRowReturn;
                bteTemp.Text = ConvertService.ConvertToString(drReturn["SmartSortingID"]);
                ShowTemp(bteTemp.Text);
            }
        }

        private void btnTempSave_Click(object sender, EventArgs e)
        {
            // The operation log entry is written after SaveTemp returns.
            SaveTemp();
            BusinessCommon.RecordOperateLogData((short)OperatorTypeDef.Submit, SmartPuSortingForm.FileName, SmartPuSortingForm.ModuleName, "临时保存", "", "");
        }

        #region 信用额度审核

        /// <summary>
        /// Uses a registered ICredit plugin when one exists, otherwise
        /// SmartSorting.GetCreditInformation. From the ItemName/ItemValue rows it compares 累计应收
        /// with 信用额度, a missing row counting as 0. It returns true only when the first is strictly
        /// larger, e.g. 5000 against 4000; equal values or an empty table give false.
        /// </summary>
        private bool IsOverCredit(string customerID)
        {
			PluginManager.PluginManager pm = new PluginManager.PluginManager();
			ICredit iCredit = (ICredit)pm.GetPluginFunction(typeof(ICredit).Name);
			DataSet ds = null;
			if (iCredit != null)
            {
				ds = iCredit.GetCreditInformation(customerID);
			}
			else
			{
				ds = SmartSorting.GetCreditInformation(customerID);
			}
			DataRow dr = null;

            //判断当前渠道欠款额是否超过信用余额
            if (GenericCommon.IsHasRow(ds.Tables[0]))
            {
                decimal ys = 0;
                dr = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '累计应收'");
                if (dr != null)
                    ys = ConvertService.ConvertToDecimal(dr["ItemValue"]);
                decimal xyed = 0;
                dr = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '信用额度'");
                if (dr != null)
                    xyed = ConvertService.ConvertToDecimal(dr["ItemValue"]);

                if (ys > xyed)
                {
                    return true;
                }
            }
            return false;                        
        }

        /// <summary>
        /// Returns false to block the sorting, true to allow it. The check applies only when the
        /// customer method does not pass IsCheck and the warehouse option
        /// Ware_ScalarSortingSaveCheckCredit is "1". Over credit, the user may decline at a Yes/No
        /// prompt. If they go on, saving still needs AllowSaveWhenSortingOverAbate set to "1", or
        /// the user must hold the super-power or over-credit right.
        /// </summary>
        private bool CheckCredit(string customerID)
        { 
            //检查当前铺货客户
            string isCheck = Customer.GetCustomerMathod(customerID);
            if (!BusinessCommon.IsCheck(isCheck))//不是考察渠道, 检查渠道余额
            {
                if (BusinessCommon.GetWarehouseOption("Ware_ScalarSortingSaveCheckCredit", sltWarehouse.Value.Trim()) == "1")
                {
                    if (IsOverCredit(customerID))
                    {
                        //提示余额已超信用额度, 是否继续下数
                        if (XtraMessageBox.Show(LanguageManager.GetLanguage("FormSorting", "BalanceAmountBeyondXYAmount"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            return false;

                        //是否允许当铺货订单余额超信用额度时保存
                        string edition = CacheManager.GetOption("AllowSaveWhenSortingOverAbate").Trim();
                        if (!edition.Equals("1"))//系统设置不允许保存
                        {
                            //检查超级权限,允许超额对账权限
                            bool canChangeCustomerAccount = Torvoza.Fgs.Agent.Right.HasSuperPowerRight(GlobalObject.UserID);
                            bool canBeyondCreditQuota = Torvoza.Fgs.Agent.Right.IsHasOverCreditPower(GlobalObject.UserID);

                            if (!(canChangeCustomerAccount || canBeyondCreditQuota))
                            {
                                //提示余额已超信用额度, 不允许继续下数
                                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("FormSorting", "NotSaveBalanceAmountBeyondXYAmount"), "");
                                return false;
                            }
                        }

                    }
                }
            }
            
            return true;
        }

        #endregion
    }
}
