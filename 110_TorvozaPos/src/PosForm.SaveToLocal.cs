/*
 * Turns a finished sale into one DataSet of check tables and saves it, either locally or to the
 * server. The sale comes from the pay dialog object and the form's fields. The header row is
 * filled first. In some sale and return cases, net income is then spread back onto each line's
 * DiscountPrice, and whole points are shared out over the lines. Next come the payment, voucher,
 * VIP, commission, bank card, promotion, Alipay and WeChat rows. The DataSet goes into the
 * dialog's ExtendedProperties before the payment objects' SaveToLocal hooks run. The last branch
 * writes it locally or uploads it, then updates retail orders for returns by bill.
 */
using DevExpress.XtraEditors;
using PluginManager;
using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Taobao.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PosCheck = Regent.PosOne.PosCheck;

namespace Torvoza.Pos
{
	public partial class PosForm : XtraForm
	{
		/// <summary>
		/// obj must be a PosCheck. dtDetailHaveIntegral holds the sale lines and is changed in
		/// place: prices are spread, GoodsSortID may be added and return prices reset. isNewVip
		/// becomes the header Status. dtPromoList supplies whole-check promotions.
		/// returnTolinAmount is stored as Money3. paymentPlatformAmount picks the payment status
		/// sent to the server.
		/// </summary>
		private void SaveToLocal(object obj, DataTable dtDetailHaveIntegral, int isNewVip, DataTable dtPromoList, decimal returnTolinAmount, decimal paymentPlatformAmount)
		{
			PosCheck posCheck = (PosCheck)obj;
			DataSet dsCheck = new DataSet();
			// Clone copies only the schema of each local table, so every table here starts empty.
			// The names set below are the table names the DataSet is saved under.
			DataTable dtCheck = this._LocalCheck.GetCheck("").Clone();
			DataTable dtCheckDetail = this._LocalCheck.GetCheckDetail("").Clone();
			DataTable dtPayment = this._LocalCheck.GetPayment("").Clone();
			DataTable dtTokenCoil = this._LocalCheck.GetCheckTokenCoil("").Clone();
			DataTable dtVipPayment = this._LocalCheck.GetCheckVipAmount("").Clone();
			DataTable dtCheckScale = this._LocalCheck.GetCheckScale("").Clone();
			DataTable dtDepositCardUse = this._LocalCheck.GetDepositCardUse("").Clone();
			DataTable dtCheckSPromo = this._LocalCheck.GetCheckSPromoEx("").Clone();
			DataTable dtCheckBankCard = this._LocalCheck.GetCheckBankCardTran("").Clone();
			DataTable dtCheckAlipay = this._LocalCheck.GetCheckAlipay("").Clone();
			DataTable dtCheckWeiXinPay = this._LocalCheck.GetCheckWeiXinPay("").Clone();
			dtCheck.TableName = "LocalCheck";
			dtPayment.TableName = "LocalPayment";
			dtCheckDetail.TableName = "LocalCheckDetail";
			dtTokenCoil.TableName = "CheckTokenCoil";
			dtVipPayment.TableName = "CheckVipAmount";
			dtCheckScale.TableName = "CheckScale";
			dtDepositCardUse.TableName = "DepositCardUse";
			dtCheckSPromo.TableName = "CheckSPromoEx";
			dtCheckBankCard.TableName = "CheckBankCardTran";
			// Lines copied from dtDetailHaveIntegral carry these four columns, so they are added
			// when the local schema lacks them; otherwise the copy loop and the direct writes
			// further down would have nowhere to put them.
			if (!dtCheckDetail.Columns.Contains("ExtData"))
			{
				dtCheckDetail.Columns.Add("ExtData", typeof(string));
			}
			if (!dtCheckDetail.Columns.Contains("SaleTypeID"))
			{
				dtCheckDetail.Columns.Add("SaleTypeID", typeof(string));
			}
			if (!dtCheckDetail.Columns.Contains("Warehouse_No"))
			{
				dtCheckDetail.Columns.Add("Warehouse_No", typeof(string));
			}
			if (!dtCheckDetail.Columns.Contains("RetailOrderID"))
			{
				dtCheckDetail.Columns.Add("RetailOrderID", typeof(string));
			}
			dtCheckAlipay.TableName = "CheckAlipay";
			dtCheckWeiXinPay.TableName = "CheckWeiXinPay";
			dsCheck.Tables.Add(dtCheck);
			dsCheck.Tables.Add(dtPayment);
			dsCheck.Tables.Add(dtCheckDetail);
			dsCheck.Tables.Add(dtTokenCoil);
			dsCheck.Tables.Add(dtVipPayment);
			dsCheck.Tables.Add(dtCheckScale);
			dsCheck.Tables.Add(dtDepositCardUse);
			dsCheck.Tables.Add(dtCheckSPromo);
			dsCheck.Tables.Add(dtCheckBankCard);
			dsCheck.Tables.Add(dtCheckAlipay);
			dsCheck.Tables.Add(dtCheckWeiXinPay);
			// The header row is added before its fields are set, so later code (points totals,
			// Remark, CheckCounteractIntegral) can keep updating this same row.
			DataRow drCheck = dtCheck.NewRow();
			dtCheck.Rows.Add(drCheck);
			// Server time, not local time, stamps Input_Date and PostedDate, and is reused later
			// as the Alipay TradeDate.
			DateTime serverDate = this._WsRegentGeneric.GetServerDate();
			DateTime t = this._CheckDateTime.AddDays(-1.0);
			drCheck["CheckID"] = this._Manual_ID;
			drCheck["Manual_ID"] = this._Manual_ID;
			drCheck["PaymentWay"] = this._Manual_ID;
			drCheck["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
			drCheck["Remark"] = this.cboPosRemark.Text.Trim();
			drCheck["Input_Date"] = serverDate;
			drCheck["PostedDate"] = serverDate;
			// t is _CheckDateTime minus one day, so adding the day back makes CheckDate the date
			// part of _CheckDateTime and CheckTime its full value.
			drCheck["CheckDate"] = t.AddDays(1.0).Date;
			drCheck["CheckTime"] = t.AddDays(1.0);
			drCheck["Operator"] = GlobalRegent.GlobalRegentObject.UserID;
			drCheck["PostUser"] = GlobalRegent.GlobalRegentObject.UserID;
			drCheck["Type"] = 1;
			drCheck["Posted"] = 1;
			drCheck["Status"] = isNewVip;
			drCheck["MachineID"] = GlobalRegent.GlobalRegentObject.Machine;
			// Warehouse_No packs five values joined by "/./": VIP name, VIP grade, discount
			// ticket, temporary VIP and surcharge. With no VIP object the first two are empty,
			// giving e.g. "/.//./T1/./0/./5".
			string separator = "/./";
			string vipName = "";
			string vipGrade = "";
			if (this._VipObject != null)
			{
				vipName = this._VipObject.VipName;
				vipGrade = this._VipObject.VipGrade;
			}
			drCheck["Warehouse_No"] = (vipName + separator + vipGrade + separator + this._DiscountTicketNo + separator + this._tempVip + separator + this._surcharge.ToString());
			drCheck["BusinessType"] = this._DiscountTicketNo;
			// Only the first row of _DtMarket is read; with no table or no rows, the three market
			// fields stay unset.
			if (this._DtMarket != null && this._DtMarket.Rows.Count > 0)
			{
				drCheck["MarketCheckID"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketCheckID"]);
				drCheck["MarketVip"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketVip"]);
				drCheck["MarketSPromoID"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketSPromoID"]);
			}
			// A shift equal to the literal "班次" is stored as class "A"; any other shift text is
			// stored as is.
			if (GlobalRegent.GlobalRegentObject.UserShift == "班次")
			{
				drCheck["ClassName"] = "A";
			}
			else
			{
				drCheck["ClassName"] = GlobalRegent.GlobalRegentObject.UserShift;
			}
			drCheck["VIP_Card"] = this.txtVip.Text;
			drCheck["Money"] = posCheck.cheng;
			this._CheckDateTime = t.AddDays(1.0);
			// Base points offset: points used as payment plus points used by promotion exchanges.
			// The return-by-bill block below may replace or adjust this value.
			drCheck["CheckCounteractIntegral"] = posCheck.IntegralExchange + this._SaleInof.PromoExchangeIntegral;
			drCheck["Money3"] = returnTolinAmount;
			// Reads the first row of _DtMainTable without a check, so that table must already hold
			// a row here.
			drCheck["CheckOrderID"] = this._DtMainTable.Rows[0]["CheckOrderID"];
			drCheck["Weather"] = GlobalRegent.GlobalRegentObject.Weather;
			if (GlobalRegent.GlobalRegentObject.TemperatureLow != "")
			{
				drCheck["Temperature1"] = GlobalRegent.GlobalRegentObject.TemperatureLow;
			}
			if (GlobalRegent.GlobalRegentObject.TemperatureHigh != "")
			{
				drCheck["Temperature2"] = GlobalRegent.GlobalRegentObject.TemperatureHigh;
			}
			// For a return by bill, PaymentWay1 links this check to the original CheckID. The
			// points offset is recomputed only for ReturnType 0, and only when one of the two
			// options is on.
			if (this._DsReturnByBill != null && this._DsReturnByBill.Tables["Check"].Rows.Count > 0)
			{
				drCheck["PaymentWay1"] = this._DsReturnByBill.Tables["Check"].Rows[0]["CheckID"];
				if ((this._WsRegentGeneric.GetOptions("NotAllowExchangeGoods") == "1" || this._WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoods") == "1") && GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
				{
					// Sum of the payment rows flagged IsIntegral, i.e. the money paid by points on
					// this check; used only in rate mode.
					decimal integralPayAmount = GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(Amount)", "IsIntegral = 1"));
					DataTable dtReturnIntegral = this._SaleInof.DtReturnPayment.DataSet.Tables["CheckCounteractIntegral"];
					decimal returnIntegral = 0m;
					if (GenericObject.IsHasRow(dtReturnIntegral))
					{
						// Points from the original bill's CheckCounteractIntegral table, negated.
						// When that table has no rows, the header value from above is kept.
						returnIntegral = -GenericObject.ConvertToDecimal(dtReturnIntegral.Compute("SUM(Integral)", ""));
						// Rate mode scales the original bill's points by the share of its
						// points-paid money that is now refunded, and the result is negated.
						// Example: returnIntegral 200, oldIntegralPayAmount 100, integralPayAmount -50 → 100. A zero oldIntegralPayAmount stores 0 to avoid
						// dividing by zero.
						if (this._WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoodsByRate") == "1")
						{
							decimal oldIntegralPayAmount = GenericObject.ConvertToDecimal(this._SaleInof.DtReturnPayment.Compute("SUM(OldPayMoney)", "IsIntegral = 1"));
							if (oldIntegralPayAmount != 0m)
							{
								drCheck["CheckCounteractIntegral"] = -Math.Round(returnIntegral / oldIntegralPayAmount * integralPayAmount, 2);
							}
							else
							{
								drCheck["CheckCounteractIntegral"] = 0;
							}
						}
						else
						{
							// Without rate mode, the negated original points are simply added to
							// the base value set earlier.
							drCheck["CheckCounteractIntegral"] = GenericObject.ConvertToDecimal(drCheck["CheckCounteractIntegral"]) + returnIntegral;
						}
					}
				}
			}
			// Commits pending changes on the payment table, so rows marked deleted are removed
			// before the sums and selects below.
			posCheck.dt.AcceptChanges();
			decimal price = 0m;
			// GoodsSortID is added when absent, so the sort in the return spread and the copy into
			// the detail table can read it.
			if (!dtDetailHaveIntegral.Columns.Contains("GoodsSortID"))
			{
				dtDetailHaveIntegral.Columns.Add("GoodsSortID", typeof(int));
			}
			// An extension that overrides DisposeNotInComePrice takes over price spreading fully;
			// the default logic in the else branch then does not run.
			if (this._PosExtendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(this._PosExtendObject, "DisposeNotInComePrice"))
			{
				Dictionary<string, object> dictionary = new Dictionary<string, object>
				{

					{"PosCheckForm",
					posCheck},

					{"SaleInfo",
					this._SaleInof}
				};
				this._PosExtendObject.DisposeNotInComePrice(dtDetailHaveIntegral, dictionary);
			}
			else
			{
				// totalAmount is the sum of line amounts. Return lines have Quantity < 0, sale
				// lines Quantity > 0 with a non-zero Amount. notInComePayments are non-zero
				// payments flagged NotInCome.
				decimal totalAmount = GenericObject.ConvertToDecimal(dtDetailHaveIntegral.Compute("SUM(Amount)", ""));
				DataRow[] returnRows = dtDetailHaveIntegral.Select("Quantity<0");
				DataRow[] saleRows = dtDetailHaveIntegral.Select("Quantity > 0 And ISNULL(Amount,0) <> 0");
				DataRow[] notInComePayments = posCheck.dt.Select("NotInCome=1 AND ISNULL(Amount,0)<>0");
				bool isEnableCalcVipPayAmount = ConvertService.ConvertToBool(this._WsRegentGeneric.GetOptions("EnableCalcVipPayAmount")) && posCheck.dt.Columns.Contains("PayAmount");
				bool isEnableCalcVipPayAmount2 = ConvertService.ConvertToBool(this._WsRegentGeneric.GetOptions("EnableCalcVipPayAmount"));
				// When this is true, CalcDiscountPriceByOnlySale and CalNotInComePrice receive it
				// as their isNoControl flag.
				bool isNoControl = isEnableCalcVipPayAmount || isEnableCalcVipPayAmount2 || this.GetAfterSettlementDiscountPriceNoControl() == "1";
				// Pure sale: total is positive and there are no returns. Spreading runs only when
				// a not-in-come payment exists or EnableCalcVipPayAmount applies.
				if (totalAmount > 0m && returnRows.Length == 0)
				{
					if (notInComePayments.Length != 0 || isEnableCalcVipPayAmount)
					{
						// Income = each kept payment row whose NotInCome is 0 (PayAmount for
						// IsAddValue rows when the VIP option applies, else Amount), minus their
						// change. Example: cash 100 and card 20 with change 5, plus a 30 NotInCome
						// row, give 115.
						decimal inComeAmount = GenericObject.ConvertToDecimal((from a in posCheck.dt.AsEnumerable()
						where a.RowState != DataRowState.Deleted && ConvertService.ConvertToInt(a["NotInCome"]) == 0
						select a).Sum((DataRow a) => (ConvertService.ConvertToInt(a["IsAddValue"]) == 1 & isEnableCalcVipPayAmount) ? ConvertService.ConvertToDecimal(a["PayAmount"]) : ConvertService.ConvertToDecimal(a["Amount"]))) - GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(ChangeAmount)", "ISNULL(NotInCome, 0)=0"));
						decimal restAmount = inComeAmount;
						// Only lines whose lSale is not '赠送' and whose RetailPriceUp is non-zero
						// are passed in. price, restAmount and rows go by ref, so the method can
						// update them.
						DataRow[] rows = dtDetailHaveIntegral.Select("lSale <> '赠送' And RetailPriceUp <> 0");
						this.CalcDiscountPriceByOnlySale(dtDetailHaveIntegral, ref price, totalAmount, isNoControl, inComeAmount, ref restAmount, ref rows);
					}
				}
				else if ((returnRows.Length != 0 && ((notInComePayments.Length != 0 && !this._SaleInof.IsReturnPaymentByGoodsDetail) || this._SaleInof.IsChangeByBill)) || (returnRows.Length != 0 && saleRows.Length != 0 && this._DsReturnByBill == null))
				{
					decimal saleValue = 0m;
					decimal returnValue = 0m;
					foreach (DataRow row in dtDetailHaveIntegral.Rows)
					{
						if (GenericObject.ConvertToDecimal(row["Quantity"]) > 0m)
						{
							saleValue += Math.Abs(GenericObject.ConvertToDecimal(row["DiscountPrice"]) * GenericObject.ConvertToDecimal(row["Quantity"]));
						}
						if (GenericObject.ConvertToDecimal(row["Quantity"]) < 0m)
						{
							// In an exchange by bill, a returned line matched to exactly one
							// original line by CheckGoodsID takes the original DiscountPrice. This
							// happens before its value is counted.
							if (this._DsReturnByBill != null && this._SaleInof.IsChangeByBill)
							{
								DataRow[] originalRows = this._DsReturnByBill.Tables["Detail"].Select("CheckGoodsID = '" + row["CheckGoodsID"].ToString() + "'");
								if (originalRows.Length == 1)
								{
									row["DiscountPrice"] = ConvertService.ConvertToDecimal(originalRows[0]["DiscountPrice"]);
								}
							}
							returnValue += Math.Abs(GenericObject.ConvertToDecimal(row["DiscountPrice"]) * GenericObject.ConvertToDecimal(row["Quantity"]));
						}
					}
					decimal income = GenericObject.ConvertToDecimal((from a in posCheck.dt.AsEnumerable()
					where a.RowState != DataRowState.Deleted && ConvertService.ConvertToInt(a["NotInCome"]) == 0
					select a).Sum((DataRow a) => (ConvertService.ConvertToInt(a["IsAddValue"]) == 1 & isEnableCalcVipPayAmount) ? ConvertService.ConvertToDecimal(a["PayAmount"]) : ConvertService.ConvertToDecimal(a["Amount"]))) - GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(ChangeAmount)", "ISNULL(NotInCome, 0)=0"));
					// saleValue is the sold value and returnValue the returned value, both by DiscountPrice ×
					// |Quantity|. income is income payments less change. Spreading runs when sold
					// and returned values differ or the net is non-zero. Example: returned 300,
					// sold 200, income -100 → net 0, but 300 ≠ 200 still triggers it.
					decimal restIncome = returnValue - saleValue + income;
					decimal netIncome = restIncome;
					if (saleValue != returnValue || restIncome != 0m)
					{
						if (saleRows.Length != 0)
						{
							// With sale lines present, the returned value plus income is what the
							// sale lines must carry. That target is spread over them, with
							// saleValue as the base. Example: returned 300, income -100, target
							// 200.
							restIncome = returnValue + income;
							this.CalcDiscountPriceByOnlySale(dtDetailHaveIntegral, ref price, saleValue, isNoControl, restIncome, ref restIncome, ref saleRows);
						}
						else
						{
							// Only returns: the whole net income is spread over the non-gift
							// return lines, ordered by GoodsSortID. OrderBy is stable, so lines
							// with equal IDs keep their table order.
							restIncome = income;
							DataRow[] spreadRows = dtDetailHaveIntegral.Select("lSale not like '%赠送%' And RetailPriceUp <> 0");
							bool hasGoodsSortID = false;
							var source = from a in spreadRows
							select new
							{
								GoodsSortID = ConvertService.ConvertToInt(a["GoodsSortID"]),
								Rows = a
							};
							hasGoodsSortID = source.Any(a => a.GoodsSortID > 0);
							spreadRows = (from a in source
							orderby a.GoodsSortID
							select a.Rows).ToArray<DataRow>();
							// With decimal quantities and no sort IDs, the order is changed. Lines
							// whose quantity is not ±1, ±0.1 or ±0.01 come first, then ±0.01, ±0.1
							// and ±1 in that order. Ties go by |Quantity|, then |Amount|. The last
							// line takes the remainder, so it is one of these round quantities
							// when any exist.
							if (GlobalObject.SizeQtyFieldTypeDecimal && !hasGoodsSortID)
							{
								spreadRows = spreadRows.OrderBy((DataRow a) =>
								{
									decimal result;
									decimal quantity = ConvertService.ConvertToDecimal(a["Quantity"]);
									if (!(quantity == 1m) && !(quantity == 0.01m) && !(quantity == 0.1m))
									{
										if (quantity == -1m || quantity == -0.01m || quantity == -0.1m)
										{
											result = Math.Abs(quantity);
										}
										else
										{
											result = 0m;
										}
									}
									else
									{
										result = quantity;
									}
									return result;
								}).ThenBy((DataRow a) => Math.Abs(ConvertService.ConvertToDecimal(a["Quantity"]))).ThenBy((DataRow a) => Math.Abs(ConvertService.ConvertToDecimal(a["Amount"]))).ToArray<DataRow>();
							}
							for (int k = 0; k < spreadRows.Length; k++)
							{
								DataRow spreadRow = spreadRows[k];
								decimal rowQuantity = GenericObject.ConvertToDecimal(spreadRow["Quantity"]);
								int decimalPlaces = this.GetDecimalPlaces(rowQuantity);
								// The last line absorbs what is left, so all line values add up to
								// income. The price it gets is read back from DiscountPrice before
								// AvgLastGoods runs, since CalNotInComePrice may change it.
								if (k == spreadRows.Length - 1)
								{
									price = restIncome / rowQuantity;
									this.CalNotInComePrice(spreadRow, price, true);
									price = ConvertService.ConvertToDecimal(spreadRow["DiscountPrice"]);
									this.AvgLastGoods(dtDetailHaveIntegral, price, restIncome, spreadRow, rowQuantity);
								}
								else
								{
									// Other lines take a share of income in proportion to their
									// Amount. Example: income -150, total -200, a line of amount
									// -120 and quantity -1 gets share -90 and price 90.
									decimal share = 0m;
									if (totalAmount != 0m)
									{
										share = GenericObject.ConvertToDecimal(spreadRow["Amount"]) * income / totalAmount;
									}
									price = this.GetDiscountPriceByOptions(share / rowQuantity);
									// The price's decimal places plus the quantity's decimal
									// places stay within two. Example: quantity 0.5 rounds the
									// price to one place.
									if (GlobalObject.SizeQtyFieldTypeDecimal && decimalPlaces <= 2)
									{
										price = Math.Round(price, 2 - decimalPlaces);
									}
									// The share is recomputed from the rounded price and taken off
									// restIncome. In the example, -150 - (90 × -1) leaves -60 for
									// the last line, whose price is -60 / -1 = 60.
									share = price * rowQuantity;
									restIncome -= share;
									this.CalNotInComePrice(spreadRow, price, isNoControl);
								}
							}
						}
					}
				}
			}
			// A copy takes the computed column, so dtDetailHaveIntegral is left unchanged. The log
			// puts the spread total beside the amount total, to compare them.
			DataTable dtDetailAmounts = dtDetailHaveIntegral.Copy();
			dtDetailAmounts.Columns.Add("Amount2", typeof(decimal), "DiscountPrice*Quantity");
			decimal spreadTotal = ConvertService.ConvertToDecimal(dtDetailAmounts.Compute("SUM(Amount2)", ""));
			decimal amountTotal = ConvertService.ConvertToDecimal(dtDetailAmounts.Compute("SUM(Amount)", ""));
			GenericObject.WriteTextLog("折让价*数量汇总数SUM(DiscountPrice*Quantity):" + spreadTotal.ToString() + "\r\n金额汇总SUM(Amount):" + amountTotal.ToString());
			foreach (DataRow drDetail in dtDetailHaveIntegral.Rows)
			{
				DataRow newRow = dtCheckDetail.NewRow();
				dtCheckDetail.Rows.Add(newRow);
				// Only the text before the first full-width colon '：' is kept as the sales person.
				newRow["BuisnessMan"] = drDetail["BuisnessMan"].ToString().Trim().Split(new char[]
				{
					'：'
				})[0];
				newRow["CheckID"] = this._Manual_ID;
				newRow["UnitPrice"] = drDetail["UnitPrice"];
				foreach (object obj2 in dtDetailHaveIntegral.Columns)
				{
					DataColumn dataColumn = (DataColumn)obj2;
					// A column is copied when the detail table has it or when it is DiscountPrice.
					// The ten listed columns are skipped. DiscountPrice is saved as
					// Pre_DiscountPrice.
					if (dtCheckDetail.Columns.Contains(dataColumn.ColumnName) || !(dataColumn.ColumnName != "DiscountPrice"))
					{
						if (dataColumn.ColumnName != "NumNO" && dataColumn.ColumnName != "SpecPrice" && dataColumn.ColumnName != "Brand" && dataColumn.ColumnName != "DpDiscount" && dataColumn.ColumnName != "StatusDesc" && dataColumn.ColumnName != "GoodsDesc" && dataColumn.ColumnName != "GoodsCode" && dataColumn.ColumnName != "Item" && dataColumn.ColumnName != "CheckGoodsID" && dataColumn.ColumnName != "ID")
						{
							if (dataColumn.ColumnName == "DiscountPrice")
							{
								newRow["Pre_DiscountPrice"] = drDetail[dataColumn];
							}
							else
							{
								newRow[dataColumn.ColumnName] = drDetail[dataColumn];
							}
						}
					}
				}
				// A missing Discount is derived as DiscountPrice / RetailPrice, passed through the
				// discount digit option.
				if (newRow["Discount"] == null || newRow["Discount"] == DBNull.Value)
				{
					decimal discount = GenericObject.ConvertToDecimal(newRow["DiscountPrice"]) / GenericObject.ConvertToDecimal(newRow["RetailPrice"]);
					newRow["Discount"] = GenericObject.ConvertToDecimal(this.GetDiscountDigitByOptions(discount));
				}
				// A missing RetailPriceUP is rebuilt as Discount × RetailPrice, rounded by the
				// price option.
				if (newRow["RetailPriceUP"] == null || newRow["RetailPriceUP"] == DBNull.Value)
				{
					price = GenericObject.ConvertToDecimal(newRow["Discount"]) * GenericObject.ConvertToDecimal(newRow["RetailPrice"]);
					newRow["RetailPriceUP"] = this.GetDiscountPriceByOptions(price);
				}
				// Sums each line's points onto the header; the share-out below reads this total.
				if (dtDetailHaveIntegral.Columns.Contains("Integral"))
				{
					drCheck["IntegralAmount"] = GenericObject.ConvertToDecimal(drCheck["IntegralAmount"]) + GenericObject.ConvertToDecimal(drDetail["Integral"]);
				}
				newRow["RetailOrderID"] = GenericObject.ConvertToString(drDetail["RetailOrderID"]);
				newRow["Warehouse_No"] = GenericObject.ConvertToString(drDetail["Warehouse_No"]);
				// Each promotion lookup that matches (by goods, then goods and color, then goods,
				// color, length and size) puts its SPromoID and ';' in front of SPromoInfo.
				// Example: "X" becomes "G;X", then "C;G;X", then "S;C;G;X".
				if (this._DtGoodsPromoInfo != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfo, string.Format("Trim(Goods_No) = '{0}'", GenericObject.ConvertToString(newRow["GoodsID"]).Trim()));
					if (dataRowByDataTableSelect != null)
					{
						newRow["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(newRow["SPromoInfo"]));
					}
				}
				if (this._DtGoodsPromoInfoByColorID != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfoByColorID, "Trim(Goods_No) = '" + GenericObject.ConvertToString(newRow["GoodsID"]).Trim() + "' AND Trim(ColorID) = '" + GenericObject.ConvertToString(newRow["ColorID"]).Trim() + "'");
					if (dataRowByDataTableSelect != null)
					{
						newRow["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(newRow["SPromoInfo"]));
					}
				}
				if (this._DtGoodsPromoInfoBySize != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfoBySize, string.Concat(new string[]
					{
						"Trim(Goods_No) = '",
						GenericObject.ConvertToString(newRow["GoodsID"]).Trim(),
						"' AND Trim(ColorID) = '",
						GenericObject.ConvertToString(newRow["ColorID"]).Trim(),
						"' AND Long = '",
						GenericObject.ConvertToString(newRow["GoodsLong"]).Trim(),
						"' AND Size = '",
						GenericObject.ConvertToString(newRow["GoodsSize"]).Trim(),
						"'"
					}));
					if (dataRowByDataTableSelect != null)
					{
						newRow["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(newRow["SPromoInfo"]));
					}
				}
				// A label row whose AutoID equals the line's ID gets the line's lSale as
				// CartonMark, and only when exactly one such row matches.
				if (this._dtgoodslabelbill.Columns.Contains("AutoID"))
				{
					DataRow[] labelRows = this._dtgoodslabelbill.Select("AutoID = " + drDetail["ID"].ToString());
					if (labelRows.Length == 1)
					{
						labelRows[0]["CartonMark"] = drDetail["lSale"].ToString();
					}
				}
				// For returns and exchanges by bill, '退货' lines keep the original line's
				// CheckGoodsID so the original sale can be traced.
				if (dtCheckDetail.Columns.Contains("OriginalCheckGoodsID") && (this._SaleInof.IsChangeByBill || this._SaleInof.IsReturnByBill) && ConvertService.ConvertToString(drDetail["lSale"]).Trim() == "退货")
				{
					newRow["OriginalCheckGoodsID"] = ConvertService.ConvertToString(drDetail["CheckGoodsID"]).Trim();
				}
				if (dtCheckDetail.Columns.Contains("GoodsSortID"))
				{
					newRow["GoodsSortID"] = ConvertService.ConvertToInt(drDetail["GoodsSortID"]);
				}
			}
			// A DataTable can belong to only one DataSet, so the label table is removed from its
			// old one before dsCheck takes it. Each label row is then stamped with this check's
			// number.
			if (this._dtgoodslabelbill.DataSet != null)
			{
				this._dtgoodslabelbill.DataSet.Tables.Remove(this._dtgoodslabelbill);
			}
			dsCheck.Tables.Add(this._dtgoodslabelbill);
			foreach (DataRow row in this._dtgoodslabelbill.Rows)
			{
				row["AccBillNo"] = this._Manual_ID;
			}
			// Points are shared out unless this is a return by bill with ReturnType 0.
			if (this._DsReturnByBill == null || GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) != 0)
			{
				if (dtDetailHaveIntegral.Columns.Contains("Integral"))
				{
					// Negative line points are taken out of both totals, which adds their size
					// back. flooredIntegral is the whole number of points that can be handed out,
					// and totalIntegral is the unrounded base for the shares.
					decimal flooredIntegral = Math.Floor(GenericObject.ConvertToDecimal(drCheck["IntegralAmount"]));
					decimal totalIntegral = GenericObject.ConvertToDecimal(drCheck["IntegralAmount"]);
					decimal negativeIntegral = GenericObject.ConvertToDecimal(dtCheckDetail.Compute("SUM(Integral)", "Integral < 0"));
					flooredIntegral -= negativeIntegral;
					totalIntegral -= negativeIntegral;
					decimal restIntegral = flooredIntegral;
					int index = 1;
					foreach (DataRow detailRow in dtCheckDetail.Rows)
					{
						// Turns empty Integral values into numbers, so the "> 0" filter and the
						// sums below can read every row.
						detailRow["Integral"] = ConvertService.ConvertToDecimal(detailRow["Integral"]);
					}
					DataRow[] integralRows = dtCheckDetail.Select("Integral > 0 ");
					// Each positive line except the last gets floor(line × floored / total),
					// capped at what is left. The last gets the rest. Example: 3.6 and 2.7 give
					// total 6.3 and floored 6: first floor(3.43) = 3, last 3.
					for (int l = 0; l < integralRows.Length; l++)
					{
						DataRow integralRow = integralRows[l];
						if (GenericObject.ConvertToDecimal(integralRow["Integral"]) <= 0m)
						{
							index++;
						}
						else
						{
							// When fewer than one whole point is available, every positive line is
							// set to zero.
							if (flooredIntegral == 0m)
							{
								integralRow["Integral"] = 0;
							}
							else
							{
								if (index == integralRows.Length)
								{
									// A negative remainder on the last line is handed to
									// SetDividedPrice and the line gets zero points; otherwise the
									// line takes the remainder rounded to two places.
									if (restIntegral < 0m)
									{
										if (index > 0)
										{
											this.SetDividedPrice(restIntegral, integralRow, index);
										}
										integralRow["Integral"] = 0;
									}
									else
									{
										integralRow["Integral"] = Math.Round(restIntegral, 2);
									}
								}
								else
								{
									decimal rowIntegral = GenericObject.ConvertToDecimal(integralRow["Integral"]);
									decimal integral = default(decimal);
									if (totalIntegral != 0m)
									{
										integral = Math.Floor(rowIntegral * flooredIntegral / totalIntegral);
									}
									if (integral > restIntegral)
									{
										integral = restIntegral;
									}
									integralRow["Integral"] = integral;
									restIntegral -= integral;
								}
							}
							index++;
						}
					}
				}
			}
			foreach (DataRow tokenRow in posCheck.Tokdt.Rows)
			{
				DataRow newRow = dtTokenCoil.NewRow();
				dtTokenCoil.Rows.Add(newRow);
				newRow["CheckID"] = this._Manual_ID;
				newRow["TokenCoilId"] = tokenRow["TokenCoilId"];
				newRow["PaymentID"] = tokenRow["PaymentName"];
			}
			// paidAmount sums all payment rows. It is used for the default payment rule and the
			// amount check below, and to tell refunds apart in the WeChat row and IsReturnAmount.
			decimal paidAmount = GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(Amount)", ""));
			foreach (DataRow payRow in posCheck.dt.Rows)
			{
				// Only non-zero payments are saved. When the whole check is paid zero, the default
				// payment row is kept as well, so the check still has a payment line.
				if (GenericObject.ConvertToDecimal(payRow["Amount"]) != 0m || (paidAmount == 0m && Convert.ToInt32(payRow["SetDefault"]) == 1))
				{
					DataRow newRow = dtPayment.NewRow();
					dtPayment.Rows.Add(newRow);
					newRow["CheckID"] = this._Manual_ID;
					newRow["SetDefault"] = Convert.ToInt32(payRow["SetDefault"]);
					newRow["PaymentID"] = payRow["PaymentID"];
					newRow["PaymentName"] = payRow["PaymentName"];
					newRow["IsReturnChange"] = payRow["ReturnChange"];
					// Balance holds the change only for payment methods that give change; for
					// others it is zero.
					if (GenericObject.ConvertToBoolean(payRow["ReturnChange"]))
					{
						newRow["Balance"] = payRow["ChangeAmount"];
					}
					else
					{
						newRow["Balance"] = 0;
					}
					newRow["Amount"] = GenericObject.ConvertToDecimal(payRow["Amount"]);
				}
			}
			// Compares the shown receivable with paid minus change; a mismatch is only logged, and
			// saving goes on.
			if (GenericObject.ConvertToDecimal(this.lblAmount.Text) != paidAmount - GenericObject.ConvertToDecimal(posCheck.cheng))
			{
				GenericObject.WriteTextLog(string.Concat(new string[]
				{
					"应收金额与实收金额不一致! 应收金额:",
					this.lblAmount.Text,
					" 实收金额:",
					paidAmount.ToString(),
					" 找零:",
					Convert.ToString(posCheck.cheng)
				}));
			}
			foreach (DataRow vipPayRow in posCheck.dataTableVipPayment.Rows)
			{
				// Rows with an empty VIP are skipped. PayAmount is copied only when both tables
				// have that column.
				if (!(GenericObject.ConvertToString(vipPayRow["VIP"]) == ""))
				{
					DataRow newRow = dtVipPayment.NewRow();
					dtVipPayment.Rows.Add(newRow);
					newRow["VIP"] = vipPayRow["VIP"];
					newRow["Amount"] = vipPayRow["Payment"];
					newRow["CheckID"] = this._Manual_ID;
					if (dtVipPayment.Columns.Contains("PayAmount") && posCheck.dataTableVipPayment.Columns.Contains("PayAmount"))
					{
						newRow["PayAmount"] = vipPayRow["PayAmount"];
					}
				}
			}
			if (this._DtCheckScale != null)
			{
				foreach (DataRow scaleRow in this._DtCheckScale.Rows)
				{
					// Only commission rows with a non-zero Scale are kept.
					if (GenericObject.ConvertToDecimal(scaleRow["Scale"]) != 0m)
					{
						DataRow newScaleRow = dtCheckScale.NewRow();
						dtCheckScale.Rows.Add(newScaleRow);
						newScaleRow["Employee"] = scaleRow["Employee"];
						newScaleRow["Scale"] = scaleRow["Scale"];
						newScaleRow["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (posCheck.DataTableBankCard != null)
			{
				foreach (DataRow bankCardRow in posCheck.DataTableBankCard.Rows)
				{
					DataRow newBankCardRow = dtCheckBankCard.NewRow();
					dtCheckBankCard.Rows.Add(newBankCardRow);
					newBankCardRow["ID"] = bankCardRow["ID"];
					newBankCardRow["Data"] = bankCardRow["Data"];
					if (newBankCardRow.Table.Columns.Contains("TranID") && bankCardRow.Table.Columns.Contains("TranID"))
					{
						newBankCardRow["TranID"] = bankCardRow["TranID"];
					}
					newBankCardRow["CheckID"] = this._Manual_ID;
				}
			}
			// Each distinct promotion in the goods, size and color tables is added once, and only
			// if a detail line matches its keys. The TRIM(SPromoID) lookup stops the same ID from
			// being added again from another table.
			if (this._DtGoodsPromoInfo != null)
			{
				DataTable dtGoodsPromo = this._DtGoodsPromoInfo.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No"
				});
				foreach (DataRow promoRow in dtGoodsPromo.Rows)
				{
					string goodsNo = GenericObject.ConvertToString(promoRow["Goods_No"]).Trim();
					if (dtCheckDetail.Select("GoodsID = '" + goodsNo + "'").Length != 0 && GenericObject.GetDataRowByDataTableSelect(dtCheckSPromo, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(promoRow["SPromoID"]).Trim())) == null)
					{
						DataRow newPromoRow = dtCheckSPromo.NewRow();
						dtCheckSPromo.Rows.Add(newPromoRow);
						newPromoRow["SPromoID"] = promoRow["SPromoID"];
						newPromoRow["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (this._DtGoodsPromoInfoBySize != null)
			{
				DataTable dtSizePromo = this._DtGoodsPromoInfoBySize.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No",
					"Long",
					"ColorID",
					"Size"
				});
				foreach (DataRow promoRow in dtSizePromo.Rows)
				{
					string goodsNo = GenericObject.ConvertToString(promoRow["Goods_No"]).Trim();
					string goodsLong = GenericObject.ConvertToString(promoRow["Long"]).Trim();
					string colorID = GenericObject.ConvertToString(promoRow["ColorID"]).Trim();
					string size = GenericObject.ConvertToString(promoRow["Size"]).Trim();
					if (dtCheckDetail.Select(string.Concat(new string[]
					{
						"GoodsID = '",
						goodsNo,
						"' AND ColorID = '",
						colorID,
						"' AND GoodsLong = '",
						goodsLong,
						"' AND GoodsSize = '",
						size,
						"'"
					})).Length != 0 && GenericObject.GetDataRowByDataTableSelect(dtCheckSPromo, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(promoRow["SPromoID"]).Trim())) == null)
					{
						DataRow newPromoRow = dtCheckSPromo.NewRow();
						dtCheckSPromo.Rows.Add(newPromoRow);
						newPromoRow["SPromoID"] = promoRow["SPromoID"];
						newPromoRow["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (this._DtGoodsPromoInfoByColorID != null)
			{
				DataTable dtColorPromo = this._DtGoodsPromoInfoByColorID.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No",
					"ColorID"
				});
				foreach (DataRow promoRow in dtColorPromo.Rows)
				{
					string goodsNo = GenericObject.ConvertToString(promoRow["Goods_No"]).Trim();
					string colorID = GenericObject.ConvertToString(promoRow["ColorID"]).Trim();
					if (dtCheckDetail.Select("GoodsID = '" + goodsNo + "' AND ColorID = '" + colorID + "'").Length != 0 && GenericObject.GetDataRowByDataTableSelect(dtCheckSPromo, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(promoRow["SPromoID"]).Trim())) == null)
					{
						DataRow newPromoRow = dtCheckSPromo.NewRow();
						dtCheckSPromo.Rows.Add(newPromoRow);
						newPromoRow["SPromoID"] = promoRow["SPromoID"];
						newPromoRow["CheckID"] = this._Manual_ID;
					}
				}
			}
			// Everything from here to the exchange remark runs only when dtPromoList is given. Its
			// rows are added with no duplicate check.
			if (dtPromoList != null)
			{
				foreach (DataRow listPromoRow in dtPromoList.Rows)
				{
					DataRow newPromoRow = dtCheckSPromo.NewRow();
					dtCheckSPromo.Rows.Add(newPromoRow);
					newPromoRow["SPromoID"] = listPromoRow["SPromoID"];
					newPromoRow["CheckID"] = this._Manual_ID;
				}
				// The VIP opening promotion is added to the header list and appended to every
				// detail line's SPromoInfo.
				if (this.drPromoOpenVip != null)
				{
					DataRow newPromoRow = dtCheckSPromo.NewRow();
					dtCheckSPromo.Rows.Add(newPromoRow);
					newPromoRow["SPromoID"] = this.drPromoOpenVip["SPromoID"];
					newPromoRow["CheckID"] = this._Manual_ID;
					foreach (DataRow detailRow in dtCheckDetail.Rows)
					{
						detailRow["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(detailRow["SPromoInfo"]), this.drPromoOpenVip["SPromoID"]);
					}
				}
				// A promotion gets the voucher amount as ReturnMoney only when exactly one
				// TokenCoilDetail row has its ID.
				if (this.promoManager.DsSource.Tables.Contains("TokenCoilDetail"))
				{
					DataTable dtTokenCoilDetail = this.promoManager.DsSource.Tables["TokenCoilDetail"].Copy();
					foreach (DataRow promoRow in dtCheckSPromo.Rows)
					{
						DataRow[] couponRows = dtTokenCoilDetail.Select("SpromoID = '" + promoRow["SpromoID"].ToString() + "'");
						if (couponRows.Length == 1)
						{
							promoRow["ReturnMoney"] = ConvertService.ConvertToDecimal(couponRows[0]["Amount"]);
						}
					}
				}
				// Lines bought with points exchange get the promotion ID in SPromoInfo and a
				// marker in Explain. One remark entry per such line is joined by commas and
				// appended to the header Remark.
				if (this.promoManager.DsSource.Tables.Contains("ExchangeIntegral"))
				{
					string exchangeRemark = "";
					foreach (DataRow detailRow in dtCheckDetail.Rows)
					{
						DataRow exchangeRow = GenericCommon.GetDataRowByDataTableSelect(this.promoManager.DsSource.Tables["ExchangeIntegral"], string.Format("GoodsID = '{0}'", detailRow["GoodsID"]));
						if (exchangeRow != null)
						{
							detailRow["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(detailRow["SPromoInfo"]), exchangeRow["SPromoID"]);
							exchangeRemark = exchangeRemark + (string.IsNullOrEmpty(exchangeRemark) ? "" : ",") + string.Format("{0}货号{2}[VIP积分兑换货品({1})]", detailRow["GoodsID"].ToString(), exchangeRow["SPromoID"].ToString(), detailRow["Explain"].ToString());
							detailRow["Explain"] = string.Format("{0}[VIP积分兑换货品({1})]", detailRow["Explain"].ToString(), exchangeRow["SPromoID"].ToString());
						}
					}
					drCheck["Remark"] = ConvertService.ConvertToString(drCheck["Remark"]) + exchangeRemark;
				}
			}
			// Alipay payment. A response with neither TradeNo nor BuyerLogonId throws. This
			// happens before any SaveToLocal hook or write below, so nothing from this check is
			// saved. A row without a buyer ID is marked IsManual.
			if (posCheck.Request != null && posCheck.Response != null)
			{
				AliPayResponse response = (AliPayResponse)posCheck.Response;
				if (string.IsNullOrEmpty(GenericObject.ConvertToString(response.TradeNo)) && string.IsNullOrEmpty(GenericObject.ConvertToString(response.BuyerLogonId)))
				{
					string message = string.Format("支付宝交易异常 \nTradeNo: {0}; BuyerID: {1}", response.TradeNo, response.BuyerLogonId);
					GenericObject.WriteTextLog(message);
					throw new Exception("支付宝交易异常");
				}
				DataRow alipayRow = dtCheckAlipay.NewRow();
				dtCheckAlipay.Rows.Add(alipayRow);
				alipayRow["CheckID"] = this._Manual_ID;
				alipayRow["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				alipayRow["Amount"] = posCheck.Request.TotalFee;
				alipayRow["Quantity"] = this.lblQuantity.Text;
				alipayRow["SellerID"] = GlobalRegent.TaobaoPartner;
				alipayRow["BuyerID"] = GenericObject.ConvertToString(response.BuyerLogonId);
				alipayRow["TradeNo"] = GenericObject.ConvertToString(response.TradeNo);
				alipayRow["TradeDate"] = serverDate;
				alipayRow["OutTradeNo"] = GenericObject.ConvertToString(posCheck.Request.OutTradeNo);
				alipayRow["IsManual"] = string.IsNullOrEmpty(GenericObject.ConvertToString(response.BuyerLogonId));
			}
			else if (posCheck.RequestReturn != null && posCheck.ResponseReturn != null)
			{
				AliPayResponse responseReturn = (AliPayResponse)posCheck.ResponseReturn;
				DataRow alipayRow = dtCheckAlipay.NewRow();
				dtCheckAlipay.Rows.Add(alipayRow);
				alipayRow["CheckID"] = this._Manual_ID;
				alipayRow["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				alipayRow["Amount"] = posCheck.RequestReturn.RefundAmount;
				alipayRow["Quantity"] = this.lblQuantity.Text;
				alipayRow["SellerID"] = GlobalRegent.TaobaoPartner;
				alipayRow["BuyerID"] = GenericObject.ConvertToString(responseReturn.BuyerLogonId);
				alipayRow["TradeNo"] = GenericObject.ConvertToString(responseReturn.TradeNo);
				alipayRow["TradeDate"] = serverDate;
				alipayRow["OutTradeNo"] = GenericObject.ConvertToString(posCheck.RequestReturn.OutTradeNo);
			}
			// Only the first WeChat row is saved. A row with neither transaction_id nor Openid
			// throws, like the Alipay check.
			if (GenericObject.IsHasRow(posCheck.DataTableWeiXin))
			{
				DataRow weiXinRow = posCheck.DataTableWeiXin.Rows[0];
				if (string.IsNullOrEmpty(GenericObject.ConvertToString(weiXinRow["transaction_id"])) && string.IsNullOrEmpty(GenericObject.ConvertToString(weiXinRow["Openid"])))
				{
					string message = string.Format("微信支付交易异常 \nTradeNo: {0}; Openid: {1}", weiXinRow["transaction_id"], weiXinRow["Openid"]);
					GenericObject.WriteTextLog(message);
					throw new Exception("微信支付交易异常");
				}
				DataRow newWeiXinRow = dtCheckWeiXinPay.NewRow();
				dtCheckWeiXinPay.Rows.Add(newWeiXinRow);
				newWeiXinRow["CheckID"] = this._Manual_ID;
				newWeiXinRow["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				decimal amount = 0m;
				// A refund is assumed when returning by bill, or when exchanging by bill with
				// negative total payments. isReturnAmount below repeats this test.
				if (this._SaleInof != null && (this._SaleInof.IsReturnByBill || (this._SaleInof.IsChangeByBill && paidAmount < 0m)))
				{
					// The fee fields are divided by 100 because WeChat Pay amounts are in cents
					// (fen). Example: refund_fee 1250 is stored as -12.5.
					amount = -GenericObject.ConvertToDecimal(weiXinRow["refund_fee"]) / 100m;
				}
				else
				{
					amount = GenericObject.ConvertToDecimal(weiXinRow["total_fee"]) / 100m;
					newWeiXinRow["IsManual"] = string.IsNullOrEmpty(GenericObject.ConvertToString(weiXinRow["Openid"]));
				}
				newWeiXinRow["Amount"] = amount;
				newWeiXinRow["OutRefundNo"] = weiXinRow["out_refund_no"];
				newWeiXinRow["MchID"] = weiXinRow["MchID"];
				newWeiXinRow["Openid"] = weiXinRow["Openid"];
				newWeiXinRow["TradeNo"] = weiXinRow["transaction_id"];
				newWeiXinRow["TradeDate"] = weiXinRow["time_end"];
				newWeiXinRow["OutTradeNo"] = weiXinRow["out_trade_no"];
			}
			// These four entries are added or overwritten, so a repeated save replaces earlier
			// values. The hooks below get the same dictionary, so it must be complete before they
			// run.
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("Manual_ID"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("Manual_ID", this._Manual_ID);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["Manual_ID"] = this._Manual_ID;
			}
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("SaveDataSet"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("SaveDataSet", dsCheck);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["SaveDataSet"] = dsCheck;
			}
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("ReturnByBill"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("ReturnByBill", this._DsReturnByBill);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["ReturnByBill"] = this._DsReturnByBill;
			}
			bool isReturnAmount = this._SaleInof != null && (this._SaleInof.IsReturnByBill || (this._SaleInof.IsChangeByBill && paidAmount < 0m));
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("IsReturnAmount"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("IsReturnAmount", isReturnAmount);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["IsReturnAmount"] = isReturnAmount;
			}
			// Each payment object gets the same dictionary; the optional extension runs only when
			// one is set.
			this._TorlaVioObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._AllInPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._UnionPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._KuaiQianPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._LcYunMiPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			if (this._IPosSaleExtend != null)
			{
				this._IPosSaleExtend.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			}
			// The local path runs only when there is no self sale, no line with SaleTypeID 1 or 2,
			// and the save-to-server check returns false. Otherwise the check goes to the server.
			IPosIsSaveToServer posIsSaveToServer = CheckIPosIsSaveToServerFactory.GetIPosIsSaveToServer();
			object isSaveToServer = posIsSaveToServer.PosIsSaveToServer(this.gvSales, this, null);
			if (!this.hasSelfSale(false) && GenericObject.GetDataRowByDataTableSelect(dtDetailHaveIntegral, "SaleTypeID=1 OR SaleTypeID=2") == null && !GenericObject.ConvertToBoolean(isSaveToServer))
			{
				PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
				obj = pluginManager.GetPluginFunction(typeof(IPosSaleExtendBySave).Name);
				IPosSaleExtendBySave posSaleExtendBySave = (IPosSaleExtendBySave)obj;
				// A save plugin, when present, gets dsCheck with an empty CheckGoodsPay table
				// added; without it, the check is written by _LocalCheck.
				if (posSaleExtendBySave != null)
				{
					DataTable dtCheckGoodsPay = new DataTable("CheckGoodsPay");
					dtCheckGoodsPay.Columns.Add("CheckID", typeof(string));
					dtCheckGoodsPay.Columns.Add("Goods_No", typeof(string));
					dtCheckGoodsPay.Columns.Add("PaymentID", typeof(string));
					dtCheckGoodsPay.Columns.Add("Amount", typeof(decimal));
					dsCheck.Tables.Add(dtCheckGoodsPay);
					posSaleExtendBySave.SaveToLocal(dsCheck);
				}
				else
				{
					this._LocalCheck.WriteCheck("", dsCheck);
				}
			}
			else
			{
				// Payment status is 1 for a positive platform amount, 3 for a negative one and 0
				// when zero.
				int paymentStatusID = 0;
				if (paymentPlatformAmount > 0m)
				{
					paymentStatusID = 1;
				}
				else if (paymentPlatformAmount < 0m)
				{
					paymentStatusID = 3;
				}
				// The Alipay and WeChat tables are copied for the same reason: they already belong
				// to dsCheck.
				DataSet dsPayTrades = new DataSet();
				dsPayTrades.Tables.Add(dtCheckAlipay.Copy());
				dsPayTrades.Tables.Add(dtCheckWeiXinPay.Copy());
				Dictionary<string, object> dictionary2 = new Dictionary<string, object>
				{

					{"Manual_ID",
					this._Manual_ID}
				};
				// Each payment object gets copies of the Alipay and WeChat rows and the check
				// number before SaveToServer runs. SaveToServer returns the check ID used to mark
				// the retail orders below.
				this._AllInPayObject.Upload(dsPayTrades, dictionary2);
				this._UnionPayObject.Upload(dsPayTrades, dictionary2);
				this._KuaiQianPayObject.Upload(dsPayTrades, dictionary2);
				this._LcYunMiPayObject.Upload(dsPayTrades, dictionary2);
				string newCheckID = this.SaveToServer(dtCheckDetail, dtPayment, drCheck, dtTokenCoil, dtVipPayment, dtCheckScale, dtDepositCardUse, dtCheckSPromo, this._dtgoodslabelbill, dtCheckBankCard, paymentStatusID, paymentPlatformAmount, dsPayTrades);
				// Return by bill: retail orders linked to the returned lines are updated only
				// after the server save. A failure shows a warning and is logged, but does not
				// undo the saved check.
				if (this._SaleInof.IsReturnByBill)
				{
					DataTable dtReturnDetail = this._DsReturnByBill.Tables["Detail"];
					List<string> closeOrderIDs = new List<string>();
					foreach (DataRow returnRow in dtReturnDetail.Rows)
					{
						// When split order IDs exist, the comma list of goods AutoIDs is updated
						// with the line quantity. The parent RetailOrderID of each updated row is
						// collected once, so the close call below handles it once.
						if (dtReturnDetail.Columns.Contains("SplitRetailOrderAutoID"))
						{
							int no = ConvertService.ConvertToInt(returnRow["Quantity"]);
							string retailOrderID = GenericObject.ConvertToString(returnRow["SplitRetailOrderID"]);
							string splitRetailOrderAutoID = GenericObject.ConvertToString(returnRow["SplitRetailOrderAutoID"]);
							if (!string.IsNullOrEmpty(splitRetailOrderAutoID))
							{
								string[] autoIDs = splitRetailOrderAutoID.Split(new char[]
								{
									','
								});
								List<string> ids = new List<string>(autoIDs);
								try
								{
									List<string> updatedAutoIDs = KS2_RetailOrderProcess.UpdateRetailOrderGoodsRefundStatusByAutoIDList(ids, no, GlobalObject.UserID, newCheckID, GlobalObject.ShopID);
									foreach (string autoID in updatedAutoIDs)
									{
										string parentOrderID = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("KS2_RetailOrderGoods", "AutoID", autoID, "RetailOrderID")).Trim();
										if (!closeOrderIDs.Contains(parentOrderID))
										{
											closeOrderIDs.Add(parentOrderID);
										}
									}
								}
								catch (Exception ex)
								{
									XtraMessageBox.Show("按单退货更新零售订单退货状态时发生异常,请检查!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									GenericObject.WriteTextLog(ex.Message);
									GenericObject.WriteTextLog(ex.StackTrace);
								}
							}
						}
						else
						{
							// Without split IDs, the line's RetailOrderID is moved to operator
							// status 6 directly.
							try
							{
								KS2_RetailOrderProcess.UpdateOperatorStatus(GenericObject.ConvertToString(returnRow["RetailOrderID"]), 6);
							}
							catch (Exception ex2)
							{
								XtraMessageBox.Show("按单退货关闭零售订单时发生异常,请检查!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								GenericObject.WriteTextLog(ex2.Message);
								GenericObject.WriteTextLog(ex2.StackTrace);
							}
						}
					}
					if (closeOrderIDs.Count > 0)
					{
						try
						{
							KS2_RetailOrderProcess.CloseRetailOrderForGoodsRefundStatus(closeOrderIDs, GlobalObject.UserID);
						}
						catch (Exception ex3)
						{
							XtraMessageBox.Show("按单退货检查并关闭整单退款的零售订单时发生异常,请检查!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							GenericObject.WriteTextLog(ex3.Message);
							GenericObject.WriteTextLog(ex3.StackTrace);
						}
					}
				}
			}
			// Only a log entry is written when the check has no detail lines; the method returns
			// normally.
			if (dsCheck.Tables["LocalCheckDetail"].Rows.Count == 0)
			{
				GenericObject.WriteTextLog("LocalCheckDetail table 没有记录   ManualID:" + this._Manual_ID);
			}
		}
	}
}
