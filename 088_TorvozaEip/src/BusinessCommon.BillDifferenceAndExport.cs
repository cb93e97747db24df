/*
 * Compares two bills' per-size quantities into a difference table, exports grid views to Excel
 * files, builds filter-condition tables and adds rows to bill list tables. The two difference
 * methods make two passes. The first pass walks the current detail rows, looks for imported detail
 * rows with the same goods number, ColorID and Long, and marks each match in a private IsInAccept
 * column. The second pass reports imported rows that were never marked. The export methods write
 * the file through the grid view first, then may reopen it to add pictures or size data. AddFilter
 * builds filter rows, which BillListAddNewRow passes by reflection to an agent type's static Find
 * or FindByPageIndex method.
 */
using DevExpress.XtraEditors;
using Regent.LocalBusiness;
using Torvoza.Com.Agent;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 获取进出口差异商品数量
        /// </summary>
        /// <param name="dtOriginalGoods">进口商品表</param>
        /// <param name="dtOriginalDetail">进口商品数量表</param>
        /// <param name="dtCurrentGoods">当前商品表</param>
        /// <param name="dtCurrentDetail">当前商品数量表</param>
        /// <param name="maxSizeCount">列数量</param>
        /// <returns></returns>
        public static DataTable GetDifferentBetweenBill(DataTable dtOriginalGoods, DataTable dtOriginalDetail,
            DataTable dtCurrentGoods, DataTable dtCurrentDetail, int maxSizeCount, string originalGoodsDetailIDField, string currentGoodsDetailIDField)
        {
            // goods_No, goodsName and sizeClass are only set when a goods lookup finds a row. If a
            // lookup finds nothing, they keep the values from the previous detail row.
            string goods_No = "";
            string goodsName = "";
            string sizeClass = "";
            // Set when a current detail row has no imported counterpart. It is cleared again as
            // soon as that row has been written out as wholly new.
            bool isDifferent = false;
            DataRow[] drSel;
            DataRow drNew;

            // The cached dictionary table is passed to GetSizeBySizeField with a goods size class
            // and a field name such as "s3". The result is stored in each difference row's Size
            // column.
            DataTable dtGodosSize = CacheManager.GetDictTable();

            // Every row added below fills Goods_No, Goods_Name, ColorID, Color, Long, Size,
            // ImportQty and CurrentQty.
            DataTable dtDifferent = CreateDifferentDataTable();
            // Works on a copy so the IsInAccept marker column added below never changes the
            // caller's table. From here on the parameter refers to the copy.
            dtOriginalDetail = dtOriginalDetail.Copy();
            // Dropping and re-adding the column clears any flags left on the rows. Because
            // DefaultValue is set only after the column is added, the rows already in the copy
            // start with DBNull, not false.
            if (dtOriginalDetail.Columns.Contains("IsInAccept"))
            {
                dtOriginalDetail.Columns.Remove("IsInAccept");
            }
            dtOriginalDetail.Columns.Add("IsInAccept", typeof(bool));
            dtOriginalDetail.Columns["IsInAccept"].DefaultValue = false;



            // First pass: each live current detail row is compared with the imported detail rows
            // of the same goods.
            foreach (DataRow drCurrent in dtCurrentDetail.Rows)
            {
                // Fields of a deleted row cannot be read through its current version, so such rows
                // are skipped.
                if (drCurrent.RowState == DataRowState.Deleted) continue;
                // Finds the current goods header row that has the same value in
                // currentGoodsDetailIDField as this detail row.
                DataRow[] drSelect = dtCurrentGoods.Select(currentGoodsDetailIDField + "  = '" + drCurrent[currentGoodsDetailIDField].ToString() + "' ");
               
                if (drSelect.Length != 0)
                {
                    goods_No = ConvertService.ConvertToString(drSelect[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(drSelect[0]["Goods_Name"]);
                    sizeClass = ConvertService.ConvertToString(drSelect[0]["Size_Class"]);
                }
                // The two bills are matched by Goods_No. The imported goods row's own ID value is
                // then used to pick its detail rows.
                drSelect = dtOriginalGoods.Select(" Goods_No = '" + goods_No + "' ");
                if (drSelect.Length != 0)
                {
                    // Imported detail rows must match on ColorID, Long and the imported goods ID.
                    // Several rows may match, and each one is compared on its own below.
                    drSel = dtOriginalDetail.Select(" ColorID = '" + ConvertService.ConvertToString(drCurrent["ColorID"]) + "' AND Long = '" + ConvertService.ConvertToString(drCurrent["Long"]) + "' AND " + originalGoodsDetailIDField + " = '" + drSelect[0][originalGoodsDetailIDField] + "' ");
                    if (drSel.Length != 0)
                    {
                        foreach (DataRow drDetailRow in drSel)
                        {
                            // Marks the imported row as accounted for so the second pass does not
                            // report it again.
                            drDetailRow["IsInAccept"] = true;
                            for (int i = 1; i <= maxSizeCount; i++)
                            {
                                // A size is reported only when the two quantities differ and at
                                // least one is positive. Examples: current 3 and imported 5 gives
                                // a row with ImportQty 5 and CurrentQty 3. Both 4 gives no row.
                                // Current -1 and imported 0 differ but neither is positive, so no
                                // row is added.
                                if (ConvertService.ConvertToDecimal(drCurrent["s" + i]).Equals(ConvertService.ConvertToDecimal(drDetailRow["s" + i])) == false && (ConvertService.ConvertToDecimal(drCurrent["s" + i]) > 0 || ConvertService.ConvertToDecimal(drDetailRow["s" + i]) > 0))
                                {
                                    drNew = dtDifferent.NewRow();
                                    drNew["Goods_No"] = goods_No;
                                    drNew["Goods_Name"] = goodsName;
                                    drNew["ColorID"] = drCurrent["ColorID"];
                                    drNew["Color"] = drCurrent["Color"];
                                    drNew["Long"] = drCurrent["Long"];
                                    string size = GetSizeBySizeField(dtGodosSize, sizeClass, "s" + i.ToString());
                                    drNew["Size"] = size;
                                    drNew["ImportQty"] = ConvertService.ConvertToDecimal(drDetailRow["s" + i]);
                                    drNew["CurrentQty"] = ConvertService.ConvertToDecimal(drCurrent["s" + i]);
                                    dtDifferent.Rows.Add(drNew);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The goods exist in the imported bill but no detail row has this colour
                        // and length, so the whole current row is treated as extra.
                        isDifferent = true;
                    }
                }
                else
                {
                    // The goods number is not in the imported bill at all.
                    isDifferent = true;
                }


                if (isDifferent)
                {
                    isDifferent = false;
                    // Every positive size of the unmatched current row becomes its own difference
                    // row with ImportQty 0. For example, s1 = 2 and s4 = 1 give two rows.
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(drCurrent["s" + i]) > 0)
                        {

                            drNew = dtDifferent.NewRow();
                            drNew["Goods_No"] = goods_No;
                            drNew["Goods_Name"] = goodsName;
                            drNew["ColorID"] = drCurrent["ColorID"];
                            drNew["Color"] = drCurrent["Color"];
                            drNew["Long"] = drCurrent["Long"];
                            string size = GetSizeBySizeField(dtGodosSize, sizeClass, "s" + i.ToString());
                            drNew["Size"] = size;
                            drNew["ImportQty"] = 0;
                            drNew["CurrentQty"] = ConvertService.ConvertToDecimal(drCurrent["s" + i]);
                            dtDifferent.Rows.Add(drNew);

                        }
                    }

                }

            }

            // Second pass: imported detail rows that no current row matched are reported with
            // CurrentQty 0.
            foreach (DataRow drOriginal in dtOriginalDetail.Rows)
            {
                if (drOriginal.RowState == DataRowState.Deleted) continue;
                // The goods fields come from the imported goods row with the same ID. If none is
                // found, the values left over from the last row are used.
                DataRow[] drOriginalGoods = dtOriginalGoods.Select(originalGoodsDetailIDField +" = '" + ConvertService.ConvertToString(drOriginal[originalGoodsDetailIDField]) + "' ");
                if (drOriginalGoods.Length != 0)
                {
                    goods_No = ConvertService.ConvertToString(drOriginalGoods[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(drOriginalGoods[0]["Goods_Name"]);
                    sizeClass = ConvertService.ConvertToString(drOriginalGoods[0]["Size_Class"]);
                }
                // DBNull counts as unmatched, because rows that already existed before the column
                // was added were never set to false.
                if ((drOriginal["IsInAccept"] == System.DBNull.Value) || (Convert.ToBoolean(drOriginal["IsInAccept"]) == false))
                {
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(drOriginal["s" + i]) > 0)
                        {
                            drNew = dtDifferent.NewRow();
                            drNew["Goods_No"] = goods_No;
                            drNew["Goods_Name"] = goodsName;
                            drNew["ColorID"] = drOriginal["ColorID"];
                            drNew["Color"] = drOriginal["Color"];
                            drNew["Long"] = drOriginal["Long"];
                            string size = GetSizeBySizeField(dtGodosSize, sizeClass, "s" + i.ToString());
                            drNew["Size"] = size;
                            drNew["ImportQty"] = ConvertService.ConvertToDecimal(drOriginal["s" + i]);
                            drNew["CurrentQty"] = 0;
                            dtDifferent.Rows.Add(drNew);
                        }
                    }
                }
            }

            // Rows are not merged, so the same goods, colour, length and size can appear more than
            // once.
            return dtDifferent;
        }



        /// <summary>
        /// Collects the Size value of every dictionary row for one goods number, in the order
        /// Select returns them. If nothing matches, the array is empty.
        /// </summary>
        private static string[] ConvertSizeTableToStringArry(DataTable dtGodosSize, string goodsNo)
        {
            DataRow[] dRows = dtGodosSize.Select(string.Format("Goods_No = '{0}'", goodsNo));
            string[] sizeArry = new string[dRows.Length];
            int i = 0;
            foreach (DataRow dr in dRows)
            {
                sizeArry[i] = ConvertService.ConvertToString(dr["Size"]);
                i++;
            }

            return sizeArry;
        }

        /// <summary>
        /// 获取工厂订单,进出口差异商品数量
        /// </summary>
        /// <param name="dtOriginalGoods">进口商品表</param>
        /// <param name="dtOriginalDetail">进口商品数量表</param>
        /// <param name="dtCurrentGoods">当前商品表</param>
        /// <param name="dtCurrentDetail">当前商品数量表</param>
        /// <param name="maxSizeCount">列数量</param>
        /// <returns></returns>
        public static DataTable GetDifferentBetweenBillShowAll(DataTable dtOriginalGoods, DataTable dtOriginalDetail,
            DataTable dtCurrentGoods, DataTable dtCurrentDetail, int maxSizeCount, string originalGoodsDetailIDField, string currentGoodsDetailIDField)
        {
            // Unlike GetDifferentBetweenBill, this method merges rows per goods, colour, length
            // and size field. It also reports sizes where both quantities are equal, as long as
            // either one is positive.
            string goods_No = "";
            string goodsName = "";
            bool isDifferent = false;
            DataRow[] drSel;
            DataTable dtGodosSize = CacheManager.GetDictTable();
            // The size loops below run up to this cached count.
            int intMaxSizeCount = CacheManager.MaxSizeCount;

            // The true argument gives a table whose rows also carry SizeFieldName, which
            // AddDifferentRow fills in and uses to find rows to merge into.
            DataTable dtDifferent = CreateDifferentDataTable(true);
            // With this key, adding a second row with the same goods, colour, length and size
            // label throws a ConstraintException. AddDifferentRow therefore looks for an existing
            // row before it adds one.
            dtDifferent.PrimaryKey = new DataColumn[] { dtDifferent.Columns["Goods_No"], dtDifferent.Columns["ColorID"], dtDifferent.Columns["Long"], dtDifferent.Columns["Size"] };
            // Copies and resets the marker column, as in GetDifferentBetweenBill. Rows that
            // already existed start with DBNull.
            dtOriginalDetail = dtOriginalDetail.Copy();
            if (dtOriginalDetail.Columns.Contains("IsInAccept"))
            {
                dtOriginalDetail.Columns.Remove("IsInAccept");
            }
            dtOriginalDetail.Columns.Add("IsInAccept", typeof(bool));
            dtOriginalDetail.Columns["IsInAccept"].DefaultValue = false;

            foreach (DataRow drCurrent in dtCurrentDetail.Rows)
            {
                if (drCurrent.RowState == DataRowState.Deleted) continue;
                // Goods number and name are read straight from the current detail row, not from a
                // separate goods table.
                goods_No = ConvertService.ConvertToString(drCurrent["Goods_No"]);
                goodsName = ConvertService.ConvertToString(drCurrent["Goods_Name"]);
              
                DataRow[] drSelect = dtOriginalGoods.Select(" Goods_No = '" + goods_No + "' ");
                if (drSelect.Length != 0)
                {
                    // Same colour, length and imported-goods-ID match as in the first method.
                    drSel = dtOriginalDetail.Select(" ColorID = '" + drCurrent["ColorID"] + "' AND Long = '" + drCurrent["Long"] + "' AND " + originalGoodsDetailIDField + " = '" + drSelect[0][originalGoodsDetailIDField] + "' ");
                    if (drSel.Length != 0)
                    {
                        foreach (DataRow drDetailRow in drSel)
                        {
                            // An imported row adds to ImportQty only the first time it is matched,
                            // and the current row's quantities are added only once.
                            bool isCounted = ConvertService.ConvertToBool(drDetailRow["IsInAccept"]);
                            // Set after the previous value has been read, so a second current row
                            // that hits the same imported row sees true.
                            drDetailRow["IsInAccept"] = true;
                            for (int i = 1; i <= intMaxSizeCount; i++)
                            {
                                // Equal quantities are not filtered out here. For example,
                                // imported 4 and current 4 still produce a row showing 4 and 4.
                                if (ConvertService.ConvertToDecimal(drCurrent["s" + i]) > 0 || ConvertService.ConvertToDecimal(drDetailRow["s" + i]) > 0)
                                {
                                    // For example, two imported rows A (s1 = 2) and B (s1 = 3)
                                    // match a current row with s1 = 5. A adds 2 and 5 as a new
                                    // row. B adds 3 and 0, which merges into ImportQty 5 and
                                    // CurrentQty 5.
                                    AddDifferentRow(dtDifferent, drSelect[0], drCurrent, dtGodosSize, "s" + i.ToString(), isCounted ? 0 : ConvertService.ConvertToDecimal(drDetailRow["s" + i]), drDetailRow == drSel[0] ? ConvertService.ConvertToDecimal(drCurrent["s" + i]) : 0);
                                }
                            }
                        }
                    }
                    else
                    {
                        isDifferent = true;
                    }
                }
                else
                {
                    isDifferent = true;
                }

                if (isDifferent)
                {
                    isDifferent = false;
                    for (int i = 1; i <= intMaxSizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(drCurrent["s" + i]) > 0)
                        {
                            // The current row serves as both the goods row and the size row, so
                            // Size_Class and Goods_Name are taken from the current detail row.
                            AddDifferentRow(dtDifferent, drCurrent, drCurrent, dtGodosSize, "s" + i.ToString(), 0, ConvertService.ConvertToDecimal(drCurrent["s" + i]));
                        }
                    }

                }
            }

            // ISNULL maps the DBNull flags of pre-existing rows to 0, so this picks exactly the
            // rows that the first pass never matched.
            DataRow[] drOriginalDetails = dtOriginalDetail.Select("ISNULL(IsInAccept, 0) = 0");
            foreach (DataRow drOriginal in drOriginalDetails)
            {
                if (drOriginal.RowState == DataRowState.Deleted) continue;
                DataRow[]  drOriginalGoods = dtOriginalGoods.Select(originalGoodsDetailIDField + " = '" + ConvertService.ConvertToString(drOriginal[originalGoodsDetailIDField]) + "' ");
                // Imported rows whose goods row cannot be found by ID are dropped here. They are
                // not reported under stale goods values.
                if (drOriginalGoods.Length != 0)
                {
                    goods_No = ConvertService.ConvertToString(drOriginalGoods[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(drOriginalGoods[0]["Goods_Name"]);
                    for (int i = 1; i <= intMaxSizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(drOriginal["s" + i]) > 0)
                        {
                            // The imported goods row supplies the goods fields, and the detail row
                            // supplies colour, length and quantities, with CurrentQty 0.
                            AddDifferentRow(dtDifferent, drOriginalGoods[0], drOriginal, dtGodosSize, "s" + i.ToString(), ConvertService.ConvertToDecimal(drOriginal["s" + i]), 0);
                        }
                    }
                }
            }

            return dtDifferent;
        }

        /// <summary>
        /// Adds one difference row, or merges into an existing row with the same goods, colour,
        /// length and size field. On a merge ImportQty and CurrentQty are each summed, for example
        /// 2 plus 3 gives 5.
        /// </summary>
        private static void AddDifferentRow(DataTable dtDifferent, DataRow drGoodsDetail, DataRow drSizeDetail, DataTable dtDictSize, string sizeFieldName, decimal importQty, decimal currentQty)
        {
            DataRow drNew = null;

            // The match uses Goods_No from the goods row, ColorID and Long from the size row, and
            // the size field name, not the resolved size label.
            DataRow[] foundRow = dtDifferent.Select(string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And sizeFieldName = '{3}'"
                                            , drGoodsDetail["Goods_No"], drSizeDetail["ColorID"], drSizeDetail["Long"], sizeFieldName));
            if (foundRow.Length != 0)
            {
                DataRow drFoundRow = foundRow[0];
                if (drFoundRow != null)
                {
                    // Adds to whatever is already stored, so the quantities from both passes build
                    // up in one row.
                    drFoundRow["ImportQty"] = ConvertService.ConvertToDecimal(drFoundRow["ImportQty"]) + importQty;
                    drFoundRow["CurrentQty"] = ConvertService.ConvertToDecimal(drFoundRow["CurrentQty"]) + currentQty;
                }
            }
            else
            {
                drNew = dtDifferent.NewRow();
                drNew["Goods_No"] = drGoodsDetail["Goods_No"];
                drNew["Goods_Name"] = drGoodsDetail["Goods_Name"];
                drNew["ColorID"] = drSizeDetail["ColorID"];
                drNew["Color"] = drSizeDetail["Color"];
                drNew["Long"] = drSizeDetail["Long"];
                // The size label depends on the goods row's Size_Class, so the same field name can
                // give different labels for different goods.
                string size = GetSizeBySizeField(dtDictSize, ConvertService.ConvertToString(drGoodsDetail["Size_Class"]), sizeFieldName);
                drNew["Size"] = size;
                drNew["ImportQty"] = importQty;
                drNew["CurrentQty"] = currentQty;
                // Stored so that later calls can find this row by field name.
                drNew["SizeFieldName"] = sizeFieldName;
                dtDifferent.Rows.Add(drNew);
            }
        }


        /// <summary>
        /// Gets the size table by goods.
        /// </summary>
        /// <param name="dtSizeClass">The dt size class.</param>
        /// <returns>DataTable.</returns>
        public static DataTable GetSizeTableByGoods(DataTable dtSizeClass)
        {
            // Keeps only the dictionary rows whose Size_Class occurs in dtSizeClass. A Select is
            // run once per dictionary row.
            DataTable dtSize = CacheManager.GetDictTable();
            // Clone copies only the schema, so ItemArray can add rows with the same column layout.
            DataTable dtReturn = dtSize.Clone();

            foreach (DataRow dr in dtSize.Rows)
            {
                DataRow sizeClassRow = GenericCommon.GetDataRowByDataTableSelect(dtSizeClass,
                  string.Format("Size_Class = '{0}'", dr["Size_Class"]));
                if (sizeClassRow != null) dtReturn.Rows.Add(dr.ItemArray);
            }

            return dtReturn;
        }

        /// <summary>
        ///  把一个GRIDVIEW导出到Excel中
        /// </summary>
        /// <param name="gridView">需要导出的GRIDVIEW</param>
        public static void GridViewExportToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // An empty grid returns before any dialog is shown.
            if (gridView.RowCount == 0) return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.FileName = "Book1.xls";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string fileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The change to AutoWidth stays on the grid after the export.
                gridView.OptionsPrint.AutoWidth = false;
                fileName = saveFileDialog.FileName;
                GridViewExport ge = new GridViewExport(gridView);
                // A size table is attached only when the grid has a Size_Class column. In that
                // case the grid's DataSource must be a DataTable for the cast to work.
                if (gridView.Columns["Size_Class"] != null)
                    ge.SizeTable = GetSizeTableByGoods((DataTable)gridView.GridControl.DataSource);
                ge.ExportToXls(fileName, true);
            }
        }

        public static void GridViewExportToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool openFile, bool isNotSetXlsxOptions)
        {
            // Same empty-grid check. This overload writes .xlsx and can open the file afterwards.
            if (gridView.RowCount == 0) return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.FileName = "Book1.xlsx";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            string fileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                #region  解决Excel图片导出错误
                DevExpress.XtraPrinting.XlsxExportOptions xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptions();
                #endregion

                gridView.OptionsPrint.AutoWidth = false;
                fileName = saveFileDialog.FileName;

                // When true, the export uses the overload without options. When false, the default
                // XlsxExportOptions object created above is passed.
                if (isNotSetXlsxOptions)
                {
                    gridView.ExportToXlsx(fileName);
                }
                else
                {
                    //不使用新参数时：ExportToXlsx图片获取错误

                    gridView.ExportToXlsx(fileName, xlsxOptions);

                }
                // Runs on the file that was just written, before it is opened or the success
                // message is shown.
                UpdateExcelToAddSizeField(gridView, fileName);



                // Process.Start with a file path opens it in the application associated with the
                // extension.
                if (openFile)
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                else
                {
                    // The success text comes from LanguageManager under the given key and module.
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("MsgCGC", "EIP.BusinessCommon", "导出成功"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        public static void GridViewExportToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool openFile)
        {
            // Passing false selects the export that uses the XlsxExportOptions object.
            GridViewExportToExcel(gridView, openFile, false);
        }



        /// <summary>
        ///  把一个GRIDVIEW导出到Excel中
        /// </summary>
        /// <param name="gridView">需要导出的GRIDVIEW</param>
        /// <param name="openFile">导出完成后是否打开Excel文件</param>
        /// <param name="defaultFileName">默认文件名</param>
        public static void GridViewExportToExcel(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool openFile, string defaultFileName)
        {
            if (gridView.RowCount == 0) return;

            // A null or empty name falls back to Book1, so the dialog suggests Book1.xls.
            if (string.IsNullOrEmpty(defaultFileName)) defaultFileName = "Book1";
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.FileName = string.Format("{0}.xls", defaultFileName);
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string fileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridView.OptionsPrint.AutoWidth = false;
                fileName = saveFileDialog.FileName;
                // Plain export with no size table and no later changes to the file.
                gridView.ExportToXls(fileName);

                if (openFile)
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("MsgCGC", "EIP.BusinessCommon", "导出成功"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        ///  把一个GRIDVIEW导出到Excel中
        /// </summary>
        /// <param name="gridView">需要导出的GRIDVIEW</param>
        /// <param name="openFile">导出完成后是否打开Excel文件</param>
        /// <param name="imageFieldName">图片字段名</param>
        /// <param name="referFieldName">参照字段名</param>
        public static void GridViewExportToExcelByImage(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool openFile, string imageFieldName, string referFieldName)
        {
            if (gridView.RowCount == 0) return;


            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.FileName = "Book1.xls";
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string fileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                gridView.OptionsPrint.AutoWidth = false;
                fileName = saveFileDialog.FileName;
                // The grid is exported first, and ProcessExcelImage then reopens the saved file to
                // insert pictures.
                gridView.ExportToXls(fileName);
                ProcessExcelImage(gridView, fileName, imageFieldName, referFieldName);

                if (openFile)
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("MsgCGC", "EIP.BusinessCommon", "导出成功"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }


        /// <summary>
        /// Reads the .xls file written by the grid, places each data row's image bytes as a picture
        /// in that row's image column, and writes the workbook back. Sheet data rows are matched to
        /// grid rows in visible order.
        /// </summary>
        private static void ProcessExcelImage(GridView gridView, string fileName, string imageFieldName, string referFieldName)
        {
            DataTable dtSource = gridView.GridControl.DataSource as DataTable;

            // Each early return leaves the exported file unchanged.
            if (string.IsNullOrEmpty(fileName)) return;
            if (string.IsNullOrEmpty(imageFieldName)) return;
            if (!dtSource.Columns.Contains(imageFieldName)) return;
            DataColumn columnImage = dtSource.Columns[imageFieldName];
            if (columnImage == null) return;

            // The whole workbook is loaded into memory and the stream is closed at once, so the
            // same file can be overwritten at the end.
            System.IO.Stream fileStream = new System.IO.FileStream(fileName,
               System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
            NPOI.SS.UserModel.IWorkbook workbook = NPOI.SS.UserModel.WorkbookFactory.Create(fileStream);
            fileStream.Close();
            NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(0);

            // Column positions in the DataTable are the starting guess. The header scan below
            // replaces them when a header cell's text equals the field name.
            int referIndex = 0;
            DataColumn referColumn = null;
            if (dtSource.Columns.Contains(referFieldName))
            {
                referColumn = dtSource.Columns[referFieldName];
                referIndex = dtSource.Columns.IndexOf(referFieldName);
            }

            int imageIndex = dtSource.Columns.IndexOf(imageFieldName);

            NPOI.SS.UserModel.IRow row = null;
            row = sheet.GetRow(0);
            // Reads header cells left to right, at most 2000, and stops at the first missing or
            // blank cell. Header text must match the field name exactly, with spaces trimmed, to
            // move an index.
            for (int i = 0; i < 2000; i++)
            {
                NPOI.SS.UserModel.ICell cell = row.GetCell(i);
                if (cell == null)
                {
                    break;
                }
                string cellValue = cell.StringCellValue.Trim();
                if (string.IsNullOrEmpty(cellValue))
                {
                    break;
                }

                if (cellValue == referFieldName) referIndex = i;
                if (cellValue == imageFieldName) imageIndex = i;

            }
            // Counts the sheet rows taken as grid rows. The counter is used as a grid row handle,
            // and GetDataSourceRowIndex turns it into a DataTable row index.
            int SourceRowIndex = -1;
            int lastRowNum = sheet.LastRowNum;


            NPOI.HSSF.UserModel.HSSFPatriarch patriarch = null;
            // Starts at 1 because row 0 is the header.
            for (int i = 1; i <= lastRowNum; i++)
            {
                byte[] dataImage = null;
                row = sheet.GetRow(i);

                // When a refer column exists, only rows with a non-blank refer cell advance the
                // counter. For example, if sheet rows 1 to 3 have row 2 blank, row 1 maps to
                // handle 0 and row 3 to handle 1.
                if (referColumn != null)
                {
                    NPOI.SS.UserModel.ICell referCell = row.GetCell(referIndex);
                    if (referCell != null)
                    {
                        string referValue = referCell.ToString().Trim();
                        if (!string.IsNullOrEmpty(referValue))
                        {
                            SourceRowIndex++;
                            int dataSourceIndex = gridView.GetDataSourceRowIndex(SourceRowIndex);
                            // A negative data-source index, as returned for a handle that is not a
                            // data row, leaves the row without a picture.
                            if (dataSourceIndex >= 0)
                                dataImage = dtSource.Rows[dataSourceIndex][columnImage] as byte[];


                        }

                    }
                }
                else
                {
                    // Without a refer column, every sheet row is taken as the next grid row.
                    SourceRowIndex++;
                    int dataSourceIndex = gridView.GetDataSourceRowIndex(SourceRowIndex);
                    if (dataSourceIndex >= 0)
                        dataImage = dtSource.Rows[dataSourceIndex][columnImage] as byte[];
                }
                if (dataImage != null)
                {
                    if (dataImage.Length > 0)
                    {
                        // Any non-empty byte array is added with the JPEG picture type.
                        int pIndex = workbook.AddPicture(dataImage, NPOI.SS.UserModel.PictureType.JPEG);
                        // One drawing patriarch per sheet holds all pictures, so it is created
                        // once, on the first picture.
                        if (patriarch == null)
                            patriarch = sheet.CreateDrawingPatriarch() as NPOI.HSSF.UserModel.HSSFPatriarch;

                        // HSSF row height is measured in twentieths of a point, so 600 makes the
                        // row 30 points tall.
                        row.Height = (short)600;
                        // HSSF anchor offsets run 0 to 1023 across a cell and 0 to 255 down it, so
                        // this anchor fills exactly the one cell at column imageIndex in row i.
                        NPOI.HSSF.UserModel.HSSFClientAnchor anchor = new NPOI.HSSF.UserModel.HSSFClientAnchor(0, 0, 1023, 255, imageIndex, i, imageIndex, i);
                        patriarch.CreatePicture(anchor, pIndex);
                    }
                }




            }
            // The workbook is written back over the same file, which is cut down first.
            using (System.IO.Stream stm = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                workbook.Write(stm);
            }
        }



        /// <summary>
        /// 获取数据过滤条件
        /// </summary>
        /// <returns></returns>
        public static DataSet GetFilterDataSet()
        {
            //构造过滤条件
            DataSet dsFilter = new DataSet();
            // AddFilter adds rows with three values, so Manual_ID stays null in the rows it adds.
            DataTable dtFilter = new DataTable();
            dsFilter.Tables.Add(dtFilter);
            dtFilter.Columns.Add("ID", typeof(string));
            dtFilter.Columns.Add("Data", typeof(string));
            dtFilter.Columns.Add("CompareType", typeof(int));
            dtFilter.Columns.Add("Manual_ID", typeof(string));

            return dsFilter;
        }
        /// <summary>
        /// 设置过滤条件
        /// </summary>
        /// <param name="id">过滤条件字段名</param>
        /// <param name="data">过滤条件值</param>
        /// <param name="dtFilter">过滤条件容器</param>
        public static void AddFilter(string id, object data, DataTable dtFilter)
        {


            // A null value adds no filter.
            if (data == null)
            {
                return;
            }
            else
            {
                if (data.GetType().Equals(typeof(DateTime)))
                {
                    // DateTime.MinValue is treated as an unset date, so no filter is added.
                    if (Convert.ToDateTime(data) == DateTime.MinValue)
                        return;
                }
            }

            // The value is stored as trimmed text. For example, "  A01 " becomes "A01". Text that
            // is empty after trimming adds nothing.
            data = ConvertService.ConvertToString(data).Trim();
            if (ConvertService.ConvertToString(data) == "") return;
            // CompareType is 0 for this overload.
            dtFilter.Rows.Add(new object[] { id, data, 0 });
        }


        /// <summary>
        /// Same skipping rules as the overload above, but the caller picks CompareType.
        /// BillListAddNewRow passes 1 for the bill ID filter.
        /// </summary>
        public static void AddFilter(string id, object data, int compareType, DataTable dtFilter)
        {
            if (data == null)
            {
                return;
            }
            else
            {
                if (data.GetType().Equals(typeof(DateTime)))
                {
                    if (Convert.ToDateTime(data) == DateTime.MinValue)
                        return;
                }
            }
            data = ConvertService.ConvertToString(data).Trim();
            if (ConvertService.ConvertToString(data) == "") return;
            dtFilter.Rows.Add(new object[] { id, data, compareType });
        }

        public static void AddFilterFromDataTable(DataTable dtFilter, string id, string fielsName, DataTable dtSelect)
        {
            // A null selection table adds nothing. Otherwise there is one filter row per selected
            // row, all under the same id, and empty values are skipped by AddFilter.
            if (dtSelect == null) return;
            foreach (DataRow drTemp in dtSelect.Rows)
            {

                AddFilter(id, drTemp[fielsName], dtFilter);
            }
        }

        public static void AddFilterFromButtonEditMultiSelect(DataTable dtFilter, string id, string fielsName, ButtonEditMultiSelect buttonEditMultiSelect)
        {
            DataTable dtResult = null;

            // The selected rows are fetched in both modes but only used when several items may be
            // selected.
            dtResult = buttonEditMultiSelect.SelectProperties.GetSelectedDataTable(false);
            if (!buttonEditMultiSelect.IsSingleSelect)   //多选
            {
                AddFilterFromDataTable(dtFilter, id, fielsName, dtResult);
            }
            else
            {
                // In single-select mode the control's text becomes the filter value, and fielsName
                // is used as the filter ID, not id.
                AddFilter(fielsName, buttonEditMultiSelect.Text, dtFilter);

            }

        }

        /// <summary>
        /// Same as the overload above, except that single-select mode files the text under
        /// singleID.
        /// </summary>
        public static void AddFilterFromButtonEditMultiSelect(DataTable dtFilter, string multiID, string fielsName, ButtonEditMultiSelect buttonEditMultiSelect, string singleID)
        {
            DataTable dtResult = null;

            dtResult = buttonEditMultiSelect.SelectProperties.GetSelectedDataTable(false);
            if (!buttonEditMultiSelect.IsSingleSelect)   //多选
            {
                AddFilterFromDataTable(dtFilter, multiID, fielsName, dtResult);
            }
            else
            {
                AddFilter(singleID, buttonEditMultiSelect.Text, dtFilter);

            }

        }



        /// <summary>
        /// 显示提示对话框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caption"></param>
        public static void ShowMessage(string text, string caption)
        {
            // A null or empty caption is replaced by the default caption text.
            if (string.IsNullOrEmpty(caption))
            {
                caption = "提示信息";
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 显示提示对话框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caption"></param>
        public static void ShowMessage(string text, string caption, AudioType audioType)
        {
            if (string.IsNullOrEmpty(caption))
            {
                caption = "提示信息";
            }
            CustMessageBoxForm frm = new CustMessageBoxForm(text, caption);
            // The sound is started from the form's Load event, so it plays as the dialog appears.
            // ShowDialog then blocks until the form closes.
            frm.Load += (sender, e) =>
            {
                PlayAudio.Play(audioType);
            };
            frm.ShowDialog();
        }

        public static DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, Type agentObjectType, string[] fieldList, object[] fieldValueList)
        {
            // An empty findParas array means the FindByPageIndex path builds its own parameters
            // from the bill ID filter.
            return BillListAddNewRow(dtBillList, billID, billIDField, agentObjectType, fieldList, fieldValueList, new object[] { });
        }

        /// <summary>
        /// 往列表里新加行
        /// </summary>
        /// <param name="dtBillList">表头</param>
        /// <param name="billID">单据编号</param>
        /// <param name="agentObjectType">AGENT类型</param>
        /// <param name="fieldList">字段列表</param>
        /// <param name="fieldValueList">字段默认值（可选）</param>
        /// <param name="findParas">Find方法查询条件参数（可选）</param>
        /// <returns></returns>
        public static DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, Type agentObjectType, string[] fieldList, object[] fieldValueList, object[] findParas)
        {
            // Two modes. With a null list, the bill is loaded through the agent type and the table
            // is returned. Otherwise one row is appended to the given table and null is returned.
            DataTable dt = null;

            if (dtBillList == null)
            {
                DataSet ds = null;
                DataSet dsfilter = GetFilterDataSet();
                // The bill ID filter uses CompareType 1. An empty billID is skipped by AddFilter,
                // which leaves the filter table empty.
                AddFilter(billIDField, billID, 1, dsfilter.Tables[0]);
                object[] paras;
                object retObj;
                // GetMethod by name finds only public methods, and it throws
                // AmbiguousMatchException if the type has several public overloads with that name.
                if (agentObjectType.GetMethod("FindByPageIndex") != null)
                {
                    // Non-empty findParas replace the whole argument list, so the bill ID filter
                    // built above is not passed in that case.
                    if (findParas != null && findParas.Length > 0) paras = findParas; else paras = new object[] { dsfilter, 1, 1 };
                    // InvokeMember with a null target calls the public static method. It throws if
                    // no overload accepts the given arguments.
                    retObj = agentObjectType.InvokeMember("FindByPageIndex",
  System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
  null, null, paras);
                }
                else
                {
                    paras = new object[] { dsfilter };
                    retObj = agentObjectType.InvokeMember("Find",
  System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
  null, null, paras);
                }

                // A DataSet result gives its first table, and any other result is cast to
                // DataTable.
                if (retObj.GetType().Equals(typeof(DataSet)))
                {
                    ds = (DataSet)retObj;
                    dt = ds.Tables[0];
                }
                else
                {
                    DataTable fdt = (DataTable)retObj;
                    dt = fdt;
                }
                dtBillList = dt;
                return dt;
            }
            else
            {
                // Append mode needs both arrays. Without them nothing is added.
                if (fieldList == null || fieldValueList == null) return null;
                dt = (DataTable)dtBillList;
                DataRow dr = dt.NewRow();
                // Value keeps its last assignment. With fields [A, B, C] and values [1, 2], A gets
                // 1, B gets 2 and C gets 2 again. Columns not listed keep the defaults from
                // NewRow.
                object value = "";
                string columnName = "";
                for (int index = 0; index < fieldList.Length; index++)
                {
                    // Names are trimmed, and names that match no column are skipped without
                    // stopping the loop.
                    columnName = fieldList[index].Trim();
                    if (dt.Columns.Contains(columnName))
                    {
                        if (index < fieldValueList.Length)
                            value = fieldValueList[index];
                        dr[columnName] = value;
                    }
                }
                dt.Rows.Add(dr);
                return null;
            }
        }

        public static DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, Type agentObjectType, string[] fieldList, object[] fieldValueList, string columns)
        {
            DataTable dt = null;

            // Same two modes as above, but Find always receives the filter set together with the
            // columns string, and FindByPageIndex is never tried.
            if (dtBillList == null)
            {
                DataSet ds = null;
                DataSet dsfilter = GetFilterDataSet();
                AddFilter(billIDField, billID, 1, dsfilter.Tables[0]);
                object[] paras = new object[] { dsfilter, columns };
                object retObj = agentObjectType.InvokeMember("Find",
BindingFlags.Default | BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod,
null, null, paras);
                if (retObj.GetType().Equals(typeof(DataSet)))
                {
                    ds = (DataSet)retObj;
                    dt = ds.Tables[0];
                }
                else
                {
                    DataTable fdt = (DataTable)retObj;
                    dt = fdt;
                }
                dtBillList = dt;
                return dt;
            }
            else
            {
                // Append mode is the same as in the overload above, including reuse of the last
                // value when fieldValueList is shorter.
                if (fieldList == null || fieldValueList == null) return null;
                dt = (DataTable)dtBillList;
                DataRow dr = dt.NewRow();
                object value = "";
                string columnName = "";
                for (int index = 0; index < fieldList.Length; index++)
                {
                    columnName = fieldList[index].Trim();
                    if (dt.Columns.Contains(columnName))
                    {
                        if (index < fieldValueList.Length)
                            value = fieldValueList[index];
                        dr[columnName] = value;
                    }
                }
                dt.Rows.Add(dr);
                return null;
            }
        }

        public static DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, Type agentObjectType, string type, string[] fieldList, object[] fieldValueList)
        {
            DataTable dt = null;

            if (dtBillList == null)
            {
                DataSet ds = null;
                DataSet dsfilter = GetFilterDataSet();
                AddFilter(billIDField, billID, 1, dsfilter.Tables[0]);
                // A second filter on Type uses CompareType 0. It is skipped when type is null or
                // blank.
                AddFilter("Type", type, dsfilter.Tables[0]);
                object[] paras = new object[] { dsfilter };
                object retObj = agentObjectType.InvokeMember("Find",
System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
null, null, paras);
                if (retObj.GetType().Equals(typeof(DataSet)))
                {
                    ds = (DataSet)retObj;
                    dt = ds.Tables[0];
                }
                else
                {
                    DataTable fdt = (DataTable)retObj;
                    dt = fdt;
                }
                dtBillList = dt;
                return dt;
            }
            else
            {
                // Append mode is the same as in the other overloads.
                if (fieldList == null || fieldValueList == null) return null;
                dt = (DataTable)dtBillList;
                DataRow dr = dt.NewRow();
                object value = "";
                string columnName = "";
                for (int index = 0; index < fieldList.Length; index++)
                {
                    columnName = fieldList[index].Trim();
                    if (dt.Columns.Contains(columnName))
                    {
                        if (index < fieldValueList.Length)
                            value = fieldValueList[index];
                        dr[columnName] = value;
                    }
                }
                dt.Rows.Add(dr);
                return null;
            }
        }

        public static DataTable BillListAddNewRow(object dtBillList, DataRow newRow)
        {
            DataTable dt = null;
            bool isNew = false;
            // With no list, an empty copy of newRow's table schema is created so that the row can
            // be imported into it.
            if (dtBillList == null)
            {
                dt = newRow.Table.Clone();
                dtBillList = dt;
                isNew = true;
            }

            ((DataTable)dtBillList).ImportRow(newRow);

            // The new table is returned only when one was created here. The caller must keep that
            // returned table, because the local assignment does not change the caller's variable.
            if (isNew) return dt; else return null;
        }
    }

}
