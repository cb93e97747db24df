/*
 * Edits the businessman group table named by ModuleID. InitGridView loads it, removes its key
 * through DictUtility and binds it. GridSetting then labels the first two columns with the module
 * name and hides OrganizationID. InitNewRowHandle gives new rows the current organization, and
 * Save writes the whole data set with Generic.SaveDataSet.
 */
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Controls;
using Torvoza.Common;
using System.Windows.Forms;
using Torvoza.Eip;

namespace Torvoza.Erp
{
    class BASE_DictBusinessManGroup : IDict,IDict2
    {
        #region IDict 成员
        private string _ModuleID = "";
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        private string _ModuleName = "";
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = "";
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _FileName = "";
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info">类的实体</param>
        /// <param name="ds">结构集</param>
        /// <returns></returns>
        bool IDict.Save(Generic info, DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }


        /// <summary>
        /// 初始化GridView
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            // Nothing is loaded until ModuleID names a table.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            DictUtility.RemoveKey(dt);//删除主键
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Duplicate checks use DictUtility.IsRecordExist rather than the IsRecordExist2
            // variant.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // The table must have an OrganizationID column, since the column lookup is used
            // without a null check.
            gv.Columns["OrganizationID"].Visible = false;
            // Captions are set by position. For example, ModuleName "业务组" gives "业务组" and "业务组代码",
            // and the count check avoids indexing a second column that is not there.
            gv.Columns[0].Caption = _ModuleName;
            if (gv.Columns.Count > 1)
            {
                gv.Columns[1].Caption = _ModuleName + "代码";
            }
        }
        #endregion
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }


        public void InitNewRowHandle(DevGridView gv, int RowHandle)
        {//增加默认值

            // When no organization is set, the new row's OrganizationID is left as the grid
            // supplies it.
            if (GlobalObject.OrganizationID != "")
            {
                gv.SetRowCellValue(RowHandle, gv.Columns.ColumnByFieldName("OrganizationID"), GlobalObject.OrganizationID);
            }
        }
    }
}
