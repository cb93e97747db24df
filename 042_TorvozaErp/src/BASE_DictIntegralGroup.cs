/*
 * Shows the integral group dictionary in a grid through IDict and IDict2. After ModuleID is set,
 * InitGridView loads that module's table, runs it through DictUtility.RemoveKey, binds it and
 * names the first two columns after ModuleName. Save sends the edited DataSet to
 * Generic.SaveDataSet. Its new-row hook has an empty body, so added rows get no defaults from this
 * class.
 */
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Erp;
using Torvoza.Controls;
using Torvoza.Common;
namespace Torvoza.Erp
{
    /// <summary>
    /// Implements both interfaces explicitly except IsRecordExistRow and InitNewRowHandle, which
    /// are public members of the class.
    /// </summary>
    class BASE_DictIntegralGroup : Torvoza.Erp.IDict, Torvoza.Erp.IDict2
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

        /// <summary>
        /// The info argument is unused. True is returned whenever SaveDataSet returns normally.
        /// </summary>
        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }

        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // With ModuleID still empty, the method returns before touching the grid.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            // RemoveKey runs before binding, so the grid sees the table only in its processed
            // form.
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv); //表格设置
        }

        private string _TableName = "";

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Emptiness is checked through the first column's name. A table with no columns throws
            // on Columns[0].
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // The check is given the value, the source table, the edited field and the grid.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Positional captions: with ModuleName "Group", column 0 reads "Group" and column 1
            // "Group代码" (Group code). The count check protects single-column tables.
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
        }

        #endregion
    }
}
