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
		/// Builds the full record set of the finished sale from obj, which must be a PosCheck. It
		/// rewrites DiscountPrice and Integral in dtDetailHaveIntegral in place, adding columns
		/// when missing, and then stores the set locally or on the server.
		/// </summary>
		private void SaveToLocal(object obj, DataTable dtDetailHaveIntegral, int isNewVip, DataTable dtPromoList, decimal returnTolinAmount, decimal paymentPlatformAmount)
		{
			PosCheck posCheck = (PosCheck)obj;
			DataSet dataSet = new DataSet();
			// Clone copies only the schema, so every table starts empty.
			DataTable dataTable = this._LocalCheck.GetCheck("").Clone();
			DataTable dataTable2 = this._LocalCheck.GetCheckDetail("").Clone();
			DataTable dataTable3 = this._LocalCheck.GetPayment("").Clone();
			DataTable dataTable4 = this._LocalCheck.GetCheckTokenCoil("").Clone();
			DataTable dataTable5 = this._LocalCheck.GetCheckVipAmount("").Clone();
			DataTable dataTable6 = this._LocalCheck.GetCheckScale("").Clone();
			DataTable dataTable7 = this._LocalCheck.GetDepositCardUse("").Clone();
			DataTable dataTable8 = this._LocalCheck.GetCheckSPromoEx("").Clone();
			DataTable dataTable9 = this._LocalCheck.GetCheckBankCardTran("").Clone();
			DataTable dataTable10 = this._LocalCheck.GetCheckAlipay("").Clone();
			DataTable dataTable11 = this._LocalCheck.GetCheckWeiXinPay("").Clone();
			dataTable.TableName = "LocalCheck";
			dataTable3.TableName = "LocalPayment";
			dataTable2.TableName = "LocalCheckDetail";
			dataTable4.TableName = "CheckTokenCoil";
			dataTable5.TableName = "CheckVipAmount";
			dataTable6.TableName = "CheckScale";
			dataTable7.TableName = "DepositCardUse";
			dataTable8.TableName = "CheckSPromoEx";
			dataTable9.TableName = "CheckBankCardTran";
			// These columns are written unconditionally further down, and setting a missing column
			// would throw.
			if (!dataTable2.Columns.Contains("ExtData"))
			{
				dataTable2.Columns.Add("ExtData", typeof(string));
			}
			if (!dataTable2.Columns.Contains("SaleTypeID"))
			{
				dataTable2.Columns.Add("SaleTypeID", typeof(string));
			}
			if (!dataTable2.Columns.Contains("Warehouse_No"))
			{
				dataTable2.Columns.Add("Warehouse_No", typeof(string));
			}
			if (!dataTable2.Columns.Contains("RetailOrderID"))
			{
				dataTable2.Columns.Add("RetailOrderID", typeof(string));
			}
			dataTable10.TableName = "CheckAlipay";
			dataTable11.TableName = "CheckWeiXinPay";
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(dataTable3);
			dataSet.Tables.Add(dataTable2);
			dataSet.Tables.Add(dataTable4);
			dataSet.Tables.Add(dataTable5);
			dataSet.Tables.Add(dataTable6);
			dataSet.Tables.Add(dataTable7);
			dataSet.Tables.Add(dataTable8);
			dataSet.Tables.Add(dataTable9);
			dataSet.Tables.Add(dataTable10);
			dataSet.Tables.Add(dataTable11);
			DataRow dataRow = dataTable.NewRow();
			dataTable.Rows.Add(dataRow);
			// Input, posted and Alipay trade dates use server time, not the till clock.
			DateTime serverDate = this._WsRegentGeneric.GetServerDate();
			// Subtracting a day and adding it back leaves _CheckDateTime unchanged: CheckDate gets
			// its date part, CheckTime the full value.
			DateTime t = this._CheckDateTime.AddDays(-1.0);
			dataRow["CheckID"] = this._Manual_ID;
			dataRow["Manual_ID"] = this._Manual_ID;
			dataRow["PaymentWay"] = this._Manual_ID;
			dataRow["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
			dataRow["Remark"] = this.cboPosRemark.Text.Trim();
			dataRow["Input_Date"] = serverDate;
			dataRow["PostedDate"] = serverDate;
			dataRow["CheckDate"] = t.AddDays(1.0).Date;
			dataRow["CheckTime"] = t.AddDays(1.0);
			dataRow["Operator"] = GlobalRegent.GlobalRegentObject.UserID;
			dataRow["PostUser"] = GlobalRegent.GlobalRegentObject.UserID;
			dataRow["Type"] = 1;
			dataRow["Posted"] = 1;
			dataRow["Status"] = isNewVip;
			dataRow["MachineID"] = GlobalRegent.GlobalRegentObject.Machine;
			string text = "/./";
			string str = "";
			string str2 = "";
			if (this._VipObject != null)
			{
				str = this._VipObject.VipName;
				str2 = this._VipObject.VipGrade;
			}
			// Packs VIP name, grade, discount ticket, temporary VIP and surcharge with "/./"
			// between them. Without a VIP the first two are empty, but their positions stay.
			dataRow["Warehouse_No"] = (str + text + str2 + text + this._DiscountTicketNo + text + this._tempVip + text + this._surcharge.ToString());
			dataRow["BusinessType"] = this._DiscountTicketNo;
			if (this._DtMarket != null && this._DtMarket.Rows.Count > 0)
			{
				dataRow["MarketCheckID"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketCheckID"]);
				dataRow["MarketVip"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketVip"]);
				dataRow["MarketSPromoID"] = GenericObject.ConvertToString(this._DtMarket.Rows[0]["MarketSPromoID"]);
			}
			// When UserShift holds the literal '班次', the shift is stored as "A".
			if (GlobalRegent.GlobalRegentObject.UserShift == "班次")
			{
				dataRow["ClassName"] = "A";
			}
			else
			{
				dataRow["ClassName"] = GlobalRegent.GlobalRegentObject.UserShift;
			}
			dataRow["VIP_Card"] = this.txtVip.Text;
			dataRow["Money"] = posCheck.cheng;
			this._CheckDateTime = t.AddDays(1.0);
			dataRow["CheckCounteractIntegral"] = posCheck.IntegralExchange + this._SaleInof.PromoExchangeIntegral;
			dataRow["Money3"] = returnTolinAmount;
			dataRow["CheckOrderID"] = this._DtMainTable.Rows[0]["CheckOrderID"];
			dataRow["Weather"] = GlobalRegent.GlobalRegentObject.Weather;
			if (GlobalRegent.GlobalRegentObject.TemperatureLow != "")
			{
				dataRow["Temperature1"] = GlobalRegent.GlobalRegentObject.TemperatureLow;
			}
			if (GlobalRegent.GlobalRegentObject.TemperatureHigh != "")
			{
				dataRow["Temperature2"] = GlobalRegent.GlobalRegentObject.TemperatureHigh;
			}
			if (this._DsReturnByBill != null && this._DsReturnByBill.Tables["Check"].Rows.Count > 0)
			{
				dataRow["PaymentWay1"] = this._DsReturnByBill.Tables["Check"].Rows[0]["CheckID"];
				// Applies only when returning against a bill of ReturnType 0 with one of the two
				// options on. The points of the original bill are then taken back here instead of
				// per item.
				if ((this._WsRegentGeneric.GetOptions("NotAllowExchangeGoods") == "1" || this._WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoods") == "1") && GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
				{
					decimal d = GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(Amount)", "IsIntegral = 1"));
					DataTable dataTable12 = this._SaleInof.DtReturnPayment.DataSet.Tables["CheckCounteractIntegral"];
					decimal d2 = 0m;
					if (GenericObject.IsHasRow(dataTable12))
					{
						d2 = -GenericObject.ConvertToDecimal(dataTable12.Compute("SUM(Integral)", ""));
						// Rate mode scales the original bill's points by the share of its
						// points-paid money that is now refunded, and the result is negated.
						// Example: d2 200, d3 100, d -50 → 100. A zero d3 stores 0 to avoid
						// dividing by zero.
						if (this._WsRegentGeneric.GetOptions("ReduceIntegralAllowReturnGoodsByRate") == "1")
						{
							decimal d3 = GenericObject.ConvertToDecimal(this._SaleInof.DtReturnPayment.Compute("SUM(OldPayMoney)", "IsIntegral = 1"));
							if (d3 != 0m)
							{
								dataRow["CheckCounteractIntegral"] = -Math.Round(d2 / d3 * d, 2);
							}
							else
							{
								dataRow["CheckCounteractIntegral"] = 0;
							}
						}
						else
						{
							// Otherwise the points of the original bill are added to the points
							// already counted for this sale.
							dataRow["CheckCounteractIntegral"] = GenericObject.ConvertToDecimal(dataRow["CheckCounteractIntegral"]) + d2;
						}
					}
				}
			}
			// Commits pending edits of the payment table before it is summed and copied.
			posCheck.dt.AcceptChanges();
			decimal num = 0m;
			// GoodsSortID is read for ordering and copied into the detail, so it must exist even
			// when unused.
			if (!dtDetailHaveIntegral.Columns.Contains("GoodsSortID"))
			{
				dtDetailHaveIntegral.Columns.Add("GoodsSortID", typeof(int));
			}
			// An extension that overrides DisposeNotInComePrice replaces the whole built-in
			// spreading below.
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
				decimal num2 = GenericObject.ConvertToDecimal(dtDetailHaveIntegral.Compute("SUM(Amount)", ""));
				DataRow[] array = dtDetailHaveIntegral.Select("Quantity<0");
				DataRow[] array2 = dtDetailHaveIntegral.Select("Quantity > 0 And ISNULL(Amount,0) <> 0");
				DataRow[] array3 = posCheck.dt.Select("NotInCome=1 AND ISNULL(Amount,0)<>0");
				bool isEnableCalcVipPayAmount = ConvertService.ConvertToBool(this._WsRegentGeneric.GetOptions("EnableCalcVipPayAmount")) && posCheck.dt.Columns.Contains("PayAmount");
				bool isEnableCalcVipPayAmount2 = ConvertService.ConvertToBool(this._WsRegentGeneric.GetOptions("EnableCalcVipPayAmount"));
				bool flag = isEnableCalcVipPayAmount || isEnableCalcVipPayAmount2 || this.GetAfterSettlementDiscountPriceNoControl() == "1";
				// This branch covers pure sales only: a positive item total and no return lines.
				// Spreading happens only when a non-income payment is present or VIP pay amounts
				// are calculated.
				if (num2 > 0m && array.Length == 0)
				{
					if (array3.Length != 0 || isEnableCalcVipPayAmount)
					{
						// Income is the sum of income payments minus change. With
						// EnableCalcVipPayAmount and a PayAmount column, add-value rows count
						// their PayAmount instead of their Amount. Example: cash 120 with change
						// 20 → 100, spread over the non-gift rows with a non-zero RetailPriceUp.
						decimal num3 = GenericObject.ConvertToDecimal((from a in posCheck.dt.AsEnumerable()
						where a.RowState != DataRowState.Deleted && ConvertService.ConvertToInt(a["NotInCome"]) == 0
						select a).Sum((DataRow a) => (ConvertService.ConvertToInt(a["IsAddValue"]) == 1 & isEnableCalcVipPayAmount) ? ConvertService.ConvertToDecimal(a["PayAmount"]) : ConvertService.ConvertToDecimal(a["Amount"]))) - GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(ChangeAmount)", "ISNULL(NotInCome, 0)=0"));
						decimal num4 = num3;
						DataRow[] rows = dtDetailHaveIntegral.Select("lSale <> '赠送' And RetailPriceUp <> 0");
						this.CalcDiscountPriceByOnlySale(dtDetailHaveIntegral, ref num, num2, flag, num3, ref num4, ref rows);
					}
				}
				else if ((array.Length != 0 && ((array3.Length != 0 && !this._SaleInof.IsReturnPaymentByGoodsDetail) || this._SaleInof.IsChangeByBill)) || (array.Length != 0 && array2.Length != 0 && this._DsReturnByBill == null))
				{
					decimal num5 = 0m;
					decimal num6 = 0m;
					foreach (DataRow dataRow2 in dtDetailHaveIntegral.Rows)
					{
						if (GenericObject.ConvertToDecimal(dataRow2["Quantity"]) > 0m)
						{
							num5 += Math.Abs(GenericObject.ConvertToDecimal(dataRow2["DiscountPrice"]) * GenericObject.ConvertToDecimal(dataRow2["Quantity"]));
						}
						if (GenericObject.ConvertToDecimal(dataRow2["Quantity"]) < 0m)
						{
							if (this._DsReturnByBill != null && this._SaleInof.IsChangeByBill)
							{
								// In an exchange by bill, a return line takes its DiscountPrice
								// from the original bill when exactly one original detail row has
								// the same CheckGoodsID.
								DataRow[] array4 = this._DsReturnByBill.Tables["Detail"].Select("CheckGoodsID = '" + dataRow2["CheckGoodsID"].ToString() + "'");
								if (array4.Length == 1)
								{
									dataRow2["DiscountPrice"] = ConvertService.ConvertToDecimal(array4[0]["DiscountPrice"]);
								}
							}
							num6 += Math.Abs(GenericObject.ConvertToDecimal(dataRow2["DiscountPrice"]) * GenericObject.ConvertToDecimal(dataRow2["Quantity"]));
						}
					}
					decimal num7 = GenericObject.ConvertToDecimal((from a in posCheck.dt.AsEnumerable()
					where a.RowState != DataRowState.Deleted && ConvertService.ConvertToInt(a["NotInCome"]) == 0
					select a).Sum((DataRow a) => (ConvertService.ConvertToInt(a["IsAddValue"]) == 1 & isEnableCalcVipPayAmount) ? ConvertService.ConvertToDecimal(a["PayAmount"]) : ConvertService.ConvertToDecimal(a["Amount"]))) - GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(ChangeAmount)", "ISNULL(NotInCome, 0)=0"));
					// num5 is the sold value and num6 the returned value, both by DiscountPrice ×
					// |Quantity|. num7 is income payments less change. Spreading runs when sold
					// and returned values differ or the net is non-zero. Example: returned 300,
					// sold 200, income -100 → net 0, but 300 ≠ 200 still triggers it.
					decimal num8 = num6 - num5 + num7;
					decimal num9 = num8;
					if (num5 != num6 || num8 != 0m)
					{
						if (array2.Length != 0)
						{
							// With sale lines present, the sale lines must carry the returned
							// value plus the income. Example: returned 300, income 50 → the sale
							// lines total 350.
							num8 = num6 + num7;
							this.CalcDiscountPriceByOnlySale(dtDetailHaveIntegral, ref num, num5, flag, num8, ref num8, ref array2);
						}
						else
						{
							// With only return lines, the income itself is spread over the rows
							// whose lSale does not contain '赠送' and whose RetailPriceUp is
							// non-zero.
							num8 = num7;
							DataRow[] array5 = dtDetailHaveIntegral.Select("lSale not like '%赠送%' And RetailPriceUp <> 0");
							bool flag2 = false;
							var source = from a in array5
							select new
							{
								GoodsSortID = ConvertService.ConvertToInt(a["GoodsSortID"]),
								Rows = a
							};
							flag2 = source.Any(a => a.GoodsSortID > 0);
							array5 = (from a in source
							orderby a.GoodsSortID
							select a.Rows).ToArray<DataRow>();
							// When item quantities may be fractional and no row has a GoodsSortID,
							// rows are reordered. Quantities of exactly ±1, ±0.1 or ±0.01 sort
							// last, largest magnitude last, and every other quantity gets key 0
							// and sorts first. Ties then go by absolute quantity and absolute
							// amount. The last row absorbs the remainder divided by its own
							// quantity, so a quantity of 1 takes it without a fraction.
							if (GlobalObject.SizeQtyFieldTypeDecimal && !flag2)
							{
								array5 = array5.OrderBy((DataRow a) =>
								{
									decimal result;
									decimal num28 = ConvertService.ConvertToDecimal(a["Quantity"]);
									if (!(num28 == 1m) && !(num28 == 0.01m) && !(num28 == 0.1m))
									{
										if (num28 == -1m || num28 == -0.01m || num28 == -0.1m)
										{
											result = Math.Abs(num28);
										}
										else
										{
											result = 0m;
										}
									}
									else
									{
										result = num28;
									}
									return result;
								}).ThenBy((DataRow a) => Math.Abs(ConvertService.ConvertToDecimal(a["Quantity"]))).ThenBy((DataRow a) => Math.Abs(ConvertService.ConvertToDecimal(a["Amount"]))).ToArray<DataRow>();
							}
							for (int k = 0; k < array5.Length; k++)
							{
								DataRow dataRow3 = array5[k];
								decimal num10 = GenericObject.ConvertToDecimal(dataRow3["Quantity"]);
								int decimalPlaces = this.GetDecimalPlaces(num10);
								// The last row takes whatever remains after the rounded shares
								// above, so the spread rows add up to the net income exactly. Its
								// price is read back from the row after CalNotInComePrice and
								// passed to AvgLastGoods with that remainder.
								if (k == array5.Length - 1)
								{
									num = num8 / num10;
									this.CalNotInComePrice(dataRow3, num, true);
									num = ConvertService.ConvertToDecimal(dataRow3["DiscountPrice"]);
									this.AvgLastGoods(dtDetailHaveIntegral, num, num8, dataRow3, num10);
								}
								else
								{
									// Each row before the last gets its share of net income by
									// amount: Amount × income / total amount, or 0 when the total
									// is zero. The share is turned into a unit price, and the
									// amount actually given (price × quantity) is taken off the
									// remainder. Example: Amount -200 of total -300, income -240 →
									// share -160; quantity -2 → price 80.
									decimal d29 = 0m;
									if (num2 != 0m)
									{
										d29 = GenericObject.ConvertToDecimal(dataRow3["Amount"]) * num7 / num2;
									}
									num = this.GetDiscountPriceByOptions(d29 / num10);
									// Rounds the price to 2 minus the quantity's decimal places,
									// so price × quantity stays within two decimals. Example:
									// quantity 0.5 → price rounded to one place, 12.3 × 0.5 =
									// 6.15.
									if (GlobalObject.SizeQtyFieldTypeDecimal && decimalPlaces <= 2)
									{
										num = Math.Round(num, 2 - decimalPlaces);
									}
									d29 = num * num10;
									num8 -= d29;
									this.CalNotInComePrice(dataRow3, num, flag);
								}
							}
						}
					}
				}
			}
			// Logs only, comparing the spread total with the amount total. The copy keeps the
			// computed column out of the source table.
			DataTable dataTable13 = dtDetailHaveIntegral.Copy();
			dataTable13.Columns.Add("Amount2", typeof(decimal), "DiscountPrice*Quantity");
			decimal d4 = ConvertService.ConvertToDecimal(dataTable13.Compute("SUM(Amount2)", ""));
			decimal d5 = ConvertService.ConvertToDecimal(dataTable13.Compute("SUM(Amount)", ""));
			GenericObject.WriteTextLog("折让价*数量汇总数SUM(DiscountPrice*Quantity):" + d4.ToString() + "\r\n金额汇总SUM(Amount):" + d5.ToString());
			foreach (DataRow dataRow4 in dtDetailHaveIntegral.Rows)
			{
				DataRow dataRow5 = dataTable2.NewRow();
				dataTable2.Rows.Add(dataRow5);
				// Keeps only the text before the full-width colon.
				dataRow5["BuisnessMan"] = dataRow4["BuisnessMan"].ToString().Trim().Split(new char[]
				{
					'：'
				})[0];
				dataRow5["CheckID"] = this._Manual_ID;
				dataRow5["UnitPrice"] = dataRow4["UnitPrice"];
				foreach (object obj2 in dtDetailHaveIntegral.Columns)
				{
					DataColumn dataColumn = (DataColumn)obj2;
					// Copies every column the target also has, except those listed. DiscountPrice
					// is always let through and lands in Pre_DiscountPrice, not DiscountPrice.
					if (dataTable2.Columns.Contains(dataColumn.ColumnName) || !(dataColumn.ColumnName != "DiscountPrice"))
					{
						if (dataColumn.ColumnName != "NumNO" && dataColumn.ColumnName != "SpecPrice" && dataColumn.ColumnName != "Brand" && dataColumn.ColumnName != "DpDiscount" && dataColumn.ColumnName != "StatusDesc" && dataColumn.ColumnName != "GoodsDesc" && dataColumn.ColumnName != "GoodsCode" && dataColumn.ColumnName != "Item" && dataColumn.ColumnName != "CheckGoodsID" && dataColumn.ColumnName != "ID")
						{
							if (dataColumn.ColumnName == "DiscountPrice")
							{
								dataRow5["Pre_DiscountPrice"] = dataRow4[dataColumn];
							}
							else
							{
								dataRow5[dataColumn.ColumnName] = dataRow4[dataColumn];
							}
						}
					}
				}
				// Filled only when the copied row has no Discount, e.g. DiscountPrice 80 over
				// RetailPrice 100 → 0.8, formatted by the options.
				if (dataRow5["Discount"] == null || dataRow5["Discount"] == DBNull.Value)
				{
					decimal num11 = GenericObject.ConvertToDecimal(dataRow5["DiscountPrice"]) / GenericObject.ConvertToDecimal(dataRow5["RetailPrice"]);
					dataRow5["Discount"] = GenericObject.ConvertToDecimal(this.GetDiscountDigitByOptions(num11));
				}
				if (dataRow5["RetailPriceUP"] == null || dataRow5["RetailPriceUP"] == DBNull.Value)
				{
					num = GenericObject.ConvertToDecimal(dataRow5["Discount"]) * GenericObject.ConvertToDecimal(dataRow5["RetailPrice"]);
					dataRow5["RetailPriceUP"] = this.GetDiscountPriceByOptions(num);
				}
				if (dtDetailHaveIntegral.Columns.Contains("Integral"))
				{
					dataRow["IntegralAmount"] = GenericObject.ConvertToDecimal(dataRow["IntegralAmount"]) + GenericObject.ConvertToDecimal(dataRow4["Integral"]);
				}
				dataRow5["RetailOrderID"] = GenericObject.ConvertToString(dataRow4["RetailOrderID"]);
				dataRow5["Warehouse_No"] = GenericObject.ConvertToString(dataRow4["Warehouse_No"]);
				// Each match prepends its SPromoID, so after goods, colour and size, the
				// size-level id ends up first.
				if (this._DtGoodsPromoInfo != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfo, string.Format("Trim(Goods_No) = '{0}'", GenericObject.ConvertToString(dataRow5["GoodsID"]).Trim()));
					if (dataRowByDataTableSelect != null)
					{
						dataRow5["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(dataRow5["SPromoInfo"]));
					}
				}
				if (this._DtGoodsPromoInfoByColorID != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfoByColorID, "Trim(Goods_No) = '" + GenericObject.ConvertToString(dataRow5["GoodsID"]).Trim() + "' AND Trim(ColorID) = '" + GenericObject.ConvertToString(dataRow5["ColorID"]).Trim() + "'");
					if (dataRowByDataTableSelect != null)
					{
						dataRow5["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(dataRow5["SPromoInfo"]));
					}
				}
				if (this._DtGoodsPromoInfoBySize != null)
				{
					DataRow dataRowByDataTableSelect = GenericObject.GetDataRowByDataTableSelect(this._DtGoodsPromoInfoBySize, string.Concat(new string[]
					{
						"Trim(Goods_No) = '",
						GenericObject.ConvertToString(dataRow5["GoodsID"]).Trim(),
						"' AND Trim(ColorID) = '",
						GenericObject.ConvertToString(dataRow5["ColorID"]).Trim(),
						"' AND Long = '",
						GenericObject.ConvertToString(dataRow5["GoodsLong"]).Trim(),
						"' AND Size = '",
						GenericObject.ConvertToString(dataRow5["GoodsSize"]).Trim(),
						"'"
					}));
					if (dataRowByDataTableSelect != null)
					{
						dataRow5["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRowByDataTableSelect["SPromoID"]).Trim(), GenericObject.ConvertToString(dataRow5["SPromoInfo"]));
					}
				}
				// The label row with the same AutoID as the detail ID takes its lSale, and only on
				// a unique match.
				if (this._dtgoodslabelbill.Columns.Contains("AutoID"))
				{
					DataRow[] array6 = this._dtgoodslabelbill.Select("AutoID = " + dataRow4["ID"].ToString());
					if (array6.Length == 1)
					{
						array6[0]["CartonMark"] = dataRow4["lSale"].ToString();
					}
				}
				if (dataTable2.Columns.Contains("OriginalCheckGoodsID") && (this._SaleInof.IsChangeByBill || this._SaleInof.IsReturnByBill) && ConvertService.ConvertToString(dataRow4["lSale"]).Trim() == "退货")
				{
					dataRow5["OriginalCheckGoodsID"] = ConvertService.ConvertToString(dataRow4["CheckGoodsID"]).Trim();
				}
				if (dataTable2.Columns.Contains("GoodsSortID"))
				{
					dataRow5["GoodsSortID"] = ConvertService.ConvertToInt(dataRow4["GoodsSortID"]);
				}
			}
			// A DataTable can belong to only one DataSet, and DataSet.Tables.Add throws otherwise,
			// so the label table is first detached from its current set.
			if (this._dtgoodslabelbill.DataSet != null)
			{
				this._dtgoodslabelbill.DataSet.Tables.Remove(this._dtgoodslabelbill);
			}
			dataSet.Tables.Add(this._dtgoodslabelbill);
			foreach (DataRow dataRow2 in this._dtgoodslabelbill.Rows)
			{
				dataRow2["AccBillNo"] = this._Manual_ID;
			}
			// Points are redistributed except when returning by bill with ReturnType 0, which was
			// already handled on the header above.
			if (this._DsReturnByBill == null || GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) != 0)
			{
				if (dtDetailHaveIntegral.Columns.Contains("Integral"))
				{
					// Points are split over rows with positive Integral. Subtracting the negative
					// rows' sum adds their absolute value back, so the positive rows share the
					// whole positive total. Each row but the last gets floor(row × floored total /
					// exact total), capped at what is left. The last row takes the rounded
					// remainder. Example: rows 10.6 and 5.7, header 16.3 → floored 16; first row
					// floor(10.6 × 16 / 16.3) = 10, last row 6.
					decimal num12 = Math.Floor(GenericObject.ConvertToDecimal(dataRow["IntegralAmount"]));
					decimal num13 = GenericObject.ConvertToDecimal(dataRow["IntegralAmount"]);
					decimal d6 = GenericObject.ConvertToDecimal(dataTable2.Compute("SUM(Integral)", "Integral < 0"));
					num12 -= d6;
					num13 -= d6;
					decimal d7 = num12;
					int num14 = 1;
					foreach (DataRow dataRow9 in dataTable2.Rows)
					{
						// Rewrites each Integral through ConvertToDecimal, so the filter below
						// compares numbers.
						dataRow9["Integral"] = ConvertService.ConvertToDecimal(dataRow9["Integral"]);
					}
					DataRow[] array7 = dataTable2.Select("Integral > 0 ");
					for (int l = 0; l < array7.Length; l++)
					{
						DataRow dataRow10 = array7[l];
						if (GenericObject.ConvertToDecimal(dataRow10["Integral"]) <= 0m)
						{
							num14++;
						}
						else
						{
							if (num12 == 0m)
							{
								dataRow10["Integral"] = 0;
							}
							else
							{
								if (num14 == array7.Length)
								{
									if (d7 < 0m)
									{
										if (num14 > 0)
										{
											this.SetDividedPrice(d7, dataRow10, num14);
										}
										dataRow10["Integral"] = 0;
									}
									else
									{
										dataRow10["Integral"] = Math.Round(d7, 2);
									}
								}
								else
								{
									decimal num15 = GenericObject.ConvertToDecimal(dataRow10["Integral"]);
									decimal d8 = default(decimal);
									if (num13 != 0m)
									{
										d8 = Math.Floor(num15 * num12 / num13);
									}
									if (d8 > d7)
									{
										d8 = d7;
									}
									dataRow10["Integral"] = d8;
									d7 -= d8;
								}
							}
							num14++;
						}
					}
				}
			}
			foreach (DataRow dataRow11 in posCheck.Tokdt.Rows)
			{
				DataRow dataRow5 = dataTable4.NewRow();
				dataTable4.Rows.Add(dataRow5);
				dataRow5["CheckID"] = this._Manual_ID;
				dataRow5["TokenCoilId"] = dataRow11["TokenCoilId"];
				dataRow5["PaymentID"] = dataRow11["PaymentName"];
			}
			decimal num16 = GenericObject.ConvertToDecimal(posCheck.dt.Compute("SUM(Amount)", ""));
			foreach (DataRow dataRow12 in posCheck.dt.Rows)
			{
				// Zero payments are dropped, except that on a zero-total check the default payment
				// is kept, so the check still has a payment row.
				if (GenericObject.ConvertToDecimal(dataRow12["Amount"]) != 0m || (num16 == 0m && Convert.ToInt32(dataRow12["SetDefault"]) == 1))
				{
					DataRow dataRow5 = dataTable3.NewRow();
					dataTable3.Rows.Add(dataRow5);
					dataRow5["CheckID"] = this._Manual_ID;
					dataRow5["SetDefault"] = Convert.ToInt32(dataRow12["SetDefault"]);
					dataRow5["PaymentID"] = dataRow12["PaymentID"];
					dataRow5["PaymentName"] = dataRow12["PaymentName"];
					dataRow5["IsReturnChange"] = dataRow12["ReturnChange"];
					// Only a payment that gives change records the change as its balance.
					if (GenericObject.ConvertToBoolean(dataRow12["ReturnChange"]))
					{
						dataRow5["Balance"] = dataRow12["ChangeAmount"];
					}
					else
					{
						dataRow5["Balance"] = 0;
					}
					dataRow5["Amount"] = GenericObject.ConvertToDecimal(dataRow12["Amount"]);
				}
			}
			// Logs only, when the amount due differs from paid minus change.
			if (GenericObject.ConvertToDecimal(this.lblAmount.Text) != num16 - GenericObject.ConvertToDecimal(posCheck.cheng))
			{
				GenericObject.WriteTextLog(string.Concat(new string[]
				{
					"应收金额与实收金额不一致! 应收金额:",
					this.lblAmount.Text,
					" 实收金额:",
					num16.ToString(),
					" 找零:",
					Convert.ToString(posCheck.cheng)
				}));
			}
			foreach (DataRow dataRow13 in posCheck.dataTableVipPayment.Rows)
			{
				if (!(GenericObject.ConvertToString(dataRow13["VIP"]) == ""))
				{
					DataRow dataRow5 = dataTable5.NewRow();
					dataTable5.Rows.Add(dataRow5);
					dataRow5["VIP"] = dataRow13["VIP"];
					dataRow5["Amount"] = dataRow13["Payment"];
					dataRow5["CheckID"] = this._Manual_ID;
					if (dataTable5.Columns.Contains("PayAmount") && posCheck.dataTableVipPayment.Columns.Contains("PayAmount"))
					{
						dataRow5["PayAmount"] = dataRow13["PayAmount"];
					}
				}
			}
			if (this._DtCheckScale != null)
			{
				foreach (DataRow dataRow14 in this._DtCheckScale.Rows)
				{
					if (GenericObject.ConvertToDecimal(dataRow14["Scale"]) != 0m)
					{
						DataRow dataRow6 = dataTable6.NewRow();
						dataTable6.Rows.Add(dataRow6);
						dataRow6["Employee"] = dataRow14["Employee"];
						dataRow6["Scale"] = dataRow14["Scale"];
						dataRow6["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (posCheck.DataTableBankCard != null)
			{
				foreach (DataRow dataRow15 in posCheck.DataTableBankCard.Rows)
				{
					DataRow dataRow7 = dataTable9.NewRow();
					dataTable9.Rows.Add(dataRow7);
					dataRow7["ID"] = dataRow15["ID"];
					dataRow7["Data"] = dataRow15["Data"];
					if (dataRow7.Table.Columns.Contains("TranID") && dataRow15.Table.Columns.Contains("TranID"))
					{
						dataRow7["TranID"] = dataRow15["TranID"];
					}
					dataRow7["CheckID"] = this._Manual_ID;
				}
			}
			if (this._DtGoodsPromoInfo != null)
			{
				// A promotion is recorded once per check, only if some detail row matches it and
				// no row with the same trimmed SPromoID is already in the table.
				DataTable dataTable14 = this._DtGoodsPromoInfo.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No"
				});
				foreach (DataRow dataRow16 in dataTable14.Rows)
				{
					string text2 = GenericObject.ConvertToString(dataRow16["Goods_No"]).Trim();
					if (dataTable2.Select("GoodsID = '" + text2 + "'").Length != 0 && GenericObject.GetDataRowByDataTableSelect(dataTable8, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(dataRow16["SPromoID"]).Trim())) == null)
					{
						DataRow dataRow8 = dataTable8.NewRow();
						dataTable8.Rows.Add(dataRow8);
						dataRow8["SPromoID"] = dataRow16["SPromoID"];
						dataRow8["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (this._DtGoodsPromoInfoBySize != null)
			{
				DataTable dataTable15 = this._DtGoodsPromoInfoBySize.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No",
					"Long",
					"ColorID",
					"Size"
				});
				foreach (DataRow dataRow17 in dataTable15.Rows)
				{
					string text3 = GenericObject.ConvertToString(dataRow17["Goods_No"]).Trim();
					string text4 = GenericObject.ConvertToString(dataRow17["Long"]).Trim();
					string text5 = GenericObject.ConvertToString(dataRow17["ColorID"]).Trim();
					string text6 = GenericObject.ConvertToString(dataRow17["Size"]).Trim();
					if (dataTable2.Select(string.Concat(new string[]
					{
						"GoodsID = '",
						text3,
						"' AND ColorID = '",
						text5,
						"' AND GoodsLong = '",
						text4,
						"' AND GoodsSize = '",
						text6,
						"'"
					})).Length != 0 && GenericObject.GetDataRowByDataTableSelect(dataTable8, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(dataRow17["SPromoID"]).Trim())) == null)
					{
						DataRow dataRow8 = dataTable8.NewRow();
						dataTable8.Rows.Add(dataRow8);
						dataRow8["SPromoID"] = dataRow17["SPromoID"];
						dataRow8["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (this._DtGoodsPromoInfoByColorID != null)
			{
				DataTable dataTable16 = this._DtGoodsPromoInfoByColorID.DefaultView.ToTable(true, new string[]
				{
					"SPromoID",
					"Goods_No",
					"ColorID"
				});
				foreach (DataRow dataRow18 in dataTable16.Rows)
				{
					string text7 = GenericObject.ConvertToString(dataRow18["Goods_No"]).Trim();
					string text8 = GenericObject.ConvertToString(dataRow18["ColorID"]).Trim();
					if (dataTable2.Select("GoodsID = '" + text7 + "' AND ColorID = '" + text8 + "'").Length != 0 && GenericObject.GetDataRowByDataTableSelect(dataTable8, string.Format("TRIM(SPromoID) = '{0}'", GenericObject.ConvertToString(dataRow18["SPromoID"]).Trim())) == null)
					{
						DataRow dataRow8 = dataTable8.NewRow();
						dataTable8.Rows.Add(dataRow8);
						dataRow8["SPromoID"] = dataRow18["SPromoID"];
						dataRow8["CheckID"] = this._Manual_ID;
					}
				}
			}
			if (dtPromoList != null)
			{
				// Promotions from dtPromoList are added as they are, without that duplicate check.
				foreach (DataRow dataRow19 in dtPromoList.Rows)
				{
					DataRow dataRow8 = dataTable8.NewRow();
					dataTable8.Rows.Add(dataRow8);
					dataRow8["SPromoID"] = dataRow19["SPromoID"];
					dataRow8["CheckID"] = this._Manual_ID;
				}
				if (this.drPromoOpenVip != null)
				{
					DataRow dataRow8 = dataTable8.NewRow();
					dataTable8.Rows.Add(dataRow8);
					dataRow8["SPromoID"] = this.drPromoOpenVip["SPromoID"];
					dataRow8["CheckID"] = this._Manual_ID;
					// The opening-VIP promotion is appended to every detail row, after any ids
					// already there.
					foreach (DataRow dataRow20 in dataTable2.Rows)
					{
						dataRow20["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRow20["SPromoInfo"]), this.drPromoOpenVip["SPromoID"]);
					}
				}
				if (this.promoManager.DsSource.Tables.Contains("TokenCoilDetail"))
				{
					DataTable dataTable17 = this.promoManager.DsSource.Tables["TokenCoilDetail"].Copy();
					foreach (DataRow dataRow21 in dataTable8.Rows)
					{
						DataRow[] array9 = dataTable17.Select("SpromoID = '" + dataRow21["SpromoID"].ToString() + "'");
						// ReturnMoney is filled only when exactly one coupon detail row matches
						// the promotion.
						if (array9.Length == 1)
						{
							dataRow21["ReturnMoney"] = ConvertService.ConvertToDecimal(array9[0]["Amount"]);
						}
					}
				}
				if (this.promoManager.DsSource.Tables.Contains("ExchangeIntegral"))
				{
					string text9 = "";
					foreach (DataRow dataRow22 in dataTable2.Rows)
					{
						DataRow dataRow23 = GenericCommon.GetDataRowByDataTableSelect(this.promoManager.DsSource.Tables["ExchangeIntegral"], string.Format("GoodsID = '{0}'", dataRow22["GoodsID"]));
						if (dataRow23 != null)
						{
							dataRow22["SPromoInfo"] = string.Format("{0};{1}", GenericObject.ConvertToString(dataRow22["SPromoInfo"]), dataRow23["SPromoID"]);
							text9 = text9 + (string.IsNullOrEmpty(text9) ? "" : ",") + string.Format("{0}货号{2}[VIP积分兑换货品({1})]", dataRow22["GoodsID"].ToString(), dataRow23["SPromoID"].ToString(), dataRow22["Explain"].ToString());
							dataRow22["Explain"] = string.Format("{0}[VIP积分兑换货品({1})]", dataRow22["Explain"].ToString(), dataRow23["SPromoID"].ToString());
						}
					}
					dataRow["Remark"] = ConvertService.ConvertToString(dataRow["Remark"]) + text9;
				}
			}
			if (posCheck.Request != null && posCheck.Response != null)
			{
				AliPayResponse response = (AliPayResponse)posCheck.Response;
				if (string.IsNullOrEmpty(GenericObject.ConvertToString(response.TradeNo)) && string.IsNullOrEmpty(GenericObject.ConvertToString(response.BuyerLogonId)))
				{
					string str3 = string.Format("支付宝交易异常 \nTradeNo: {0}; BuyerID: {1}", response.TradeNo, response.BuyerLogonId);
					GenericObject.WriteTextLog(str3);
					throw new Exception("支付宝交易异常");
				}
				DataRow dataRow28 = dataTable10.NewRow();
				dataTable10.Rows.Add(dataRow28);
				dataRow28["CheckID"] = this._Manual_ID;
				dataRow28["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				dataRow28["Amount"] = posCheck.Request.TotalFee;
				dataRow28["Quantity"] = this.lblQuantity.Text;
				dataRow28["SellerID"] = GlobalRegent.TaobaoPartner;
				dataRow28["BuyerID"] = GenericObject.ConvertToString(response.BuyerLogonId);
				dataRow28["TradeNo"] = GenericObject.ConvertToString(response.TradeNo);
				dataRow28["TradeDate"] = serverDate;
				dataRow28["OutTradeNo"] = GenericObject.ConvertToString(posCheck.Request.OutTradeNo);
				dataRow28["IsManual"] = string.IsNullOrEmpty(GenericObject.ConvertToString(response.BuyerLogonId));
			}
			else if (posCheck.RequestReturn != null && posCheck.ResponseReturn != null)
			{
				AliPayResponse responseReturn = (AliPayResponse)posCheck.ResponseReturn;
				DataRow dataRow28 = dataTable10.NewRow();
				dataTable10.Rows.Add(dataRow28);
				dataRow28["CheckID"] = this._Manual_ID;
				dataRow28["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				dataRow28["Amount"] = posCheck.RequestReturn.RefundAmount;
				dataRow28["Quantity"] = this.lblQuantity.Text;
				dataRow28["SellerID"] = GlobalRegent.TaobaoPartner;
				dataRow28["BuyerID"] = GenericObject.ConvertToString(responseReturn.BuyerLogonId);
				dataRow28["TradeNo"] = GenericObject.ConvertToString(responseReturn.TradeNo);
				dataRow28["TradeDate"] = serverDate;
				dataRow28["OutTradeNo"] = GenericObject.ConvertToString(posCheck.RequestReturn.OutTradeNo);
			}
			if (GenericObject.IsHasRow(posCheck.DataTableWeiXin))
			{
				// Only the first WeChat row is used. Fees come in the smallest currency unit, so
				// they are divided by 100: total_fee 12345 → 123.45. Refunds are stored negative.
				DataRow dataRow29 = posCheck.DataTableWeiXin.Rows[0];
				if (string.IsNullOrEmpty(GenericObject.ConvertToString(dataRow29["transaction_id"])) && string.IsNullOrEmpty(GenericObject.ConvertToString(dataRow29["Openid"])))
				{
					string str4 = string.Format("微信支付交易异常 \nTradeNo: {0}; Openid: {1}", dataRow29["transaction_id"], dataRow29["Openid"]);
					GenericObject.WriteTextLog(str4);
					throw new Exception("微信支付交易异常");
				}
				DataRow dataRow30 = dataTable11.NewRow();
				dataTable11.Rows.Add(dataRow30);
				dataRow30["CheckID"] = this._Manual_ID;
				dataRow30["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
				decimal num19 = 0m;
				// A refund is assumed when returning by bill, or when exchanging by bill with
				// negative total payments. flag3 below repeats this test.
				if (this._SaleInof != null && (this._SaleInof.IsReturnByBill || (this._SaleInof.IsChangeByBill && num16 < 0m)))
				{
					num19 = -GenericObject.ConvertToDecimal(dataRow29["refund_fee"]) / 100m;
				}
				else
				{
					num19 = GenericObject.ConvertToDecimal(dataRow29["total_fee"]) / 100m;
					dataRow30["IsManual"] = string.IsNullOrEmpty(GenericObject.ConvertToString(dataRow29["Openid"]));
				}
				dataRow30["Amount"] = num19;
				dataRow30["OutRefundNo"] = dataRow29["out_refund_no"];
				dataRow30["MchID"] = dataRow29["MchID"];
				dataRow30["Openid"] = dataRow29["Openid"];
				dataRow30["TradeNo"] = dataRow29["transaction_id"];
				dataRow30["TradeDate"] = dataRow29["time_end"];
				dataRow30["OutTradeNo"] = dataRow29["out_trade_no"];
			}
			// Each key is overwritten if present, so a repeated save passes this sale's values to
			// the payment providers below.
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
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("SaveDataSet", dataSet);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["SaveDataSet"] = dataSet;
			}
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("ReturnByBill"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("ReturnByBill", this._DsReturnByBill);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["ReturnByBill"] = this._DsReturnByBill;
			}
			bool flag3 = this._SaleInof != null && (this._SaleInof.IsReturnByBill || (this._SaleInof.IsChangeByBill && num16 < 0m));
			if (!((Dictionary<string, object>)posCheck.ExtendedProperties).ContainsKey("IsReturnAmount"))
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties).Add("IsReturnAmount", flag3);
			}
			else
			{
				((Dictionary<string, object>)posCheck.ExtendedProperties)["IsReturnAmount"] = flag3;
			}
			this._TorlaVioObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._AllInPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._UnionPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._KuaiQianPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			this._LcYunMiPayObject.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			if (this._IPosSaleExtend != null)
			{
				this._IPosSaleExtend.SaveToLocal((Dictionary<string, object>)posCheck.ExtendedProperties);
			}
			IPosIsSaveToServer posIsSaveToServer = CheckIPosIsSaveToServerFactory.GetIPosIsSaveToServer();
			object obj15 = posIsSaveToServer.PosIsSaveToServer(this.gvSales, this, null);
			// Stored locally only when there is no self sale, no line with SaleTypeID 1 or 2, and
			// the server check does not ask for the server. Otherwise the sale goes to the server.
			if (!this.hasSelfSale(false) && GenericObject.GetDataRowByDataTableSelect(dtDetailHaveIntegral, "SaleTypeID=1 OR SaleTypeID=2") == null && !GenericObject.ConvertToBoolean(obj15))
			{
				PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
				obj = pluginManager.GetPluginFunction(typeof(IPosSaleExtendBySave).Name);
				IPosSaleExtendBySave posSaleExtendBySave = (IPosSaleExtendBySave)obj;
				// A save plugin replaces the local write and gets an empty CheckGoodsPay table to
				// fill.
				if (posSaleExtendBySave != null)
				{
					DataTable dataTable20 = new DataTable("CheckGoodsPay");
					dataTable20.Columns.Add("CheckID", typeof(string));
					dataTable20.Columns.Add("Goods_No", typeof(string));
					dataTable20.Columns.Add("PaymentID", typeof(string));
					dataTable20.Columns.Add("Amount", typeof(decimal));
					dataSet.Tables.Add(dataTable20);
					posSaleExtendBySave.SaveToLocal(dataSet);
				}
				else
				{
					this._LocalCheck.WriteCheck("", dataSet);
				}
			}
			else
			{
				// Platform flag: 1 for a positive amount, 3 for a negative one, 0 when none.
				int num20 = 0;
				if (paymentPlatformAmount > 0m)
				{
					num20 = 1;
				}
				else if (paymentPlatformAmount < 0m)
				{
					num20 = 3;
				}
				// The Alipay and WeChat tables are copied for the same reason: they already belong
				// to dataSet.
				DataSet dataSet2 = new DataSet();
				dataSet2.Tables.Add(dataTable10.Copy());
				dataSet2.Tables.Add(dataTable11.Copy());
				Dictionary<string, object> dictionary2 = new Dictionary<string, object>
				{

					{"Manual_ID",
					this._Manual_ID}
				};
				this._AllInPayObject.Upload(dataSet2, dictionary2);
				this._UnionPayObject.Upload(dataSet2, dictionary2);
				this._KuaiQianPayObject.Upload(dataSet2, dictionary2);
				this._LcYunMiPayObject.Upload(dataSet2, dictionary2);
				// The value SaveToServer returns is passed on to the refund-status updates as the
				// new check.
				string text16 = this.SaveToServer(dataTable2, dataTable3, dataRow, dataTable4, dataTable5, dataTable6, dataTable7, dataTable8, this._dtgoodslabelbill, dataTable9, num20, paymentPlatformAmount, dataSet2);
				if (this._SaleInof.IsReturnByBill)
				{
					DataTable dataTable21 = this._DsReturnByBill.Tables["Detail"];
					List<string> list = new List<string>();
					foreach (DataRow dataRow31 in dataTable21.Rows)
					{
						// With split orders, each comma-separated AutoID is marked refunded by the
						// row's quantity. The parent orders of the updated rows are collected once
						// each, to be closed below.
						if (dataTable21.Columns.Contains("SplitRetailOrderAutoID"))
						{
							int no = ConvertService.ConvertToInt(dataRow31["Quantity"]);
							string retailOrderID = GenericObject.ConvertToString(dataRow31["SplitRetailOrderID"]);
							string splitRetailOrderAutoID = GenericObject.ConvertToString(dataRow31["SplitRetailOrderAutoID"]);
							if (!string.IsNullOrEmpty(splitRetailOrderAutoID))
							{
								string[] array8 = splitRetailOrderAutoID.Split(new char[]
								{
									','
								});
								List<string> ids = new List<string>(array8);
								try
								{
									List<string> list2 = KS2_RetailOrderProcess.UpdateRetailOrderGoodsRefundStatusByAutoIDList(ids, no, GlobalObject.UserID, text16, GlobalObject.ShopID);
									foreach (string item in list2)
									{
										string item2 = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("KS2_RetailOrderGoods", "AutoID", item, "RetailOrderID")).Trim();
										if (!list.Contains(item2))
										{
											list.Add(item2);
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
							try
							{
								KS2_RetailOrderProcess.UpdateOperatorStatus(GenericObject.ConvertToString(dataRow31["RetailOrderID"]), 6);
							}
							catch (Exception ex2)
							{
								XtraMessageBox.Show("按单退货关闭零售订单时发生异常,请检查!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								GenericObject.WriteTextLog(ex2.Message);
								GenericObject.WriteTextLog(ex2.StackTrace);
							}
						}
					}
					if (list.Count > 0)
					{
						try
						{
							KS2_RetailOrderProcess.CloseRetailOrderForGoodsRefundStatus(list, GlobalObject.UserID);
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
			if (dataSet.Tables["LocalCheckDetail"].Rows.Count == 0)
			{
				GenericObject.WriteTextLog("LocalCheckDetail table 没有记录   ManualID:" + this._Manual_ID);
			}
		}
	}
}
