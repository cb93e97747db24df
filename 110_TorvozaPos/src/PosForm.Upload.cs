/*
 * Uploads locally stored sales checks to the server and sends VIP notifications once a sale is
 * saved. Upload first settles pending day-balance dates. It then walks the pending checks, skips
 * any whose manual ID the server already holds, hands payment-channel records to the payment
 * objects and calls ShopSales.Business2 for each check, stopping at the first failure.
 * SaveToServer saves a single sale together with the receiver details typed on the form, runs an
 * online payment or refund when a platform amount is given, then prints. Both paths end in
 * SendMessageAfterSave, which uses shop options to choose between SMS templates and WeChat service
 * calls.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MessageManager;
using Regent.Generic;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using Torvoza.Taobao.Agent;

using PosOne = Regent.PosOne;
using LocalBusiness = Regent.LocalBusiness;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;

#endregion

namespace Torvoza.Pos
{
	public partial class PosForm : DevExpress.XtraEditors.XtraForm
	{
        #region 方法

        /// <summary>
		/// 上传数据
		/// </summary>
		public void Upload(Object curLocalCheckID)
		{
			// Uploads pending local checks after settling any outstanding day balances. An empty
			// curLocalCheckID uploads every pending check for the shop; any other value uploads
			// only that check. The finally block also runs on the offline return below, so the
			// status bar is always put back to ready.
			// While another upload has set this flag, this call does nothing and leaves the flag,
			// the button and the status bar to that upload.
			if (_IsRuningUpload)
			{
				return;
			}
			try
			{

				// When offline, control returns before the running flag is set or the button is
				// disabled. The finally block still clears the flag and resets the status bar, but
				// it leaves the button's enabled state as it was.
				if (GenericObject.IsOffline)
				{
					return;
				}

				// Set only after the offline check, so an offline call never marks an upload as
				// running. There is no catch block: an exception from a web service or the local
				// store reaches the caller only after the finally block has cleared this flag.
				_IsRuningUpload = true;

				//锁定按钮
				InvokeSetControlEnabled(this, this.btnUpload, false);
				EventManager.OnUpdateStatusBarEvent(GetCaption("SynchroData"), true);

				DataTable dtToDealCheckList;
				DataTable dtCheckDetail;
				DataTable dtPayment;
				DataTable dtTokenCoil;
				DataTable dtVipPayment;
				DataTable dtCheckScale;
				DataTable dtDepositCardUse;
				DataTable dtPromoList;
				DataTable dtLabel;
				DataTable dtCheckBandCard;

				string id = "";
				string result = "";
				
				// The outcome fields are reset on every run. _IsUploadSuccess turns false on a
				// failed upload or when there is nothing to upload, while _IsUploadSuccessNoError
				// turns false only on a failed upload, so a caller can tell an empty run from a
				// failed one.
				_IsUploadSuccess = true;
				_UploadReturnMessage = "";
                _IsUploadSuccessNoError = true;
				
				bool isExistsManual_ID = true;

                // Server time is read once here and passed to every SendMessageAfterSave call in
                // this run as the message timestamp.
                DateTime serverDate = this._WsRegentGeneric.GetServerDate();

                #region //处理过期营业员进销存余额

                //获取没处理的余额记录
                DataTable dtPosDayBalanceDate = this._LocalPosDayBalance.GetPosDayBalanceDateDataTable(GlobalRegent.GlobalRegentObject.ShopID);

                // Each pending local balance date is handled one of two ways. If it is not yet
                // dealt with, it is written to the server and deleted locally only when that write
                // succeeds. If it is already dealt with, it is simply deleted. A failed write
                // keeps the row for a later run.
                DataRow curPosDayBalanceDateRow = null;

                for (int i = 0; i < dtPosDayBalanceDate.Rows.Count; i++)
                {
                    curPosDayBalanceDateRow = dtPosDayBalanceDate.Rows[i];

                    //判断此营业员是否已经写进销存余额
                    if (!this._LocalPosDayBalance.IsDealed(GlobalRegent.GlobalRegentObject.ShopID, Convert.ToDateTime(curPosDayBalanceDateRow["BalanceDate"])))
                    {
                        PosDayBalance.WritePosBalanceDate(GlobalRegent.GlobalRegentObject.ShopID, Convert.ToDateTime(curPosDayBalanceDateRow["BalanceDate"]), GenericObject.ConvertToDecimal(curPosDayBalanceDateRow["ReserveMoney"]), Convert.ToDateTime(curPosDayBalanceDateRow["Input_Date"]));
                        // Success is judged by ReturnID on _WsRegentGeneric after the
                        // PosDayBalance call; a negative value leaves the local row in place.
                        if (_WsRegentGeneric.ReturnID >= 0)
                        {
                            //处理日期余额成功 删掉表中数据
                            this._LocalPosDayBalance.DeletePosDayBalanceDate(GlobalRegent.GlobalRegentObject.ShopID, Convert.ToDateTime(curPosDayBalanceDateRow["BalanceDate"]));
                        }
                    }
                    else
                    {
                        this._LocalPosDayBalance.DeletePosDayBalanceDate(GlobalRegent.GlobalRegentObject.ShopID, Convert.ToDateTime(curPosDayBalanceDateRow["BalanceDate"]));
                    }
                }

                //查询服务器余额日期
                DateTime serverPosDayBalanceDate = _WsRegentGeneric.GetPosBalaceDate(GlobalRegent.GlobalRegentObject.ShopID);
                // A negative ReturnID skips the local update. DateTime.MinValue from the server
                // means it holds no balance date, so nothing is written or marked.
                if (_WsRegentGeneric.ReturnID >= 0)
                {
                    //当服务端营业员月结不为空
                    if (!serverPosDayBalanceDate.Equals(DateTime.MinValue))
                    {
                        //写店铺的余额月份
                        this._LocalPosDayBalance.WritePosDayBalanceDate(GlobalRegent.GlobalRegentObject.ShopID, serverPosDayBalanceDate);
                        //跟新已经处理的本地月份
                        this._LocalPosDayBalance.DealPosDayBalance(GlobalRegent.GlobalRegentObject.ShopID, serverPosDayBalanceDate);
                    }
                }

                #endregion

				// When this channel option is "1", no checks are uploaded and only the day-balance
				// work above runs. The outcome fields then keep the values they were reset to.
				if (Torvoza.Eip.BusinessCommon.GetChannelOption("Cust_CheckBalanceModePosted", GlobalObject.ShopID) != "1")
				{
					if (curLocalCheckID.ToString() == "")
					{
						dtToDealCheckList = _LocalCheck.GetToDealCheckList(GlobalRegent.GlobalRegentObject.ShopID);
					}
					else
					{
						dtToDealCheckList = _LocalCheck.GetCheck(curLocalCheckID.ToString());
					}

					if (dtToDealCheckList.Rows.Count > 0)
					{
						//获取服务器最大的库存日期
						DateTime dtmax = Torvoza.Fgs.Agent.Stock.GetHStockMaxDateByCustomer(GlobalRegent.GlobalRegentObject.ShopID);
						//是否改变核销单日期上传
						bool isChangeCheckDate = ((_WsRegentGeneric.GetOptions("NotChangeDateToStockDate") != "1") ? true : false);
 

						foreach (DataRow drToDealCheck in dtToDealCheckList.Rows)
						{
                            //当为True时 如果核销单日期小于等于服务器库存最大的日期 改变日期
                            if (isChangeCheckDate && Convert.ToDateTime(drToDealCheck["CheckDate"]).Date <= dtmax.Date)
                            {
                                //改变时间到服务器库存最大日期的后一天
                                drToDealCheck["CheckDate"] = dtmax.Date.AddDays(1);
                                // Both fields become midnight of the day after the server's latest
                                // stock date. Example: with the latest stock on day D, a check
                                // dated D-2 or D moves to D+1 at 00:00, while one dated D+1 keeps
                                // its date and time. The change is made in the DataRow that is
                                // then passed to Business2.
                                drToDealCheck["CheckTime"] = dtmax.Date.AddDays(1);
                            }


							string Manual_ID = drToDealCheck["Manual_ID"].ToString();

							// Manual_ID drives the server duplicate lookup, while id is the local
							// CheckID that keys every detail query, DealCheck and the log lines.
							id = drToDealCheck["CheckID"].ToString();

							// All child tables are loaded before the duplicate check; the same
							// tables feed both Business2 and SendMessageAfterSave.
							dtCheckDetail = _LocalCheck.GetCheckDetail(id);
							dtPayment = _LocalCheck.GetPayment(id);
							dtTokenCoil = _LocalCheck.GetCheckTokenCoil(id);
							dtVipPayment = _LocalCheck.GetCheckVipAmount(id);
							dtCheckScale = _LocalCheck.GetCheckScale(id);
							dtDepositCardUse = _LocalCheck.GetDepositCardUse(id);
							dtPromoList = _LocalCheck.GetCheckSPromoEx(id);
							dtLabel = _LocalCheck.GetGoodsLabelBill(id);
							dtCheckBandCard = _LocalCheck.GetCheckBankCardTran(id);
                            DataTable dt_CheckAlipay = this._LocalCheck.GetCheckAlipay(id);
                            DataTable dt_CheckWeiXinPay = this._LocalCheck.GetCheckWeiXinPay(id);

							// An empty detail table is only logged; the check still goes through
							// the duplicate check and the upload.
							if (dtCheckDetail.Rows.Count == 0)
							{
								GenericObject.WriteTextLog("dtCheckDetail table 没有记录");
							}

							// The IsSaveToTempTable option picks which server lookup (the Ex
							// variant or the plain one) tests whether this manual ID and customer
							// pair exists. The same choice is made again after the upload.
							if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
							{
								isExistsManual_ID = _WsRegentModule.IsExistsShopSalesByManualId2Ex(Manual_ID, drToDealCheck["Customer_ID"].ToString());
							}
							else
							{
								isExistsManual_ID = _WsRegentModule.IsExistsShopSalesByManualId2(Manual_ID, drToDealCheck["Customer_ID"].ToString());
							}

							if (isExistsManual_ID)
							{
								// A check the server already holds is marked dealt locally without
								// being uploaded again.
								GenericObject.WriteTextLog("手工单号重复.   ManualID:" + id);
								this._LocalCheck.DealCheck(id);
							}
							else
							{
								// A row whose dealed column is "1" is neither uploaded nor marked
								// dealt here.
								if (drToDealCheck["dealed"] == DBNull.Value || drToDealCheck["dealed"].ToString().Trim() != "1")
								{
                                    //微信支付宝流水
                                    DataSet dstemp = new DataSet();
                                    // Copies are added because a DataTable that already belongs to
                                    // a DataSet cannot be added to another one.
                                    dstemp.Tables.Add(dt_CheckAlipay.Copy());
                                    dstemp.Tables.Add(dt_CheckWeiXinPay.Copy());
                                    
                                    Dictionary<string, object> test = new Dictionary<string, object>();
                                    // Every payment object receives this dictionary. Its Manual_ID
                                    // key carries the local CheckID, not the check's Manual_ID
                                    // column, alongside the check's CheckOrderID.
                                    test["Manual_ID"] = id;
                                    test["CheckOrderID"] = drToDealCheck["CheckOrderID"];


                                    // The optional extension runs first. The four payment objects
                                    // then each receive the same DataSet and dictionary, all
                                    // before Business2 sends the sale.
                                    if (this._IPosSaleExtend != null)
                                    {
                                        this._IPosSaleExtend.Upload(dstemp, test);
                                    }

                                    this._AllInPayObject.Upload(dstemp, test);
                                    this._UnionPayObject.Upload(dstemp, test);
                                    this._KuaiQianPayObject.Upload(dstemp, test);
                                    this._LcYunMiPayObject.Upload(dstemp, test);

									// Business2 returns a string. Only the two literals tested
									// below count as failure; any other value is taken as the
									// server bill ID and passed to SendMessageAfterSave as
									// checkID.
									result = PosOne.ShopSales.Business2(dtCheckDetail, dtPayment, drToDealCheck, dtTokenCoil, dtVipPayment, dtCheckScale, dtDepositCardUse, dtPromoList, dtLabel, dtCheckBandCard,dstemp);
									if (result == "不成功" || result == "无法连接")
									{
										_IsUploadSuccess = false;
                                        _IsUploadSuccessNoError = false;
										_UploadReturnMessage = PosOne.ShopSales.ReturnMessage;
										GenericObject.WriteTextLog(_UploadReturnMessage + "   ManualID:" + id);
										// The break ends the run at the first failed check. The
										// failed check and every later one stay pending and are
										// not marked dealt.
										break;
									}

									if (_WsRegentGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
									{
										isExistsManual_ID = _WsRegentModule.IsExistsShopSalesByManualId2Ex(Manual_ID, drToDealCheck["Customer_ID"].ToString());
									}
									else
									{
										isExistsManual_ID = _WsRegentModule.IsExistsShopSalesByManualId2(Manual_ID, drToDealCheck["Customer_ID"].ToString());
									}

									// The check is marked dealt only once the server lookup finds
									// the manual ID. If Business2 did not fail but the server
									// holds no record, the check stays pending for the next run.
									if (isExistsManual_ID)
									{
										this._LocalCheck.DealCheck(id);
									}

									// Messages are sent after every upload that did not fail,
									// whether or not the lookup above confirmed the record.
									this.SendMessageAfterSave(dtCheckDetail, dtPayment, dtVipPayment, serverDate, drToDealCheck, result);
								}
							}
						}
					}
					else
					{
						// An empty pending list counts as unsuccessful and uses the NoRecordUpload
						// caption, but _IsUploadSuccessNoError stays true.
						_IsUploadSuccess = false;
						_UploadReturnMessage = GetCaption("NoRecordUpload");
					}
					this.InvokeSetControlEnabled(this, this.btnUpload, true);
				}
			}
			finally
			{
				_IsRuningUpload = false;
				if (!GenericObject.IsOffline)
                this.InvokeSetControlEnabled(this, this.btnUpload, true);
				// The status bar returns to the ready caption on every exit, including offline
				// returns and exceptions.
				EventManager.OnUpdateStatusBarEvent(GetCaption("BeReady"), false);
			}
		}

		/// <summary>
		/// 根据不同条件 发送短信 或者 微信消息
		/// </summary>
		/// <param name="dtCheckDetail">核销单明细</param>
		/// <param name="dtPayment">付款方式明细</param>
		/// <param name="dtVipPayment">VIP付款方式</param>
		/// <param name="currentDate">当前时间</param>
		/// <param name="drCheck">核销单</param>
		/// <param name="checkID">核销单号</param>
		private void SendMessageAfterSave(DataTable dtCheckDetail, DataTable dtPayment, DataTable dtVipPayment, DateTime currentDate, DataRow drCheck, string checkID)
		{
			// This shop-level flag gates the counteract-amount and regular VIP messages below. It
			// does not gate the token-coil message.
			bool notSendMobileMsg = Torvoza.Fgs.Agent.Customer.IsNotSendMobileMsg(GlobalRegent.GlobalRegentObject.ShopID);

			string messageTemplate = "";

			#region 发送往来订单代用券抵扣消息
			//代用券金额 判断是否发送消息
			if (Torvoza.Eip.CacheManager.GetOption("SendMessage").Trim() == "1")
			{
                if (GenericObject.ConvertToString(drCheck["Vip_Card"]) != "")
                {
                    if (!GenericObject.IsOffline && !string.IsNullOrEmpty(checkID))
                    {
                        DataTable dtMTokenCoil = Generic.GetDataTable("TokenCoil", "ReturnCheckID",checkID);
                        // Exactly one TokenCoil row must have this bill as its ReturnCheckID. Zero
                        // rows or several rows fall through to the later sections.
                        if (dtMTokenCoil.Rows.Count == 1)
                        {
                            DataTable dtReturnSpromo = Generic.GetDataTable("vSpromoReturn", "SpromoID", dtMTokenCoil.Rows[0]["Manual_ID"].ToString().Trim());
                            Regent.Generic.WsRegentGeneric.CustomerVip cVip = _WsRegentGeneric.GetCustomerVip(GenericObject.ConvertToString(drCheck["Vip_Card"]));
                            #region 微信与短信公用代码
                            messageTemplate = Sms_MessageTemplate.GetMessageTemplate("VipSpromoSales");

                            messageTemplate = messageTemplate.Replace("{姓名}", cVip.VipName);
                            messageTemplate = messageTemplate.Replace("{手机}", cVip.MobileTel);
                            messageTemplate = messageTemplate.Replace("{卡号}", cVip.VipId);
                            messageTemplate = messageTemplate.Replace("{当前日期}", currentDate.ToString("yyyy-MM-dd HH:mm:ss"));
                            messageTemplate = messageTemplate.Replace("{销售店铺}", GlobalRegent.GlobalRegentObject.ShopName);
                            messageTemplate = messageTemplate.Replace("{店铺简称}", GlobalRegent.GlobalRegentObject.ShopName);
                            messageTemplate = messageTemplate.Replace("{核销单号}", checkID);
                            // The consumption amount is the sum of the detail rows' Amount column,
                            // formatted to two decimals.
                            messageTemplate = messageTemplate.Replace("{消费金额}", GenericObject.ConvertToDecimal(dtCheckDetail.Compute("SUM(Amount)", "")).ToString("f2"));
                            messageTemplate = messageTemplate.Replace("{代用券号}", dtMTokenCoil.Rows[0]["TokenCoilID"].ToString().Trim());
                            messageTemplate = messageTemplate.Replace("{代用券金额}", dtMTokenCoil.Rows[0]["Amount"].ToString().Trim());
                            // The promotion placeholders are filled only when a vSpromoReturn row
                            // exists for the coil's Manual_ID; otherwise they stay in the text
                            // unchanged.
                            if (dtReturnSpromo.Rows.Count > 0)
                            {
                                messageTemplate = messageTemplate.Replace("{促销金额}", dtReturnSpromo.Rows[0]["ConditionAmount"].ToString().Trim());
                                messageTemplate = messageTemplate.Replace("{扣减金额}", dtReturnSpromo.Rows[0]["SPromoAmount"].ToString().Trim());
                            }
                            #endregion
                            #region 发送短信
                            Generic.SendSmsMessage(cVip.MobileTel, messageTemplate, GetLogDt(GlobalRegent.GlobalRegentObject.UserID, cVip.VipId, cVip.VipName, "自动", GlobalRegent.GlobalRegentObject.ShopID).Tables[0]);

                            #endregion
                            // Returning here means a check that triggers the token-coil SMS gets
                            // none of the counteract, regular or integral messages.
                            return;
                        }
                    }
                }
			}
			#endregion
			#region 返抵减金额
			// Runs once for each VIP payment row and uses that row's own Vip value, so it does not
			// depend on the check's Vip_Card.
			if (!notSendMobileMsg && ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_VipCounteractAmount") == "1")
			{
				foreach (DataRow drVipPayment in dtVipPayment.Rows)
				{
					Regent.Generic.WsRegentGeneric.CustomerVip cVip = _WsRegentGeneric.GetCustomerVip(GenericObject.ConvertToString(drVipPayment["Vip"]));
					if (cVip.MobileTel != "")
					{
						string amountForString = GenericObject.ConvertToDecimal(drVipPayment["Amount"]).ToString("f2");
						string saleAmountForString = Torvoza.Vip.Agent.CustomerVip.GetAmount(cVip.VipId).ToString("f2");

						#region 微信消息

                        // A SendMessageMode of "1" selects the WeChat service call; any other
                        // value builds an SMS from a template.
                        if (_WsRegentGeneric.GetOptions("SendMessageMode") == "1")
                        {
                            string sendTime = currentDate.ToString("yyyy-MM-dd HH:mm:ss");
                            // A zero amount counts as 消费; only a negative amount is sent as 退款.
                            string para_handle = GenericObject.ConvertToDecimal(drVipPayment["Amount"]) >= 0 ? "消费" : "退款";

                            string pR = Torvoza.AM.Agent.Service.VipBalance(cVip.VipId, sendTime, para_handle, amountForString, saleAmountForString);
                            Newtonsoft.Json.Linq.JObject jaV = Newtonsoft.Json.JsonConvert.DeserializeObject(pR) as Newtonsoft.Json.Linq.JObject;
                            // Only a code of "1" counts as success. Success is silent, and failure
                            // shows the service's msg text.
                            if (Torvoza.Core.ConvertService.ConvertToString(jaV["code"]).Equals("1"))
                            {
                            }
                            else ShowMessage("发送微信消息失败：\r\n" + Torvoza.Core.ConvertService.ConvertToString(jaV["msg"]));
                        }
                        else //短信方式
                        {
                            messageTemplate = Sms_MessageTemplate.GetMessageTemplate("VipSalesForAmount");

                            // A blank template sends no SMS for this VIP payment row.
                            if (messageTemplate.Trim() != "")
                            {
                                #region 微信与短信公用代码
                                messageTemplate = messageTemplate.Replace("{姓名}", cVip.VipName);
                                messageTemplate = messageTemplate.Replace("{当前日期}", currentDate.ToString("yyyy-MM-dd HH:mm:ss"));
                                messageTemplate = messageTemplate.Replace("{店铺简称}", GlobalRegent.GlobalRegentObject.ShopName);
                                messageTemplate = messageTemplate.Replace("{抵减金额}", amountForString);
                                messageTemplate = messageTemplate.Replace("{累计金额}", saleAmountForString);
                                messageTemplate = messageTemplate.Replace("{店铺编号}", GlobalRegent.GlobalRegentObject.ShopID);
                                // The shop name, phone and address placeholders are filled only
                                // when the local customer table has a row for this shop.
                                DataTable dtShopInfo = this._LocalCustomer.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                                if (GenericObject.IsHasRow(dtShopInfo))
                                {
                                    messageTemplate = messageTemplate.Replace("{店铺名称}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Customer_na"]));
                                    messageTemplate = messageTemplate.Replace("{店铺电话一}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Tel1"]));
                                    messageTemplate = messageTemplate.Replace("{店铺地址}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Address"]));
                                }
                                #endregion
                                #region 短信发送
                                messageTemplate = messageTemplate.Replace("{手机}", cVip.MobileTel);
                                messageTemplate = messageTemplate.Replace("{卡号}", cVip.VipId);

                                #endregion
                                #region 发送短信
                                Generic.SendSmsMessage(cVip.MobileTel, messageTemplate, GetLogDt(GlobalRegent.GlobalRegentObject.UserID, cVip.VipId, cVip.VipName, "自动", GlobalRegent.GlobalRegentObject.ShopID).Tables[0]);

                                #endregion
                            }
                        }
						#endregion
					}
				}
			}
			#endregion

			// The regular and integral messages both need a VIP card on the check itself.
			if (GenericObject.ConvertToString(drCheck["Vip_Card"]) != "")
			{
				#region 发送常规消息

				//不发送短信的判断条件
				if (!notSendMobileMsg)
				{
					Regent.Generic.WsRegentGeneric.CustomerVip cVip = _WsRegentGeneric.GetCustomerVip(GenericObject.ConvertToString(drCheck["Vip_Card"]));

					#region 非为Null且 手机不为空
					// A missing VIP or one without a mobile number skips both the regular and the
					// integral messages.
					if (cVip != null && cVip.MobileTel != "")
					{
						if (ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_VipSaleSendMsg") == "1")
						{
							// saleAmount is the sum of the detail rows' Amount column. For returns
							// and exchanges sent through WeChat it is negated below.
							decimal saleAmount = GenericObject.ConvertToDecimal(dtCheckDetail.Compute("SUM(Amount)", ""));

							string paymentTemplate = "";
							//详细的短信消息模板(即tempPayments)
							foreach (DataRow drPayment in dtPayment.Rows)
							{
								// Builds a comma-separated list of payments. Example: rows A with
								// 100 and B with 50 give "A:100 元,B:50 元".
								if (paymentTemplate == "")
									paymentTemplate = paymentTemplate + drPayment["PaymentName"].ToString() + ":" + drPayment["Amount"].ToString() + " 元";
								else
									paymentTemplate = paymentTemplate + "," + drPayment["PaymentName"].ToString() + ":" + drPayment["Amount"].ToString() + " 元";
							}

                            #region 微信消息

                            if (_WsRegentGeneric.GetOptions("SendMessageMode") == "1")
                            {
                                String handle = "销售";
                                //判断是销售 退货 换货
                                DataRow[] rows = dtCheckDetail.Select(" lSale like '%退货%' ");
                                // If every detail row's lSale contains 退货, the handle is 退货 and
                                // the amount is negated. If none contain it, the handle is 销售. A
                                // mix gives 换货, also negated. With no detail rows at all, 0 equals
                                // 0 on the first test, so the handle is 退货.
                                if (rows.Length == dtCheckDetail.Rows.Count)
                                {
                                    handle = "退货";
                                    saleAmount = -saleAmount;
                                }
                                else
                                {
                                    rows = dtCheckDetail.Select(" lSale not like '%退货%' ");
                                    if (rows.Length == dtCheckDetail.Rows.Count)
                                    {
                                        handle = "销售";
                                    }
                                    else
                                    {
                                        handle = "换货";
                                        saleAmount = -saleAmount;
                                    }
                                }
                                string pR = Torvoza.AM.Agent.Service.SendConsumptionTemplate(cVip.VipId, GlobalObject.ShopName, Convert.ToDouble(saleAmount), handle, paymentTemplate, (double)GenericObject.ConvertToDecimal(drCheck["IntegralAmount"]), currentDate.ToString("yyyy-MM-dd HH:mm:ss"));
                                Newtonsoft.Json.Linq.JObject ja = Newtonsoft.Json.JsonConvert.DeserializeObject(pR) as Newtonsoft.Json.Linq.JObject;
                                // The WeChat path shows a message on success as well as on
                                // failure.
                                if (Torvoza.Core.ConvertService.ConvertToString(ja["code"]).Equals("1")) ShowMessage("发送微信消息成功");
                                else ShowMessage("发送微信消息失败：\r\n" + Torvoza.Core.ConvertService.ConvertToString(ja["msg"]));
                            }
                            else//短信方式
                            {
                                messageTemplate = Sms_MessageTemplate.GetMessageTemplate("VipSales");
                                if (messageTemplate.Trim() != "")
                                {
                                    #region 微信与短信公用代码
                                    messageTemplate = messageTemplate.Replace("{姓名}", cVip.VipName);
                                    messageTemplate = messageTemplate.Replace("{当前日期}", currentDate.ToString("yyyy-MM-dd HH:mm:ss"));
                                    messageTemplate = messageTemplate.Replace("{店铺简称}", GlobalRegent.GlobalRegentObject.ShopName);
                                    messageTemplate = messageTemplate.Replace("{消费金额}", saleAmount.ToString("f2"));
                                    messageTemplate = messageTemplate.Replace("{付款方式}", paymentTemplate);
                                    messageTemplate = messageTemplate.Replace("{本次积分}", GenericObject.ConvertToDecimal(drCheck["IntegralAmount"]).ToString("f2"));
                                    // The member's current integral is fetched once here and
                                    // reused for the exchangeable-amount placeholder below.
                                    decimal currentIntegral = Torvoza.Vip.Agent.CustomerVip.GetIntegral(cVip.VipId);
                                    messageTemplate = messageTemplate.Replace("{累计积分}", currentIntegral.ToString("f2"));
                                    messageTemplate = messageTemplate.Replace("{店铺编号}", GlobalRegent.GlobalRegentObject.ShopID);
                                    DataTable dtShopInfo = _LocalCustomer.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                                    if (GenericObject.IsHasRow(dtShopInfo))
                                    {
                                        messageTemplate = messageTemplate.Replace("{店铺名称}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Customer_na"]));
                                        messageTemplate = messageTemplate.Replace("{店铺电话一}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Tel1"]));
                                        messageTemplate = messageTemplate.Replace("{店铺地址}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Address"]));
                                    }
                                    #endregion
                                    #region 短信消息
                                    messageTemplate = messageTemplate.Replace("{手机}", cVip.MobileTel);
                                    messageTemplate = messageTemplate.Replace("{卡号}", cVip.VipId);

                                    if (messageTemplate.Contains("{积分可兑换金额}"))
                                    {
                                        DataTable dtAmount = Torvoza.Com.Agent.Common.GetTableData("IntegralAmount");
                                        if (GenericCommon.IsHasRow(dtAmount))
                                        {
                                            // The exchangeable amount is the current integral
                                            // times the ratio of Amount to Integral in the
                                            // IntegralAmount table's first row. Example: with
                                            // Amount 1 and Integral 100, a member holding 2500
                                            // points sees 25.00.
                                            decimal _amount = currentIntegral * (Torvoza.Core.ConvertService.ConvertToDecimal(dtAmount.Rows[0]["Amount"]) / Torvoza.Core.ConvertService.ConvertToDecimal(dtAmount.Rows[0]["Integral"]));
                                            messageTemplate = messageTemplate.Replace("{积分可兑换金额}", _amount.ToString("f2"));
                                        }
                                    }
                                    #endregion
                                    #region 发送短信

                                    string result = Generic.SendSmsMessage(cVip.MobileTel, messageTemplate, GetLogDt(GlobalRegent.GlobalRegentObject.UserID, cVip.VipId, cVip.VipName, "自动", GlobalRegent.GlobalRegentObject.ShopID).Tables[0]);
                                    // "succeed" shows a success notice and "NoSend" stays silent;
                                    // any other result is shown to the user as the failure text.
                                    if (result == "succeed")
                                    {
                                        ShowMessage("发送短信成功");
                                    }
                                    else if (result == "NoSend")
                                    {
                                    }
                                    else
                                    {
                                        ShowMessage("发送短信失败：\r\n" + result);
                                    }

                                    // The extension hook runs only on the SMS path and only after
                                    // the send attempt, whatever the result.
                                    if (_ISendMessageAfterSave != null)
                                    {
                                        _ISendMessageAfterSave.SendOtherMessage(dtCheckDetail, dtPayment, dtVipPayment, currentDate, drCheck, checkID, cVip.VipId, GlobalRegent.GlobalRegentObject.ShopID, GlobalRegent.GlobalRegentObject.UserID);
                                    }

                                    #endregion
                                }
                            }
						}
						#endregion
                            
						#endregion

						#region 返抵减积分
                        // Runs only when the check recorded counteracted integral and the shop
                        // enables Cust_VipCounteractIntegral.
                        if (GenericObject.ConvertToInt(drCheck["CheckCounteractIntegral"]) != 0)
						{
							if (ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_VipCounteractIntegral") == "1")
							{
								decimal currenIntegral = GenericObject.ConvertToDecimal(Torvoza.Vip.Agent.CustomerVip.GetIntegral(cVip.VipId));
								decimal currentintegralB = GenericObject.ConvertToDecimal(drCheck["CheckCounteractIntegral"]);

                                #region 微信消息

                                if (_WsRegentGeneric.GetOptions("SendMessageMode") == "1")
                                {
                                    // This path stamps the time with a fresh server date rather
                                    // than the currentDate argument.
                                    var sendTime = Generic.GetServerDate().ToString("yyyy-MM-dd HH:mm:ss");
                                    string pR = Torvoza.AM.Agent.Service.VipIntegral(cVip.VipId, sendTime, currentintegralB.ToString("f2"), currenIntegral.ToString("f2"), "抵减积分");
                                    Newtonsoft.Json.Linq.JObject ja = Newtonsoft.Json.JsonConvert.DeserializeObject(pR) as Newtonsoft.Json.Linq.JObject;
                                    if (Torvoza.Core.ConvertService.ConvertToString(ja["code"]).Equals("1"))
                                    {
                                    }
                                    else ShowMessage("发送微信消息失败：\r\n" + Torvoza.Core.ConvertService.ConvertToString(ja["msg"]));
                                }
                                else//短信发送
                                {
                                    messageTemplate = Sms_MessageTemplate.GetMessageTemplate("VipSalesForIntegral");
                                    if (messageTemplate.Trim() != "")
                                    {
                                        #region 微信与短信公用代码
                                        messageTemplate = messageTemplate.Replace("{姓名}", cVip.VipName);
                                        messageTemplate = messageTemplate.Replace("{手机}", cVip.MobileTel);
                                        messageTemplate = messageTemplate.Replace("{卡号}", cVip.VipId);
                                        messageTemplate = messageTemplate.Replace("{当前日期}", currentDate.ToString("yyyy-MM-dd HH:mm:ss"));
                                        messageTemplate = messageTemplate.Replace("{店铺简称}", GlobalRegent.GlobalRegentObject.ShopName);
                                        // Unlike the other amounts, this sum is inserted without
                                        // two-decimal formatting.
                                        messageTemplate = messageTemplate.Replace("{消费金额}", GenericObject.ConvertToDecimal(dtCheckDetail.Compute("SUM(Amount)", "")).ToString());
                                        // The amount paid by integral is the sum of the payment
                                        // rows named 抵减积分.
                                        decimal counteractIntegralAmount = GenericObject.ConvertToDecimal(dtPayment.Compute("SUM(Amount)", "PaymentName='抵减积分'"));
                                        messageTemplate = messageTemplate.Replace("{抵用金额}", counteractIntegralAmount.ToString("f2"));
                                        messageTemplate = messageTemplate.Replace("{抵减积分}", currentintegralB.ToString("f2"));
                                        messageTemplate = messageTemplate.Replace("{累计积分}", currenIntegral.ToString("f2"));
                                        messageTemplate = messageTemplate.Replace("{店铺编号}", GlobalRegent.GlobalRegentObject.ShopID);

                                        // Applies the ratio used in this sale to the member's
                                        // balance. Example: 20 paid with 2000 points and a balance
                                        // of 5000 gives 5000 × (20 / 2000) = 50.00.
                                        decimal IntegralToAmount = currenIntegral * (counteractIntegralAmount / currentintegralB);
                                        messageTemplate = messageTemplate.Replace("{积分可兑换金额}", IntegralToAmount.ToString("f2"));
                                        DataTable dtShopInfo = _LocalCustomer.GetCustomer(GlobalRegent.GlobalRegentObject.ShopID);
                                        if (GenericObject.IsHasRow(dtShopInfo))
                                        {
                                            messageTemplate = messageTemplate.Replace("{店铺名称}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Customer_na"]));
                                            messageTemplate = messageTemplate.Replace("{店铺电话一}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Tel1"]));
                                            messageTemplate = messageTemplate.Replace("{店铺地址}", GenericObject.ConvertToString(dtShopInfo.Rows[0]["Address"]));
                                        }
                                        #endregion

                                        #region 发送短信
                                        Generic.SendSmsMessage(cVip.MobileTel, messageTemplate, GetLogDt(GlobalRegent.GlobalRegentObject.UserID, cVip.VipId, cVip.VipName, "自动", GlobalRegent.GlobalRegentObject.ShopID).Tables[0]);

                                        #endregion
                                    }
                                }
								#endregion
							}
						}

						#endregion
					}
				}

				#endregion
			}
        }

		#region 保存销售

		/// <summary>
		/// 保存数据到服务端
		/// </summary>
		/// <param name="drCheck">核销单</param>
		private string SaveToServer(DataTable dtCheckDetail, DataTable dtPayment, DataRow drCheck, DataTable dtTokenCoil, DataTable dtVipPayment, DataTable dtCheckScale, DataTable dtDepositCardUse, DataTable dtPromoList, DataTable dtLabel, DataTable dtCheckBandCard, int paymentStatusID, decimal paymentPlatformAmount, DataSet dsEx)
		{
			//收货信息表
			DataTable dtReceiverInfo = new DataTable("ReceiverInfo");
			// The receiver table is built with a single row that Business2 receives alongside the
			// sale tables.
			dtReceiverInfo.Columns.Add("ReceiverName", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverState", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverCity", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverDistrict", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverAddress", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverZip", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverMobile", typeof(string));
			dtReceiverInfo.Columns.Add("ReceiverPhone", typeof(string));
			dtReceiverInfo.Columns.Add("PostFee", typeof(string));
			dtReceiverInfo.Columns.Add("PostTime", typeof(DateTime));
			DataRow drReceiverInfo = dtReceiverInfo.NewRow();
			dtReceiverInfo.Rows.Add(drReceiverInfo);

			drReceiverInfo["ReceiverName"] = this.txtReceiverName.Text;
			drReceiverInfo["ReceiverAddress"] = this.txtReceiverAddress.Text;
			drReceiverInfo["ReceiverState"] = this.cmbReceiverState.Text;
			drReceiverInfo["ReceiverCity"] = this.cmbReceiverCity.Text;
			drReceiverInfo["ReceiverDistrict"] = this.cmbReceiverDistrict.Text;
			drReceiverInfo["ReceiverZip"] = this.txtReceiverZip.Text;
			drReceiverInfo["ReceiverMobile"] = this.txtReceiverMobile.Text;
			drReceiverInfo["ReceiverPhone"] = this.txtReceiverPhone.Text;
			drReceiverInfo["PostFee"] = this.txtPostFee.Text;
			// When the date editor is empty, PostTime stays DBNull.
			if (this.dePostTime.Text != "")
			{
				drReceiverInfo["PostTime"] = this.dePostTime.DateTime;
			}

            // The extension can change the receiver row before it is sent.
            if (_IPosSaleExtend != null)
            {
                _IPosSaleExtend.ReceiverInfoExtend(dtReceiverInfo);
            }

			string result = PosOne.ShopSales.Business2(dtCheckDetail, dtPayment, drCheck, dtTokenCoil, dtVipPayment, dtCheckScale, dtDepositCardUse, dtPromoList, dtLabel, dtCheckBandCard, dtReceiverInfo, paymentStatusID, dsEx);
			// These two literals mark a failed save and raise the server's ReturnMessage. Any
			// other string is the bill ID used for payment, stock sync, messages and printing
			// below.
			if (result == "不成功" || result == "无法连接")
			{
				throw new Exception(PosOne.ShopSales.ReturnMessage);
			}
			// A positive platform amount starts a QR payment. A negative one starts a refund only
			// for a return or exchange by bill, and otherwise nothing happens. Business2 has
			// already returned a bill ID before any exception below is raised.
			if (paymentPlatformAmount != 0)
			{
				if (paymentPlatformAmount > 0)
				{
					//线上消费
					Torvoza.Taobao.Agent.TaobaoService.TradeAcquirePrecreateRequest tradeAcquirePrecreateRequest = new Torvoza.Taobao.Agent.TaobaoService.TradeAcquirePrecreateRequest();
					tradeAcquirePrecreateRequest.OperatorId = GlobalRegent.GlobalRegentObject.UserID;
					tradeAcquirePrecreateRequest.OutId = result;
					tradeAcquirePrecreateRequest.ReceiptNo = result;
					// The subject is read from the first detail row, so this path needs at least
					// one detail row.
					tradeAcquirePrecreateRequest.Subject = GenericObject.ConvertToString(dtCheckDetail.Rows[0]["GoodsName"]);
					tradeAcquirePrecreateRequest.Desc = "OS衣服";
					// The fee is sent in hundredths of the amount, and the cast to long drops the
					// fraction. Example: 12.345 becomes 1234.5 and then 1234.
					tradeAcquirePrecreateRequest.TotalFee = (long)Math.Abs(paymentPlatformAmount * 100);

					string payToc = _WsRegentGeneric.GetOptions("alipay_payToc");
					// An empty alipay_payToc option falls back to "10m".
					if (payToc == "") payToc = "10m";
					tradeAcquirePrecreateRequest.PayToc = payToc;

					string msg = "";
					if (PaymentPlatform.Precreate(tradeAcquirePrecreateRequest, ref msg))
					{
						using (PayByQRCodesForm payForm = new PayByQRCodesForm(msg, result))
						{
							payForm.TopMost = true;
							// Only Cancel aborts, by throwing "CancelPay"; any other dialog result
							// continues with the save.
							if (payForm.ShowDialog() == DialogResult.Cancel)
							{
								throw new Exception("CancelPay");
							}
						}
					}
					else
					{
						throw new Exception(msg);
					}
				}
				else if (paymentPlatformAmount < 0 && (_SaleInof.IsReturnByBill || _SaleInof.IsChangeByBill))
				{
					//线上退货
					Torvoza.Taobao.Agent.TaobaoService.TradeAcquireRefundRequest tradeAcquireRefundRequest = new Torvoza.Taobao.Agent.TaobaoService.TradeAcquireRefundRequest();
					// The refund names the original check from _SaleInof as OutId and the new bill
					// as the refund request number.
					tradeAcquireRefundRequest.OutId = _SaleInof.CheckID;
					tradeAcquireRefundRequest.OperatorId = GlobalRegent.GlobalRegentObject.UserID;
					tradeAcquireRefundRequest.OutRefundReqNo = result;
					tradeAcquireRefundRequest.RefundAmount = (long)Math.Abs(paymentPlatformAmount * 100);
					tradeAcquireRefundRequest.RefundReason = "user refund";

					string message = "";
					if (PaymentPlatform.Refund(tradeAcquireRefundRequest, ref message))
					{
						// The payment status is set to 4 when the refund succeeds and to 5 when it
						// fails; a failed refund then throws "CancelPay".
						Check.SetPaymentStatus(result, 4);
					}
					else
					{
						Check.SetPaymentStatus(result, 5);
						throw new Exception("CancelPay");
					}
				}
			}
			//判断配置文件是达于上传单据到快销
			if (ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "UpLoadStockFromKS2") == "1")
			{
				// Stock is synced for the new bill only when the shop's UpLoadStockFromKS2 option
				// is "1".
				Torvoza.Kingshop.Agent.KS2_TaoBaoO2O.KS2_O2OStockSyncUpLoadStock(GlobalObject.ShopID, result, "vn_Check");
			}

			// Unlike Upload, this path reads a fresh server date for each sale.
			SendMessageAfterSave(dtCheckDetail, dtPayment, dtVipPayment, _WsRegentGeneric.GetServerDate(), drCheck, result);

			if (this.txtVip.Text.Trim() != "")
			{
				// A grade check runs only when a VIP card is entered on the form.
				IsVipGradeUp(this.txtVip.Text.Trim());
			}

            // The stored VIP grade is cleared after every save so the next sale starts without
            // one.
            this._VipGrade = "";

			// Printing happens last, after payment, stock sync and messages, and uses the server
			// bill ID.
			PrintSaleBill(result);

			return result;
		}

		#endregion
		#endregion
		
	}
}
