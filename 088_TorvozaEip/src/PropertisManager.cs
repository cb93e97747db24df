/*
 * Saves and restores grid column widths and display order for each form and grid, and reorders
 * goods grid columns from a stored report scheme. Layout rows are kept in one static DataSet that
 * GetGridViewPropertis fills from SysGridViewPropertis and SaveGridViewPropertis writes back to.
 * Saving therefore has no effect until a load has created that cache. Both methods replace the
 * given user number with "#Public#", so all users read and write the same layout rows.
 * GoodsSchemePropertis orders columns by the first matching ReportScheme's field list, and
 * GoodsOutputItemAddField appends a field after the highest OrderIndex.
 */
using System;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;
using Torvoza.Eip.Interfaces;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public class PropertisManager
    {
        /// <summary>
        /// Shared layout cache, null until the first load. Tables[0] holds one row per UserNo,
        /// FormName, GridViewName and FieldName, with its Width and VisibleIndex.
        /// </summary>
        static DataSet _DsPropertis = null;
        public static void GetGridViewPropertis(string formName, string userNo, GridView gridView, string gridViewName)
        {
            // Offline, the grid and the form's auto-fit flag are left exactly as they are.
            if (GlobalObject.IsOffline) return;
            // The caller's user number is replaced, so every lookup below uses the shared
            // "#Public#" key.
            userNo = "#Public#";
            DataTable dt = null;
            // The server is queried only while the cache has no row for this form. If the server
            // returns nothing, the next call for this form queries again.
            if (!IsExit(formName, userNo))
            {
                dt = SysGridViewPropertis.GetGridViewPropertis(userNo, formName).Tables[0];
                // The first result's own DataSet becomes the cache. Later results are merged into
                // its first table, so rows for many forms build up in one table.
                if (_DsPropertis == null)
                {
                    _DsPropertis = dt.DataSet;
                }
                else
                {
                    _DsPropertis.Tables[0].Merge(dt);
                }
            }
            // The form that holds the grid; its auto-fit flag is switched below depending on
            // whether a saved layout was found.
            System.Windows.Forms.Form OpenForm = gridView.GridControl.FindForm();
            // Only rows stored for this form and user count as a saved layout.
            if (GenericCommon.IsHasRow(_DsPropertis.Tables[0]) && IsExit(formName, userNo))
            {

                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                {
                    // The stored row is matched on all four keys. A column with no stored row
                    // keeps its current width and position.
                    DataRow row = GenericCommon.GetDataRowByDataTableSelect(_DsPropertis.Tables[0], string.Format("FieldName = '{0}' AND GridViewName = '{1}' AND FormName = '{2}' AND UserNo = '{3}'", column.FieldName, gridViewName, formName, userNo));

                    if (row != null)
                    {
                        // Width is restored only for columns that are currently visible, so hidden
                        // columns keep their own width.
                        if (column.Visible)
                        {
                            column.Width = ConvertService.ConvertToInt(row["Width"]);
                        }
                        // Columns that BusinessCommon reports as size columns keep their position
                        // and get no stored VisibleIndex.
                        if (!BusinessCommon.IsSizeColumn(column.FieldName))
                        {
                            column.VisibleIndex = ConvertService.ConvertToInt(row["VisibleIndex"]);
                        }
                    }
                }



                // Only the form's direct base type is compared, so a form two levels below
                // FormBillEx or FormBillNormal is not switched. Auto-fit is turned off here so the
                // restored widths are not resized.
                if (OpenForm.GetType().BaseType.Equals(typeof(FormBillEx)))
                {
                    ((FormBillEx)OpenForm).IsAutoFitList = false;
                }
                if (OpenForm.GetType().BaseType.Equals(typeof(FormBillNormal)))
                {
                    ((FormBillNormal)OpenForm).IsAutoFitList = false;
                }

            }
            else
            {
                // No saved layout for this form, so auto-fit is turned on to size the columns.
                if (OpenForm.GetType().BaseType.Equals(typeof(FormBillEx)))
                {
                    ((FormBillEx)OpenForm).IsAutoFitList = true;
                }

                if (OpenForm.GetType().BaseType.Equals(typeof(FormBillNormal)))
                {
                    ((FormBillNormal)OpenForm).IsAutoFitList = true;
                }


            }

        }

        /// <summary>
        /// True when the cache holds at least one row for the form and user, whatever the grid
        /// name; false while the cache is null.
        /// </summary>
        private static bool IsExit(string formName, string userNo)
        {
            if (_DsPropertis != null)
            {
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(_DsPropertis.Tables[0], string.Format("FormName = '{0}' AND UserNo = '{1}'", formName, userNo));
                if (dr != null)
                {
                    return true;
                }
            }
            return false;
        }

        public static void SaveGridViewPropertis(string formName, string userNo, GridView[] gridViews, string[] gridViewNames)
        {
            // Nothing has been loaded yet, so there is no table to write the layout into.
            if (_DsPropertis == null)
                return;
            userNo = "#Public#";
            DataTable dt = _DsPropertis.Tables[0];
            if (gridViews == null || gridViewNames == null)
            {
                return;
            }
            // The index pairs gridViews[i] with gridViewNames[i], so the names array must be at
            // least as long as the views array.
            int count = 0;

            foreach (GridView gridView in gridViews)
            {
                string gridViewName = gridViewNames[count];
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                {
                    DataRow row = GenericCommon.GetDataRowByDataTableSelect(_DsPropertis.Tables[0], string.Format("FieldName = '{0}' AND GridViewName = '{1}' AND FormName = '{2}' AND UserNo = '{3}'", column.FieldName, gridViewName, formName, userNo));
                    // A column with no stored row gets a new keyed row in the cached table, so the
                    // next lookup finds it.
                    if (row == null)
                    {
                        row = dt.NewRow();
                        row["UserNo"] = userNo;
                        row["FormName"] = formName;
                        row["GridViewName"] = gridViewName;
                        row["FieldName"] = column.FieldName;
                        dt.Rows.Add(row);
                    }
                    row["Width"] = column.Width;
                    row["VisibleIndex"] = column.VisibleIndex;
                }
                count++;
            }
            // GetChanges returns only added or modified rows, or null when none changed; in that
            // case no save call is made. AcceptChanges runs after the save so the same rows are
            // not sent again.
            DataTable dtChange = dt.GetChanges();
            if (dtChange != null)
            {
                DataSet ds = GenericCommon.GetDataTableDataSet(dtChange);
                SysGridViewPropertis.Save(ds);
                dt.AcceptChanges();
            }
        }


        /// <summary>
        /// 方案设置
        /// </summary>
        /// <param name="sModuleGoodsID"></param>
        /// <param name="gridView"></param>
        public static void GoodsSchemePropertis(string sModuleGoodsID, GridView gridView)
        {
            // For example, "WoutGoodsOutput" gives the bill ID "Wout", which is tested against the
            // list further down.
            string sBillID = sModuleGoodsID.Replace("GoodsOutput", "");
            DataRow[] dataRow = null;
            string scheme = string.Empty;

            // Reads every scheme stored for the module. Quotes are doubled so the ID fits inside
            // the quoted filter.
            DataTable dtScheme = Generic.GetTableData("ReportScheme", "SchemeID, UserNo, IsPublic", string.Format(" AND ModuleID = '{0}'", sModuleGoodsID.Replace("'", "''"))).Tables[0];
            if (dtScheme != null && dtScheme.Rows.Count > 0)
            {
                // A scheme owned by "Public" wins over the current user's own scheme. Only the
                // first matching row is used.
                dataRow = dtScheme.Select("UserNo = 'Public'");
                if (dataRow.Length > 0)
                    scheme = ConvertService.ConvertToString(dataRow[0]["SchemeID"]).Trim();
                else
                {
                    dataRow = dtScheme.Select(String.Format("UserNo = '{0}'", GlobalObject.UserID));
                    if (dataRow.Length > 0)
                        scheme = ConvertService.ConvertToString(dataRow[0]["SchemeID"]).Trim();
                }
            }

            // Without a scheme or a bound data source there is nothing to reorder.
            if (!string.IsNullOrWhiteSpace(scheme) && gridView.DataSource != null)
            {
                //查询方案明细表
                DataSet schemeDs = Generic.GetTableData("ReportSchemeField", "SchemeID, FieldID, FieldName, IsMust, OrderIndex", String.Format(" AND SchemeID = '{0}' ", ConvertService.ConvertToString(scheme).Replace("'", "''")));
                if (schemeDs != null && schemeDs.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = schemeDs.Tables[0];
                    DataView dv = new DataView(schemeDs.Tables[0]);
                    dv.Sort = "OrderIndex ASC";
                    // The sorted copy assigns VisibleIndex in ascending OrderIndex order.
                    DataTable dtschemeDs = dv.ToTable();

                    //获取商品资料数据的列，这样某列没有权限就不会没有顺序位置
                    DataTable dtGoodsDataDictionary = ((DataView)gridView.DataSource).Table;
                    //循环数据列，根据方案的顺序设置数据列
                    string fieldID = string.Empty, fieldName = string.Empty;
                    foreach (DataRow schemeRow in dtschemeDs.Rows)
                    {
                        fieldID = ConvertService.ConvertToString(schemeRow["FieldID"]).Trim();
                        fieldName = ConvertService.ConvertToString(schemeRow["FieldName"]).Trim();
                        // For the listed bill types, the retail price field is left out unless the
                        // display option is on and BillIsShowDpPrice allows it. Other bill types
                        // place it like any other field.
                        if (fieldID.Equals("DpPriceByRetail", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (new string[] { "OrderFutures", "ReNewOrder", "WSorting", "Wout", "WReturn", "Renotice" }.Contains(sBillID, StringComparer.InvariantCultureIgnoreCase))
                            {
                                if (!ConvertService.ConvertToBool(CacheManager.GetOption("BillGoodsDetailDisplayCustomerDpPrice")))
                                    continue;
                                if (!BusinessCommon.BillIsShowDpPrice())
                                    continue;
                            }

                        }
                        // A scheme field matches a data column by its ID or, failing that, by its
                        // name; the grid column is then looked up by the data column's real name,
                        // and a grid with no such column is skipped.
                        if (dtGoodsDataDictionary.Columns.Contains(fieldID) || dtGoodsDataDictionary.Columns.Contains(fieldName))
                        {
                            if (dtGoodsDataDictionary.Columns.Contains(fieldID))
                                fieldID = dtGoodsDataDictionary.Columns[fieldID].ColumnName;
                            else if (dtGoodsDataDictionary.Columns.Contains(fieldName))
                                fieldID = dtGoodsDataDictionary.Columns[fieldName].ColumnName;

                            // The grid column is looked up by the data column's name, so a column
                            // missing from the grid is skipped.
                            if (gridView.Columns[fieldID] != null)
                                gridView.Columns[fieldID].VisibleIndex = ConvertService.ConvertToInt(schemeRow["OrderIndex"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 新增商品字段
        /// </summary>
        /// <param name="dtGoodsDataDictionary">商品明细数据的datatable</param>
        /// <param name="sFieldID">字段id</param>
        /// <param name="sFieldName">字段名称</param>
        /// <param name="bIsMust">是否必须选中</param>
        public static void GoodsOutputItemAddField(DataTable dtGoodsDataDictionary, string sFieldID, string sFieldName, bool bIsMust )
        {
            // The filter "true" takes the maximum over all rows. For example, a largest OrderIndex
            // of 7 gives the new field 8.
            int orderIndex = ConvertService.ConvertToInt(dtGoodsDataDictionary.Compute("Max(OrderIndex)", "true")) + 1;
            DataRow row = dtGoodsDataDictionary.NewRow();
            row["FieldID"] = sFieldID;
            row["FieldName"] = sFieldName;
            row["IsMust"] = bIsMust;
            row["OrderIndex"] = orderIndex;
            // The row is only added to the table passed in; nothing is written to the database
            // here.
            dtGoodsDataDictionary.Rows.Add(row);
        }
    }
}
