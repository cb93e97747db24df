/*
 * Edits the order-mode dictionary, whose rows hold a mode (Mode) and a ranking number (OrderID).
 * InitGridView loads, binds and captions the module's table. It then turns the first grid column
 * into a drop-down whose items are the Mode values of the DictMode table, with typing disabled.
 * InitNewRowHandle gives a row the next ranking number after the highest one in the table. Saving,
 * duplicate checks and empty-row removal go through SaveDataSet and DictUtility.
 */
using System;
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
    internal class BASE_ModeOrder : IDict, IDict2
	{
		private string _ModuleID = "";
		private string _ModuleName = "";
		private string _TableName = "";
		private string _FileName = "";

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
            // Without a ModuleID, or when the table comes back null, neither the grid nor the
            // drop-down is set up.
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dt == null) { return; }

            DictUtility.RemoveKey(dt);

            dg.DataSource = dt;
            gv.PopulateColumns();

            this.GridSetting(gv);

            // Columns[0] is the first column built by PopulateColumns. Which field gets the
            // drop-down therefore depends on the column order of the loaded table after RemoveKey.
            DevExpress.XtraGrid.Columns.GridColumn col = gv.Columns[0];
           
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricb = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // With the text editor disabled, the cell's value can only be picked from the list,
            // not typed.
            ricb.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            col.ColumnEdit = ricb;
            ricb.SelectedValueChanged += new EventHandler(ricb_SelectedValueChanged);

            // A null DictMode table leaves the drop-down empty instead of failing. Each DictMode
            // row adds its Mode value as one item, duplicates included.
            DataTable dtMode = Torvoza.Fgs.Agent.Generic.GetTableData("DictMode");

            if (dtMode != null)
            {
                foreach (DataRow dr in dtMode.Rows)
                {
                    ricb.Items.Add(dr["Mode"]);
                }
            }

        }

        private void ricb_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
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
            gv.Columns["Mode"].Caption = "订货方式";
            gv.Columns["OrderID"].Caption = "排名";
      
		}

        #endregion

        /// <summary>
        /// 绑定颜色组别
        /// </summary>
        /// <param name="ricbColorGroup"></param>
        private void BinderCboColorGroup(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";

            DataTable dtColorGroup = Torvoza.Fgs.Agent.Generic.GetTableData("DictMode");

            ricbColorGroup.DataSource = dtColorGroup;

            ricbColorGroup.PopulateColumns();         
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            bool blank = true;

            return blank;
        }
        #region 增加Ordered
        public void InitNewRowHandle(DevGridView gv,int RowHandle)
        {
            //自增加列OrderID
            DataView dv = (DataView)gv.DataSource;
            // The view's DataSource must be a DataView, or the cast throws. Max(OrderID) is taken
            // over the underlying table, so existing ranks 1, 4 and 9 give the new row 10. Gaps
            // are not filled.
            int orderID = ConvertService.ConvertToInt(dv.Table.Compute("Max(OrderID)", ""));
            orderID++;
            gv.SetRowCellValue(RowHandle, "OrderID", orderID);
        }
        #endregion
    }    

}
