/*
 * Sends customer return bill operations to the server, each keyed by a bill ID: save from a
 * compressed DataSet, load, delete, post, and fetch print and goods label data. Save's reply is
 * read as a string, and the delete and post replies are read as ints through ConvertService. The
 * loaders return DataSets through InvokeMemberZip. Unlike the store and factory return proxies, it
 * has no JiZhang call.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for customer return bills on Torvoza.Fgs.BLL.ScReturnCust.
    /// </summary>
    public class ScReturnCust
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
                "Torvoza.Fgs.BLL.ScReturnCust",
                "Save", param));
        }

        public static DataSet SelectByID(string ScReturnCustID)
        {
            Object[] param = new Object[] { ScReturnCustID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnCust",
                "SelectByID", param);
        }

        public static int DeleteByID(string ScReturnCustID, String userNo)
        {
            Object[] param = new Object[] { ScReturnCustID, userNo };
            // The reply is read through ConvertToInt instead of an unboxing cast.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnCust",
                "DeleteByID", param));
        }

        public static int Post(string ScReturnCustID, String userNo)
        {
            Object[] param = new Object[] { ScReturnCustID, userNo };
            // Post sends the same ID and user pair as DeleteByID and converts its reply the same
            // way.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnCust",
                "Post", param));
        }

        public static DataSet GetPrintDataByID(string ScReturnCustID)
        {
            Object[] param = new Object[] { ScReturnCustID };
            // The print data is fetched by bill ID alone and comes back as a DataSet.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnCust",
                "GetPrintDataByID", param);
        }

        public static DataSet SelectGoodsLabelDataByID(string ScReturnCustID)
        {
            Object[] param = new Object[] { ScReturnCustID };
            // The label data is also fetched by bill ID alone, through the same Zip path.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnCust",
                "SelectGoodsLabelDataByID", param);
        }

    }
}
