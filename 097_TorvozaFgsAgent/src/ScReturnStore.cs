/*
 * Sends store return bill operations to the server, each keyed by a bill ID: save from a
 * compressed DataSet, load, delete, post, print data, goods labels and bookkeeping confirmation.
 * Only Save compresses anything. Save, DeleteByID and Post read untyped replies through
 * ConvertService, the loaders return DataSets through InvokeMemberZip, and JiZhang drops any
 * reply.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    public class ScReturnStore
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
                "Torvoza.Fgs.BLL.ScReturnStore",
                "Save", param));
        }

        public static DataSet SelectByID(string ScReturnStoreID)
        {
            Object[] param = new Object[] { ScReturnStoreID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "SelectByID", param);
        }

        public static int DeleteByID(string ScReturnStoreID, String userNo)
        {
            Object[] param = new Object[] { ScReturnStoreID, userNo };
            // The reply is read through ConvertToInt instead of an unboxing cast.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "DeleteByID", param));
        }

        public static int Post(string ScReturnStoreID, String userNo)
        {
            Object[] param = new Object[] { ScReturnStoreID, userNo };
            // Post sends the same ID and user pair as DeleteByID and reads its reply the same way.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "Post", param));
        }

        public static DataSet GetPrintDataByID(string ScReturnStoreID)
        {
            Object[] param = new Object[] { ScReturnStoreID };
            // Print data and the label data below are both fetched by bill ID alone, with no user.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "GetPrintDataByID", param);
        }

        public static DataSet SelectGoodsLabelDataByID(string ScReturnStoreID)
        {
            Object[] param = new Object[] { ScReturnStoreID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "SelectGoodsLabelDataByID", param);
        }

        public static void JiZhang(string ScReturnStoreID, String userNo)
        {
            // The bookkeeping confirmation sends the ID and user like Post, but the reply is not
            // read.
            Object[] param = new Object[] { ScReturnStoreID, userNo };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScReturnStore",
                "JiZhang", param);
        }
    }
}
