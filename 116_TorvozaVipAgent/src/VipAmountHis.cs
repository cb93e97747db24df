/*
 * Reads, deletes and saves VipAmountHis data for a vip through the service. Reads return the first
 * unpacked table, while Delete and Save return nothing.
 */
using System;
using System.Data;

namespace Torvoza.Vip.Agent
{
    public class VipAmountHis
    {
        public static DataTable SelectByID(string vip)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().VipAmountHisSelectByID(vip)).Tables[0];
        }
        public static DataTable SelectCheckDataByID(string vip, DateTime beginDate, DateTime endDate)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().VipAmountHisSelectCheckDataByID(vip, beginDate, endDate)).Tables[0];
        }
        public static void Delete(string vip, DateTime date)
        {
            Service.GetService().VipAmountHisDelete(vip, date);
        }
        public static void Save(DataSet dsVip, DateTime date, bool zeroValue)
        {
            // The vip set is compressed and sent with the date and zeroValue unchanged.
            Service.GetService().VipAmountHisSave(Torvoza.Core.ZipService.CompressFromDataSet(dsVip), date, zeroValue);
        }
    }
}
