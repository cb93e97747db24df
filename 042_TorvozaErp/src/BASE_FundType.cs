/*
 * Edits the fund type dictionary table named by ModuleID. InitGridView loads the table, removes
 * its key through DictUtility, binds it and gives the FundType column its caption. Save writes the
 * data set through Generic.SaveDataSet and reports success. Duplicate and empty-row handling is
 * passed on to DictUtility.
 */
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Torvoza.Erp
{
    class BASE_FundType : IDict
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
            // ModuleID must be set first; until then nothing is loaded.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            // A null table returns before binding, leaving any earlier data source in place.
            if (dt == null) return;
            DictUtility.RemoveKey(dt);//删除主键
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // The first column's name is passed as the column that decides whether a row is empty.
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // No editor validation is done here; the method always returns false.
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // Only the FundType column gets a caption; the others keep the names PopulateColumns
            // gives them.
            gv.Columns["FundType"].Caption = "资金类型";
        }

        /// <summary>
        /// Binds a lookup editor to the same ModuleID table, displaying Name and storing ID.
        /// NullText is emptied so an unset value shows blank, and the ID column is hidden from the
        /// dropdown list.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
         
            DataTable dt =Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dt;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }
        #endregion
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Always returns true.
            return true;
        }
    }
}
