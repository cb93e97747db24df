using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Torvoza.Common;
using Torvoza.Eip;

namespace Torvoza.Erp
{
    public partial class Base_Dict
    {
        /// <summary>
        /// 从 Excel 工作表导入仓位（表头为“仓位”的列，没有时为第一列）
        /// </summary>
        private void ImportLocation(string fileName, string sheetName)
        {
            ImportStandard("Location", "Location", "仓位", fileName, sheetName);
        }

        /// <summary>
        /// 从 Excel 工作表导入陈列位（表头为“陈列位”的列，没有时为第一列）
        /// </summary>
        private void ImportShowcase(string fileName, string sheetName)
        {
            ImportStandard("Showcase", "Showcase", "陈列位", fileName, sheetName);
        }

        /// <summary>
        /// 标准资料导入：工作表中每个非空值成为资料表的一行，已有的同编号行被替换
        /// </summary>
        private void ImportStandard(string tableName, string fieldName, string caption, string fileName, string sheetName)
        {
            DataTable dtFromDB = Fgs.Agent.Generic.GetTableData(tableName, "*", "").Tables[0].Copy();
            dtFromDB.TableName = tableName;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = WorkbookFactory.Create(fs).GetSheet(sheetName);
                if (sheet == null)
                {
                    BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                    return;
                }
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                int column = 0;
                if (header != null)
                    foreach (ICell cell in header.Cells)
                        if (cell.ToString().Trim() == caption) column = cell.ColumnIndex;
                for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    string value = row == null || row.GetCell(column) == null ? "" : row.GetCell(column).ToString().Trim();
                    if (value == "") continue;
                    DataRow exist = GenericCommon.GetDataRowByDataTableSelect(dtFromDB, string.Format("{0} = '{1}'", fieldName, value.Replace("'", "''")));
                    if (exist != null) dtFromDB.Rows.Remove(exist);
                    DataRow drNew = dtFromDB.NewRow();
                    drNew[fieldName] = value;
                    dtFromDB.Rows.Add(drNew);
                }
            }
            DataSet dsImportData = new DataSet();
            dsImportData.Tables.Add(dtFromDB);
            Fgs.Agent.Generic.SaveImportDataSet(dsImportData);
            MessageBox.Show("导入成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.treeList1_FocusedNodeChanged(null, null);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入", "", "");
        }
    }
}
