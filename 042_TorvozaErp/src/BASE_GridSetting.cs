/*
 * Edits a bank-account dictionary whose rows carry an ID, a bank, an account number and an account
 * holder name. InitGridView loads the module's table and binds it without calling
 * DictUtility.RemoveKey, then captions all four columns, ID included. Save passes the edited
 * DataSet to SaveDataSet, and the duplicate and empty-row checks are delegated to DictUtility.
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

namespace  Torvoza.Erp
{
	internal class BASE_GridSetting : IDict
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
			get  { return _FileName; }
		}

		/// <summary>
		/// 保存數據（GridControl）
		/// </summary>
		/// <param name="ds">要保存的DATASET</param>
		/// <returns>返回成功或失敗</returns>
		bool IDict.Save(Torvoza.Fgs.Agent.Generic info, DataSet ds)
		{
			// info is not used, and the result is true whenever SaveDataSet returns normally.
			Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
			return true;
		}

		/// <summary>
		/// 初始化GRIDVIEW 
		/// </summary>
        /// <param name="dg">DEVGRIDCONTROL</param>
        void IDict.InitGridView(GridControl dg)
		{
            // Without a ModuleID, or when GetTableData returns null, the grid keeps what it had.
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dt == null) { return; }

            // Columns are rebuilt from the table before GridSetting captions them by field name,
            // so the table must contain ID, Bank, Accounts and AccountsName.
            dg.DataSource = dt;
            gv.PopulateColumns();

            this.GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is the only key handed to the empty-row removal.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource,string currentField,DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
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
            gv.Columns["ID"].Caption = "编号";
            gv.Columns["Bank"].Caption = "开户银行";
            gv.Columns["Accounts"].Caption = "账号";
            gv.Columns["AccountsName"].Caption = "开户名";
		}

        #endregion


        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            bool blank = true;

            return blank;
        }
    }    

}
