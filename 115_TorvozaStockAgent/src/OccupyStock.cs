/*
 * Writes, reads and clears temporary stock reservations grouped under a registerKey by forwarding
 * each call to an OccupyStock method on the object from Service.GetService(). Single quantities go
 * by size or by field name. Batches go as compressed DataSets in the colour (vertical) or size
 * (horizontal) layout. Delete clears a key, optionally for one goods number, and Find reads data
 * back. Overloads that add goods_no call the Ex service variants, and those that also add userNo
 * call Ex or Ex2. Nothing is cached here, so the registerKey supplied by the caller is the only
 * link between calls.
 */
using RegentZip;
using System.Data;
namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// Stateless static wrappers; every method builds its service call from its arguments alone.
    /// </summary>
    public class OccupyStock
    {
        /// <summary>
        /// 向暂存表插入数量
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">约定：无单据ID则传“”</param>
        /// <param name="goods_no">商品编码</param>
        /// <param name="colorid">颜色项目ID </param>
        /// <param name="Long">约定：无尺码系统 则为""</param>
        /// <param name="size">尺码编码</param>
        /// <param name="Quantity">数量</param>
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string size, int Quantity)
        {
            // Quantity is an int passed as is. Nothing here rejects zero or negative values, so
            // their meaning is left to the service.
            Service.GetService().OccupyStockSaveSortingOccupyBySize(registerKey, warehouse_no, billID, goods_no, colorid, Long, size, Quantity);
        }

        /// <summary>
        /// Adding userNo switches to OccupyStockSaveSortingOccupyBySizeEx, with the other arguments
        /// in the same order.
        /// </summary>
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string size, int Quantity, string userNo)
        {
            Service.GetService().OccupyStockSaveSortingOccupyBySizeEx(registerKey, warehouse_no, billID, goods_no, colorid, Long, size, Quantity, userNo);
        }
        /// <summary>
        /// 向暂存表插入数量
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">约定：无单据ID则传“”</param>
        /// <param name="goods_no">商品编码</param>
        /// <param name="colorid">颜色项目ID</param>
        /// <param name="Long">约定：无尺码系统 则为""</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="Quantity">数量</param>
        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string fieldName, int Quantity)
        {
            // fieldName takes the place of size and is forwarded as a string without checking.
            Service.GetService().OccupyStockSaveSortingOccupyByFieldName(registerKey, warehouse_no, billID, goods_no, colorid, Long, fieldName, Quantity);
        }

        /// <summary>
        /// userNo overload, routed to OccupyStockSaveSortingOccupyByFieldNameEx.
        /// </summary>
        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string fieldName, int Quantity, string userNo)
        {
            Service.GetService().OccupyStockSaveSortingOccupyByFieldNameEx(registerKey, warehouse_no, billID, goods_no, colorid, Long, fieldName, Quantity, userNo);
        }
        /// <summary>
        /// 批量保存颜色数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">单据ID</param>
        /// <param name="dsData">颜色数量数据</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, DataSet dsData)
        {
            // The batch of colour quantities is compressed if present; otherwise null is sent.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByVertical(registerKey, warehouse_no, billID, compressDs);
        }

        /// <summary>
        /// 批量保存颜色数量 - 根据约定商品参数查询商品下的照片 回写颜色数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">单据ID</param>
        /// <param name="goods_no">商品编码 门店目前通过null匹配照片上的商品</param>
        /// <param name="dsData">颜色数量数据</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData)
        {
            // goods_no comes before dsData. A null goods_no is passed on unchanged rather than
            // replaced, which is how the shop-side matching described for it is reached.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByVerticalEx(registerKey, warehouse_no, billID, goods_no, compressDs);
        }

        /// <summary>
        /// Vertical saving now has three entry points: without goods_no, with goods_no (Ex), and
        /// with goods_no plus userNo (Ex2, this one).
        /// </summary>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByVerticalEx2(registerKey, warehouse_no, billID, goods_no, compressDs, userNo);
        }
        /// <summary>
        /// 批量保存尺码码数量
        /// </summary>
        /// <param name="registerKey"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="billID"></param>
        /// <param name="dsData"></param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, DataSet dsData)
        {
            // Same null handling as the vertical batch, but sent to the horizontal (size) service
            // method.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByHorizontal(registerKey, warehouse_no, billID, compressDs);
        }

        /// <summary>
        /// 批量保存尺码数量 - 根据约定商品参数查询商品下的照片 回写尺码数量
        /// </summary>
        /// <param name="registerKey"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="billID"></param>
        /// <param name="dsData"></param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData)
        {
            // The goods_no form calls OccupyStockSaveSortingOccupyByHorizontalEx.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByHorizontalEx(registerKey, warehouse_no, billID, goods_no, compressDs);
        }

        /// <summary>
        /// Adds userNo and calls the Ex2 horizontal method, mirroring the vertical overloads.
        /// </summary>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().OccupyStockSaveSortingOccupyByHorizontalEx2(registerKey, warehouse_no, billID, goods_no, compressDs, userNo);
        }

        /// <summary>
        /// 删除指定的暂存 
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        public static void Delete(string registerKey)
        {
            // Removes by registerKey alone. The overload below narrows the removal to one goods
            // number through OccupyStockDeleteEx.
            Service.GetService().OccupyStockDelete(registerKey);
        }

        public static void Delete(string registerKey, string goods_no)
        {
            // goods_no is forwarded unchanged along with the key.
            Service.GetService().OccupyStockDeleteEx(registerKey, goods_no);
        }

        /// <summary>
        /// 根据RegisterKey查询暂存该值的字段数据
        /// </summary>
        /// <param name="dsCondition">ValueMenber列表名</param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsCondition)
        {
            // The condition set is compressed, and the reply is unpacked unless it is null, in
            // which case null is returned.
            byte[] dsbyte = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] temp = Service.GetService().OccupyStockFind(dsbyte);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
    }
}
