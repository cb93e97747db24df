#region 引用
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;
#endregion

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 店铺销货单(原 经销商零售出库通知单)组件
    /// </summary>
    public class ShopTin
    {
        #region 基本操作

        /// <summary>
        /// 根据ID查询经销商零售出库通知数据
        /// </summary>
        /// <param name="shopTinID">经销商零售出库通知ID</param>
        /// <returns>经销商零售出库通知数据</returns>
        public static DataSet SelectByID(string shopTinID)
        {
            //调用【business层，根据shopTinID查询经销商零售出库通知数据】
            byte[] buffer = Service.GetService().ShopTinSelectByID(shopTinID);

            //解压缩【经销商零售出库通知数据DataSet】
            return RegentZip.ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据经销商零售出库通知ID删除经销商零售出库通知数据
        /// </summary>
        /// <param name="shopTinID">经销商零售出库通知ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <param name="billType">单据类型</param>
        /// <returns>删除的行数</returns>
        public static int DeleteByID(string shopTinID, string userNo, PosService.ShopTinBillType billType)
        {
            //经销商零售通知增加单据类型
            return Service.GetService().ShopTinDeleteByID(shopTinID, userNo, billType);
        }

        /// <summary>
        /// 保存经销商零售出库通知数据
        /// </summary>
        /// <param name="ds">待保存的经销商零售出库通知数据（master和detail两个表）</param>
        /// <param name="isModify">是否置insertUserNo为空</param>
        /// <param name="shopTinID">数据库存的ID</param>
        /// <param name="userNo">操作人用户No</param>
        /// <param name="billType">单据类型</param>
        /// <returns>新输出的shopTinID</returns>
        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo, PosService.ShopTinBillType billType)
        {
            //经销商零售出库通知增加单据类型
            return Service.GetService().ShopTinSave(RegentZip.ZIP.CompressDS(ds), isModify, shopTinID, userNo, billType);
        }

        /// <summary>
        /// 根据查询条件查询经销商零售出库通知数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition is compressed inline, so dsFindCondition must not be null.
            byte[] bReturn = Service.GetService().ShopTinFind(RegentZip.ZIP.CompressDS(dsFindCondition)); //调用【business层】根据查询条件查询经销商零售出库通知数据
            // The reply is decompressed without a null check.
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // Only the first table is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件分页查询经销商零售出库通知数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页序号（page下标）</param>
        /// <param name="pageSize">页大小</param>
        /// <returns>查询结果</returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            //将查询条件压缩
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);

            //调用【business层】取得查询结果数据
            byte[] buffer = Service.GetService().ShopTinFindByPageIndex(condition, pageIndex, pageSize);

            //将返回【DataSet】解压
            DataSet ds = ZipService.Decompress2DataSet(buffer);
            // Uses the ZipService format for both directions, unlike Find, which uses RegentZip.ZIP.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件统计数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>统计结果</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);
            // Uses the same ZipService condition format as FindByPageIndex, so the count matches
            // the pages.
            return Service.GetService().ShopTinFindCount(condition);
        }

        #endregion

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="shopTinID">经销商零售出库通知ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <param name="billType">单据类型</param>
        /// <returns>修改的行数</returns>
        public static int Post(string shopTinID, string userNo, PosService.ShopTinBillType billType)
        {
            //经销商零售出库通知增加单据类型
            return Service.GetService().ShopTinPost(shopTinID, userNo, billType);
        }

        /// <summary>
        /// 根据主键取得打印数据
        /// </summary>
        /// <param name="shopTinID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string shopTinID)
        {
            // The reply is decompressed without a null check.
            byte[] b = Service.GetService().ShopTinGetPrintDataByID(shopTinID);//调用【business层，根据shopTinID取得打印数据】

            // A null reply is handled however DecompressDS handles it.
            DataSet ds = RegentZip.ZIP.DecompressDS(b);//解压缩【打印数据DataSet】

            // The whole print set is returned.
            return ds;
        }

        /// <summary>
        /// 根据主键取得宽幅条码打印数据
        /// </summary>
        /// <param name="shopTinID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
        {
            // The wide barcode print data comes from its own service method.
            byte[] b = Service.GetService().ShopTinGetPrintSizeVerticalDataByID(shopTinID);//调用【business层，根据shopTinID取得打印数据】

            // Decompressed without a null check.
            DataSet ds = RegentZip.ZIP.DecompressDS(b);//解压缩【打印数据DataSet】

            // The whole set is returned.
            return ds;
        }

        /// <summary>
        /// 验证发货单编号是否被零售出库通知中使用到
        /// </summary>
        /// <param name="deliveryID">发货单编号</param>
        /// <returns>true：存在；false：不存在</returns>
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // Returns true when the delivery ID is already quoted by a shop sales slip.
            return Service.GetService().ShopTinDeliveryIDIsBeQuoted(deliveryID);
        }

        /// <summary>
        /// 对象1_记账
        /// </summary>
        /// <param name="shopTinID">单据编号</param>
        /// <param name="userNo">用户号</param>
        public static void JiZhang(string shopTinID, string userNo)
        {
            // The call returns nothing, so failure can only surface as an exception.
            Service.GetService().ShopTinJiZhang(shopTinID, userNo);
        }
    }
}
