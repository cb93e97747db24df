/*
 * Edits the settlement mode dictionary table named by ModuleID. InitGridView loads and binds it
 * after DictUtility removes the key. GridSetting then titles the PayableMode column and switches
 * its editor to upper case. Save writes the whole data set back, and duplicate checks go through
 * DictUtility.IsRecordExist2.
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
    class BASE_PayableMode : IDict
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
            // Until ModuleID is set, InitGridView returns without touching the grid.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            DictUtility.RemoveKey(dt);//删除主键
            // Binding happens before PopulateColumns, which builds the columns that GridSetting
            // later finds by name.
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
            // Uses the IsRecordExist2 variant for every column.
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // Besides the caption, typed settlement modes are shown in upper case. The column's
            // editor must be a RepositoryItemTextEdit for the cast below to yield one.
            gv.Columns["PayableMode"].Caption = "结算方式";
            (gv.Columns["PayableMode"].RealColumnEdit as RepositoryItemTextEdit).CharacterCasing = CharacterCasing.Upper;
        }
        #endregion
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Always returns true.
            return true;
        }
    }
}
