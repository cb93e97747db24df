using System;
using System.Data;
using System.Net;
using Regent.Generic;

namespace Regent.PosOne
{
    /// <summary>
    /// 核销单上传：本地存的单头、明细、付款与其余各表合为一个数据集，交服务端保存（Check.Save2）
    /// </summary>
    public class ShopSales
    {
        /// <summary>
        /// 最近一次上传失败的原因
        /// </summary>
        public static string ReturnMessage { get; private set; }

        public static string Business2(DataTable dtCheckDetail, DataTable dtPayment, DataRow drCheck, DataTable dtTokenCoil, DataTable dtVipPayment,
            DataTable dtCheckScale, DataTable dtDepositCardUse, DataTable dtPromoList, DataTable dtLabel, DataTable dtCheckBankCard, DataSet dsEx)
        {
            return Business2(dtCheckDetail, dtPayment, drCheck, dtTokenCoil, dtVipPayment, dtCheckScale, dtDepositCardUse, dtPromoList, dtLabel, dtCheckBankCard, null, 0, dsEx);
        }

        /// <summary>
        /// 上传一张核销单：成功时为服务端的结果；出错时为“不成功”，连不上服务端时为“无法连接”，原因在 ReturnMessage
        /// </summary>
        public static string Business2(DataTable dtCheckDetail, DataTable dtPayment, DataRow drCheck, DataTable dtTokenCoil, DataTable dtVipPayment,
            DataTable dtCheckScale, DataTable dtDepositCardUse, DataTable dtPromoList, DataTable dtLabel, DataTable dtCheckBankCard,
            DataTable dtReceiverInfo, int paymentStatusID, DataSet dsEx)
        {
            ReturnMessage = "";
            DataSet ds = new DataSet();
            DataTable head = drCheck.Table.Clone();
            head.ImportRow(drCheck);
            if (!head.Columns.Contains("PaymentStatusID")) head.Columns.Add("PaymentStatusID", typeof(int));
            head.Rows[0]["PaymentStatusID"] = paymentStatusID;
            Add(ds, head, "Check");
            Add(ds, dtCheckDetail, "CheckGoods");
            Add(ds, dtPayment, "CheckPay");
            Add(ds, dtTokenCoil, "CheckTokenCoil");
            Add(ds, dtVipPayment, "CheckVipAmount");
            Add(ds, dtCheckScale, "CheckScale");
            Add(ds, dtDepositCardUse, "DepositCardUse");
            Add(ds, dtPromoList, "CheckSPromoEx");
            Add(ds, dtLabel, "GoodsLabelBill");
            Add(ds, dtCheckBankCard, "CheckBankCardTran");
            Add(ds, dtReceiverInfo, "ReceiverInfo");
            if (dsEx != null)
            {
                foreach (DataTable table in dsEx.Tables)
                    if (!ds.Tables.Contains(table.TableName)) Add(ds, table, table.TableName);
            }
            try
            {
                return Torvoza.Pos.Agent.Check.Save2(ds, false, GenericObject.ConvertToString(drCheck["CheckID"]),
                    GlobalRegent.GlobalRegentObject.UserID, GlobalRegent.VipMode);
            }
            catch (WebException ex)
            {
                ReturnMessage = ex.Message;
                return "无法连接";
            }
            catch (Exception ex)
            {
                ReturnMessage = ex.Message;
                return "不成功";
            }
        }

        private static void Add(DataSet ds, DataTable table, string tableName)
        {
            if (table == null) return;
            DataTable copy = table.Copy();
            copy.TableName = tableName;
            ds.Tables.Add(copy);
        }
    }
}
