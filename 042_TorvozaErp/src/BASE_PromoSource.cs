/*
 * Edits the promotion source list, a table of numeric SourceID and SourceName. InitGridView
 * fetches the table named by ModuleID, binds it, sets captions, locks the ID column and best-fits
 * the columns. InitNewRowHandle numbers each new row one past the current maximum. Save passes the
 * whole DataSet to Generic.SaveDataSet. The members are public rather than explicit interface
 * implementations, so they can be called on the class directly as well as through IDict or IDict2.
 */
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Torvoza.Core;
using Regent.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Erp
{
    class BASE_PromoSource : IDict, IDict2
    {
        #region -- 构造函数 --
        public BASE_PromoSource()
        {
        }
        #endregion
        #region -- 私有变量 ---
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _TableName = "";
        private string _FileName = "";
        #endregion

        #region -- IDict2成员 --
        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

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

        /// <summary>
        /// The info argument is ignored, and true is returned whenever SaveDataSet does not throw.
        /// </summary>
        public bool Save(Generic info, System.Data.DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }

        public void InitGridView(GridControl dg)
        {
            // With no ModuleID nothing is loaded and the grid is left as it was.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gridView = dg.DefaultView as GridView;
            // ModuleID doubles as the name of the table to fetch.
            DataTable dtDictData = Generic.GetTableData(_ModuleID);
            if (dtDictData == null) 
            {
                return;
            }
            else
            {
                dg.DataSource = dtDictData;
                gridView.PopulateColumns();

                GridSetting(gridView);
                // Best-fitting runs after the captions are set, on the columns just generated.
                Regent.Common.Utility.BestFitAllColumns(gridView);
            }

        }

        //移除空的行
        public void RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // SourceID, the first column, is the only key column checked for empty rows.
            DictUtility.RemoveDictEmptyRow(dtSource,
                                new string[] { dtSource.Columns[0].ToString() });
        }
        //重复性检查
        public bool IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, GridView gvGridView)
        {
            // Always returns true, whatever the arguments.
            return true;
        }

        //有效性检查
        public bool ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Always returns false.
            return false;
        }
        #endregion

        #region -- 其它方法 --

        //gridview列名及输入方式设定
        private void GridSetting(GridView gv)
        {
            gv.Columns["SourceID"].Caption = "编号";
            gv.Columns["SourceName"].Caption = "来源";
            // SourceID is locked because InitNewRowHandle assigns it.
            gv.Columns["SourceID"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Fills a newly added row: SourceID gets the largest existing SourceID plus one, and
        /// SourceName starts as an empty string. With IDs 1, 2 and 5 the new row gets 6.
        /// </summary>
        public void InitNewRowHandle(DevGridView gv, int RowHandle)
        {
            DataView dataView = (DataView)gv.DataSource; //还是通过DV来取数据，默认为在未定义的情况下取table的数据，如果实际建表式表名记法有不同可能会取错数据

            // Max is computed over the underlying table, not the view, so rows hidden by a filter
            // still count toward the next ID.
            int SourceID = ConvertService.ConvertToInt(dataView.Table.Compute("Max(SourceID)", ""));
            SourceID++;

            gv.SetRowCellValue(RowHandle, "SourceID", SourceID);
            gv.SetRowCellValue(RowHandle, "SourceName", "");

        }

        #endregion
    }
}
