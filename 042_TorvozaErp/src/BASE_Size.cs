/*
 * Edits size classes as a grid with one row per class and one column per size slot. InitGridView
 * pivots the flat size table, which holds Size_Class, FieldName and Size per entry, into a
 * Size_Class column plus columns S1..Sn, where n is the web service's maximum size count; it also
 * caches the flat table in _dictSizeTable. Save reverses this: it shifts each row's sizes left to
 * close gaps, flattens the non-empty cells with FieldName and DisplayIndex taken from their new
 * positions, checks that no row repeats a size, and saves. When the slot count changes it alters
 * the database, then refreshes the cache. The cached table also feeds the grid's main-size
 * highlight and SetMainSize, so InitGridView must run before either.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Regent.Common;
using Regent.Generic;
using System.Threading;


namespace Torvoza.Erp
{
    class BASE_Size : IDict
    {
        #region Property

        private string _ModuleID = "";
        string IDict.ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }


        private string _ModuleName = "";
        string IDict.ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                _ModuleName = value;
            }
        }


        private string _TableName = "";
        string IDict.TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        private string _FileName = "";
        string IDict.FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        #endregion

        /// <summary>
        /// Web-service client queried for the maximum size count in InitGridView and before and
        /// after each save.
        /// </summary>
        WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Flat copy of the saved size entries with Size_Class, Size, FieldName and IsMain. It is
        /// null until InitGridView runs and is reloaded at the end of every successful Save.
        /// </summary>
        private DataTable _dictSizeTable = null;

        /************************************接口方法**************************************/
        bool IDict.Save(Generic info, DataSet ds)
        {
            // Compaction runs first so that each size's slot number, which becomes its FieldName
            // and DisplayIndex, has no gaps before it. It rewrites the grid's rows in place even
            // if the save is later rejected.
            IsNull(ds);

            // dst takes the flat layout of the stored size table, one row per non-empty cell.
            DataSet dst = new DataSet();
            DataTable dt = new DataTable("DictSize");

            dt.Columns.Add("Size", typeof(System.String));
            dt.Columns.Add("Size_Class", typeof(System.String));
            dt.Columns.Add("DisplayIndex", typeof(int));
            dt.Columns.Add("FieldName", typeof(System.String));
            dt.Columns.Add("Posted", typeof(System.Boolean));
            dt.Columns.Add("IsMain", typeof(System.Boolean));
            dst.Tables.Add(dt);
            
            string strSizeClass = "";
            string strSize = "";
            DataRow dr = null;

            // Read before saving so a change in the number of size slots can be detected
            // afterwards.
            int iBeforeSizeCount = wsRegentGeneric.GetMaxSizeCount();
            int iAfterSizeCount = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                {
                    continue;
                }

                strSizeClass = ds.Tables[0].Rows[i]["Size_class"].ToString();

                // Column 0 is Size_Class, so j starts at 1 and equals the slot number. For
                // example, a size in S3 gets FieldName "S3" and DisplayIndex 3.
                for (int j = 1; j <= ds.Tables[0].Columns.Count - 1; j++)
                {
                    strSize = ConvertService.ConvertToString(ds.Tables[0].Rows[i][j]);

                    if (strSize != "")
                    {
                        dr = dst.Tables[0].NewRow();
                        dr["Size_Class"] = strSizeClass;
                        dr["Size"] = strSize;
                        dr["FieldName"] = "S" + j;
                        dr["DisplayIndex"] = j.ToString();
                        dr["Posted"] = true;                        
                        // 将此前该尺码是否为主尺码的信息记录下来
                        if (_dictSizeTable != null)
                        {
                            // The main-size flag is looked up by class and size text, not by
                            // field position. After compaction shifts a size to another column,
                            // the flag stays with the size rather than with the column.
                            DataRow[] drr = _dictSizeTable.Select(string.Format("Size_Class = '{0}' AND Size = '{1}'", strSizeClass.Replace("'", "''"), strSize.Replace("'", "''")));
                            if (drr.Length > 0)
                            {
                                dr["IsMain"] = ConvertService.ConvertToBool(drr[0]["IsMain"]);
                            }
                            else
                                dr["IsMain"] = false;
                        }
                        else
                            dr["IsMain"] = false;

                        dst.Tables[0].Rows.Add(dr);
                    }
                }
            }
            // The duplicate check runs on the compacted rows before DictSize.Save, so a rejected
            // save sends nothing. IsSame shows its own message and Save returns false.
            if (!IsSame(ds))            
                return false;
            
            DictSize.Save(dst, GlobalRegent.GlobalRegentObject.UserID);
            // AlterSize runs only when the service reports a nonzero count that differs from the
            // earlier one, for example growing from 10 to 12 slots. Editing size texts without
            // changing the slot count skips it.
            iAfterSizeCount = wsRegentGeneric.GetMaxSizeCount();
            
            //如果尺码增减, 则将数据库表进行更改
            if (iAfterSizeCount != 0 && iBeforeSizeCount != iAfterSizeCount)
            {
                // The wait dialog stays up during the structure change and for one second after
                // it, and is disposed when the using block ends.
                using (new WaitDialogForm("尺码构造", "请稍候"))
                {
                    DictSize.AlterSize();
                    System.Threading.Thread.Sleep(1000);
                }
            }

            // 更新系统缓存中的尺码数
            CacheManager.MaxSizeCount = Generic.GetMaxSizeCount();
            // 更新系统缓存中的尺码
            CacheManager.DictSize = Generic.GetDictSize(null).Tables[0];
            // Reloading the cache gives later IsMain carry-overs, the cell highlighting and
            // SetMainSize the FieldNames that were just saved.
            _dictSizeTable = Generic.GetTableData(_ModuleID);

            return true;
        }

        /// <summary>
        /// 除去空格
        /// </summary>
        /// <param name="ds"></param>
        private void IsNull(DataSet ds)
        {
            // Moves each live row's non-empty size cells left in their original order, closing
            // gaps. For example, S1..S5 = "S","","","M","L": at j=2 iEmptyCell becomes 2, at j=4
            // "M" moves to S2 and iEmptyCell becomes 3, and at j=5 "L" moves to S3, giving
            // "S","M","L","","".
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                {
                    continue;
                }

                int iEmptyCell = -1;		// 非空单元格后第一个空单元格的列号

                for (int j = 1; j < ds.Tables[0].Columns.Count; j++)
                {
                    if (ConvertService.ConvertToString(ds.Tables[0].Rows[i][j]) == "")
                    {
                        // 空单元格
                        if (iEmptyCell == -1)
                        {
                            // 非空单元格后第一个空单元格
                            iEmptyCell = j;
                        }
                        else
                        {
                            ds.Tables[0].Rows[i][iEmptyCell] = ds.Tables[0].Rows[i][j];
                        }
                    }
                    else 
                    {
                        // 非空单元格
                        if (iEmptyCell != -1)
                        {
                            // Moving the value into the first gap and clearing its old cell keeps
                            // every cell from iEmptyCell to j empty, so the next non-empty cell
                            // lands in the following slot.
                            ds.Tables[0].Rows[i][iEmptyCell] = ds.Tables[0].Rows[i][j];
                            ds.Tables[0].Rows[i][j] = "";
                            iEmptyCell++;
                        }
                        else
                        {
                            // 非空单元格前的非空单元格, 不用处理
                        }
                    }
                }
            }
        }

        //验证新数据是否有重复
        private bool IsSame(DataSet ds)
        {
            // Compares every pair of non-empty size cells within each live row. A repeat such as
            // "M" in both S2 and S5 shows a message box and returns false. Matching is exact text,
            // and the same size in two different rows is allowed.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted || ds.Tables[0].Rows[i].RowState == DataRowState.Detached)
                    {
                        continue;
                    }

                    string str = "";
                    for (int j = 1; j < ds.Tables[0].Columns.Count; j++)
                    {
                        str = "";
                        str = GenericObject.ConvertToString(ds.Tables[0].Rows[i][j]);

                        for (int n = j + 1; n < ds.Tables[0].Columns.Count; n++)
                        {                            
                            if (str!="" && GenericObject.ConvertToString(ds.Tables[0].Rows[i][n])!="")
                            {
                                if (str == ds.Tables[0].Rows[i][n].ToString())
                                {
                                    MessageBox.Show("存在相同的尺码，请检查数据！");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;
            
            GridView gv = (GridView)dg.DefaultView;

            // Loaded first because it feeds the pivot below, supplies the column lengths, and is
            // the cache read by Save, the cell drawing and SetMainSize.
            _dictSizeTable = Generic.GetTableData(_ModuleID);

            DataTable dt = new DataTable("DictSize");
            
            int iMaxSizeCount = wsRegentGeneric.GetMaxSizeCount();

            dt.Columns.Add( "Size_Class",typeof(System.String));
            // Copying MaxLength from the stored columns limits grid input to what the stored
            // Size_Class and Size fields accept.
            dt.Columns["Size_Class"].MaxLength = _dictSizeTable.Columns["Size_Class"].MaxLength;
            string SizeConclude = "";
            // With a maximum size count of 3, the table gets Size_Class, S1, S2 and S3.
            for (int i = 1; i <= iMaxSizeCount; i++)
            {
                dt.Columns.Add("S" + i.ToString(), typeof(System.String));
                SizeConclude = SizeConclude+"+S"+i.ToString();
                dt.Columns["S" + i.ToString()].MaxLength = _dictSizeTable.Columns["Size"].MaxLength;
            }


            string strFieldName = "";
            DataRow drT = null;
            // Pivots flat entries into class rows. For example, (A, S1, "S"), (A, S2, "M") and (B,
            // S1, "28") become row A with S1 "S" and S2 "M", and row B with S1 "28".
            foreach (DataRow dr in _dictSizeTable.Rows)
            {
                // Single quotes in the class are doubled so the filter expression stays valid; the
                // first matching row is reused, giving one grid row per class.
                DataRow[] drs = dt.Select("Size_Class='" + ConvertService.ConvertToString(dr["Size_Class"]).Replace("'", "''") + "'");
                if (drs.Length == 0)
                {
                    drT = dt.NewRow();
                    dt.Rows.Add(drT);
                    drT["Size_Class"] = dr["Size_Class"];
                }
                else
                {
                    drT = drs[0];
                }

                // FieldName names the target column, so it must be one of S1..Sn added above;
                // DataRow's indexer throws for any other name.
                strFieldName = ConvertService.ConvertToString(dr["FieldName"]);
                // DBNull sizes become "" in the cached row itself, not only in the grid copy.
                if (dr["Size"] == DBNull.Value)
                    dr["Size"] = "";
                drT[strFieldName] = dr["Size"];
            }

            if (null == dt)
            {
                return;
            }
            // AcceptChanges marks the built rows Unchanged, so the grid starts with no pending
            // edits.
            dt.AcceptChanges();
            dg.DataSource = dt;
            gv.PopulateColumns();

            GridSetting(gv);
            gv.OptionsView.EnableAppearanceEvenRow = false;
            gv.OptionsView.EnableAppearanceOddRow = false;
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow( dtSource, new String[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {            
            return false;
        }

        #region 数据表格的设置
        /// <summary>
        /// 设置表格属性
        /// </summary>
        /// <param name="gv"></param>
        private void GridSetting(GridView gv)
        {
            gv.Columns["Size_Class"].Caption = "尺码类别";
            // Every column, Size_Class included, gets upper-casing. The direct cast requires each
            // column's editor to be a RepositoryItemTextEdit.
            foreach (GridColumn gc in gv.Columns)
            {
                RepositoryItemTextEdit itTextEdit = (RepositoryItemTextEdit)gc.RealColumnEdit;
                itTextEdit.CharacterCasing = CharacterCasing.Upper;
            }

            // The handler reads _dictSizeTable on every draw, so highlights follow whatever the
            // cache holds at that moment.
            gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv_CustomDrawCell);
        }

        private void gv_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Size_Class also starts with "S" but matches no FieldName, so only the S1..Sn cells
            // can be coloured.
            if (e.Column.FieldName.StartsWith("S"))
            {
                string sClass = ConvertService.ConvertToString(view.GetRowCellValue(e.RowHandle, "Size_Class"));
                string sSizeField = e.Column.FieldName;

                if (!string.IsNullOrEmpty(sClass) && _dictSizeTable != null)
                {
                    // A cell turns orange when the cache marks its class and slot as main, e.g.
                    // class "A", field "S2" with IsMain set.
                    DataRow[] drs = _dictSizeTable.Select(String.Format("Size_Class = '{0}' AND FieldName = '{1}' AND IsMain = 1", sClass.Replace("'", "''"), sSizeField));
                    if (drs.Length > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 128, 0);
                    }
                }
            }
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Answers true for any input.
            return true;
        }
        #endregion

        /// <summary>
        /// 设置主尺码 (以行为单位, 但一次只能设置一个主尺码)
        /// </summary>
        /// <param name="view"></param>
        /// <param name="rowHandle"></param>
        /// <param name="fieldName"></param>
        public void SetMainSize(GridView view, int rowHandle, string fieldName)
        {
            // Toggles IsMain for the cached entry matching the row's class and the given slot,
            // writes the new value through DictSize.UpdateMainSize with the user ID, and redraws
            // the row. Only that entry changes; other slots in the class keep their flags. Nothing
            // happens for a row without a class or a slot with no saved entry. _dictSizeTable must
            // already be loaded by InitGridView.
            string sClass = ConvertService.ConvertToString(view.GetRowCellValue(rowHandle, "Size_Class"));
            if (string.IsNullOrEmpty(sClass))
                return;

            DataRow[] drs = _dictSizeTable.Select(String.Format("Size_Class = '{0}' AND FieldName = '{1}'", sClass.Replace("'", "''"), fieldName));
            if (drs.Length != 0)
            {
                bool bIsMain = ConvertService.ConvertToBool(drs[0]["IsMain"]);
                // Updating the cached row as well lets the redraw show the new highlight without
                // reloading the table.
                drs[0]["IsMain"] = !bIsMain;
                DictSize.UpdateMainSize(sClass, fieldName, !bIsMain, GlobalRegent.GlobalRegentObject.UserID);
                view.RefreshRow(rowHandle);
            }
        }
    }
}
