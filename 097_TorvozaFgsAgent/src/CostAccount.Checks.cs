using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public partial class CostAccount
    {
        /// <summary>
        /// 户口范围内已属于其他成本户口的渠道(Type, ChannelNo, ChannelName, ErrInfo)
        /// </summary>
        public static DataSet CheckChannelInOtherAccount(DataSet dsCostAccount)
        {
            return ZipService.Decompress2DataSet(Service.GetFgsService().CostAccountCheckChannelInOtherAccount(ZipService.CompressFromDataSet(dsCostAccount)));
        }

        /// <summary>
        /// 新增的仓库中，在户口最后一次结存日期前已有历史数据的(Warehouse_No)
        /// </summary>
        public static DataSet CheckNewWarehouse(string costAccountNo, DataSet dsWarehouse)
        {
            return ZipService.Decompress2DataSet(Service.GetFgsService().CostAccountCheckNewWarehouse(costAccountNo, ZipService.CompressFromDataSet(dsWarehouse)));
        }

        /// <summary>
        /// 新增的店铺中，在户口最后一次结存日期前已有历史数据的(Customer_ID)
        /// </summary>
        public static DataSet CheckNewCustomer(string costAccountNo, DataSet dsCustomer)
        {
            return ZipService.Decompress2DataSet(Service.GetFgsService().CostAccountCheckNewCustomer(costAccountNo, ZipService.CompressFromDataSet(dsCustomer)));
        }
    }

    public partial class Generic
    {
        /// <summary>
        /// 成本户口是否已被单据引用
        /// </summary>
        public static bool CheckExistsCostAccountOfBill(string costAccountNo)
        {
            return Service.GetFgsService().GenericCheckExistsCostAccountOfBill(costAccountNo);
        }
    }

    public partial class Goods
    {
        /// <summary>
        /// 按用户的品牌权限检索货品(GoodsFilter 表的货号)，结果表名 Goods
        /// </summary>
        public static DataSet SelectGoodsMainInfoByRight(string user, DataSet dsGoods_No)
        {
            return ZipService.Decompress2DataSet(Service.GetFgsService().GoodsSelectGoodsMainInfoByRight(user, ZipService.CompressFromDataSet(dsGoods_No)));
        }
    }
}
