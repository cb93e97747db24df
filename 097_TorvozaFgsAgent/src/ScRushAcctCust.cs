/*
 * Sends urgent account bill operations to the server, each keyed by a bill ID. These are save from
 * a compressed DataSet, load, delete, post, and fetch print and goods label data. Two more calls
 * take a compressed DataSet: one returns urgent account data as a DataSet and one sends a purchase
 * notice and returns a string. Replies from InvokeMember are read through ConvertService, and
 * DataSet replies come through InvokeMemberZip.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for urgent account bills on Torvoza.Fgs.BLL.ScRushAcctCust. Besides the usual bill
    /// members it adds the rush data query and the purchase notice.
    /// </summary>
    public class ScRushAcctCust
    {
        public static String Save(DataSet ds, bool isModify, string billId, string userNo)
        {
            // The compressed bill DataSet leads, and isModify, billId and userNo follow in that
            // order.
            Object[] param = new Object[] { ZipService.CompressBigData(ds), isModify, billId, userNo };
            // ConvertToString turns the untyped reply into the returned text.
            return ConvertService.ConvertToString(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "Save", param));
        }

        public static DataSet SelectByID(string ScRushAcctCustID)
        {
            Object[] param = new Object[] { ScRushAcctCustID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "SelectByID", param);
        }

        public static int DeleteByID(string ScRushAcctCustID, String userNo)
        {
            Object[] param = new Object[] { ScRushAcctCustID, userNo };
            // The reply is read through ConvertToInt instead of an unboxing cast.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "DeleteByID", param));
        }

        public static int Post(string ScRushAcctCustID, String userNo)
        {
            Object[] param = new Object[] { ScRushAcctCustID, userNo };
            // Post sends the same ID and user pair as DeleteByID and reads its reply the same way.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "Post", param));
        }

        public static DataSet GetPrintDataByID(string ScRushAcctCustID)
        {
            Object[] param = new Object[] { ScRushAcctCustID };
            // Print data and the label data below are both fetched by bill ID alone, with no user.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "GetPrintDataByID", param);
        }

        public static DataSet SelectGoodsLabelDataByID(string ScRushAcctCustID)
        {
            Object[] param = new Object[] { ScRushAcctCustID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "SelectGoodsLabelDataByID", param);
        }

        /// <summary>
        /// 取得加急账数据
        /// </summary>
        public static DataSet GetScRushData(DataSet ds)
        {
            // The input DataSet is compressed like Save's, but the reply is a DataSet through the
            // Zip path rather than a converted object.
            Object[] param = new Object[] { ZipService.CompressBigData(ds) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "GetScRushData", param);
        }

        /// <summary>
        /// 采购加急通知
        /// </summary>
        public static string SetPuRenotice(DataSet ds, string User)
        {
            // The compressed DataSet comes first and the user second. The reply is read as a
            // string through ConvertToString.
            Object[] param = new Object[] { ZipService.CompressBigData(ds), User };
            return ConvertService.ConvertToString(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScRushAcctCust",
                "SetPuRenotice", param));
        }

    }
}
