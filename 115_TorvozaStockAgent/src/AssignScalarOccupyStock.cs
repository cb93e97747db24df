using RegentZip;
using System.Data;

namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// 指色占用库存
    /// </summary>
    public class AssignScalarOccupyStock
    {
        /// <summary>
        /// 向暂存表插入数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">约定：无单据ID则传“”</param>
        /// <param name="AssignScalarID">照片ID</param>
        /// <param name="goods_no">商品编码</param>
        /// <param name="colorid">颜色项目ID</param>
        /// <param name="Long">约定：无尺码系统 则为""</param>
        /// <param name="size">尺码编码</param>
        /// <param name="Quantity">数量</param>
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string AssignScalarID, string goods_no, string colorid, string Long, string size, int Quantity)
        {
            // The quantity is passed as an int with no client-side range check; empty strings
            // stand for "no bill" and "no size system", per the parameter notes.
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyBySize(registerKey, warehouse_no, billID, AssignScalarID, goods_no, colorid, Long, size, Quantity);
        }

        /// <summary>
        /// 向暂存表插入数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">约定：无单据ID则传“”</param>
        /// <param name="AssignScalarID">照片ID</param>
        /// <param name="goods_no">商品编码</param>
        /// <param name="colorid">颜色项目ID</param>
        /// <param name="Long">约定：无尺码系统 则为""</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="Quantity">数量</param>
        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string AssignScalarID, string goods_no, string colorid, string Long, string fieldName, int Quantity)
        {
            // Same as SaveSortingOccupyBySize, except the size is named by a grid field name
            // instead of a size code.
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyByFieldName(registerKey, warehouse_no, billID, AssignScalarID, goods_no, colorid, Long, fieldName, Quantity);
        }

        /// <summary>
        /// 批量保存颜色数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">单据ID</param>
        /// <param name="AssignScalarID">照片ID</param>
        /// <param name="dsData">颜色数量数据</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string AssignScalarID, DataSet dsData)
        {
            // A null dsData reaches the service as a null byte array; the quantities for many
            // colours are sent in one call.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyByVertical(registerKey, warehouse_no, billID, AssignScalarID, compressDs);
        }

        /// <summary>
        /// 批量保存颜色数量
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="billID">单据ID</param>
        /// <param name="AssignScalarID">照片ID</param>
        /// <param name="goods_no">商品编码 门店目前通过null匹配照片上的商品</param>
        /// <param name="dsData">颜色数量数据</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string AssignScalarID, string goods_no, DataSet dsData)
        {
            // goods_no may be null; per the parameter notes, stores rely on null to match the
            // goods on the sorting record.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyByVerticalEx(registerKey, warehouse_no, billID, AssignScalarID, goods_no, compressDs);
        }

        /// <summary>
        /// 批量保存尺码数量
        /// </summary>
        /// <param name="registerKey"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="billID"></param>
        /// <param name="AssignScalarID"></param>
        /// <param name="dsData"></param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string AssignScalarID, DataSet dsData)
        {
            // Horizontal means per-size quantities, vertical means per-colour ones; both use the
            // same null-to-null rule for compression.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyByHorizontal(registerKey, warehouse_no, billID, AssignScalarID, compressDs);
        }

        /// <summary>
        /// 批量保存尺码数量
        /// </summary>
        /// <param name="registerKey"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="billID"></param>
        /// <param name="AssignScalarID"></param>
        /// <param name="goods_no"></param>
        /// <param name="dsData"></param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string AssignScalarID, string goods_no, DataSet dsData)
        {
            // The goods_no overload calls the Ex service method.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarOccupyStockSaveSortingOccupyByHorizontalEx(registerKey, warehouse_no, billID, AssignScalarID, goods_no, compressDs);
        }
        /// <summary>
        /// 删除指定的暂存
        /// </summary>
        /// <param name="registerKey">RegisterKey</param>
        public static void Delete(string registerKey)
        {
            // Removes every staged quantity under registerKey; the overload below limits removal
            // to a single goods code.
            Service.GetService().AssignScalarOccupyStockDelete(registerKey);
        }

        public static void Delete(string registerKey, string goods_no)
        {
            Service.GetService().AssignScalarOccupyStockDeleteEx(registerKey, goods_no);
        }
    }
}
