/*
 * Shows the adjustment-type dictionary in a DevExpress grid and saves edits through the IDict
 * contract. A caller sets ModuleID first. InitGridView then fetches that module's table, passes it
 * through DictUtility.RemoveKey, binds it and relabels three named columns. Edits come back to
 * Save as a DataSet. The duplicate and empty-row checks go to DictUtility, while the row-pair and
 * editor checks return fixed results.
 */
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Erp;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Eip;
using DevExpress.XtraTreeList.Columns;

namespace Torvoza.Erp
{
    /// <summary>
    /// 调整类型
    /// </summary>
    public class BASE_AdjustmentType : IDict
    {
        #region
        private string _ModuleID = "";
        public string ModuleID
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

        private string _ModuleName = "";
        public string ModuleName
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

        private string _TableName = "";
        public string TableName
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

        private string _FileName = "";
        public string FileName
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
        #endregion
        public void InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // An empty ModuleID leaves the grid untouched, so ModuleID has to be assigned before
            // this call.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            // PopulateColumns must run before GridSetting, because GridSetting looks up
            // AdjustmentTypeID, AdjustmentTypeName and AdjustmentTypeDescription by name. The
            // fetched table must therefore contain all three fields.
            gv.PopulateColumns();
            GridSetting(gv);
        }

        public bool IsRecordExist(string value, System.Data.DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            // Returns true for every input without reading the table or the grid.
            return true;
        }

        public void RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // The first column's name is the only column name handed to RemoveDictEmptyRow. The
            // table needs at least one column, or Columns[0] throws.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        public bool Save(Generic info, DataSet ds)
        {
            // The info argument is not used. The method reports true whenever SaveDataSet returns
            // without throwing.
            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
            return true;
        }

        public bool ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, System.Data.DataTable dtSource)
        {
            // Returns false for every value, grid and table.
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Captions read as ID number, adjustment type and adjustment description.
            gv.Columns["AdjustmentTypeID"].Caption = "编号";
            gv.Columns["AdjustmentTypeName"].Caption = "调整类型";
            gv.Columns["AdjustmentTypeDescription"].Caption = "调整说明";
        }
    }

}
