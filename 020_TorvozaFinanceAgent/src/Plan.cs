/*
 * Client-side wrappers for plans of goods, each talking to the shared proxy from
 * Service.GetService. Most methods pack DataSets with RegentZip.ZIP. FindByPageIndex and FindCount
 * pack with Torvoza.Core.ZipService instead, and Find and FindByPageIndex unpack with its
 * DecompressBigData. Several reads check for a null reply and pass null on to the caller rather
 * than unpacking it. The DataTable Save overload hands the table to the proxy uncompressed,
 * whereas the DataSet overloads compress first and then call PlanSaveEx or PlanSaveOrUpdate.
 */
using System.Data;
using Torvoza.Finance.Agent.FinanceWebService;
using Torvoza.Core;

namespace Torvoza.Finance.Agent
{
    public class Plan
    {
        #region PlanSave
        public static DataTable SelectPlanByGoodsNo(string goodsNo)
        {
            // A null reply is returned as null without unpacking, so callers must check for it
            // before using the table.
            byte[] data = Service.GetService().PlanSelectPlanByGoodsNo(goodsNo);

            if (data == null)
                return null;
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(data);
                return ds.Tables[0];
            }
        }

        /// <summary>
        /// 保存自制品工艺表 
        /// </summary>
        /// <param name="dtPlan"></param>
        /// <param name="isContainsMaterialPrice"></param>
        public static void Save(DataTable dtPlan, bool isContainsMaterialPrice)
        {
            Service.GetService().PlanSave(dtPlan, isContainsMaterialPrice);
        }
        #endregion

        //获取相应商品的工艺列表
        public static DataTable Select(string goodsNo, DataTable dtGoods)
        {
            // With no goods table, the service is called with null instead of a packed DataSet.
            byte[] ds1 = null;
            if (dtGoods != null)
            {
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, so a table that is already owned is
                // copied; adding it directly would throw.
                if (dtGoods.DataSet != null)
                {
                    ds.Tables.Add(dtGoods.Copy());
                }
                else
                {
                    // A free table is added itself, which attaches the caller's own table to this
                    // new DataSet from then on.
                    ds.Tables.Add(dtGoods);
                }
                ds1 = RegentZip.ZIP.CompressDS(ds);
            }
            byte[] data = Service.GetService().PlanSelect(goodsNo, ds1);

            if (data == null)
                return null;
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(data);
                return ds.Tables[0];
            }
        }

        //只有原料才可获取相应商品工序列表
        public static DataTable Select(string goodsNo)
        {
            byte[] data = Service.GetService().PlanSelectGoods(goodsNo);
            if (data == null)
                return null;
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(data);
                return ds.Tables[0];
            }
        }

        public static DataTable Select(DataTable dtGoods)
        {
            DataSet ds = new DataSet();
            // Same ownership rule as the other Select: copy an owned table, add a free one
            // directly. dtGoods must not be null here, since its DataSet property is read first.
            if (dtGoods.DataSet == null)
            {
                ds.Tables.Add(dtGoods);
            }
            else
            {
                ds.Tables.Add(dtGoods.Copy());
            }
            byte[] ds1 =RegentZip.ZIP.CompressDS(ds);
            byte[] data = Service.GetService().PlanSelectGoodsTable(ds1);
            if (data == null)
                return null;
            else
            {
                DataSet ds2 = RegentZip.ZIP.DecompressDS(data);
                return ds2.Tables[0];
            }
        }

        public static void BuildPlan(DataSet dsGoods)
        {
            byte[] data = null;
            if (dsGoods != null)
                data = RegentZip.ZIP.CompressDS(dsGoods);

            Service.GetService().PlanBuildPlan(data);
        }

        //计算成本
        public static void CalcCost()
        {
            // Takes no input and returns nothing; all of the work is done by the service call.
            Service.GetService().PlanCalcCost();
        }

        //查找生产工艺
        //查找条件至少应为Part_No
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] data = null;
            if (dsFindCondition != null)
                data = RegentZip.ZIP.CompressDS(dsFindCondition);

            // A null condition is sent as null, and a null reply returns null before
            // DecompressBigData is reached.
            data = Service.GetService().PlanFind(data);
            if (data == null)
                return null;
            return ZipService.DecompressBigData(data);
        }

        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // The condition is packed with Torvoza.Core.ZipService here, while Find packs with
            // RegentZip.ZIP; both unpack with DecompressBigData.
            byte[] data = ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().PlanFindByPageIndex(data, pageIndex, pageSize);
            return ZipService.DecompressBigData(data);
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PlanFindCount(data);
        }

        public static void Save(DataSet dsPlan, bool isContainsMaterialPrice)
        {
            byte[] data = null;
            if (dsPlan != null)
                data = RegentZip.ZIP.CompressDS(dsPlan);

            // A null plan DataSet is sent as a null byte array.
            Service.GetService().PlanSaveEx(data, isContainsMaterialPrice);
        }

        public static void SaveOrUpdate(DataSet dsPlan, bool isContainsMaterialPrice)
        {
            byte[] data = null;
            if (dsPlan != null)
                data = RegentZip.ZIP.CompressDS(dsPlan);

            // Packs the same way as Save but calls PlanSaveOrUpdate; isContainsMaterialPrice is
            // forwarded unchanged in both.
            Service.GetService().PlanSaveOrUpdate(data, isContainsMaterialPrice);
        }
    }
}
