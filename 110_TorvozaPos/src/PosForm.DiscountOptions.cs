/*
 * Works out the VIP discount and discounted price of a sales line in the till's grid, then rounds
 * the results and writes them back to the row with the line amount and the discount against
 * UnitPrice. SetDiscountPrice drives this. It takes a campaign member price if one exists.
 * Otherwise it applies, in order, the points policy, the restore rules at goods, colour and size
 * level, and a birthday discount, and each later step can overwrite the earlier result. Promotion
 * flags come from three cached tables keyed by goods, goods plus colour, and goods plus long,
 * colour and size, and a missing table counts as the flag being off. The rest of the partial class
 * holds helpers the form shares: rounding by shop options, grid totals, removal of zero-quantity
 * rows and stock-check settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraLayout;
using Regent.Common;
using Regent.Generic;
using Regent.LocalBusiness;
using MessageManager;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using RegentCore = Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// Summary description for PosForm.
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        #region 处理折扣价格

        /// <summary>
        /// 设置折扣价格
        /// </summary>
        /// <param name="curRow">当前行</param>
        private void SetDiscountPrice(DataRow curRow)
        {
            //退货原单
            if (_DsReturnByBill != null && GenericObject.ConvertToString(curRow["lSale"]) == "退货")
            {
                // Lines of a loaded return bill that are marked as returns are left untouched, so
                // no member pricing or re-rounding is applied to them.
                return;
            }
            // Without a VIP number there is no member pricing to apply, so the row keeps its
            // current values and is not even re-rounded.
            if (string.IsNullOrEmpty(txtVip.Text))
            {
                return;
            }

            // Both working values start from what the row already holds; each rule below replaces
            // them as a pair, and they are written back only at the end of the method.
            decimal dblDiscount = GenericObject.ConvertToDecimal(curRow["Discount"]);//折扣
            decimal dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]);//折合折扣后零售价(有VIP时为会员价)
            bool isMarkeyVip = false;//是否是活动会员价
            
            //是否在活动会员中
            decimal dblMarkeyVipPrice = Regent.LocalBusiness.Common.GetMarkeyVipPrice(GenericObject.ConvertToString(curRow["GoodsId"]));
            // GetMarkeyVipPrice signals "no campaign price" with decimal.MinValue. Example:
            // RetailPrice 200 and campaign price 150 give discount 0.75; a RetailPrice of 0 gives
            // discount 0 instead of dividing.
            if (dblMarkeyVipPrice != decimal.MinValue)
            {
                dblRetailPriceUP = dblMarkeyVipPrice;//活动会员价
                dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);//折扣=活动会员价/零售价
                // Setting this flag skips the whole member block below, so a campaign price is not
                // changed further by the points policy, the restore rules or the birthday
                // discount.
                isMarkeyVip = true;
                                
            }
            //是否特价或活动会员商品
            if (!GenericObject.ConvertToBoolean(curRow["SpecPrice"]) && !isMarkeyVip)
            {
                string salesMain = GlobalRegent.StaticUserID;
                if (!string.IsNullOrEmpty(_ShouQuanRen))
                {
                    salesMain = _ShouQuanRen;
                }

                //折扣四舍五入
                decimal dpDiscount = 0.00M;
                // dpDiscount is the reference discount that the restore rules compare against,
                // built from the row's own columns, not the working values. With UnitPrice 250,
                // RetailPrice 200 and RetailPriceUP 180: option "1" gives 180/250 = 0.72, option
                // "2" gives 180/200 = 0.9, and any other value gives 200/250 = 0.8. A zero divisor
                // yields 0.
                switch (DiscountEndToBeginByoption)
                {
                    case "1":
                        dpDiscount = (GenericObject.ConvertToDecimal(curRow["UnitPrice"]) == 0) ? 0 : GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]) / GenericObject.ConvertToDecimal(curRow["UnitPrice"]);
                        break;
                    case "2":
                        dpDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]) / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                        break;
                    default:
                        dpDiscount = (GenericObject.ConvertToDecimal(curRow["UnitPrice"]) == 0) ? 0 : GenericObject.ConvertToDecimal(curRow["RetailPrice"]) / GenericObject.ConvertToDecimal(curRow["UnitPrice"]);
                        break;
                }

                // Rounded to the PosDiscountNum places through a string and back, so the
                // comparisons below use the same precision as stored discounts.
                dpDiscount = Core.ConvertService.ConvertToDecimal(GetDiscountDigitByOptions(dpDiscount));
                
                //获取VIP可用多少积分，积分抵现VIP B类要使用
                DataTable dr = Torvoza.Vip.Agent.VIPGradeIntegralBase.GetIntegralPolicy(txtVip.Text, GenericObject.ConvertToString(curRow["GoodsId"]), dpDiscount).Tables[0];
                // Only the first policy row is used. Its Discount multiplies the row's current
                // RetailPriceUP, not RetailPrice: with policy 0.9, RetailPriceUP 180 and
                // RetailPrice 200, the price becomes 162 and the discount 0.81.
                if (dr != null && dr.Rows.Count > 0)
                {
                    // With no check order attached, the policy is applied directly.
                    if (iCheckOrder == null)
                    {
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(dr.Rows[0]["Discount"]) * GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]);
                        dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                    else
                    {
                        // The filter is used on both the check order detail and the grid, to find
                        // lines of the same goods, colour and size.
                        string StrFilterCheckOrder = string.Format(" GoodsID='{0}' And ColorID='{1}' And GoodsSize='{2}'",
                            Core.ConvertService.ConvertToString(curRow["GoodsID"]),
                            Core.ConvertService.ConvertToString(curRow["ColorID"]),
                            Core.ConvertService.ConvertToString(curRow["GoodsSize"]));

                        DataRow[] drcCheckOrder = null;
                        DataRow[] drcPos = null;

                                                
                        // Without check order details to compare against, the policy applies just
                        // as when no check order is attached.
                        if (_DtCheckOrderDetail == null)
                        {
                            dblRetailPriceUP = GenericObject.ConvertToDecimal(dr.Rows[0]["Discount"]) * GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]);
                            dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                        }
                        else
                        {

                            drcCheckOrder = _DtCheckOrderDetail.Select(StrFilterCheckOrder);
                            drcPos = ((DataTable)dgSales.DataSource).Select(StrFilterCheckOrder);
                            // The policy is applied only when the grid and the check order hold a
                            // different number of matching lines; when the counts agree, the
                            // working values stay as they were.
                            if (drcCheckOrder.Length != drcPos.Length)
                            {
                                dblRetailPriceUP = GenericObject.ConvertToDecimal(dr.Rows[0]["Discount"]) * GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]);
                                dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                            }
                        }                                                
                    }
                }

                //此货有VIP 的时候关闭非折扣方案
                if (GetPromoRestoreDpDiscountOption(GenericObject.ConvertToString(curRow["GoodsId"])) && !string.IsNullOrEmpty(txtVip.Text))
                {
                    // This is the goods-level restore rule, used when the promotion table flags
                    // RestoreDpPrice. A working discount below dpDiscount rebuilds the price as
                    // UnitPrice times that discount and restates it against RetailPrice; otherwise
                    // the line goes back to the full RetailPrice with discount 1. Example:
                    // discount 0.7, dpDiscount 0.8, UnitPrice 250 and RetailPrice 200 give price
                    // 175 and discount 0.875.
                    if (dblDiscount < dpDiscount)
                    {
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["UnitPrice"]) * dblDiscount;
                        dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                    else
                    {
                        dblDiscount = 1;
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                }

                //此货有VIP 的时候关闭非折扣方案
                if (GetPromoRestoreDpDiscountOptionByColorID(GenericObject.ConvertToString(curRow["GoodsId"]), GenericObject.ConvertToString(curRow["ColorID"])) && !string.IsNullOrEmpty(txtVip.Text))
                {
                    // The same rule at colour level runs after the goods-level check and sees its
                    // result, so when both flags are set it is applied twice. Continuing the
                    // example, 0.875 is not below 0.8, so the line resets to 200 with discount 1.
                    if (dblDiscount < dpDiscount)
                    {
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["UnitPrice"]) * dblDiscount;
                        dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                    else
                    {
                        dblDiscount = 1;
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                }

                //此货有VIP 的时候关闭非折扣方案
                if (GetPromoRestoreDpDiscountOptionBySize(GenericObject.ConvertToString(curRow["GoodsId"]), GenericObject.ConvertToString(curRow["GoodsLong"]), GenericObject.ConvertToString(curRow["ColorID"]), GenericObject.ConvertToString(curRow["GoodsSize"])) && !string.IsNullOrEmpty(txtVip.Text))
                {
                    // Size level, keyed by goods, long, colour and size; this is the third and
                    // last pass of the same rule.
                    if (dblDiscount < dpDiscount)
                    {
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["UnitPrice"]) * dblDiscount;
                        dblDiscount = (GenericObject.ConvertToDecimal(curRow["RetailPrice"]) == 0) ? 0 : dblRetailPriceUP / GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                    else
                    {
                        dblDiscount = 1;
                        dblRetailPriceUP = GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                    }
                }

                // Loads the shop's customer row into _dtCustomer if it isn't cached yet, before
                // the birthday check runs.
                GetDtCustomer();
                //生日折扣
                decimal dblBirthdayDiscount = GetVipBirthdayDiscount();
                //如果不为-1表明vip名单在生日当天或者生日所在月份
                if (dblBirthdayDiscount != -1)
                {
                    // A birthday or birthday-month discount replaces whatever the steps above
                    // produced and is applied to RetailPrice: option 0.8 with RetailPrice 200
                    // gives 160.
                    dblDiscount = dblBirthdayDiscount;
                    dblRetailPriceUP = dblBirthdayDiscount * GenericObject.ConvertToDecimal(curRow["RetailPrice"]);
                }

            }

            // If any of the three promotion levels flags VipNotDiscount, the working values are
            // dropped and the row's existing Discount and RetailPriceUP are only re-rounded;
            // otherwise the computed values are rounded and stored. Both branches recompute Amount
            // and DpDiscount.
            if (!(GetPromoVipNoDiscountOption(GenericObject.ConvertToString(curRow["GoodsId"]))
                || GetPromoVipNoDiscountOptionByColorID(GenericObject.ConvertToString(curRow["GoodsId"]), GenericObject.ConvertToString(curRow["ColorID"]))
                || GetPromoVipNoDiscountOptionBySize(GenericObject.ConvertToString(curRow["GoodsId"]), GenericObject.ConvertToString(curRow["GoodsLong"]), 
                                                        GenericObject.ConvertToString(curRow["ColorID"]), GenericObject.ConvertToString(curRow["GoodsSize"]))))
            {
                //非折扣方案检验小数位长度
                curRow["Discount"] = GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(dblDiscount));
                // Price rounding follows the shop's Cust_GetDiscountPriceType option, and Amount
                // is built from the already rounded price: 12.345 with option "0" becomes 12.35,
                // and 3 pieces give 37.05 before the DIGITS rounding.
                curRow["RetailPriceUP"] = GetDiscountPriceByOptions(dblRetailPriceUP);
                curRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]) * GenericObject.ConvertToDecimal(curRow["Quantity"]), DIGITS);
                // DpDiscount is the stored price over UnitPrice, or 0 when UnitPrice is 0.
                curRow["DpDiscount"] = GetDpDiscount(curRow["RetailPriceUP"], curRow["UnitPrice"]);
            }
            else
            {
                // GetDiscountDigitByOptions returns text here, which the DataRow stores through
                // its own conversion to the Discount column type.
                curRow["Discount"] = GetDiscountDigitByOptions(GenericObject.ConvertToDecimal(curRow["Discount"]));
                curRow["RetailPriceUP"] = GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]));
                curRow["Amount"] = Math.Round(GenericObject.ConvertToDecimal(curRow["RetailPriceUP"]) * GenericObject.ConvertToDecimal(curRow["Quantity"]), DIGITS);
                curRow["DpDiscount"] = GetDpDiscount(curRow["RetailPriceUP"], curRow["UnitPrice"]);
            }
        }
        /// <summary>
        /// 根据选项操作金额/价格/折扣值
        /// </summary>
        /// <param name="discount">折扣</param>
        /// <returns></returns>
        public string GetDiscountDigitByOptions(decimal discount)
        {
            // PosDiscountNum sets the number of decimal places, and blank means 0. Math.Round
            // without a mode rounds halves to even, so 0.825 to 2 places gives 0.82 and 0.835
            // gives 0.84. A non-numeric option makes Convert.ToInt32 throw.
            string decimals = _WsRegentGeneric.GetOptions("PosDiscountNum");
            decimals = (decimals.Trim().Length <= 0 ? "0" : decimals);
            return Math.Round(discount, Convert.ToInt32(decimals)).ToString();
        }
        /// <summary>
        /// 价格小数处理方式选项
        /// </summary>
        /// <returns></returns>
        private string GetDiscountPriceOptions()
        {
            string discountPriceType = "";

            // Read per shop from the channel options on every call, so each price rounding in
            // GetDiscountPriceByOptions reads it again; blank maps to "0", two-place rounding.
            discountPriceType = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_GetDiscountPriceType").Trim();

            return (discountPriceType == "" ? "0" : discountPriceType);
        }
        /// <summary>
        /// 根据选项操作价格
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public decimal GetDiscountPriceByOptions(decimal price)
        {
            string discountPriceOptions = "";
            discountPriceOptions = GetDiscountPriceOptions();
            // Worked for 12.345: "0" and "6" give 12.35 (halves away from zero), "1" gives 12, "2"
            // gives 12, "3" gives 13, "4" gives 12.4, "5" gives 12.3 and "7" gives 12.3. An
            // unknown code returns 0, which SetDiscountPrice then stores as RetailPriceUP.
            switch (discountPriceOptions.Trim())
            {
                case "":
                case "0": //价格保留小数点后两位                    
                case "6":
                    return Math.Round(price, 2, MidpointRounding.AwayFromZero);
                case "1"://直接抹零
                    return Math.Floor(price);
                case "2"://四舍五入抹零,保留为整数
                    // Adds or subtracts 0.5, then the int cast truncates toward zero, so halves go
                    // away from zero: 12.5 gives 13 and -12.5 gives -13. A price beyond the int
                    // range makes the cast throw OverflowException.
                    return (int)(price + GenericObject.ConvertToDecimal(price >= 0 ? 0.5 : -0.5));
                case "3":
                    //直接进位
                    return Math.Ceiling(price);
                            case "4":
                    //直接进位只保留到一位
                    return Math.Ceiling(price * 10) / 10;
                            case "5":
                     //直接去掉小数点后，只保留一位。
                    return Math.Floor(price * 10) / 10;

                case "7":
                    return Math.Round(price, 1, MidpointRounding.AwayFromZero);
                default:
                     return 0M;
            }
        }
        /// <summary>
        /// Size-level VipNotDiscount flag. A missing size table or no matching row counts as false;
        /// otherwise the flag comes from the row that GenericObject.GetDataRowByDataTableSelect
        /// returns for the filter.
        /// </summary>
        private bool GetPromoVipNoDiscountOptionBySize(string goodsNo, string Long, string colorID, string Size)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoBySize == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long='{2}' AND Size='{3}'", goodsNo, colorID, Long, Size));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotDiscount"]);
            }
            return ret;
        }

        /// <summary>
        /// Colour-level VipNotDiscount flag, matched on goods and colour; false when the table or
        /// the row is missing.
        /// </summary>
        private bool GetPromoVipNoDiscountOptionByColorID(string goodsNo, string colorID)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoByColorID == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}'", goodsNo, colorID));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotDiscount"]);
            }
            return ret;
        }

        /// <summary>
        /// Goods-level VipNotDiscount flag. Together with the colour and size versions, it decides
        /// in SetDiscountPrice whether the computed VIP pricing is kept.
        /// </summary>
        private bool GetPromoVipNoDiscountOption(string goodsNo)
        {
            bool ret = false;
            if (_DtGoodsPromoInfo == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                    string.Format("Goods_No = '{0}'", goodsNo));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotDiscount"]);
            }
            return ret;
        }

        //VIP不积分选项
        private bool GetPromoVipNotIntegralOption(string goodsNo)
        {
            // Goods-level VipNotIntegral flag, read from the same cached table as the discount
            // flags; false when the table or the row is missing.
            bool ret = false;
            if (_DtGoodsPromoInfo == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                    string.Format("Goods_No = '{0}'", goodsNo));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotIntegral"]);
            }
            return ret;
        }

        /// <summary>
        /// Colour-level VipNotIntegral flag, using the same lookup as the colour-level discount
        /// flag.
        /// </summary>
        private bool GetPromoVipNotIntegralOptionByColorID(string goodsNo, string colorID)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoByColorID == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}'", goodsNo, colorID));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotIntegral"]);
            }
            return ret;
        }

        /// <summary>
        /// Size-level VipNotIntegral flag, matched on goods, colour, long and size.
        /// </summary>
        private bool GetPromoVipNotIntegralOptionBySize(string goodsNo, string Long, string colorID, string Size)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoBySize == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo, colorID, Long, Size));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["VipNotIntegral"]);
            }
            return ret;
        }
        //VIP不积分(按促销信息)
        private bool GetPromoVipNotIntegralOption(DataRow dr)
        {
            // This version works from the promotion text carried on the line rather than the
            // cached tables; a table without an SPromoInfo column means no promotion blocks
            // points.
            if (!dr.Table.Columns.Contains("SPromoInfo"))
                return false;
            string goodsNo = GenericObject.ConvertToString(dr["GoodsID"]);
            string SPromoInfo = GenericObject.ConvertToString(dr["SPromoInfo"]);
            if (!string.IsNullOrEmpty(SPromoInfo.Trim()))
            {
                // SPromoInfo holds ';'-separated entries, and empty entries such as one after a
                // trailing ';' are skipped. The first 10 characters of each entry go to
                // SPromoEx.GetPropValue, so every non-empty entry must be at least 10 characters
                // long or Substring throws. The first entry whose VipNotIntegral is "1" makes the
                // result true.
                string[] ssSPromoInfo = SPromoInfo.Split(';');
                foreach (string s in ssSPromoInfo)
                {
                    if (string.IsNullOrEmpty(s)) continue;
                    string vipNotIntegral = SPromoEx.GetPropValue(s.Substring(0, 10), "VipNotIntegral");
                    if (vipNotIntegral == "1") return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Goods-level RestoreDpPrice flag, used by the first restore pass in SetDiscountPrice.
        /// </summary>
        private bool GetPromoRestoreDpDiscountOption(string goodsNo)
        {
            bool ret = false;
            if (_DtGoodsPromoInfo == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                    string.Format("Goods_No = '{0}'", goodsNo));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["RestoreDpPrice"]);
            }
            return ret;
        }

        /// <summary>
        /// Colour-level RestoreDpPrice flag, used by the second restore pass.
        /// </summary>
        private bool GetPromoRestoreDpDiscountOptionByColorID(string goodsNo, string colorID)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoByColorID == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}'", goodsNo, colorID));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["RestoreDpPrice"]);
            }
            return ret;
        }

        /// <summary>
        /// Size-level RestoreDpPrice flag, used by the third restore pass.
        /// </summary>
        private bool GetPromoRestoreDpDiscountOptionBySize(string goodsNo, string Long, string colorID, string Size)
        {
            bool ret = false;
            if (_DtGoodsPromoInfoBySize == null)
            {
                return ret;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long='{2}' AND Size='{3}'", goodsNo, colorID, Long, Size));
            if (dr != null)
            {
                ret = GenericObject.ConvertToBoolean(dr["RestoreDpPrice"]);
            }
            return ret;
        }

        private decimal GetRetailPromoMarketDiscount(string goodsNo)
        {
            // 1 is the neutral balance discount, returned when the table or the row is missing.
            decimal balanceDiscount = 1;

            // With a return bill loaded, SetPromotionRetailPrice runs first, before the table
            // lookup and even when the promotion table is null.
            if (_DsReturnByBill != null)
            {
                bool isMarket = false;//买几送几活动无法退货
                SetPromotionRetailPrice(goodsNo, ref isMarket);
            }
            
            if (_DtGoodsPromoInfo == null)
            {
                return balanceDiscount;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo,
                    string.Format("Goods_No = '{0}'", goodsNo));
            if (dr != null)
            {
                // The row's BalanceDiscount is returned as stored, without rounding.
                balanceDiscount = GenericObject.ConvertToDecimal(dr["BalanceDiscount"]);
            }
            return balanceDiscount;
        }

        private decimal GetRetailPromoMarketDiscountByColorID(string goodsNo, string colorID)
        {
            // Colour-level version; it calls the colour overload of SetPromotionRetailPrice and
            // falls back to 1 the same way.
            decimal balanceDiscount = 1;

            if (_DsReturnByBill != null)
            {
                bool isMarket = false;//买几送几活动无法退货
                SetPromotionRetailPrice(goodsNo, colorID, ref isMarket);
            }

            if (_DtGoodsPromoInfoByColorID == null)
            {
                return balanceDiscount;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}'", goodsNo, colorID));
            if (dr != null)
            {
                balanceDiscount = GenericObject.ConvertToDecimal(dr["BalanceDiscount"]);
            }
            return balanceDiscount;
        }

        private decimal GetRetailPromoMarketDiscountBySize(string goodsNo, string Long, string colorID, string Size)
        {
            // Size-level version, matched on goods, colour, long and size.
            decimal balanceDiscount = 1;

            if (_DsReturnByBill != null)
            {
                bool isMarket = false;//买几送几活动无法退货
                SetPromotionRetailPrice(goodsNo, Long, colorID, Size, ref isMarket);

            }

            if (_DtGoodsPromoInfoBySize == null)
            {
                return balanceDiscount;
            }
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                    string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo, colorID, Long, Size));
            if (dr != null)
            {
                balanceDiscount = GenericObject.ConvertToDecimal(dr["BalanceDiscount"]);
            }
            return balanceDiscount;
        }
        #endregion

        private void GetDtCustomer()
        {


            // The customer table is fetched once and cached in _dtCustomer, and an empty result is
            // retried on the next call. The shop ID has its quotes doubled for the local query.
            if (_dtCustomer == null || _dtCustomer.Rows.Count == 0)
            {
                _dtCustomer = GenericBusiness.GetTableData("Customer", "*", "AND Customer_ID='" + (GlobalRegent.GlobalRegentObject.ShopID ?? string.Empty).Replace("'", "''") + "'");
                // When the local store has no row and the till is online, the row is pulled from
                // the server and written locally, so the next local query can find it.
                if (_dtCustomer.Rows.Count == 0 && !GenericObject.IsOffline)
                {
                    _dtCustomer = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "*", "Customer_ID", GlobalRegent.GlobalRegentObject.ShopID);
                    _LocalGeneric.WriteTableToDB(_dtCustomer, "Customer", false);
                    // The shop's options (ChannelOptions, which the till reads from the store) come with it.
                    _LocalGeneric.WriteTableToDB(Torvoza.Fgs.Agent.Generic.SelectTableDataByID("ChannelOptions", "*", "ChannelID", GlobalRegent.GlobalRegentObject.ShopID), "ChannelOptions", false);
                }
            }
        }
        /// <summary>
        /// 生日折扣，返回-1表示不是生日，返回有效值表示生日折扣
        /// </summary>
        /// <returns>返回-1表示不是生日</returns>
        private decimal GetVipBirthdayDiscount()
        {
            // -1 is the "no birthday discount" result that SetDiscountPrice checks for.
            decimal retDiscount = -1;
            // The day is tested before the month. On the birthday itself the month option is never
            // read, so a blank or "0" BirthdayDiscount yields -1 even when BirthdayMonthDiscount
            // is set.
            if (IsVipBirthday())
            {
                string optBirthdayDiscount = _WsRegentGeneric.GetOptions("BirthdayDiscount").Trim();
                if (optBirthdayDiscount != "" && optBirthdayDiscount != "0")
                {
                    // The option text is used directly as the factor on RetailPrice, so "0.8"
                    // charges 80% of it.
                    retDiscount = GenericObject.ConvertToDecimal(optBirthdayDiscount);
                }
            }
            else if (IsVipBirthdayMonth())
            {
                string optBirthdayMonthDiscount = _WsRegentGeneric.GetOptions("BirthdayMonthDiscount").Trim();
                if (optBirthdayMonthDiscount != "" && optBirthdayMonthDiscount != "0")
                {
                    retDiscount = GenericObject.ConvertToDecimal(optBirthdayMonthDiscount);
                }
            }
            return retDiscount;
        }
        #region 会员生日

        /// <summary>
        /// 判断是否生日，当天
        /// </summary>
        /// <returns></returns>
        private bool IsVipBirthday()
        {
            // Uses the shop's business date, not the system clock, and compares month and day
            // only, so a Feb 29 birthday matches only in leap years. A birth date equal to the
            // literal on the right is never counted, and an unparsable ShopDate makes
            // Convert.ToDateTime throw.
            DateTime posDateTime = Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate);
            if (_VipObject != null && posDateTime.Date.Month == _VipObject.BirthDate.Date.Month && posDateTime.Date.Day == _VipObject.BirthDate.Date.Day && _VipObject.BirthDate.Date.ToString("yyyy-MM-dd") != "1900-01-01")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断是否生日，当月
        /// </summary>
        /// <returns></returns>
        private bool IsVipBirthdayMonth()
        {
            // Month-only check; on the birthday itself both checks are true, and
            // GetVipBirthdayDiscount depends on testing the day first.
            DateTime posDateTime = Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate);
            if (_VipObject != null && posDateTime.Date.Month == _VipObject.BirthDate.Date.Month && _VipObject.BirthDate.Date.ToString("yyyy-MM-dd") != "1900-01-01")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 市场价

        /// <summary>
        /// 市场价
        /// </summary>
        /// <param name="goodsId">商品Id</param>
        /// <param name="customerId">客户Id</param>
        /// <param name="categoryDiscount">折扣方案</param>
        /// <param name="brand">品牌</param>
        /// <returns>市场价</returns>
        private decimal GetMarketPlaceDiscount(string goodsId, string customerId, string categoryDiscount, string brand)
        {
            decimal discountPrice = 0;
            // The service reports failure through ReturnID after the call rather than by throwing,
            // so the status has to be read before the result is used.
            discountPrice = _WsRegentGeneric.GetMarketPlaceDiscountOffline(goodsId, customerId, categoryDiscount, brand);
            //如果返回错误，则报错
            if (_WsRegentGeneric.ReturnID != RegentCore.GenericObject.ReturnValue.Succeed)
            {
                string message = _WsRegentGeneric.ReturnMessage;
                if (message.Trim() == "")
                {
                    message = GetCaption("GetMarketPlaceDiscountError");
                }
                // A failed lookup becomes a general Exception carrying the service message, or the
                // localized GetMarketPlaceDiscountError caption when that message is blank;
                // callers must catch it.
                throw new System.Exception(message);
            }
            return discountPrice;
        }
        #endregion
        public string GetCaption(string id)
        {
            // Both overloads read captions of the Pos module but through different LanguageManager
            // classes, and only the second takes a fallback text.
            return Regent.Common.LanguageManager.GetLanguage("Pos", id);
        }

        public string GetCaption(string id, string defaultText)
        {
            return Torvoza.Eip.LanguageManager.GetLanguage("Pos", id, defaultText);
        }
        /// <summary>
        /// 获取Dp折扣
        /// </summary>
        /// <param name="discountPrice"></param>
        /// <param name="dpPrice"></param>
        /// <returns></returns>
        public decimal GetDpDiscount(object discountPrice, object dpPrice)
        {
            decimal dpDiscount = 0.0M;

            // Ratio of the discounted price to the base price, rounded with PosDiscountNum: 150
            // over 200 gives 0.75. A zero base returns 0 without dividing.
            if (GenericObject.ConvertToDecimal(dpPrice) != 0.0M)
            {
                dpDiscount = GenericObject.ConvertToDecimal(discountPrice) / GenericObject.ConvertToDecimal(dpPrice);
            }
            else
            {
                return 0M;
            }

            return GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(dpDiscount));
        }
        #region SetTotal
        private void SetTotal()
        {
            // Pending grid edits are committed to the DataTable first; otherwise the sums would
            // miss a value still sitting in the editor.
            gvSales.PostEditor();
            gvSales.UpdateCurrentRow();
            DataTable dtTemp = (DataTable)dgSales.DataSource;
            // Sums over all rows of the grid's table; when a sum comes back as empty text, the
            // checks below replace it with 0 and 0.00.
            lblQuantity.Text = GenericObject.ConvertToString(dtTemp.Compute("Sum(Quantity)", ""));
            lblAmount.Text = GenericObject.ConvertToString(dtTemp.Compute("Sum(Amount)", ""));
            
            // These add up the per-unit UnitPrice and RetailPrice columns across lines, not
            // multiplied by Quantity.
            _UnitPriceAmout = GenericObject.ConvertToDecimal(dtTemp.Compute("Sum(UnitPrice)", "")); ;//进价金额
            _RetailPriceAmout = GenericObject.ConvertToDecimal(dtTemp.Compute("Sum(RetailPrice)", ""));//零售价金额
            if (string.IsNullOrEmpty(lblQuantity.Text)) lblQuantity.Text = "0";
            if (string.IsNullOrEmpty(lblAmount.Text)) lblAmount.Text = "0.00";
            
            //总价计划更新
            //POS EX(添加关注事件始源)
            if (_PosExtendObject != null)
            {
                // The extension object is called after the labels are set, so they already hold
                // the new totals when it runs.
                _PosExtendObject.SetTotal(null);
            }
            //POS EX结束

            quickPosPanel1.ShowTotal(lblQuantity.Text, lblAmount.Text);
        }

        //类型文本框变化不形成新行
        private void ClearZeroQauntity()
        {
            DataTable dtTemp = (DataTable)dgSales.DataSource;
            DataRow drTemp = null;
            // Walks backward so that removing a row does not shift the index of rows still to be
            // checked. Rows.Remove takes the row out of the table entirely, so it is not kept as a
            // deleted row for change tracking.
            for (int i = (dtTemp.Rows.Count - 1); i >= 0; i--)
            {
                drTemp = dtTemp.Rows[i];
                if (GenericObject.ConvertToDecimal(drTemp["Quantity"]) == 0)
                    dtTemp.Rows.Remove(drTemp);
            }
        }
  #endregion
        #region IsAllowMinusStock
        private bool IsAllowMinusStock()
        {
            // The local AllowMinusStockMode setting decides first: "1" allows negative stock and
            // "2" forbids it. "0", blank or any other value falls through to the shop settings.
            string optAllowMinusStockMode = _LocalGeneric.GetValue("AllowMinusStockMode", "0").ToString().Trim();
            if (!string.IsNullOrEmpty(optAllowMinusStockMode) && optAllowMinusStockMode != "0")
            {
                if (optAllowMinusStockMode == "1")
                {
                    return true;
                }
                if (optAllowMinusStockMode == "2")
                {
                    return false;
                }
            }
            bool ret = true;
            // If the shop is in the local customer table, Cust_AllowMinusStock decides ("1"
            // allows) and nothing is cached, so the lookup repeats on every call. Otherwise an
            // online till fetches the customer from the server and keeps it in _CurrCustomerInfo.
            if (_CurrCustomerInfo == null)
            {
                DataTable dtCustomer = _LocalCustomer.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                if (dtCustomer != null && dtCustomer.Rows.Count > 0)
                {
                    ret = (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_AllowMinusStock") == "1") ? true : false;
                    return ret;
                }
                else
                {
                    if (!GenericObject.IsOffline)
                    {
                        _CurrCustomerInfo = _WsRegentGeneric.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                    }
                }
            }
            if (_CurrCustomerInfo != null)
            {
                return _CurrCustomerInfo.AllowMinusStock;
            }
            else
            {
                // With no customer information at all, negative stock is allowed.
                return true;
            }

        }
        #endregion

        private bool IsCheckStockWhenPay()
        {
            // Only the exact option value "1" turns on the stock check at payment.
            if (_WsRegentGeneric.GetOptions("CheckStockWhenPay").Trim() == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 脱机状态是否不检查库存
        /// </summary>
        /// <returns></returns>
        private bool IsNoCheckStockWhenOffline()
        {
            // An online till never skips the stock check through this option; an offline one skips
            // it when OfflineDisableCheckStock is "1".
            if (!GenericObject.IsOffline)
            {
                return false;
            }
            return (_WsRegentGeneric.GetOptions("OfflineDisableCheckStock").Trim() == "1") ? true : false;
        }
        /// <summary>
        /// 获取数据集中指定的指定门店的某颜色尺码的库存
        /// </summary>
        /// <param name="dtShopStockByGoods"></param>
        /// <param name="colorID"></param>
        /// <param name="goodsLong"></param>
        /// <param name="sizeFieldName"></param>
        /// <returns></returns>
        private decimal GetShopStockQtyByDataTable(DataTable dtShopStockByGoods, string colorID, string goodsLong, string sizeFieldName)
        {
            // Turns on case-insensitive matching on the caller's table, and this stays set after
            // return. Colour and long pick the row, sizeFieldName names the column holding that
            // size's quantity, and no matching row gives 0.
            dtShopStockByGoods.CaseSensitive = false;
            DataRow drShop = GenericCommon.GetDataRowByDataTableSelect(dtShopStockByGoods, string.Format(" ColorId='{0}' AND Long ='{1}'", colorID, goodsLong));
            if (drShop != null) return ConvertService.ConvertToDecimal(drShop[sizeFieldName]);
            else return 0;
        }
    }
}
