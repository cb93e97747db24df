using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class HCostForm
    {
        /// <summary>
        /// 期初导入: a sheet whose first row names the columns 货号, 数量 and 成本额; each goods that
        /// the user may see (by brand right) becomes one detail row, its unit cost 成本额 / 数量
        /// (0 for no quantity); rows of a goods already in the detail are replaced. Goods not found
        /// are listed afterwards.
        /// </summary>
        private void Import()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "Excel files (*.xls)|*.xls;*.xlsx|All files (*.*)|*.*" };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            SelectExcelSheetForm sheetForm = new SelectExcelSheetForm();
            if (sheetForm.ShowDialog() != DialogResult.OK) return;
            DataTable sheet = BusinessCommon.GetSheetData(openFileDialog.FileName, sheetForm.SheetName);
            ImportDetail(sheet);
        }

        private void ImportDetail(DataTable sheet)
        {
            if (sheet == null || sheet.Rows.Count == 0)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有数据导入，请检查！"), "");
                return;
            }
            string missing = string.Join(",", new[] { "货号", "数量", "成本额" }.Where(c => !sheet.Columns.Contains(c)));
            if (missing != "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "缺少栏位:") + missing, "");
                return;
            }
            DataTable goodsFilter = new DataTable("GoodsFilter");
            goodsFilter.Columns.Add("Goods_No", typeof(string));
            foreach (string goodsNo in sheet.AsEnumerable().Select(r => ConvertService.ConvertToString(r["货号"]).Trim()).Where(g => g != "").Distinct(StringComparer.OrdinalIgnoreCase))
                goodsFilter.Rows.Add(goodsNo);
            DataSet dsFilter = new DataSet();
            dsFilter.Tables.Add(goodsFilter);
            DataTable goods = Torvoza.Fgs.Agent.Goods.SelectGoodsMainInfoByRight(GlobalObject.UserID, dsFilter).Tables["Goods"];

            DataTable detail = _DsMain.Tables[DETAILTABLE];
            object billID = _DsMain.Tables[MAINTABLE].Rows.Count > 0 ? _DsMain.Tables[MAINTABLE].Rows[0][BILLID] : DBNull.Value;
            string notFound = "";
            foreach (DataRow row in sheet.Rows)
            {
                string goodsNo = ConvertService.ConvertToString(row["货号"]).Trim();
                if (goodsNo == "") continue;
                DataRow found = goods.AsEnumerable().FirstOrDefault(g => string.Equals(ConvertService.ConvertToString(g["Goods_No"]).Trim(), goodsNo, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    notFound += "[" + goodsNo + "]";
                    continue;
                }
                foreach (DataRow old in detail.AsEnumerable().Where(d => d.RowState != DataRowState.Deleted && string.Equals(ConvertService.ConvertToString(d["Goods_No"]).Trim(), goodsNo, StringComparison.OrdinalIgnoreCase)).ToList())
                    old.Delete();
                decimal quantity = ConvertService.ConvertToDecimal(row["数量"]);
                decimal amount = ConvertService.ConvertToDecimal(row["成本额"]);
                DataRow newRow = detail.NewRow();
                newRow[BILLID] = billID;
                newRow["Goods_No"] = found["Goods_No"];
                newRow["Goods_Name"] = goods.Columns.Contains("Goods_Name") ? found["Goods_Name"] : DBNull.Value;
                newRow["Quantity"] = quantity;
                newRow["CostAmount"] = amount;
                newRow["CostPrice"] = quantity == 0 ? 0 : amount / quantity;
                detail.Rows.Add(newRow);
            }
            if (notFound != "")
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "以下货号不存在或没有权限:") + notFound, "");
        }
    }
}
