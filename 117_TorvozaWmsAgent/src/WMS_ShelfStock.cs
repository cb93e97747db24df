/*
 * Client-side reads of shelf stock from the WMS service, with no state kept in the class. Replies
 * are unpacked with ZipService. SelectByID returns the whole DataSet, while the other two methods
 * return only its first table. GetShelfUsableStock packs three optional tables the same way
 * WMS_ShelfDown.GetShelfUsableStock does, but sends no bill or advice IDs.
 */
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
    public  class WMS_ShelfStock
    {
        /// <summary>
        /// 获取APS货位上货位库存
        /// </summary>
        /// <param name="shelfID">货位ID</param>
        /// <returns>包含货位库存的数据集</returns>
        public static DataSet SelectByID(string shelfID)
        {
            // The whole unpacked DataSet is returned.
            byte[] bResult = Service.GetWmsService().WMS_ShelfStockSelectByID(shelfID);
            return ZipService.Decompress2DataSet(bResult);
        }

        //取得仓别，商品信息，货位的可用库存
        public static DataTable GetShelfUsableStock(string warehouse_No, DataTable dtWarehouse, string shelfID, DataTable dtShelf, string goods_No, DataTable dtGoods)
        {
            // A null table leaves its byte array null, so the service receives null for that
            // argument. The same holds for dtShelf and dtGoods below.
            byte[] bWarehouse = null;
            if (dtWarehouse != null)
            {
                // An owned table brings its whole DataSet. A copy of a loose table is wrapped.
                DataSet ds = dtWarehouse.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtWarehouse.Copy());
                }
                bWarehouse = ZipService.CompressFromDataSet(ds);
            }
            byte[] bShelf = null;
            if (dtShelf != null)
            {
                DataSet ds = dtShelf.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtShelf.Copy());
                }
                bShelf = ZipService.CompressFromDataSet(ds);
            }
            byte[] bGoods = null;
            if (dtGoods != null)
            {
                DataSet ds = dtGoods.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtGoods.Copy());
                }
                bGoods = ZipService.CompressFromDataSet(ds);
            }
            // IDs go as strings beside the packed tables, and only the first table of the reply is
            // returned.
            byte[] bResult = Service.GetWmsService().WMS_ShelfStockGetShelfUsableStock(warehouse_No, bWarehouse, shelfID, bShelf, goods_No, bGoods);
            return ZipService.Decompress2DataSet(bResult).Tables[0];
        }

		public static DataTable GetShelfStock(string shelfID, string goods_No, string colorID, string glong, string sizeField)
		{
			// The five strings are forwarded in the order given, and nothing is packed. Only the
			// first table of the reply is returned.
			byte[] bResult = Service.GetWmsService().WMS_ShelfStockSelect(shelfID, goods_No, colorID,glong,sizeField);
			DataSet ds = ZipService.Decompress2DataSet(bResult);
			return ds.Tables[0];
		}

    }//class
}//namespace
