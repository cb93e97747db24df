/*
 * Forwards smart-allocation operations to a business-logic layer that is named by strings. Each
 * static method packs its arguments into a positional object array and passes it to
 * General.InvokeMember or General.InvokeMemberZip, together with the assembly file name, type name
 * and method name. DataSet and DataTable arguments are first compressed to byte arrays through
 * ZipService, while IDs and user numbers go as they are. DataSet results come back from
 * InvokeMemberZip, and count and flag results are cast from InvokeMember's object. The class keeps
 * no state, so its methods may be called in any order.
 */
namespace Torvoza.Sorting.Agent
{
    using System.Data;
    using Torvoza.Core;
    using Torvoza.General.Agent;

    public class SmartAllocationPost
    {
        /// <summary>
        /// The whole DataSet is compressed into one byte array, which is sent ahead of userNo; the
        /// parameters array is positional, so that order must match the remote Save.
        /// </summary>
        public static DataSet Save(DataSet dsData, string userNo)
        {
            byte[] chArray = ZipService.CompressFromDataSet(dsData);
            object[] parameters = new object[] { chArray, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "Save", parameters);
        }

        /// <summary>
        /// Returns null whatever dtCondition holds and calls nothing, so any caller that reads its
        /// result must handle null.
        /// </summary>
        public static DataTable Find(DataTable dtCondition)
        {
            return null;
        }

        /// <summary>
        /// The object from InvokeMember is unboxed with (int): a null result throws
        /// NullReferenceException, and a boxed value of another type, such as a long, throws
        /// InvalidCastException.
        /// </summary>
        public static int FindCount(DataSet dsCondition)
        {
            byte[] chArray = ZipService.CompressFromDataSet(dsCondition);
            object[] parameters = new object[] { chArray };
            return (int)General.InvokeMember("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "FindCount", parameters);
        }

        /// <summary>
        /// Sends the same compressed condition as FindCount plus the page position and size, so the
        /// two can be paired; for example, a count of 45 with pageSize 20 means three pages.
        /// </summary>
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            byte[] chArray = ZipService.CompressFromDataSet(dsCondition);
            object[] parameters = new object[] { chArray, pageIndex, pageSize };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "FindByPageIndex", parameters);
        }

        /// <summary>
        /// Sends the key and user as plain strings and discards whatever InvokeMember returns, so a
        /// failure can reach the caller only as an exception.
        /// </summary>
        public static void Post(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            General.InvokeMember("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "Post", parameters);
        }

        public static DataSet SelectByID(string pkAutoID)
        {
            object[] parameters = new object[] { pkAutoID };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "SelectByID", parameters);
        }

        /// <summary>
        /// Only the first table of the returned DataSet is kept: a null DataSet throws
        /// NullReferenceException, and one with no tables throws IndexOutOfRangeException.
        /// </summary>
        public static DataTable CheckUsableStock(string pkAutoID)
        {
            object[] parameters = new object[] { pkAutoID };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "CheckUsableStock", parameters).Tables[0];
        }

        /// <summary>
        /// Takes Tables[0] the same way as CheckUsableStock, with the same exceptions on a null
        /// result or one with no tables.
        /// </summary>
        public static DataTable CheckCredit(string pkAutoID)
        {
            object[] parameters = new object[] { pkAutoID };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "CheckCredit", parameters).Tables[0];
        }

        /// <summary>
        /// Uses ZipService.CompressBigData where the other methods use CompressFromDataSet, so the
        /// remote GetAnalysisData receives whatever that encoder produces; changing the encoder
        /// here changes its input.
        /// </summary>
        public static DataSet GetAnalysisData(DataSet dsCondition, string userNo)
        {
            object[] parameters = new object[] { ZipService.CompressBigData(dsCondition), userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetAnalysisData", parameters);
        }

        /// <summary>
        /// Cancel has the same shape as Post: two strings out and nothing back.
        /// </summary>
        public static void Cancel(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            General.InvokeMember("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "Cancel", parameters);
        }

        public static DataSet GetGoodsFilterByID(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetGoodsFilterByID", parameters);
        }

        public static DataSet GetCustomerFilterByID(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetCustomerFilterByID", parameters);
        }

        public static DataSet GetCustomerList(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetCustomerList", parameters);
        }

        public static DataSet GetWarehouseFilterByID(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetWarehouseFilterByID", parameters);
        }

        public static DataSet GetWarehouseList(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetWarehouseList", parameters);
        }

        /// <summary>
        /// The result is unboxed with (bool), so a null or non-bool return throws rather than
        /// reading as false.
        /// </summary>
        public static bool CheckItemRight(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return (bool)General.InvokeMember("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "CheckItemRight", parameters);
        }

        /// <summary>
        /// The only method here that compresses a DataTable, using CompressFromDataTable; the log
        /// bytes lead the parameters, followed by the key and the user.
        /// </summary>
        public static void SaveSmartAllocationLog(DataTable dtLog, string pkAutoID, string userNo)
        {
            byte[] chArray = ZipService.CompressFromDataTable(dtLog);
            object[] parameters = new object[] { chArray, pkAutoID, userNo };
            General.InvokeMember("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "SaveSmartAllocationLog", parameters);
        }

        public static DataSet GetSmartAllocationLog(string pkAutoID, string userNo)
        {
            object[] parameters = new object[] { pkAutoID, userNo };
            return General.InvokeMemberZip("Torvoza.Fgs.Bll.dll", "Torvoza.Fgs.BLL.SmartAllocationPost", "GetSmartAllocationLog", parameters);
        }
    }
}
