/*
 * Binds the Range dictionary to a DevExpress grid through the IDict contract. ModuleID has to be
 * assigned before InitGridView. InitGridView loads the matching table, removes its primary key,
 * binds it and captions the Range and RangeCode columns. The first column drives both blank-row
 * removal and duplicate detection, and Save passes the DataSet to Generic.SaveDataSet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Erp;

namespace Torvoza.Erp
{
    /// <summary>
    /// BASE_Range
    /// </summary>
    internal class BASE_Range : IDict
    {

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

        /// <summary>
        /// TableName maps to _TableName, which is declared below, while FileName maps to this
        /// _FileName.
        /// </summary>
        private string _FileName = "";
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _TableName = "";
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }


        /// <summary>
        /// The whole DataSet is saved in one call, and true is returned after it completes; save
        /// errors propagate as exceptions.
        /// </summary>
        bool IDict.Save(Generic info, DataSet ds)
        {

            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
            return true;
        }
        /// <summary>
        /// 初始化Grid
        /// </summary>
        void IDict.InitGridView(GridControl dg)
        {
            // Skips all binding while ModuleID is empty.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            var dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            // Removing the key stops DataTable from rejecting a new row whose Range is still empty
            // or already used; duplicates are reported by IsRecordExist instead.
            DictUtility.RemoveKey(dt);
            // The table is bound first so PopulateColumns derives the columns from it, and
            // GridSetting can then find Range and RangeCode.
            dg.DataSource = dt;

            gv.PopulateColumns();
            GridSetting(gv);
        }
        /// <summary>
        /// 清除空行
        /// </summary>
        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Rows whose first-named column is blank after trimming are marked deleted; the other
            // columns are not checked.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        /// <summary>
        /// 检查是否是重复的数据
        /// </summary>
        /// <param name="value">需要检查的值</param>
        /// <param name="dtSource">需要检查的数据源</param>
        /// <param name="currentField">需要检查的栏位名</param>
        /// <param name="gvGridView">GridView</param>
        /// <returns>true表示重复</returns>
        bool IDict.IsRecordExist(String value, DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            // Reports a duplicate when currentField is the first column (Range) and another row
            // already holds the value.
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        /// <summary>
        /// 检查编辑框
        /// </summary>
        /// <param name="value">当前编辑得值</param>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dtSource)
        {
            return false;
        }
        /// <summary>
        /// Requires Range and RangeCode columns in the bound table; only their captions change, and
        /// their editors are left as generated.
        /// </summary>
        private void GridSetting(GridView gv)
        {
            gv.Columns["Range"].Caption = "系列";
            gv.Columns["RangeCode"].Caption = "系列代码";
        }
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
            DataTable dt = Generic.GetTableData(_ModuleID);

            //绑定下拉列表

            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dt;

            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;                         
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }
    }
}
