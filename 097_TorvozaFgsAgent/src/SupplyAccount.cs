/*
 * Supplier-account calls. Most queries return the first table of a decompressed service reply. The
 * balance, prepayment and delete calls return the service's decimal or int directly. Input sets,
 * such as the supplier-number lists, are compressed without a null test, and replies are
 * decompressed without one. GetPrintDataByID is the only query that returns the whole DataSet.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent {
	public class SupplyAccount {

		public static DataTable SelectAll() {
			byte[] compressResult=Service.GetFgsService().SupplyAccountSelectAll();
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		/// <summary>
		/// userNo and editRight are passed unchanged to the service's rights-based query.
		/// </summary>
		public static DataTable SelectAllByRight(string userNo,bool editRight) {
			byte[] compressResult=Service.GetFgsService().SupplyAccountSelectAllByRight(userNo,editRight);
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="dsFindCondition">根据大关键字查找(编号,名称)</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition) {
			byte[] compressResult=Service.GetFgsService().SupplyAccountFind(RegentZip.ZIP.CompressDS(dsFindCondition));
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}

		public static DataTable GetHPayableSaveDate(string supply_No) {
			byte[] compressResult=Service.GetFgsService().SupplyAccountGetHPayableSaveDate(supply_No);
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}

		public static DataTable GetHpayableAmount(string supply_No,DateTime dateBegin,DateTime dateEnd) {
			byte[] compressResult=Service.GetFgsService().SupplyAccountGetHpayableAmount(supply_No,dateBegin,dateEnd);
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		public static decimal GetPrePayBalance(string supply_No,DateTime dateEnd) {
			return Service.GetFgsService().SupplyAccountGetPrePayBalance(supply_No,dateEnd);
		}
		public static DataTable GetUnPostedBillBySupplyAccount(DataSet dsSupply_No,DateTime date) {
			// dsSupply_No carries several supplier numbers in one compressed set, so one call
			// covers all of them for the given date.
			byte[] compressResult=Service.GetFgsService().SupplyAccountGetUnPostedBillBySupplyAccount(RegentZip.ZIP.CompressDS(dsSupply_No),date);
			DataSet ds=RegentZip.ZIP.DecompressDS(compressResult);
			return ds.Tables[0];
		}
		/// <summary>
		/// Uses the same supplier-number set and date as GetUnPostedBillBySupplyAccount and returns
		/// the service's int reply.
		/// </summary>
		public static int HpayableBalance(DataSet dsSupply_No,DateTime date) {
			return Service.GetFgsService().SupplyAccountHpayableBalance(RegentZip.ZIP.CompressDS(dsSupply_No),date);
		}
		/// <summary>
		/// Takes a single supplier number rather than a set, together with a date.
		/// </summary>
		public static int DeleteHpayableBalance(string supply_No,DateTime date) {
			return Service.GetFgsService().SupplyAccountDeleteHpayableBalance(supply_No,date);
		}

		/// <summary>
		/// Sends the supplier number and date range to SupplyAccountGetPrintData and returns the
		/// whole decompressed set.
		/// </summary>
		public static DataSet GetPrintDataByID(string supply_No,DateTime dateBegin,DateTime dateEnd) {
			byte[] compressResult=Service.GetFgsService().SupplyAccountGetPrintData(supply_No,dateBegin,dateEnd);
			return RegentZip.ZIP.DecompressDS(compressResult);
		}
		public static decimal GetPrepayChargeAmount(string supply_No) {
			return Service.GetFgsService().SupplyAccountGetPrepayChargeAmount(supply_No);
		}
	}
}
