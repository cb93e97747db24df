/*
 * Presents the numbered customer definition fields as a grid for renaming their captions.
 * InitGridView reads the saved captions for ModuleType 'customer', adds a default row for each
 * number up to DefinitionManager's count that has none, sorts the rows by number and binds them.
 * GridSetting then hides the key columns and locks the old caption. Save passes the edited DataSet
 * to DictUtility.SaveCustomizeCaptions rather than Generic.SaveDataSet. The ModuleID setter must
 * run first, because InitGridView does nothing while the module ID is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using Torvoza.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Erp
{
    class BASE_CustomerDefinition : IDict//自定义字段
    {
        /// <summary>
        /// In this class the module ID is only checked for emptiness; the query source and filter
        /// are fixed in InitGridView.
        /// </summary>
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";
        #region IDict 成员
        string IDict.ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        string IDict.ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                _ModuleName = value;
            }
        }

        string IDict.TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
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
        /// Always reports success; the result of SaveCustomizeCaptions is not checked.
        /// </summary>
        bool IDict.Save(Generic info, DataSet ds)
        {
            DictUtility.SaveCustomizeCaptions(ds);
            return true;
        }

        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            // This count is the upper bound for both the SQL filter and the fill loop, so numbers
            // above it are neither loaded nor created.
            int maxCustomerDefinitions = DefinitionManager.GetCustomerDefinitionCount();
            // The filter keeps FieldName values that begin with the 10 characters 'Definition' and
            // whose numeric suffix is within the count; with a count of 5, Definition3 passes and
            // Definition8 does not.
            DataTable dt = Generic.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption",
                string.Format(" AND (ModuleType = 'customer') AND (LEFT(FieldName, 10) = 'Definition') AND CONVERT(INT, REPLACE(FieldName, 'Definition', '')) <= {0} ", maxCustomerDefinitions)).Tables[0];
            if (dt == null) return;
                            
            DictUtility.RemoveKey(dt);

            DataRow[] drs;
            // Leaves one row per number. Existing rows get OldCaption reset to the default text
            // for their number, and each missing number is added with that default as both old and
            // new caption. With a count of 3 and only Definition2 saved, the result is three rows.
            for(int i=1;i<=maxCustomerDefinitions;i++)
            {
                drs = dt.Select(string.Format("FieldName = 'Definition{0}'",i));
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                        dr["OldCaption"] = string.Format("自定义{0}", i);
                }
                else
                    dt.Rows.Add("customer", string.Format("Definition{0}",i), string.Format("自定义{0}", i),string.Format("自定义{0}", i));
            }             
            
            // RowIndex is a temporary integer sort key, because sorting FieldName as text would
            // put Definition10 before Definition2.
            dt.Columns.Add("RowIndex",typeof(int));
            foreach (DataRow dr in dt.Rows)
            {
                // Remove(0, 10) strips the 'Definition' prefix, so Definition12 yields "12", which
                // the int column stores as 12.
                dr["RowIndex"] = ConvertService.ConvertToString(dr["FieldName"]).Remove(0, 10);
            }
            dt.DefaultView.Sort = "RowIndex ASC";
            // ToTable returns a new table in the view's sorted order, so dt is reassigned before
            // the helper column is dropped.
            dt = dt.DefaultView.ToTable();
            if (dt.Columns.Contains("RowIndex"))
                dt.Columns.Remove("RowIndex");
            
            // Marks every row unchanged, so the defaults added above become the baseline and only
            // later user edits count as changes.
            dt.AcceptChanges();

            dg.DataSource = dt;
            // GridSetting looks columns up by name, so it must follow PopulateColumns, which
            // builds them from the bound table.
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is the only key used to decide whether a row is empty.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Uses the IsRecordExist2 variant, whereas the other dictionary classes call
            // IsRecordExist.
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(GridView gv)
        {
            gv.Columns["OldCaption"].Caption = "旧字段名";
            gv.Columns["Caption"].Caption = "新字段名";
            ((RepositoryItemTextEdit)gv.Columns["OldCaption"].RealColumnEdit).CharacterCasing=CharacterCasing.Upper;
            gv.Columns["OldCaption"].OptionsColumn.AllowEdit = false;
            gv.Columns["FieldName"].Visible = false;
            gv.Columns["ModuleType"].Visible = false;
        }
        #endregion

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }

    }
}
