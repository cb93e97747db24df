/*
 * Lets users rename the twenty custom CustomerVIP fields, Definition1 to Definition20, in a grid.
 * InitGridView reads caption overrides from ReportOutputItemCustomize and stamps each existing
 * row's OldCaption with its default label. It also adds a row for any missing index, sorts the
 * rows numerically and binds the result with only the new caption editable. Save hands the DataSet
 * to DictUtility.SaveCustomizeCaptions instead of Generic.SaveDataSet, and duplicate checks use
 * DictUtility.IsRecordExist2.
 */
using System;
using System.Collections.Generic;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Torvoza.Core;

namespace Torvoza.Erp
{
    class BASE_CustomerVIPDefinition : Torvoza.Erp.IDict
    {
        #region 属性
        private string _ModuleID = "";
        string Torvoza.Erp.IDict.ModuleID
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
        string Torvoza.Erp.IDict.ModuleName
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

        private string _FileName = "";
        private string _TableName = "";
        string Torvoza.Erp.IDict.TableName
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
        string Torvoza.Erp.IDict.FileName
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

        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            // Captions are saved through SaveCustomizeCaptions. The Generic info argument is not
            // used, and true is returned once that call returns.
            DictUtility.SaveCustomizeCaptions(ds);
            return true;
        }

        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;
            // The filter keeps rows whose ModuleType is CustomerVIP and whose FieldName starts
            // with the ten characters "Definition". Every FieldName that reaches the index parsing
            // below is therefore at least ten characters long.
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption"," AND (ModuleType = 'CustomerVIP') AND (LEFT(FieldName, 10) = 'Definition')").Tables[0];
            if (dt == null) return;
            DictUtility.RemoveKey(dt);
            // Indexes 1 to 20 are fixed. A matching row gets OldCaption reset to the default
            // "自定义n" (custom n). A missing index gets a new row with that default as both old and
            // new caption, so each index from 1 to 20 has at least one row.
            for (int i = 1; i <= 20; i++)
            {
                DataRow[] rows = dt.Select(string.Format("FieldName = 'Definition{0}'", i));
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                        row["OldCaption"] = string.Format("自定义{0}", i);
                }
                else
                {
                    // The four values assume the column order ModuleType, FieldName, OldCaption,
                    // Caption, as selected in the query.
                    dt.Rows.Add("CustomerVIP", string.Format("Definition{0}", i), string.Format("自定义{0}", i), string.Format("自定义{0}", i));
                }
            }
            // RowIndex is a temporary integer sort key and is removed again before binding.
            dt.Columns.Add("RowIndex", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                // Remove(0, 10) drops the "Definition" prefix: for example, Definition12 gives
                // "12", which the int column stores as 12.
                row["RowIndex"] = ConvertService.ConvertToString(row["FieldName"]).Remove(0, 10);
            }
            
            // Sorting on the integer RowIndex puts Definition2 before Definition10, whereas a text
            // sort on FieldName would put Definition10 first. ToTable copies the rows in that
            // order into a new table.
            dt.DefaultView.Sort = "RowIndex ASC";
            dt = dt.DefaultView.ToTable();
            if (dt.Columns.Contains("RowIndex")) dt.Columns.Remove("RowIndex");
            // AcceptChanges clears the Added and Modified states left by the stamping and filling,
            // so only edits made afterwards count as changes.
            dt.AcceptChanges();

            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Duplicate checks use IsRecordExist2, unlike the other dictionaries in this module,
            // which call IsRecordExist.
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            gv.Columns["OldCaption"].Caption = "旧字段名";
            gv.Columns["Caption"].Caption = "新字段名";
            ((RepositoryItemTextEdit)gv.Columns["OldCaption"].RealColumnEdit).CharacterCasing = CharacterCasing.Upper;
            // Only Caption stays editable. FieldName and ModuleType are hidden but remain in the
            // bound table.
            gv.Columns["OldCaption"].OptionsColumn.AllowEdit = false;
            gv.Columns["FieldName"].Visible = false;
            gv.Columns["ModuleType"].Visible = false;
        }

        #region 扩展

        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

        #endregion

    }
}
