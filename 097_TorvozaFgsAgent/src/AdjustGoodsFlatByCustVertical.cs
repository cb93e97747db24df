/*
 * Forwards goods-adjustment queries and smart-sorting saves to the Torvoza.Fgs.BLL
 * AdjustGoodsFlatByCustVertical type through the shared General helpers, naming the target by
 * assembly, class and method strings. Each method packs its DataSet arguments with
 * ZipService.CompressBigData and leaves strings and dates as they are. No state is kept, so calls
 * can be made in any order.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class AdjustGoodsFlatByCustVertical
    {
        public static DataSet SelectAdjustData(DataSet dsWarehouse, DataSet dsCustomer, DataSet dsGoods, DateTime beginDate, DateTime endDate)
        {
            // Each DataSet is compressed on its own, so the call carries three byte arrays and
            // then the two dates. No check here makes beginDate come before endDate.
            object[] parameters = { 
                ZipService.CompressBigData(dsWarehouse), 
                ZipService.CompressBigData(dsCustomer), 
                ZipService.CompressBigData(dsGoods), 
                beginDate, 
                endDate 
            };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AdjustGoodsFlatByCustVertical", "SelectAdjustData", parameters);
        }
        public static DataSet SelectSmartSortingList(string userNo)
        {
            object[] parameters = { userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AdjustGoodsFlatByCustVertical", "SelectSmartSortingList", parameters);
        }
        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            object[] parameters = { 
                ZipService.CompressBigData(dsSmartSorting) 
            };
            // Uses InvokeMember rather than InvokeMemberZip because the result is a string. The
            // cast gives null for a null result and throws InvalidCastException for any other
            // non-string value.
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AdjustGoodsFlatByCustVertical", "SaveSmartSorting", parameters);
        }
        public static DataSet SelectAutoAdjustData(string schemeID, DataSet dsStock, DataSet dsGoods, DataSet dsOther, DateTime beginDate, DateTime endDate)
        {
            // schemeID leads the array, ahead of the three compressed sets, so the argument order
            // differs from SelectAdjustData even though both end with the two dates.
            object[] parameters = { 
                schemeID,
                ZipService.CompressBigData(dsStock), 
                ZipService.CompressBigData(dsGoods), 
                ZipService.CompressBigData(dsOther), 
                beginDate, 
                endDate 
            };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AdjustGoodsFlatByCustVertical", "SelectAutoAdjustData", parameters);
        }
    }
}
