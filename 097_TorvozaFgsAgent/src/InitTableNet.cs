using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Wrapper for system initialisation over the table list.
    /// </summary>
    public class InitTableNet
    {
        /// <summary>
        /// 查询所有需要初始化的表状况
        /// </summary>
        /// <returns>
        /// DataSet
        /// Table[0].Columns.Left(20):TableName
        /// [1]All
        /// [2]CustomerID
        /// [3]Region
        /// [4]VIP
        /// [5]LossMan
        /// [6]Location
        /// [7]LocationList
        /// [8]LocationNo
        /// [9]SupplyInformation
        /// [10]GoodsInformation
        /// [11]DictCurrency
        /// [12]Banks
        /// [13]GoodsLabel
        /// [14]DictRegion
        /// [15]DictAccounts
        /// [16]WhBalance2007
        /// </returns>
        public static DataSet SelectAll()
        {
            // Table[0] lists initialisation status by table name. Null from the service is passed
            // back as null.
            byte[] returnValue = Service.GetFgsService().InitTableNetSelectAll();
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 根据数据集初始化系统
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void InitTable(DataSet dsData)
        {
            // The whole set is sent in a single call. A null set is sent as a null payload.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsData != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsData);
            Service.GetFgsService().InitTableNetInitTable(zippedRetailShippingBoxesReqStream);
        }
    }
}
