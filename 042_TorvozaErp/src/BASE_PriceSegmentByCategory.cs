/*
 * Edits price segments per product category, where each row has a segment number, a start price,
 * an end price and a category. InitGridView loads and binds the module's table with an
 * empty-string default for Category, then captions the four columns. ValidatEditor checks a
 * category value against every Category in the DictCategory table. Saving and the duplicate and
 * empty-row checks are passed on to SaveDataSet and DictUtility.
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
    internal class BASE_PriceSegmentByCategory : IDict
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
            // Without a ModuleID, or when GetTableData returns null, nothing is bound.
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dt == null) { return; }

            DictUtility.RemoveKey(dt);
            // Rows newly created from this table start with an empty Category instead of DBNull.
            dt.Columns["Category"].DefaultValue = ""; 

            dg.DataSource = dt;
            gv.PopulateColumns();            

            this.GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            bool dkExist = DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);

            return dkExist;
        }

        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dtSource)
        {
            // Returns true when the focused column is Category and the value is not among
            // DictCategory's values, and false otherwise. Other columns are never checked.
            bool dkExist = false;


            if (gridView.FocusedColumn.FieldName == "Category")
            {
                // The whole DictCategory table is fetched on every check, not a filtered query.
                DataTable dtResult = Torvoza.Fgs.Agent.Generic.GetTableData("DictCategory");

                if (dtResult.Rows.Count <= 0)
                {
                    dkExist = true;                   
                }
                else
                {
                    // The value starts as not found, and only an exact, untrimmed, case-sensitive
                    // match clears it, so 'Shoes' fails against a stored 'shoes'. The loop keeps
                    // going after a match without changing the result.
                    dkExist = true;
                    foreach (DataRow row in dtResult.Rows)
                    {
                        if (ConvertService.ConvertToString(row["Category"]) == value)
                        {
                            dkExist = false;                           
                        }
                    }
                }
            }


            return dkExist;

        }

		/// <summary>
		/// 設定GRIDVIEW顯示內容
		/// </summary>
        /// <param name="gv">DEVGRIDVIEW</param>
        private void GridSetting(GridView gv)
		{
            // Needs PriceSegmentID, StartPrice, EndPrice and Category in the loaded table.
            gv.Columns["PriceSegmentID"].Caption = "编号";
            gv.Columns["StartPrice"].Caption = "开始价格";
            gv.Columns["EndPrice"].Caption = "结束价格";
            gv.Columns["Category"].Caption = "类别";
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
