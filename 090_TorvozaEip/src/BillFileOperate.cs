/*
 * Imports rows from an Excel sheet the user picks into the detail table of a bill held in DsMain.
 * BillImport asks for a file and a sheet, checks the sheet's column headers, drops detail rows
 * with no item number, and asks Goods.SelectGoodsMainInfoByRight which of the sheet's item numbers
 * the current user may use. Permitted sheet rows are added to a copy of the detail table, the copy
 * is grouped by item number with amounts summed, and the result replaces the detail table's
 * contents. The caller must set DsMain, BillName, DetialName and BillID first, and the method
 * returns false on cancel or on any failed check.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using System.Linq;
using System.IO;
#endregion

#region Name Space
namespace Torvoza.Eip
{
    class BillFileOperate
    {


        /// <summary>
        /// ds对象
        /// </summary>
        public DataSet DsMain
        {
            get;
            set;
        }
        /// <summary>
        /// Names the table in DsMain whose first row supplies the bill key that is written into
        /// each imported detail row.
        /// </summary>
        public string BillName
        {
            get;
            set;
        }
        /// <summary>
        /// Names the detail table in DsMain that the import rewrites, and it needs Goods_No,
        /// Goods_Name, Amount, Explain and CostAdjustID columns.
        /// </summary>
        public string DetialName
        {
            get;
            set;
        }


        /// <summary>
        /// Column of the BillName table that holds the bill key.
        /// </summary>
        public string BillID
        {
            get;
            set;
        }
        

        /// <summary>
        /// 导入
        /// </summary>
        /// <returns></returns>
        public bool BillImport()
        {
            FormWaiting frmWaiting=null;
            // Holds the live detail table once the temporary isNew column is added to it, so the
            // finally block can drop that column if an exception stops the merge.
            DataTable dtFlagged = null;
            try
            {
                #region 导入实现
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.DefaultExt = "xlsx";
                openFileDialog.Filter = "Excel files (*.xls)|*.xls;*.xlsx|All files (*.*)|*.*";
                DialogResult fileResult = openFileDialog.ShowDialog();
                string filepath = openFileDialog.FileName;
                openFileDialog.Dispose();
                if (fileResult != DialogResult.OK)
                {
                    return false;
                }
                string strExtension = Path.GetExtension(filepath);

                if (DsMain == null)
                {
                    BusinessCommon.ShowMessage("当前编辑状态不允许导入。", "提示");
                    return false;
                }
                // Lets pending window messages, such as repaints after the file dialog closes, run
                // before the waiting form appears.
                Application.DoEvents();
                frmWaiting=new FormWaiting();
                frmWaiting.TopLevel=true;
                frmWaiting.Show();

                // The extension check ignores case, so ".XLSX" also takes this path.
                if (strExtension.Equals(".xls", StringComparison.OrdinalIgnoreCase)||strExtension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                {


                    #region excel
                    SelectExcelSheetForm sheetForm = new SelectExcelSheetForm();
                    if (sheetForm.ShowDialog() != DialogResult.OK)
                    {
                        sheetForm.Dispose();
                        return false;
                    }
                    string strSheetName = sheetForm.SheetName;
                    sheetForm.Dispose();
                    // A null result is reported as a header problem, because the first sheet row
                    // must hold the field names.
                    DataTable sheetData = BusinessCommon.GetSheetData(filepath, strSheetName);
                    if (sheetData == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有读取到数据，数据第一行必须是字段名称，请检查！"), "");
                        return false;
                    }
                    if (sheetData.Rows.Count == 0)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有数据导入，请检查！"), "");
                        return false;
                    }

                    string footmessage = "";
                    #region 必填字段检查
                    // These two are the item number and amount columns, which feed Goods_No and
                    // Amount below.
                    string readrestrictfields = "货号,金额";
                    foreach (string s in readrestrictfields.Split(','))
                    {
                        if (!sheetData.Columns.Contains(s))
                        {
                            if (footmessage == "")
                            {
                                footmessage = s;
                            }
                            else
                            {
                                footmessage = footmessage + "," + s;
                            }
                        }
                    }
                    if (footmessage != "")
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有以下必填字段：") + "\r\n" + footmessage, "");
                        return false;
                    }
                    #endregion

                    #region 字段名过滤
                    // footmessage is still empty here, since a missing required field has already
                    // returned, so any header outside the four known names stops the import.
                    foreach (DataColumn item in sheetData.Columns)
                    {
                        List<string> fieldsName = new List<string> { "货号", "货品名称", "金额", "说明" };
                        if (!fieldsName.Contains(item.ColumnName))
                        {
                            if (footmessage == "")
                            {
                                footmessage = item.ColumnName;
                            }
                            else
                            {
                                footmessage = footmessage + "," + item.ColumnName;
                            }
                        }
                    }
                    if (footmessage != "")
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "以下字段不能识别：") + "\r\n" + footmessage, "");
                        return false;
                    }
                    #endregion

                    #region 未输入过滤
                    // Walks backwards so that removing a row does not shift the index of rows not
                    // yet checked.
                    for (int i = DsMain.Tables[DetialName].Rows.Count - 1; i >= 0; i--)
                    {
                        if (string.IsNullOrWhiteSpace(DsMain.Tables[DetialName].Rows[i]["Goods_No"].ToString()))
                        {
                            DsMain.Tables[DetialName].Rows.Remove(DsMain.Tables[DetialName].Rows[i]);
                        }
                    }
                    #endregion



                    #region 货物过滤
                    // The permission lookup receives the distinct item numbers under a Goods_No
                    // column in a table named GoodsFilter, and its answer is read from a table
                    // named Goods.
                    DataTable goodsfilter = sheetData.Copy();
                    goodsfilter.Columns["货号"].ColumnName = "Goods_No";
                    goodsfilter = goodsfilter.DefaultView.ToTable(true, "Goods_No");
                    goodsfilter.TableName = "GoodsFilter";
                    DataSet dsFilter = new DataSet();
                    dsFilter.Tables.Add(goodsfilter);
                    DataSet dsFilterRight = Goods.SelectGoodsMainInfoByRight(GlobalObject.UserID, dsFilter);

                    #endregion

                    // If the header table has no rows, FirstOrDefault gives null and the indexer
                    // throws, which the catch block reports.
                    string strBillID = DsMain.Tables[BillName].AsEnumerable().FirstOrDefault()[BillID].ToString();
                    // The copy keeps the existing detail rows so they merge with the imported
                    // ones, and clearing the primary key lets duplicate item numbers sit side by
                    // side until they are grouped.
                    DataTable dtNew = DsMain.Tables[DetialName].Copy();
                    dtNew.PrimaryKey = null;
                    dtNew.Columns.Add("isNew", typeof(bool));
                    // Adds the same column to the live table so that its column layout matches
                    // dtNew when the grouped rows are copied back.
                    DsMain.Tables[DetialName].Columns.Add("isNew", typeof(bool));
                    dtFlagged = DsMain.Tables[DetialName];

                    foreach (DataRow dr in sheetData.Rows)
                    {
                        string strGoodsNO = ConvertService.ConvertToString(dr["货号"]);
                        if (string.IsNullOrWhiteSpace(strGoodsNO))
                        {
                            continue;
                        }
                        // Item numbers in the sheet are matched case-insensitively against the
                        // permitted list; both the permitted side and the sheet value are
                        // trimmed.
                        DataRow drFilterRight = dsFilterRight.Tables["Goods"].AsEnumerable().FirstOrDefault(a => string.Equals(a["Goods_No"].ToString().Trim(), strGoodsNO.Trim(), StringComparison.OrdinalIgnoreCase));
                        if (drFilterRight == null)
                        {
                            // Unknown or unpermitted items are collected as [number,name] entries,
                            // each followed by a full-width comma, and the loop goes on with the
                            // next row.
                            footmessage += "[" + dr["货号"]?.ToString() + "," + (sheetData.Columns.Contains("货品名称") ? dr["货品名称"]?.ToString() : "") + "]，";
                            continue;
                        }
                        DataRow drDest = dtNew.NewRow();
                        drDest["CostAdjustID"] = strBillID;
                        drDest["Goods_No"] = drFilterRight["Goods_No"];
                        drDest["Goods_Name"] = drFilterRight["Goods_name"];
                        drDest["Amount"] = ConvertService.ConvertToDecimal(dr["金额"]);
                        drDest["Explain"] = sheetData.Columns.Contains("说明") ? ConvertService.ConvertToString(dr["说明"]) : "";
                        drDest["isNew"] =true;
                        dtNew.Rows.Add(drDest);

                    }
                    DsMain.Tables[DetialName].Clear();
                    // Groups on the trimmed item number, ignoring case. For example, an existing
                    // A001 row with amount 10 and sheet rows a001 at 5 and A001 at 3 form one
                    // group with a total of 18.
                    var st1= dtNew.AsEnumerable().GroupBy(a => a["Goods_No"].ToString().Trim(),StringComparer.OrdinalIgnoreCase);
                    st1.Select( (a=>
                    {

                        decimal decSum = a.Sum(i => ConvertService.ConvertToDecimal(i["Amount"]));
                        // Prefers an imported row, so the name and explanation come from the
                        // sheet, and falls back to the first existing row when the group has no
                        // imported one. The chosen row's Amount is overwritten with the group
                        // total, which already includes its own amount.
                        DataRow drFirst = a.FirstOrDefault(aj => ConvertService.ConvertToBool(aj["isNew"]));
                        if (drFirst == null)
                        {
                            drFirst=a.First();
                        }
                        drFirst["Amount"] = decSum;
                        return drFirst;
                    })).CopyToDataTable(DsMain.Tables[DetialName], LoadOption.Upsert);

                    // Drops the temporary column so that the detail table ends with its original
                    // columns, and the finally check then finds nothing to remove.
                    DsMain.Tables[DetialName].Columns.Remove(DsMain.Tables[DetialName].Columns["isNew"]);
                    // The merged rows are already in the detail table when the rejected items are
                    // reported, yet the method returns false.
                    if (!string.IsNullOrWhiteSpace(footmessage))
                    {
                        // Removes the trailing full-width comma left by the last entry.
                        footmessage = footmessage.Substring(0, footmessage.Length - 1);
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "以下货物不存在或没有货物权限：") + "\r\n" + footmessage, "");
                        return false;
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are shown, and the import is reported as failed.
                BusinessCommon.ShowMessage(ex.Message, "错误");
                return false;
            }
            finally
            {
                // Runs on every exit after the waiting form is shown, including early returns and
                // exceptions.
                if (frmWaiting != null)
                {
                    frmWaiting.Close();
                }
                if (dtFlagged != null && dtFlagged.Columns.Contains("isNew"))
                {
                    dtFlagged.Columns.Remove("isNew");
                }
            }
            // Files with extensions other than .xls or .xlsx skip the import block and also reach
            // this point, leaving the data unchanged.
            return true;

        }

    }
}

#endregion
