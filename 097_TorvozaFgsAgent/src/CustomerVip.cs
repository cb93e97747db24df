/*
 * Client-side access to VIP member data through the module service: searches, token-coil lookups,
 * capacity data, exchange checks and bulk imports. DataSets travel compressed, and every method
 * that returns a DataSet or DataTable returns null when the service replies with null. Otherwise
 * the reply is decompressed, and some methods keep only its first table. The two date readers
 * convert a string reply into a DateTime.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// VIP会员
	/// </summary>
	public class CustomerVip
	{
        /// <summary>
        /// Find decompresses its reply with ZipService.DecompressBigData, whereas the other readers
        /// in this class use RegentZip.ZIP.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] dsData = Service.GetModuleService().CustomerVipExFind(bigData);
            if (dsData == null)
                return null;
            else
            {
                return ZipService.DecompressBigData(dsData);
            }
        }

        /// <summary>
        /// Returns only Tables[0] of the decompressed reply, so any further tables in it are
        /// dropped.
        /// </summary>
        public static DataTable FindTokenCoil(DataSet dsFindCondition)
        {
            byte[] bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] dsData = Service.GetModuleService().CustomerVipExFindTokenCoil(bigData);
            if (dsData == null)
                return null;
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
            	return ds.Tables[0];
            }
        }

        /// <summary>
        /// Looks up a single VIP number, so there is no condition set to compress.
        /// </summary>
        public static DataTable FindTokenCoilByVip(string vip)
        {
            byte[] dsData = Service.GetModuleService().CustomerVipExFindTokenCoilByVip(vip);
            if (dsData == null)
                return null;
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
                return ds.Tables[0];
            }
        }

		/// <summary>
		/// 根据DataTable解析得到的VIP数据集合
		/// </summary>
		/// <param name="dtFind"></param>
		/// <returns></returns>
		public static DataSet GetVipInfoEx(DataTable dtFind)
		{
			// If dtFind already belongs to a DataSet, that whole set is sent, including any
			// sibling tables. Otherwise a copy is wrapped in a new set, because adding dtFind
			// itself would attach the caller's table to this temporary set.
			DataSet ds = dtFind.DataSet;
			if (ds == null)
			{
				ds = new DataSet();
				ds.Tables.Add(dtFind.Copy());
			}
			byte[] bigData = RegentZip.ZIP.CompressDS(ds);
			byte[] dsData = Service.GetModuleService().CustomerVipExGetVipInfoEx(bigData);
			if (dsData == null)
				return null;
			else
			{
				return RegentZip.ZIP.DecompressDS(dsData);
			}
		}

		/// <summary>
		/// 检测Vip是否在 UseGroup 的查询范围内
		/// </summary>
		/// <param name="vip"></param>
		/// <param name="customer_ID"></param>
		/// <returns></returns>
        public static bool IsAccordVipUseGroup(string vip, string customer_ID)
        {
            return Service.GetModuleService().CustomerVipExIsAccordVipUseGroup(vip, customer_ID);
        }

        /// <summary>
        /// customerID, userNo, days and capacityType go to the service unchanged, and a null reply
        /// returns null.
        /// </summary>
        public static DataSet SelectVipByCapacit(string customerID, string userNo, int days, string capacityType)
        {
            byte[] dsData = Service.GetModuleService().CustomerVipExSelectVipByCapacity(customerID, userNo, days, capacityType);
            if (dsData == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(dsData);
        }

        public static DataTable GetCustomerVIPCapacity()
        {
            //返回FgsCustomerVIPCapacity表的内容
            byte[] dsData = Service.GetModuleService().CustomerVipExGetCustomerVIPCapacity();
            // Three guards return null: no reply, no DataSet after decompressing, or a set with
            // zero tables. A non-null result therefore always has a table to read.
            if (dsData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
            if (ds == null)
                return null;
            if (ds.Tables.Count <= 0)
                return null;
            return ds.Tables[0];
        }

        public static bool IsCanExchange(string vip, DateTime checkDate)
        {
            return Service.GetModuleService().CustomerVipExIsCanExchange(vip, checkDate);
        }

        /// <summary>
        /// Forwards to the same all-VIP import call that ImportAllVip uses, and a null dsVip is
        /// sent as null.
        /// </summary>
        public static void ImportVip(DataSet dsVip)
        {
            byte[] bigData = null;
            if (dsVip != null) bigData = RegentZip.ZIP.CompressDS(dsVip);
            Service.GetModuleService().CustomerVipImportAllVip(bigData);
        }

        /// <summary>
        /// Identical to ImportVip except that it calls the new-VIP import on the service.
        /// </summary>
        public static void ImportNewVip(DataSet dsVip)
        {
            byte[] bigData = null;
            if (dsVip != null) bigData = RegentZip.ZIP.CompressDS(dsVip);
            Service.GetModuleService().CustomerVipImportNewVip(bigData);
        }

		/// <summary>
		/// 远程模式下将Vip的一批修改当作新增
		/// </summary>
		/// <param name="dsVip"></param>
        public static void ImportAllVip(DataSet dsVip)
        {
            byte[] bigData = null;
            if (dsVip != null) bigData = RegentZip.ZIP.CompressDS(dsVip);
            Service.GetModuleService().CustomerVipImportAllVip(bigData);
        }

		/// <summary>
		/// 获取指定Vip限制商品柜台销售期间的结束日期
		/// </summary>
		/// <param name="vip"></param>
		/// <returns></returns>
        public static DateTime GetMaxVipAmountHisDate(string vip)
        {
            string date = Service.GetModuleService().CustomerVipGetMaxVipAmountHisDate(vip);
            // Convert.ToDateTime returns DateTime.MinValue for a null string and throws
            // FormatException for text it cannot parse, so callers may see either instead of a
            // real date.
            return Convert.ToDateTime(date);
        }

		/// <summary>
		/// 获取指定Vip终结一次兑换期间的截止日期
		/// </summary>
		/// <param name="vip"></param>
		/// <returns></returns>
        public static DateTime GetMaxVipIntegralHisDate(string vip)
        {
            string beginDate = Service.GetModuleService().CustomerVipGetMaxVipIntegralHisDate(vip);
            // The same conversion rules as GetMaxVipAmountHisDate apply to this string reply.
            return Convert.ToDateTime(beginDate);
        }
	}
}
