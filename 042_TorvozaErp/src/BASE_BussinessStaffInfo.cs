/*
 * Holds two grid dictionaries for sales staff: one for staff status and one for staff type. Both
 * follow the IDict flow. ModuleID is set first. InitGridView then loads the table for that ID,
 * runs it through DictUtility.RemoveKey, binds it and captions the columns, and Save hands the
 * edited DataSet to Generic.SaveDataSet. The status dictionary also implements IDict2 and offers
 * InitNewRowHandle, which stamps the current organization ID onto an added row. The type
 * dictionary captions one named column and has no new-row step.
 */
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Erp;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Eip;


namespace Torvoza.Erp
{
    class BASE_DictBusinessManStatus : Torvoza.Erp.IDict, Torvoza.Erp.IDict2
    {
        #region 属性
        private string _ModuleID = "";
        /// <summary>
        /// The IDict members are implemented explicitly, so these properties and methods are
        /// reachable only through an IDict reference, not through the class type.
        /// </summary>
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
                // TableName reads and writes _TableName, which is declared further down beside
                // InitGridView, not _FileName declared just above.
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
            // Nothing is loaded while ModuleID is empty, and any grid binding made earlier stays
            // as it was.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            // The table passes through RemoveKey before it is bound, so the grid builds its
            // columns from the table as RemoveKey leaves it.
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv); //表格设置
        }

        private string _TableName = "";

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Only the first column's name is passed as the key column. A table with no columns
            // throws on Columns[0].
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Forwards the edited value and field name, together with the grid, to DictUtility for
            // the duplicate check.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Returns false for every value.
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Captions go by position. With ModuleName "Status", column 0 is captioned "Status"
            // and column 1, if present, "Status代码" (Status code). The count check keeps a
            // one-column table from failing on Columns[1].
            gv.Columns[0].Caption = _ModuleName;
            if (gv.Columns.Count > 1)
            {
                gv.Columns[1].Caption = _ModuleName + "代码";
            }
        }

        #region 扩展

        /// <summary>
        /// Declared public rather than explicit, so it can be called on the class itself. It
        /// returns true for every input.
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
            // When no organization ID is set globally, the new row's OrganizationID cell is left
            // as the grid created it.
            if (GlobalObject.OrganizationID != "")
            {
                gv.SetRowCellValue(RowHandle, gv.Columns.ColumnByFieldName("OrganizationID"), GlobalObject.OrganizationID);
            }
        }


        #endregion
    }

    /// <summary>
    /// Staff-type dictionary. It follows the same load, save and check steps as the status
    /// dictionary, but it implements only IDict and has no new-row handling.
    /// </summary>
    class BASE_DictBusinessManType : Torvoza.Erp.IDict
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
            // Loading is skipped entirely until ModuleID holds a value.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv); //表格设置
        }

        private string _TableName = "";

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Empty rows are judged through the first column's name only.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Only BusinessManType gets a caption (salesperson type). The fetched table must
            // contain that field, since the column is looked up by name.
            gv.Columns["BusinessManType"].Caption = "营业员类型";
        }
        /// <summary>
        /// Returns true for any table, goods ID and color ID.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

    }
}
