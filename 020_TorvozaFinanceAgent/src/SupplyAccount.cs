/*
 * Client-side wrappers for supplier account queries and payable balance runs. Table reads pack any
 * DataSet with RegentZip.ZIP, call the shared proxy from Service.GetService and return the first
 * table of the unpacked reply. The balance and amount calls return plain decimals. HpayableBalance
 * sends a DataSet of supplier numbers with a date and returns the service's integer result, while
 * DeleteHpayableBalance takes a single supplier number and date.
 */
using System;
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class SupplyAccount
    {
        //查找供应商账目
        //参数格式必须符合约定
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition is compressed with no null guard, and only the first table of the
            // reply is returned.
            byte[] data = Service.GetService().SupplyAccountFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        //取得应付款账表的最近保存日期
        public static DataTable GetHPayableSaveDate(string supply_No)
        {
            byte[] data = Service.GetService().SupplyAccountGetHPayableSaveDate(supply_No);

            DataSet ds = RegentZip.ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        //取得应付款余额
        public static DataTable GetHpayableAmount(string supply_No, DateTime dateBegin, DateTime dateEnd)
        {
            // dateBegin and dateEnd are forwarded as given; no check of their order is made here.
            byte[] data = Service.GetService().SupplyAccountGetHpayableAmount(supply_No, dateBegin, dateEnd);

            DataSet ds = RegentZip.ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        //取得预付款余额
        public static decimal GetPrePayBalance(string supply_No, DateTime dateEnd)
        {
            return Service.GetService().SupplyAccountGetPrePayBalance(supply_No, dateEnd);
        }

        //取得未结算的单据
        public static DataTable GetUnPostedBillBySupplyAccount(DataSet dsSupply_No, DateTime date)
        {
            // Unlike the single-supplier reads, this takes a DataSet of supplier numbers and packs
            // it whole.
            byte[] data = Service.GetService().SupplyAccountGetUnPostedBillBySupplyAccount(RegentZip.ZIP.CompressDS(dsSupply_No), date);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        //应付款生成
        public static int HpayableBalance(DataSet dsSupply_No, DateTime date)
        {
            return Service.GetService().SupplyAccountHpayableBalance(RegentZip.ZIP.CompressDS(dsSupply_No), date);
        }

        //删除已经生成的应付款
        public static int DeleteHpayableBalance(string supply_No, DateTime date)
        {
            return Service.GetService().SupplyAccountDeleteHpayableBalance(supply_No, date);
        }

        //获取相应id的供应商账目打印数据
        public static DataSet GetPrintDataByID(string supply_No, DateTime dateBegin, DateTime dateEnd)
        {
            // Despite the ID in its name, this sends a supplier number and a date range, and it
            // returns the whole DataSet.
            byte[] data = Service.GetService().SupplyAccountGetPrintData(supply_No, dateBegin,dateEnd);
            return RegentZip.ZIP.DecompressDS(data);
        }

        //获取供货商当月预收冲款金额
        public static Decimal GetPrepayChargeAmount(string supply_No)
        {
            return Service.GetService().SupplyAccountGetPrepayChargeAmount(supply_No);
        }
    }
}
