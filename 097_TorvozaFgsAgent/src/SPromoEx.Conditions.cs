using System.Data;

namespace Torvoza.Fgs.Agent
{
    public partial class SPromoEx
    {
        /// <summary>
        /// 表的数据; where 中的 [{0}] 为服务端由 dsTemp 的第一张表建的临时表
        /// </summary>
        public static DataSet GetTableData(string tableName, string columnNames, string where, DataSet dsTemp)
        {
            byte[] bytes = Service.GetFgsService().SPromoExGetTableData(tableName, columnNames, where, RegentZip.ZIP.CompressDS(dsTemp));
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        /// <summary>
        /// 促销单一组渠道条件所选中的渠道
        /// </summary>
        public static DataSet GetCustomerDataByGroupID(string sPromoID, int groupID)
        {
            return RegentZip.ZIP.DecompressDS(Service.GetFgsService().SPromoExGetCustomerDataByGroupID(sPromoID, groupID));
        }

        /// <summary>
        /// 促销单一组会员条件所选中的会员
        /// </summary>
        public static DataSet GetVIPDataByGroupID(string sPromoID, int groupID)
        {
            return RegentZip.ZIP.DecompressDS(Service.GetFgsService().SPromoExGetVIPDataByGroupID(sPromoID, groupID));
        }

        /// <summary>
        /// 促销单一组货品条件(条件表 conditionTable)所选中的货品
        /// </summary>
        public static DataSet GetGoodsDataByGroupID(string sPromoID, int groupID, string conditionTable, string idField)
        {
            return RegentZip.ZIP.DecompressDS(Service.GetFgsService().SPromoExGetGoodsDataByGroupID(sPromoID, groupID, conditionTable, idField));
        }
    }
}
