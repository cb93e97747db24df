/*
 * Lets a dictionary grid edit box size-ratio records, where each row picks a size class and holds
 * quantities in columns S1, S2 and so on. InitGridView loads the table, labels the columns and
 * attaches a button editor to the size-class column. The button click and ValidatEditor both lead
 * into ReFreshColumnEditStatus, which recaptions the size columns for the focused row's class and
 * locks any visible column left without a caption. The size-class lookup is fetched once per
 * instance and pivoted into one row per class. The shared grid view field is set by InitGridView
 * or ValidatEditor, and the button handler reads it afterwards.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Regent;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Erp
{
    class BASE_BoxDetail : IDict
    {
        /// <summary>
        /// Built on first use by LoadSizeData: one row per size class, keyed on Size_Class, with
        /// string columns S1 up to the maximum size count. It stays null until the first lookup.
        /// </summary>
        DataTable sizeData;
        /// <summary>
        /// Grid view shared by the refresh, validation and button-click paths. InitGridView sets
        /// it, and each ValidatEditor call overwrites it.
        /// </summary>
        GridView gv;
        /// <summary>
        /// Single button editor for the Size_class column; clicking its button opens the size-class
        /// picker.
        /// </summary>
        RepositoryItemButtonEdit ricb = new RepositoryItemButtonEdit();

        #region IDict 成员

        private string _ModuleID = string.Empty;
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        private string _ModuleName = string.Empty;
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = string.Empty;
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _FileName = string.Empty;
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Saves the whole dataset through the generic agent and reports success without checking
        /// the outcome.
        /// </summary>
        bool IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
            return true;
        }

        /// <summary>
        /// 加载表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // Without a module id there is no table to fetch, so the grid is left untouched.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            gv = (GridView)dg.DefaultView;
            DataTable result = Torvoza.Fgs.Agent.Generic.GetTableData(_ModuleID);
            if (result == null)
                return;

            // Relaxed so that rows can exist before a size class has been chosen for them.
            if (result.Columns.Contains("Size_class"))
                result.Columns["Size_class"].AllowDBNull = true;
            DictUtility.RemoveKey(result);
            dg.DataSource = result;
            // Columns are generated from the new data source before GridSetting, which looks them
            // up by field name.
            gv.PopulateColumns();
            GridSetting(gv);
            ReFreshColumnEditStatus();
        }

        /// <summary>
        /// Captions the size columns for a size class, then turns editing on or off for each
        /// visible column by whether its caption is blank. With no argument the class is read from
        /// the focused row. Nothing happens when no row is focused or the class is blank.
        /// </summary>
        private void ReFreshColumnEditStatus(string sizeClass = "")
        {
            DataRow dr = gv.GetFocusedDataRow();
            if (dr == null) return;
            if (sizeClass == "")
                sizeClass = ConvertService.ConvertToString(dr["Size_class"]);
            if (string.IsNullOrWhiteSpace(sizeClass)) return;
            string[] sizeList = BusinessCommon.GetSizeList(sizeClass);

            BusinessCommon.SetGridViewSizeFieldCaption(gv, sizeList, GlobalRegent.CacheManager.MaxSizeCount, false);

            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                if (gc.VisibleIndex > -1)
                {
                    // A visible column whose caption is blank after the caption call becomes
                    // read-only, so only captioned columns accept input.
                    gc.OptionsColumn.AllowEdit = !string.IsNullOrWhiteSpace(gc.Caption);
                }
            }
        }

        /// <summary>
        /// First drops rows through the shared helper, keyed on the first column and Size_class.
        /// Then it removes every row whose size quantities are all null or zero.
        /// </summary>
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString(), dtSource.Columns["Size_class"].ToString() });
            int i = Torvoza.Eip.CacheManager.MaxSizeCount;
            string strFilter = "";
            // Builds an AND chain over S1 to Sn. With a maximum of 3 the filter is "ISNULL(S1,0) =
            // 0 AND ISNULL(S2,0) = 0 AND ISNULL(S3,0) = 0".
            for (int j = 1; j <= i; j++)
            {
                if(j==1)
                    strFilter = strFilter + "ISNULL(S" + j.ToString() + ",0) = 0";
                else
                    strFilter = strFilter + " AND ISNULL(S" + j.ToString() + ",0) = 0";
            }
            // Select returns a separate array, so removing its rows from the table inside the loop
            // does not disturb the iteration.
            DataRow[] drs = dtSource.Select(strFilter);
            foreach (DataRow dr in drs) 
            {
                dtSource.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// 判断是否重复，并进行匹配
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dtSource"></param>
        /// <param name="currentField"></param>
        /// <returns></returns>
        bool IDict.IsRecordExist(string value, System.Data.DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        /// <summary>
        /// Checks the value being typed and recaptions the size columns when the size class
        /// changes. Problems are reported by a message and by closing the editor, and the method
        /// returns false on every path.
        /// </summary>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, System.Data.DataTable dtSource)
        {
            gv =  gridView;
            // In a size column the row needs a size class first, and the quantity must not be
            // negative. For example, typing -1 shows a message and cancels the edit.
            if (Torvoza.Eip.BusinessCommon.IsSizeColumn(gridView.FocusedColumn.FieldName))
            {
                DataRow dr = gridView.GetFocusedDataRow();
                string sizeClass = ConvertService.ConvertToString(dr["Size_class"]);
                if (string.IsNullOrWhiteSpace(sizeClass))
                {
                    BusinessCommon.ShowMessage("请先选择尺码类别！", "");                    
                    gridView.HideEditor();
                }
                else if (ConvertService.ConvertToInt(value) < 0)
                {
                    BusinessCommon.ShowMessage("尺码数量不能小于零！", "");                  
                    gridView.HideEditor();
                }
            }
            if (gridView.FocusedColumn.FieldName == "Size_class")
            {
                LoadSizeData();
                // Single quotes are doubled for the DataTable filter, so a class typed as A'B is
                // matched as 'A''B'. A null value searches for an empty class.
                DataRow dr1 = GenericCommon.GetDataRowByDataTableSelect(sizeData, string.Format("Size_Class ='{0}'", (value ?? "").Replace("'", "''")));
                if (dr1 == null)
                {
                    BusinessCommon.ShowMessage(Torvoza.Eip.LanguageManager.GetLanguage("", "", "该尺码类别不存在！"), "");
                    gridView.HideEditor();
                }
                else
                    ReFreshColumnEditStatus(value);
            }
            return false;
        }

        /// <summary>
        /// Captions the fixed columns and places Size_class right after BoxExplain with the button
        /// editor attached. It then captions each existing S column by its number. The click
        /// handler is attached again every time this runs.
        /// </summary>
        private void GridSetting(GridView gv)
        {
            gv.Columns["BoxType"].Caption = "配码类型";
            gv.Columns["BoxExplain"].Caption = "配码说明";
            if (gv.Columns["Size_class"] != null)
            {
                gv.Columns["Size_class"].Caption = "尺码类别";
                gv.Columns["Size_class"].VisibleIndex = gv.Columns["BoxExplain"].VisibleIndex + 1;
                gv.Columns["Size_class"].ColumnEdit = ricb;
                ricb.TextEditStyle = TextEditStyles.Standard;
                ricb.ButtonClick += new ButtonPressedEventHandler(ricb_ButtonClick);
            }
            for (int i = 1; i < gv.Columns.Count-1; i++)
            {
                // Columns["S"+i] gives null when there is no such column, and Contains(null) is
                // false, so missing size columns are skipped.
                if (gv.Columns.Contains(gv.Columns["S" + i.ToString()]))
                    gv.Columns["S" + i.ToString()].Caption = "尺码"+i.ToString();
            }
        }

        /// <summary>
        /// Opens a picker over the cached size classes. On confirmation it writes the trimmed class
        /// into the focused row, pushes the change to the grid and recaptions the size columns.
        /// Cancelling, or having no focused row, leaves the data unchanged.
        /// </summary>
        void ricb_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LoadSizeData();
            using (SelectForm sf = new SelectForm())
            {
                sf.FilterTable = sizeData;
                sf.FilterFieldID = "Size_Class";
                sf.FilterTagID = "尺码类别";
                sf.WindowState = FormWindowState.Normal;
                sf.Size = new Size(1000, 400);
                if (sf.ShowDialog() == DialogResult.Cancel) return;
                string sizeClass = ConvertService.ConvertToString(sf.DataRowReturn["Size_Class"]).Trim();
                DataRow dr = gv.GetFocusedDataRow();
                if (dr == null) return;
                dr["Size_Class"] = sizeClass;
                // Committed before the refresh, because ReFreshColumnEditStatus with no argument
                // reads the class back from the row.
                BusinessCommon.UpdateCurrentGridRow(gv);
                ReFreshColumnEditStatus();
            }
        }

        /// <summary>
        /// Fetches DictSize only on first use. Later calls reuse the pivoted table for the life of
        /// this instance.
        /// </summary>
        private void LoadSizeData()
        {
            if (sizeData == null)
            {
                DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("DictSize");
                // The pivoted table is created with the source table's name, so it also carries
                // this name.
                dt.TableName = "DictSize";
                sizeData = ConvertSizeData(dt, "Size_Class", "尺码类别", "Size");
            }
        }

        /// <summary>
        /// Pivots the source, which has one row per size entry, into one row per size class. Each
        /// source row names its target column in FieldName, so (A, S1, 36) and (A, S2, 37) become a
        /// single row A with S1 = 36 and S2 = 37.
        /// </summary>
        private DataTable ConvertSizeData(DataTable data, string sizeClassID, string sizeClassName, string sizeID)
        {
            DataTable newData = new DataTable(data.TableName);
            newData.Columns.Add(sizeClassID, typeof(string));
            for (int i = 1; i <= GlobalRegent.CacheManager.MaxSizeCount; i++)
            {
                newData.Columns.Add("S" + i.ToString(), typeof(string));
            }
            newData.PrimaryKey = new DataColumn[] { newData.Columns[sizeClassID] };

            foreach (DataRow dr in data.Rows)
            {
                // The primary key set above lets Find locate a class row that was already built. A
                // repeat of the same class and field overwrites the earlier value.
                DataRow newDr = newData.Rows.Find(dr[sizeClassID].ToString());
                if (newDr == null)
                {
                    newDr = newData.NewRow();
                    newDr[sizeClassID] = dr[sizeClassID];
                    newData.Rows.Add(newDr);
                }
                string fieldName = ConvertService.ConvertToString(dr["FieldName"]);
                newDr[fieldName] = ConvertService.ConvertToString(dr[sizeID]);
            }
            newData.Columns[sizeClassID].Caption = sizeClassName;
            return newData;
        }

        /// <summary>
        /// Always reports true without looking at its arguments.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
        #endregion
    }
}
