/*
 * Group-keyed counterpart of the user rights calls, all made through the shared proxy. Lookups
 * decompress the returned bytes and keep the first table. Save wraps the group's rights and added
 * rights in two separate DataSets and compresses each one. It then sends both with the group ID in
 * a single call.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Message.Agent
{
    /// <summary>
    /// 组权限处理类
    /// </summary>
    public class RightGroup
    {
        public static bool Exists(string groupID)
        {
            return Service.GetMessageService().RightGroupExists(groupID);
        }
        public static bool IsContainsUser(string groupID)
        {
            return Service.GetMessageService().RightGroupIsContainsUser(groupID);
        }
        public static DataTable Find(DataSet dsFindCondition)
        {
            // A null condition set is not special-cased here, unlike the user Find; it goes
            // straight to CompressFromDataSet.
            var b = Service.GetMessageService().RightGroupFind(ZipService.CompressFromDataSet(dsFindCondition));
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static DataTable SelectByGroupID(string groupID)
        {
            var b = Service.GetMessageService().RightGroupSelectByGroupID(groupID);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static DataTable SelectRightAddByGroupID(string groupID)
        {
            var b = Service.GetMessageService().RightGroupSelectRightAddByGroupID(groupID);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static void Save(DataTable dtGroupRight,DataTable dtGroupRightAdd, string groupID)
        {
            var ds = new DataSet();
            var dsAdd = new DataSet();
            // Copies are added because a DataTable that already belongs to a DataSet cannot be
            // added to another one (ArgumentException). The caller's tables also stay untouched.
            ds.Tables.Add(dtGroupRight.Copy());
            dsAdd.Tables.Add(dtGroupRightAdd.Copy());
            // The rights and added rights travel as two separate compressed payloads.
            Service.GetMessageService().RightGroupSave(ZipService.CompressFromDataSet(ds), ZipService.CompressFromDataSet(dsAdd),groupID);
        }
        public static void Delete(string groupID)
        {
            Service.GetMessageService().RightGroupDelete(groupID);
        }
    }
}
