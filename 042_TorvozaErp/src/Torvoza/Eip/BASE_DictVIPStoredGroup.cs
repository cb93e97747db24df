/*
 * Shows the VIP stored group dictionary in a grid, following the IDict flow and adding IDict2 and
 * a new-row method. After ModuleID is set, InitGridView loads that table, runs it through
 * DictUtility.RemoveKey, binds it and captions it, and Save sends the DataSet to
 * Generic.SaveDataSet. InitNewRowHandle fills in the global organization ID for a new row when one
 * is set. The OrganizationID column is hidden in the grid.
 */
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Erp;
using Torvoza.Controls;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// Lives in the Torvoza.Eip namespace but implements the Torvoza.Erp dictionary interfaces,
    /// mostly explicitly.
    /// </summary>
    class BASE_DictVIPStoredGroup : Torvoza.Erp.IDict, Torvoza.Erp.IDict2
    {

        #region 属性
        private string _ModuleID = "";
        string Torvoza.Erp.IDict.ModuleID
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
        string Torvoza.Erp.IDict.ModuleName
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

        private string _FileName = "";
        string Torvoza.Erp.IDict.TableName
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
        string Torvoza.Erp.IDict.FileName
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

        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }

        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // No ModuleID means nothing is fetched or bound.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            // RemoveKey is applied to the fetched table before it becomes the grid's data source.
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }

        private string _TableName = "";

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Only the first column's name is passed as the key for empty-row removal.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Duplicate detection is left entirely to DictUtility.IsRecordExist.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // The fetched table must have an OrganizationID column, since the name lookup is used
            // without a null check.
            gv.Columns["OrganizationID"].Visible = false; //组织机构
            // Captions are set by position, as in the other group dictionaries: column 0 gets
            // ModuleName and column 1 gets ModuleName plus "代码" (code), when a second column
            // exists.
            gv.Columns[0].Caption = _ModuleName;
            if (gv.Columns.Count > 1)
            {
                gv.Columns[1].Caption = _ModuleName + "代码";
            }
        }

        #region 扩展

        /// <summary>
        /// Returns true for every input.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

        /// <summary>
        /// 编辑器新行处理
        /// </summary>
        public void InitNewRowHandle(DevGridView gv, int RowHandle)
        {
            // When the global organization ID is empty, the new row's OrganizationID cell is not
            // set.
            if (GlobalObject.OrganizationID != "")
            {
                gv.SetRowCellValue(RowHandle, gv.Columns.ColumnByFieldName("OrganizationID"), GlobalObject.OrganizationID);
            }
        }

        #endregion
    }
}
