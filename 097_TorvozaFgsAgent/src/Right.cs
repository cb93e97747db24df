/*
 * Forwards user permission requests to remote services, turning DataSets into compressed byte
 * arrays with ZIP.CompressDS on the way out and byte replies back into DataSets with
 * ZIP.DecompressDS on the way in. Each static method makes exactly one service call, and the class
 * keeps no fields, so calls do not depend on each other on the client side. Most methods use the
 * object from Service.GetFgsService(). The RightAdd, Select, GetRightDataSet,
 * GetRightDataSetByUserNo and Organization methods use Service.GetCommonService() instead. Methods
 * typed DataTable return only the first table of the decompressed set.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class Right
    {
        public static DataSet GetUserAllRight(string userNo)
        {
            // The reply arrives compressed, and DecompressDS rebuilds the full DataSet, so every
            // table the service sends is kept.
            byte[] bs = Service.GetFgsService().RightGetUserAllRight(userNo);
            // There is no null check before decompression here, unlike GetRightDataSetByUserNo, so
            // a null reply is handled however DecompressDS handles it.
            return ZIP.DecompressDS(bs);
        }

        public static bool Exists(string userNo)
        {
            return Service.GetFgsService().RightExists(userNo);
        }

        /// <summary>
        /// 根据userNo获取此用户的商品和客户的渠道权限
        /// </summary>
        /// <returns>dt 其中包括title、channel、pare等等字段，用于填写treeview</returns>
        public static DataTable GetChannelInfoByUserNo(string userNo)
        {
            byte[] bs = Service.GetFgsService().RightGetChannelInfoByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(bs);
            // Only the first table is returned and any further tables are dropped. A reply with no
            // tables makes the Tables indexer throw IndexOutOfRangeException.
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取此用户的渠道权限
        /// </summary>
        /// <returns>返回此用户的渠道权限</returns>
        public static string GetChannelByUserNo(string userNo)
        {
            return Service.GetFgsService().RightGetChannelByUserNo(userNo);
        }

        /// <summary>
        /// 用户查询函数
        /// </summary>
        /// <param name="dsFindCondition">可为Null,查询条件</param>
        /// <returns>dt表为简明资料</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition set is passed to CompressDS as given, even when null. The result of a
            // null condition therefore depends on CompressDS and the service, not on this method.
            byte[] bs = Service.GetFgsService().RightFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 用户权限资料 主表+子表
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static DataSet SelectByUserNo(string userNo)
        {
            byte[] bs = Service.GetFgsService().RightSelectByUserNo(userNo);
            return ZIP.DecompressDS(bs);
        }

        public static DataTable SelectRightAddByUserNo(string userNo)
        {
            // The overload without a version calls the plain SelectRightAddByUserNo endpoint. The
            // overload below adds the version and calls the Ex endpoint.
            byte[] bs = Service.GetCommonService().SelectRightAddByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }        

        public static DataTable SelectRightAddByUserNo(string userNo,string version)
        {
            // The version string is forwarded unchanged.
            byte[] bs = Service.GetCommonService().SelectRightAddByUserNoEx(userNo,version);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 取得当前用户的权限信息
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="version">安装版本号</param>
        /// <returns>权限集合</returns>
        public static DataSet SelectAllRightAddByUserNo(string userNo, string version)
        {
            // Unlike the two SelectRightAddByUserNo overloads, this keeps every table of the reply
            // rather than only the first.
            byte[] bs = Service.GetCommonService().SelectAllRightAddByUserNo(userNo, version);
            return ZIP.DecompressDS(bs);
        }

        public static bool IsExistUIModuleNetXmlFile()
        {
            return Service.GetFgsService().RightIsExistUIModuleNetXmlFile();
        }
        /// <summary>
        /// 保存子表
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="userNo">用户编号</param>
        public static void Save(DataSet ds, string userNo)
        {
            // The whole DataSet is compressed and sent together with userNo. No value comes back
            // for the caller to check.
            Service.GetFgsService().RightSave(ZIP.CompressDS(ds), userNo);
        }

        public static void ChangePassword(string userNo, string oldPassword, string newPassword)
        {
            // Both passwords are forwarded as plain strings, and this method does not compare or
            // validate them.
            Service.GetFgsService().RightChangePassword(userNo, oldPassword, newPassword);
        }

        /// <summary>
        /// 保存权限子表
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="userNo">用户编号</param>
        public static void SaveRightAdd(DataSet ds, string userNo)
        {
            // This uses the same pattern as Save but goes to the RightSaveRightAdd endpoint.
            Service.GetFgsService().RightSaveRightAdd(ZIP.CompressDS(ds), userNo);
        }

        /// <summary>
        /// 删除用户及其相关的子表数据
        /// </summary>
        /// <param name="userNo">用户编号</param>
        public static void Delete(string userNo)
        {
            Service.GetFgsService().RightDelete(userNo);
        }

        /// <summary>
        /// 获取当前session所在站点的所有商品仓库数据
        /// </summary>
        public static DataTable GetAllWareListByChannel(string channelID)
        {
            // The channel ID is forwarded unchanged, and only the first table of the reply is
            // kept.
            byte[] bs = Service.GetFgsService().RightGetAllWareListByChannel(channelID);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取当前session所在站点的所有客户仓库数据
        /// </summary>
        public static DataTable GetAllCustListByChannel(string channelID)
        {
            byte[] bs = Service.GetFgsService().RightGetAllCustListByChannel(channelID);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取当前用户是否有监控超信用额度的权限
        /// </summary>
        /// <param name="userNo">用户代号</param>
        public static bool IsHasOverCreditPower(string userNo)
        {
            return Service.GetFgsService().RightIsHasOverCreditPower(userNo);    
        }
	
        /// <summary>
        /// 从UserRight中根据主键取出权限资料
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="columnNames">字段名</param>
        /// <returns>权限资料</returns>
        public static DataTable Select(string userNo, string columnNames)
        {
            // columnNames travels to the service as a single string, and this method neither
            // splits nor checks it.
            byte[] bs = Service.GetCommonService().SelectRightData(userNo, columnNames);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 指定用户对指定客户是否具有指定的权限
        /// </summary>
        public static bool HasRightForCustomer(string userNo, string customer_ID, bool editRight)
        {
            return Service.GetFgsService().HasRightForCustomer(userNo, customer_ID, editRight);
        }

        /// <summary>
        /// 指定用户对指定仓库是否具有指定的权限
        /// </summary>
        public static bool HasRightForWarehouse(string userNo, string warehouse_No, bool editRight)
        {
            return Service.GetFgsService().HasRightForWarehouse(userNo, warehouse_No, editRight);
        }

        /// <summary>
        /// 根据渠道代号查询相应的总公司资料
        /// </summary>
        public static DataTable GetCompanyByChannelID(string channelID)
        {
            byte[] bs = Service.GetFgsService().GetCompanyByChannelID(channelID);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据用户代号查询此用户的组权限
        /// </summary>
        public static DataTable GetGroupRightByUserNo(string userNo)
        {
            byte[] bs = Service.GetFgsService().GetGroupRightByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据用户代号查询所有相应的渠道群信息
        /// </summary>
        public static DataTable GetChannelGroupByUserNo(string userNo)
        {
            byte[] bs = Service.GetFgsService().GetChannelGroupByUserNo(userNo);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询指定用户的权限数据集
        /// </summary>
        /// <param name="dsUser">传入的用户条件，如为null则返回所有数据集</param>
        public static DataSet GetRightDataSet(DataSet dsUser)
        {
            // bs stays null when no user condition is given. Per the summary, the service then
            // returns the data for all users.
            byte[] bs=null;
            if (dsUser!=null)
                bs= ZIP.CompressDS(dsUser);

            // This call goes to the common service, not the Fgs service.
            byte[] result= Service.GetCommonService().GetRightDataSet(bs);

            // A null reply is returned as null instead of being decompressed, so callers must
            // check the result.
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 判断userNo用户是不是parentUserNo的下属用户
        /// </summary>
        public static bool IsChildUser(string userNo, string parentUserNo)
        {
            return Service.GetFgsService().RightIsChildUser(userNo, parentUserNo);
        }

        public static bool HasSuperPowerRight(string userNo)
        {
            return Service.GetFgsService().HasSuperPowerRight(userNo);
        }

        /// <summary>
        /// 根据用户代码获得相关权限
        /// </summary>
        public static DataSet GetRightDataSetByUserNo(string UserNo)
        {
            byte[] bs = Service.GetCommonService().GetRightDataSetByUserNo(UserNo);
            // A null reply yields null here as well, rather than an empty DataSet.
            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 保存客户或者仓库权限
        /// </summary>
        public static bool SaveCustOrWareRight(int intType, string id, bool isBrow, bool isEdit, DataSet dsData)
        {
            // intType, id and both flags pass through unchanged, and only dsData is compressed.
            // The service's bool result is returned as is.
            return Service.GetCommonService().OrganizationSaveCustOrWareRight(intType, id, isBrow, isEdit, ZIP.CompressDS(dsData));
        }

        /// <summary>
        /// 保存渠道分组权限
        /// </summary>
        public static bool SaveOtherRight(int intType, string id, DataSet dsData)
        {
            // This is the same as SaveCustOrWareRight without the browse and edit flags.
            return Service.GetCommonService().OrganizationSaveOtherRight(intType, id, ZIP.CompressDS(dsData));
        }

        /// <summary>
        /// 根据提供的用户代码获得渠道以及该渠道下的用户树级数据表集合
        /// </summary>
        public static DataSet GetChannelAndUserByOrganization(string userno)
        {
            // Call and decompression happen in one expression with no null check on the reply.
            return ZIP.DecompressDS(Service.GetCommonService().OrganizationGetChannelAndUserByOrganization(userno));
        }
    }
}
