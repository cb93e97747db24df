/*
 * Lets users rename the captions of the warehouse custom fields Custom1 to Custom20. InitGridView
 * reads the saved caption rows for ModuleType 'Warehouse' from ReportOutputItemCustomize and
 * resets their OldCaption to the default label. It adds a row for each of the 20 numbers that has
 * no saved row, orders the rows by numeric suffix and binds them. Save passes the edited DataSet
 * to DictUtility.SaveCustomizeCaptions. ModuleID must be set through IDict first, or InitGridView
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Torvoza.Core;
using Regent.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Erp
{
    class BASE_WarehouseCustom : IDict
    {
        #region -- 构造函数 --
        public BASE_WarehouseCustom()
        {   
        }
        #endregion

        #region -- 私有变量 ---
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";
        #endregion
        #region -- IDict成员 --
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        string IDict.FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        bool IDict.Save(Generic info, System.Data.DataSet ds)
        {
            // The info argument is ignored, and true is returned whenever SaveCustomizeCaptions
            // does not throw.
            DictUtility.SaveCustomizeCaptions(ds);
            return true;
        }

        void IDict.InitGridView(GridControl dg)
        {
            // With no ModuleID the grid keeps its current source.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gridView = dg.DefaultView as GridView;
            // Only the 'Custom' prefix is filtered, with no upper bound. A saved row numbered
            // above 20 is still loaded, sorted in with the rest, and keeps its stored OldCaption.
            DataTable dtDictData = Generic.GetTableData("ReportOutputItemCustomize", 
                "ModuleType, FieldName, OldCaption, Caption", " AND (ModuleType = 'Warehouse') AND (LEFT(FieldName, 6) = 'Custom')").Tables[ 0 ];
            if (dtDictData == null) return;
            DictUtility.RemoveKey(dtDictData);

            DataRow[] rows;
            // Slots 1 to 20 are fixed. A saved Custom3 gets OldCaption 自定义3, and a missing Custom7
            // is added with 自定义7 in both caption columns.
            for ( int i = 1; i <= 20; ++i )
            {
                rows = dtDictData.Select(string.Format("FieldName = 'Custom{0}'", i));
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                        row["OldCaption"] = string.Format("自定义{0}", i);
                }
                else
                {
                    //新增的字段
                    dtDictData.Rows.Add(new object[] {"Warehouse", string.Format("Custom{0}", i),
                        string.Format("自定义{0}", i), string.Format("自定义{0}", i)});
                }
            }

            // A temporary int column holds the numeric suffix so the sort is numeric. Remove(0, 6)
            // strips the 6-character 'Custom' prefix, so Custom12 becomes 12 and sorts after
            // Custom2.
            dtDictData.Columns.Add("RowIndex", typeof(int));
            foreach (DataRow row in dtDictData.Rows)
            {
                row["RowIndex"] = ConvertService.ConvertToString(row["FieldName"])
                    .Remove(0, 6);
            }
            dtDictData.DefaultView.Sort = "RowIndex ASC";
            // ToTable copies the rows into a new table in sorted order before the helper column is
            // dropped from that copy.
            dtDictData = dtDictData.DefaultView.ToTable();
            if (dtDictData.Columns.Contains("RowIndex")) dtDictData.Columns.Remove("RowIndex");
            // All row states become Unchanged, so the added defaults and OldCaption resets are not
            // recorded as edits before the user starts editing.
            dtDictData.AcceptChanges();
            dg.DataSource = dtDictData;
            // Columns are generated from the new source here; GridSetting needs them to exist.
            gridView.PopulateColumns();

            GridSetting(gridView);
        }

        //移除空的行
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // The first column is the only key column checked for empty rows.
            DictUtility.RemoveDictEmptyRow(dtSource,
                                new string[] { dtSource.Columns[0].ToString() });
        }
        //重复性检查
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }
        //有效性检查
        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Always returns false.
            return false;
        }

        //gridview列名设定
        private void GridSetting(GridView gv)
        {
            // Only Caption stays editable. OldCaption is read-only and upper-cased, and FieldName
            // and ModuleType are hidden.
            gv.Columns["OldCaption"].Caption = "旧字段名";
            gv.Columns["Caption"].Caption = "新字段名";
            (gv.Columns["OldCaption"].RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)
                .CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gv.Columns["OldCaption"].OptionsColumn.AllowEdit = false;

            gv.Columns["FieldName"].Visible = false;
            gv.Columns["ModuleType"].Visible = false;
        }

        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Always returns true, whatever the arguments.
            return true;
        }
        #endregion
    }
}
