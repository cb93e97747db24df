/*
 * Logistics records are selected, saved, searched and deleted through stateless service wrappers
 * shaped like those of KS2_Customer. DataSets are compressed on the way out and decompressed on
 * the way back.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    public class KS2_Logistics
    {
        public static DataSet SelectByID(string logisticsID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_LogisticsSelectByID(logisticsID);

            return ZipService.Decompress2DataSet(data1);
        }
        public static void DeleteByID(string logisticsID, string userNo)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_LogisticsDeleteByID(logisticsID, userNo);
        }

        /// <summary>
        /// isModify and logisticsID go as plain values beside the compressed rows, and nothing is
        /// returned.
        /// </summary>
        public static void Save(DataSet ds, bool isModify, string logisticsID, string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);

            Kingshop.Agent.Service.GetKingshopService().KS2_LogisticsSave(data1, isModify, logisticsID, userNo);
        }
        public static DataSet Find(DataSet dsCondition)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_LogisticsFind(data1);

            return ZipService.Decompress2DataSet(data2);
        }
        /// <summary>
        /// Asks the common service, not the KS2_Logistics operations, whether logisticsID already
        /// appears in the LogisticsID column of table KS2_Logistics.
        /// </summary>
        public static bool IsExistsCode(string logisticsID)
        {
            ICommon client = Kingshop.Agent.Service.GetCommonService();

            return client.IsExistsValue("KS2_Logistics", "LogisticsID", logisticsID);
        }

        /// <summary>
        /// Takes no argument and returns the service's express types as a decompressed DataSet.
        /// </summary>
        public static DataSet GetExpressType()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_LogisticsGetExpressType();

            return ZipService.Decompress2DataSet(data1);
        }
    }
}
