/*
 * Splits what each payment method paid on a check across the check's goods lines, and stores the
 * split in CheckGoodsPayMethodDetail and CheckVipAmountGoods. SavePayAmountByGoodsDetail loads the
 * header, redeemed integral, goods, grouped payments and stored-value card totals into a
 * CheckMain. It hands that to CalcAndShare, then replaces the stored rows through temporary
 * tables. CalcAndShare shares a check with an empty PaymentWay1 as a sale; otherwise it negates
 * the earlier check's stored split for returned lines and shares any remaining lines as a sale.
 * All queries run on the one connection and transaction given to the constructor, which also reads
 * the two option switches.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using Torvoza.Common.Dal;
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace Torvoza.Fgs.DAL.CheckProcess
{
    /// <summary>
    /// Holds one database, connection and transaction for its whole life; RefreshShare builds one
    /// inside an open transaction, calls SavePayAmountByGoodsDetail and then commits.
    /// </summary>
    public class Check
    {
        /// <summary>
        /// Read once in the constructor from the Options table. When on, a stored-value card
        /// payment's income is taken from CheckVipAmount.PayAmount, and ShareSale shares the card's
        /// non-income part as a separate entry. When both switches are off, saving and sharing do
        /// nothing.
        /// </summary>
        private readonly bool isEnableCalcVipPayAmount;//计算会员卡实付
        /// <summary>
        /// Besides letting SavePayAmountByGoodsDetail and CalcAndShare run, this switch is read
        /// nowhere else in the class.
        /// </summary>
        private bool isEnableShareToGoodsByPayMethod;//是否开启付款方式金额分摊到货品

        /// <summary>
        /// Every command in this class is bound to this connection and transaction, so later reads
        /// see earlier uncommitted writes of the same unit of work, and the caller decides whether
        /// to commit.
        /// </summary>
        private readonly Database db;
        private readonly DbConnection conn;
        private readonly DbTransaction tran;
        /// <summary>
        /// Queries Options right away, so conn must already be open and tran begun on it before
        /// construction.
        /// </summary>
        public Check(Database db, DbConnection conn,DbTransaction tran)
        {
            this.db = db;
            this.conn = conn;
            this.tran = tran;
            isEnableCalcVipPayAmount = GetOptionDataByName(db,conn,tran,"EnableCalcVipPayAmount").ConvertToBool();
            isEnableShareToGoodsByPayMethod = GetOptionDataByName(db,conn,tran,"EnableShareToGoodsByPayMethod").ConvertToBool();
        }
        /// <summary>
        /// Returns the Data column of the Options row whose Name matches, and ISNULL turns a NULL
        /// Data into an empty string. When no row matches, ExecuteScalar yields null and the result
        /// is whatever DataConvert.ToString makes of it. The constructor feeds the result to
        /// ConvertToBool.
        /// </summary>
        public static string GetOptionDataByName(Database db, DbConnection conn, DbTransaction tran, string name)
        {
            var sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendLine(" SELECT ISNULL([Data],'') As [Data]");
            sbSql.AppendLine(" FROM Options ");
            sbSql.AppendLine(" WHERE [Name] = @Name");

            var cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.Transaction = tran;

            db.AddInParameter(cmd, "Name", DbType.AnsiString, name);

            var oResult = cmd.ExecuteScalar();
            return DataConvert.ToString(oResult);
        }

        #region 保存
        /// <summary>
        /// 保存（付款方式对应货品、比例分摊）
        /// </summary>
        public void SavePayAmountByGoodsDetail(string strCheckID, string userNo)
        {
            // With both switches off nothing is computed, and existing stored rows are left
            // untouched.
            if (!isEnableCalcVipPayAmount && !isEnableShareToGoodsByPayMethod) return;
            var sbSql = new StringBuilder();

            sbSql.Clear();
            // PaymentWay1 is later used as the CheckID of an earlier check, so a non-empty value
            // makes CalcAndShare treat this check as a return against that check.
            sbSql.AppendLine("SELECT A.CheckID,A.PaymentWay1 FROM vn_Check A");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("  AND A.CheckID=@CheckID");
            CheckMain main = new CheckMain();
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                var ds = db.ExecuteDataSet(cmd, tran);
                // An unknown check ID ends the method without writing.
                if (ds.Tables[0].Rows.Count <= 0) return;
                main.CheckID = ds.Tables[0].Rows[0]["CheckID"].ToString();
                main.PaymentWay1 = ds.Tables[0].Rows[0]["PaymentWay1"].ToString();
            }

            sbSql.Clear();
            sbSql.AppendLine("SELECT A.Integral");
            sbSql.AppendLine("FROM CheckCounteractIntegral A");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("  AND A.CheckID=@CheckID");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                // Integral redeemed on the whole check; the sharing code later spreads it onto
                // goods through the payment flagged IsIntegral.
                main.UseIntegral = cmd.ExecuteScalar().ConvertToDecimal();
            }

            sbSql.Clear();
            // Lines whose Status is 赠送, and lines with a zero pre-discount price, are left out, so
            // they receive no share. If no line remains, the method returns without writing.
            sbSql.AppendLine("SELECT A.CheckID,A.Quantity,A.DiscountPrice,A.pre_discountprice,CheckGoodsID,A.Status,A.OriginalCheckGoodsID");
            sbSql.AppendLine("  FROM vn_CheckGoods A");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("  AND A.CheckID=@CheckID");
            sbSql.AppendLine("  AND ISNULL(A.[Status],'')<>'赠送'");
            sbSql.AppendLine("  AND A.pre_discountprice <> 0");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                var ds = db.ExecuteDataSet(cmd, tran);
                if (ds.Tables[0].Rows.Count <= 0) return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CheckGoods good = new CheckGoods();
                    good.CheckID = dr["CheckID"].ToString();
                    good.CheckGoodsID = dr["CheckGoodsID"].ToString();
                    good.Status = dr["Status"].ToString();
                    good.Quantity = dr["Quantity"].ConvertToInt();
                    good.DiscountPrice = dr["DiscountPrice"].ConvertToDecimal();
                    good.Pre_Discountprice = dr["pre_discountprice"].ConvertToDecimal();
                    good.OriginalCheckGoodsID = dr["OriginalCheckGoodsID"].ToString();
                    // These line totals are the share weights. For quantity 2, price 25 and
                    // pre-discount price 30, DiscountAmount is 50 and Pre_DiscountAmount is 60.
                    // Returned lines carry a negative quantity, so both totals come out negative.
                    good.DiscountAmount = good.Quantity * good.DiscountPrice;
                    good.Pre_DiscountAmount = good.Quantity * good.Pre_Discountprice;
                    main.Goods.Add(good);
                }
            }
            sbSql.Clear();
            // First part: every payment that is not a stored-value card, one row per payment method.
            // NotInCome payments count as zero real income.
            sbSql.AppendLine("SELECT A.PaymentID,B.IsAddValue,B.NotInCome,B.IsIntegral,SUM(A.PayMoney) PayMoney,CASE WHEN B.NotInCome=1 THEN 0 ELSE SUM(A.PayMoney) END InComeAmount");
            sbSql.AppendLine(",B.IsTokenCoil");
            sbSql.AppendLine("FROM CheckPay A");
            sbSql.AppendLine("LEFT JOIN RetailPayment B ON A.PaymentID=B.PaymentID");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("AND ISNULL(B.IsAddValue,0)=0");
            sbSql.AppendLine("AND A.CheckID=@CheckID");
            sbSql.AppendLine("GROUP BY A.PaymentID,B.IsAddValue,B.NotInCome,B.IsIntegral,B.IsTokenCoil");
            sbSql.AppendLine("UNION");
            // The second part covers stored-value card payments, whose amounts come from
            // CheckVipAmount rather than CheckPay. With the vip-pay switch on, their income is the
            // card's recorded PayAmount; otherwise it follows the same NotInCome rule as the first
            // part.
            sbSql.AppendLine("SELECT A.PaymentID,B.IsAddValue,B.NotInCome,B.IsIntegral,SUM(CV.Amount) PayMoney," + (isEnableCalcVipPayAmount ? "SUM(CV.PayAmount)" : "CASE WHEN B.NotInCome=1 THEN 0 ELSE SUM(CV.Amount) END") + "  InComeAmount");
            sbSql.AppendLine(",B.IsTokenCoil");
            sbSql.AppendLine("FROM CheckPay A");
            sbSql.AppendLine("INNER JOIN CheckVipAmount CV ON A.CheckID=CV.CheckID ");
            sbSql.AppendLine("LEFT JOIN RetailPayment B ON A.PaymentID=B.PaymentID");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("AND ISNULL(B.IsAddValue,0)=1");
            sbSql.AppendLine("AND A.CheckID=@CheckID");
            sbSql.AppendLine("GROUP BY A.PaymentID,B.IsAddValue,B.NotInCome,B.IsIntegral,B.IsTokenCoil");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                var ds = db.ExecuteDataSet(cmd, tran);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CheckPayMethod pay = new CheckPayMethod();
                    pay.InComeAmount = dr["InComeAmount"].ConvertToDecimal();
                    pay.PaymentID = dr["PaymentID"].ToString();
                    pay.PayMoney = dr["PayMoney"].ConvertToDecimal();
                    // Packs the four RetailPayment flags into one CheckPayType bit set, which the
                    // sharing code tests with bitwise AND.
                    pay.PayFlag = (CheckPayType)(((dr["IsAddValue"].ConvertToBool() ? (int)CheckPayType.IsAddValue : 0)
                                                        | (dr["NotInCome"].ConvertToBool() ? (int)CheckPayType.NotInCome : 0)
                                                        | (dr["IsTokenCoil"].ConvertToBool() ? (int)CheckPayType.IsTokenCoil : 0)
                                                        | (dr["IsIntegral"].ConvertToBool() ? (int)CheckPayType.IsIntegral : 0)));
                    main.PayMethod.Add(pay);
                }
            }
            sbSql.Clear();
            // Per-card totals for the check; ShareSale splits these onto the goods lines that
            // received a stored-value card payment.
            sbSql.AppendLine("SELECT A.VIP,SUM(A.Amount) Amount,SUM(PayAmount) PayAmount");
            sbSql.AppendLine("FROM CheckVipAmount A");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("AND A.CheckID=@CheckID");
            sbSql.AppendLine("GROUP BY A.VIP");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                var ds = db.ExecuteDataSet(cmd, tran);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CheckVipAmount vipamount = new CheckVipAmount();
                    vipamount.VIP = dr["VIP"].ToString();
                    vipamount.Amount = dr["Amount"].ConvertToDecimal();
                    vipamount.PayAmount = dr["PayAmount"].ConvertToDecimal();
                    main.VipAmount.Add(vipamount);
                }
            }
            // An empty result skips all writes below, so when a rule in CalcAndShare stops
            // sharing, the existing rows stay as they are.
            List<ResultGoods> davGoods= CalcAndShare(main);
            if(davGoods != null && davGoods.Count > 0 )
            {
                sbSql.Clear();
                // TOP(0) returns no rows but the full column schema, which Clone copies so the
                // rows built below match the target table for the bulk copy.
                sbSql.AppendLine("SELECT TOP(0) * ");
                sbSql.AppendLine("FROM CheckGoodsPayMethodDetail");
                DataTable dtPay = new DataTable();
                using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    var ds = db.ExecuteDataSet(cmd, tran);
                    dtPay = ds.Tables[0].Clone();
                }
                

                sbSql.Clear();
                sbSql.AppendLine("SELECT TOP(0) *");
                sbSql.AppendLine("FROM CheckVipAmountGoods");
                DataTable dtVip = new DataTable();
                using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    var ds = db.ExecuteDataSet(cmd, tran);
                    dtVip = ds.Tables[0].Clone();
                }

                // Flattens the per-goods result into one row per goods line and payment, and one
                // row per goods line and card.
                foreach (ResultGoods goods in davGoods)
                {
                    foreach (CheckPayMethod pay in goods.PayMethod)
                    {
                        var row = dtPay.NewRow();
                        row["CheckID"] = goods.CheckID;
                        row["CheckGoodsID"] = goods.CheckGoodsID;
                        row["PaymentID"] = pay.PaymentID;
                        row["PayAmount"] = pay.PayMoney;
                        row["InComeAmount"] = pay.InComeAmount;
                        row["UseIntegral"] = pay.Integral;
                        dtPay.Rows.Add(row);
                    }
                    foreach (CheckVipAmount vipamount in goods.VipAmount)
                    {
                        var row = dtVip.NewRow();
                        row["CheckID"] = goods.CheckID;
                        row["CheckGoodsID"] = goods.CheckGoodsID;
                        row["Vip"] = vipamount.VIP;
                        row["Amount"] = vipamount.Amount;
                        row["PayAmount"] = vipamount.PayAmount;
                        dtVip.Rows.Add(row);
                    }
                }

                if (dtPay.Rows.Count > 0)
                {
                    // The rows go to a temporary table first. The DELETE then removes every
                    // existing row of each CheckID present there before the INSERT, so running
                    // again replaces the check's split instead of adding to it.
                    string strTableName = SqlBulk.DataTableToSqlTmpTable(db, conn, tran, dtPay);
                    sbSql.Clear();
                    sbSql.AppendLine("DELETE A FROM CheckGoodsPayMethodDetail A INNER JOIN [" + strTableName + "] B ON A.CheckID=B.CheckID");
                    sbSql.AppendLine("INSERT INTO  CheckGoodsPayMethodDetail (CheckID, CheckGoodsID, PaymentID, PayAmount, InComeAmount, UseIntegral)");
                    sbSql.AppendLine("SELECT CheckID, CheckGoodsID, PaymentID, PayAmount, InComeAmount, UseIntegral");
                    sbSql.AppendLine("FROM [" + strTableName + "]");
                    using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dtVip.Rows.Count > 0)
                {
                    // Same replace pattern for the card split. It runs only when at least one card
                    // row was produced, so a check whose new split has no card rows keeps any old
                    // card rows.
                    string strTableName = SqlBulk.DataTableToSqlTmpTable(db, conn, tran, dtVip);
                    sbSql.Clear();
                    sbSql.AppendLine("DELETE A FROM CheckVipAmountGoods A INNER JOIN [" + strTableName + "] B ON A.CheckID=B.CheckID");
                    sbSql.AppendLine("INSERT INTO CheckVipAmountGoods (CheckID, CheckGoodsID, Vip, Amount, PayAmount)");
                    sbSql.AppendLine("SELECT CheckID, CheckGoodsID, Vip, Amount, PayAmount");
                    sbSql.AppendLine("FROM [" + strTableName + "]");
                    using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the per-goods split for one loaded check and returns it without writing. For a
        /// return, each returned line gets the negated split of the original line it points to.
        /// When non-returned lines remain, those lines are shared as a sale over the check's
        /// payments plus the returned value. A rule that cannot be met returns an empty or partial
        /// list instead of throwing.
        /// </summary>
        public List<ResultGoods> CalcAndShare(CheckMain check)
        {
            List<ResultGoods> davgoods = new List<ResultGoods>();
            if (!isEnableCalcVipPayAmount && !isEnableShareToGoodsByPayMethod) return davgoods;
            //sale
            if (string.IsNullOrWhiteSpace(check.PaymentWay1))
            {
                // A sale that has a negative-quantity line, or no payments, gets no split.
                if (check.Goods.Exists(a => a.Quantity < 0)) return davgoods;
                if (check.PayMethod == null || !(check.PayMethod.Count() > 0)) return davgoods;
                ShareSale(check, davgoods);
            }
            else//sale->return
            {
                // Every returned line must name the original line it reverses; otherwise nothing
                // is shared.
                if (check.Goods.Exists(a => a.Quantity < 0 && string.IsNullOrWhiteSpace(a.OriginalCheckGoodsID))) return davgoods;
                // Stored split of the earlier check named by PaymentWay1.
                var LsOldPay = GetOldGoodsShare(check);
                // Stops when a returned line's original has no stored split in the earlier check.
                if (check.Goods.Exists(a => a.Quantity < 0 && !LsOldPay.Exists(b => a.OriginalCheckGoodsID.Trim() == b.CheckGoodsID.Trim()))) return davgoods;
                // checkNew keeps only the non-returned lines, and IsChange is true when any
                // remain. Its payments and card totals are then raised as each returned line is
                // processed.
                var checkNew = check.Copy();
                checkNew.Goods.RemoveAll(a => a.Quantity < 0);
                var IsChange = checkNew.Goods.Any();
                var LsOldVipAmount = GetOldVipAmount(check, IsChange);
                // Select is lazy: this lambda, including its changes to checkNew, runs only when
                // AddRange enumerates it below.
                var returnGoods = check.Goods.Where(a => a.Quantity < 0).Select(a =>
                {
                    var result = new ResultGoods();
                    result.CheckID = check.CheckID;
                    result.CheckGoodsID = a.CheckGoodsID;
                    LsOldPay.Where(b => b.CheckGoodsID == a.OriginalCheckGoodsID).ForEach(b =>
                    {
                        // The returned line gets a negated copy of the original share, so it
                        // reverses exactly what the original line received; an original 30 in cash
                        // yields -30 cash here.
                        var n = b.Copy(true);
                        n.CheckGoodsID = a.CheckGoodsID;
                        n.PayMoney = -n.PayMoney;
                        n.InComeAmount = -n.InComeAmount;
                        n.Integral = -n.Integral;
                        result.PayMethod.Add(n);
                        // When lines remain, the original positive share is added to checkNew's
                        // payment with the same PaymentID, or appended as a new payment. The
                        // remaining lines are then shared over the net payment plus the returned
                        // value.
                        if (IsChange)
                        {
                            var payMethod = checkNew.PayMethod.FirstOrDefault(c => c.PaymentID == b.PaymentID);
                            if (payMethod != null)
                            {
                                payMethod.PayMoney += b.PayMoney;
                                payMethod.InComeAmount += b.InComeAmount;
                                payMethod.Integral += b.Integral;
                            }
                            else
                                checkNew.PayMethod.Add(b.Copy(true));
                        }
                    });
                    // Card amounts are negated the same way. This is again a lazy sequence, so
                    // each enumeration below builds fresh CheckVipAmount objects.
                    var vipAmount = LsOldVipAmount.Where(b => b.CheckGoodsID == a.OriginalCheckGoodsID).Select(b =>
                     {
                         return new CheckVipAmount(b.VIP, -b.Amount, -b.PayAmount);
                     });
                    if (IsChange)
                    {
                        // Subtracting the negated amount adds the original card amount back onto
                        // checkNew's matching card, or appends a copy for a card it does not yet
                        // hold.
                        vipAmount.ForEach(b =>
                        {
                            var c = checkNew.VipAmount.FirstOrDefault(d => d.VIP == b.VIP);
                            if (c != null)
                            {
                                c.Amount -= b.Amount;
                                c.PayAmount -= b.PayAmount;
                            }
                            else
                                checkNew.VipAmount.Add(b.Copy(true));
                        });
                    }
                    result.VipAmount = vipAmount.ToList();
                    return result;
                });
                // Enumeration here runs the lambda above, so checkNew's payments and card totals
                // are complete only after this line; the sharing below depends on that order.
                davgoods.AddRange(returnGoods);

                if (IsChange)
                {
                    // The remaining lines are logged and not shared, and only the negated return
                    // lines are kept, when both hold: the check's payments sum below zero, and any
                    // of checkNew's payments is a token coil, stored-value card or integral
                    // payment.
                    if (checkNew.PayMethod.Exists(a => !((a.PayFlag & CheckPayType.IsTokenCoil) != CheckPayType.IsTokenCoil && (a.PayFlag & CheckPayType.IsAddValue) != CheckPayType.IsAddValue) || (a.PayFlag & CheckPayType.IsIntegral) == CheckPayType.IsIntegral) && check.PayMethod.Sum(a => a.PayMoney) < 0)
                    {
                        Log.Instance.SaveLog("各付款方式金额分摊到货品", "高换低不分摊。" + check.CheckID);
                        return davgoods;
                    }
                    var result = new List<ResultGoods>();
                    //分摊换货（正数部分）
                    checkNew.UseIntegral += checkNew.PayMethod.Sum(a => a.Integral);
                    ShareSale(checkNew, result);
                    result.ForEach(a => davgoods.Add(a));
                }
            }
            return davgoods;
        }
        /// <summary>
        /// Spreads every payment of check over its goods lines and appends the entries to result.
        /// Payments are grouped into income and non-income, and the non-income group is processed
        /// first. In each group, every line except the largest gets a proportional, rounded share,
        /// and the largest line takes what remains per payment so the totals match. Card totals are
        /// then split over the lines in the same way.
        /// </summary>
        private void ShareSale(CheckMain check, List<ResultGoods> result)
        {
            var deGets = ListExten.Copy(check.PayMethod);
            //添加实收为零的会员卡支付付款方式
            var isAddNotInComePayMethod = false;
            if (isEnableCalcVipPayAmount)//是否计算会员卡实付 
            {
                // With the vip-pay switch on, the first stored-value card payment that counts as
                // income gets a synthetic NotInCome copy, which carries the card's non-income
                // part. Card PayMoney 100 with InComeAmount 80 adds an entry of 20, and the card
                // entry itself is not changed.
                var vipCardPayMethod = check.PayMethod.FirstOrDefault(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue && !((a.PayFlag & CheckPayType.NotInCome) == CheckPayType.NotInCome));
                if (vipCardPayMethod != null)
                {
                    var newPayMethod = vipCardPayMethod.Copy(false);
                    newPayMethod.InComeAmount = 0M;
                    newPayMethod.PayFlag = CheckPayType.NotInCome | CheckPayType.IsAddValue;
                    newPayMethod.PayMoney = vipCardPayMethod.PayMoney - vipCardPayMethod.InComeAmount;
                    deGets.Add(newPayMethod);
                    isAddNotInComePayMethod = true;
                }
            }

            //折让额合计（明细）
            var deTotalAmount = check.Goods.Sum(a => a.Pre_DiscountAmount);//分摊到货品
            // A zero total would make the weights below divide by zero, so nothing is shared and
            // the check is only logged.
            if (deTotalAmount == 0)
            {
                Log.Instance.SaveLog("各付款方式金额分摊到货品", "原折让额合计为0。" + check.CheckID);
                return;
            }

            // Goods are sorted by discounted line total, ascending, so the last and largest line
            // absorbs the rounding remainders.
            var array = check.Goods.OrderBy(a => a.Quantity * a.DiscountPrice).ToArray();
            //实收分组并排序
            var payGroupOr = deGets.GroupBy(a => (((a.PayFlag & CheckPayType.NotInCome) != CheckPayType.NotInCome)));
            var payGroupOrder = payGroupOr.OrderBy(a => a.Key);
            //有会员卡实收，会员卡抵用券组先分摊
            foreach (var item in payGroupOrder)
            {
                // Inside a group, with the vip-pay switch on, payments without the IsAddValue bit
                // come first. Then smaller PayMoney comes first, so the group's largest payment is
                // last and takes each line's remainder.
                var pay = item.OrderBy(a => (isEnableCalcVipPayAmount) ? a.PayFlag & CheckPayType.IsAddValue : 0).ThenBy(a => a.PayMoney).ToArray();
                for (var i = 0; i < array.Length; i++)
                {
                    var currGoods = array[i];
                    var newResultGoods = FindResultGoods(result, currGoods.CheckID, currGoods.CheckGoodsID);
                    // Each goods line is visited once per group, and FindResultGoods returns the
                    // same ResultGoods each time, so one line collects entries from both groups.
                    if (array.Length - 1 == i)
                        CalcCheckPayByLastGoods(check, result, item, pay, newResultGoods, isAddNotInComePayMethod);
                    else
                        CalcNotCheckPayByLastGoods(check, deTotalAmount, item, pay, currGoods, newResultGoods);
                }
            }

            #region VipAmount
            if (check.VipAmount?.Count > 0)
            {
                // Cards are sorted by PayAmount, ascending, so the last card takes the remainder
                // in ShareCheckVipAmount.
                check.VipAmount = check.VipAmount.OrderBy(a => a.PayAmount).ToList();
                for (int i = 0; i < array.Length; i++)
                {
                    var currGoods = array[i];
                    var newResultGoods = FindResultGoods(result, currGoods.CheckID, currGoods.CheckGoodsID);
                    if (array.Length - 1 == i)
                        ShareCheckVipAmountByLastGoods(result, check, newResultGoods);
                    else
                        ShareCheckVipAmount(check, newResultGoods);
                }
            }
            #endregion
        }
        /// <summary>
        /// If the last goods line received a stored-value card payment, it gets each card's total
        /// minus what all result lines already hold for that card, so the per-card sums match the
        /// check exactly. PayAmount is filled only with the vip-pay switch on.
        /// </summary>
        private void ShareCheckVipAmountByLastGoods(List<ResultGoods> result, CheckMain check, ResultGoods newResultGoods)
        {
            if (check.VipAmount?.Count > 0 && newResultGoods.PayMethod.Any(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue))
            {
                foreach (var item in check.VipAmount)
                {
                    var saveVipAmount = new CheckVipAmount();
                    saveVipAmount.VIP = item.VIP;
                    var Amount = result.Sum(a => a.VipAmount.Where(b => b.VIP == item.VIP).Sum(c => c.Amount));
                    saveVipAmount.Amount = item.Amount - Amount;
                    if (isEnableCalcVipPayAmount)
                    {
                        var AmountPay = result.Sum(a => a.VipAmount.Where(b => b.VIP == item.VIP).Sum(c => c.PayAmount));
                        saveVipAmount.PayAmount = item.PayAmount - AmountPay;
                    }
                    newResultGoods.VipAmount.Add(saveVipAmount);
                }
            }
        }
        /// <summary>
        /// Splits one goods line's card payment over the cards in proportion to each card's Amount,
        /// with the last card taking the rest. For a line paid 30 by card, with card A at 60 and
        /// card B at 40, A gets round(30 × 0.6) = 18 and B gets 30 − 18 = 12. With the vip-pay
        /// switch on, the line's card income is split the same way by PayAmount weight.
        /// </summary>
        private void ShareCheckVipAmount(CheckMain check, ResultGoods newResultGoods)
        {
            if (check.VipAmount?.Count > 0 && newResultGoods.PayMethod.Any(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue))
            {

                for (int i = 0; i < check.VipAmount.Count; i++)
                {
                    // By this point, with the vip-pay switch on, the line's card PayMoney already
                    // includes the folded-in non-income part.
                    var PayMoney = newResultGoods.PayMethod.Where(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue).Sum(a => a.PayMoney);
                    if (i == check.VipAmount.Count - 1)
                    {
                        var saveVipAmount = new CheckVipAmount();
                        saveVipAmount.VIP = check.VipAmount[i].VIP;
                        var Amount = newResultGoods.VipAmount.Sum(a => a.Amount);
                        saveVipAmount.Amount = PayMoney - Amount;
                        if (isEnableCalcVipPayAmount)
                        {
                            var InComeAmount = newResultGoods.PayMethod.Where(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue).Sum(a => a.InComeAmount);
                            var oldInComeAmount = newResultGoods.VipAmount.Sum(a => a.PayAmount);
                            saveVipAmount.PayAmount = InComeAmount - oldInComeAmount;
                        }
                        newResultGoods.VipAmount.Add(saveVipAmount);
                    }
                    else
                    {
                        var saveVipAmount = new CheckVipAmount();
                        saveVipAmount.VIP = check.VipAmount[i].VIP;
                        var Amount = check.VipAmount[i].Amount / check.VipAmount.Sum(a => a.Amount);
                        saveVipAmount.Amount = Math.Round(PayMoney * Amount, 2, MidpointRounding.AwayFromZero);
                        if (isEnableCalcVipPayAmount)
                        {
                            var InComeAmount = newResultGoods.PayMethod.Where(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue).Sum(a => a.InComeAmount);
                            var AmountPay = check.VipAmount[i].PayAmount / check.VipAmount.Sum(a => a.PayAmount);
                            saveVipAmount.PayAmount = Math.Round(InComeAmount * AmountPay, 2, MidpointRounding.AwayFromZero);
                        }
                        newResultGoods.VipAmount.Add(saveVipAmount);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the earlier check's per-goods card split; check.PaymentWay1 is the earlier check's
        /// ID.
        /// </summary>
        private List<CheckVipAmountGoodsID> GetOldVipAmount(CheckMain check, bool isChange)
        {
            List<CheckVipAmountGoodsID> LsList = new List<CheckVipAmountGoodsID>();
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT A.[CheckGoodsID],A.[Vip],A.[Amount],A.[PayAmount]");
            sbSql.AppendLine("FROM CheckVipAmountGoods A");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("AND A.CheckID=@CheckID");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, check.PaymentWay1);
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        CheckVipAmountGoodsID goodsVip = new CheckVipAmountGoodsID();
                        goodsVip.CheckGoodsID = dr["CheckGoodsID"].ConvertToString();
                        goodsVip.VIP = dr["Vip"].ConvertToString();
                        goodsVip.Amount = dr["Amount"].ConvertToDecimal();
                        goodsVip.PayAmount = dr["PayAmount"].ConvertToDecimal();
                        LsList.Add(goodsVip);
                    }
                }
            }
            // Only when lines remain and the earlier check has no stored card split: the split is
            // rebuilt from the earlier check's stored-value card payment shares.
            if (isChange && !(LsList.Count > 0))
            {
                //赠送过来的数据库没有那条记录，所以据实收算
                sbSql.Clear();
                sbSql.AppendLine("WITH TEMVIP AS");
                sbSql.AppendLine("(");
                sbSql.AppendLine("   SELECT DISTINCT CV.Vip");
                sbSql.AppendLine("   FROM CheckGoodsPayMethodDetail A");
                sbSql.AppendLine("   INNER JOIN CheckVipAmount CV ON A.CheckID=CV.CheckID");
                sbSql.AppendLine("   WHERE 1=1");
                sbSql.AppendLine("   AND EXISTS(SELECT 1 FROM vn_Check CA WHERE CA.CheckID=@CheckID AND CA.PaymentWay1=A.CheckID)");
                sbSql.AppendLine("   UNION");
                sbSql.AppendLine("   SELECT DISTINCT CV.Vip");
                sbSql.AppendLine("   FROM CheckGoodsPayMethodDetail A");
                sbSql.AppendLine("   INNER JOIN CheckVipAmount CV ON A.CheckID=CV.CheckID");
                sbSql.AppendLine("   WHERE 1=1");
                sbSql.AppendLine("   AND A.CheckID=@CheckID");
                sbSql.AppendLine(")");
                // Amount and PayAmount are the earlier check's card payment and income shares,
                // summed per vn_CheckGoods line whose OriginalCheckGoodsID points at the shared
                // line. The card is the one row TOP (1) takes from TEMVIP, which gathers the cards
                // of the earlier check and of the check that the earlier check in turn refers to.
                sbSql.AppendLine("SELECT (SELECT TOP (1) CA.Vip FROM TEMVIP CA) Vip,SUM(A.PayAmount) Amount,SUM(A.InComeAmount) PayAmount,VCG.CheckGoodsID");
                sbSql.AppendLine("FROM CheckGoodsPayMethodDetail A");
                sbSql.AppendLine("INNER JOIN RetailPayment rp ON A.PaymentID=rp.PaymentID");
                sbSql.AppendLine("INNER JOIN vn_CheckGoods VCG ON  VCG.OriginalCheckGoodsID=A.CheckGoodsID");
                sbSql.AppendLine("WHERE 1=1");
                sbSql.AppendLine("AND A.CheckID=@CheckID");
                sbSql.AppendLine("AND rp.IsAddValue=1");
                sbSql.AppendLine("GROUP BY VCG.CheckGoodsID");
                using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    db.AddInParameter(cmd, "CheckID", DbType.AnsiString, check.PaymentWay1);
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            CheckVipAmountGoodsID goodsVip = new CheckVipAmountGoodsID();
                            goodsVip.CheckGoodsID = dr["CheckGoodsID"].ConvertToString();
                            goodsVip.VIP = dr["Vip"].ConvertToString();
                            goodsVip.Amount = dr["Amount"].ConvertToDecimal();
                            goodsVip.PayAmount = dr["PayAmount"].ConvertToDecimal();
                            LsList.Add(goodsVip);
                        }
                    }
                }
            }
            return LsList;
        }

        /// <summary>
        /// Loads the earlier check's stored split, one entry per goods line and payment, with flags
        /// rebuilt from RetailPayment. IsTokenCoil is not read here, so these entries never carry
        /// that bit.
        /// </summary>
        private List<CheckPayMethodGoodsID> GetOldGoodsShare(CheckMain check)
        {
            List<CheckPayMethodGoodsID> ListCheckPayMethodGoodsID = new List<CheckPayMethodGoodsID>();
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT A.CheckGoodsID,A.PaymentID,A.PayAmount,A.InComeAmount,A.UseIntegral,B.IsAddValue,B.NotInCome,B.IsIntegral");
            sbSql.AppendLine("FROM CheckGoodsPayMethodDetail A");
            sbSql.AppendLine("LEFT JOIN RetailPayment B ON A.PaymentID=B.PaymentID");
            sbSql.AppendLine("WHERE 1=1");
            sbSql.AppendLine("AND A.CheckID=@CheckID");
            using (var cmd = db.GetSqlStringCommand(sbSql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, check.PaymentWay1);
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        CheckPayMethodGoodsID method = new CheckPayMethodGoodsID();
                        method.CheckGoodsID = dr["CheckGoodsID"].ConvertToString();
                        method.PaymentID = dr["PaymentID"].ConvertToString();
                        method.PayMoney = dr["PayAmount"].ConvertToDecimal();
                        method.InComeAmount = dr["InComeAmount"].ConvertToDecimal();
                        method.Integral = dr["UseIntegral"].ConvertToDecimal();
                        method.PayFlag = (CheckPayType)(((dr["IsAddValue"].ConvertToBool() ? (int)CheckPayType.IsAddValue : 0)
                                                        | (dr["NotInCome"].ConvertToBool() ? (int)CheckPayType.NotInCome : 0)
                                                        | (dr["IsIntegral"].ConvertToBool() ? (int)CheckPayType.IsIntegral : 0)));
                        ListCheckPayMethodGoodsID.Add(method);
                    }
                }
            }
            return ListCheckPayMethodGoodsID;
        }

        /// <summary>
        /// Returns the result entry for a goods line, creating and appending it on first use, so
        /// later calls for the same line add to one object.
        /// </summary>
        private ResultGoods FindResultGoods(List<ResultGoods> ls, string CheckID, string CheckGoodsID)
        {
            var re = ls.FirstOrDefault(a => a.CheckID == CheckID && a.CheckGoodsID == CheckGoodsID);
            if (re == null)
            {
                re = new ResultGoods();
                re.CheckID = CheckID;
                re.CheckGoodsID = CheckGoodsID;
                ls.Add(re);
            }
            return re;
        }

        /// <summary>
        /// Remainder pass for the largest goods line. For each payment in the group, it assigns the
        /// payment's total minus the rounded sum already given under the same PaymentID across all
        /// result lines; 100 in cash with 33.33 and 33.33 already shared gives 33.34 here. Income
        /// payments also take the remaining InComeAmount.
        /// </summary>
        private void CalcCheckPayByLastGoods(CheckMain check, List<ResultGoods> result, IGrouping<bool, CheckPayMethod> inComeGropu, CheckPayMethod[] inComeOrArr, ResultGoods newResultGoods, bool isAddNotInComePayMethod)
        {
            //是否回写整单积分
            var isIntegral = false;
            for (var z = 0; z < inComeOrArr.Length; z++)
            {
                var currPay = inComeOrArr[z];
                // When a synthetic non-income card entry exists, card payments in the non-income
                // group are skipped for this line. The income pass then gives the line the card's
                // full PayMoney, less everything already shared under that PaymentID, which
                // includes the folded-in non-income parts of earlier lines.
                if (isAddNotInComePayMethod && (currPay.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue && !inComeGropu.Key) continue;
                var newPayMethod = currPay.Copy(false);
                var SavePayMoney = Math.Round(result.Sum(a => a.PayMethod.Where(b => b.PaymentID == currPay.PaymentID).Sum(b => b.PayMoney)), 2, MidpointRounding.AwayFromZero);
                var SavePayInComeAmount = Math.Round(result.Sum(a => a.PayMethod.Where(b => b.PaymentID == currPay.PaymentID).Sum(b => b.InComeAmount)), 2, MidpointRounding.AwayFromZero);
                if (inComeGropu.Key)
                {
                    newPayMethod.PayMoney = currPay.PayMoney - SavePayMoney;
                    newPayMethod.InComeAmount = currPay.InComeAmount - SavePayInComeAmount;
                }
                else
                {
                    newPayMethod.PayMoney = currPay.PayMoney - SavePayMoney;
                }
                // Only the first integral payment in the group takes the integral remainder: the
                // redeemed integral minus the whole numbers already shared under that PaymentID.
                if (check.UseIntegral != 0 && !isIntegral && (currPay.PayFlag & CheckPayType.IsIntegral) == CheckPayType.IsIntegral)
                {
                    var SavePayIntegral = Math.Round(result.Sum(a => a.PayMethod.Where(b => b.PaymentID == currPay.PaymentID).Sum(b => b.Integral)), 0, MidpointRounding.AwayFromZero);
                    newPayMethod.Integral = check.UseIntegral - SavePayIntegral;
                    isIntegral = true;
                }
                newResultGoods.PayMethod.Add(newPayMethod);
            }
        }
        /// <summary>
        /// Share pass for every goods line except the largest. Each payment except the group's last
        /// gets the weight Pre_DiscountAmount / deTotalAmount times its PayMoney, rounded to 2
        /// places. The last payment fills the line up to its target: DiscountAmount for income, and
        /// Pre_DiscountAmount − DiscountAmount for non-income. decurShare holds what the earlier
        /// payments of the group gave this line.
        /// </summary>
        private void CalcNotCheckPayByLastGoods(CheckMain check, decimal deTotalAmount, IGrouping<bool, CheckPayMethod> inComeGropu, CheckPayMethod[] inComeOrArr, CheckGoods currGoods, ResultGoods newResultGoods)
        {
            decimal decurShare;
            decurShare = 0;
            //是否回写整单积分
            var isIntegral = false;
            for (var x = 0; x < inComeOrArr.Length; x++)
            {
                var currPay = inComeOrArr[x];
                var newPayMethod = currPay.Copy(false);
                if (inComeOrArr.Length - 1 == x)
                {
                    if (inComeGropu.Key)
                    {
                        // For a line with Pre_DiscountAmount 60, DiscountAmount 50 and
                        // deTotalAmount 200, cash of 40 gets round(0.3 × 40) = 12 in the branch
                        // below, so the last income payment gets 50 − 12 = 38.
                        newPayMethod.InComeAmount = currGoods.DiscountAmount - decurShare;
                        newPayMethod.PayMoney = newPayMethod.InComeAmount;
                    }
                    else
                    {
                        // Non-income payments fill the gap between the pre-discount and discounted
                        // totals; for the same line with one non-income payment, that is 60 − 50 =
                        // 10.
                        newPayMethod.PayMoney = currGoods.Pre_DiscountAmount - currGoods.DiscountAmount - decurShare;
                    }
                }
                else
                {
                    newPayMethod.PayMoney = Math.Round((currGoods.Pre_DiscountAmount / deTotalAmount) * currPay.PayMoney, 2, MidpointRounding.AwayFromZero);
                    if (inComeGropu.Key && currPay.InComeAmount != 0)
                    {
                        var curInComeAmount = newResultGoods.PayMethod.Sum(a => a.InComeAmount);
                        // Caps the share so the line's summed income stays within its
                        // DiscountAmount; the payment's income is then set equal to the share.
                        if ((curInComeAmount + newPayMethod.PayMoney) > currGoods.DiscountAmount)
                            newPayMethod.PayMoney = currGoods.DiscountAmount - curInComeAmount;
                        newPayMethod.InComeAmount = newPayMethod.PayMoney;
                    }
                    decurShare += newPayMethod.PayMoney;
                }
                if (check.UseIntegral != 0 && !isIntegral && (currPay.PayFlag & CheckPayType.IsIntegral) == CheckPayType.IsIntegral)
                {
                    // Integral uses the same weight rounded to whole numbers, and only for the
                    // group's first integral payment.
                    newPayMethod.Integral = Math.Round((currGoods.Pre_DiscountAmount / deTotalAmount) * check.UseIntegral, 0, MidpointRounding.AwayFromZero);
                    isIntegral = true;
                }
                newResultGoods.PayMethod.Add(newPayMethod);
            }
            // Once the income pass adds the card income entry, the synthetic non-income card entry
            // from the earlier pass is folded into it. This leaves one card row per line, whose
            // PayMoney is the full card share.
            if (isEnableCalcVipPayAmount)
            {
                var AddValue = newResultGoods.PayMethod.FirstOrDefault(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue && !((a.PayFlag & CheckPayType.NotInCome) == CheckPayType.NotInCome));
                var NotInCome = newResultGoods.PayMethod.FirstOrDefault(a => (a.PayFlag & CheckPayType.IsAddValue) == CheckPayType.IsAddValue && (a.PayFlag & CheckPayType.NotInCome) == CheckPayType.NotInCome);
                if (AddValue != null && NotInCome != null)
                {
                    AddValue.PayMoney += NotInCome.PayMoney;
                    newResultGoods.PayMethod.Remove(NotInCome);
                }
            }
        }

        /// <summary>
        /// Runs the split for one check in its own connection and transaction and commits after the
        /// save; an exception before Commit leaves the work uncommitted. Returns true whenever it
        /// completes.
        /// </summary>
        public static bool RefreshShare(string strCheckID, string userNo)
        {
            var db = DatabaseService.NewDatabase();
            var sbSql = new StringBuilder();
            using (var conn = db.CreateConnection())
            {
                conn.Open();
                var tran = conn.BeginTransaction();
                var check = new Check(db, conn, tran);
                check.SavePayAmountByGoodsDetail(strCheckID, userNo);
                tran.Commit();
            }
            return true;
        }
        #endregion
    }
}
