/*
 * Carries a factory return bill through its life cycle on the server: save, load, delete, post,
 * print data, goods labels and bookkeeping confirmation. Only Save sends a DataSet, and it sends
 * it compressed. Save, DeleteByID and Post read their untyped replies through ConvertService, the
 * loaders get DataSets through InvokeMemberZip, and JiZhang drops any reply.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Proxy for factory return bills on Torvoza.Fgs.BLL.ScBackfactory, with the same members as
    /// ScReturnStore.
    /// </summary>
    public class ScBackfactory
    {
        public static String Save(DataSet ds, bool isModify, string billId, string userNo)
        {
            // The bill DataSet is compressed and leads, followed by isModify, billId and userNo in
            // that order.
            Object[] param = new Object[] { ZipService.CompressBigData(ds), isModify, billId, userNo };
            // ConvertToString turns the untyped reply into the returned text.
            return ConvertService.ConvertToString(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "Save", param));
        }

        public static DataSet SelectByID(string ScBackfactoryID)
        {
            Object[] param = new Object[] { ScBackfactoryID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "SelectByID", param);
        }

        public static int DeleteByID(string ScBackfactoryID, String userNo)
        {
            Object[] param = new Object[] { ScBackfactoryID, userNo };
            // The reply is read through ConvertToInt instead of an unboxing cast.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "DeleteByID", param));
        }

        public static int Post(string ScBackfactoryID, String userNo)
        {
            Object[] param = new Object[] { ScBackfactoryID, userNo };
            // Post sends the same ID and user pair as DeleteByID and reads its reply the same way.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "Post", param));
        }

        public static DataSet GetPrintDataByID(string ScBackfactoryID)
        {
            Object[] param = new Object[] { ScBackfactoryID };
            // Print data, like the label data below, is fetched by bill ID alone, with no user.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "GetPrintDataByID", param);
        }

        public static DataSet SelectGoodsLabelDataByID(string ScBackfactoryID)
        {
            Object[] param = new Object[] { ScBackfactoryID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "SelectGoodsLabelDataByID", param);
        }

        /// <summary>
        /// 记账确认
        /// </summary>
        public static void JiZhang(string ScBackfactoryID, String userNo)
        {
            // The ID and user are sent as in Post, but the reply is not read.
            Object[] param = new Object[] { ScBackfactoryID, userNo };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ScBackfactory",
                "JiZhang", param);
        }
    }
}
