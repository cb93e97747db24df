/*
 * Reads, deletes and saves member points history through the warehouse service client, compressing
 * and decompressing DataSets with RegentZip. GetNegVipByZeroSave instead invokes the
 * VipIntegralHis type in the Fgs BLL assembly by name, with ZipService.CompressBigData packing its
 * input.
 */
using System;

using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Vip.Agent
{
    public class VipIntegralHis
    {
        public static DataSet SelectByID(string vip)
        {
            byte[] retDs = Service.GetWarehouseService().VipIntegralHisSelectByID(vip);
            return RegentZip.ZIP.DecompressDS(retDs);
        }

        public static DataSet SelectCheckDataByID(string vip, DateTime beginDate,DateTime endDate)
        {
            byte[] retDs = Service.GetWarehouseService().VipIntegralHisSelectCheckDataByID(vip,beginDate,endDate);
            return RegentZip.ZIP.DecompressDS(retDs);
        }

        public static int Delete(string vip, DateTime date)
        {
            return Service.GetWarehouseService().VipIntegralHisDelete(vip,date);
        }

        public static int Save(DataSet dsVip, DateTime date,bool zeroIntegral)
        {
            // zeroIntegral is only forwarded here; the work of the save happens on the service
            // side.
            return Service.GetWarehouseService().VipIntegralHisSave(RegentZip.ZIP.CompressDS(dsVip),date,zeroIntegral);
        }
        public static DataSet GetNegVipByZeroSave(DataSet dsVip, DateTime date)
        {
            // This call goes to a different assembly and packs with CompressBigData, unlike the
            // RegentZip packing in Save.
            byte[] comDs = Torvoza.Core.ZipService.CompressBigData(dsVip);

            object[] par = { comDs,date };

            return Torvoza.General.Agent.General.InvokeMemberZip(
                "Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.VipIntegralHis", "GetNegVipByZeroSave", par);
        }
    }
}
