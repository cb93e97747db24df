/*
 * Handles the sales form's member-card box, price recalculation when the member changes, parking
 * and recalling sales, the day-end step and abandoning a sale. Pressing Return in the member box
 * runs InputVip, which can verify the card by SMS or through a plugin. When the member is cleared
 * or rejected, ReCalRetailPriceWhenVipChange rewrites prices in both the dgSales table and the
 * matching promoManager.DtTemp rows, and then promotions are refreshed. btnTempSave_Click either
 * parks the sale through sHangsList, which stores it with HangsListXML and resets the form, or
 * recalls one through eHangsList, which resets the form and rebuilds it from the stored data. The
 * day-end step runs an upload first and opens the balance form only if that upload reports no
 * error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Regent.Generic;
using Regent.LocalBusiness;
using Regent.Windows;

using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;

using Torvoza.Controls;
using PosCheck = Regent.PosOne.PosCheck;


namespace Torvoza.Pos
{
	/// <summary>
	/// 销售
	/// </summary>
	public partial class PosForm : XtraForm
	{
		private void txtVip_KeyDown(object sender, KeyEventArgs e)
		{
            // In card-reader mode, copy and paste shortcuts are blocked so a number cannot be
            // pasted in. Every key press also stamps endInputVip, which pairs with starInputVip
            // from txtVip_EditValueChanging to give a typing span.
            if (_MustGetVipFromCardReader || mustUseSwingCard == "1")
			{
                if ((e.Control && e.KeyCode.Equals(Keys.V)) || (e.Control && e.KeyCode.Equals(Keys.C)))
                {
                    e.SuppressKeyPress = true;
                }
				endInputVip = DateTime.Now;
			}
            // Any ordinary key, plain or with Ctrl+V, marks the member as no longer chosen by
            // hand. Backspace does this too. Other control keys and other Ctrl combinations leave
            // the flag alone. Return is a control character, so it does not reset the flag.
            if ((!e.Control || (e.Control && e.KeyCode.Equals(Keys.V))) && (!(!char.IsNumber((char)e.KeyCode) && char.IsControl((char)e.KeyCode) && e.KeyCode != Keys.Space && e.KeyCode != Keys.Delete) || e.KeyCode == Keys.Back))
			{
				IsManualSelectVip = false;
			}

            if (e.KeyCode == Keys.Return)
            {
                // A failed discount-ticket check stops the entry. Clearing IsModified keeps the
                // editor from treating the text as a pending edit.
                if (!CheckDiscountTicketNo())
                {
                    e.Handled = true;
                    this.txtVip.IsModified = false;
                    return;
                }

                // In card-reader mode Return does nothing more here, so the member is not looked
                // up from typed text.
                if (!_MustGetVipFromCardReader && mustUseSwingCard == "0")
                {
                    if (!InputVip())
                    {
                        e.Handled = true;
                    }
                    this.txtVip.IsModified = false;
                }
            }
		}
		
		/// <summary>
		/// Returns true only when VIPCustomer accepts the number. Every path that clears the member
		/// sets _ReCal, and that triggers a price recalculation at the end. A rejection by the
		/// plugin returns early with no recalculation. A successful lookup also skips the
		/// recalculation.
		/// </summary>
		private bool InputVip()
		{
			bool returnResult = false;
			bool _ReCal = false;


			IPosCheckVip posCheckVip = PosCheckVipFactory.GetIPosCheckVip();
			bool _HasPlugin = PosCheckVipFactory.HasPlugin;		//是否存在验证VIP积分插件

			//如果为空，则清除会员
			if (string.IsNullOrEmpty(txtVip.Text))
			{
				ClearVip();
				_ReCal = true;
			}
			else
			{
				if (!_HasPlugin)
				{
					string _MobileTel = string.Empty;
					string _CustomerVip_Name = string.Empty;

					// The single member record is fetched before the local CustomerVip query, so
					// that query can find the member. The query matches only members whose Flag is
					// 0 and whose Status is normal or empty. Quotes in the typed number are
					// doubled before it goes into the filter.
					DownloadSingleVip();
					
					DataTable _dtCustomerInfo = GenericBusiness.GetTableData("CustomerVip", "MobileTel,Name", String.Format(" AND VIP='{0}'  AND IFNULL(Flag, 0) = 0 AND (Status = '正常' OR IFNULL(Status, '') = '')", txtVip.Text.Replace("'", "''")));
					if (_dtCustomerInfo.Rows.Count != 0)
					{
						// The name is read only when a mobile number exists, because the SMS step
						// below uses both values.
						if (_dtCustomerInfo.Rows[0]["MobileTel"].ToString().Length != 0)
						{
							_MobileTel = _dtCustomerInfo.Rows[0]["MobileTel"].ToString();
							_CustomerVip_Name = _dtCustomerInfo.Rows[0]["Name"].ToString();
						}
					}

					string PosUseVipControl = ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_PosUseVipControl");					
					bool PosSMSSkipEmptyPhone = ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_PosSMSSkipEmptyPhone") == "1";
					// With SMS control set to 1 or 2, a member with no phone number is refused
					// unless the skip option is "1". With the skip option on, such a member passes
					// with no SMS check.
					if ((PosUseVipControl == "1" || PosUseVipControl == "2") &&
                                  (string.IsNullOrEmpty(_MobileTel) && !PosSMSSkipEmptyPhone))
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("会员手机号为空无法短信验证，请完善手机号！（渠道选项【POS销售使用VIP卡短信验证跳过手机号为空的会员】）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						ClearVip();
						_ReCal = true;
					}
					else if (PosUseVipControl == "1" || PosUseVipControl == "2")
					{
						if (!string.IsNullOrEmpty(_MobileTel))
						{
							string _vipPsw = "";

							// The password passed in is empty. Cancelling the SMS dialog clears
							// the member. Any other result keeps the member.
							Regent.PosOne.CheckByMsmForm _CheckByMsmForm = new Regent.PosOne.CheckByMsmForm(_vipPsw, txtVip.Text, _CustomerVip_Name, _MobileTel);
							_CheckByMsmForm.PosUseVipControl = "1";
							if (_CheckByMsmForm.ShowDialog() == DialogResult.Cancel)
							{
								ClearVip();
								_ReCal = true;
							}
						}
					}
				}
				if (PosCheckVipFactory.HasPlugin)
				{
					if (!ConvertService.ConvertToBool(posCheckVip.PosCheckVip(txtVip.Text, false, this)))
					{
						ClearVip();
						return returnResult;
					}
				}
				// The extension object may rewrite the member box, so the text is checked again
				// before the lookup.
				if (_PosExtendObject != null) _PosExtendObject.ReplaceVip(txtVip.Text, false, this);
                if (string.IsNullOrWhiteSpace(txtVip.Text))
                {
                    ClearVip();
                    _ReCal = true;
                }
                else
                {
                    if (!VIPCustomer())
                    {
                        txtVip.Text = "";
                        _ReCal = true;
                    }
                    else
                    {
                        returnResult = true;
                    }
                }
			}
			// _promotionEfficientTime of "1" refreshes prices with no promotion list. Any other
			// value rebuilds the list in dgSpromo first and prices against it.
			if (_ReCal)
			{
				ReCalRetailPriceWhenVipChange();
				if (_promotionEfficientTime != "1")
				{
					SetPromoList();
					RefreshPrice((dgSpromo.DataSource as DataTable));
				}
				else
				{
					RefreshPrice(null);
				}
			}
            return returnResult;
		}

		/// <summary>
		/// 会员改变时，重新计算零售价
		/// 解释：
		/// 当按单退货的时候，不是修改
		/// 当赠品换购的时候，不是修改
		/// 当买单为换货的时候，不是修改
		/// 当赠送退货的时候，不是修改
		/// 当合作内购退货的时候，不是修改
		/// </summary>
		private void ReCalRetailPriceWhenVipChange()
		{
            // The cached promotion tables for goods, colour and size are emptied before any
            // lookup, so prices from the previous member's promotions cannot be reused.
            if (GenericObject.IsHasRow(_DtGoodsPromoInfo)) _DtGoodsPromoInfo.Rows.Clear();
            if (GenericObject.IsHasRow(_DtGoodsPromoInfoByColorID)) _DtGoodsPromoInfoByColorID.Rows.Clear();
            if (GenericObject.IsHasRow(_DtGoodsPromoInfoBySize)) _DtGoodsPromoInfoBySize.Rows.Clear();

                //商品资料表
                DataTable _dt = (DataTable)dgSales.DataSource;
                foreach (DataRow _dr_Temp in _dt.Rows)
                {
                    //GIVE 赠送
                    //ASKEWBOLDNESS 换购
                    //GIVEBACK 赠送退货
                    //NEIGOUBACK 内购退货
                    //GOODSRETURN 退货
                    string _lSale = GenericObject.ConvertToString(_dr_Temp["lSale"]);
                    // Gift, trade-in, gift-return and internal-purchase-return rows keep their
                    // price. A return keeps its price only when it belongs to a return-by-bill
                    // (_DsReturnByBill is set).
                    if (_lSale == "赠送" || _lSale == "换购" || _lSale == "赠送退货" || _lSale == "内购退货" || ( _lSale == "退货" &&  _DsReturnByBill != null))
                    {
                        continue;
                    }

                    string _GoodsID = GenericObject.ConvertToString(_dr_Temp["GoodsID"]);
                    string _ColorID = GenericObject.ConvertToString(_dr_Temp["ColorID"]);
                    string _GoodsLong = GenericObject.ConvertToString(_dr_Temp["GoodsLong"]);
                    string _GoodsSize = GenericObject.ConvertToString(_dr_Temp["GoodsSize"]);

                    //查询是否有促销
                    bool isSpecPrice = false;
                    // These two calls fill the promotion caches that the GetPromoRetailPrice
                    // lookups below read. They also set isSpecPrice, which is written to both
                    // tables at the end.
                    SetPromotionRetailPrice(_GoodsID, ref isSpecPrice);
                    SetPromotionRetailPrice(_GoodsID, _ColorID, ref isSpecPrice);

                    // Price is resolved goods, then colour, then size, and each level gets the
                    // previous result as its fallback, so the most specific promotion wins.
                    // decimal.MinValue means no level had a promotion price.
                    decimal RetailPrice = GetPromoRetailPrice(_GoodsID);
                    RetailPrice = GetPromoRetailPriceByColorID(_GoodsID, _ColorID, RetailPrice);
                    RetailPrice = GetPromoRetailPriceBySize(_GoodsID, _GoodsLong, _ColorID, _GoodsSize, RetailPrice);
                    if (RetailPrice != decimal.MinValue)
                    {
                        // Example: if DIGITS is 2, a promotion price of 99.456 is stored as 99.46.
                        RetailPrice = Math.Round(RetailPrice, DIGITS);
                        _dr_Temp["RetailPrice"] = RetailPrice;
                    }
                    else
                    {
                        // With no promotion price, the local goods record is used unless the
                        // option "GetRetailPriceOnlyOnLine" is "1". The server is asked only when
                        // the option is on, nothing was found locally and the shop is online. If
                        // both lookups fail, the row keeps its current RetailPrice.
                        Regent.Generic.WsRegentGeneric.Goods _Goods = null;
                        bool FindFromServerOfLocalNoHave = (_WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1");
                        
                        if (_WsRegentGeneric.GetOptions("GetRetailPriceOnlyOnLine") != "1")
                            _Goods = _WsRegentGeneric.GetGoods2ByDetailOffline(_GoodsID, GlobalObject.ShopID, _ColorID, _GoodsLong, _GoodsSize);

                        if (FindFromServerOfLocalNoHave && _Goods == null && !GenericObject.IsOffline)
                            _Goods = _WsRegentGeneric.GetGoods2ByDetail(_GoodsID, GlobalObject.ShopID, _ColorID, _GoodsLong, _GoodsSize);
                        
                        if (_Goods != null) _dr_Temp["RetailPrice"] = _Goods.RetailPrice;
                    }

                    if (Regent.Common.Utility.IsPosAllowModifyRetailPrice())
                    {
                        IAllowModifyRetailPrice _IAllowModifyRetailPrice = AllowModifyRetailPriceFactory.GetIAllowModifyRetailPrice();
                        _IAllowModifyRetailPrice.AllowModifyRetailPrice(_dr_Temp, this.gvSales, null);
                    }
                    
                    // The list price, discount price and amount are all reset to the new retail
                    // price, so any earlier discount on the row is removed.
                    _dr_Temp["RetailPriceUp"] = _dr_Temp["RetailPrice"];
                    _dr_Temp["DiscountPrice"] = _dr_Temp["RetailPrice"];
                    _dr_Temp["Amount"] = Math.Round(GenericObject.ConvertToDecimal(_dr_Temp["RetailPriceUP"]) * (decimal)1, DIGITS);
                    // The code assumes promoManager.DtTemp holds one row per grid row, in the same
                    // order. The row index is the only link between the two tables.
                    int Index = _dt.Rows.IndexOf(_dr_Temp);
                    promoManager.DtTemp.Rows[Index]["RetailPrice"] = _dr_Temp["RetailPrice"];
                    promoManager.DtTemp.Rows[Index]["RetailPriceUp"] = _dr_Temp["RetailPriceUp"];
                    promoManager.DtTemp.Rows[Index]["DiscountPrice"] = _dr_Temp["DiscountPrice"];
                    _dr_Temp["SpecPrice"] = isSpecPrice;
                    promoManager.DtTemp.Rows[Index]["SpecPrice"] = isSpecPrice;
                    promoManager.DtTemp.Rows[Index]["Amount"] = _dr_Temp["Amount"];
                }
        }

        #region 事件
        private void txtVip_EditValueChanging(object sender, ChangingEventArgs e)
        {
                if (_MustGetVipFromCardReader || mustUseSwingCard == "1")
                {
                    // The start time is stamped only when the box goes from blank to non-blank.
                    // endInputVip is set to the same moment, so the span starts at zero until the
                    // next key press.
                    if (e.NewValue.ToString().Trim() != "" && e.OldValue.ToString().Trim() == "")
                    {
                        
                        //设置读取Vip起始时间
                        starInputVip = DateTime.Now;

                        //激发OnKeyDown,提前设置endInputVip的初始时间
                        endInputVip = starInputVip;
						IsManualSelectVip = false;
                    }
                }
        }

        /// <summary>
        /// 根据查询功能查询商品，将查询后的数据生成销售明细
        /// </summary>
        private void btnInquire_Click(object sender, EventArgs e)
        {
            // Only one goods-search window is kept open. An existing window is brought forward
            // instead of opening a second one.
            foreach (System.Windows.Forms.Form frm1 in MdiParent.MdiChildren)
            {
                if (frm1 is PosGoodsSelect)
                {
                    frm1.Activate();
                    return;
                }
            }
            PosGoodsSelect posGoodsSelect = new PosGoodsSelect(GlobalRegent.GlobalRegentObject);

            posGoodsSelect.Language = GlobalRegent.GlobalRegentObject.LanguageID;
            posGoodsSelect.MdiParent = _MdiParent;
			posGoodsSelect.Show();
        }
		

        #endregion

        #region 上面的按扭
		
        /// <summary>
        /// （临时存储）
        /// </summary>
        private void btnTempSave_Click(object sender, EventArgs e)
        {
			// Parking a sale is refused in three cases: an app payment was used, the sale is a
			// return-by-bill and the channel option "Cust_ReturnAllowSaveTemp" is not "1", or a
			// discount ticket was applied.
			if (!PosCheck.AllowSaveTemp)
			{
				Torvoza.Eip.BusinessCommon.ShowMessage("该单有使用到APP支付，不允许挂单！", "");
				return;
			}

			if (_DsReturnByBill != null)
			{
				if (ChannelOptions.GetCustomerValue(Torvoza.Common.GlobalObject.ShopID, "Cust_ReturnAllowSaveTemp") != "1")
				{
					Torvoza.Eip.BusinessCommon.ShowMessage("按单退换货，不允许挂单！", "");
					return;
				}
			}

			if (!string.IsNullOrWhiteSpace(_DiscountTicketNo))
			{
				Torvoza.Eip.BusinessCommon.ShowMessage("使用了折扣券，不允许挂单！", "");
				return;
			}
		
			PosHangsListNew ff = new PosHangsListNew((DataTable)dgSales.DataSource, GlobalRegent.GlobalRegentObject.LanguageID);
			DialogResult dr = ff.ShowDialog();
			// OK from the list dialog parks the current sale under ff.NumbID. Yes recalls the
			// chosen sale. Cancel and any other result do nothing.
			if (DialogResult.Cancel == dr)
			{
				return;
			}
			else if (DialogResult.OK == dr)
			{
                // With the option "PosLoadBillLoadingData" on, a sale that hit any promotion
                // cannot be parked. That covers rows in any of the three promotion caches, or any
                // grid row with a non-empty SPromoInfo.
                if (Torvoza.Eip.CacheManager.GetOption("PosLoadBillLoadingData") == "1")
                {
                    System.Text.StringBuilder mess = new System.Text.StringBuilder();
                    mess.Clear();
                    mess.AppendLine("当前销售已中促销，不允许挂单！");
                    mess.AppendLine("（系统选项【POS挂单直接带出挂入数据】");
                    if (_DtGoodsPromoInfo != null)
                    {
                        if (_DtGoodsPromoInfo.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(mess.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    if (_DtGoodsPromoInfoByColorID != null)
                    {
                        if (_DtGoodsPromoInfoByColorID.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(mess.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    if (_DtGoodsPromoInfoBySize != null)
                    {
                        if (_DtGoodsPromoInfoBySize.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(mess.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    DataTable _tb = (DataTable)dgSales.DataSource;
                    if (_tb.Columns.Contains("SPromoInfo"))
                    {
                        foreach (DataRow _row in _tb.Rows)
                        {
                            string _SPromoInfo = _row["SPromoInfo"].ToString();
                            if (!string.IsNullOrEmpty(_SPromoInfo))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(mess.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }
				//挂单
                sHangsList(ff.NumbID);
				Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.StaticUserID, ModuleName, "挂单(挂入)", "", "");
			}
			else if (DialogResult.Yes == dr)
			{
				eHangsList(ff.NumbID);//取单
				Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.StaticUserID, ModuleName, "挂单(挂出)", "", "");
			}
			
        }
		
		public void sHangsList(string NumbID)
		{
			// The receiver table is created once with ten text columns. It is emptied on each
			// park, so exactly one row is stored.
			if (_dtReceiveInfo == null)
			{

				_dtReceiveInfo = new DataTable("ReceiveInfo");
				string[] _ReceiveColumns = new string[] { "Name", "Mobile", "Phone", "Address", "Province", "City", "District", "ReceiverZip", "PostTime", "PostFee" };
				foreach (string _Col in _ReceiveColumns)
					_dtReceiveInfo.Columns.Add(_Col, typeof(string));
			}
			_dtReceiveInfo.Clear();

			DataRow drReceiveInfo = _dtReceiveInfo.NewRow();
			_dtReceiveInfo.Rows.Add(drReceiveInfo);
			drReceiveInfo["Name"] = txtReceiverName.Text;
			drReceiveInfo["Mobile"] = txtReceiverMobile.Text;
			drReceiveInfo["Phone"] = txtReceiverPhone.Text;
			drReceiveInfo["Address"] = txtReceiverAddress.Text;
			drReceiveInfo["Province"] = cmbReceiverState.Text;
			drReceiveInfo["City"] = cmbReceiverCity.Text;
			drReceiveInfo["District"] = cmbReceiverDistrict.Text;
			drReceiveInfo["ReceiverZip"] = txtReceiverZip.Text;
			// The post date is stored as text in the yyyy/MM/dd format. eHangsList parses it back
			// with DateTime.TryParse.
			drReceiveInfo["PostTime"] = dePostTime.DateTime.ToString("yyyy/MM/dd");
			drReceiveInfo["PostFee"] = txtPostFee.Text;

			// The parked data holds the grid rows, return-by-bill data, label tables and receiver
			// row, plus header values keyed by shop, member, sale type and remark. eHangsList
			// reads these same keys back.
			HangsListXML.HangIn((DataTable)dgSales.DataSource, NumbID, _DsReturnByBill, _dtgoodslabelbill, _tempLabel
                                    , _dtReceiveInfo
                                    ,new Dictionary<string, string>()
			{
				{"Customer_ID",GlobalRegent.GlobalRegentObject.ShopID},
				{"Vip",txtVip.Text},
				{ "SaleType",GenericObject.ConvertToString(lueSaleType.EditValue)},
				{ "Remark",cboPosRemark.Text}
			});
			XtraMessageBox.Show(GetCaption("GuaDanCheng"), GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			// The form is reset only after the sale has been stored.
			Reset();
		}

		public void eHangsList(string NumbID)
		{
			// The form is reset before loading, and _isHandOut stays true until loading ends. The
			// member is read from row 0 of the Check table and looked up before any detail rows
			// are added.
			Reset();
			_isHandOut = true;
			DataSet ds = HangsListXML.HangOut(NumbID, ref _DsReturnByBill);
			
            txtVip.Text = GenericObject.ConvertToString(ds.Tables["Check"].Rows[0]["Vip"]);
            if (!string.IsNullOrEmpty(txtVip.Text))
            {
                VIPCustomer();
            }
			foreach (DataRow _dr in ds.Tables["Detail"].Rows)
			{
				string _lSale = GenericObject.ConvertToString(_dr["lSale"]);
				// Deposit, exchange and promotion rows are added under the normal sale status.
				// Every other row sets the status to its own lSale value before it is added.
				if (_lSale == "订金预定")
				{
					lueSaleStatus.EditValue = "销售";
				}
				else if (_lSale == "换货")
				{
					lueSaleStatus.EditValue = "销售";
				}
				else if (_lSale == "促销")
				{
					lueSaleStatus.EditValue = "销售";
				}
				else
				{
					lueSaleStatus.EditValue = _lSale;
				}

				// Return rows, and all rows when "PosLoadBillLoadingData" is on, are imported into
				// both DtTemp and the grid with their stored values. Other rows go back in through
				// the barcode scanner, which appends a grid row. Five stored fields are then
				// copied onto the last grid row.
				if (Torvoza.Eip.BusinessCommon.IsReturnSaleStatus(GenericObject.ConvertToString(_dr["lSale"])) ||
                    CacheManager.GetOption("PosLoadBillLoadingData") == "1")
				{
                    promoManager.DtTemp.ImportRow(_dr);
					(dgSales.DataSource as DataTable).ImportRow(_dr);
				}
				else
				{
					barcodeScan1.Row = _dr;
					DataTable _dtd = (dgSales.DataSource as DataTable);
					_dtd.Rows[_dtd.Rows.Count - 1]["BuisnessMan"] = _dr["BuisnessMan"];
					_dtd.Rows[_dtd.Rows.Count - 1]["Explain"] = _dr["Explain"];
					_dtd.Rows[_dtd.Rows.Count - 1]["shouquanren"] = _dr["shouquanren"];
					_dtd.Rows[_dtd.Rows.Count - 1]["ID"] = _dr["ID"];
					_dtd.Rows[_dtd.Rows.Count - 1]["BarCode"] = _dr["BarCode"];
				}
				
			}
			// The label tables are replaced only when the parked data holds both of them.
			// Otherwise the tables that Reset left are kept.
			if (ds.Tables.Contains("GoodsLabelBill") && ds.Tables.Contains("TempLabel"))
			{
				_dtgoodslabelbill.Rows.Clear();
				_tempLabel.Rows.Clear();
				foreach (DataRow _dr in ds.Tables["GoodsLabelBill"].Rows)
				{
					_dtgoodslabelbill.ImportRow(_dr);
				}
				foreach (DataRow _dr in ds.Tables["TempLabel"].Rows)
					_tempLabel.ImportRow(_dr);
			}
			SetTotal();

            lueSaleType.EditValue = GenericObject.ConvertToInt(ds.Tables["Check"].Rows[0]["SaleType"]);

            cboPosRemark.Text = GenericObject.ConvertToString(ds.Tables["Check"].Rows[0]["Remark"]);

			if (ds.Tables.Contains("ReceiveInfo"))
			{
				txtReceiverName.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["Name"]);
				txtReceiverMobile.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["Mobile"]);
				txtReceiverPhone.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["Phone"]);
				txtReceiverAddress.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["Address"]);
				cmbReceiverState.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["Province"]);
				cmbReceiverCity.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["City"]);
				cmbReceiverDistrict.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["District"]);
				txtReceiverZip.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["ReceiverZip"]);
				DateTime _PostTime;
				// An unparsable post date leaves the date editor unchanged.
				if (DateTime.TryParse(GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["PostTime"]), out _PostTime))
					dePostTime.DateTime = _PostTime;
				txtPostFee.Text = GenericObject.ConvertToString(ds.Tables["ReceiveInfo"].Rows[0]["PostFee"]);				
			}
			
			// The sale is back: the user's own change of the sale status is checked again.
			_isHandOut = false;
		}

		/// <summary>
		/// Switches the same ten receiver inputs that sHangsList saves and eHangsList fills.
		/// </summary>
		private void SetReceiveInfo(bool isEnabled)
		{
			txtReceiverName.Enabled = isEnabled;
			txtReceiverMobile.Enabled = isEnabled;
			txtReceiverPhone.Enabled = isEnabled;
			txtReceiverAddress.Enabled = isEnabled;
			cmbReceiverState.Enabled = isEnabled;
			cmbReceiverCity.Enabled = isEnabled;
			cmbReceiverDistrict.Enabled = isEnabled;
			txtReceiverZip.Enabled = isEnabled;
			dePostTime.Enabled = isEnabled;
			txtPostFee.Enabled = isEnabled;
		}
      		

        /// <summary>
		/// （日结）
        /// </summary>
        private void btnDayBalance_Click(object sender, EventArgs e)
        {
			// With the option "PosFeedbackBillJudge" on, day end needs a posted feedback record
			// for this shop dated today. CONVERT style 23 gives a yyyy-mm-dd date to compare
			// against.
			if (_WsRegentGeneric.GetOptions("PosFeedbackBillJudge") == "1")
			{
				DataSet dsCustomerFeedback = Fgs.Agent.Generic.GetTableData("CustomerFeedback", "Customer_ID, CustomerFeedbackDate, Posted", "And Customer_ID = '" + (GlobalObject.ShopID ?? "").Replace("'", "''") + "' and CustomerFeedbackDate = CONVERT(varchar(100),GETDATE(),23) and Posted = '1'");
				if (dsCustomerFeedback.Tables[0].Rows.Count <= 0)
				{
					Eip.BusinessCommon.ShowMessage("没有发现反馈意见单，请审核该单据", "");
					return;
				}
			}

			// Day end stops if the upload reports an error.
			if (DoUpload() == false) return;
			
            System.Windows.Forms.Form form = null;
            PluginManager.PluginManager ipm = new PluginManager.PluginManager(); 
            // A form that replaces the day-balance module through the plugin manager takes
            // priority. The built-in PosDayBalance is used only when no replacement is found.
            object obj = ipm.GetInstanceByReplaceModule(typeof(Regent.PosOne.PosDayBalance), new Type[0], null);
            if (obj == null)
            {
                form = new Regent.PosOne.PosDayBalance(GlobalRegent.GlobalRegentObject);
            }
            else 
            {
                form = (System.Windows.Forms.Form)obj;
            }
            form.ShowDialog();
        }

		/// <summary>
		/// （上传与预处理）
		/// </summary>
		private bool DoUpload()
		{
			bool returnResult = false;
			// The wait dialog is also closed in finally, so it does not stay open if Upload or the
			// count refresh throws.
			DevExpress.Utils.WaitDialogForm form = new DevExpress.Utils.WaitDialogForm();
			try
			{
				this.Cursor = Cursors.WaitCursor;
				form.Caption = GetCaption("SynchroData");
				Upload("");
				OnUpdateNotDealBillCount();
				form.Caption = GetCaption("BeReady");
				form.Close();
				this.Cursor = Cursors.Default;
			}
			finally
			{
				form.Close();
			}

			// The result comes only from _IsUploadSuccessNoError as it stands after Upload. On
			// failure, _UploadReturnMessage is shown.
			if (!_IsUploadSuccessNoError)
			{
				MessageBox.Show(_UploadReturnMessage, GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Information,
									   MessageBoxDefaultButton.Button1,
									   MessageBoxOptions.ServiceNotification);
				returnResult = false;
			}
			else
			{
				returnResult = true;
			}
			return returnResult;
		}
        
        /// <summary>
        /// （放弃单据）
        /// </summary>
        private void btnCancelBill_Click(object sender, EventArgs e)
        {
			PosClear ff = new PosClear(GlobalRegent.GlobalRegentObject.LanguageID);
			ff.Language = GlobalRegent.GlobalRegentObject.LanguageID;
            // Deleting the record is turned off when the member box is read-only and the Tokencoil
            // plugin exists, or when the main row carries a CheckOrderID.
            if (txtVip.ReadOnly && Regent.PosOne.Utility.HasTokencoilPlugin()) ff.AllowDeleteOnRecord = false;

			if (!string.IsNullOrEmpty(_DtMainTable.Rows[0]["CheckOrderID"].ToString()))
			{
				ff.AllowDeleteOnRecord = false;
			}

			DialogResult diaResult = ff.ShowDialog();
			// Cancel keeps the sale. No clears it in mode 1. Every other result clears it in mode
			// 2.
			if (diaResult == DialogResult.Cancel)
			{
				return;
			}
			else if (diaResult == DialogResult.No)
			{
				ClearBind(1, null, "", null, null);
            }
            else// Yes
            {
				ClearBind(2, null, "", null, null);
            }			 
			
        }
        #endregion
    }
}
