/*
 * Acts as a client-side proxy for temporary bill storage in Torvoza.Fgs.BLL.TempBillSaveManager.
 * Each method builds a positional argument array and calls the remote method by name through the
 * General helper. DataSet arguments are compressed with ZipService.CompressBigData before sending,
 * and DataSet results come back through InvokeMemberZip. Scalar results are unboxed with direct
 * (int) and (bool) casts, so the remote method must return exactly that type. A null or
 * differently typed value throws instead of being converted as ConvertService would.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using Torvoza.General.Agent;

    public class TempBillSaveManager
    {
        public static DataSet SelectByID(string sModuleID, string sTempBillID, string sUserNo)
        {
            object[] Parameters = new object[] { sModuleID, sTempBillID, sUserNo };
            // The module, temp bill and user IDs are sent uncompressed; only the returned DataSet
            // goes through the zip path.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "SelectByID", Parameters);
        }

        public static int DeleteByID(string sTempBillID, string sBillID, string sUserNo,bool bDeleteTempBillReferenceID)
        {
            object[] Parameters = new object[] { sTempBillID, sBillID, sUserNo, bDeleteTempBillReferenceID };
            // The direct cast throws InvalidCastException if the remote side returns anything
            // other than a boxed int, such as a long or a string.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "DeleteByID", Parameters);
        }

        public static bool CopyNewTempBillID(string sOldTempBillID, string sNewTempBillID, string sUserNo)
        {
            object[] Parameters = new object[] { sOldTempBillID, sNewTempBillID, sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "CopyNewTempBillID", Parameters);
        }

        public static bool UpdateTempBillMainData(string sModuleID, string sTempBillID, DataTable dtMain, string sUserNo)
        {
            // The main table is wrapped in a new DataSet so it can be compressed through the same
            // DataSet path as the other methods.
            DataSet ds = new DataSet();
            // A copy is added because a DataTable can belong to only one DataSet. Adding dtMain
            // itself would throw ArgumentException if it already sits in the caller's DataSet, and
            // the copy leaves the caller's table untouched.
            ds.Tables.Add(dtMain.Copy ());
            
            object[] Parameters = new object[] { sModuleID, sTempBillID, ZipService.CompressBigData(ds), sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "UpdateTempBillMainData", Parameters);
        }

        public static bool UpdateTempBillMainField(string sModuleID, string sTempBillID, string sFieldName,string sFieldValue, string sUserNo)
        {
            // Updates one field by name and string value, so no DataSet is built or compressed for
            // this call.
            object[] Parameters = new object[] { sModuleID, sTempBillID, sFieldName, sFieldValue, sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "UpdateTempBillMainField", Parameters);
        }

        public static bool DeleteTempBillDetail(string sModuleID, string sTempBillID, DataSet dsDeleteTempBillDetail,string sUserNo)
        {
            // DeleteTempBillDetail, TempBillModifyDetail and TempBillImportData each send their
            // DataSet compressed in a fixed slot of the argument array. In the last two, sBillNo
            // precedes the data.
            object[] Parameters = new object[] { sModuleID, sTempBillID, ZipService.CompressBigData(dsDeleteTempBillDetail), sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "DeleteTempBillDetail", Parameters);
        }

        public static bool TempBillModifyDetail(string sModuleID, string sTempBillID, string sBillNo,DataSet dsTempBillModifyDetail, string sUserNo)
        {
            object[] Parameters = new object[] { sModuleID, sTempBillID, sBillNo, ZipService.CompressBigData(dsTempBillModifyDetail), sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "TempBillModifyDetail", Parameters);
        }

        public static bool CopyBillDataToTempBill(string sModuleID, string sBillID, string sNewTempBillID, string sUserNo)
        {
            object[] Parameters = new object[] { sModuleID, sBillID, sNewTempBillID, sUserNo };
            // Takes an existing bill ID and a new temp bill ID. Compare CopyNewTempBillID, which
            // copies from one temp bill ID to another.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "CopyBillDataToTempBill", Parameters);
        }

        public static DataSet GetGoodsLabelDataByTempBillID(string sModuleID, string sTempBillID,string sBillNo, string sUserNo)
        {
            object[] Parameters = new object[] { sModuleID, sTempBillID, sBillNo, sUserNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "GetGoodsLabelDataByTempBillID", Parameters);
        }


        /// <summary>
        /// 	通过临时单据ID查询箱码单表体上的数据
        /// </summary> 
        public static DataSet SelectBoxDataForBoxBillByTempBillID(string sModuleID, string sTempBillID, string sBillNo, string sUserNo)
        {
            // Uses the same four-argument layout as GetGoodsLabelDataByTempBillID.
            object[] Parameters = new object[] { sModuleID, sTempBillID, sBillNo, sUserNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "SelectBoxDataForBoxBillByTempBillID", Parameters);
        }

        public static bool TempBillImportData(string sModuleID, string sTempBillID, string sBillNo, DataSet dsTempBillImportData, string sUserNo)
        {
            object[] Parameters = new object[] { sModuleID, sTempBillID, sBillNo, ZipService.CompressBigData(dsTempBillImportData), sUserNo };
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.TempBillSaveManager", "TempBillImportData", Parameters);
        }
    }
}
