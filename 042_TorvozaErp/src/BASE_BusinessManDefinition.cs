/*
 * Shows and edits the twenty custom field captions for the businessman module. InitGridView reads
 * the module's Definition rows from ReportOutputItemCustomize, makes sure slots Definition1 to
 * Definition20 all exist, sorts them by slot number and binds them to the grid. GridSetting then
 * hides the key columns and makes the default caption read-only. Save passes the edited data set
 * to DictUtility.SaveCustomizeCaptions. ModuleID must be set before InitGridView, which does
 * nothing while it is empty.
 */
using Torvoza.Core;
using System;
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
    class BASE_BusinessManDefinition : IDict
    {
        #region IDict 成员
        private string _ModuleID = "";
        /// <summary>
        /// ModuleID is not used in the query below; here it only gates InitGridView.
        /// </summary>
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
            // Returns true whatever the helper does with the rows.
            DictUtility.SaveCustomizeCaptions(ds);
            return true;
        }


        /// <summary>
        /// 初始化GridView
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;

            // The filter keeps only businessman rows whose FieldName starts with the ten
            // characters "Definition". The select list fixes the column order ModuleType,
            // FieldName, OldCaption, Caption that Rows.Add below follows.
            DataTable dt = Generic.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName, OldCaption, Caption", " AND (ModuleType = 'businessman') AND (LEFT(FieldName, 10) = 'Definition')").Tables[0];
            if (dt == null) return;
            DictUtility.RemoveKey(dt);//删除主键
            DataRow[] dr;
            #region 自定义删除与添加
            // For each slot from 1 to 20, existing rows get their default caption rewritten, so
            // OldCaption always shows the built-in name. A missing slot is added with its caption
            // equal to that default; for example, i = 7 adds ("businessman", "Definition7",
            // "自定义7", "自定义7"). Rows numbered above 20 are kept as loaded.
            for (int i = 1; i <= 20; i++)
            {
                dr = dt.Select(string.Format("FieldName = 'Definition{0}'", i));
                if (dr.Length > 0)
                {
                    foreach (DataRow tdr in dr)
                        tdr["OldCaption"] = string.Format("自定义{0}", i);
                }
                else//添加一条不存在的
                    dt.Rows.Add("businessman", string.Format("Definition{0}", i), string.Format("自定义{0}", i), string.Format("自定义{0}", i));
            }

            #endregion
            #region 自定义排序
            // An int column makes the sort numeric. "Definition12".Remove(0, 10) gives "12",
            // stored as 12, so Definition2 sorts before Definition10 instead of after it as a text
            // sort would.
            dt.Columns.Add("RowIndex", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                row["RowIndex"] = ConvertService.ConvertToString(row["FieldName"]).Remove(0, 10);
            }
            dt.DefaultView.Sort = "RowIndex ASC";
            // ToTable returns a new sorted table, so dt now refers to that copy, and the helper
            // column is dropped from it before binding.
            dt = dt.DefaultView.ToTable();
            if (dt.Columns.Contains("RowIndex")) dt.Columns.Remove("RowIndex");
            // Accepting changes makes the added slot rows look unchanged, so opening and saving
            // stores nothing new; Save inserts a slot whose caption was edited.
            dt.AcceptChanges();
            #endregion

            dg.DataSource = dt;
            // Columns are regenerated from the new table before GridSetting looks them up by name.
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // Captions are found by field name, so the query's column names must stay as selected
            // above.
            gv.Columns["OldCaption"].Caption = "旧字段名";
            gv.Columns["Caption"].Caption = "新字段名";
            (gv.Columns["OldCaption"].RealColumnEdit as RepositoryItemTextEdit).CharacterCasing = CharacterCasing.Upper;
            // OldCaption is read-only, leaving Caption as the only editable text column.
            gv.Columns["OldCaption"].OptionsColumn.AllowEdit = false;
            gv.Columns["FieldName"].Visible = false;
            gv.Columns["ModuleType"].Visible = false;
        }
        #endregion
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
    }
}
