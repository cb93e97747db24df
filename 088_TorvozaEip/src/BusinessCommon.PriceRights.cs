using System.Collections.Generic;
using System.Data;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 打印时按价格权限清空价格: a price that the user may not browse (the same rights that hide
        /// the goods grid's price columns) is set to 0 in every table of the print data;
        /// removeFieldSort gets, per table, the fields so emptied.
        /// </summary>
        public static void HidePriceFieldsValueByRightWhenPrint(DataSet dsPrint, Dictionary<string, List<string>> removeFieldSort)
        {
            string[,] priceRights = { { "WholeSalePrice", "BrowseWholeSalePrice" }, { "QiPrice", "GoodsQiPrice" }, { "BuPrice", "GoodsBuPrice" },
                { "PuPrice", "GoodsPuPrice" }, { "MaiPrice", "GoodsMaiPrice" }, { "RecommendUnitPrice", "GoodsRetailPrice" } };
            foreach (DataTable table in dsPrint.Tables)
            {
                for (int i = 0; i < priceRights.GetLength(0); i++)
                {
                    string field = priceRights[i, 0];
                    if (!table.Columns.Contains(field) || AccessRightManager.IsHaveRight(priceRights[i, 1], "ReadRec")) continue;
                    GenericCommon.SetDataTableFieldValue(field, 0, table);
                    if (!removeFieldSort.ContainsKey(table.TableName)) removeFieldSort.Add(table.TableName, new List<string>());
                    removeFieldSort[table.TableName].Add(field);
                }
            }
        }
    }
}
