/*
 * Lets users rename the captions of the numbered goods "Definition" fields. InitGridView reads the
 * saved caption rows for ModuleType 'goods' from ReportOutputItemCustomize, keeping only field
 * numbers up to the count DefinitionManager reports. It adds a default row for each number that
 * has no saved row, orders the rows by numeric suffix and binds them to the grid. Save hands the
 * edited DataSet to DictUtility.SaveCustomizeCaptions. The host must set ModuleID through IDict
 * before calling InitGridView, or the grid is left empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Torvoza.Core;
using Regent.Common;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

namespace Torvoza.Erp
{
    class BASE_GoodsDefinition:IDict 
    {
        #region -- 构造函数 --
        public BASE_GoodsDefinition()
        {   
        }
        #endregion

        #region -- 私有变量 ---
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";
        private BaseDictExtendObject _BaseDictExtendObject = null;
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

        /// <summary>
        /// The info argument is ignored, and true is returned whenever SaveCustomizeCaptions does
        /// not throw.
        /// </summary>
        bool IDict.Save(Generic info, System.Data.DataSet ds)
        {
            DictUtility.SaveCustomizeCaptions(ds);
            return true;
        }

        void IDict.InitGridView(GridControl dg)
        {
            // With no ModuleID the grid keeps whatever source it already had.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gridView = dg.DefaultView as GridView;
            // This count bounds both the query and the loop below. With a count of 5, only
            // Definition1 to Definition5 are loaded and filled in.
            int intGoodsDefCount = DefinitionManager.GetGoodsDefinitionCount();

            // The text after 'Definition' is converted to INT so the cap is compared numerically.
            // Definition10 counts as 10, not as text that sorts before 2.
            DataTable dtDictData = Generic.GetTableData("ReportOutputItemCustomize", 
                "ModuleType, FieldName, OldCaption, Caption", 
                string.Format(" AND (ModuleType = 'goods') AND (LEFT(FieldName, 10) = 'Definition') AND CONVERT(INT, REPLACE(FieldName, 'Definition', '')) <= {0} ", intGoodsDefCount)).Tables[ 0 ];
            if (dtDictData == null) return;
            DictUtility.RemoveKey(dtDictData);

            DataRow[] rows;
            // For each number from 1 to the count, saved rows get OldCaption reset to the default
            // label 自定义N, and a missing number gets a new row with both captions set to that
            // label. With a count of 3 and saved rows only for Definition1 and Definition3, a row
            // for Definition2 is added with 自定义2 in both caption columns.
            for ( int i = 1; i <= intGoodsDefCount; ++i )
            {
                rows = dtDictData.Select(string.Format("FieldName = 'Definition{0}'", i));
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                        row["OldCaption"] = string.Format("自定义{0}", i);
                }
                else
                {
                    //新增的字段
                    dtDictData.Rows.Add(new object[] {"goods", string.Format("Definition{0}", i),
                        string.Format("自定义{0}", i), string.Format("自定义{0}", i)});
                }
            }

            // A temporary int column holds the numeric suffix so the sort is numeric. Sorting the
            // FieldName strings would put Definition10 before Definition2. Remove(0, 10) strips
            // the 10-character prefix, and "10" is stored as 10.
            dtDictData.Columns.Add("RowIndex", typeof(int));
            foreach (DataRow row in dtDictData.Rows)
            {
                row["RowIndex"] = ConvertService.ConvertToString(row["FieldName"])
                    .Remove(0, 10);
            }
            dtDictData.DefaultView.Sort = "RowIndex ASC";
            // ToTable copies the rows into a new table in sorted order, and the helper column is
            // then dropped from that copy.
            dtDictData = dtDictData.DefaultView.ToTable();
            if (dtDictData.Columns.Contains("RowIndex")) dtDictData.Columns.Remove("RowIndex");
            // All row states become Unchanged, so the added defaults and OldCaption resets are not
            // recorded as edits. Changes recorded afterwards are only the user's own.
            dtDictData.AcceptChanges();
            dg.DataSource = dtDictData;
            // Columns are generated from the new source here; GridSetting looks them up by name,
            // so it must run after this.
            gridView.PopulateColumns();

            GridSetting(gridView);
        }

        //移除空的行
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // The first column of the table is passed as the only key column for detecting empty
            // rows.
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
            // Always returns false, whatever the value.
            return false;
        }

        //gridview列名设定
        private void GridSetting(GridView gv)
        {
            // Only Caption stays editable. OldCaption is read-only and shown in upper case, and
            // the two key columns are hidden.
            gv.Columns["OldCaption"].Caption = "旧字段名";
            gv.Columns["Caption"].Caption = "新字段名";
            (gv.Columns["OldCaption"].RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)
                .CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gv.Columns["OldCaption"].OptionsColumn.AllowEdit = false;

            gv.Columns["FieldName"].Visible = false;
            gv.Columns["ModuleType"].Visible = false;
        }

        /// <summary>
        /// Always returns true, whatever the arguments.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
        #endregion
    }
}
