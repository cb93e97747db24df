/*
 * Relays cost-adjustment bill work to Torvoza.Fgs.BLL.EasyCostAdjust: loading, deleting, saving,
 * searching with paging and counts, posting and fetching print data. Search conditions and saved
 * data are compressed with ZipService.CompressBigData, and IDs and user numbers go as plain
 * strings. Counts and status codes come back as unboxed ints.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class EasyCostAdjust
    {
        public static DataSet SelectByID(string costAdjustID)
        {
            object[] parameters = { costAdjustID };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "SelectByID", parameters);
        }
        public static int DeleteByID(string costAdjustID, string userNo)
        {
            object[] parameters = { 
                costAdjustID,
                userNo 
            };
            // The (int) cast unboxes. A null result throws NullReferenceException, and a boxed
            // long or any other type throws InvalidCastException; the same applies to FindCount
            // and Post.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "DeleteByID", parameters);
        }
        public static string Save(DataSet dsData, bool isModify, string costAdjustID, string userNo)
        {
            byte[] buffer = ZipService.CompressBigData(dsData);
            // isModify, costAdjustID and userNo follow the packed set in this order in the call.
            object[] objArr = new object[] { buffer, isModify, costAdjustID, userNo };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "Save", objArr);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] x = ZipService.CompressBigData(dsFindCondition);
            object[] objArr = new object[] { x };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "Find", objArr);
        }
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buffer = ZipService.CompressBigData(dsFindCondition);

            // Pairs with FindCount: sending the same condition set to both gives a page of rows
            // and the total. From these a caller can work out the page count, for example 45 rows
            // at pageSize 20 make 3 pages.
            object[] objArr = new object[] { buffer, pageIndex, pageSize };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "FindByPageIndex", objArr);
        }
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buffer = ZipService.CompressBigData(dsFindCondition);

            object[] objArr = new object[] { buffer };

            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "FindCount", objArr);
        }
        public static int Post(string costAdjustID, string userNo)
        {
            object[] objArr = new object[] { costAdjustID, userNo };
            // Only the bill ID and user number are sent, with no bill data, so edits not yet saved
            // through Save play no part in this call.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "Post", objArr);
        }
        public static DataSet GetPrintDataByID(string billId)
        {
            object[] objArr = new object[] { billId };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.EasyCostAdjust", "GetPrintDataByID", objArr);
        }
    }
}
