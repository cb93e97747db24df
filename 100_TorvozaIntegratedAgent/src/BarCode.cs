/*
 * Wraps the service's bar-code calls for callers that work with DataSets. Most methods pack an
 * input DataSet into a byte array with ZIP.CompressDS, call a BarCode method on the object
 * returned by Service.GetService(), and unpack any byte reply with ZIP.DecompressDS. Find differs:
 * it packs and unpacks with ZipService's BigData pair instead of ZIP. The class holds no state and
 * every method calls the service directly, so the methods can be called in any order.
 */
using Torvoza.Core;
using System.Data;
using RegentZip;
using Torvoza.Pos.Agent;

namespace Torvoza.Integrated.Agent
{
    public class BarCode
    {
        /// <summary>
        /// Returns only the first table of the unpacked reply, so the reply must hold at least one
        /// table or Tables[0] throws.
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] result = Service.GetService().BarCodeFind(ZipService.CompressBigData(dsFindCondition));
            DataSet decompressResult = ZipService.DecompressBigData(result);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// Takes the same condition set as FindCount, which gives the total count. PageIndex and
        /// PageSize go to the service unchanged.
        /// </summary>
        public static DataTable FindByPage(DataSet dsFindCondition, int PageIndex, int PageSize)
        {
            byte[] result = Service.GetService().BarCodeFindPage(ZIP.CompressDS(dsFindCondition), PageIndex, PageSize);
            DataSet decompressResult = ZIP.DecompressDS(result);
            return decompressResult.Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            return Service.GetService().BarCodeFindCount(ZIP.CompressDS(dsFindCondition));
        }

        /// <summary>
        /// Returns the string from BarCodeSave. The isModify flag, bar code and user number are
        /// passed through unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string barCode, string userNo)
        {
            byte[] dsToByte = ZIP.CompressDS(ds);
            return Service.GetService().BarCodeSave(ZIP.CompressDS(ds), isModify, barCode, userNo);
        }

        public static bool Create(DataSet ds, string userNo)
        {
            byte[] dsToByte = ZIP.CompressDS(ds);
            return Service.GetService().BarCodeCreate(dsToByte, userNo);
        }

        /// <summary>
        /// When dsGoods is null, a null byte array is sent instead of a packed set. The rule string
        /// goes through as is.
        /// </summary>
        public static DataTable SelectBarCode(DataSet dsGoods, string rule)
        {
            byte[] dsGoodsByte = null;
            if (dsGoods != null)
                dsGoodsByte = ZIP.CompressDS(dsGoods);
            byte[] resultByte = Service.GetService().BarCodeSelectBarCode(dsGoodsByte, rule);
            // Unlike GetBarcodeData, this reply is unpacked with no null check, and only its first
            // table is returned.
            DataSet resultDataSet = ZIP.DecompressDS(resultByte);
            return resultDataSet.Tables[0];
        }

        public static bool IsExistByCustBrand(string customer_ID, string userNo, string barcode)
        {
            return Service.GetService().IsExistBarcodeByCustBrand(customer_ID, userNo, barcode);
        }

        /// <summary>
        /// Returns null when the service sends no bytes, and otherwise the whole unpacked DataSet.
        /// </summary>
        public static DataSet GetBarcodeData(string barcode,string customer_id)
        {
            byte[] resultByte = Service.GetService().GetBarcodeData(barcode, customer_id);
            if (resultByte == null)
                return null;
            return ZIP.DecompressDS(resultByte);
        }

        /// <summary>
        /// Returns one string for the goods number, colour, length and size. GetBarcodeList below
        /// takes the same four keys and returns an array.
        /// </summary>
        public static string GetBarcode(string goods_no, string colorId, string strLong, string size)
        {
            return Service.GetService().BarCodeGetBarcode(goods_no, colorId, strLong, size);
        }

