/*
 * Defines the data that a checkout check passes around: CheckMain carries one bill's goods lines,
 * payment entries and member stored-value entries, and ResultGoods carries the result for one
 * goods line with its own payment and stored-value lists. Each Copy method builds a new object.
 * The goods and payment copies always keep their identifying fields and take the amounts only when
 * asked. The stored-value copy can flip the sign of its amounts. ListExten.Copy makes the shallow
 * list copies that CheckMain.Copy relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torvoza.Fgs.DAL.CheckProcess
{
    /// <summary>
    /// 結帳規格
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{CheckID}|{PaymentWay1}|{UseIntegral}")]
    public class CheckMain
    {
        /// <summary>
        /// All three lists start empty rather than null, so callers can add to them at once and
        /// CheckMain.Copy can copy them.
        /// </summary>
        public CheckMain()
        {
            //初始化成"空物件"
            this.Goods = new List<CheckGoods>();
            this.PayMethod = new List<CheckPayMethod>();
            this.VipAmount = new List<CheckVipAmount>();
        }
        /// <summary>
        /// 單號
        /// </summary>
        public string CheckID { get; set; }
        /// <summary>
        /// 結帳方式
        /// </summary>
        public string PaymentWay1 { get; set; }
        /// <summary>
        /// 使用的點數
        /// </summary>
        public decimal UseIntegral { get; set; }
        /// <summary>
        /// 商品資料
        /// </summary>
        public List<CheckGoods> Goods { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public List<CheckPayMethod> PayMethod { get; set; }
        /// <summary>
        /// 會員儲值資料
        /// </summary>
        public List<CheckVipAmount> VipAmount { get; set; }

        public CheckMain Copy()
        {
            var chk = new CheckMain();
            chk.CheckID = this.CheckID;
            chk.PaymentWay1 = this.PaymentWay1;
            // The list copies are new lists holding the same element references, so editing a
            // goods line, payment or stored-value entry in the copy also changes the original.
            // UseIntegral is copied as is.
            chk.UseIntegral = this.UseIntegral;
            chk.Goods = Goods.Copy();
            chk.PayMethod = PayMethod.Copy();
            chk.VipAmount = VipAmount.Copy();

            return chk;
        }
    }

    [System.Diagnostics.DebuggerDisplay("{CheckID}|{CheckGoodsID}|{Status}|{Quantity}|{DiscountPrice}|{DiscountAmount}|{Pre_Discountprice}|{Pre_DiscountAmount}|{OriginalCheckGoodsID}")]
    public class CheckGoods
    {
        /// <summary>手牌號(必輸)</summary>
        public string CheckID { get; set; }
        /// <summary>商品號(必輸)</summary>
        public string CheckGoodsID { get; set; }
        /// <summary>狀態</summary>
        public string Status { get; set; }
        /// <summary>數量(正、負皆可，看檢查來源是開單還退貨)</summary>
        public int Quantity { get; set; }
        /// <summary>價錢(正、負皆可，看檢查來源是開單還退貨)</summary>
        public decimal DiscountPrice { get; set; }
        /// <summary>金額(正、負皆可，看檢查來源是開單還退貨)</summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>前常式折扣價錢(同上，但輸出不能修改)</summary>
        public decimal Pre_Discountprice { get; set; }
        /// <summary>前常式折扣金額(同上，但輸出不能修改)</summary>
        public decimal Pre_DiscountAmount { get; set; }
        /// <summary>暫收時，原始的checkgoodsid</summary>
        public string OriginalCheckGoodsID { get; set; }

        /// <summary>
        /// Status is not carried over, so the copy's Status is null whatever isCopyAmount is.
        /// </summary>
        public CheckGoods Copy(bool isCopyAmount)
        {
            var goods = new CheckGoods();
            goods.CheckID = this.CheckID;
            goods.CheckGoodsID = this.CheckGoodsID;
            // When isCopyAmount is false, a line with Quantity 2 and DiscountAmount 300 yields a
            // copy with Quantity 0 and DiscountAmount 0 but the same CheckID and CheckGoodsID.
            if (isCopyAmount)
            {
                goods.Quantity = this.Quantity;
                goods.DiscountPrice = this.DiscountPrice;
                goods.Pre_Discountprice = this.Pre_Discountprice;
                goods.DiscountAmount = this.DiscountAmount;
                goods.Pre_DiscountAmount = this.Pre_DiscountAmount;
            }
            // This is set outside the isCopyAmount branch, so even a zero-amount copy still points
            // back to its source line.
            goods.OriginalCheckGoodsID = this.OriginalCheckGoodsID;
            return goods;
        }
    }

    [System.Diagnostics.DebuggerDisplay("{PaymentID}|{PayMoney}|{InComeAmount}|{Integral}|{PayFlag}")]
    public class CheckPayMethod
    {
        /// <summary>付款方式(如現金)(必輸)</summary>
        public string PaymentID { get; set; }
        /// <summary>付款金額(必輸，正、負皆可，看檢查來源是開單還退貨)</summary>
        public decimal PayMoney { get; set; }
        /// <summary>營收金額(=(付款*折扣)-折抵的代付1、代收2)</summary>
        public decimal InComeAmount { get; set; }
        /// <summary>點數</summary>
        public decimal Integral { get; set; }
        /// <summary>付款特性</summary>
        public CheckPayType PayFlag { get; set; }

        /// <summary>
        /// Integral is copied with the amounts when isCopyAmount is true, as in the goods-keyed
        /// subclass; otherwise the copy has Integral 0.
        /// </summary>
        public CheckPayMethod Copy(bool isCopyAmount)
        {
            var pay = new CheckPayMethod();
            {
                pay.PaymentID = this.PaymentID;
                if (isCopyAmount)
                {
                    pay.PayMoney = this.PayMoney;
                    pay.InComeAmount = this.InComeAmount;
                    pay.Integral = this.Integral;
                }
                // PayFlag is kept even when the amounts are not copied, so a zeroed copy still has
                // its income, add-value, points and voucher traits.
                pay.PayFlag = this.PayFlag;
                return pay;
            }
        }
    }

    /// <summary>
    /// A payment entry tied to one goods line, matching the per-line rows shown for ResultGoods.
    /// </summary>
    public class CheckPayMethodGoodsID : CheckPayMethod
    {
        /// <summary>商品號</summary>
        public string CheckGoodsID { get; set; }

        /// <summary>
        /// Because 'new' hides the base method rather than overriding it, calling Copy through a
        /// CheckPayMethod reference runs the base version, which returns a plain CheckPayMethod
        /// without CheckGoodsID.
        /// </summary>
        public new CheckPayMethodGoodsID Copy(bool isCopyAmount)
        {
            var pay = new CheckPayMethodGoodsID();
            {
                pay.CheckGoodsID = this.CheckGoodsID;
                pay.PaymentID = this.PaymentID;
                if (isCopyAmount)
                {
                    pay.PayMoney = this.PayMoney;
                    pay.InComeAmount = this.InComeAmount;
                    pay.Integral = this.Integral;
                }
                pay.PayFlag = this.PayFlag;
                return pay;
            }
        }
    }

    /// <summary>
    /// Copy is inherited from CheckVipAmount and returns a plain CheckVipAmount, so CheckGoodsID
    /// does not survive a copy.
    /// </summary>
    public class CheckVipAmountGoodsID : CheckVipAmount
    {
        /// <summary>商品號</summary>
        public string CheckGoodsID { get; set; }
    }

    /// <summary> 依CheckID/CheckGoodsID檢查的結果，正常由RULE-HOST填入  </summary>
    /// <remarks>
    /// 原因GOODS檢查的結論，無法直接填入原始的GOODS物件。
    /// 一張單兩種商品，可能各有兩種繳費方式。
    /// 如CheckID:100 CheckGoodsID:XXX1 PaymentID:現金 PayMoney:300
    /// CheckID:100 CheckGoodsID:XXX1 PaymentID:信用卡 PayMoney:200
    /// CheckID:100 CheckGoodsID:XXX2 PaymentID:現金 PayMoney:200
    /// CheckID:100 CheckGoodsID:XXX2 PaymentID:信用卡 PayMoney:400
    /// </remarks>
    public class ResultGoods
    {
        /// <summary>
        /// Only the lists are initialised; CheckID and CheckGoodsID stay null until they are set.
        /// </summary>
        public ResultGoods()
        {
            this.PayMethod = new List<CheckPayMethod>();
            this.VipAmount = new List<CheckVipAmount>();
        }
        public string CheckID { get; set; }
        public string CheckGoodsID { get; set; }
        public List<CheckPayMethod> PayMethod { get; set; }
        public List<CheckVipAmount> VipAmount { get; set; }
    }

    /// <summary>
    /// 輸出用的定義檔(外部系統不用管)
    /// </summary>
    public class CheckVipAmount
    {
        public CheckVipAmount() { }
        /// <summary>會員</summary>
        public string VIP { get; set; }
        /// <summary>
        /// Sets all three fields at once; the parameterless constructor leaves VIP null and both
        /// amounts at 0.
        /// </summary>
        public CheckVipAmount(string vIP, decimal amount, decimal payAmount)
        {
            VIP = vIP;
            Amount = amount;
            PayAmount = payAmount;
        }
        /// <summary>儲值金額(正、負皆可，看檢查來源是開單還退貨)</summary>
        public decimal Amount { get; set; }
        /// <summary>代付1金額(正、負皆可，看檢查來源是開單還退貨)</summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// With setNegative true, both amounts are multiplied by -1, so Amount 500 and PayAmount
        /// 100 become -500 and -100; with false, the values are copied unchanged.
        /// </summary>
        public CheckVipAmount Copy(bool setNegative)
        {
            return new CheckVipAmount()
            {
                VIP = this.VIP,
                Amount = this.Amount * (setNegative ? -1 : 1),
                PayAmount = this.PayAmount * (setNegative ? -1 : 1)
            };
        }

    }

    public static class ListExten
    {
        /// <summary>
        /// Returns a new list with the same capacity and the same element references in the same
        /// order, without cloning the elements. An empty list gives an empty list, and a null list
        /// throws because lst.Count is read.
        /// </summary>
        public static List<T> Copy<T>(this List<T> lst)
        {
            List<T> copyLst = new List<T>(lst.Count);
            for (int i = 0; i < lst.Count; i++)
            {
                copyLst.Add(lst[i]);
            }
            return copyLst;
        }
    }


}
