/*
 * Edits the price-segment dictionary, whose rows hold an id and a start and end price, through the
 * IDict contract. Loading and saving go through the generic agent, with the module id as the table
 * to fetch. Entered values pass without checks, and empty rows are cleared by the shared helper
 * keyed on the first column.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Regent;
using System.Data;

namespace Torvoza.Erp
{
    class BASE_PriceSegment : IDict
    {
        #region IDict 成员

        private string _ModuleID = string.Empty;
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        private string _ModuleName = string.Empty;
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = string.Empty;
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _FileName = string.Empty;
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Saves the whole dataset through the generic agent and reports success without checking
        /// the outcome.
        /// </summary>
        bool IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
            return true;
        }
        /// <summary>
        /// 加载表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // A missing module id means there is no table to load, so the grid keeps its earlier
            // state.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gvDict = (GridView)dg.DefaultView;
            DataTable result = Torvoza.Fgs.Agent.Generic.GetTableData(_ModuleID);
            if (result == null)
                return;
            // Done before binding, so PopulateColumns builds the columns from the prepared table.
            DictUtility.RemoveKey(result);

            dg.DataSource = result;
            // Columns must exist before GridSetting looks up PriceSegmentID, StartPrice and
            // EndPrice by field name.
            gvDict.PopulateColumns();
            GridSetting(gvDict);
        }

        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // Rows are judged empty by the first column, whatever its name.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        /// <summary>
        /// 判断是否重复，并进行匹配
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dtSource"></param>
        /// <param name="currentField"></param>
        /// <returns></returns>
        bool IDict.IsRecordExist(string value, System.Data.DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        /// <summary>
        /// Accepts every entered value, because false here means no error.
        /// </summary>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, System.Data.DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(GridView gv)
        {
            gv.Columns["PriceSegmentID"].Caption = "编号";
            gv.Columns["StartPrice"].Caption = "开始价格";
            gv.Columns["EndPrice"].Caption = "结束价格";
        }

        /// <summary>
        /// Fills a lookup editor from the module table, displaying Name and keeping ID as the
        /// hidden value.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
            DataTable result = Torvoza.Fgs.Agent.Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = result;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }
        /// <summary>
        /// Always reports true without looking at its arguments.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
        #endregion
    }
}
