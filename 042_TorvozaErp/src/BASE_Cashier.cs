/*
 * Defines two single-field grid dictionaries, one for business types and one for dealing patterns,
 * each implementing IDict explicitly. The caller sets ModuleID and calls InitGridView. That method
 * loads the table for the ID, runs it through DictUtility.RemoveKey, binds it, rebuilds the
 * columns and sets one caption by field name. Edits return through Save, which passes the whole
 * DataSet to Generic.SaveDataSet. Duplicate and empty-row checks go to DictUtility, using the
 * edited field name and the first column's name respectively.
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
using NPOI.HSSF.UserModel;

namespace Torvoza.Erp
{
    //*** BASE_DictBusinessType ***/
    class BASE_DictBusinessType : Torvoza.Erp.IDict
    {
        #region 属性
        /// <summary>
        /// Module ID used by InitGridView to pick the table to load. An empty value disables
        /// loading.
        /// </summary>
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

        private string _TableName = "";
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


        private string _FileName = "";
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
        /// The info argument is ignored. True is returned once SaveDataSet completes without
        /// throwing.
        /// </summary>
        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }


        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // ModuleID must be set before the grid is initialised, or the call does nothing.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;


            // RemoveKey works on the fetched table before binding, so the grid columns reflect its
            // result.
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // A table without columns would throw here, because the first column supplies the key
            // column name.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // The duplicate check receives the value being entered and the field it belongs to.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Returns false for every value.
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // The fetched table must contain BusinessType (business type), since the caption is
            // set by field name with no null check.
            gv.Columns["BusinessType"].Caption = "业务类型";
        }
        /// <summary>
        /// Returns true for every input.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

    }

    //*** BASE_DictDealInPattern ***//
    class BASE_DictDealInPattern : Torvoza.Erp.IDict
    {

        #region 属性
        /// <summary>
        /// Module ID that selects the dealing-pattern table. InitGridView returns early while it is
        /// empty.
        /// </summary>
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

        private string _TableName = "";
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

        private string _FileName = "";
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
        /// Saving forwards the entire DataSet, all tables included, to SaveDataSet.
        /// </summary>
        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }

        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // An empty ModuleID means no fetch, no binding and no captions.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;

            gv.PopulateColumns();
            GridSetting(gv);
        }

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Only the first column's name is used for the empty-row check.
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
            // The fetched table must contain DealInPattern (dealing pattern), as the column is
            // found by name.
            gv.Columns["DealInPattern"].Caption = "经营模式";
        }

        #region 扩展

        /// <summary>
        /// Returns true for every input.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

        #endregion

    }
}
