/*
 * Edits the customer item dictionary table named by ModuleID. InitGridView loads it through
 * Generic.GetTableData, drops its key with DictUtility, binds it and titles the CustItem and
 * CustItemCode columns. Save writes the data set back and reports success, and duplicate checks go
 * to DictUtility.IsRecordExist.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
namespace Torvoza.Erp
{
    class BASE_DictCustItem : IDict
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
            // An empty ModuleID leaves the grid as it was.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            // Key removal comes before binding, so the grid's columns are built from the table
            // after that change.
            DictUtility.RemoveKey(dt);//删除主键
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // The first column's name is passed as the column that decides whether a row is empty,
            // so the query's column order matters.
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Always returns false, for every value.
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // Both columns must exist in the loaded table, since the lookups are used without null
            // checks.
            gv.Columns["CustItem"].Caption = "项目";
            gv.Columns["CustItemCode"].Caption = "项目编号";
        }
        #endregion

        private System.Type GetAgentType()
        {
            // Returns the Generic agent type.
            return typeof(Generic);
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Always returns true.
            return true;
        }
    }
}
