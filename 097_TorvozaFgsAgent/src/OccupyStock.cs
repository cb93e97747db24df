/*
 * Forwards stock-occupation (picking) requests for a bill to the FGS service, one service call per
 * static method, obtained through Service.GetFgsService(). The per-size and per-field methods send
 * goods, colour, length and quantity as plain arguments. The vertical and horizontal methods
 * compress a DataSet with ZIP.CompressDS and send the bytes, or send null when no DataSet is
 * given. Overloads that add goods_no or userNo go to the matching Ex or Ex2 service operation.
 * Rows are grouped by registerKey, which Delete and UpdateOccupyStockDateTime later use; Find
 * compresses a condition DataSet and decompresses the reply.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class OccupyStock
	{
		//Function 按Size挑货(强制版)
		public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no , string billID , string goods_no , string colorid ,string Long, string size , int Quantity)
		{
			// No userNo is sent here; the overload below that takes userNo goes to the separate
			// ...BySizeEx operation.
			Service.GetFgsService().OccupyStockSaveSortingOccupyBySize(registerKey, warehouse_no , billID , goods_no , colorid ,Long , size , Quantity);
		}

        //Function 按Size挑货
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string size, int Quantity, string userNo)
        {
            Service.GetFgsService().OccupyStockSaveSortingOccupyBySizeEx(registerKey, warehouse_no, billID, goods_no, colorid, Long, size, Quantity, userNo);
        }

		//Function 按Size挑货
		public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no , string billID , string goods_no , string colorid ,string Long, string fieldName , int Quantity)
		{
			// fieldName takes the place of size, and the argument order otherwise matches the
			// per-size call.
			Service.GetFgsService().OccupyStockSaveSortingOccupyByFieldName(registerKey, warehouse_no , billID , goods_no , colorid ,Long , fieldName , Quantity);
		}

        //Function 按Size挑货
        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string fieldName, int Quantity, string userNo)
        {
            Service.GetFgsService().OccupyStockSaveSortingOccupyByFieldNameEx(registerKey, warehouse_no, billID, goods_no, colorid, Long, fieldName, Quantity, userNo);
        }

		//Function 按纵向挑货
		public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no , string billID , DataSet dsData)
		{
			// The buffer stays null when dsData is null, so the service gets a null buffer rather
			// than a compressed empty set; nothing here rejects a missing DataSet.
			byte[] dsDataBuf = null;

			if(dsData != null)
				dsDataBuf = ZIP.CompressDS(dsData);

			Service.GetFgsService().OccupyStockSaveSortingOccupyByVertical(registerKey, warehouse_no , billID , dsDataBuf);
		}

		//Function 按纵向货号色挑货
		public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no , string billID ,string goods_no , DataSet dsData)
		{
			byte[] dsDataBuf = null;

			if(dsData != null)
				dsDataBuf = ZIP.CompressDS(dsData);

			// Compression is the same as in the overload above; the only change is that goods_no
			// is added and the Ex operation is called.
			Service.GetFgsService().OccupyStockSaveSortingOccupyByVerticalEx(registerKey, warehouse_no , billID , goods_no , dsDataBuf);
		}

        //Function 按纵向货号色挑货
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            byte[] dsDataBuf = null;

            if (dsData != null)
                dsDataBuf = ZIP.CompressDS(dsData);

            // This differs from the Ex call above only in passing userNo, which is why it goes to
            // the Ex2 operation.
            Service.GetFgsService().OccupyStockSaveSortingOccupyByVerticalEx2(registerKey, warehouse_no, billID, goods_no, dsDataBuf, userNo);
        }

		//Function 按横向挑货
		public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no , string billID , DataSet dsData)
		{
			byte[] dsDataBuf = null;

			if(dsData != null)
				dsDataBuf = ZIP.CompressDS(dsData);

			// The horizontal overloads follow the vertical ones step for step; only the service
			// operation names differ.
			Service.GetFgsService().OccupyStockSaveSortingOccupyByHorizontal(registerKey, warehouse_no , billID , dsDataBuf);
		}

		//Function 按横向货号色挑货
		public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no , string billID , string goods_no , DataSet dsData)
		{
			byte[] dsDataBuf = null;

			if(dsData != null)
				dsDataBuf = ZIP.CompressDS(dsData);

			Service.GetFgsService().OccupyStockSaveSortingOccupyByHorizontalEx(registerKey, warehouse_no , billID , goods_no , dsDataBuf);
		}

        //Function 按横向货号色挑货
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            byte[] dsDataBuf = null;

            if (dsData != null)
                dsDataBuf = ZIP.CompressDS(dsData);

            Service.GetFgsService().OccupyStockSaveSortingOccupyByHorizontalEx2(registerKey, warehouse_no, billID, goods_no, dsDataBuf, userNo);
        }

		//Function 删除
		public static void Delete(string registerKey)
		{
			// This removes by registerKey alone; the overload below adds goods_no and calls
			// OccupyStockDeleteEx.
			Service.GetFgsService().OccupyStockDelete(registerKey);
		}

		public static void Delete(string registerKey, string goods_no)
		{
			Service.GetFgsService().OccupyStockDeleteEx(registerKey, goods_no);
		}

		//Function 查询挑货信息
		public static DataSet Find(DataSet dsCondition)
		{
			// Unlike the save methods, this compresses dsCondition with no null check first.
			byte[] buf = ZIP.CompressDS(dsCondition);
			byte[] returnBuf = Service.GetFgsService().OccupyStockFind(buf);

			// A null reply is returned as null instead of being passed to DecompressDS, so callers
			// must allow for a null DataSet.
			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 更新占用时间: the rows of the register key, bill type and operator stay inside Find's date window
		public static void UpdateOccupyStockDateTime(string billType, string registerKey, string userNo)
		{
			// Here billType comes before registerKey, unlike every other method in the class,
			// where registerKey leads.
			Service.GetFgsService().OccupyStockUpdateOccupyStockDateTime(billType, registerKey, userNo);
		}
	}
}