        public static string[] GetBarcodeList(string goods_no, string colorId, string strLong, string size)
        {
            return Service.GetService().BarCodeGetBarcodeList(goods_no, colorId, strLong, size);
        }

        /// <summary>
        /// Null in, null out: a null dsData is sent as a null array, and a null reply gives a null
        /// DataSet.
        /// </summary>
        public static DataSet GetBarcodeByBatch(DataSet dsData)
        {
            byte[] dsByte = null;
            if (dsData != null)
                dsByte = ZIP.CompressDS(dsData);
            byte[] resultByte =  Service.GetService().BarCodeGetBarcodeByBatch(dsByte);
            if (resultByte == null)
                return null;
            return ZIP.DecompressDS(resultByte);
        }

        /// <summary>
        /// ImportNewBarcode and ImportAllBarcode differ only in the service method they call. Both
        /// send null for a null set and return nothing.
        /// </summary>
        public static void ImportNewBarcode(DataSet dsBarcode)
        {
            byte[] dsByte = null;
            if (dsBarcode != null)
                dsByte = ZIP.CompressDS(dsBarcode);
            Service.GetService().BarCodeImportNewBarcode(dsByte);
        }

        public static void ImportAllBarcode(DataSet dsBarcode)
        {
            byte[] dsByte = null;
            if (dsBarcode != null)
                dsByte = ZIP.CompressDS(dsBarcode);
            Service.GetService().BarCodeImportAllBarcode(dsByte);
        }

        /// <summary>
        /// GetNotExistBarcodeData and GetBarCodeData share one pattern: pack the set only if it is
        /// present, and return null when no bytes come back. They call
        /// BarCodeGetNotExistBarcodeData and BarCodeGetExistBarCodeData.
        /// </summary>
        public static DataSet GetNotExistBarcodeData(DataSet dsGoods)
        {
            byte[] datasetBytes = null;
            if (dsGoods != null)
                datasetBytes = ZIP.CompressDS(dsGoods);
            byte[] resultBytes = Service.GetService().BarCodeGetNotExistBarcodeData(datasetBytes);
            if (resultBytes == null)
                return null;
            return ZIP.DecompressDS(resultBytes);
        }

        public static DataSet GetBarCodeData(DataSet dsGoods)
        {
            byte[] datasetBytes = null;
            if (dsGoods != null)
                datasetBytes = ZIP.CompressDS(dsGoods);
            byte[] resultBytes = Service.GetService().BarCodeGetExistBarCodeData(datasetBytes);
            if (resultBytes == null)
                return null;
            return ZIP.DecompressDS(resultBytes);
        }

        /// <summary>
        /// Returns the service's string for the header and the packed data. Null data is sent as a
        /// null array.
        /// </summary>
        public static string CheckBuildBarCode(string header, DataSet dsData)
        {
            byte[] bDsData = null;
            if (dsData != null)
                bDsData = ZIP.CompressDS(dsData);
            return Service.GetService().BarCodeCheckBuildBarCode(header, bDsData);           
        }

        /// <summary>
        /// Calls BarCodeCereateBarCodeData with the header and packed data. Returns null when the
        /// reply is null, and otherwise the unpacked set.
        /// </summary>
        public static DataSet CreateBarCodeData(string header, DataSet dsData)
        {
            byte[] bDsData = null;
            if (dsData != null)
                bDsData = ZIP.CompressDS(dsData);
            byte[] bResult = Service.GetService().BarCodeCereateBarCodeData(header,bDsData);
            if(bResult == null)
                return null;
            return ZIP.DecompressDS(bResult);
        }

        /// <summary>
        /// Sends the set to BarCodeSaveBarCode, or null when the set is null, and returns nothing.
        /// </summary>
        public static void SaveBarCode(DataSet dsData)
        {
            byte[] datasetBytes = null;
            if (dsData != null)
                datasetBytes = ZIP.CompressDS(dsData);
            Service.GetService().BarCodeSaveBarCode(datasetBytes);           
        }

    }
}
