/*
 * Maintains stock alert limits (a lower and an optional upper quantity) for a channel, which is a
 * warehouse or a customer, and optionally a goods number, colour, inner length and size. The
 * StockAlertControlMode option, read once into ControlMode, decides which of these fields a row
 * needs, which columns show and which fields make two rows duplicates. Load sets up the toolbar
 * and binds an empty table. Query counts matching rows, and the paging bar loads one page at a
 * time into the grid's DataTable, which every handler reads and writes. Edit switches the grid
 * into editing; cell validators fill names from lookups and rebuild the colour, length and size
 * drop-downs; row validation rejects incomplete rows and duplicates, both within the table and
 * against the database. Save drops incomplete rows, sends the table's pending changes, accepts
 * them and queries again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using DevExpress.XtraEditors;
using Regent.Common;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;

namespace Torvoza.Eip
{
	/// <summary>
	/// 库存预警设置
	/// </summary>
	public class StockAlertSettingForm : Torvoza.Controls.FormBill
	{
		/// <summary>
		/// 模块ID
		/// </summary>
		private const string ModuleID = "StockAlertSetting";
		/// <summary>
		/// 模块Name
		/// </summary>
		private const string ModuleName = "库存预警";
		/// <summary>
		/// 模块FileName
		/// </summary>
		private const string FileName = "Torvoza.Eip.StockAlertSetting.dll";

		/// <summary>
		/// 选择字段
		/// </summary>
		private const string SelectFileName = "Select";
		
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		/// <summary>
		/// Grid whose DataSource is the DataTable shared by every handler; each time it is
		/// replaced, dgvStockAlertSet_DataSourceChanged runs and appends the Select column again.
		/// </summary>
		private Torvoza.Controls.DevGridControl dgvStockAlertSet;

		/// <summary>
		/// Main view of the grid; SetGridControlStatus switches its columns between read-only and
		/// editable.
		/// </summary>
		private Torvoza.Controls.DevGridView gvStockAlertSet;
		
		private DevExpress.XtraEditors.PanelControl panelControl1;

		/// <summary>
		/// Supplies the filter for both the row count and the page query; SetControlStatus disables
		/// it while editing, so the filter can't change under pending edits.
		/// </summary>
		private StockAlertSettingFilter stockAlertSettingFilter1;
		/// <summary>
		/// Paging bar; its GetData event is handled by pageBar1_GetData, which loads the current
		/// page with the filter's current value.
		/// </summary>
		private Torvoza.Controls.PageBar pageBar1;

		/// <summary>
		/// Created in ToolbarSetting. SetControlStatus and dgvStockAlertSet_DataSourceChanged both
		/// call it, so Load must run ToolbarSetting before the grid's DataSource is first set.
		/// </summary>
		private ToolbarManager _BarManager = null;
        public DevExpress.XtraEditors.SimpleButton btnQuery;
        private Panel panel1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonUnSelectAll;

        /// <summary>
        /// Read once, when the form is constructed. "0" requires every dimension, "1" stops at
        /// colour, "2" stops at goods number, and Save and ValidateRow treat any other value as
        /// channel only. GridSetting hides columns only for "1", "2" and "3".
        /// </summary>
        private string ControlMode = CacheManager.GetOption("StockAlertControlMode").Trim();

        /// <summary>
        /// Drop-down editors that InitGoodsEditors creates again for each goods number; the size
        /// list is then narrowed by RefreshSizeListByColorLong.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbSize = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbLong = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbColor = null;
        /// <summary>
        /// Built only when a typed channel ID matches both a warehouse and a customer, so the user
        /// can pick which one the row means.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbChannelName = null;

        /// <summary>
        /// Fills the colour, length and size drop-downs for a given goods number.
        /// </summary>
        Dictionary dictionary = new Dictionary();
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Only builds the controls; the toolbar, the empty table and the column set-up wait for
		/// the Load event.
		/// </summary>
		public StockAlertSettingForm()
		{
			InitializeComponent();

		}

		/// <summary>
		/// 工具条
		/// </summary>
		private void ToolbarSetting()
		{
			// Binds the toolbar to the bar, image list and status bar inherited from FormBill.
			_BarManager = new Torvoza.Controls.ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbar(new ToolbarItems[] { ToolbarItems.New, ToolbarItems.Save, ToolbarItems.Cancel, ToolbarItems.Delete, ToolbarItems.Import, ToolbarItems.Exit },
                                                   new ToolbarItems[] { ToolbarItems.Delete, ToolbarItems.Export, ToolbarItems.Exit}); 

			// Module rights are applied first; the SetBarItemAccessRight calls further down then
			// gate every editing button on one combined flag.
			AccessRightManager.SetAccessRight(_BarManager, ModuleID);
			
			_BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarNew_Click);
			// The New button is relabelled as edit; ToolbarNew_Click only opens the existing rows
			// for editing and adds a row only when the grid is empty.
			_BarManager.GetBarItem(ToolbarItems.New).Caption = LanguageManager.GetLanguage("", "Eidt", "编辑(&E)");
			_BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
			_BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarCancel_Click);
			_BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarDelete_Click);
			_BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarImport_Click);
            _BarManager.GetBarItem(ToolbarItems.Import).Caption = "导入";
            // Index 18 is the "Import" image key set on imageList1 in InitializeComponent.
            _BarManager.GetBarItem(ToolbarItems.Import).ImageIndex = 18;

            // Editing needs both AddNew and Modify rights; a user who holds only one of them gets
            // New, Save, Import, Delete and Cancel all disabled.
            bool canEdit = AccessRightManager.IsHaveRight(ModuleID, "AddNew") && AccessRightManager.IsHaveRight(ModuleID, "Modify");
            _BarManager.SetBarItemAccessRight(ToolbarItems.New, canEdit);
            _BarManager.SetBarItemAccessRight(ToolbarItems.Save, canEdit);
            _BarManager.SetBarItemAccessRight(ToolbarItems.Import, canEdit);
            _BarManager.SetBarItemAccessRight(ToolbarItems.Delete, canEdit);
            _BarManager.SetBarItemAccessRight(ToolbarItems.Cancel, canEdit);
		}


		private void StockAlertSettingForm_Load(object sender, System.EventArgs e)
		{
			// Must come first: SetControlStatus and the DataSourceChanged handler both call
			// _BarManager.
			ToolbarSetting();
			SetControlStatus(this.CurrentEditStatus);

			pageBar1.GetData+=new PageBar.OnGetDataEventHander(pageBar1_GetData);
			pageBar1.Initialize();

			DataSet dataset = new DataSet();
			dataset = Regent.Common.Utility.GetFilterDataSet();
			// Only the table's columns are used from this query, since its rows are cleared right
			// after, so the grid starts empty but already has every column that GridSetting and
			// the editors look up by name.
			Regent.Common.Utility.AddFilter("ID", "#NULL#", 1, dataset.Tables[0]);

            DataTable dtStockAlertSet = StockAlertSetting.Find(dataset);
            dtStockAlertSet.Clear();
            // Setting DataSource raises DataSourceChanged, which appends the Select column before
            // GridSetting refers to it.
            dgvStockAlertSet.DataSource = dtStockAlertSet;
            
            // Row deletion stays off until SetGridControlStatus(true) turns it on for editing.
            gvStockAlertSet.AllowDeleteRow = false;

            GridSetting(true);
		}


		#region 工具栏按钮事件

		/// <summary>
		/// 工具栏编辑按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // Clears every Select tick, then AcceptChanges makes the table's current state the
            // baseline. Cancel's RejectChanges returns to this point, and Save's GetChanges sends
            // only edits made after it. Any changes still pending are committed here as well.
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                dr[StockAlertSettingForm.SelectFileName] = false;
            }
            dt.AcceptChanges();
            
			SetControlStatus(FormBill.EditStatus.Add);
            // With an empty grid a first row is created, so there is a row to type into; otherwise
            // new rows come from the grid's new-item row.
            if (gvStockAlertSet.RowCount == 0)
                gvStockAlertSet.NewRow();
		}

		/// <summary>
		/// 工具栏保存按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// PostEditor and UpdateCurrentRow push the open cell editor and the focused row into
			// the DataTable; without them the last value typed would be missing from GetChanges.
			DataSet ds = new DataSet();
			gvStockAlertSet.PostEditor();
			gvStockAlertSet.UpdateCurrentRow();
			DataTable dt = (DataTable)dgvStockAlertSet.DataSource;

            DataRow drNew = null;
            if (dt != null)
            {
                // Walks backward because deleting a row added in this session removes it from
                // Rows, which would shift the indexes of the rows still ahead in a forward loop.
                for (int index = dt.Rows.Count - 1; index >= 0; index--)
                {
                    drNew = dt.Rows[index];

                    // Rows already deleted or detached carry no values to check.
                    if (drNew.RowState == DataRowState.Deleted || drNew.RowState == DataRowState.Detached)
                    { }
                    else
                    {
                        string channelID = ConvertService.ConvertToString(drNew["ChannelID"]);
                        string goodsNo = ConvertService.ConvertToString(drNew["Goods_no"]);
                        string colorID = ConvertService.ConvertToString(drNew["ColorID"]);
                        string longNo = ConvertService.ConvertToString(drNew["Long"]);
                        string size = ConvertService.ConvertToString(drNew["Size"]);

                        int lowerLimit = ConvertService.ConvertToInt(drNew["LowerLimit"]);   //预警下限
                        int upperLimit = ConvertService.ConvertToInt(drNew["UpperLimit"]);   //预警上限

                        // Incomplete rows are dropped silently instead of being reported. A row
                        // loaded from the database becomes Deleted and so goes to Save as a
                        // deletion; an added row simply disappears. For example, in mode "1" a row
                        // with channel, goods, colour and lower limit 5 is kept, while the same
                        // row with lower limit 0 is dropped.
                        switch (ControlMode)
                        {
                            #region 全部维度
                            case "0":
                                if (string.IsNullOrWhiteSpace(channelID) ||
                                        string.IsNullOrWhiteSpace(goodsNo) ||
                                        string.IsNullOrWhiteSpace(colorID) ||
                                        string.IsNullOrWhiteSpace(longNo) ||
                                        string.IsNullOrWhiteSpace(size) ||
                                        lowerLimit == 0)
                                {
                                    drNew.Delete();
                                }
                                break;
                            #endregion
                            #region 按颜色
                            case "1":
                                if (string.IsNullOrWhiteSpace(channelID) ||
                                        string.IsNullOrWhiteSpace(goodsNo) ||
                                        string.IsNullOrWhiteSpace(colorID) ||
                                        lowerLimit == 0)
                                {
                                    drNew.Delete();
                                }
                                break;
                            #endregion
                            #region 只按货号
                            case "2":
                                if (string.IsNullOrWhiteSpace(channelID) ||
                                        string.IsNullOrWhiteSpace(goodsNo) ||
                                        lowerLimit == 0)
                                {
                                    drNew.Delete();
                                }
                                break;
                            #endregion
                            #region 按渠道
                            default:
                                if (string.IsNullOrWhiteSpace(channelID) ||
                                        lowerLimit == 0)
                                {
                                    drNew.Delete();
                                }
                                break;
                            #endregion
                        }
                    }
                }
            }
            ds = dt.DataSet;
			// GetChanges returns null when nothing is added, modified or deleted, and in that case
			// nothing is sent and no message appears.
			ds = ds.GetChanges();
            
			if(ds != null)
			{
				// The changed table is renamed to the module ID before it is handed to
				// StockAlertSetting.Save.
				ds.Tables[0].TableName = StockAlertSettingForm.ModuleID;

                // The flag comes from the form's edit status, not from each row, while the table
                // passed can mix added, modified and deleted rows.
                bool isNewRow = (this.CurrentEditStatus == EditStatus.Add);

                if (ds != null)
                {
                    StockAlertSetting.Save(ds, 
                                            isNewRow,
                                            Regent.Generic.GlobalRegent.GlobalRegentObject.UserID);

                    XtraMessageBox.Show(LanguageManager.GetLanguage("", "SaveSucceed", "保存成功！"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
			}
			// Accepting after the save means the refresh below starts from a table with no pending
			// changes.
			dt.AcceptChanges();

			this.CurrentEditStatus = EditStatus.None;
           
            SetControlStatus(this.CurrentEditStatus);

			BusinessCommon.RecordOperateLogData(0, StockAlertSettingForm.FileName, StockAlertSettingForm.ModuleName, "保存", "", "");

            // Runs the query again with the current filter, so the grid shows what the database
            // now holds, including server-assigned IDs.
            btnFind_Click(null, null);

		}

		/// <summary>
		/// 工具栏取消按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
			if (dt != null)
			{
				// Reverts every row to the baseline that ToolbarNew_Click accepted: added rows
				// vanish and edited or deleted rows come back.
				dt.RejectChanges();
				this.CurrentEditStatus = EditStatus.None;
			}
			
			// Runs even when there is no table, so the controls are reset to the current status in
			// that case too.
			SetControlStatus(this.CurrentEditStatus);
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // Commits the open editor so a Select tick just clicked counts toward the selection.
            gvStockAlertSet.PostEditor();
            gvStockAlertSet.UpdateCurrentRow();
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
			// Copied so the column removals below don't touch the grid's own table.
			DataTable dtSelect = GenericCommon.GetDataTableSelectData(dt, StockAlertSettingForm.SelectFileName).Copy();  //选择数据
			if(dtSelect.Rows.Count > 0)
			{
				//获取删除指针
                int focusedRow = gvStockAlertSet.FocusedRowHandle;
				// The default button is the second one (No), so pressing Enter on the prompt does
				// not delete.
				if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否删除所选内容？"), 
					                    LanguageManager.GetLanguage("Common","Message"), 
				                        MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					//删除所有列，只保留ID列
					for (int index = 0; index < dtSelect.Columns.Count; index++)
					{
						// Removing a column shifts the later ones left, so index is stepped back
						// to look again at the same position. Columns Select, ID, ChannelID:
						// Select is removed at 0, ID then sits at 0 and is kept, and ChannelID is
						// removed at 1.
						DataColumn dc = dtSelect.Columns[index];
						if(dc.ColumnName != "ID")
						{
							dtSelect.Columns.Remove(dc);
							index--;
						}
					}
					// Deletion goes straight to the database by ID, whatever the edit status; it
					// does not go through Save.
					StockAlertSetting.DeleteByID(GenericCommon.GetDataTableDataSet(dtSelect),Torvoza.Common.GlobalObject.UserID);
					
					BusinessCommon.RecordOperateLogData(0, StockAlertSettingForm.FileName, StockAlertSettingForm.ModuleName, "删除", "", "");

                    // The grid reloads from the database, and the earlier focused row handle is
                    // then restored by position, not by record.
                    btnFind_Click(null, null);

                    gvStockAlertSet.FocusedRowHandle = focusedRow;
				}
			}
		}

		/// <summary>
		/// 工具条导入方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolbarImport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Import runs in its own modal dialog; the grid keeps its current rows until the next
			// query.
			BillBatchImportForm impForm = new BillBatchImportForm(ModuleID, ModuleName);
			impForm.ShowDialog();
		}

		#endregion

		/// <summary>
		/// Copies values by position, so ErrorTable must begin with the same columns in the same
		/// order as ErrorRow's table and must also have a "错误信息" column for the message. The row is
		/// added first and filled afterward.
		/// </summary>
		private void AddErrorRow(DataTable ErrorTable, DataRow ErrorRow, string ErrorString)
		{
			DataRow newRow = ErrorTable.NewRow();
			ErrorTable.Rows.Add(newRow);
			for (int i= 0; i< ErrorRow.Table.Columns.Count; i++)
			{
				newRow[i] = ErrorRow[i];
			}
			newRow["错误信息"] = ErrorString;
		}

		/// <summary>
		/// 设置控件状态
		/// </summary>
		private void SetControlStatus(EditStatus currentEditStatus)
		{
			// None makes the grid read-only and the query side usable; Add and Edit do the
			// reverse. Any other status only updates CurrentEditStatus and the toolbar.
			switch(currentEditStatus)
			{
				case EditStatus.None:
					SetGridControlStatus(false);

                    this.stockAlertSettingFilter1.Enabled = true;
                    this.btnQuery.Enabled = true;


                    _BarManager.SetBarItemEnable(ToolbarItems.Import, true);
					break;

				case EditStatus.Add:
				case EditStatus.Edit:
					SetGridControlStatus(true);

                    this.stockAlertSettingFilter1.Enabled = false;
                    this.btnQuery.Enabled = false;

                    _BarManager.SetBarItemEnable(ToolbarItems.Import, false);
					break;

			}
            // Stored here, so callers change the form's edit status by calling this method instead
            // of assigning it directly.
            this.CurrentEditStatus = currentEditStatus;
			_BarManager.SetBarItemStatus(currentEditStatus);
		}
		
		/// <summary>
		/// 设置Grid的属性编辑方式
		/// </summary>
		/// <param name="edit">是否允许编辑</param>
		private void SetGridControlStatus(bool edit)
		{
			// Skipped when the view has no columns yet, before any table has been bound.
			if (this.gvStockAlertSet.Columns.Count > 0)
			{
				foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gvStockAlertSet.Columns)
				{
					column.OptionsColumn.AllowEdit = edit;
				}
                // Select stays editable in every mode so rows can be ticked for deletion. Names,
                // type and date are filled by lookups or InitNewRow and are always read-only,
                // although ValidatingEditor may reopen ChannelName.
                this.gvStockAlertSet.Columns[SelectFileName].OptionsColumn.AllowEdit = true;
                this.gvStockAlertSet.Columns["ChannelName"].OptionsColumn.AllowEdit = false;
                this.gvStockAlertSet.Columns["Type"].OptionsColumn.AllowEdit = false;
                this.gvStockAlertSet.Columns["Goods_name"].OptionsColumn.AllowEdit = false;
                this.gvStockAlertSet.Columns["Color"].OptionsColumn.AllowEdit = false;
                this.gvStockAlertSet.Columns["Input_Date"].OptionsColumn.AllowEdit = false;
                this.gvStockAlertSet.AllowAddRow = edit;
                this.gvStockAlertSet.AllowDeleteRow = edit;

                // The Select column is hidden while editing and shown when viewing.
                this.gvStockAlertSet.Columns[SelectFileName].Visible = !edit;
			}
		}

        //初始化颜色、尺码、内长下拉值
        private void InitGoodsEditors(string value)
        {
            // Each call makes three new editors and replaces the column editors, so each handler
            // is attached to the new instances and the lists match this goods number. An empty
            // goods number comes from InitNewRow.
            string goodsNo = value;

            //为颜色下拉框赋值
            ricbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // Items are expected to read "ID：name" with a full-width colon, the form that
            // ricbColor_SelectedIndexChanged and GetColorNameByID split on.
            dictionary.GetDictColor(ricbColor, goodsNo);
            ricbColor.SelectedIndexChanged += new EventHandler(this.ricbColor_SelectedIndexChanged);
            gvStockAlertSet.Columns["ColorID"].ColumnEdit = ricbColor;
            // Standard text style lets the user type a value as well as pick one from the list.
            ricbColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            //为内长下拉框赋值
            ricbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            dictionary.GetDictLong(ricbLong, goodsNo);
            ricbLong.SelectedIndexChanged += new EventHandler(this.ricbLong_SelectedIndexChanged);
            gvStockAlertSet.Columns["Long"].ColumnEdit = ricbLong;
            ricbLong.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            //为尺码下拉框赋值
            ricbSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            dictionary.GetDictSize(ricbSize, goodsNo);
            gvStockAlertSet.Columns["Size"].ColumnEdit = ricbSize;
            ricbSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ricbSize.Validating += new CancelEventHandler(this.ricbSize_Validating);
        }

        /// <summary>
        /// Keeps the size editor from being left while the row lacks a colour or a length, and
        /// moves focus to whichever is missing. Colour is checked first, so with both empty only
        /// colour is asked for.
        /// </summary>
        private void ricbSize_Validating(object sender, CancelEventArgs e)
        {
            //尺码输入前，必须输入颜色
            string colorID = ConvertService.ConvertToString(gvStockAlertSet.GetFocusedRowCellValue("ColorID")).Trim();
            //如果颜色为空，提示输入颜色
            if (string.IsNullOrEmpty(colorID))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入颜色"), "");
                gvStockAlertSet.FocusedColumn = gvStockAlertSet.Columns["ColorID"];
                e.Cancel = true;
                return;
            }

            //尺码输入前，必须输入内长
            string longNo = ConvertService.ConvertToString(gvStockAlertSet.GetFocusedRowCellValue("Long")).Trim();
            //如果内长为空，提示输入内长
            if (string.IsNullOrEmpty(longNo))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入内长"), "");
                gvStockAlertSet.FocusedColumn = gvStockAlertSet.Columns["Long"];
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 根据当前货号的尺码类别和颜色、内长属性计算取消尺码
        /// </summary>
        private void RefreshSizeListByColorLong(string colorID, string longNo)
        {
            // A negative handle other than the new-item row means no data row is focused, for
            // example a group row, so there is no row to read.
            if (gvStockAlertSet.FocusedRowHandle < 0 && !gvStockAlertSet.IsNewItemRow(gvStockAlertSet.FocusedRowHandle))  return;

            // The focused row is read directly, so values the user has not yet committed are
            // invisible here; that is why callers pass the value just chosen.
            DataRow dataRow = gvStockAlertSet.GetFocusedDataRow();
            if (dataRow == null)  return;

            //如果货号为空，直接返回
            string goodsNo = ConvertService.ConvertToString(dataRow["Goods_No"]).Trim();
            // "Goods_No" still finds the "Goods_no" column, because DataTable column names match
            // without regard to case when no exact-case match exists.
            if (string.IsNullOrEmpty(goodsNo))  return;

            //如果参数颜色为空，则取当前行赋值
            //如果当前行颜色为空，直接返回
            if (colorID == "")
                colorID = ConvertService.ConvertToString(dataRow["ColorID"]).Trim();
            // An empty argument means "use the row's value". If the row has none either, the
            // method returns and the size list stays as InitGoodsEditors built it.
            if (string.IsNullOrEmpty(colorID))   return;
            
            //如果参数内长为空，则取当前行赋值
            //如果当前行内长为空，直接返回
            if (longNo == "")
                longNo = ConvertService.ConvertToString(dataRow["Long"]).Trim();
            if (string.IsNullOrEmpty(longNo))   return;

            //获取货号的尺码类别
            string sizeClassID = BusinessCommon.GetSizeClassByGoodsNo(goodsNo);

            //计算取消尺码
            ricbSize.Items.Clear();
            // Rebuilds the full size list for the goods number and then removes the sizes
            // cancelled for this goods, colour and length within its size class.
            dictionary.GetDictSize(ricbSize, goodsNo);

            // Walks backward so that removing an item doesn't skip the one after it.
            for (int i = ricbSize.Items.Count - 1; i >= 0; i--)
            {
                string sizeNo = ConvertService.ConvertToString(ricbSize.Items[i]);
                //检验货号、颜色、内长、尺码是否在尺码类别中被取消，如果取消删除尺码
                if (BusinessCommon.CheckGoodsSizeCancelBySize(goodsNo, colorID, longNo, sizeNo, sizeClassID))
                {
                    ricbSize.Items.Remove(sizeNo);
                }
            }
        }

        private void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps only the part before the full-width colon as the cell value and puts the name
            // into the Color column. Picking "C1：Navy" leaves "C1" in ColorID and "Navy" in Color.
            string text = gvStockAlertSet.EditingValue.ToString().Trim();
            string[] colors = text.Split(new char[] { '：' });
            string colorID = colors[0];
            
            //设置编辑框text为颜色编码
            gvStockAlertSet.EditingValue = colorID;

            string colorName = GetColorNameByID(colorID);
            gvStockAlertSet.SetRowCellValue(gvStockAlertSet.FocusedRowHandle, "Color", colorName);

            //根据颜色和内长计算尺码
            RefreshSizeListByColorLong(colorID, "");
        }

        private void ricbLong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the combo's own text because the row still holds the old length until the
            // editor is posted.
            string text = ((DevExpress.XtraEditors.ComboBoxEdit)sender).Text;
            
            //根据颜色和内长计算尺码
            RefreshSizeListByColorLong("", text);
        }

        /// <summary>
        /// 根据颜色编码获取颜色名称
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            // Reads the ColorID column's current editor, so it only knows colours for the goods
            // number InitGoodsEditors last loaded.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox ric = (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)gvStockAlertSet.Columns["ColorID"].ColumnEdit;
            string[] colors;
            string colorName = "";
            // Every item is checked and the last match wins. Items without a colon are ignored,
            // and "" is returned when nothing matches.
            foreach (string str in ric.Items)
            {
                colors = str.Split(new char[] { '：' });
                if (colors.Length > 1)
                {
                    if (colors[0] == colorID)
                    {
                        colorName = colors[1];
                    }
                }
            }

            return colorName;
        }

        private void GridSetting(bool isNew)
        {
            // Puts ChannelID at position 1, just after the first column, with name and type beside
            // it; the goods, colour and upper-limit columns each move next to the code or lower
            // limit they belong to.
            if (isNew)
            {
                this.gvStockAlertSet.Columns["ChannelID"].VisibleIndex = 1;
                this.gvStockAlertSet.Columns["ChannelName"].VisibleIndex = gvStockAlertSet.Columns["ChannelID"].VisibleIndex + 1;
                this.gvStockAlertSet.Columns["Type"].VisibleIndex = gvStockAlertSet.Columns["ChannelName"].VisibleIndex + 1;
                this.gvStockAlertSet.Columns["Goods_name"].VisibleIndex = gvStockAlertSet.Columns["Goods_no"].VisibleIndex + 1;
                this.gvStockAlertSet.Columns["Color"].VisibleIndex = gvStockAlertSet.Columns["ColorID"].VisibleIndex + 1;
                this.gvStockAlertSet.Columns["UpperLimit"].VisibleIndex = gvStockAlertSet.Columns["LowerLimit"].VisibleIndex + 1;
            }

            this.gvStockAlertSet.Columns[SelectFileName].Caption = "选择";
			this.gvStockAlertSet.Columns["ChannelID"].Caption = "项目编号"; 
			this.gvStockAlertSet.Columns["ChannelName"].Caption = "项目名称";
            this.gvStockAlertSet.Columns["Type"].Caption = "项目类型";
			this.gvStockAlertSet.Columns["Goods_no"].Caption = "货号";
            this.gvStockAlertSet.Columns["Goods_name"].Caption = "货品名称";
            this.gvStockAlertSet.Columns["ColorID"].Caption = "颜色";
            this.gvStockAlertSet.Columns["Color"].Caption = "颜色说明";
			this.gvStockAlertSet.Columns["Long"].Caption = "内长"; 
			this.gvStockAlertSet.Columns["Size"].Caption = "尺码";
			this.gvStockAlertSet.Columns["LowerLimit"].Caption = "预警下限"; 
			this.gvStockAlertSet.Columns["UpperLimit"].Caption = "预警上限"; 
			this.gvStockAlertSet.Columns["Input_Date"].Caption = "录入日期"; 
			// ID is kept in the table for saving and deleting but hidden from the user.
			this.gvStockAlertSet.Columns["ID"].Visible=false; 

            //根据控制模式控制显示
            switch (ControlMode)
            {
                #region 按颜色
                // Mode "0" and any value not listed keep every column visible.
                case "1":
                    this.gvStockAlertSet.Columns["Long"].Visible = false;
                    this.gvStockAlertSet.Columns["Size"].Visible = false;
                    break;
                #endregion
                #region 只按货号
                case "2":
                    this.gvStockAlertSet.Columns["ColorID"].Visible = false;
                    this.gvStockAlertSet.Columns["Color"].Visible = false;
                    this.gvStockAlertSet.Columns["Long"].Visible = false;
                    this.gvStockAlertSet.Columns["Size"].Visible = false;
                    break;
                #endregion
                #region 按渠道
                case "3":
                    this.gvStockAlertSet.Columns["Goods_no"].Visible = false;
                    this.gvStockAlertSet.Columns["Goods_name"].Visible = false;
                    this.gvStockAlertSet.Columns["ColorID"].Visible = false;
                    this.gvStockAlertSet.Columns["Color"].Visible = false;
                    this.gvStockAlertSet.Columns["Long"].Visible = false;
                    this.gvStockAlertSet.Columns["Size"].Visible = false;
                    break;
                #endregion
            }

            // The grid ends up read-only apart from Select, whatever the current edit status.
            SetGridControlStatus(false);
        }

        #region 查询功能

		private void btnFind_Click(object sender, System.EventArgs e)
		{
            // Only the total count is fetched here and handed to the paging bar; the rows are
            // loaded in pageBar1_GetData using the same filter.
            int count = StockAlertSetting.FindCount(stockAlertSettingFilter1.GetFilter());
			pageBar1.SetPageData(count);

            // Widths fit the rows present at this moment.
            this.gvStockAlertSet.BestFitColumns();
		}

		private void pageBar1_GetData(object sender, System.EventArgs e)
		{
            // The page number and page size both come from the paging bar; the filter is read
            // again, so it reflects the filter control as it is now.
            DataTable dataTable = StockAlertSetting.FindByPageIndex(stockAlertSettingFilter1.GetFilter(), pageBar1.PageIndex, pageBar1.PageSize);

			dgvStockAlertSet.DataSource = dataTable;

            // Column order, captions, visibility and read-only state are all applied again to the
            // newly bound table.
            GridSetting(true);
		}

		private void dgvStockAlertSet_DataSourceChanged(object sender, System.EventArgs e)
		{
			// Each new table lacks the Select column, so it is appended on every rebind before
			// anything reads or writes it.
			GenericCommon.GridViewAppendSelectField(gvStockAlertSet, SelectFileName);
			// Keeps FormBill's DataSource pointing at the same table as the grid.
			this.DataSource = (DataTable)dgvStockAlertSet.DataSource;
			_BarManager.SetBarItemStatus(this.CurrentEditStatus);
		}

		#endregion

		#region 单元格编辑事件

		private void gvStockAlertSet_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
            // For a new row this reads the new row's own empty Goods_no, so the drop-downs are
            // reset to their empty-goods contents.
            string goodsNo = Regent.Generic.GenericObject.ConvertToString(this.gvStockAlertSet.GetFocusedRowCellValue("Goods_no"));
            if (goodsNo == null || goodsNo == "")
            {
                InitGoodsEditors("");
            }

            // The date is stored as text in the current culture's short date format.
            this.gvStockAlertSet.SetRowCellValue(e.RowHandle, "Input_Date", DateTime.Now.ToShortDateString());
            // Select starts false rather than null, so selection and deletion treat the row as
            // unticked.
            this.gvStockAlertSet.SetRowCellValue(e.RowHandle, StockAlertSettingForm.SelectFileName, false);

            // Starts entry at the channel, which every mode requires.
            this.gvStockAlertSet.FocusedColumn = gvStockAlertSet.Columns["ChannelID"];
		}

		private void gvStockAlertSet_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
            // Every edited value is trimmed before any check and before it is stored.
            string text = Regent.Generic.GenericObject.ConvertToString(e.Value).Trim();
            e.Value = text;

            #region 项目编号
            // The ID is looked up among both warehouses and customers; the match fills the name
            // and sets Type to "仓库" or "渠道".
            if (this.gvStockAlertSet.FocusedColumn.FieldName == "ChannelID")
            {
                DataRow dr = null;
                DataTable dtWarehouse = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "Warehouse_No, Warehouse_Na", "Warehouse_No", text);
                DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "Customer_id, Abbrev", "Customer_id", text);
                // ChannelName is read-only by default and becomes editable only when the ID is
                // ambiguous.
                this.gvStockAlertSet.Columns["ChannelName"].OptionsColumn.AllowEdit = false;

                // When the ID matches both, the warehouse is filled in by default, and ChannelName
                // becomes a two-item list, "仓库：name" and "渠道：name", whose choice overwrites name
                // and Type.
                if (dtWarehouse.Rows.Count > 0 && dtCustomer.Rows.Count > 0)
                {
                    dr = dtWarehouse.Rows[0];
                    e.Value = ConvertService.ConvertToString(dr["Warehouse_No"]).Trim();
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelID"], dr["Warehouse_No"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelName"], dr["Warehouse_Na"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Type"], "仓库");
                    this.gvStockAlertSet.Columns["ChannelName"].OptionsColumn.AllowEdit = true;

                    #region 仓库渠道选择框
                    //为仓库渠道赋值
                    DataTable dtCombo = new DataTable();
                    dtCombo.Columns.Add("ChannelName");
                    dtCombo.Rows.Add(new object[] { "仓库：" + dtWarehouse.Rows[0]["Warehouse_Na"] });
                    dtCombo.Rows.Add(new object[] { "渠道：" + dtCustomer.Rows[0]["Abbrev"] });

                    ricbChannelName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                    GenericCommon.InitRepositoryItemComboBox(ricbChannelName, dtCombo, "");
                    this.ricbChannelName.SelectedIndexChanged += new EventHandler(this.ricbChannelName_SelectedIndexChanged);

                    this.gvStockAlertSet.Columns["ChannelName"].ColumnEdit = ricbChannelName;
                    this.ricbChannelName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    #endregion
                }
                else if (dtWarehouse.Rows.Count > 0)
                {
                    dr = dtWarehouse.Rows[0];
                    e.Value = ConvertService.ConvertToString(dr["Warehouse_No"]).Trim();
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelID"], dr["Warehouse_No"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelName"], dr["Warehouse_Na"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Type"], "仓库");
                }
                else if (dtCustomer.Rows.Count > 0)
                {
                    dr = dtCustomer.Rows[0];
                    e.Value = ConvertService.ConvertToString(dr["Customer_id"]).Trim();
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelID"], dr["Customer_id"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelName"], dr["Abbrev"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Type"], "渠道");
                }
                else
                {
                    XtraMessageBox.Show(LanguageManager.GetLanguage("", "IsNotChannelID", "该项目编号不存在！"),
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);

                    // The cell keeps focus and shows this text until a known ID is entered.
                    e.Valid = false;
                    e.ErrorText = "该项目编号不存在！";
                }
            }
            #endregion

            #region 货号
            else if (this.gvStockAlertSet.FocusedColumn.FieldName == "Goods_no")
            {
                // The typed goods number must exist; the value stored is the one from the
                // database.
                DataTable dtGoods = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Goods", "Goods_no, Goods_name", "Goods_no", text);
                
                if (dtGoods.Rows.Count <= 0)
                {
                    XtraMessageBox.Show(LanguageManager.GetLanguage("", "IsNotGoods_No", "该货号不存在！"),
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    e.Valid = false;
                    e.ErrorText = "该货号不存在！";
                }
                else
                {
                    DataRow dr = dtGoods.Rows[0];
                    e.Value = ConvertService.ConvertToString(dr["Goods_no"]).Trim();

                    // The cell still holds its previous value during validation, so a different
                    // goods number clears colour, length, size and colour name, which belonged to
                    // the earlier goods.
                    if (ConvertService.ConvertToString(gvStockAlertSet.GetFocusedRowCellValue("Goods_no")).Trim()
                        != ConvertService.ConvertToString(dr["Goods_no"]).Trim())
                    {
                        gvStockAlertSet.SetFocusedRowCellValue(gvStockAlertSet.Columns["ColorID"], "");
                        gvStockAlertSet.SetFocusedRowCellValue(gvStockAlertSet.Columns["Color"], "");
                        gvStockAlertSet.SetFocusedRowCellValue(gvStockAlertSet.Columns["Long"], "");
                        gvStockAlertSet.SetFocusedRowCellValue(gvStockAlertSet.Columns["Size"], "");
                    }

                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Goods_no"], dr["Goods_no"]);
                    this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Goods_name"], dr["Goods_name"]);

                    // Loads the drop-downs for the new goods number.
                    InitGoodsEditors(text);
                }
            }
            #endregion

            #region 预警下限
            else if (this.gvStockAlertSet.FocusedColumn.FieldName == "LowerLimit")
            {
                // The zero test runs first, so both "0" and a blank get the "cannot be empty"
                // message instead of the integer check.
                if (ConvertService.ConvertToDecimal(text) == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "下限不能为空！";
                    return;
                }

                int lowerLimit = 0;
                if (!int.TryParse(text, out lowerLimit))
                {
                    e.Valid = false;
                    e.ErrorText = "只能输入整数！";
                }
                else
                {
                    int upperLimit = ConvertService.ConvertToInt(this.gvStockAlertSet.GetFocusedRowCellValue("UpperLimit"));
                    // An upper limit of 0 means none is set, so any lower limit passes. Lower 10
                    // against upper 10 is rejected; lower 9 is accepted.
                    if (upperLimit != 0 && upperLimit <= lowerLimit)
                    {
                        e.Valid = false;
                        e.ErrorText = "上限必须大于下限！";
                    }
                }
            }
            #endregion

            #region 预警上限
            else if (this.gvStockAlertSet.FocusedColumn.FieldName == "UpperLimit" && !string.IsNullOrWhiteSpace(text))
            {
                int upperLimit = 0;
                if (!int.TryParse(text, out upperLimit))
                {
                    e.Valid = false;
                    e.ErrorText = "只能输入整数！";
                }
                else
                {
                    int lowerLimit = ConvertService.ConvertToInt(this.gvStockAlertSet.GetFocusedRowCellValue("LowerLimit"));
                    // 0 counts as "no limit" on either side. Upper 6 with lower 5 passes, upper 5
                    // with lower 5 fails, and upper 0 always passes.
                    if (lowerLimit != 0 && upperLimit != 0 && lowerLimit >= upperLimit)
                    {
                        e.Valid = false;
                        e.ErrorText = "上限必须大于下限！";
                    }
                }
            }
            #endregion
		}

        private void gvStockAlertSet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Rows without a goods number leave the drop-downs as the previously focused row set
            // them.
            string goodsNo=ConvertService.ConvertToString(this.gvStockAlertSet.GetFocusedRowCellValue("Goods_no")).Trim();
            if (!string.IsNullOrWhiteSpace(goodsNo))
            {
                InitGoodsEditors(goodsNo);
            }
        }

		/// <summary>
		/// 行失去焦点，判断是否更新重复
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gvStockAlertSet_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
            // Rows are validated only while editing. Negative handles other than the new-item row,
            // such as group rows, are skipped.
            if (this.CurrentEditStatus == EditStatus.None || (e.RowHandle < 0 && !this.gvStockAlertSet.IsNewItemRow(e.RowHandle))) return;

            // Duplicates are looked for in this table first and then in the database.
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
            DataRow dr = this.gvStockAlertSet.GetDataRow(e.RowHandle);
            
            bool ischonfu = false;          //是否重复的标志
            string filter = "";             //判断是否存在的语法

            // Deleted rows and detached rows are skipped, except the new-item row, which is
            // detached until it is added and still has to be checked.
            if (dr.RowState == DataRowState.Deleted || (dr.RowState == DataRowState.Detached && !this.gvStockAlertSet.IsNewItemRow(e.RowHandle)))
                return;

            string channelID = ConvertService.ConvertToString(dr["ChannelID"]).Trim();
            string channelType = ConvertService.ConvertToString(dr["Type"]).Trim();
            string goodsNo = ConvertService.ConvertToString(dr["Goods_no"]).Trim();
            string colorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
            string longNo = ConvertService.ConvertToString(dr["Long"]).Trim();
            string size = ConvertService.ConvertToString(dr["Size"]).Trim();

            int lowerLimit = ConvertService.ConvertToInt(dr["LowerLimit"]);   //预警下限
            int upperLimit = ConvertService.ConvertToInt(dr["UpperLimit"]);   //预警上限

            // A blank or unreadable limit is written back as 0, so the row holds a number;
            // CustomColumnDisplayText then shows it as empty.
            if (lowerLimit == 0)
                dr["LowerLimit"] = 0;
            if (upperLimit == 0)
                dr["UpperLimit"] = 0;

            // Same fields per mode as in Save, plus Type. The filter built here uses exactly the
            // fields that make two rows the same setting in this mode.
            switch (ControlMode)
            {
                #region 全部维度
                case "0":
                    if (string.IsNullOrWhiteSpace(channelID) ||
                            string.IsNullOrWhiteSpace(channelType) ||
                            string.IsNullOrWhiteSpace(goodsNo) ||
                            string.IsNullOrWhiteSpace(colorID) ||
                            string.IsNullOrWhiteSpace(longNo) ||
                            string.IsNullOrWhiteSpace(size) ||
                            lowerLimit == 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "行数据不允许为空！";
                        return;
                    }

                    filter = "ChannelID = '" + EscapeFilterValue(channelID) + "' AND Type = '" + EscapeFilterValue(channelType) + "' AND Goods_no = '" + EscapeFilterValue(goodsNo)
                            + "' AND ColorID = '" + EscapeFilterValue(colorID) + "' AND Long = '" + EscapeFilterValue(longNo) + "' AND Size = '" + EscapeFilterValue(size) + "'";
                    break;
                #endregion
                #region 按颜色
                case "1":
                    if (string.IsNullOrWhiteSpace(channelID) ||
                            string.IsNullOrWhiteSpace(channelType) ||
                            string.IsNullOrWhiteSpace(goodsNo) ||
                            string.IsNullOrWhiteSpace(colorID) ||
                            lowerLimit == 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "行数据不允许为空！";
                        return;
                    }

                    filter = "ChannelID = '" + EscapeFilterValue(channelID) + "' AND Type = '" + EscapeFilterValue(channelType) + "' AND Goods_no = '" + EscapeFilterValue(goodsNo)
                            + "' AND ColorID = '" + EscapeFilterValue(colorID) + "'";
                    break;
                #endregion
                #region 只按货号
                case "2":
                    if (string.IsNullOrWhiteSpace(channelID) ||
                            string.IsNullOrWhiteSpace(channelType) ||
                            string.IsNullOrWhiteSpace(goodsNo) ||
                            lowerLimit == 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "行数据不允许为空！";
                        return;
                    }

                    filter = "ChannelID = '" + EscapeFilterValue(channelID) + "' AND Type = '" + EscapeFilterValue(channelType) + "' AND Goods_no = '" + EscapeFilterValue(goodsNo) + "'";
                    break;
                #endregion
                #region 按渠道
                default:
                    if (string.IsNullOrWhiteSpace(channelID) ||
                            string.IsNullOrWhiteSpace(channelType) ||
                            lowerLimit == 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "行数据不允许为空！";
                        return;
                    }

                    filter = "ChannelID = '" + EscapeFilterValue(channelID) + "' AND Type = '" + EscapeFilterValue(channelType) + "'";
                    break;
                #endregion
            }

            // Checked after the required fields, so an incomplete row reports emptiness first.
            // Lower 5 with upper 5 fails; upper 0 means no limit.
            if (upperLimit != 0 && upperLimit <= lowerLimit)
            {
                e.Valid = false;
                e.ErrorText = "上限必须大于下限！";
                return;
            }

			//根据主键判断是否重复
			DataRow[] drs = dt.Select(filter);
			
			// DataTable.Select skips deleted rows. One match that is this very row is not a
			// duplicate; the new-item row is not yet in the table, so any match for it is another
			// row. For example, in mode "2" a second row with the same channel, type and goods
			// fails.
			if (drs.Length > 0)
			{
				if(drs.Length == 1)
				{
					if(dr != drs[0])
						ischonfu = true;
				}
				else
					ischonfu = true;
			}
			
			//本表内不重复时，再判断数据库中是否已存在
			if(!ischonfu)
			{
                // Sends a one-row copy with the same schema so the database check sees only this
                // row.
                DataTable dt2 = dt.Clone();
                dt2.Rows.Add(dr.ItemArray);
                if (StockAlertSetting.DataIsExists(GenericCommon.GetDataTableDataSet(dt2)))
                    ischonfu = true;
			}

			if(ischonfu)
			{
				e.Valid = false;
				e.ErrorText = "该行记录已存在！";
				return;
			}
		}

        /// <summary>
        /// 转义筛选表达式中的单引号
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so a value stays one literal inside the Select filter: O'Neil
            // becomes 'O''Neil'.
            return value.Replace("'", "''");
        }

		#endregion
       
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Select stays editable in every status, so this works outside editing too; the ticked
            // rows stay modified until the next AcceptChanges or RejectChanges.
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
            if (GenericCommon.IsHasRow(dt))
            {
                foreach (DataRow dr in dt.Rows)
                    dr[SelectFileName] = true;
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonUnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as select-all, but it clears every tick.
            DataTable dt = (DataTable)dgvStockAlertSet.DataSource;
            if (GenericCommon.IsHasRow(dt))
            {
                foreach (DataRow dr in dt.Rows)
                    dr[SelectFileName] = false;
            }
        }

        private void ricbChannelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items read "type：name", so the part after the full-width colon goes to ChannelName
            // and the part before it goes to Type.
            string channelName = ((DevExpress.XtraEditors.ComboBoxEdit)sender).Text;

            this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["ChannelName"], channelName.Split(new char[] { '：' })[1]);
            this.gvStockAlertSet.SetFocusedRowCellValue(this.gvStockAlertSet.Columns["Type"], channelName.Split(new char[] { '：' })[0]);
        }

        /// <summary>
        /// 预警上下限为0时不显示
        /// </summary>
        private void gvStockAlertSet_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Pairs with ValidateRow, which stores 0 for blank limits, so those limits still show
            // as empty.
            if (e.Column.FieldName == "LowerLimit" || e.Column.FieldName == "UpperLimit")
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }

        private void gvStockAlertSet_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvStockAlertSet.CalcHitInfo(e.Location);
                // Right-clicking over the column headers is left alone; anywhere else the select
                // and clear menu opens at the cursor.
                if (!this.DesignMode && !info.InColumnPanel)
                {
                    popupMenu1.ShowPopup(Control.MousePosition);
                }
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, never from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Builds the layout and attaches every grid, button and menu handler. Load is attached
		/// here, so the toolbar and data set-up run only when the form loads.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAlertSettingForm));
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.dgvStockAlertSet = new Torvoza.Controls.DevGridControl();
			this.gvStockAlertSet = new Torvoza.Controls.DevGridView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
			this.stockAlertSettingFilter1 = new StockAlertSettingFilter();
			this.pageBar1 = new Torvoza.Controls.PageBar();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.barButtonSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonUnSelectAll = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStockAlertSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStockAlertSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.SetKeyName(0, "First");
			this.imageList1.Images.SetKeyName(1, "Previous");
			this.imageList1.Images.SetKeyName(2, "Next");
			this.imageList1.Images.SetKeyName(3, "Last");
			this.imageList1.Images.SetKeyName(4, "New");
			this.imageList1.Images.SetKeyName(5, "Modify");
			this.imageList1.Images.SetKeyName(6, "Delete");
			this.imageList1.Images.SetKeyName(7, "Save");
			this.imageList1.Images.SetKeyName(8, "Cancel");
			this.imageList1.Images.SetKeyName(9, "Find");
			this.imageList1.Images.SetKeyName(10, "Print");
			this.imageList1.Images.SetKeyName(11, "Post");
			this.imageList1.Images.SetKeyName(12, "Exit");
			this.imageList1.Images.SetKeyName(13, "GoodsSize");
			this.imageList1.Images.SetKeyName(14, "Info");
			this.imageList1.Images.SetKeyName(15, "Barcode");
			this.imageList1.Images.SetKeyName(16, "Copy");
			this.imageList1.Images.SetKeyName(17, "Export");
			this.imageList1.Images.SetKeyName(18, "Import");
			this.imageList1.Images.SetKeyName(19, "AssignSize");
			this.imageList1.Images.SetKeyName(20, "Disabled");
			this.imageList1.Images.SetKeyName(21, "Charge");
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// dgvStockAlertSet
			// 
			this.dgvStockAlertSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvStockAlertSet.Location = new System.Drawing.Point(0, 31);
			this.dgvStockAlertSet.MainView = this.gvStockAlertSet;
			this.dgvStockAlertSet.Name = "dgvStockAlertSet";
			this.dgvStockAlertSet.Size = new System.Drawing.Size(861, 346);
			this.dgvStockAlertSet.TabIndex = 6;
			this.dgvStockAlertSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStockAlertSet});
			this.dgvStockAlertSet.DataSourceChanged += new System.EventHandler(this.dgvStockAlertSet_DataSourceChanged);
			// 
			// gvStockAlertSet
			// 
			this.gvStockAlertSet.AllowAddRow = true;
			this.gvStockAlertSet.AllowDeleteRow = true;
			this.gvStockAlertSet.AllowSetEditColumnColor = true;
			this.gvStockAlertSet.DisplayZeros = false;
			this.gvStockAlertSet.GridControl = this.dgvStockAlertSet;
			this.gvStockAlertSet.Name = "gvStockAlertSet";
			this.gvStockAlertSet.OptionsCustomization.AllowSort = false;
			this.gvStockAlertSet.OptionsNavigation.EnterMoveNextColumn = true;
			this.gvStockAlertSet.OptionsSelection.InvertSelection = true;
			this.gvStockAlertSet.OptionsView.ShowFooter = true;
			this.gvStockAlertSet.OptionsView.ShowGroupPanel = false;
			this.gvStockAlertSet.ShowDeleteMessage = true;
			this.gvStockAlertSet.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvStockAlertSet_InitNewRow);
			this.gvStockAlertSet.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvStockAlertSet_ValidateRow);
			this.gvStockAlertSet.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvStockAlertSet_ValidatingEditor);
			this.gvStockAlertSet.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvStockAlertSet_FocusedRowChanged);
			this.gvStockAlertSet.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvStockAlertSet_CustomColumnDisplayText);
			this.gvStockAlertSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvStockAlertSet_MouseUp);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.panel1);
			this.panelControl1.Controls.Add(this.stockAlertSettingFilter1);
			this.panelControl1.Controls.Add(this.pageBar1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 377);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(861, 167);
			this.panelControl1.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(2, 133);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(857, 32);
			this.panel1.TabIndex = 38;
			// 
			// btnQuery
			// 
			this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
			this.btnQuery.Location = new System.Drawing.Point(0, 0);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 32);
			this.btnQuery.TabIndex = 18;
			this.btnQuery.Text = "查询(&Q)";
			this.btnQuery.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// stockAlertSettingFilter1
			// 
			this.stockAlertSettingFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stockAlertSettingFilter1.dtFilter = null;
			this.stockAlertSettingFilter1.Location = new System.Drawing.Point(2, 30);
			this.stockAlertSettingFilter1.Name = "stockAlertSettingFilter1";
			this.stockAlertSettingFilter1.Size = new System.Drawing.Size(857, 135);
			this.stockAlertSettingFilter1.TabIndex = 37;
			// 
			// pageBar1
			// 
			this.pageBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pageBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pageBar1.IsHaveAllRecord = false;
			this.pageBar1.IsPageMode = true;
			this.pageBar1.Location = new System.Drawing.Point(2, 2);
			this.pageBar1.Name = "pageBar1";
			this.pageBar1.PageCount = 0;
			this.pageBar1.PageIndex = 0;
			this.pageBar1.PageSize = 0;
			this.pageBar1.PageSizeList = null;
			this.pageBar1.RecordCount = 0;
			this.pageBar1.Size = new System.Drawing.Size(857, 28);
			this.pageBar1.TabIndex = 36;
			this.pageBar1.VisibleRefreshButton = true;
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUnSelectAll)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.DockControls.Add(this.barDockControl2);
			this.barManager1.DockControls.Add(this.barDockControl3);
			this.barManager1.DockControls.Add(this.barDockControl4);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonSelectAll,
            this.barButtonUnSelectAll});
			this.barManager1.MaxItemId = 2;
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(0, 0);
			this.barDockControl1.Size = new System.Drawing.Size(861, 0);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(0, 571);
			this.barDockControl2.Size = new System.Drawing.Size(861, 0);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 0);
			this.barDockControl3.Size = new System.Drawing.Size(0, 571);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(861, 0);
			this.barDockControl4.Size = new System.Drawing.Size(0, 571);
			// 
			// barButtonSelectAll
			// 
			this.barButtonSelectAll.Caption = "全选";
			this.barButtonSelectAll.Id = 0;
			this.barButtonSelectAll.Name = "barButtonSelectAll";
			this.barButtonSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSelectAll_ItemClick);
			// 
			// barButtonUnSelectAll
			// 
			this.barButtonUnSelectAll.Caption = "清除";
			this.barButtonUnSelectAll.Id = 1;
			this.barButtonUnSelectAll.Name = "barButtonUnSelectAll";
			this.barButtonUnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUnSelectAll_ItemClick);
			// 
			// StockAlertSettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(861, 571);
			this.Controls.Add(this.dgvStockAlertSet);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.Name = "StockAlertSettingForm";
			this.Text = "条形码";
			this.Load += new System.EventHandler(this.StockAlertSettingForm_Load);
			this.Controls.SetChildIndex(this.barDockControl1, 0);
			this.Controls.SetChildIndex(this.barDockControl2, 0);
			this.Controls.SetChildIndex(this.barDockControl4, 0);
			this.Controls.SetChildIndex(this.barDockControl3, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.dgvStockAlertSet, 0);
			((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStockAlertSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStockAlertSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
