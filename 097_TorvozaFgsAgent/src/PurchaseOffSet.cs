/*
 * Handles purchase offsets by calling typed methods on the Fgs web service directly, packing
 * DataSets with RegentZip.ZIP. In Find and Save a null DataSet is sent as a null byte array. In
 * SupplyDataSource and Find a null reply becomes a null DataSet, so callers must check for null.
 */
using System;

using System.Data;
using System.Web.Services;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class PurchaseOffSet
    {
        /// <summary>
        /// Calls the Fgs web service directly and uses RegentZip.ZIP rather than ZipService.
        /// </summary>
        public static DataSet SupplyDataSource()
        {
            Byte[] retData = Service.GetFgsService().PurchaseOffSetSupplyDataSource();
            // A null reply is returned as null instead of being decompressed.
            if (retData == null) return null;
            return ZIP.DecompressDS(retData);
        }

        public static DataSet Find(String  SupplyNo,DataSet dsGoods,int  sizeCount,string  userno)
        {
            byte[] dsGoodsZip = null;
            // dsGoods is optional. When it is null, the web method gets null rather than
            // compressed bytes.
            if (dsGoods != null) dsGoodsZip = ZIP.CompressDS(dsGoods);
            Byte[] retData = Service.GetFgsService().PurchaseOffSetFind(SupplyNo, 
                dsGoodsZip, sizeCount, userno);
            if (retData == null) return null;
            return ZIP.DecompressDS(retData);
        }
    
        public static String Save(DataSet dtGoods,bool isAutoAll,String userNo,String customerid ,String goods_No, DataSet ds)
        {
            Byte[] retValue = null;
            // Each DataSet is compressed only when it is present, and otherwise its slot stays
            // null.
            if (ds != null) retValue = ZIP.CompressDS(ds);
            byte[] dsGoodsZip = null;
            if (dtGoods != null) dsGoodsZip = ZIP.CompressDS(dtGoods);
            // The goods bytes lead and the second DataSet's bytes come last, matching this
            // method's parameter order.
            String value = Service.GetFgsService().PurchaseOffSetSave(dsGoodsZip, isAutoAll, userNo, customerid, goods_No, retValue);
            if (value == null) return null;
            return value;
        }

        public static bool Complete(string userno, System.Data.DataSet ExDataSet)
        {
            // ExDataSet is compressed with no null check, and the web method's bool is returned
            // directly.
            Byte[] _ExDataSet = RegentZip.ZIP.CompressDS(ExDataSet);
            return Service.GetFgsService().PurchaseOffSetComplete(userno, _ExDataSet);
        }
    }
}
