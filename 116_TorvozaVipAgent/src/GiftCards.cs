/*
 * Forwards gift-card queries, saves, deletions, posting and imports to the GiftCards type in the
 * Vip BLL assembly, naming the assembly, type and method in every call. DataSet arguments are
 * packed with CompressBigData before sending, while strings, flags and numbers go into the
 * argument array unchanged. Calls that return rows use InvokeMemberZip, which hands back a
 * DataSet. The rest use InvokeMember and either discard its object result or convert it.
 */
using System.Data;
using System.Web;

using Torvoza.General.Agent;

namespace Torvoza.Vip.Agent
{
    public class GiftCards
    {
        public static int FindCount(DataSet dtCondition)
        {
            // The condition set is sent as the byte array from CompressBigData rather than as a
            // DataSet.
            byte[] comDs = Torvoza.Core.ZipService.CompressBigData(dtCondition);

            object[] par = { comDs };

            object o = Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "FindCount", par);

            // The unboxing cast succeeds only if the call returned a boxed int; a null or any
            // other type throws here.
            return (int)o;
        }
        public static DataSet FindByPageIndex(DataSet dtCondition, int pageIndex, int pageSize)
        {
            byte[] comDs = Torvoza.Core.ZipService.CompressBigData(dtCondition);

            // Arguments are passed in array order: compressed conditions, then page index, then
            // page size.
            object[] par = { comDs, pageIndex, pageSize };

            DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "FindByPageIndex", par);

            return ds;
        }

        public static DataSet SelectByID(string vip)
        {
            object[] par = { vip };

            DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "SelectByID", par);

            return ds;
        }
        public static string Save(DataSet dtCondition, bool isModify, string VIP, string PayWay, string userNo)
        {
            byte[] comDs = Torvoza.Core.ZipService.CompressBigData(dtCondition);

            object[] par = { comDs, isModify, VIP, PayWay, userNo };

            object o = Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "Save", par);

            // The returned object is turned into text with ToString, so a null result throws
            // NullReferenceException.
            return o.ToString();
        }

        public static void DeleteByID(string VIP, string userNo)
        {
            object[] par = { VIP, userNo};

            Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "DeleteByID", par);
        }

        public static void Post(string VIP, string customer_ID, string userNo)
        {
            object[] par = { VIP, customer_ID, userNo };

            Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "Post", par);
        }

        public static void Import(DataSet dtCondition, int type)
        {
            byte[] comDs = Torvoza.Core.ZipService.CompressBigData(dtCondition);

            object[] par = { comDs ,type};

            Torvoza.General.Agent.General.InvokeMember(
                 "Torvoza.Vip.Bll.dll", "Torvoza.Vip.Bll.GiftCards", "Import", par);
        }
    }
}
