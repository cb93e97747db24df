/*
 * Client-side gateway for user rights and user-related lookups. Most methods call an operation on
 * the shared client from Service.GetService, send DataSets packed with ZIP.CompressDS and unpack
 * replies with ZIP.DecompressDS. Several of the table-returning methods hand back only the first
 * table of the reply. Others pass straight through to Com.Agent.Right, and SelectByUserNo reaches
 * a business assembly by name through General.Agent.General.InvokeMemberZip. No state is kept
 * here, so the methods can be called in any order.
 */
using System.Linq;
using System.Data;

using Torvoza.Common;
using static Torvoza.Common.GenericCommon;
using Torvoza.Com.Agent;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class Right
    {
        #region public static DataSet GetUserAllRight(string userNo)
        public static DataSet GetUserAllRight(string userNo)
        {
            byte[] b = Service.GetService().RightGetUserAllRight(userNo);
            // Returns the whole unpacked DataSet with every table the service sent, unlike the
            // table-returning lookups below.
            return ZIP.DecompressDS(b);
        }
        #endregion

        #region 用户是否存在
        /// <summary>
        /// 用户是否存在
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static bool Exists(string userNo)
        {
            return Service.GetService().RightExists(userNo);
        }
        #endregion

        #region public static DataTable GetChannelByUserNo(string userNo)

        public static DataTable GetChannelInfoByUserNo(string userNo)
        {
            byte[] b=Service.GetService().RightGetChannelInfoByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(b);
            // Only the first table is returned; a reply with no tables makes this indexer throw
            // instead of returning null.
            return ds.Tables[0];
        }

        public static string GetChannelByUserNo(string userNo)
        {
            // Gets the channel as a single string straight from the service with no packing, while
            // GetChannelInfoByUserNo above returns a table.
            return Service.GetService().RightGetChannelByUserNo(userNo);
        }

        #endregion

        #region public static DataTable Find(DataSet dsFindCondition)
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The search conditions travel as a packed DataSet and the matches come back the same
            // way; only the first table of the reply is kept.
            byte[] b = Service.GetService().RightFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }
        #endregion

        #region public static DataSet SelectByUserNo(string userNo)
        public static DataSet SelectByUserNo(string userNo)
        {
            // Loads the named assembly and type at run time and invokes SelectByUserNo there with
            // the user number as its only argument, bypassing the web service client; renaming
            // that assembly, type or method is not caught at compile time.
            return General.Agent.General.InvokeMemberZip("RegentRightBusiness.dll", "Regent.Business.RightBusiness", "SelectByUserNo", false, new object[] { userNo });
        }
        #endregion

        #region public static DataTable SelectRightAdd(string loginName)
        public static DataTable SelectRightAddByUserNo(string userNo)
        {
            // Both overloads delegate to Com.Agent.Right; the second passes its version string
            // through unchanged.
            return Com.Agent.Right.SelectRightAddByUserNo(userNo);
        }

        public static DataTable SelectRightAddByUserNo(string userNo, string version)
        {
            return Com.Agent.Right.SelectRightAddByUserNo(userNo, version);        
        }

        public static DataSet SelectAllRightAddByUserNo(string userNo, string version)
        {
            // Returns a whole DataSet rather than a single table, from the same Com.Agent.Right
            // source as the overloads above.
            return Com.Agent.Right.SelectAllRightAddByUserNo(userNo, version);
        }

        public static bool IsExistUIModuleNetXmlFile()
        {
            // Takes no user argument; the answer comes wholly from the service.
            return Service.GetService().RightIsExistUIModuleNetXmlFile();
        }

        #endregion

        #region public static void Save(DataSet ds, string userNo)

        public static void Save(DataSet ds, string userNo)
        {
            // The rights DataSet is packed before sending, and the call returns nothing, so the
            // caller gets no result to check.
            Service.GetService().RightSave(ZIP.CompressDS(ds), userNo);
        }

        #endregion

        #region public static void ChangePassword(string userNo, string oldPassword, string newPassword)
        public static void ChangePassword(string userNo, string oldPassword, string newPassword)
        {
            // Both passwords go to the service as plain strings; this method does no checking of
            // its own.
            Service.GetService().RightChangePassword(userNo, oldPassword, newPassword);
        }
        #endregion

        #region public static void SaveRightAdd(DataSet ds, string userNo)
        public static void SaveRightAdd(DataSet ds, string userNo)
        {
            // Same packing as Save, but sent to the separate SaveRightAdd operation.
            Service.GetService().RightSaveRightAdd(ZIP.CompressDS(ds), userNo);
        }
        #endregion

        #region 删除记录

        #region 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static void Delete(string userNo)
        {
            Service.GetService().RightDelete(userNo);
        }
        #endregion
        #endregion

        public static DataTable GetAllWareListByChannel(string channelID)
        {
            // Looked up by channel ID rather than user number; as with GetAllCustListByChannel
            // below, only the first table of the reply is returned.
            byte[] b = Service.GetService().RightGetAllWareListByChannel(channelID);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        public static DataTable GetAllCustListByChannel(string channelID)
        {
            byte[] b = Service.GetService().RightGetAllCustListByChannel(channelID);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }
        
        #region public static bool IsHasOverCreditPower(string userNo)

        /// <summary>
        /// 是否有超信用额度权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static bool IsHasOverCreditPower(string userNo)
        {
            // The check is made entirely on the service side and its bool is returned as given.
            return Service.GetService().RightIsHasOverCreditPower(userNo);
        }

        #endregion

        #region 设置和获取相关属性, 取不到返回null

        #region public static DataTable Select(string userNo, string columnNames)

        ///<summary>
        /// 获取某个用户的相关属性
        ///</summary>
        ///<param name="userNo">用户编号</param>
        ///<param name="columnNames">列名用逗号分割</param>
        ///<returns></returns>
        public static DataTable Select(string userNo, string columnNames)
        {
            return Com.Agent.Right.Select(userNo, columnNames);
        }

        #endregion

        #endregion

        #region 获取指定用户对某个客户档案的权限

        /// <summary>
        /// 获取指定用户对某个客户档案的权限
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static bool HasRightForCustomer(string userNo, string customer_ID, bool editRight)
        {
            // User number, customer ID and the editRight flag all go to the service unchanged, and
            // its bool is returned as the answer.
            return Service.GetService().HasRightForCustomer(userNo, customer_ID, editRight);
        }

        #endregion

        /// <summary>
        /// 获取指定用户对某个仓库档案的权限
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static bool HasRightForWarehouse(string userNo, string warehouse_No, bool editRight)
        {
            // Mirrors HasRightForCustomer with a warehouse number in place of a customer ID.
            return Service.GetService().HasRightForWarehouse(userNo, warehouse_No, editRight);
        }

        public static DataTable GetCompanyByChannelID(string channelID)
        {
            // This lookup and the two after it each unpack the reply and return only its first
            // table.
            byte[] b = Service.GetService().GetCompanyByChannelID(channelID);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        public static DataTable GetGroupRightByUserNo(string userNo)
        {
            byte[] b = Service.GetService().GetGroupRightByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        public static DataTable GetChannelGroupByUserNo(string userNo)
        {
            byte[] b = Service.GetService().GetChannelGroupByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        public static DataSet GetRightDataSet(DataSet dsUser)
        {
            // Delegates to Com.Agent.Right with the user DataSet as given; no packing happens in
            // this method.
            return Com.Agent.Right.GetRightDataSet(dsUser);
        }

        /// <summary>
        /// 是否子用户
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="parentUserNo">主用户编号</param>
        /// <returns></returns>
        public static bool IsChildUser(string userNo, string parentUserNo)
        {
            // Both user numbers are sent as given and the relationship is decided by the service.
            return Service.GetService().RightIsChildUser(userNo, parentUserNo);
        }

        /// <summary>
        /// 是否有超级权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static bool HasSuperPowerRight(string userNo)
        {
            return Service.GetService().HasSuperPowerRight(userNo);
        }

        /// <summary>
        /// 根据用户编号返回权限数据
        /// </summary>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public static DataSet GetRightDataSetByUserNo(string UserNo)
        {
            // Delegates to Com.Agent.Right and returns its DataSet unchanged.
            return Com.Agent.Right.GetRightDataSetByUserNo(UserNo);
        }

        /// <summary>
        /// 保存客户或仓库权限
        /// </summary>
        /// <param name="intType">类型：仓库1,客户2</param>
        /// <param name="id">编号</param>
        /// <param name="isBrow">浏览权限</param>
        /// <param name="isEdit">编辑权限</param>
        /// <param name="dsData">权限数据</param>
        /// <returns></returns>
        public static bool SaveCustOrWareRight(int intType, string id, bool isBrow, bool isEdit, DataSet dsData)
        {
            // intType is passed on to Com.Agent.Right without being checked in this method, so a
            // value other than 1 or 2 reaches it as given.
            return Com.Agent.Right.SaveCustOrWareRight(intType, id, isBrow, isEdit, dsData);
        }

        public static bool SaveOtherRight(int intType, string id, DataSet dsData)
        {
            return Com.Agent.Right.SaveOtherRight(intType, id, dsData);
        }

        public static DataSet GetChannelAndUserByOrganization(string userno)
        {
            // Delegates to Com.Agent.Right and returns its DataSet unchanged.
            return Com.Agent.Right.GetChannelAndUserByOrganization(userno);
        }

    }
}
