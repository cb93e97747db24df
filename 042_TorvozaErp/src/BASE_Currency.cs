/*
 * Edits the currency dictionary in a grid, where each row holds a currency, an exchange rate
 * (Huilv) and a default flag (SetDefault). InitGridView does nothing until ModuleID has been set
 * through the IDict interface. Once it has, InitGridView loads that module's table through
 * Torvoza.Fgs.Agent.Generic, binds it and generates columns, then applies captions and the rate
 * format. Save hands the edited DataSet to SaveDataSet as it is, and the duplicate and empty-row
 * checks are delegated to DictUtility.
 */
using System.Data;
using System.Windows.Forms;

using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;
using Torvoza.Core;
using Torvoza.Controls;

namespace Torvoza.Erp
{
    internal class BASE_Currency : IDict
    {
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";        

        #region IDict Members

        string IDict.ModuleID
        {
            set { this._ModuleID = value; }
            get { return _ModuleID; }
        }

        string IDict.ModuleName
        {
            set { this._ModuleName = value; }
            get { return _ModuleName; }
        }

        string IDict.TableName
        {
            set { this._TableName = value; }
            get { return _TableName; }
        }

        string IDict.FileName
        {
            set
            {
                this._FileName = value;
            }
            get { return _FileName; }
        }

        /// <summary>
		/// 保存數據（GridControl）
		/// </summary>
		/// <param name="ds">要保存的DATASET</param>
		/// <returns>返回成功或失敗</returns>
		bool IDict.Save(Torvoza.Fgs.Agent.Generic info, DataSet ds)
        {
            // The info argument is not used, and the result is true whenever SaveDataSet returns
            // normally.
            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);

            return true;
        }

        /// <summary>
        /// 初始化GRIDVIEW 
        /// </summary>
        /// <param name="dg">DEVGRIDCONTROL</param>
        void IDict.InitGridView(GridControl dg)
        {
            // An empty or null ModuleID leaves the grid untouched, and so does a null table from
            // GetTableData.
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dt == null) { return; }

            // RemoveKey runs before binding, so whatever it changes is already in place when
            // PopulateColumns builds the columns from the table.
            DictUtility.RemoveKey(dt);


            dg.DataSource = dt;
            // PopulateColumns rebuilds the column set, so GridSetting must come after it.
            // GridSetting looks columns up by field name and needs Currency, Huilv and SetDefault
            // in the loaded table.
            gv.PopulateColumns();

            this.GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is passed as the only key column for the empty-row removal,
            // so the table needs at least one column.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField,GridView gvGridView)
        {
            bool dkExist = DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);

            return dkExist;
        }

        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dtSource)
        {
            return false;
        }

        /// <summary>
        /// 設定GRIDVIEW顯示內容
        /// </summary>
        /// <param name="gv">DEVGRIDVIEW</param>
        private void GridSetting(GridView gv)
        {
            gv.Columns["Currency"].Caption = "币种";
            gv.Columns["Huilv"].Caption = "汇率";
            gv.Columns["SetDefault"].Caption = "缺省";         
            gv.Columns["Huilv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // n6 shows the rate as a number with six decimals, for example 7.1 displays as
            // 7.100000. Only the display changes, not the stored value.
            gv.Columns["Huilv"].DisplayFormat.FormatString = "n6";
        }

        #endregion

        /// <summary>
        /// 绑定颜色组别
        /// </summary>
        /// <param name="ricbColorGroup"></param>
        private void BinderCboColorGroup(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";

            DataTable dtColorGroup = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);

            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dtColorGroup;

            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            bool blank = true;

            return blank;
        }
    }

}
