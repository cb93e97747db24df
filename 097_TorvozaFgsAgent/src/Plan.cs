using System;
using System.Data;
using RegentZip;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent 
{
    /// <summary>
    /// 配方
    /// </summary>
    public class Plan
    {
        /// <summary>
        /// 通过商品编号返回配方
        /// </summary>
        /// <param name="goodsNo">商品编号</param>
        /// <returns></returns>
        public static DataTable SelectPlanByGoodsNo(string goodsNo)
        {
            byte[] data = Service.GetFgsService().PlanSelectPlanByGoodsNo(goodsNo);
            // A null reply is returned as null, not as an empty table.
            if (data == null) return null; 

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 存储指定商品的配方
        /// </summary>
        /// <param name="dtPlan">配方表</param>
        /// <param name="isContainsMaterialPrice">dtPlan中是否包含原料单价信息</param>
        public static void Save(DataTable dtPlan, bool isContainsMaterialPrice)
        {            
            Service.GetFgsService().PlanSave(dtPlan, isContainsMaterialPrice);
        }

        /// <summary>
        /// 查询指定成品下商品的的配方
        /// </summary>
        /// <param name="goodsNo">商品编号</param>
        /// <param name="dtGoods">返回存储指定成品下商品编号(表名XF_Core_Goods, ColumnName: Goods_No)的结果集, 如果为null, 则以goodsNo指定商品的为准</param>
        /// <returns>返回存储配方的结果集</returns>
        public static DataTable Select(string goodsNo, DataTable dtGoods)
        {
            byte[] data = null;
            // When dtGoods is null, data stays null and the service works from goodsNo alone, as
            // the parameter comment describes.
            if (dtGoods != null)
            {
                // A copy is compressed, so the caller's table stays free.
                data = Torvoza.Core.ZipService.CompressFromDataTable(dtGoods);
            }

            byte[] result = Service.GetFgsService().PlanSelect(goodsNo, data);
            if (result == null) return null;

            DataSet dsTemp = ZIP.DecompressDS(result);
            return dsTemp.Tables[0];
        }

        /// <summary>
        /// 查询指定成品下所属的商品
        /// </summary>
        /// <param name="goodsNo">成品编号</param>        
        /// <returns>返回存储配方的结果集</returns>
        public static DataTable Select(string goodsNo)
        {
            byte[] data = Service.GetFgsService().PlanSelectGoods(goodsNo);
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询指定商品的配方
        /// </summary>
        /// <param name="dtGoods">商品编号如(表名XF_Core_Goods, ColumnName: Goods_No)</param>
        /// <returns>返回存储配方的结果集</returns>
        public static DataTable Select(DataTable dtGoods)
        {
            // A copy is compressed, as in Select(goodsNo, dtGoods). Here dtGoods must not be null.
            byte[] data = Torvoza.Core.ZipService.CompressFromDataTable(dtGoods);
            
            byte[] result = Service.GetFgsService().PlanSelectGoodsTable(data);
            if (result == null) return null;

            DataSet dsTemp = ZIP.DecompressDS(result);
            return dsTemp.Tables[0];            
        }

        /// <summary>
        /// 建立配方 - 根据成品所在的原料和包装材料计算成品生成方式
        /// </summary>
        /// <param name="dsGoods"></param>
        [Obsolete("请使用CalcCost(...), 并建议使用无参重载的CalcCost()")]
        public static void BuildPlan(DataSet dsGoods)
        {            
            byte[] data = null;
            // A null dsGoods is sent as a null byte array rather than an empty compressed set.
            if (dsGoods != null) data = ZIP.CompressDS(dsGoods);

            Service.GetFgsService().PlanBuildPlan(data);
        }

        /// <summary>
        /// 重新计算商品分组的成本
        /// </summary>
        public static  void CalcCost()
        {
            Service.GetFgsService().PlanCalcCost();
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>        
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition_Agent.Goods.xml中所述</param>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] condition = null;
            // A null condition set is sent to the service as null, and a null reply is returned as
            // null.
            if (dsFindCondition != null) condition = ZIP.CompressDS(dsFindCondition);

            byte[] data = Service.GetFgsService().PlanFind(condition);
            if (data == null) return null;
            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 存储指定商品分组的配方
        /// </summary>        
        /// <param name="dsPlan">配方表</param>
        /// <param name="isContainsMaterialPrice">是否包含原料单价</param>
        public static void Save(DataSet dsPlan, bool isContainsMaterialPrice)
        {
            byte[] data = null;
            // A null dsPlan reaches PlanSaveEx as a null byte array.
            if (dsPlan != null) data = ZIP.CompressDS(dsPlan);

            Service.GetFgsService().PlanSaveEx(data, isContainsMaterialPrice);
        }

        /// <summary>
        /// 建立工厂商品库存体系,建立/修改商品配方
        /// </summary>
        /// <param name="dsPlan">配方表</param>
        /// <param name="isContainsMaterialPrice">是否包含原料单价</param>
        public static void SaveOrUpdate(DataSet dsPlan, bool isContainsMaterialPrice)
        {
            byte[] data = null;
            if (dsPlan != null) data = ZIP.CompressDS(dsPlan);
            Service.GetFgsService().PlanSaveOrUpdate(data, isContainsMaterialPrice);
        }
    }
}
