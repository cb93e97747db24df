/*
 * Maintains the colours allowed for each article, where a row pairs an article number (Goods_No)
 * with a colour code (ColorID) and its description (Color). InitGridView loads the module's table,
 * binds it and captions the three columns. For the focused column, ValidatEditor checks a value
 * against the Goods or the DictColor table and writes the normalised article number or the colour
 * description back into the focused row. IsRecordExistRow finds another row with the same article
 * and colour pair. Save passes the DataSet to SaveDataSet.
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
	internal class BASE_GoodsColor : IDict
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
            // Without a ModuleID, or when GetTableData returns null, the grid is left as it is.
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dt == null) { return; }

            DictUtility.RemoveKey(dt);

            dg.DataSource = dt;
            gv.PopulateColumns();            

            this.GridSetting(gv);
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

        /// <summary>
        /// Returns true when the value has no match for the focused column and false when it
        /// matches. Columns other than Goods_No and ColorID are not checked and give false.
        /// </summary>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dtSource)
        {
            bool dkExist = false;

            if (gridView.FocusedColumn.FieldName == "Goods_No")
            {
                // Goods is queried by Goods_No, and an empty result makes the value fail at once.
                DataTable dtResult = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Goods", "Goods_No", "Goods_No", value);

                if (dtResult.Rows.Count <= 0)
                {
                    dkExist = true;
                }
                else
                {
                    // When rows come back but the value is empty, the loop is skipped and the
                    // method returns false.
                    if (value != "")
                    {
                        foreach (DataRow row in dtResult.Rows)
                        {
                            // Only the stored number is trimmed, while the typed value is
                            // upper-cased, so typing ab12 matches a stored 'AB12 '. A mismatching
                            // row leaves the result true unless a later row matches.
                            if (ConvertService.ConvertToString(row["Goods_No"]).Trim() == value.ToUpper())
                            {
                                // On a match, the earlier colour no longer belongs to the row, so
                                // ColorID and Color are cleared and Goods_No is rewritten in upper
                                // case before returning false.
                                dkExist = false;

                                //清空所有颜色
                                gridView.SetFocusedRowCellValue(gridView.Columns["ColorID"], "");
                                gridView.SetFocusedRowCellValue(gridView.Columns["Color"], "");
                                gridView.SetFocusedRowCellValue(gridView.Columns["Goods_No"], value.ToUpper());

                                return false;
                            }
                            else
                            {
                                dkExist = true;
                            }
                        }
                    }
                }
            }

            //验证商品颜色
            if (gridView.FocusedColumn.FieldName == "ColorID")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("DictColor", "ColorID,Color","ColorID", value);

                if (dtResult.Rows.Count <= 0)
                {
                    dkExist = true;
                }
                else
                {
                    foreach (DataRow row in dtResult.Rows)
                    {
                        // Colour codes are compared with only the stored side trimmed and without
                        // any case change, so 'r01' does not match 'R01'.
                        if (ConvertService.ConvertToString(row["ColorID"]).Trim() == value)
                        {
                            dkExist = false;

                            // The matched colour's trimmed description is copied into the Color
                            // cell, so it never has to be typed.
                            gridView.SetFocusedRowCellValue(gridView.Columns["Color"], ConvertService.ConvertToString(row["Color"]).Trim());
                            return false;
                        }
                        else
                        {
                            dkExist = true;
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
            // The captions need Goods_No, ColorID and Color in the loaded table.
            gv.Columns["Goods_No"].Caption = "货号";
            gv.Columns["ColorID"].Caption = "颜色编号";
            gv.Columns["Color"].Caption = "颜色说明";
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

        /// <summary>
        /// 检测颜色数据行是否唯一
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Returns false only when a row with the same trimmed Goods_No and ColorID exists and
            // is not the focused row. No match, or a match that is the focused row itself, gives
            // true.
            bool blank = true;

            //验证是否已存在相同的货号和
            DataRow drGoods = Torvoza.Common.GenericCommon.GetDataRowByDataTableSelect(dtSource, "Goods_No='" + goodsID.Trim() + "' AND ColorID='" + colorID.Trim() + "'");
            if (drGoods != null)
            {
                // The matched row's index in the table is turned into a grid row handle, so it can
                // be compared with FocusedRowHandle.
                int index = dtSource.Rows.IndexOf(drGoods);

                if (gridView.GetRowHandle(index) == gridView.FocusedRowHandle) blank = true;
                else blank = false;
            }
            else
            {
                blank = true;
            }          

            return blank;
        }


    }    

}
