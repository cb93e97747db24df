/*
 * Acts as a client-side proxy for invoice operations. Each static method packs its arguments into
 * an object array in the exact order the Torvoza.Fgs.BLL.Invoice method expects, then calls that
 * method by name through the shared General helper. Methods that send a DataSet first turn it into
 * a byte array with ZipService.CompressBigData. Methods that return a DataSet use InvokeMemberZip,
 * while scalar results come back as an object from InvokeMember and are converted with
 * ConvertService or ToString. No state is kept between calls, so the methods can be used in any
 * order.
 */
using System.Data;
using Torvoza.Core;
namespace Torvoza.Fgs.Agent
{
    using Torvoza.General.Agent;

    public class Invoice
    {
        /// <summary>
        /// Sends an empty argument array, and ConvertService.ConvertToInt turns whatever object
        /// comes back into an int.
        /// </summary>
        public static int UpdateAllInvoiceStatus()
        {
            object[] Parameters = new object[] { };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "UpdateAllInvoiceStatus", Parameters);
            return ConvertService.ConvertToInt(oReturn);
        }

        /// <summary>
        /// The four status queries differ only in the remote method name. Each calls ToString
        /// directly on the result, so the remote call must return a non-null value; a null return
        /// raises NullReferenceException instead of being converted.
        /// </summary>
        public static string QueryPreInvoiceStatus2(string Customer_ID, string BillID)
        {
            object[] Parameters = new object[] { Customer_ID, BillID };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "QueryPreInvoiceStatus2", Parameters);
            return oReturn.ToString();
        }
        public static string QueryInvoiceStatus2(string Customer_ID, string BillID)
        {
            object[] Parameters = new object[] { Customer_ID, BillID };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "QueryInvoiceStatus2", Parameters);
            return oReturn.ToString();
        }
        public static string QueryPreInvoiceStatus(string Customer_ID, string BillID)
        {
            object[] Parameters = new object[] { Customer_ID, BillID };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "QueryPreInvoiceStatus", Parameters);
            return oReturn.ToString();
        }

        public static string QueryInvoiceStatus(string Customer_ID, string BillID)
        {
            object[] Parameters = new object[] { Customer_ID, BillID };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "QueryInvoiceStatus", Parameters);
            return oReturn.ToString();
        }
        /// <summary>
        /// CancelPreInvoice and CancelInvoice send the customer, source bill, bill and user in that
        /// order. The array is positional, so reordering it changes which remote parameter receives
        /// which value.
        /// </summary>
        public static bool CancelPreInvoice(string Customer_ID, string SourceBillID, string BillID, string UserNo)
        {
            object[] Parameters = new object[] { Customer_ID, SourceBillID, BillID, UserNo };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "CancelPreInvoice", Parameters);
            return ConvertService.ConvertToBool(oReturn);
        }

        public static bool CancelInvoice(string Customer_ID, string SourceBillID, string BillID, string UserNo)
        {
            object[] Parameters = new object[] { Customer_ID, SourceBillID, BillID, UserNo };
            object oReturn = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "CancelInvoice", Parameters);
            return ConvertService.ConvertToBool(oReturn);
        }

        /// <summary>
        /// 查询红票
        /// </summary>
        public static DataSet QueryRedBill(DataSet dsCondition)
        {
            // The condition DataSet is compressed to bytes before sending, and the result comes
            // back as a DataSet through InvokeMemberZip.
            byte[] dscondition = ZipService.CompressBigData(dsCondition);
            object[] Parameters = new object[] { dscondition };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "QueryRedBill", Parameters);
        }

        /// <summary>
        /// 设置红票
        /// </summary>
        public static DataSet SetRedBill(DataSet dsCondition, string userNo)
        {
            // Uses the same compression as QueryRedBill, with userNo appended after the compressed
            // bytes.
            byte[] dscondition = ZipService.CompressBigData(dsCondition);
            object[] Parameters = new object[] { dscondition, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "SetRedBill", Parameters);
        }

        public static System.Data.DataSet ImportData(System.Data.DataSet dsImport, string userNo)
        {
            // The import DataSet is compressed the same way as query conditions and then sent with
            // userNo.
            byte[] dsSource = ZipService.CompressBigData(dsImport);
            object[] Parameters = new object[] { dsSource, userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "ImportData", Parameters);
        }

        public static System.Data.DataSet GetHasInvoiceCustomer(string userNo, bool isEditRight)
        {
            // Neither argument is a DataSet, so both are sent as they are; only the returned
            // DataSet goes through InvokeMemberZip.
            object[] Parameters = new object[] { userNo, isEditRight };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "GetHasInvoiceCustomer", Parameters);
        }

        public static System.Data.DataSet SelectByID(string InvoiceID)
        {
            object[] Parameters = new object[] { InvoiceID };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "SelectByID", Parameters);
        }
        public static string Save(DataSet dsData, bool isModify, string InvoiceID, string userNo)
        {
            // The compressed invoice data is followed by isModify, InvoiceID and userNo. The
            // remote result is converted with ConvertService.ConvertToString rather than ToString.
            byte[] dsSource = ZipService.CompressBigData(dsData);
            object[] Parameters = new object[] { dsSource, isModify, InvoiceID, userNo };
            object oRet = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "Save", Parameters);
            return ConvertService.ConvertToString(oRet);
        }
        public static int DeleteByID(string InvoiceID, string userNo)
        {
            // DeleteByID and Post share this argument layout, and both convert the remote result
            // to an int with ConvertService.
            object[] Parameters = new object[] { InvoiceID, userNo };
            object oRet = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "DeleteByID", Parameters);
            return ConvertService.ConvertToInt(oRet);
        }
        public static int Post(string InvoiceID, string userNo)
        {
            object[] Parameters = new object[] { InvoiceID, userNo };
            object oRet = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "Post", Parameters);
            return ConvertService.ConvertToInt(oRet);
        }

       public static System.Data.DataSet CheckInvoiceStatus(System.Data.DataSet dsCondition)
        {
            // CheckInvoiceStatus, GetQueryBill and OpenBill follow the same pattern: compress one
            // condition DataSet, send it as the only argument, and receive a DataSet.
            byte[] dscondition = ZipService.CompressBigData(dsCondition);
            object[] Parameters = new object[] { dscondition };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "CheckInvoiceStatus", Parameters);
        }
 
        public static System.Data.DataSet GetQueryBill(System.Data.DataSet dsCondition)
        {
            byte[] dscondition = ZipService.CompressBigData(dsCondition);
            object[] Parameters = new object[] { dscondition };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "GetQueryBill", Parameters);
        }

        public static System.Data.DataSet OpenBill(System.Data.DataSet dsCondition)
        {
            byte[] dscondition = ZipService.CompressBigData(dsCondition);
            object[] Parameters = new object[] { dscondition };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Invoice", "OpenBill", Parameters);
        }
    }
}
