/*
 * Builds and drives the two banded grids of the smart allocation form: the sorting grid of stock
 * per goods and size, and the move grid where per-size move quantities are entered. SearchDetail
 * loads the allocation's sale date range, adds filter tables to the query sets, fetches the data
 * into _DsSortingData and adds per-size and total expression columns. It then binds that table to
 * the sorting grid and binds an emptied copy with the same columns to the move grid. The
 * context-menu fill copies one move row's per-size quantities down every row, capped by stock.
 * Event handlers keep size-column shading, pinned columns and the goods picture in step with the
 * sorting grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using Torvoza.Report.Agent;
using Torvoza.Sorting.Agent;
using Torvoza.Report.Common;

namespace Torvoza.Eip
{
	public partial class SmartAllocationPostForm : FormBillNormal
	{
		/// <summary>
		/// Copies the focused move row's per-size quantities to every move row, including itself,
		/// skipping cancelled sizes. Each value is capped so stock is not overdrawn: with isLoadOut
		/// the cap is the row's own MoveAfterStock plus what it already moves. Otherwise the cap
		/// keeps the column total within the focused sorting row's MoveAfterStock.
		/// </summary>
		private void MenuItemVerticalFillQuantityBySize_ItemClick(object sender, EventArgs e)
		{
			int focusedRowHandle = bdgMove.advBandedGridView1.FocusedRowHandle;

			// A negative handle means no data row is focused, for example an empty grid or a group
			// row, so there is nothing to copy.
			if (focusedRowHandle < 0)
			{
				return;
			}

			DataRow focusedRow = bdgMove.advBandedGridView1.GetDataRow(focusedRowHandle);

			int sizeCount = 0;
			for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
			{
				string sizeName = string.Format("MoveStock${0}", "S" + i);
				sizeCount += focusedRow[sizeName].ConvertToInt();
			}

			// An all-zero source row would simply clear every row. Button2 is the default, so
			// pressing Enter answers No and nothing changes.
			if (sizeCount == 0)
			{
				if (XtraMessageBox.Show("当前行汇总数量是0，请确认是否继续填充？", "提示",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}
			}

			DataTable dtSource = bdgMove.DataSource as DataTable;
			// Other rows are zeroed first, so the column sums in the second pass start from the
			// focused row alone. Each row's cap then only counts rows already filled.
			foreach (DataRow row in dtSource.Rows)
			{
				if (row == focusedRow)
				{
					continue;
				}

				for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
				{
					row[string.Format("MoveStock${0}", "S" + i)] = 0;
				}
			}

			foreach (DataRow row in dtSource.Rows)
			{
				for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
				{
					string sizeName = string.Format("MoveStock${0}", "S" + i);
					int sizeCount2 = focusedRow[sizeName].ConvertToInt();
					if (IsCancelSizeColBySizeVertical(row, string.Format("S{0}", "" + i)) == true)
					{
						//取消码不分配数量
						continue;
					}

					int currentMoveCount = sizeCount2;
					int moveCount = row[sizeName].ConvertToInt();

					// A row's own MoveAfterStock already counts its current MoveStock, so adding
					// moveCount back gives the stock before this row's move.
					if (isLoadOut)
					{
						if (currentMoveCount > row[string.Format("MoveAfterStock${0}", "S" + i)].ConvertToInt() + moveCount)
						{
							currentMoveCount = row[string.Format("MoveAfterStock${0}", "S" + i)].ConvertToInt() + moveCount;
						}
					}
					else
					{
						// Worked example when the focused row comes first: sorting
						// MoveAfterStock$S1 = 10 and focused S1 = 4. The focused row gets 4 (0 + 4
						// ≤ 10), the next row gets 4 (4 + 4 ≤ 10), and a third row gets only 10 −
						// 8 = 2.
						int moveCountExceptCurrentRow = dtSource.Compute(string.Format("SUM(MoveStock${0})", "S" + i), "").ConvertToInt() - moveCount;

						if (moveCountExceptCurrentRow + currentMoveCount > bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock${0}", "S" + i)).ConvertToInt())
						{
							currentMoveCount = bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock${0}", "S" + i)).ConvertToInt() - moveCountExceptCurrentRow;
						}
					}

					// The cap can go below zero when rows already filled exceed the available
					// stock, so the value is floored at 0.
					if (currentMoveCount < 0)
					{
						currentMoveCount = 0;
					}
					row[sizeName] = currentMoveCount;
				}
			}
		}

		/// <summary>
		/// Reloads all data for one smart allocation. The query sets gain their filter tables
		/// before the fetch. Columns are reordered and expression columns added before any grid is
		/// bound, because the grids build their columns from the table at bind time.
		/// </summary>
		private void SearchDetail(DataSet dsGoods, DataSet dsCustomer, DataSet dsWarehouse, string smartAllocationID)
		{
			DevExpress.Utils.WaitDialogForm waitForm = null;
			try
			{
				waitForm = new DevExpress.Utils.WaitDialogForm()
				{
					TopMost = false,
					Caption = LanguageManager.GetLanguage("", "", "正在统计")
				};

				// The splitter sequence ends with only Panel2 showing and the splitter remembered
				// at 300.
				splitContainerControl1.SplitterPosition = 1;
				splitContainerControl1.PanelVisibility
					= DevExpress.XtraEditors.SplitPanelVisibility.Both;
				splitContainerControl1.SplitterPosition = 300;
				splitContainerControl1.PanelVisibility
					= DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

				//主表重新查询之前先清场
				this.dgBillList.DataSource = null;
				this.gvBillList.Columns.Clear();

				AppendGoodsZeroStockSaleFilterCondition(dsGoods);
				AppendOutItemField(dsGoods);

				DataTable dtCheckType = GetCheckType();
				dsWarehouse.Tables.Add(dtCheckType);

				// Both dates default to today and are only replaced when the allocation record is
				// found.
				DateTime startDate = DateTime.Now.Date; ;
				DateTime endDate = DateTime.Now.Date;

				DataSet ds = Torvoza.Sorting.Agent.SmartAllocation.SelectByID(smartAllocationID, "", GlobalObject.UserID);
				if (ds != null && ds.Tables[0].Rows.Count > 0)
				{
					GetSaleDateRang(ds.Tables[0].Rows[0], ref startDate, ref endDate);
				}

				_DsSortingData = AdjustGoodsFlatByCustVertical.SelectAdjustData(
					dsWarehouse, dsCustomer, dsGoods, startDate, endDate);

				// A copy of the cancelled-size detail is kept apart from the data set, because
				// _DsSortingData is replaced on each reload.
				_DtGoodsSizeCancel = _DsSortingData.Tables["GoodsSizeCancelDetail"].Copy();

				// Pins goods number, name, color and length to the leftmost positions. The
				// optional columns are only moved when present, so ColorID lands at ordinal 2
				// either way.
				_DsSortingData.Tables[0].Columns["Goods_No"].SetOrdinal(0);
				if (_DsSortingData.Tables[0].Columns.Contains("货品名称"))
				{
					_DsSortingData.Tables[0].Columns["货品名称"].SetOrdinal(1);
				}
				_DsSortingData.Tables[0].Columns["ColorID"].SetOrdinal(2);
				if (_DsSortingData.Tables[0].Columns.Contains("颜色说明"))
				{
					_DsSortingData.Tables[0].Columns["颜色说明"].SetOrdinal(3);
				}
				_DsSortingData.Tables[0].Columns["Long"].SetOrdinal(4);
				// The stock unit type is moved just before StockID and the unit name just after
				// it, keeping the three together.
				if (_DsSortingData.Tables[0].Columns.Contains("库存单位类型")
					&& _DsSortingData.Tables[0].Columns["StockID"].Ordinal - 1 >= 0)
				{
					_DsSortingData.Tables[0].Columns["库存单位类型"].SetOrdinal(_DsSortingData.Tables[0].Columns["StockID"].Ordinal - 1);
				}
				if (_DsSortingData.Tables[0].Columns.Contains("库存单位名称"))
				{
					_DsSortingData.Tables[0].Columns["库存单位名称"].SetOrdinal(_DsSortingData.Tables[0].Columns["StockID"].Ordinal + 1);
				}
				AddExpressionColumn();

				List<string> lstNoVisibleField = GetSortingViewNoVisibleField();

				#region Sorting
				Dictionary<string, string> dicColumnToolTip = new Dictionary<string, string>
				{
					{ "MoveAfterActualStock", "库存(含在途)+调配未出数量+调货数量"}
				};

				// The hidden-field list is set before DataSource so the columns built at bind time
				// already respect it.
				bdgSorting.NoVisibleFieldList = lstNoVisibleField.ToArray();
				bdgSorting.DataSource = _DsSortingData.Tables[0];
				// BeginUpdate/EndUpdate sit in try/finally so the view is never left locked if
				// caption or summary setup throws.
				try
				{
					this.bdgSorting.advBandedGridView1.BeginUpdate();
					bdgSorting.RefreshDataSource();

					SetGridViewCaption(bdgSorting);

					// The sorting grid shows no footer sums for move quantities, per size or in
					// total. The move grid keeps its own summaries.
					for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
					{
						this.bdgSorting.advBandedGridView1.Columns[string.Format("MoveStock${0}", "S" + i)].SummaryItem.SummaryType = SummaryItemType.None;
					}
					this.bdgSorting.advBandedGridView1.Columns[string.Format("MoveStock${0}", "合计")].SummaryItem.SummaryType = SummaryItemType.None;
					SetGridViewSizeColumnBackColor(bdgSorting);

					bdgSorting.ColumnToolTip = dicColumnToolTip;
				}
				finally
				{
					this.bdgSorting.advBandedGridView1.EndUpdate();
				}
				#endregion

				#region Move
				// Copy keeps the schema, expression columns included. The rows are cleared only
				// after binding, so the move grid gets the same column layout but starts with no
				// rows.
				DataTable dtMoveStock = _DsSortingData.Tables[0].Copy();

				bdgMove.NoVisibleFieldList = lstNoVisibleField.ToArray();
				bdgMove.DataSource = dtMoveStock;

				try
				{
					this.bdgMove.advBandedGridView1.BeginUpdate();
					bdgMove.RefreshDataSource();
					bdgMove.ColumnToolTip = dicColumnToolTip;
				}
				finally
				{
					this.bdgMove.advBandedGridView1.EndUpdate();
				}

				dtMoveStock.Clear();
				#endregion

				// Called directly with null arguments to refresh the goods picture and pin columns
				// for the freshly bound grid.
				BgvSorting_FocusedRowChanged(null, null);

				ChkFixLeftColumn_CheckedChanged(null, null);
			}
			finally
			{
				// The finally block closes the wait dialog even when the query or binding throws.
				if (waitForm != null)
				{
					waitForm.Caption = LanguageManager.GetLanguage("", "", "完成");
					waitForm.Close();
				}
			}

		}

		/// <summary>
		/// 合格品
		/// </summary>
		/// <returns></returns>
		private DataTable GetCheckType()
		{
			// Produces a one-column table, CheckTypeFilter, holding four fixed check-type values.
			// SearchDetail adds it to the warehouse query set as a filter.
			DataTable dt = new DataTable();
			dt.TableName = "CheckTypeFilter";
			dt.Columns.Add("Data", typeof(string));
			dt.Rows.Add(new object[] { "正常销售" });
			dt.Rows.Add(new object[] { "预售直发" });
			dt.Rows.Add(new object[] { "预售自提" });
			dt.Rows.Add(new object[] { "线上发货" });
			return dt;
		}

		/// <summary>
		/// 将所选字段添加到设计方案
		/// </summary>
		private void BtnSorting_OutPutRight_Click(object sender, EventArgs e)
		{
			// With no selected output fields there is nothing to save.
			if (this.dtSortingOutPutSel == null) return;

			DataTable dt = this.dtSortingOutPutSel.Copy();
			dt.TableName = "ReportSchemeField";
			DataSet ds = new DataSet();
			ds.Tables.Add(dt);
			// An empty scheme ID means no scheme exists yet. The selection is saved as a new
			// scheme under strSortingSchemeName, and the schemes are reloaded so the new ID is
			// picked up.
			if (string.IsNullOrWhiteSpace(this._sortingSchemeID))//另存为
			{
				ReportScheme.SaveAsScheme(this.strSortingSchemeName, this.strSortingReportModuleID, GlobalObject.UserID, true, ds);

				//重新加载设计方案
				InitializeSortingScheme();
			}
			else//保存
			{
				ReportScheme.SaveScheme(this._sortingSchemeID, ds);
			}
		}

		/// <summary>
		/// 添加“充足零库存销售货品”筛选条件
		/// </summary>
		/// <param name="ds"></param>
		private void AppendGoodsZeroStockSaleFilterCondition(DataSet ds)
		{
			// The filter table always carries exactly one row with FilterZeroStockSale set to
			// false.
			DataTable dtZeroStockSale = new DataTable("GoodsZeroStockSaleFilter");
			dtZeroStockSale.Columns.Add("FilterZeroStockSale", typeof(bool));
			dtZeroStockSale.Rows.Add(new object[] { false });

			dtZeroStockSale.Rows[0]["FilterZeroStockSale"] = false;
			dtZeroStockSale.DataSet?.Tables.Remove(dtZeroStockSale);

			ds.Tables.Add(dtZeroStockSale);
		}

		/// <summary>
		/// For every top-level output item (ParentID 0), copies the user's chosen child fields into
		/// a table named "OutPutFilter" plus the item's FieldID and adds it to the query set.
		/// Sorting selections go in first. Move selections for the same item are then merged into
		/// the existing table.
		/// </summary>
		private void AppendOutItemField(DataSet ds)
		{
			#region Sorting
			DataRow[] parents = dtSortingOutPutItem.Select("ParentID = 0");
			foreach (DataRow parent in parents)
			{
				string tableName = "OutPutFilter" + parent["FieldID"].ToString();
				string parentID = parent["ID"].ToString();
				DataRow[] childs = dtSortingOutPutSel.Select("ParentID=" + parentID);
				// CopyToDataTable throws on an empty row set, so items with no chosen fields are
				// skipped and no table is added for them.
				if (childs.Length == 0)
				{
					continue;
				}

				var table = childs.CopyToDataTable();
				table.TableName = tableName;
				ds.Tables.Add(table);
			}
			#endregion

			#region Move
			parents = dtMoveOutPutItem.Select("ParentID = 0");
			foreach (DataRow parent in parents)
			{
				string tableName = "OutPutFilter" + parent["FieldID"].ToString();
				string parentID = parent["ID"].ToString();
				DataRow[] childs = dtMoveOutPutSel.Select("ParentID=" + parentID);
				if (childs.Length == 0)
				{
					continue;
				}

				var table = childs.CopyToDataTable();
				table.TableName = tableName;

				// The rows changed here belong to the new copied table, so raising OrderIndex by
				// 9999 leaves dtMoveOutPutSel untouched. It only sorts the move-only fields after
				// every existing one.
				if (ds.Tables.Contains(tableName))
				{
					var oldTable = ds.Tables[tableName];
					//挑出没有的选项，并在最后一次固定位置显示，避免锁定新字段
					table.AsEnumerable().Where(x => !oldTable.AsEnumerable().Any(s => x["FieldID"].ConvertToString() == s["FieldID"].ConvertToString())).ToList()
						.ForEach(x =>
						{
							x["OrderIndex"] = x["OrderIndex"].ConvertToInt() + 9999;
							oldTable.Rows.Add(x.ItemArray);
						});
				}
				else
				{
					ds.Tables.Add(table);
				}
			}
			#endregion
		}

		/// <summary>
		/// Adds the derived quantity columns as DataColumn expressions, so they recalculate
		/// whenever MoveStock cells change. Null inputs count as 0 through ISNULL.
		/// </summary>
		private void AddExpressionColumn()
		{
			// Only S1 is checked: if it exists, all sizes of MoveAfterStock are taken as present
			// and none are added again.
			if (!_DsSortingData.Tables[0].Columns.Contains(string.Format("MoveAfterStock${0}", "S1")))
			{
				for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
				{
					_DsSortingData.Tables[0].Columns.Add(string.Format("MoveAfterStock${0}", "S" + i), typeof(int),
																		 string.Format("ISNULL(UsableStock${0}, 0) + ISNULL(MoveStock${1}, 0) + ISNULL(AllMoveStock${2}, 0)",
																		 "S" + i, "S" + i, "S" + i));
					// The new columns are placed one after another right after the last MoveStock
					// size. With MaxSizeCount 3 and MoveStock$S3 at ordinal k, they land at k+1,
					// k+2 and k+3.
					if (i == 1)
					{
						_DsSortingData.Tables[0].Columns[string.Format("MoveAfterStock${0}", "S" + i)].SetOrdinal(_DsSortingData.Tables[0].Columns[string.Format("MoveStock${0}", "S" + CacheManager.MaxSizeCount)].Ordinal + 1);
					}
					else
					{
						_DsSortingData.Tables[0].Columns[string.Format("MoveAfterStock${0}", "S" + i)].SetOrdinal(_DsSortingData.Tables[0].Columns[string.Format("MoveAfterStock${0}", "S" + (i - 1))].Ordinal + 1);
					}
				}
			}

			// When present, MoveAfterActualStock is redefined as stock including in-transit, plus
			// unshipped allocation, plus both move quantities, matching the tooltip set in
			// SearchDetail.
			if (_DsSortingData.Tables[0].Columns.Contains("MoveAfterActualStock$S1"))
			{
				for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
				{
					_DsSortingData.Tables[0].Columns[string.Format("MoveAfterActualStock${0}", "S" + i)].Expression
						= string.Format("ISNULL(AllStock${0}, 0) + ISNULL(NotDelivery${1}, 0) + ISNULL(MoveStock${2}, 0) + ISNULL(AllMoveStock${3}, 0)", "S" + i, "S" + i, "S" + i, "S" + i);
				}
			}

			//添加汇总列
			string[] sizeField = new string[] { "UsableStock", "MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock", "NotDelivery", "AllSales", "MonthSales", "MoveAfterActualStock", "LastWeekCMoveIn" };
			foreach (string prev in sizeField)
			{
				AddQuantityColumn(prev);
			}
		}

		/// <summary>
		/// Adds a prefix$合计 column summing every size of that prefix, placed right after its last
		/// size column. With MaxSizeCount 2 and prefix MoveStock, the expression is
		/// "ISNULL(MoveStock$S1, 0) + ISNULL(MoveStock$S2, 0)". Prefixes without an S1 column, or
		/// with a total already, are left alone.
		/// </summary>
		private void AddQuantityColumn(string prev)
		{
			string expr = string.Empty;

			if (!_DsSortingData.Tables[0].Columns.Contains(prev + "$合计"))
			{
				if (_DsSortingData.Tables[0].Columns.Contains(prev + "$S1"))
				{
					for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
					{
						if (i > 1)
						{
							expr += " + ";
						}
						expr += "ISNULL(" + prev + "$S" + i + ", 0)";
					}

					_DsSortingData.Tables[0].Columns.Add(prev + "$合计", typeof(int), expr);

					_DsSortingData.Tables[0].Columns[prev + "$合计"].SetOrdinal(
						_DsSortingData.Tables[0].Columns[prev + "$S" + CacheManager.MaxSizeCount].Ordinal + 1);
				}
			}
		}

		/// <summary>
		/// Returns the field names neither grid should show. This includes the fixed base fields
		/// and every AllMoveStock size, which only feed expressions.
		/// </summary>
		private List<string> GetSortingViewNoVisibleField()
		{
			List<string> lstNoVisibleField = new List<string>
			{
				"StockType",
				"StockName",
				"Goods_Name",
				"Color",
				"Size_Class"
			};

			for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
			{
				lstNoVisibleField.Add(string.Format("AllMoveStock${0}", "S" + i));
			}

			var dt = dtSortingOutPutSel;
			// ParentID 1 entries are the chosen quantity fields. NotDelivery and AllStock are
			// inputs of the MoveAfterActualStock expression. When only the latter was chosen, the
			// missing inputs' sizes and totals are hidden.
			var existMoveAfterActualStock = dt.AsEnumerable().Any(x => x["ParentID"].ConvertToInt() == 1 && x["FieldID"].ConvertToString() == "MoveAfterActualStock");
			var existNotDelivery = dt.AsEnumerable().Any(x => x["ParentID"].ConvertToInt() == 1 && x["FieldID"].ConvertToString() == "NotDelivery");
			var existAllStock = dt.AsEnumerable().Any(x => x["ParentID"].ConvertToInt() == 1 && x["FieldID"].ConvertToString() == "AllStock");
			if (existMoveAfterActualStock && (!existNotDelivery || !existAllStock))
			{
				for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
				{
					if (!existNotDelivery)
					{
						lstNoVisibleField.Add(string.Format("NotDelivery${0}", "S" + i));
					}
					if (!existAllStock)
					{
						lstNoVisibleField.Add(string.Format("AllStock${0}", "S" + i));
					}
				}

				if (!existNotDelivery)
				{
					lstNoVisibleField.Add("NotDelivery$合计");
				}
				if (!existAllStock)
				{
					lstNoVisibleField.Add("AllStock$合计");
				}
			}


			DataSet ds = new DataSet();

			// AppendOutItemField merges move-only goods fields into the shared goods filter table,
			// so the sorting data also carries them. Those fields, by FieldName, are hidden here.
			var goodsItem = dtSortingOutPutItem.Select("ParentID = 0 AND FieldID = '$Goods$'").FirstOrDefault();
			if (goodsItem != null && !ds.Tables.Contains("OutPutFilter$Goods$"))
			{
				var filter = dt.Select($"ParentID={goodsItem["ID"]}");
				if (filter.Length != 0)
				{
					var oldTable = filter.CopyToDataTable();
					var moveGoodsItem = dtMoveOutPutItem.Select("ParentID = 0 AND FieldID = '$Goods$'").FirstOrDefault();
					var move = dtMoveOutPutSel.Select($"ParentID={moveGoodsItem?["ID"]}");
					lstNoVisibleField.AddRange(move.Where(x => !oldTable.AsEnumerable().Any(s => x["FieldID"].ConvertToString() == s["FieldID"].ConvertToString())).Select(x => x["FieldName"].ConvertToString()));
				}
			}

			return lstNoVisibleField;
		}

		/// <summary>
		/// 设置GridView的标题
		/// </summary>
		/// <param name="bdgControl"></param>
		private void SetGridViewCaption(BandGridControl bdgControl)
		{
			// Each field name in the first array gets the caption at the same index in the second
			// array, so both arrays must stay the same length and in the same order.
			LanguageManager.GridViewSetCaption(bdgControl.advBandedGridView1,
				"", new string[] {"Goods_No", "ColorID", "Long",  "StockID", "StockName", "UsableStock",
					"MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock",
					"NotDelivery", "AllSales", "MonthSales", "StockToSale", "StockSKUQuantity", "SaleSKUQuantity",
					"MinReceiptDate", "MaxReceiptDate", "MoveAfterActualStock", "LastWeekCMoveIn"},
				new string[] {"货号", "颜色编号", "内长",  "库存单位编号", "库存单位名称", "可用库存",
					"调货数量", "调货后库存", "本期销售", "在途", "实际库存", "库存(含在途)",
					"调配未出", "累销", "月销", "存销比", "库存SKU数量", "销售SKUS数量", "最早收货日期",
					"最后收货日期", "调货后实际库存", "近7天调入" });

			GenericCommon.GridViewBestFitColumns(bdgControl.advBandedGridView1);

			// Columns is indexed by field name, so this only matches a column whose field is
			// literally 存销比. Its footer summary is then turned off.
			if (bdgControl.advBandedGridView1.Columns["存销比"] != null)
			{
				bdgControl.advBandedGridView1.Columns["存销比"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
			}
		}

		/// <summary>
		/// 设置颜色尺码列的背景色
		/// </summary>
		/// <param name="bdgControl"></param>
		private void SetGridViewSizeColumnBackColor(BandGridControl bdgControl)
		{
			// Shades alternate runs of size columns so neighbouring quantity groups are easy to
			// tell apart. A run is consecutive visible columns sharing the text before '$', totals
			// included.
			bool isGray = true;
			string lastField = string.Empty;
			string[] colSizeField = new string[] { "UsableStock", "MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock", "NotDelivery", "AllSales", "MonthSales", "近4周销售" , "MoveAfterActualStock", "LastWeekCMoveIn" };
			List<GridColumn> colList = new List<GridColumn>();
			List<string> lstNoVisibleField = GetSortingViewNoVisibleField();
			foreach (GridColumn gc in bdgControl.advBandedGridView1.VisibleColumns)
			{
				// The lambda ignores x, so this skips any column whose field is in the hidden
				// list. A skipped column does not update lastField.
				if (colSizeField.Any(x => lstNoVisibleField.Contains(gc.FieldName)))
				{
					continue;
				}

				if (colSizeField.Any(x => gc.FieldName.StartsWith(x)))
				{
					if (gc.FieldName.Split('$')[0] == lastField.Split('$')[0])
					{
						if (!isGray)
						{
							colList.Add(gc);
						}
					}
					else
					{
						// The first column of a new run is shaded only if isGray is set, and then
						// the flag flips. Example: UsableStock sizes shaded, MoveStock sizes
						// plain, MoveAfterStock sizes shaded again.
						if (isGray)
						{
							colList.Add(gc);
						}
						isGray = !isGray;
					}
				}
				else
				{
					// Any non-size column resets the flag, so the next size run after it always
					// starts shaded.
					if (!isGray)
					{
						isGray = !isGray;
					}
				}
				lastField = gc.FieldName;
			}
			// All columns, hidden ones too, are rewritten, which clears shading left over from an
			// earlier layout.
			foreach (GridColumn gc in bdgControl.advBandedGridView1.Columns)
			{
				gc.AppearanceCell.BackColor = colList.Any(x => x == gc) ? Color.WhiteSmoke : Color.Empty;
			}
		}

		/// <summary>
		/// 当前记录移动时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BgvSorting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Skips refreshing until columns exist and the picture dock is visible.
			if (bdgSorting.advBandedGridView1.Columns.Count == 0)
			{
				return;
			}

			if (this.dockPicture.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
			{
				return;
			}

			if (bdgSorting.advBandedGridView1.DataSource == null
				|| (bdgSorting.advBandedGridView1.DataSource as DataView).Count == 0)
			{
				this.dockPicture.Text = "货品图片";
				goodsPicture1.ClearPicture();
				return;
			}

			// With no focused row the first row is focused, so a picture appears right after
			// loading.
			if (this.bdgSorting.advBandedGridView1.GetFocusedRow() == null)
			{
				this.bdgSorting.advBandedGridView1.FocusedRowHandle = 0;
			}

			var fR = this.bdgSorting.advBandedGridView1.FocusedRowHandle;
			if (fR < 0)
			{
				//若该页没有记录，直接返回
				this.dockPicture.Text = "货品图片";
				goodsPicture1.ClearPicture();
				return;
			}

			string goodsNo = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No").ToString();
			string goodsName = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_Name").ToString();
			string colorID = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID").ToString();

			if (string.IsNullOrWhiteSpace(goodsNo))
			{
				this.dockPicture.Text = "货品图片";
				goodsPicture1.ClearPicture();
				return;
			}

			this.dockPicture.Text = string.IsNullOrWhiteSpace(goodsName) ? string.Format("货品图片({0})", goodsNo) : string.Format("货品图片({0}/{1})", goodsNo, goodsName);
			goodsPicture1.ShowGoodsPicture(goodsNo, colorID);

			this.Activate();
		}

		private void BgvSorting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			DrawGridViewCancelSizeCell(bdgSorting.advBandedGridView1, e);
		}

		private void BgvSorting_RowCellStyle(object sender,
			RowCellStyleEventArgs e)
		{
			SetGridViewFixColumnsBackColor(bdgSorting.advBandedGridView1, e);
		}

		/// <summary>
		/// 点击GridView右键时弹出菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BgvSorting_MouseUp(object sender, MouseEventArgs e)
		{
			// The context menu is offered only while the bill is in edit mode and only on a
			// right-click over a data row.
			if (base.CurrentEditStatus != EditStatus.Edit)
			{
				return;
			}
			var sen = (GridView)sender;
			GridHitInfo hi = sen.CalcHitInfo(e.Location);
			if (hi.InDataRow && e.Button == MouseButtons.Right)
			{
				if (!base.DesignMode)
				{
					this.popupMenu2.ShowPopup(this.bdgSorting.PointToScreen(e.Location));
				}
			}
		}

		private void BgvSorting_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			// While Panel1 is shown, every row fails validation, which keeps focus from leaving
			// the current row.
			if (this.splitContainerControl1.Panel1.Visible)
			{
				e.Valid = false;
			}
		}

		private void BgvSorting_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// NoAction rejects the row silently, so the refusal above raises no error dialog.
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		private void BgvSorting_DragObjectDrop(object sender, DragObjectDropEventArgs e)
		{
			// Dragging a column changes the visible order, so the run shading is recomputed.
			SetGridViewSizeColumnBackColor(bdgSorting);
		}

		private void ChkFixLeftColumn_CheckedChanged(object sender, EventArgs e)
		{
			FixGridViewColumns(bdgSorting.advBandedGridView1);
		}

		/// <summary>
		/// Each FixColumns entry present in the view pins its whole owner band to the left,
		/// including any other columns in that band. Names with no matching column are ignored.
		/// </summary>
		private void FixGridViewColumns(AdvBandedGridView gridView)
		{
			//自动锁定列
			FixColumns.ForEach(column =>
			{
				if (gridView.Columns[column] != null)
				{
					gridView.Columns[column].OwnerBand.Fixed = FixedStyle.Left;
				}
			});
		}
	}
}
