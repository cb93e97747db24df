/*
 * Option settings are saved and read for a customer through the service's KS_OptionsProcess
 * operations, with DataSets compressed and decompressed by ZipService.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    public class KS2_OptionsProcess
    {

        /// <summary>
        /// 参数配置
        /// </summary>
        public static bool SaveOptions(DataSet dsOptions)
        {
            var data1 = ZipService.CompressFromDataSet(dsOptions);

            // The service's bool reply is returned unchanged.
            return Kingshop.Agent.Service.GetKingshopService().KS_OptionsProcessSaveOptions(data1);
        }
        
        #region 获取参数值
        /// <summary>
        /// 获取参数值
        /// </summary>
        public static DataSet GetOptionsByKSCustomer_ID(string KSCustomer_ID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS_OptionsProcessGetOptionsByKSCustomer_ID(KSCustomer_ID);

            return ZipService.Decompress2DataSet(data1);
        }
        #endregion

        #region 获取具体的参数值
        /// <summary>
        /// Returns one option's value as a plain string for the given customer and optoinsKey, with
        /// no DataSet conversion.
        /// </summary>
        public static string GetOptionsData(string KSCustomer_ID, string optoinsKey)
        {
            return Kingshop.Agent.Service.GetKingshopService().KS_OptionsProcessGetOptionsData(KSCustomer_ID, optoinsKey);
        }
        #endregion
    }
}
