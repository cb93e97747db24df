/*
 * Wraps the service's rights calls: reading a user's rights, rights additions and group rights,
 * building rights from a user DataSet, and saving customer, warehouse or other rights. Outgoing
 * DataSets are packed with ZIP.CompressDS and replies are unpacked with ZIP.DecompressDS. Readers
 * that return a DataTable take the first table and have no null guard. Most DataSet readers return
 * null when the service sends no bytes.
 */
namespace Torvoza.Com.Agent
{
    using Torvoza.Com.Agent.RegentCommon;
    using RegentZip;
    using System.Data;

    public class Right
    {
        /// <summary>
        /// columnNames is sent as given to SelectRightData; the reply must unpack to at least one
        /// table.
        /// </summary>
        public static DataTable Select(string userNo, string columnNames)
        {
            byte[] buffer = Service.GetCommonService().SelectRightData(userNo, columnNames);
            DataSet set = ZIP.DecompressDS(buffer);
            return set.Tables[0];
        }

        public static DataTable SelectRightAddByUserNo(string userNo)
        {
            byte[] buffer = Service.GetCommonService().SelectRightAddByUserNo(userNo);
            DataSet set = ZIP.DecompressDS(buffer);
            return set.Tables[0];
        }

        /// <summary>
        /// The version overload calls SelectRightAddByUserNoEx instead; the single-argument form
        /// sends no version.
        /// </summary>
        public static DataTable SelectRightAddByUserNo(string userNo, string version)
        {
            byte[] buffer = Service.GetCommonService().SelectRightAddByUserNoEx(userNo, version);
            DataSet set = ZIP.DecompressDS(buffer);
            return set.Tables[0];
        }
        
        /// <summary>
        /// Returns the whole unpacked set rather than its first table, and hands the reply to
        /// ZIP.DecompressDS with no null check of its own.
        /// </summary>
        public static DataSet SelectAllRightAddByUserNo(string userNo, string version)
        {
            byte[] buffer = Service.GetCommonService().SelectAllRightAddByUserNo(userNo, version);
            return ZIP.DecompressDS(buffer);
        }
        
         public static DataSet GetRightDataSet(DataSet dsUser)
        {
            // A null dsUser is not packed, so the service then receives a null buffer.
            byte[] buffer = null;
            if (dsUser != null)
            {
                buffer = ZIP.CompressDS(dsUser);
            }
            byte[] objValue = Service.GetCommonService().GetRightDataSet(buffer);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }

        /// <summary>
        /// The password argument is passed through as given; the service returns a RightInfo object
        /// directly, so nothing is unpacked.
        /// </summary>
        public static RightInfo GetRightInfo(string userNo, string encryptPassword)
        {
            return Service.GetCommonService().GetRightInfo(userNo, encryptPassword);
        }

        public static DataSet GetUIModuleNetByRight(string userNo, bool IsCompatibleMcs)
        {
            byte[] objValue = Service.GetCommonService().GetUIModuleNetByRight(userNo, IsCompatibleMcs);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }

        public static DataSet GetRightAddByUser(string userNo)
        {
            byte[] objValue = Service.GetCommonService().GetRightAddByUser(userNo);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }

        public static DataSet SelectGroupRightByGroupID(string userNo,string groupID)
        {
            byte[] objValue = Service.GetCommonService().SelectGroupRightByGroupID(userNo, groupID);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }

        /// <summary>
        /// 根据用户编号返回权限数据
        /// </summary>
        public static DataSet GetRightDataSetByUserNo(string userNo)
        {
            byte[] objValue = Service.GetCommonService().GetRightDataSetByUserNo(userNo);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }

        /// <summary>
        /// 保存客户或仓库权限 (intType: 仓库1, 客户2)
        /// </summary>
        public static bool SaveCustOrWareRight(int intType, string id, bool isBrow, bool isEdit, DataSet dsData)
        {
            // dsData is packed with ZIP.CompressDS before sending, and the bool reply from
            // OrganizationSaveCustOrWareRight becomes the result.
            return Service.GetCommonService().OrganizationSaveCustOrWareRight(intType, id, isBrow, isEdit, ZIP.CompressDS(dsData));
        }

        /// <summary>
        /// Same packing as SaveCustOrWareRight, but without the browse and edit flags.
        /// </summary>
        public static bool SaveOtherRight(int intType, string id, DataSet dsData)
        {
            return Service.GetCommonService().OrganizationSaveOtherRight(intType, id, ZIP.CompressDS(dsData));
        }

        public static DataSet GetChannelAndUserByOrganization(string userNo)
        {
            byte[] objValue = Service.GetCommonService().OrganizationGetChannelAndUserByOrganization(userNo);
            if (objValue == null)
            {
                return null;
            }
            return ZIP.DecompressDS(objValue);
        }
    }
}
