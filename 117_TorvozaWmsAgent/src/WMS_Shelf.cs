/*
 * Client-side access to shelf records held by the WMS service. The class has no fields, and every
 * method either forwards its arguments to one service call or delegates to another overload here
 * that does. Lookups by code, ID or number send a string key plus a column list, unpack the reply
 * with ZipService and return only its first table. Table arguments are wrapped into a DataSet
 * before packing. SearchData and SelectBatchByCode use RegentZip.ZIP instead and return null when
 * the service replies with null. Stock counts come back as plain ints with no unpacking.
 */
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
    public class WMS_Shelf
    {
        /// <summary>
        /// 通过货位编号查找的货位信息
        /// </summary>
        /// <param name="shelfCode">货位编号</param>
        public static DataTable SelectByCode(string shelfCode)
        {
            // Forwards string.Empty as columnNames, so this overload shares the two-argument
            // overload's service call and result handling.
            return WMS_Shelf.SelectByCode(shelfCode, string.Empty);
        }
        /// <summary>
        /// 通过货位编号查找的货位信息
        /// </summary>
        /// <param name="shelfCode">货位编号</param>
        public static DataTable SelectByCode(string shelfCode, string columnNames)
        {
            // The shelf code and the column list go through unchanged in one service call.
            byte[] bResult = Service.GetWmsService().WMS_ShelfSelectByCode(shelfCode, columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bResult);
            // Only the first table is returned, so the caller gets a DataTable even though the
            // service replies with a whole DataSet.
            return ds.Tables[0];
        }
        /// <summary>
        /// 根据货位ID值找到一条货位信息
        /// </summary>
        /// <param name="shelfID">货位ID</param>
        public static DataTable SelectByID(string shelfID)
        {
            // Forwards "" as columnNames to the two-argument overload, in the same way
            // SelectByCode does.
            return SelectByID(shelfID, "");
        }
        /// <summary>
        /// 根据货位ID值找到一条货位信息
        /// </summary>
        /// <param name="shelfID">货位ID</param>
        /// <param name="columnNames">传入以逗号分隔的列名，会根据该列名过滤查询结果列</param>
        public static DataTable SelectByID(string shelfID, string columnNames)
        {
            byte[] bResult = Service.GetWmsService().WMS_ShelfSelectByID(shelfID, columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bResult);
            return ds.Tables[0];
        }
        /// <summary>
        /// 判断是否可以删除货位
        /// </summary>
        /// <param name="shelfID">货位ID</param>
        public static bool CanDelete(string shelfID)
        {
            return Service.GetWmsService().WMS_ShelfCanDelete(shelfID);
        }
        /// <summary>
        /// 通过货位编号查找货位信息
        /// </summary>
        /// <param name="shelfNo">货位编号</param>
        /// <param name="like">模糊查询查询?false：精确查询</param>
        /// <param name="columnNames">传入以逗号分隔的列名，会根据该列名过滤查询结果列</param>
        public static DataTable SelectByNo(string shelfNo, string columnNames, bool like)
        {
            // Note the parameter order: columnNames comes before like, and both reach the service
            // in that order after the shelf number.
            byte[] bResult = Service.GetWmsService().WMS_ShelfSelectByNo(shelfNo, columnNames, like);
            DataSet ds = ZipService.Decompress2DataSet(bResult);
            return ds.Tables[0];
        }
        /// <summary>
        /// 查询符合条件的货位信息,返回一个表）
        /// </summary>
        /// <param name="dtCondition">条件</param>
        /// <returns>查询到的数据集</returns>
        public static DataTable Find(DataTable dtCondition)
        {
            DataSet ds = null;
            if (dtCondition != null)
            {
                // An owned table sends its whole DataSet, other tables included. Only a loose
                // table is copied and wrapped.
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    // A copy is wrapped, so the caller's table stays free.
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
            }
            // A null dtCondition leaves ds null, and that null is what gets packed and sent. Only
            // the reply's first table is returned.
            byte[] bResult = Service.GetWmsService().WMS_ShelfFind(ZipService.CompressFromDataSet(ds));
            return ZipService.Decompress2DataSet(bResult).Tables[0];
        }
        /// <summary>
        /// 按照传入的DataSet查询数据
        /// </summary>
        /// <param name="dsCondition">条件数据集</param>
        /// <param name="pageIndex">当前被选择的页，下标为0</param>
        /// <param name="pageSize">页的大小</param>
        /// <returns>被查询到的数据集</returns>
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            // pageIndex is zero-based, so index 0 with size 50 asks for the first page of 50.
            // FindCount with the same set gives the total needed to work out page numbers.
            byte[] bFoundData = Service.GetWmsService().WMS_ShelfFindByPageIndex(bCondition, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(bFoundData);
        }
        /// <summary>
        /// 按照传入的DataSet查询数据
        /// </summary>
        /// <param name="dsCondition">条件数据集</param>
        /// <returns>被查询到的条数</returns>
        public static int FindCount(DataSet dsCondition)
        {
            byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_ShelfFindCount(bCondition);
        }
        //供自动分配时使用
        public static DataTable SelectDataByGoodsDetail(string warehouse_No, DataTable dtDetail)
        {
            // Forwards string.Empty for both goodsStorageAreasID and shelfID to the four-argument
            // overload, which does all the packing.
            return WMS_Shelf.SelectDataByGoodsDetail(warehouse_No, string.Empty, string.Empty, dtDetail);
        }
        /// <summary>
        /// 供自动分配时使用
        /// </summary>
        /// <param name="warehouse_No">仓别</param>
        /// <param name="goodsStorageAreasID">货位区域ID</param>
        /// <param name="shelfID">货位ID</param>
        /// <param name="dtDetail">出货单明细</param>
        public static DataTable SelectDataByGoodsDetail(string warehouse_No, string goodsStorageAreasID, string shelfID, DataTable dtDetail)
        {
            DataSet ds = null;
            if (dtDetail != null)
            {
                // The detail table is handled like a Find condition. An owned table sends its
                // whole DataSet, and a loose one is copied into a new set so the caller's table
                // stays unattached.
                ds = dtDetail.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtDetail.Copy());
                }
            }
            // Warehouse, area and shelf IDs go as plain strings, and only the details are packed.
            // The first table of the reply is returned.
            byte[] bResult = Service.GetWmsService().WMS_ShelfSelectDataByGoodsDetail(warehouse_No,goodsStorageAreasID ,shelfID, ZipService.CompressFromDataSet(ds));
            return ZipService.Decompress2DataSet(bResult).Tables[0];
        }
        /// <summary>
        /// 根据货位id获取货位库存
        /// </summary>
        /// <param name="shelfID">货位Id</param>
        /// <returns>货位库存</returns>
        public static int GetShelfStockByID(string shelfID)
        {
            // Stock comes back from the service as an int with no unpacking. GetShelfStockByNo
            // below does the same by shelf number.
            return Service.GetWmsService().WMS_ShelfGetShelfStockByID(shelfID);
        }
        /// <summary>
        /// 根据货位Code获取货位库存
        /// </summary>
        /// <param name="shelfNo">货位编号</param>
        /// <returns>货位库存</returns>
        public static int GetShelfStockByNo(string shelfNo)
        {
            return Service.GetWmsService().WMS_ShelfGetShelfStockByNo(shelfNo);
        }
       public static DataSet SearchData(DataSet dsCondition)
        {
            byte[] bIn=null;
            // Uses RegentZip.ZIP rather than ZipService. A null condition set is sent as null
            // bytes without packing.
            if (dsCondition != null) bIn= RegentZip.ZIP.CompressDS(dsCondition);
            byte[] buf= Service.GetWmsService().WMS_ShelfSearchData(bIn);
            // A null reply becomes a null DataSet, so callers must check before reading tables.
            if (buf == null) return null; else return RegentZip.ZIP.DecompressDS(buf);
        }
       /// <summary>
       /// 根据一个包含货位编号的数据集查询货位信息
       /// </summary>
       /// <param name="dsShelf">采收建议书查询明细</param>
       /// <param name="columnNames">传入以逗号分隔的列名，会根据该列名过滤查询结果列</param>
       public static DataSet SelectBatchByCode(DataSet dsShelf, string columnNames)
        {
            byte[] bIn=null;
            // Same packing and null handling as SearchData, with columnNames passed as a plain
            // string beside the packed set.
            if (dsShelf != null) bIn= RegentZip.ZIP.CompressDS(dsShelf);
            byte[] buf= Service.GetWmsService().WMS_ShelfSelectBatchByCode(bIn,columnNames);
            if (buf == null) return null; else return RegentZip.ZIP.DecompressDS(buf);
        }
   }
}
