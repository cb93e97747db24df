/*
 * Backs a category dictionary grid through IDict. After the host sets ModuleID, InitGridView
 * fetches that module's table, binds it and captions the Category and CategoryCode columns. Save
 * passes the edited DataSet on to Generic.SaveDataSet. Empty-row removal and the duplicate check
 * are delegated to DictUtility, the latter through IsRecordExist2.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Torvoza.Fgs.Agent;
using Torvoza.Controls;

namespace Torvoza.Erp
{
    class BASE_Category : IDict
    {
        #region Property

        private string _ModuleID = "";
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


        private string _ModuleName = "";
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


        private string _TableName = "";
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

        private string _FileName = "";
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

        #endregion

        /************************************接口方法**************************************/
        bool IDict.Save(Generic info, DataSet ds)
        {
            // The info parameter plays no part; the method reports true once SaveDataSet returns
            // and lets any exception it raises pass to the caller.
            Generic.SaveDataSet(ds);
            return true;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            // An empty module ID leaves the grid's data source and columns as they were.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            DataTable dt = Generic.GetTableData(_ModuleID);


		    // A null table from GetTableData also leaves the grid unchanged.
		    if (null == dt)
		    {
			    return;
		    }
            DictUtility.RemoveKey(dt);
            // Binding before PopulateColumns gives the grid columns named after the table's
            // fields, which GridSetting needs for its lookups.
            dg.DataSource = dt;
            gv.PopulateColumns();

            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Only the first column's name is passed, so emptiness is decided by that one field.
            DictUtility.RemoveDictEmptyRow(dtSource, new String[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Same duplicate-check variant as BASE_Brand.
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {            
            // Always false, the value BASE_MonthSale's ValidatEditor gives when an edit passes.
            return false;
        }

        #region 数据表格的设置
        /// <summary>
        /// 设置表格属性
        /// </summary>
        /// <param name="gv"></param>
        private void GridSetting(GridView gv)
        {
            // Both captioned columns are indexed directly and must be present in the loaded table.
            gv.Columns["Category"].Caption = "类别";
            gv.Columns["CategoryCode"].Caption = "类别代码";
       }
        #endregion

        /// <summary>
        /// 绑定下拉列表  颜色分组
        /// </summary>
        /// <param name="ricbColorGroup"></param>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            // Binds the lookup to this module's table with ID as the stored value and Name as the
            // shown text; the ID column is hidden in the drop-down list and an unset value shows
            // as blank.
            ricbColorGroup.NullText = "";
            DataTable dtCboColorGroup = Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dtCboColorGroup;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Yields true whatever is passed in.
            return true;
        }
    }
}
