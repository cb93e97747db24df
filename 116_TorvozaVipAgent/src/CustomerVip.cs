/*
 * Forwards member-card operations from the client to remote services and packs and unpacks the
 * data on the way. Depending on the call, it uses Service.GetService, Service.GetCommonService or
 * Service.GetWarehouseService. DataSets going out are packed with ZipService.CompressFromDataSet,
 * and byte replies are unpacked with Decompress2DataSet; many methods then return only the first
 * table. The single-vip balance queries wrap the vip in a one-row "Vip" table and call the table
 * overloads. Those overloads pass a usable flag to the service and return its reply, and the
 * single-vip methods read the first row of that reply. No state is held between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Torvoza.Vip.Agent
{
    public class CustomerVip
    {
        /// <summary>
        /// Reads CustomerVip columns through the common service using a filter fragment that begins
        /// with AND. A null vip becomes an empty string. Single quotes are doubled so the value
        /// stays inside the quoted literal; for example, O'Hara is sent as O''Hara.
        /// </summary>
        public static DataTable Select(string vip, string columnNames)
        {
            byte[] buff = Service.GetCommonService().CommonsGetTableData("CustomerVip", columnNames, string.Format("AND Vip='{0}'", (vip ?? string.Empty).Replace("'", "''")), true);
            return Torvoza.Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        public static DataTable SelectSubVip(string vip)
        {
            byte[] buff = Service.GetService().CustomerVipSelectSubVip(vip);
            return Torvoza.Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        /// <summary>
        /// Only the first table is touched. With haveTimestamp false, the UpdateTimeStamp column is
        /// dropped. The Contains check is needed because removing a column by a name the table
        /// lacks throws ArgumentException.
        /// </summary>
        public static DataSet SelectByID(string vip, bool haveTimestamp = true)
        {
            byte[] buff = Service.GetService().CustomerVipSelectByID(vip);
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(buff);
            if (!haveTimestamp)
            {
                if (ds.Tables[0].Columns.Contains("UpdateTimeStamp"))
                {
                    ds.Tables[0].Columns.Remove("UpdateTimeStamp");
                }
            }

            return ds;
        }
        /// <summary>
        /// The whole set is compressed and passed with isModify, vip, autoNo and userNo. The
        /// returned string is whatever the service sends back.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string vip, bool autoNo, string userNo)
        {
            return Service.GetService().CustomerVipSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), isModify, vip, autoNo, userNo);
        }
        /// <summary>
        /// These overloads, down to GetUsableAmount, pass one fixed, very wide date range to the
        /// three-argument overloads, so in effect the whole history is included.
        /// </summary>
        public static decimal GetIntegral(string vip)
        {
            return GetIntegral(vip, new DateTime(1900, 1, 1), new DateTime(9999, 12, 30));
        }
        public static decimal GetAccumulationIntegral(string vip)
        {
            return GetAccumulationIntegral(vip, new DateTime(1900, 1, 1), new DateTime(9999, 12, 30));
        }
        public static decimal GetUsableIntegral(string vip)
        {
            return GetUsableIntegral(vip, new DateTime(1900, 1, 1), new DateTime(9999, 12, 30));
        }
        public static decimal GetAmount(string vip)
        {
            return GetAmount(vip, new DateTime(1900, 1, 1), new DateTime(9999, 12, 30));
        }
        public static decimal GetUsableAmount(string vip)
        {
            return GetUsableAmount(vip, new DateTime(1900, 1, 1), new DateTime(9999, 12, 30));
        }
        /// <summary>
        /// Builds a one-row table with a single "Vip" column holding the vip. Because the new table
        /// belongs to no DataSet, the table overload copies it into a fresh set before sending. The
        /// result is the "Integral" field of the first returned row, or 0 if no rows come back.
        /// </summary>
        public static decimal GetIntegral(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetIntegral(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]);
            }
            else
                return 0.0M;
        }
        /// <summary>
        /// Same shape as GetIntegral, but through the accumulation call; the value is still read
        /// from the "Integral" column.
        /// </summary>
        public static decimal GetAccumulationIntegral(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetAccumulationIntegral(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]);
            }
            else
                return 0.0M;
        }
        public static decimal GetUsableIntegral(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetUsableIntegral(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]);
            }
            else
                return 0.0M;
        }
        /// <summary>
        /// Goes to GetAccumulationIntegral with usable set to true, and reads "Integral" from the
        /// first row or returns 0.
        /// </summary>
        public static decimal GetUsableAccumulationIntegral(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetUsableAccumulationIntegral(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Integral"]);
            }
            else
                return 0.0M;
        }
        /// <summary>
        /// Same single-row wrapping, but the value is read from the "Amount" column of the first
        /// result row.
        /// </summary>
        public static decimal GetAmount(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetAmount(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Amount"]);
            }
            else
                return 0.0M;
        }
        public static decimal GetUsableAmount(string vip, DateTime startDate, DateTime endDate)
        {
            DataTable dtVip = new DataTable();
            dtVip.Columns.Add("Vip");
            dtVip.Rows.Add(new object[] { vip });
            DataTable dt = GetUsableAmount(dtVip, startDate, endDate);
            if (dt.Rows.Count >= 1)
            {
                return Core.ConvertService.ConvertToDecimal(dt.Rows[0]["Amount"]);
            }
            else
                return 0.0M;
        }
        /// <summary>
        /// These three-argument table overloads only fix the usable flag: the plain names pass
        /// false and the Usable names pass true.
        /// </summary>
        public static DataTable GetIntegral(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetIntegral(dtVip, startDate, endDate, false);
        }
        public static DataTable GetAccumulationIntegral(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetAccumulationIntegral(dtVip, startDate, endDate, false);
        }
        public static DataTable GetUsableIntegral(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetIntegral(dtVip, startDate, endDate, true);
        }
        public static DataTable GetUsableAccumulationIntegral(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetAccumulationIntegral(dtVip, startDate, endDate, true);
        }
        /// <summary>
        /// If dtVip already belongs to a DataSet, the whole set is compressed and sent, including
        /// any other tables in it, not just dtVip. The first table of the unpacked reply is
        /// returned.
        /// </summary>
        public static DataTable GetIntegral(DataTable dtVip, DateTime startDate, DateTime endDate, bool usable)
        {
            DataSet ds = dtVip.DataSet;
            if (ds == null)
            {
                // A table without a set is sent as a copy in a new one, so the caller's table
                // stays free.
                ds = new DataSet();
                ds.Tables.Add(dtVip.Copy());
            }
            byte[] b = Service.GetService().CustomerVipGetIntegral(Torvoza.Core.ZipService.CompressFromDataSet(ds), startDate, endDate, usable);
            return Torvoza.Core.ZipService.Decompress2DataSet(b).Tables[0];
        }
        /// <summary>
        /// Uses the same set-or-copy rule as GetIntegral; only the service call differs.
        /// </summary>
        public static DataTable GetAccumulationIntegral(DataTable dtVip, DateTime startDate, DateTime endDate, bool usable)
        {
            DataSet ds = dtVip.DataSet;
            if (ds == null)
            {
                ds = new DataSet();
                ds.Tables.Add(dtVip.Copy());
            }
            byte[] b = Service.GetService().CustomerVipGetAccumulationIntegral(Torvoza.Core.ZipService.CompressFromDataSet(ds), startDate, endDate, usable);
            return Torvoza.Core.ZipService.Decompress2DataSet(b).Tables[0];
        }
        public static DataTable GetAmount(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetAmount(dtVip, startDate, endDate, false);
        }
        public static DataTable GetUsableAmount(DataTable dtVip, DateTime startDate, DateTime endDate)
        {
            return GetAmount(dtVip, startDate, endDate, true);
        }
        /// <summary>
        /// Uses the same set-or-copy rule. For a table already in a set, the caller's own set is
        /// what gets compressed.
        /// </summary>
        public static DataTable GetAmount(DataTable dtVip, DateTime startDate, DateTime endDate, bool usable)
        {
            DataSet ds = dtVip.DataSet;
            if (ds == null)
            {
                ds = new DataSet();
                ds.Tables.Add(dtVip.Copy());
            }
            byte[] b = Service.GetService().CustomerVipGetAmount(Torvoza.Core.ZipService.CompressFromDataSet(ds), startDate, endDate, usable);
            return Torvoza.Core.ZipService.Decompress2DataSet(b).Tables[0];
        }
        public static DataTable GetConsumePrefer(string vip)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().CustomerVipGetConsumePrefer(vip)).Tables[0];
        }
        public static DateTime GetLastCheckDate(string vip)
        {
            return Service.GetService().CustomerVipGetLastCheckDate(vip);
        }
        /// <summary>
        /// Asks the common service for CustomerVip rows by their UpdateTimeStamp relative to
        /// timestamp. The count is passed as the limit, and only the fixed list of columns is
        /// requested.
        /// </summary>
        public static DataSet GetTableDataSetByTimestamp(Int64 timestamp, int count)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetCommonService().GetTableDataSetByTimestampEx("CustomerVip", "UpdateTimeStamp", timestamp, count,
                "Vip,VipGrade,Customer_ID,Name,Tel,MobileTel,MobileTel2,MobileTel3,IDCard"));
        }
        public static DataSet GetTableDataSetByTimestamp(Int64 timestamp)
        {
            // This default of 3000 is used when the Options table has no row named
            // DownloadRecordCountForVip.
            int count = 3000;
            // The filter fragment begins with AND, in the same form Select uses. Only the Data
            // column is requested.
            DataTable dtOptions = Torvoza.Core.ZipService.Decompress2DataSet(Service.GetCommonService().GetTableDataEx("Options", "Data", "AND Name='DownloadRecordCountForVip'")).Tables[0];
            if (dtOptions.Rows.Count >= 1)
            {
                // Uses the first column of the first matching Options row, converted with
                // ConvertToInt, as the count.
                count = Core.ConvertService.ConvertToInt(dtOptions.Rows[0][0]);
            }
            return GetTableDataSetByTimestamp(timestamp, count);
        }
        /// <summary>
        /// 新增会员（离线专用，不包含CustomerVipJia）
        /// </summary>
        public static DataSet NewDataForOffline(string vipUseGroup, Int64 timestamp, int count, string columnsToTrimAndUpper)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetCommonService().CustomerVipNewDataForOffline(vipUseGroup, timestamp, count, columnsToTrimAndUpper));
        }
        public static int SaveBatch(DataSet dsData)
        {
            byte[] buff = null;
            // When dsData is null, a null buffer is sent instead of calling compression. The int
            // result comes straight from the service.
            if (dsData != null) buff = Core.ZipService.CompressFromDataSet(dsData);
            return Service.GetService().CustomerVipSaveBatch(buff);
        }
        /// <summary>
        /// The status text is filled by the service through the out parameter, next to the bool
        /// result.
        /// </summary>
        public static bool VerifyVip(bool useEncryptVip, string vip, DateTime dateCheck, string customer_id, out string status)
        {
            return Service.GetService().CustomerVipVerifyVip(useEncryptVip, vip, dateCheck, customer_id, out status);
        }
        public static bool IsAccordVipUseGroup(string vip, string customer_id)
        {
            return Service.GetService().CustomerVipIsAccordVipUseGroup(vip, customer_id);
        }
        public static DataSet SearchData(DataSet dsCondition)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().CustomerVipSearchData(Torvoza.Core.ZipService.CompressFromDataSet(dsCondition)));
        }
        /// <summary>
        /// 根据查询条件查询会员数据
        /// </summary>
        public static DataSet Verify(string customer_ID, string userNo, DataSet dsCustomerVip)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().CustomerVipSelect(customer_ID, customer_ID, Torvoza.Core.ZipService.CompressFromDataSet(dsCustomerVip)));
        }
        /// <summary>
        /// 根据查询条件查询会员数据
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            byte[] buff = null;
            if (dsCondition != null)
                buff = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            byte[] rebuff = Service.GetWarehouseService().CustomerVipFind(buff);
            // A null reply is returned as null without being unpacked.
            if (rebuff == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(rebuff);
        }
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // Unlike Find, this compresses dsCondition directly, with no null branch, and unpacks
            // the reply without checking it.
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            byte[] rebuff = Service.GetWarehouseService().CustomerVipFindByPageIndex(buff, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(rebuff);
        }
        public static int FindCount(DataSet dsCondition)
        {
            // Compresses the same kind of condition set as FindByPageIndex and returns the int the
            // service reports.
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWarehouseService().CustomerVipFindCount(buff);
        }
        /// <summary>
        /// 根据查询条件查询会员数据
        /// </summary>
        public static DataSet Find(DataTable dtCondition)
        {
            byte[] buff = null; DataSet ds = new DataSet();
            if (dtCondition != null)
            {
                // A DataTable can belong to only one DataSet at a time. The table is therefore
                // taken out of the caller's set, which no longer contains it after this call, and
                // then added to the new set.
                if (dtCondition.DataSet != null) dtCondition.DataSet.Tables.Remove(dtCondition);
                ds.Tables.Add(dtCondition); if (ds!=null) 
                buff = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            }
            byte[] rebuff = Service.GetWarehouseService().CustomerVipFind(buff);
            if (rebuff == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(rebuff);
        }
       
        public static void Reset(string vip, string userNo)
        {
            Service.GetWarehouseService().CustomerVipReset(vip, userNo);
        }
        public static void CustomerReceiveCard(string customer_ID, DataSet dsVip, string userNo)
        {
            // Sends the customer id, the compressed vip set and the user number. The method
            // returns nothing.
            Service.GetWarehouseService().CustomerVipCustomerReceiveCard(customer_ID, Torvoza.Core.ZipService.CompressFromDataSet(dsVip),
                userNo);
        }
        public static void CustomerReturnCard(string customer_ID, DataSet dsVip, string userNo)
        {
            Service.GetWarehouseService().CustomerVipCustomerReturnCard(customer_ID, Torvoza.Core.ZipService.CompressFromDataSet(dsVip),
                userNo);
        }
        public static DataSet GetIOData(string vip)
        {
            // The reply is unpacked into a full DataSet, and every table is returned.
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetWarehouseService().CustomerVipGetIOData(vip));
        }
        /// <summary>
        /// 检测会员是否存在
        /// </summary>
        public static bool VerifyGiftVip(bool useEncryptVip, string vip, DateTime dateCheck, string customer_id, out string status)
        {
            // Goes to the warehouse service; status is filled through the out parameter.
            return Service.GetWarehouseService().CustomerVipVerifyGiftVip(useEncryptVip, vip, dateCheck, customer_id,out status);
        }
        /// <summary>
        /// 获得门店最大会员号
        /// </summary>
        public static string GetMaxVipByCustomer(string customer_id)
        {
            return Service.GetWarehouseService().CustomerVipGetMaxVipByCustomer(customer_id);
        }
        public static void ModifyVipPassword(string vip,string newPassword)
        {
            Service.GetService().CustomerVipModifyVipPassword(vip, newPassword);
        }
        public static void DeleteByID(string vip)
        {
            Service.GetService().CustomerVipDeleteByID(vip);
        }
        public static void Post(string vip,string userNo)
        {
            Service.GetService().CustomerVipPost(vip, userNo);
        }
        public static bool IsExistsVip(string vip)
        {
            return Service.GetService().CustomerVipIsExistsVip(vip);
        }
        public static bool IsExistsVipByEncryptVIP(string vip, string encryptVIP)
        {
            return Service.GetService().CustomerVipIsExistsVipByEncryptVIP(vip, encryptVIP);
        }
        public static bool IsExistsVipByTel(string vip, string tel, int telType)
        {
            return Service.GetService().CustomerVipIsExistsVipByTel(vip, tel, telType);
        }
        public static DataSet GetDictData()
        {
            // Unpacks every table of the reply, not only the first.
            byte[] buff = Service.GetService().CustomerVipGetDictData();
            return Torvoza.Core.ZipService.Decompress2DataSet(buff);
        }
        /// <summary>
        /// 获取该卡号的可用积分余额
        /// </summary>
        public static decimal GetVipUsabeIntegralByVip(string vip)
        {
            return Service.GetWarehouseService().CustomerVipGetVipUsabeIntegralByVip(vip);
        }
        /// <summary>
        /// 获取该卡号的冻结积分余额
        /// </summary>
        public static decimal GetOccupyIntegralByVip(string vip)
        {
            return Service.GetWarehouseService().CustomerVipGetOccupyIntegralByVip(vip);
        }

        /// <summary>
        /// 查询客户抵用券
        /// </summary>
        public static DataTable FindTokenCoil(DataSet dsFindCondition)
        {
            // The condition set is compressed as given, and the first table of the reply is
            // returned.
            byte[] buff = Service.GetWarehouseService().CustomerVipExFindTokenCoil(Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition));
            return Torvoza.Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        public static DataTable FindTokenCoilByVip(string vip)
        {
            byte[] buff = Service.GetWarehouseService().CustomerVipExFindTokenCoilByVip(vip);
            return Torvoza.Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        public static DataSet GetVipInfoEx(DataTable dtFind)
        {
            DataSet ds = new DataSet();
            // Unlike GetIntegral, dtFind is always copied into a new set, so the caller's table
            // and any set it belongs to are left unchanged.
            ds.Tables.Add(dtFind.Copy());
            byte[] buff = Service.GetWarehouseService().CustomerVipExGetVipInfoEx(Torvoza.Core.ZipService.CompressFromDataSet(ds));
            return Torvoza.Core.ZipService.Decompress2DataSet(buff);
        }
        public static DataSet SelectVipByCapacit(string customerID, string userNo, int days, string capacityType)
        {
            // customerID, userNo, days and capacityType go to the warehouse service's
            // CustomerVipExSelectVipByCapacity call. The whole unpacked set is returned.
            byte[] buff = Service.GetWarehouseService().CustomerVipExSelectVipByCapacity(customerID, userNo, days, capacityType);
            return Torvoza.Core.ZipService.Decompress2DataSet(buff);
        }
        public static DataTable GetCustomerVIPCapacity()
        {
            byte[] buff = Service.GetWarehouseService().CustomerVipExGetCustomerVIPCapacity();
            return Torvoza.Core.ZipService.Decompress2DataSet(buff).Tables[0];
        }
        public static bool IsCanExchange(string vip, DateTime checkDate)
        {
            return Service.GetWarehouseService().CustomerVipExIsCanExchange(vip, checkDate);
        }
        public static void ImportVip(DataSet dsVip)
        {
            // ImportVip, ImportNewVip and ImportAllVip each compress the given set and call a
            // different warehouse import; none of them returns a value.
            Service.GetWarehouseService().CustomerVipImportVip(Torvoza.Core.ZipService.CompressFromDataSet(dsVip));
        }
        public static void ImportNewVip(DataSet dsVip)
        {
            Service.GetWarehouseService().CustomerVipImportNewVip(Torvoza.Core.ZipService.CompressFromDataSet(dsVip));
        }
        public static void ImportAllVip(DataSet dsVip)
        {
            Service.GetWarehouseService().CustomerVipImportAllVip(Torvoza.Core.ZipService.CompressFromDataSet(dsVip));
        }
        public static DateTime GetMaxVipAmountHisDate(string vip)
        {
            // Returns the date as given by the warehouse service, for amount history here and for
            // integral history in the next method.
            return Service.GetWarehouseService().CustomerVipGetMaxVipAmountHisDate(vip);
        }
        public static DateTime GetMaxVipIntegralHisDate(string vip)
        {
            return Service.GetWarehouseService().CustomerVipGetMaxVipIntegralHisDate(vip);
        }
    }
}
