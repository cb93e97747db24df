/*
 * Edits size types, storing one row per size in DictSizeType but showing one grid row per size
 * type. InitGridView pivots the stored rows into a table with SizeTypeID plus columns S1 to Sn.
 * Here n comes from GetMaxSizeCount, and each stored FieldName names the column that holds its
 * size. Save reverses this: it shifts each grid row's sizes left to close gaps, refuses to save
 * when a row repeats a size, and otherwise unpivots the rows into a new DictSizeType table passed
 * to SaveDataSetByHard. A size's column position thus becomes its FieldName and DisplayIndex.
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
	internal class BASE_SizeType : IDict
	{
		private string _ModuleID = "";
		private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";        
        /// <summary>
        /// Only GetMaxSizeCount is called on this client, and it sets how many size columns the
        /// grid gets.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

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
            // IsNull compacts the sizes in the passed DataSet in place. The grid therefore shows
            // the shifted values, and the FieldNames built below follow the new positions.
            IsNull(ds);
            
            DataSet dsnew = new DataSet();
            DataTable dt = new DataTable("DictSizeType");

            dt.Columns.Add("SizeTypeID",  typeof(string));
            dt.Columns.Add("SizeType",  typeof(string));
            dt.Columns.Add("DisplayIndex", typeof(int));
            dt.Columns.Add("FieldName", typeof(string));

            dsnew.Tables.Add(dt);

            string SizeTypeID = "";
            string SizeType = "";

            DataRow dr = null;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Deleted rows are skipped because reading their current values throws in ADO.NET.
                // Their sizes are left out of the new table.
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted
                    || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                {

                }
                else
                {
                    SizeTypeID = ds.Tables[0].Rows[i]["SizeTypeID"].ToString();

                    // Column 0 is taken as SizeTypeID and columns 1 onward as S1, S2 and so on,
                    // and only non-empty cells make rows. For example, type M01 with S1='S',
                    // S2='M' and S3='' gives (M01, S, S1, 1) and (M01, M, S2, 2).
                    for (int j = 1; j <= ds.Tables[0].Columns.Count - 1; j++)
                    {
                        SizeType = ConvertService.ConvertToString(ds.Tables[0].Rows[i][j]);

                        if (SizeType != "")
                        {
                            dr = dsnew.Tables[0].NewRow();

                            dr["SizeTypeID"] = SizeTypeID;
                            dr["SizeType"] = SizeType;
                            dr["FieldName"] = "S" + j.ToString();
                            dr["DisplayIndex"] = j.ToString();

                            dsnew.Tables[0].Rows.Add(dr);
                        }
                    }
                }


            }

            // The duplicate check runs after the new table is built, but a duplicate still stops
            // the save: nothing is written and false is returned.
            if (!this.IsSame(ds)) return false;

            Torvoza.Fgs.Agent.Generic.SaveDataSetByHard(dsnew);

			return true;
		}

        /// <summary>
        /// Moves each live row's non-empty sizes left, keeping their order, and blanks the freed
        /// cells. count marks the first gap still to fill, or -1 while none has been seen. For
        /// example, S1..S4 = S, '', M, L becomes S, M, L, '': at S3, M moves into S2 and count
        /// advances to 3.
        /// </summary>
        private void IsNull(DataSet ds)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted
                    || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                {

                }
                else
                {
                    int count = -1;                    
                    for (int j = 1; j < ds.Tables[0].Columns.Count; j++)
                    {
                        if (ConvertService.ConvertToString(ds.Tables[0].Rows[i][j]) == "")
                        {
                            if (count == -1)
                            {
                                count = j;
                            }
                            else if (count != -1)
                            {
                                ds.Tables[0].Rows[i][count] = ds.Tables[0].Rows[i][j];
                            }
                        }
                        else
                        {
                            if (count != -1)
                            {
                                ds.Tables[0].Rows[i][count] = ds.Tables[0].Rows[i][j];
                                ds.Tables[0].Rows[i][j] = "";
                                count = count + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares every pair of non-empty size cells within a row, and the first repeat shows a
        /// message and returns false. For example, S1='M' and S3='M' fail, while 'm' and 'M'
        /// differ. Rows are not compared with each other, so two size types may share sizes.
        /// </summary>
        private bool IsSame(DataSet ds)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted
                    || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                    {

                    }
                    else
                    {
                        string value = "";
                        for (int j = 1; j < ds.Tables[0].Columns.Count; j++)
                        {
                            value = "";
                            value = Regent.Generic.GenericObject.ConvertToString(ds.Tables[0].Rows[i][j]);
                            for (int k = (j + 1); k < ds.Tables[0].Columns.Count; k++)
                            {
                                if (value != "" && Regent.Generic.GenericObject.ConvertToString(ds.Tables[0].Rows[i][k]) != "")
                                {
                                    if (value == ds.Tables[0].Rows[i][k].ToString())
                                    {
                                        MessageBox.Show("存在相同的号型，请检查数据！");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

		/// <summary>
		/// 初始化GRIDVIEW 
		/// </summary>
        /// <param name="dg">DEVGRIDCONTROL</param>
        void IDict.InitGridView(GridControl dg)
		{
            if (string.IsNullOrEmpty(this._ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dtTemp = Torvoza.Fgs.Agent.Generic.GetTableData(this._ModuleID);
            if (dtTemp == null) { return; }

            DataTable dt = new DataTable("DictSizeType");
            int maxSizeCount = this.wsRegentGeneric.GetMaxSizeCount(); 
           
            dt.Columns.Add("SizeTypeID", typeof(string));
            // Each column copies the MaxLength of its stored column, so the table refuses longer
            // text than DictSizeType holds.
            dt.Columns["SizeTypeID"].MaxLength = dtTemp.Columns["SizeTypeID"].MaxLength;  

            string columnList = "";

            for (int i = 1; i <= maxSizeCount; i++)
            {
                DataColumn dcNew = dt.Columns.Add("S" + i.ToString(), typeof(string));
                columnList += "+S" + i.ToString();

                dt.Columns["S" + i.ToString()].MaxLength = dtTemp.Columns["SizeType"].MaxLength;                
            }



            string fieldName = "";
            DataRow drTemp = null;

            // Stored rows are folded in one by one: the first row for a SizeTypeID creates its
            // grid row and later ones reuse it. For example, (A, S, S1), (A, M, S2) and (B, XL,
            // S1) give A with S1=S, S2=M and B with S1=XL. A FieldName outside S1 to Sn makes the
            // assignment throw.
            foreach (DataRow dr in dtTemp.Rows)
            {
                // The id goes into the Select filter with its quotes doubled, so a quote in it
                // stays part of the value.
                DataRow[] drResult = dt.Select("SizeTypeID='" + ConvertService.ConvertToString(dr["SizeTypeID"]).Replace("'", "''") + "'");
                if (drResult.Length == 0)
                {
                    drTemp = dt.NewRow();
                    dt.Rows.Add(drTemp);
                    drTemp["SizeTypeID"] = dr["SizeTypeID"];
                }
                else
                {
                    drTemp = drResult[0];
                }

                fieldName = ConvertService.ConvertToString(dr["FieldName"]);

                // A null size is replaced with an empty string on the loaded row before copying,
                // so the grid holds no DBNull for a stored size.
                if (dr["SizeType"] == System.DBNull.Value) dr["SizeType"] = ""; 

                drTemp[fieldName] = dr["SizeType"];
            }

            if (dt == null)
            {
                return;
            }

            // AcceptChanges marks the pivoted rows unchanged, so a row deleted later stays in
            // Deleted state, which Save skips.
            dt.AcceptChanges();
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
            gv.Columns["SizeTypeID"].Caption = "号型编号\\号型";            
		}

        #endregion


        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            bool blank = true;

            return blank;
        }
    }    

}
