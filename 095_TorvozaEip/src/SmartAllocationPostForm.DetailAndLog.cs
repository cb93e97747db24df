/*
 * Handles cancelling and browsing smart allocation results: loading a result's header and detail,
 * deriving the bill list from it, recording analysis log rows, choosing report output columns for
 * the sorting and move grids, and right-click quantity filling on the move grid. DisplayDetail is
 * the main path. It loads a result by PKAutoID through SmartAllocationPost.SelectByID, updates the
 * cached _DsExcuteResult, fetches customer and warehouse lists and builds a goods filter, re-reads
 * both schemes, then calls SearchDetail and ShowBillList. _billNo holds the shown result's ID and
 * is shared by cancel, log saving and log fetching. The scheme methods read dtSortingOutPutItem
 * and dtMoveOutPutItem, which InitData loads first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.SmartAllocation;
using Torvoza.Report.Agent;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Report.Common;
using Torvoza.Common;
using Torvoza.Json;
using Torvoza.Sorting.Agent;

namespace Torvoza.Eip {
	/// <summary>
	/// 智能配补调结果审核
	/// </summary>
	public partial class SmartAllocationPostForm : FormBillNormal {

		#region 作废与刷新

		/// <summary>
		///     执行作废。
		/// </summary>
		private void ToolbarRepeal_Click(object sender, ItemClickEventArgs e) {
			string code = "";
			// On the list tab the focused row's PKAutoID is the target; on any other tab, or when
			// that value is blank, the displayed result _billNo is used instead.
			if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1) {
				code = ConvertService.ConvertToString(this.devGridView1.GetFocusedRowCellValue("PKAutoID"));
			}
			if (string.IsNullOrWhiteSpace(code))
				code = this._billNo;

			if (string.IsNullOrEmpty(code)) {
				BusinessCommon.ShowMessage("请选择需要作废的记录!");
				return;
			}

			// Rights are checked for the current user before the confirmation prompt, so a user
			// without channel or warehouse rights is never asked to confirm.
			if (!SmartAllocationPost.CheckItemRight(code, GlobalObject.UserID)) {
				BusinessCommon.ShowMessage("渠道/仓库权限不足，不允许作废！");
				return;
			}

			// Button2 makes No the default, so only an explicit Yes cancels.
			if (XtraMessageBox.Show("请确认是否作废？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						  MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
				try {
					SmartAllocationPost.Cancel(code, GlobalObject.UserID);
					this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
					// The row handle is taken before btnFind_Click reloads the list and is then
					// refocused, so focus returns to the same grid position; int.MinValue means
					// the ID was not found and the reload's focus is kept.
					int loc = this.devGridView1.LocateByValue("PKAutoID", code);
					btnFind_Click(null, null);
					if (loc != int.MinValue) {
						this.devGridView1.FocusedRowHandle = loc;
					}

					// The log entry and success message come only after Cancel and the reload
					// succeed; any exception along the way goes to the catch and only the failure
					// message is shown.
					BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "作废", code, "");
					BusinessCommon.ShowMessage("作废成功!");
				} catch (Exception er) {
					BusinessCommon.ShowMessage("作废失败:" + er.Message);
				}
			}
		}

		#endregion

		#region 窗体状态

		/// <summary>
		///     初始化状态条。
		/// </summary>
		private void InitStatusBar() {
		}

		/// <summary>
		///     初始化右键菜单。
		/// </summary>
		private void InitContextMenu() {
			var _ContextMenuManager = new ContextMenuManager(popupMenuContext, this);
		}

		/// <summary>
		///     设置控件状态。
		/// </summary>
		/// <param name="state">编辑状态参数。</param>
		private void SetControlsState(EditStatus state) {
			this.CurrentEditStatus = state;

			//工具栏状态
			this._BarManager.SetBarItemStatus(state);

			//工具栏非标准功能栏状态
			SetBarItemStatus(state);

			// Both no-edit states lock the editors and Edit unlocks them; any other EditStatus
			// value leaves control enablement unchanged.
			switch (state) {
				case EditStatus.NoEditHasData:
					SetControlStatus(false);
					break;
				case EditStatus.NoEditNoData:
					SetControlStatus(false);
					break;
				case EditStatus.Edit:
					SetControlStatus(true);
					break;
			}
		}

		/// <summary>
		///     设置工具栏控制状态。
		/// </summary>
		/// <param name="state">编辑状态参数。</param>
		private void SetBarItemStatus(EditStatus state) {
			// All three flags come from the list grid's focused row, so button availability
			// follows the focused row rather than the detail on screen.
			bool rowCount = this.devGridView1.RowCount > 0;
			bool posted = ConvertService.ConvertToBool(this.devGridView1.GetFocusedRowCellValue("Posted"));
			bool cancel = ConvertService.ConvertToBool(this.devGridView1.GetFocusedRowCellValue("Cancel"));

			if ((_BarManager != null) && (_BarManager.GetBarItem(ToolbarItems.Repeal) != null)) {
				// Repeal needs an unposted, uncancelled row in browse-with-data state, Invalid
				// needs a posted row, and Analysis only needs rows; e.g. posted=true, cancel=false
				// disables Repeal and enables Invalid.
				_BarManager.GetBarItem(ToolbarItems.Repeal).Enabled = (rowCount && state == EditStatus.NoEditHasData && !posted && !cancel); // 作废
			}
			if ((_BarManager != null) && (_BarManager.GetBarItem(ToolbarItems.Invalid) != null)) {
				_BarManager.GetBarItem(ToolbarItems.Invalid).Enabled = (rowCount && state == EditStatus.NoEditHasData && posted); //反审
			}
			if ((_BarManager != null) && (_BarManager.GetBarItem(ToolbarItems.Analysis) != null)) {
				_BarManager.GetBarItem(ToolbarItems.Analysis).Enabled = (rowCount && state == EditStatus.NoEditHasData); // 分析
			}

			//修改状态栏刷新状态
			if (_BarManager != null) {
				// This method only switches Copy and Refresh off for a posted or cancelled row; it
				// never switches them back on.
				if (cancel || posted) {
					_BarManager.GetBarItem(ToolbarItems.Copy).Enabled = false;
					_BarManager.GetBarItem(ToolbarItems.Refresh).Enabled = false;
				}
			}

		}

		/// <summary>
		///     设置控件的编辑状态。
		/// </summary>
		/// <param name="Edit">编辑状态参数。</param>
		private void SetControlStatus(bool edit) {
			// These controls are passed to GenericCommon.SetControlStatus along with the panel's
			// controls. The lines after it set the list grid and find button opposite to edit and
			// the move OK/cancel buttons equal to edit, so in Edit state the list is locked and
			// move confirmation is available.
			var control = new Control[] { this.btnFind, this.devGridControl1, this.bdgMove, this.bdgSorting,this.dgBillList , this.SmartAllocationPostFilter1};
			GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, edit, control);

			this.devGridControl1.Enabled = !edit;
			this.btnFind.Enabled = !edit;
			this.btnMoveOK.Enabled = edit;
			this.btnMoveCancel.Enabled = edit;
		}

		#endregion

		#region 数据初始化

		/// <summary>
		/// 初始化数据
		/// </summary>
		private void InitData() {
			FixColumns = new List<string>(new[] { "Goods_No", "货品名称", "ColorID", "颜色说明", "Long", "库存单位类型", "StockID", "库存单位名称" });
			// The output-item definitions load once here and each picks its scheme straight away;
			// DisplayDetail re-picks the schemes for every result it shows.
			InitializeSortingOutItem();
			InitializeMoveOutItem();
			InitRightContextMenu(this.popupMenu1);

		}

		/// <summary>
		///     显示明细
		/// </summary>
		/// <param name="autoID"></param>
		private void DisplayDetail(string pKAutoID) {

			// An explicit ID wins, otherwise the focused list row supplies one; with an empty list
			// and no ID, _billNo keeps its previous value and that result is reloaded.
			if (!string.IsNullOrEmpty(pKAutoID)) {
				_billNo = pKAutoID;
			} else {
				if (this.devGridView1.RowCount > 0) {
					_billNo = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()["PKAutoID"]);
				}
			}

			DataSet dsExcuteResult = SmartAllocationPost.SelectByID(_billNo);

			// The first load copies the whole fetched set to create the tables. Later loads keep
			// the existing table objects: the fetched header's values go into the cached first
			// row, a row is added if the table is empty, and the header is cleared when the fetch
			// returns none.
			if (_DsExcuteResult == null || _DsExcuteResult.Tables["SmartAllocationExecuteResult"] == null) {
				_DsExcuteResult = dsExcuteResult.Copy();
			} else {
				if (dsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Count > 0) {
					if (_DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Count == 0) {
						DataRow resultRow = _DsExcuteResult.Tables["SmartAllocationExecuteResult"].NewRow();
						_DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Add(resultRow);
					}
					GenericCommon.CopyDataRow(_DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows[0], dsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows[0]);
				} else {
					_DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Clear();
				}
			}
			ShowOperatInfo();

			// Detail rows are replaced by Clear followed by Merge, again inside the same table
			// object.
			_DsExcuteResult.Tables["SmartAllocationExecuteResultDetail"].Clear();
			_DsExcuteResult.Tables["SmartAllocationExecuteResultDetail"].Merge(dsExcuteResult.Tables["SmartAllocationExecuteResultDetail"]);

			// Without a header row there is no SmartAllocationID, so lookups, scheme refresh,
			// detail search and bill list are all skipped.
			if (dsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Count == 0)
				return;
			DataRow row = dsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows[0];
			var replenishmentID = ConvertService.ConvertToString(row["SmartAllocationID"]);

			//根据引用方案中的自动配货参数，确定使用那个客户范围和仓库范围中的数据
			DataSet dsCustomer = SmartAllocationPost.GetCustomerList(replenishmentID, GlobalObject.UserID);

			DataSet dsGoodsFilter = GetGoodsFilter(dsExcuteResult);

			DataSet dsWarehouse = SmartAllocationPost.GetWarehouseList(replenishmentID, GlobalObject.UserID);

			// Schemes are re-read on each display, so a scheme saved since the form opened takes
			// effect.
			InitializeSortingScheme();
			InitializeMoveScheme();
			//配调明细
			if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
				this.xtraTabControl1.SelectedTabPage = xtraTabPage2;

			SearchDetail(dsGoodsFilter, dsCustomer, dsWarehouse, replenishmentID);
			//配调单
			ShowBillList(dsExcuteResult);

		}

		/// <summary>
		/// 获取货号过来数据集
		/// </summary>
		/// <param name="dsExecuteResult"></param>
		/// <returns></returns>
		private DataSet GetGoodsFilter(DataSet dsExecuteResult) {
			// Builds FieldName/Value pairs, one per distinct Goods_No in the detail; e.g. detail
			// goods A, A, B give two rows, (goods_no, A) and (goods_no, B).
			var dt = new DataTable();
			dt.Columns.Add("FieldName", typeof(string));
			dt.Columns.Add("Value", typeof(string));

			// Grouping on the ToString value removes duplicates; a DBNull goods number becomes an
			// empty-string key.
			var dgGoodsFilters = from a in (dsExecuteResult.Tables["SmartAllocationExecuteResultDetail"]).AsEnumerable()
								 select new { Goods_No = a["Goods_No"].ToString() } into grp
								 group grp by grp.Goods_No;
			foreach (var grp in dgGoodsFilters) {
				var row = dt.NewRow();
				row["FieldName"] = "goods_no";
				row["Value"] = grp.Key;
				dt.Rows.Add(row);
			}

			DataSet dsFilter = SelectFormCommon.ConvertDataSet("Goods",
															   SelectFormCommon.SelectFormType.Goods, dt, GlobalObject.UserID);
			// When the converted goods_no condition carries data, its ConditionType is set to 1;
			// an empty Data value leaves the converted type as is.
			if (dsFilter != null && dsFilter.Tables[0].Rows.Count > 0) {
				DataRow[] dr = dsFilter.Tables[0].Select("ID = 'goods_no'");
				if (dr != null && dr.Length > 0) {
					if (ConvertService.ConvertToString(dr[0]["Data"]) != "")
						dr[0]["ConditionType"] = 1;
				}
			}
			return dsFilter;
		}

		/// <summary>
		///     显示配调单列表。
		/// </summary>
		private void ShowBillList(DataSet dsExecuteResult) {
			// Size columns are numbered S1 up to MaxSizeCount, and each loop below covers that
			// whole range.
			int maxNo = CacheManager.MaxSizeCount;

			//配货单延用配货前库存数量，供调出单使用
			//考虑到可能会填充数量后，数量回退导致数据不准确，在第一次初始化时重新赋值。
			DataTable tableResult = this.bdgSorting.DataSource;
			foreach (DataRow dr in dsExecuteResult.Tables["SmartAllocationExecuteResultDetail"].Rows) {
				string sBillType = ConvertService.ConvertToString(dr["BillType"]).Trim();
				string outItem = ConvertService.ConvertToString(dr["OutItem"]).Trim();
				string inItem = ConvertService.ConvertToString(dr["InItem"]).Trim();
				string recordNo = ConvertService.ConvertToString(dr["BillID"]).Trim();
				int outItemStockType = 1; //默认出去的类型
				int inItemStockType = 1; //默认进来的类型
				string outItemName = "";
				string inItemName = "";
				string sBillTypeName = "";
				// BillType selects the stock type on the out and in sides plus a display name;
				// e.g. Sorting gives out type 2 and in type 1. Unrecognised types keep 1 and 1
				// with an empty name.
				switch (sBillType) {
					case "Renotice":
						outItemStockType = 1; inItemStockType = 2;
						sBillTypeName = "店铺退货通知";
						break;
					case "Sorting":
						outItemStockType = 2; inItemStockType = 1;
						sBillTypeName = "配货单";
						break;
					case "ShopApplyOut":
						outItemStockType = 1; inItemStockType = 1;
						sBillTypeName = "店铺调出通知";
						break;
					case "ApplyOut":
						outItemStockType = 2; inItemStockType = 2;
						sBillTypeName = "仓库调出通知";
						break;
				}
				// inGoods is a deferred query, evaluated again by each Where and FirstOrDefault
				// below and on each SetBillList call.
				var inGoods = tableResult.AsEnumerable().Where(x => ConvertService.ConvertToString(x["Goods_No"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Goods_No"]).Trim().ToLower()
											 && ConvertService.ConvertToString(x["ColorID"]).Trim().ToLower() == ConvertService.ConvertToString(dr["ColorID"]).Trim().ToLower()
											 && ConvertService.ConvertToString(x["Long"]).Trim().ToLower() == ConvertService.ConvertToString(dr["Long"]).Trim().ToLower());
				// drOut is the first matched row with the out stock type and StockID equal to
				// OutItem, and drIn the same for InItem; a missing row leaves that side unadjusted
				// and its name empty.
				DataRow drOut = inGoods.Where(x => ConvertService.ConvertToInt(x["StockType"]) == outItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == outItem).FirstOrDefault();
				DataRow drIn = inGoods.Where(x => ConvertService.ConvertToInt(x["StockType"]) == inItemStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == inItem).FirstOrDefault();

				// Example: detail S3 = 5, drOut MoveStock$S3 10 becomes 5 and drIn MoveStock$S3 2
				// becomes 7. Zero sizes are skipped entirely, including SetBillList.
				for (int i = 1; i <= maxNo; i++) {
					//表示调拨数量的S开头的尺码段名
					string tmpSizeCol = "S" + i.ToString();
					int moveStockNum = ConvertService.ConvertToInt(dr[tmpSizeCol]);
					if (moveStockNum == 0)
						continue;

					if (drOut != null) {
						//出库项：调拨后库存=调拨后库存-调拨数量
						drOut["MoveStock$" + tmpSizeCol] = ConvertService.ConvertToInt(drOut["MoveStock$" + tmpSizeCol]) - moveStockNum;
						outItemName = drOut["StockName"].ToString();
					}

					if (drIn != null) {
						//进入项：调拨后库存=调拨后库存+调拨数量
						drIn["MoveStock$" + tmpSizeCol] = ConvertService.ConvertToInt(drIn["MoveStock$" + tmpSizeCol]) + moveStockNum;
						inItemName = drIn["StockName"].ToString();
					}

					// SetBillList is called once per nonzero size, with the names found so far and
					// the first matched goods row whatever its stock.
					SetBillList(sBillType, sBillTypeName, outItem, outItemName, inItem, inItemName,
						recordNo, moveStockNum, tmpSizeCol, dr, inGoods.FirstOrDefault());

				}
			}
		}

		#endregion

		#region Event

		/// <summary>
		/// 显示操作人信息
		/// </summary>
		private void ShowOperatInfo() {
		}

		/// <summary>
		///     表格体右键菜单的加载。
		/// </summary>
		private void tableLayoutPanel1_MouseUp(object sender, MouseEventArgs e) {
			// Only a right-button release opens the menu.
			if (e.Button == MouseButtons.Right) {
				//将右键菜单的显示限定在非设计器模式以及外部代码要求显示右键菜单的状态
				if (!DesignMode && ShowContextMenu) {
					popupMenuContext.ShowPopup(Control.MousePosition);
				}

			}
		}

		/// <summary>
		/// 关闭窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarClose_Click(object sender, ItemClickEventArgs e) {
			Close();
		}

		/// <summary>
		/// 反审单据。
		/// </summary>
		private void ToolbarInvalid_Click(object sender, ItemClickEventArgs e) {
			if (XtraMessageBox.Show("请确认是否作废？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
			}
		}

		/// <summary>
		/// Opens a modal analysis form for the focused list row's PKAutoID; nothing happens when
		/// the grid is empty.
		/// </summary>
		private void ToolbarAnalysis_Click(object sender, ItemClickEventArgs e) {
			if (this.devGridView1.RowCount > 0) {
				string pKAutoID = (this.devGridView1.GetFocusedRowCellValue("PKAutoID")).ToString();
				if (!string.IsNullOrEmpty(pKAutoID)) {
					var smartAllocationAnalysis = new SmartAllocationAnalysisForm(pKAutoID);
					smartAllocationAnalysis.ShowDialog();
				}
			}
		}
		#endregion

		#region Log
		/// <summary>
		///  添加自动配补分析Log
		/// </summary>
		/// <param name="dtAdjustLog"></param>
		/// <param name="logAbstract"></param>
		private static void AddSmartAllocationLog(DataTable dtAdjustLog, string logAbstract, int logType = 0) {
			// A null table is ignored. This overload fills only Abstract, LogType and LogTime,
			// with LogTime in local time at the call.
			if (dtAdjustLog != null) {
				DataRow drLogAbstract = dtAdjustLog.NewRow();
				drLogAbstract["Abstract"] = logAbstract;
				drLogAbstract["LogType"] = logType;
				drLogAbstract["LogTime"] = DateTime.Now;
				dtAdjustLog.Rows.Add(drLogAbstract);
			}
		}

		/// <summary>
		///  添加自动配补分析Log
		/// </summary>
		/// <param name="dtAdjustLog"></param>
		/// <param name="outStockType"></param>
		/// <param name="outStockID"></param>
		/// <param name="inStockType"></param>
		/// <param name="inStockID"></param>
		/// <param name="Goods_No"></param>
		/// <param name="ColorID"></param>
		/// <param name="Long"></param>
		/// <param name="Size"></param>
		/// <param name="logAbstract"></param>
		/// <param name="logContent"></param>
		private static void AddSmartAllocationLog(DataTable dtAdjustLog, object outStockType, object outStockID,
			object inStockType, object inStockID, object goods_No, object colorID, object objLong, object size, string logAbstract,
			string logContent, int logType = 0) {
			// Also records both stock sides, the goods key and the size. Both overloads only
			// append rows; nothing is stored until SaveSmartAllocationLog.
			if (dtAdjustLog != null) {
				DataRow drLogContent = dtAdjustLog.NewRow();
				drLogContent["OutStockType"] = outStockType;
				drLogContent["OutStockID"] = outStockID;
				drLogContent["InStockType"] = inStockType;
				drLogContent["InStockID"] = inStockID;
				drLogContent["Goods_No"] = goods_No;
				drLogContent["ColorID"] = colorID;
				drLogContent["Long"] = objLong;
				drLogContent["Size"] = size;
				drLogContent["Abstract"] = logAbstract;
				drLogContent["Content"] = logContent;
				drLogContent["LogType"] = logType;
				drLogContent["LogTime"] = DateTime.Now;
				dtAdjustLog.Rows.Add(drLogContent);
			}
		}

		/// <summary>
		/// 保存自动配补分析Log
		/// </summary>
		/// <param name="dt"></param>
		private void SaveSmartAllocationLog(DataTable dt) {
			// Rows are saved against _billNo and only when a result is loaded.
			if (dt != null && !string.IsNullOrEmpty(_billNo)) {
				SmartAllocationPost.SaveSmartAllocationLog(dt, _billNo, GlobalObject.UserID);
			}
		}

		/// <summary>
		/// 查看自动配补分析的Log
		/// </summary>
		/// <returns></returns>
		private DataTable GetSmartAllocationLog() {
			DataTable dtLog = null;
			string pkAutoID = "";
			// The target is chosen as in cancel. The first table is returned, or null when there
			// is no ID or no table.
			if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1) {
				pkAutoID = ConvertService.ConvertToString(this.devGridView1.GetFocusedRowCellValue("PKAutoID"));
			}
			if (string.IsNullOrWhiteSpace(pkAutoID))
				pkAutoID = this._billNo;

			if (!string.IsNullOrEmpty(pkAutoID)) {
				DataSet dsLog = SmartAllocationPost.GetSmartAllocationLog(pkAutoID, GlobalObject.UserID);
				if (dsLog != null && dsLog.Tables.Count > 0) {
					dtLog = dsLog.Tables[0];
				}
			}
			return dtLog;
		}
		#endregion

		#region 调出方案
		/// <summary>
		/// 初始化无汇总的参数
		/// </summary>
		private void InitializeSortingOutItem() {
			// The definitions arrive as compressed bytes, are decompressed to a string and
			// deserialized to a ResultDataSet; only its first table is kept.
			byte[] content =
				reportService.GetOutputItem(strReportDll,
											"Torvoza.Fgs.DAL.AdjustGoodsFlatByCustVerticalSortingFind",
											GlobalObject.UserID);

			string decompressstr = ZipService.Decompress2String(content);
			ResultDataSet result = Converter.DeserializeObject<ResultDataSet>(decompressstr);
			dtSortingOutPutItem = result.Result.Tables[0];

			InitializeSortingScheme();
		}

		/// <summary>
		/// 初始化参数
		/// </summary>
		private void InitializeSortingScheme() {
			DataTable dtScheme = ReportScheme.SelectSchemeListByModuleIDAndUserNo(strSortingReportModuleID, GlobalObject.UserID);    //获得调拨单的查询参数信息的数据集
			// The scheme is found by name among the current user's schemes for the module.
			DataRow[] rowScheme = dtScheme.Select("SchemeName='" + strSortingSchemeName + "'");    //查询最近方案
			// With no match, _sortingSchemeID keeps any earlier value and that scheme is used
			// again.
			if (rowScheme.Length > 0) {
				_sortingSchemeID = rowScheme[0]["SchemeID"].ToString();    ////取当前用户最近方案
			}
			if (!string.IsNullOrWhiteSpace(_sortingSchemeID)) {
				DataSet ds = ReportScheme.SelectSchemeFieldBySchemeID(_sortingSchemeID);    //查询当前方案的物理名
				dtSortingOutPutSel = ReportCommon.ConvertSelectedOutputItem(dtSortingOutPutItem, ds.Tables[0]).Copy();    //查询最近方案参数
			} else {
				// With no scheme at all, these seven field names form the default column
				// selection.
				DataTable dt = new DataTable();
				dt.Columns.Add("FieldName");
				dt.Rows.Add("货品名称");
				dt.Rows.Add("颜色说明");
				dt.Rows.Add("库存单位类型");
				dt.Rows.Add("库存单位名称");

				dt.Rows.Add("本期销售");
				dt.Rows.Add("在途");
				dt.Rows.Add("调配未出");
				dtSortingOutPutSel = ReportCommon.ConvertSelectedOutputItem(dtSortingOutPutItem, dt).Copy();
			}
		}

		/// <summary>
		/// 初始化参数
		/// </summary>
		private void InitializeMoveScheme() {
			DataTable dtScheme = ReportScheme.SelectSchemeListByModuleIDAndUserNo(strMoveReportModuleID, GlobalObject.UserID);    //获得调拨单的查询参数信息的数据集
			DataRow[] rowScheme = dtScheme.Select("SchemeName='" + strMoveSchemeName + "'");    //查询最近方案
			// With no match, _moveSchemeID keeps any earlier value; if there is none, an empty
			// FieldName table is the selection.
			if (rowScheme.Length > 0) {
				_moveSchemeID = rowScheme[0]["SchemeID"].ToString();    ////取当前用户最近方案
			}
			if (!string.IsNullOrWhiteSpace(_moveSchemeID)) {
				DataSet ds = ReportScheme.SelectSchemeFieldBySchemeID(_moveSchemeID);    //查询当前方案的物理名
				dtMoveOutPutSel = ReportCommon.ConvertSelectedOutputItem(dtMoveOutPutItem, ds.Tables[0]).Copy();    //查询最近方案参数
			} else {
				DataTable dt = new DataTable();
				dt.Columns.Add("FieldName");
				dtMoveOutPutSel = ReportCommon.ConvertSelectedOutputItem(dtMoveOutPutItem, dt).Copy();
			}
		}

		/// <summary>
		/// 初始化无汇总的参数
		/// </summary>
		private void InitializeMoveOutItem() {
			byte[] content =
				reportService.GetOutputItem(strReportDll,
											"Torvoza.Fgs.DAL.AdjustGoodsFlatByCustVerticalMoveFind",
											GlobalObject.UserID);

			string decompressstr = ZipService.Decompress2String(content);
			ResultDataSet result = Converter.DeserializeObject<ResultDataSet>(decompressstr);
			dtMoveOutPutItem = result.Result.Tables[0];
			InitializeMoveScheme();
		}
		#endregion

		#region  右键调出配货-竖向填充数量
		/// <summary>
		/// 右键菜单初始化
		/// </summary>
		/// <returns></returns>
		private ContextMenuManager InitRightContextMenu(PopupMenu popupMenuContext) {
			// Each call adds the three fill items to the given menu, so it runs once from
			// InitData.
			BarButtonItem barItem;
			//竖向填充数量
			barItem = new BarButtonItem { Name = "barVerticalFillQuantity", Caption = "竖向填充数量" };
			barItem.ItemClick += MenuItemVerticalFillQuantity_ItemClick;
			popupMenuContext.AddItem(barItem);

			//横向填充数量
			barItem = new BarButtonItem { Name = "barHorizontalFillQuantity", Caption = "横向填充数量" };
			barItem.ItemClick += MenuItemHorizontalFillQuantity_ItemClick;
			popupMenuContext.AddItem(barItem);

			//竖向按尺码比填充数量
			barItem = new BarButtonItem { Name = "barVerticalFillQuantityBySize", Caption = "竖向按尺码比填充数量" };
			barItem.ItemClick += MenuItemVerticalFillQuantityBySize_ItemClick;
			popupMenuContext.AddItem(barItem);

			return contextMenuManager;
		}


		/// <summary>
		/// 竖向填充数量
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItemVerticalFillQuantity_ItemClick(object sender, EventArgs e) {
			// The handler works on the move grid's focused cell; a negative handle, such as no
			// focused data row, exits.
			int focusedHandleRow = this.bdgMove.advBandedGridView1.FocusedRowHandle;
			GridColumn focusedColumn = this.bdgMove.advBandedGridView1.FocusedColumn;
			if (focusedHandleRow < 0)
				return;

			string fieldName = focusedColumn.FieldName;

			//选定的列不过调拨数量的列或者不是尺码段的列提示
			if (fieldName.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(fieldName.Split('$')[1])) {
				BusinessCommon.ShowMessage("请选择调货数量尺码列进行填充");
				return;
			}

			DataRow drFocused = this.bdgMove.advBandedGridView1.GetDataRow(focusedHandleRow);
			int value = ConvertService.ConvertToInt(drFocused[fieldName]);
			// Filling with 0 sets the column to 0 in each row not skipped, so the user must
			// confirm first.
			if (value == 0) {
				if (XtraMessageBox.Show("当前数量是0，请确认是否继续填充？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
										MessageBoxDefaultButton.Button2) == DialogResult.No) {
					return;
				}
			}

			DataTable dtMoveBind = this.bdgMove.DataSource;
			string sizeCol = fieldName.Split('$')[1];
			int sumAdjustNum = 0;   //判断输入数量的合计，不能大于配货单中的入库后库存，也不能大于调出方案的货品中的调配前库存

			// Copies the focused value down one size column of every move row. Rows for which
			// IsCancelSizeColBySizeVertical is true keep their values.
			foreach (DataRow drMove in dtMoveBind.Rows) {
				if (IsCancelSizeColBySizeVertical(drMove, sizeCol)) {
					continue;
				}

				int curValue = value;
				int curFullCol = ConvertService.ConvertToInt(drMove[fieldName]);
				// With isLoadOut each row is capped at its MoveAfterStock plus its current value;
				// e.g. value 5, MoveAfterStock 2, cell 1 gives 3. Otherwise a running total is
				// capped by the focused sorting row's MoveAfterStock; e.g. cap 8, value 5 fills 5,
				// 3, then 0.
				if (isLoadOut) {
					//配货单为不带回：那么竖向可用库存加上已经输入的，不能超过入库后库存
					if (curValue > ConvertService.ConvertToInt(drMove["MoveAfterStock$" + sizeCol]) + curFullCol) {
						curValue = ConvertService.ConvertToInt(drMove["MoveAfterStock$" + sizeCol]) + curFullCol;
					}

				} else {
					//配货单为带回情况下：由业务需求确定带回情况下的数量不自动填充。
					//那么，调货数量不能超过已有数量,
					if (sumAdjustNum + curValue > ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeCol))) {
						curValue = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeCol)) - sumAdjustNum;
					}
				}

				if (curValue < 0) {
					curValue = 0;
				}

				// sumAdjustNum grows in both branches but only the non-isLoadOut branch reads it.
				sumAdjustNum += curValue;
				drMove[fieldName] = curValue;
			}
		}

		/// <summary>
		/// 横向填充数量
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItemHorizontalFillQuantity_ItemClick(object sender, EventArgs e) {
			int focusedHandleRow = this.bdgMove.advBandedGridView1.FocusedRowHandle;
			GridColumn focusedColumn = this.bdgMove.advBandedGridView1.FocusedColumn;
			if (focusedHandleRow < 0)
				return;

			string fieldName = focusedColumn.FieldName;

			//选定的列不过调拨数量的列或者不是尺码段的列提示
			if (fieldName.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(fieldName.Split('$')[1])) {
				BusinessCommon.ShowMessage("请选择调货数量尺码列进行填充");
				return;
			}
			DataRow drFocused = this.bdgMove.advBandedGridView1.GetDataRow(focusedHandleRow);
			int value = ConvertService.ConvertToInt(drFocused[fieldName]);
			if (value == 0) {
				if (XtraMessageBox.Show("当前数量是0，请确认是否继续填充？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
										MessageBoxDefaultButton.Button2) == DialogResult.No) {
					return;
				}
			}

			// Fills the focused move row across S1 up to MaxSizeCount with the focused value,
			// skipping sizes that IsCancelSizeColBySizeVertical rejects.
			DataTable dtMoveBind = this.bdgMove.DataSource;
			int maxNo = CacheManager.MaxSizeCount;
			for (int i = 1; i <= maxNo; i++) {
				string tmpSizeCol = string.Format("MoveStock$S{0}", i);
				if (IsCancelSizeColBySizeVertical(drFocused, string.Format("S{0}", i))) {
					continue;
				}
				int curValue = value;
				int curFullCol = ConvertService.ConvertToInt(drFocused[tmpSizeCol]);
				if (isLoadOut) {
					if (curValue > ConvertService.ConvertToInt(drFocused[string.Format("MoveAfterStock$S{0}", i)]) + curFullCol) {
						curValue = ConvertService.ConvertToInt(drFocused[string.Format("MoveAfterStock$S{0}", i)]) + curFullCol;
					}
				} else {
					// Other rows' total is the column SUM minus this cell; e.g. sum 6, cell 2
					// gives 4, and with cap 7 and value 5, 4 + 5 > 7 lowers the value to 3.
					int sumAdjustNum = ConvertService.ConvertToInt(dtMoveBind.Compute("SUM(" + tmpSizeCol + ")", "")) - curFullCol;
					if (sumAdjustNum + curValue > ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock$S{0}", i)))) {
						curValue = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock$S{0}", i))) - sumAdjustNum;
					}
				}

				if (curValue < 0) {
					curValue = 0;
				}
				// Negative results were raised to 0 above; skipped sizes keep their existing
				// value.
				drFocused[tmpSizeCol] = curValue;

			}
		}
		#endregion
	}
}
