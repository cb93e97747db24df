/*
 * Queries per-barcode stock scale settings for one sales channel into _DsMain, which is bound to
 * the grid, and lets the user edit, save, export or import them. The query must run before Update,
 * which switches to edit mode; Save and Cancel switch back and query again. While editing, the
 * handler for Scale cells keeps rows that share a barcode at a total of at most 1, and can fill in
 * a single zero row with what is left. Save and import both split rows into a save table and a
 * "Del_StockSKUScale" table before calling SaveStockSKUScale. Import reads files whose column
 * headers are the captions held in _dicCol, which Load fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.DevGridEx;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Logistics;
using Torvoza.Eip.BusinessControl;

namespace Torvoza.Kingshop.SyncStockSetting
{
    public partial class SkuScaleSetting : Torvoza.Controls.Form
    {
        /// <summary>
        /// Result of the last successful query and the grid's data source. It stays null until the
        /// first query, and Update, Save, Cancel, batch dates and Scale edits all read or change
        /// it.
        /// </summary>
        private DataSet _DsMain = null;
        private DataSet _ImportData = null;
        private DataTable _ImportDataTable = null;

        DataSet _ds = new DataSet();

        /// <summary>
        /// Maps field names to display captions. The grid uses it for column captions, and Import
        /// uses it to find a file's columns by header text.
        /// </summary>
        Dictionary<string, string> _dicCol = new Dictionary<string, string>();
        public SkuScaleSetting()
        {
            InitializeComponent();
            // Runs after every query rebinds the grid, so captions from _dicCol are applied again
            // to the new columns.
            devGridControl1.DataSourceChanged += devGridControl1_DataSourceChanged;
        }

        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            DevGrid.SetCaption(this.gvScaleSet, true, true, _dicCol);
        }

        private void SkuScaleSetting_Load(object sender, EventArgs e)
        {
            // Users without the Modify right on this function cannot import, but can still query
            // and edit in the grid.
            if (!AccessRightManager.IsHaveRight("KS_StockSKUScale", "Modify"))
                barButton_Import.Enabled = false;

            // Loads the channels this user may see on the current platform. The channel picker
            // shows SellerNo and returns KSCustomer_ID as its Value, and that Value is what the
            // query filter uses.
            DataTable dtCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            selectSellerNo.DataSource = dtCustomer;
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            this.bteGoods.Caption = "货号选择";
            // The goods picker allows multiple selections, and its data is passed to the query
            // next to the filter set.
            this.bteGoods.FormSelect = new FormSelect() { QueryControl = new QueryGoods(), IsMultiSelect = true };

            // The caption values must match the import file headers exactly, because Import looks
            // up columns by these strings.
            _dicCol.Add("KSCustomer_ID", "电商渠道编号");
            _dicCol.Add("SellerNo", "卖家昵称");
            _dicCol.Add("Goods_No", "货号");
            _dicCol.Add("Goods_Name", "货品名称");
            _dicCol.Add("BarCode", "条形码");
            _dicCol.Add("ColorID", "颜色编号");
            _dicCol.Add("Color", "颜色说明");
            _dicCol.Add("Size", "尺码");
            _dicCol.Add("Scale", "比例");
            _dicCol.Add("StartDate", "开始日期");
            _dicCol.Add("EndDate", "截止日期");



        }

        private void devGridControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Right-click anywhere on the grid opens the menu holding the batch date and copy
                // items.
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void barSetDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (global::SyncStockSetting.SetSkuTime frmDate = new global::SyncStockSetting.SetSkuTime())
            {
                if (frmDate.ShowDialog() == DialogResult.OK)
                {
                    // Overwrites both dates on every row of the loaded result, not only selected
                    // rows. It needs a query to have filled _DsMain first, and the changes reach
                    // the grid through the binding.
                    DataTable dtMain = _DsMain.Tables[0];
                    for (int i = 0; i < dtMain.Rows.Count; i++)
                    {
                        dtMain.Rows[i]["StartDate"] = frmDate.BeginDate;
                        dtMain.Rows[i]["EndDate"] = frmDate.EndDate;
                    }
                }
            }
        }



        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clipboard.Clear();//清空剪切板的内容
            // Copies only the focused cell's trimmed text. A blank cell leaves the clipboard empty
            // because it was cleared just before.
            if (gvScaleSet.FocusedRowHandle > -1)
            {
                if (gvScaleSet.FocusedValue.ToString().Trim() != "")
                {
                    Clipboard.SetText(gvScaleSet.FocusedValue.ToString().Trim());
                }
            }
        }


        private void btnQury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A channel is required. Without one, nothing is queried and _DsMain keeps its
            // previous value.
            if (selectSellerNo.Value.ToString().Trim() == "")
            {
                BusinessCommon.ShowMessage("电商渠道不能为空，请选择电商渠道");
                selectSellerNo.Focus();
            }
            else
            {
                DataSet ds = GetFilter();
                DataSet dsGoods = this.bteGoods.GetData();
                try
                {
                    DataSet dsResult = KS2_StockSync.FindStockSKUScale(ds, dsGoods);
                    // Replaces the working set, so any unsaved edits are dropped when the grid is
                    // rebound.
                    _DsMain = dsResult;
                    this.devGridControl1.DataSource = dsResult.Tables[0];
                    this.gvScaleSet.Columns["KSCustomer_ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
                catch (Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message);
                }
            }
        }

        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs loaded data, because Save and the Scale handler both work on _DsMain.
            if (_DsMain == null)
            {
                BusinessCommon.ShowMessage("请先查询");
                return;
            }
            SetControlState(EditStatus.Modify);

        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the open cell editor and the current row so the last edit is in _DsMain
            // before it is copied.
            this.gvScaleSet.CloseEditor();

            this.gvScaleSet.UpdateCurrentRow();
            try
            {
                // Works on a copy, so a failed check leaves the grid data as it was.
                DataSet ds = _DsMain.Copy();
                DataTable dt = ds.Tables[0].Clone();
                dt.TableName = "Del_StockSKUScale";
                // A row with only one of the two dates set stops the save. After this check every
                // row has both dates or neither.
                if (ds.Tables[0].Select(" (StartDate IS NULL AND EndDate NOT IS NULL) OR (StartDate NOT IS NULL AND EndDate  IS NULL)").Length != 0)
                {
                    BusinessCommon.ShowMessage("开始日期和结束日期必须成对出现");
                    return;
                }
                // A row with no positive Scale and no dates is moved to the delete table. For
                // example, Scale 0 with both dates empty goes there, while Scale 0 with both dates
                // set stays and is saved.
                DataRow[] drsEdit = ds.Tables[0].Select("ISNULL(Scale,0) <= 0 AND (StartDate IS NULL OR EndDate IS NULL)");
                foreach (DataRow drEdit in drsEdit)
                {
                    dt.ImportRow(drEdit);
                    ds.Tables[0].Rows.Remove(drEdit);
                }
                ds.Tables.Add(dt);

                // Any row still left with a positive Scale must have dates. Returning here keeps
                // the form in edit mode with the user's edits.
                DataRow[] drError = ds.Tables[0].Select("ISNULL(Scale,0) > 0 AND (StartDate IS NULL OR EndDate IS NULL)");
                if (drError.Length != 0)
                {
                    BusinessCommon.ShowMessage("开始日期和结束日期不能为空");
                    return;
                }
                // When both tables are empty nothing is sent, but the form still goes back to
                // browse mode and queries again.
                if (ds.Tables[0].Rows.Count > 0 || ds.Tables["Del_StockSKUScale"].Rows.Count > 0)
                {
                    if (KS2_StockSync.SaveStockSKUScale(ds))
                    {
                        BusinessCommon.RecordOperateLogData(0, "Torvoza.Kingshop.SyncStockSetting.dll", "库存SKU比例设置", "保存", "", "");
                        BusinessCommon.ShowMessage("保存成功", "提示");
                    }
                    else
                    {
                        // A failed save also returns before the requery, so the user stays in edit
                        // mode and can retry.
                        BusinessCommon.ShowMessage("保存失败");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message);
            }
            // This runs after a successful save or an exception. The
            // requery then replaces all local edits with server data.
            SetControlState(EditStatus.Browse);
            btnQury_ItemClick(null, null);
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Defaults to No. On Yes the requery reloads server data anyway, so RejectChanges only
            // matters if that query fails.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2)== DialogResult.Yes)
            {
                SetControlState(EditStatus.Browse);
                _DsMain.RejectChanges();
                btnQury_ItemClick(null, null);
            }
            
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing also defaults to No, so pressing Enter does not close the form.
            if (XtraMessageBox.Show("是否确定关闭？", "提示信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barExeport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void AddErrorRow(DataTable ErrorTable, DataRow ErrorRow, string ErrorString)
        {
            // The row is added before its values are copied. The error table is a clone of the
            // source plus one trailing column, so column indexes line up.
            DataRow dtErrorRow = ErrorTable.NewRow();
            ErrorTable.Rows.Add(dtErrorRow);
            for (int i = 0; i < ErrorRow.Table.Columns.Count; i++)
            {
                dtErrorRow[i] = ErrorRow[i];
            }
            dtErrorRow["错误信息"] = ErrorString;
        }

        /// <summary>
        /// Reads rows from a chosen file, checks them and merges them into dsData in place. It
        /// returns true only when every row passed and the merge finished. Dates that
        /// DateTime.Parse cannot read throw to the caller.
        /// </summary>
        private bool Import(DataSet dsData)
        {
            bool bResult = false;
            FormImport frmImport = new Torvoza.Eip.FormImport("SkuScaleSetting", "库存SKU比例设置.xls", "库存SKU比例设置");
            // Closing the import dialog without OK returns false and reads nothing.
            if (frmImport.ShowDialog() != DialogResult.OK)
            {
                return bResult;
            }
            string strFileName = frmImport.SelectFileName;
            string strFormatString = frmImport.FormatString;
            Hashtable htData = new Hashtable();

            // The waiting form is closed in the finally block, so every early return below also
            // closes it.
            FormWaiting frmWaiting = new FormWaiting();
            frmWaiting.Show();
            System.Windows.Forms.Application.DoEvents();
            try
            {
                //读取excel或者文本中数据
                DataTable dt;
                // Excel files go through the sheet reader and any other extension through the text
                // reader, both using the dialog's format string.
                if (strFileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || strFileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    dt = Torvoza.Eip.BusinessCommon.GetSheetData(strFileName, strFormatString);
                }
                else
                {
                    dt = Torvoza.Eip.BusinessCommon.GetTxtData(strFileName, strFormatString);
                }
                // A null table means nothing could be read. The message asks that the first line
                // hold field names.
                if (dt == null)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage(Torvoza.Eip.LanguageManager.GetLanguage("", "", "没有读取到数据，数据第一行必须是字段名称，请检查！"));
                    return bResult;
                }
                frmWaiting.ProgressBarLength = dt.Rows.Count;

                // Collects rejected rows with their reason so they can be shown together after the
                // loop.
                DataTable dtError = dt.Clone();
                dtError.Columns.Add("错误信息", typeof(string));

                if (dt.Rows.Count == 0)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage(Torvoza.Eip.LanguageManager.GetLanguage("", "", "没有数据导入，请检查！"));
                    return bResult;
                }


              
                string ErrorString = "";

                // Reloaded here so the import checks channels against the user's current list of
                // rights.
                DataTable dtCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    frmWaiting.SetProgressValue();
                    // Columns are looked up by caption, so a file missing any of these headers
                    // throws when the row is read.
                    string ecNo = dr[_dicCol["KSCustomer_ID"]].ToString();
                    string sellerNo = dr[_dicCol["SellerNo"]].ToString();
                    string goodsNo = dr[_dicCol["Goods_No"]].ToString();
                    string goodsName = dr[_dicCol["Goods_Name"]].ToString();
                    string barCode = dr[_dicCol["BarCode"]].ToString();
                    string size = dr[_dicCol["Size"]].ToString();
                    string scale = dr[_dicCol["Scale"]].ToString();
                    string startDate = dr[_dicCol["StartDate"]].ToString();
                    string endDate = dr[_dicCol["EndDate"]].ToString();

                    // One row with an empty date stops the whole import at once, without building
                    // the error list.
                    if (string.IsNullOrEmpty(startDate) || string.IsNullOrEmpty(endDate))
                    {
                         BusinessCommon.ShowMessage("单元格【开始时间】、【结束时间】不可为空","错误");
                         return bResult;
                    }
                    // Duplicate means all six values match exactly as text, quotes doubled for the
                    // filter. Any difference, such as another Scale, is not a duplicate.
                    string strFilter = string.Format("KSCustomer_ID = '{0}' AND SellerNo = '{1}' AND BarCode= '{2}' AND Scale = '{3}' AND StartDate = '{4}' AND EndDate = '{5}'"
                        , ecNo.Replace("'", "''"), sellerNo.Replace("'", "''"), barCode.Replace("'", "''"), scale.Replace("'", "''"), startDate.Replace("'", "''"), endDate.Replace("'", "''"));
                    DataRow result=  GenericCommon.GetDataRowByDataTableSelect(dsData.Tables[0], strFilter);
                    if (result!=null)
                    {
                        AddErrorRow(dtError, dr, "该配置信息已存在");
                    }
                    else if (dtCustomer.Select("KSCustomer_ID='" + ecNo.Replace("'", "''") + "'").Length == 0)
                    {
                        // The row's channel is not among those the user may use.
                        AddErrorRow(dtError, dr, "电商渠道不存在或者已停用");
                    }
                    else
                    {
                       
                    }

                   
                }
                // A single rejected row blocks the whole file, and nothing is merged into dsData.
                if (dtError.Rows.Count > 0)
                {
                    FormImportError frm = new FormImportError(dtError);
                    frm.ShowDialog();
                }
                else
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows match on channel, seller and barcode. The first match is updated in
                        // place, and the other case adds a new row.
                        if (dsData.Tables[0].Select(string.Format("KSCustomer_ID = '{0}' AND SellerNo = '{1}' AND BarCode= '{2}'", row["电商渠道编号"].ToString().Replace("'", "''"),row["卖家昵称"].ToString().Replace("'", "''"),row["条形码"].ToString().Replace("'", "''"))).Length != 0)
                        {
                            DataRow newRow = dsData.Tables[0].Select(string.Format("KSCustomer_ID = '{0}' AND SellerNo = '{1}' AND BarCode= '{2}'", row["电商渠道编号"].ToString().Replace("'", "''"),row["卖家昵称"].ToString().Replace("'", "''"),row["条形码"].ToString().Replace("'", "''")))[0];
                            newRow["KSCustomer_ID"] = row[_dicCol["KSCustomer_ID"]];
                            newRow["SellerNo"] = row[_dicCol["SellerNo"]];
                            newRow["Goods_No"] = row[_dicCol["Goods_No"]];
                            newRow["Goods_Name"] = row[_dicCol["Goods_Name"]];
                            newRow["BarCode"] = row[_dicCol["BarCode"]];
                            newRow["Size"] = row[_dicCol["Size"]];
                            newRow["Scale"] = row[_dicCol["Scale"]];
                            // Dates are parsed here, so text that is not a date throws and ends
                            // the import through the caller's catch.
                            newRow["StartDate"] = DateTime.Parse(row[_dicCol["StartDate"]].ToString());
                            newRow["EndDate"] =  DateTime.Parse(row[_dicCol["EndDate"]].ToString());
                        }
                        else
                        {
                            DataRow newRow = dsData.Tables[0].NewRow();
                            newRow["KSCustomer_ID"] = row[_dicCol["KSCustomer_ID"]];
                            newRow["SellerNo"] = row[_dicCol["SellerNo"]];
                            newRow["Goods_No"] = row[_dicCol["Goods_No"]];
                            newRow["Goods_Name"] = row[_dicCol["Goods_Name"]];
                            newRow["BarCode"] = row[_dicCol["BarCode"]];
                            newRow["Size"] = row[_dicCol["Size"]];
                            newRow["Scale"] = row[_dicCol["Scale"]];
                            newRow["StartDate"] = DateTime.Parse(row[_dicCol["StartDate"]].ToString());
                            newRow["EndDate"] = DateTime.Parse(row[_dicCol["EndDate"]].ToString());
                            dsData.Tables[0].Rows.Add(newRow);
                        }
                        
                       
                    }
                    // Checks the merged set, including rows that were already loaded, for a
                    // positive Scale without dates.
                    DataRow[] drError = dsData.Tables[0].Select("ISNULL(Scale,0) > 0 AND (StartDate IS NULL OR EndDate IS NULL)");
                    if (drError.Length != 0)
                    {
                        BusinessCommon.ShowMessage("单元格【开始时间】、【结束时间】不可为空", "错误");
                        return bResult;
                    }
                    bResult = true;
                   

                }
            }
            finally
            {
                // Runs on every exit path, including exceptions and the early returns above.
                if (frmWaiting != null)
                {
                    frmWaiting.Close();
                }
            }
            return bResult;
        }


        #region 界面控制
        /// <summary>
        ///界面开关逻辑
        /// </summary>
        private void SetControlState(EditStatus state)
        {
            // bOper true means browse mode. A state other than the two cases leaves it false,
            // which acts like Modify.
            bool bOper = false;
            switch (state)
            {
                case EditStatus.Browse:
                    bOper = true; //true:查询状态   false:新增修改状态
                    break;
                case EditStatus.Modify:
                    bOper = false;
                    break;
            }

            // In browse mode only Query and Update are enabled. In edit mode Save, Cancel and
            // batch dates are enabled and Query and Update are not.
            barSetDate.Enabled = !bOper;
            btnQury.Enabled = bOper;
            btnUpdate.Enabled = bOper;
            btnSave.Enabled = !bOper;
            btnCancel.Enabled = !bOper;


            if (gvScaleSet != null)
            {
                // The view is always left editable, and each column decides whether it can be
                // edited.
                gvScaleSet.OptionsBehavior.Editable = true;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvScaleSet.Columns)
                {
                    // Channel, seller and barcode stay locked in both modes because saving and
                    // import use them to identify rows.
                    if (col.FieldName != "KSCustomer_ID" && col.FieldName != "SellerNo" && col.FieldName != "BarCode")
                    {
                        col.OptionsColumn.AllowEdit = !bOper;
                        col.OptionsColumn.ReadOnly = bOper;//只针对文本输入框，对CHECKEDIT和COMBOBOX无效。只控制启用或不启用编辑输入框    
                    }
                    else
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.ReadOnly = true;
                    }
                }
            }
            #endregion

        }

        #region 获取数据


        private DataSet GetFilter()
        {
            // Builds the query filter set from the search controls and the current user.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("KSCustomer_ID", selectSellerNo.Value, dt);
            BusinessCommon.AddFilter("BarCode", txtBarCode.Text, dt);
            BusinessCommon.AddFilter("WebGoods_Name", this.txtGoodsName.EditValue, dt);
            BusinessCommon.AddFilter("userNo", GlobalObject.UserID, dt);
            BusinessCommon.AddFilter("WebGoodsNum", this.txtWebGoodsNum.Text, 1, dt);
            BusinessCommon.AddFilter("Goods_No", this.bteGoods.Text.Trim(), dt);

            // Adds Selected only when exactly one box is ticked: 1 for the first, 0 for the
            // second. Both or neither add no filter.
            if (chkTakeGoods.Checked && !chkNoSetScale.Checked)

                BusinessCommon.AddFilter("Selected", 1, dt);
            if (chkNoSetScale.Checked && !chkTakeGoods.Checked)

                BusinessCommon.AddFilter("Selected", 0, dt);
            return ds;
        }

        /// <summary>
        /// Returns true only when start is strictly earlier than end. Equal times give 0 days, and
        /// a start one day after the end gives 1.0, so both return false. Unparsable text throws.
        /// </summary>
        private Boolean CheckDateTime(String strStartTime, String strEndTime)
        {
            DateTime sTime = DateTime.Parse(strStartTime);
            DateTime eTime = DateTime.Parse(strEndTime);
            TimeSpan UsedTime = sTime - eTime;
            double dCompValue = UsedTime.TotalDays;
            if (dCompValue >= 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        private void gvScaleSet_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the edit first, so the values read below already include the new cell value.
            this.gvScaleSet.CloseEditor();
            this.gvScaleSet.UpdateCurrentRow();
            DataRow drvResult = gvScaleSet.GetDataRow(gvScaleSet.FocusedRowHandle);
            string BarCode = (string)gvScaleSet.GetRowCellValue(e.RowHandle, "BarCode");
            if (e.Column.FieldName.ToUpper() == "SCALE")
            {
                DataTable dtSourceSMain = _DsMain.Tables[0];
                // Finds every loaded row with the same barcode, the edited row included.
                DataRow[] sel = dtSourceSMain.Select("BarCode = '" + BarCode.Trim().Replace("'", "''") + "'");

                // dcOne holds the edited cell's value plus the shares of the barcode's other rows,
                // so the limit below is checked against their total.
                Decimal dcOne = 0;
                int iCount = 0;
                DataRow drEdited = gvScaleSet.GetDataRow(e.RowHandle);
                for (int i = 0; i < sel.Length; i++)
                {
                    // Rows whose Scale shows as "0.00" are counted as blanks to fill, and the
                    // edited row is counted too if it was set to that.
                    if (Convert.ToString(sel[i]["Scale"]).Trim() == "0.00")
                    {
                        iCount++;
                    }
                    else if (sel[i] != drEdited && sel[i]["Scale"] != DBNull.Value)
                    {
                        dcOne += Convert.ToDecimal(sel[i]["Scale"]);
                    }
                }
                // For example, another row at 0.3 and the edited row at 0.5 give 0.8.
                dcOne += Convert.ToDecimal(gvScaleSet.GetRowCellValue(e.RowHandle, "Scale"));
                // Over 1 the edited cell is reset to "0.00" and the date check below is skipped.
                if (dcOne > 1)
                {
                   
                    this.gvScaleSet.SetRowCellValue(e.RowHandle, "Scale", "0.00");
                    XtraMessageBox.Show("相同的条码SKU比例设置总值不能大于一");
                    return;
                }
                for (int i = 0; i < sel.Length; i++)
                {
                    // Only when at most one row is zero is it filled with the rest. For example,
                    // rows 0.3, 0.00 and an edited 0.5 give the zero row 0.2. Setting a row to
                    // 0.00 next to one row at 0.3 fills it with 0.7.
                    if (iCount < 2)
                    {
                        if (Convert.ToString(sel[i]["Scale"]).Trim() == "0.00")
                        {
                            sel[i]["Scale"] = 1 - dcOne;
                            
                        }
                    }
                }

            }
            // Checks the focused row's dates after any edit, not only Scale edits. It warns but
            // leaves the values unchanged.
            string strStartTime = Convert.ToString(drvResult["StartDate"]);
            string strEndTime = Convert.ToString(drvResult["EndDate"]);
            if (strStartTime != "" && strEndTime != "")
            {
                if (CheckDateTime(strStartTime, strEndTime) == false)
                {
                    this.gvScaleSet.Focus();
                    XtraMessageBox.Show("编号为：" + Convert.ToString(drvResult["KSCustomer_ID"]).Trim() + "-" + Convert.ToString(drvResult["BarCode"]).Trim() + "的截止时间不能小于开始时间");
                    return;
                }

            }
        }

      

        private void barButton_Explor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid as the user currently sees it to the chosen file.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.xls|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ".xls" is appended unless the chosen file name already ends with it.
                devGridControl1.ExportToXls(saveFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".xls");
                XtraMessageBox.Show("导出成功", "提示");
              
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButton_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           DataSet dsOut;
           // With no query yet, the schema is fetched with a random 10-character value in every
           // key filter.
           if (this._DsMain == null)
           {
               String strTemp = Guid.NewGuid().ToString().Substring(0, 10);
               DataSet ds = BusinessCommon.GetFilterDataSet();
               DataTable dt = ds.Tables[0];
               BusinessCommon.AddFilter("KSCustomer_ID", strTemp, dt);
               BusinessCommon.AddFilter("BarCode", strTemp, dt);
               BusinessCommon.AddFilter("userNo", strTemp, dt);
               BusinessCommon.AddFilter("Goods_No", strTemp, dt);
               DataSet dsResult = KS2_StockSync.FindStockSKUScale(ds, null);
               // Clone keeps only the table structure, so the import starts from an empty set with
               // the right columns.
               dsOut = dsResult.Clone();
           }
            else
           {
               // Imports into a copy, so the grid is not changed until the save succeeds and the
               // data is queried again.
               dsOut = this._DsMain.Copy();
           }
              try
              {
              if (Import(dsOut))
              { 
                  DataTable dt = dsOut.Tables[0].Clone();
                  dt.TableName = "Del_StockSKUScale";
                  // Uses the same split as Save: rows with no positive Scale and no dates go to
                  // the delete table.
                  DataRow[] drsEdit = dsOut.Tables[0].Select("ISNULL(Scale,0) <= 0 AND (StartDate IS NULL OR EndDate IS NULL)");
                  foreach (DataRow drEdit in drsEdit)
                  {
                      dt.ImportRow(drEdit);
                      dsOut.Tables[0].Rows.Remove(drEdit);
                  }
                  dsOut.Tables.Add(dt);

                  if (!KS2_StockSync.SaveStockSKUScale(dsOut))
                  {
                      BusinessCommon.ShowMessage("导入失败");
                      return;
                  }
                  // Requeries only when a channel is selected. Otherwise the query would only show
                  // its channel prompt, and the grid keeps its old data.
                  if (selectSellerNo.Value.ToString().Trim() != "")
                  {
                      btnQury_ItemClick(null, null);
                  }
                  BusinessCommon.ShowMessage("导入成功", "");
               }
              }
              catch (Exception ex)
              {
                  BusinessCommon.ShowMessage(ex.Message);
              }
        }


    }

  
}
