/*
 * Handles membership and promotion entry on the point-of-sale form, along with its closing, layout
 * and card-reading events. InputVipByMobile resolves a typed mobile number to a card number in the
 * local CustomerVip table. Depending on channel options and plugins, it first pulls the member
 * from an external API or the server, may require SMS verification, and then either loads the
 * member through VIPCustomer or clears the member and re-prices the sale. Promotion numbers typed
 * into txtSpromoID are checked by CheckSpromoSameID against the promotions already selected in
 * gvSpromo. txtMobile_EditValueChanging and txtVip_Validating share starInputVip and endInputVip
 * to tell a card swipe from manual typing. Closing the form, resizing a column or dropping a
 * column all persist the sales grid layout through SaveXml.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Regent.Common;
using Regent.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Torvoza.Common;
using Torvoza.Pos;
using Torvoza.Eip;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using Torvoza.Com.Agent;
using DevExpress.XtraLayout.Customization;
using Torvoza.Taobao.Agent;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip.BusinessControl;
using PluginManager;
using Torvoza.Kingshop.Agent;
using CustomerVip = Torvoza.Com.Agent.CustomerVip;
using static Regent.Generic.GlobalRegent;
using CheckByMsmForm = Regent.PosOne.CheckByMsmForm;

namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 按照手机号录入VIP
        /// </summary>
        private void InputVipByMobile()
        {
            // Set when the member is cleared because SMS verification failed or could not run, so
            // that the later "number not found" message is not shown on top of that prompt.
            bool forceOutput = false;
            // The mobile box holds this marker text when the user lacks permission, so nothing is
            // looked up.
            if (txtMobile.Text == "无权限")
            {
                return;
            }
            if (!CheckDiscountTicketNo())
                return;
            // An empty mobile number means the member is being removed. The sale is re-priced, and
            // promotions are either rebuilt from the promotion list or refreshed with no table
            // when _promotionEfficientTime is "1".
            if (string.IsNullOrEmpty(txtMobile.Text))
            {
                //取消会员
                ClearVip();
                ReCalRetailPriceWhenVipChange();
                if (_promotionEfficientTime != "1")
                {
                    SetPromoList();
                    RefreshPrice(dgSpromo.DataSource as System.Data.DataTable);
                }
                else
                {
                    RefreshPrice(null);
                }
                return;
            }


            // A check plugin can veto the number before any lookup. Whether one is present is kept
            // in hasPosCheckVip, because the SMS verification further down runs only when there is
            // no plugin.
            IPosCheckVip ipcv = PosCheckVipFactory.GetIPosCheckVip();
            bool hasPosCheckVip = PosCheckVipFactory.HasPlugin;
            if (PosCheckVipFactory.HasPlugin) {
                //得到是否可以继续
                if (!ConvertService.ConvertToBool(ipcv.PosCheckVip(txtMobile.Text, true, this))) {
                    ClearVip();
                    return;
                }
            }

            DataTable dt = null;
            bool useFindFromServerOfLocalNoHave;
            //处理会员码打印，会员只有会员码也能识别
            if(!GenericObject.IsOffline){
                // A nonzero channel value selects an ApiType row in DictTokenCoilApiClassName. The
                // ApiClassName of the first matching row names the external member API that is
                // used. The default "0" skips this step.
                string getVipFunType = Torvoza.Eip.BusinessCommon.GetChannelOption("Cust_PosGetCustomerVipApi", Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "0");
                if (GenericObject.ConvertToInt(getVipFunType) != 0)
                {
                    string tokenCoilAPIClassName = string.Empty;
                    DataTable apiTypeData = Torvoza.Fgs.Agent.Generic.GetTableData("DictTokenCoilApiClassName", "ApiClassName", string.Format(" AND ApiType = {0}", GenericObject.ConvertToInt(getVipFunType))).Tables[0];
                    if(apiTypeData.Rows.Count>0){
                        tokenCoilAPIClassName = GenericObject.ConvertToString(apiTypeData.Rows[0][0]);
                    }
                    if (!string.IsNullOrWhiteSpace(tokenCoilAPIClassName))
                    {
                        var apiObj = Torvoza.Eip.VIPExtendFactory.GetCustomerVIPApi(tokenCoilAPIClassName);
                        if (apiObj != null)
                        {
                            Dictionary<string, object> ruleParam = new Dictionary<string, object>();
                            ruleParam.Add("ScanType", 0);
                            // Whatever the external API returns for the trimmed input replaces the
                            // mobile text. That value is then downloaded from the server, written
                            // to the local table and queried locally. Leaving dt non-null here
                            // also skips the server sync below.
                            string scanCardNo = ConvertService.ConvertToString(apiObj.DownCustomerVipInfo(txtMobile.Text.Trim(), ruleParam));
                            if (!string.IsNullOrWhiteSpace(scanCardNo))
                            {
                                txtMobile.Text = scanCardNo;
                                DataSet ds = CustomerVip.NewDataForOfflineBySingle(txtMobile.Text.Trim());
                                //写会员信息表
                                localCustomerVip.WriteCustomerVip(ds);
                                dt = Regent.LocalBusiness.GenericBusiness.GetTableData("CustomerVip", "Vip", string.Format(" AND MobileTel='{0}'  AND IFNULL(Flag, 0) = 0 AND (Status = '正常' OR IFNULL(Status, '') = '')", txtMobile.Text.Trim().Replace("'", "''")));
                            }
                        }
                    }
                }
            }
            //这就处理在线状态的问题.如果本地断网情况
            if (_WsRegentGeneric.GetOptions("DownloadVIP") != "1" && !GenericObject.IsOffline&&dt==null)
            {
                IPosUpdateVip ipuv = PosUpdateVipFactory.GetIPosUpdateVip();
                if (PosUpdateVipFactory.HasPlugin) {
                    ipuv.PosUpdateVip(txtMobile.Text, true, null);
                } else {
                    // The server copy is fetched first. The local rows for the same mobile number
                    // and this shop are read through a filter table, and the two are compared.
                    DataSet ds = CustomerVip.NewDataForOfflineBySingle(txtMobile.Text.Trim());
                    DataSet filterDataSet = Regent.Common.Utility.GetFilterDataSet();
                    if (txtMobile.Text.Trim() != "")
                    {
                        Regent.Common.Utility.AddFilter("MobileTel", txtMobile.Text, filterDataSet.Tables[0]);
                        Regent.Common.Utility.AddFilter("customer_id", Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, filterDataSet.Tables[0]);
                    }
                    DataTable localVipData = localCustomerVip.GetVipInfo(filterDataSet.Tables[0]);
                    // Server rows win and are written locally. When the server returns none, every
                    // local row for the number is deleted, so a member removed on the server
                    // cannot be used at this till.
                    if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0) { //服务器上有,本地没有
                        localCustomerVip.WriteCustomerVip(ds);
                    } else {
                        if (localVipData.Rows.Count > 0 && txtMobile.Text.Trim() != "") {
                            // 服务器上不存在该VIP卡，但是本地有，需要删除该VIP卡
                            foreach (DataRow localRow in localVipData.Rows)
                            {
                                Regent.LocalBusiness.CustomerVip.DeleteByVip(GenericObject.ConvertToString(localRow["Vip"]));
                            }
                        }
                    }
                }
            }
            // The local lookup keeps only rows with this mobile number, a Flag of 0 or null, and a
            // status that is normal or empty. Single quotes in the input are doubled so the number
            // stays inside the SQL string literal.
            dt = Regent.LocalBusiness.GenericBusiness.GetTableData("CustomerVip", "Vip", string.Format(" AND MobileTel='{0}'  AND IFNULL(Flag, 0) = 0 AND (Status = '正常' OR IFNULL(Status, '') = '')", txtMobile.Text.Trim().Replace("'", "''")));
            useFindFromServerOfLocalNoHave = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
            // Second chance: if the local table has no match, FindFromServerOfLocalNoHave is "1"
            // and the till is online, the member is downloaded and the query is repeated.
            if (!Torvoza.Common.GenericCommon.IsHasRow(dt) & useFindFromServerOfLocalNoHave && !GenericObject.IsOffline)
            {
                DataSet ds = CustomerVip.NewDataForOfflineBySingle(txtMobile.Text.Trim());
                //写会员信息表
                localCustomerVip.WriteCustomerVip(ds);
                dt = Regent.LocalBusiness.GenericBusiness.GetTableData("CustomerVip", "Vip", string.Format(" AND MobileTel='{0}'  AND IFNULL(Flag, 0) = 0 AND (Status = '正常' OR IFNULL(Status, '') = '')", txtMobile.Text.Trim().Replace("'", "''")));
            }
            if (!hasPosCheckVip)
            {
                string mobileTel = string.Empty;
                string name = string.Empty;
                // Re-queried with MobileTel and Name, so the SMS dialog gets the stored phone
                // number and the member's name.
                dt = Regent.LocalBusiness.GenericBusiness.GetTableData("CustomerVip", "Vip,MobileTel,Name", string.Format(" AND MobileTel='{0}'  AND IFNULL(Flag, 0) = 0 AND (Status = '正常' OR IFNULL(Status, '') = '')", txtMobile.Text.Trim().Replace("'", "''")));
                if (dt.Rows.Count != 0)
                {
                    if (dt.Rows[0]["MobileTel"].ToString().Length != 0)
                    {
                        mobileTel = dt.Rows[0]["MobileTel"].ToString();
                        name = dt.Rows[0]["Name"].ToString();
                    }
                }
                string customerValue = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_PosUseVipControl");
                bool skipEmptyPhone = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_PosSMSSkipEmptyPhone") == "1";
                // Values "1" and "2" both require SMS verification. Any other value skips this
                // check.
                switch (customerValue)
                {
                    case "1":
                    case "2":
                        // A member with no stored phone cannot receive the SMS, so the member is
                        // rejected unless Cust_PosSMSSkipEmptyPhone is "1". With that option set,
                        // such a member passes through without any verification.
                        if (string.IsNullOrEmpty(mobileTel) && !skipEmptyPhone)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("会员手机号为空无法短信验证，请完善手机号！（渠道选项【POS销售使用VIP卡短信验证跳过手机号为空的会员】）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ClearVip();
                            forceOutput = true;
                            break;
                        }
                        else if (!string.IsNullOrEmpty(mobileTel))
                        {
                            string smsMode = "";    //短信验证模式
                            CheckByMsmForm fSMS = new CheckByMsmForm(smsMode, txtVip.Text, name, mobileTel);
                            fSMS.PosUseVipControl = "1";
                            // Cancelling the dialog empties dt, so the lookup below falls into its
                            // not-found branch. That branch stays silent because forceOutput is
                            // set.
                            if (fSMS.ShowDialog() == DialogResult.Cancel)
                            {
                                dt.Rows.Clear();
                                ClearVip();
                                forceOutput = true;
                                break;
                            }
                            break;
                        }
                        break;
                    default:
                        break;
                }
            }

            // An extension that overrides ReplaceVip takes over the whole card lookup. If it fills
            // txtVip, the member is loaded and the typed mobile text is put back after VIPCustomer
            // runs.
            if (_PosExtendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(_PosExtendObject, "ReplaceVip"))
            {
                string tel = txtMobile.Text;
                _PosExtendObject.ReplaceVip(txtMobile.Text, true, this);
                if (!string.IsNullOrWhiteSpace(txtVip.Text))
                {
                    VIPCustomer();
                    txtMobile.Text = tel;
                }
            }
            else
            {
                if (dt.Rows.Count > 0)
                {
                    string tel = txtMobile.Text;
                    // The first row is the default choice. The loop then prefers the first row
                    // whose card passes the shop's VIP use-group check. For example, with rows V1
                    // and V2 where only V2 passes, V2 is used; if neither passes, V1 is kept.
                    string vipcardno = GenericObject.ConvertToString(dt.Rows[0][0]);
                    //如果能找到可用的amp;&如果找到多个，填充可用的
                    foreach (DataRow ro in dt.Rows)
                    {

                        if (Regent.LocalBusiness.CustomerVip.IsAccordVipUseGroup(ro[0].ToString(), GlobalRegentObject.ShopID))
                        {
                            vipcardno = GenericObject.ConvertToString(ro[0]);
                            break;
                        }

                    }
                    txtVip.Text = vipcardno;
                    VIPCustomer();
                    // The typed number is restored after VIPCustomer runs, so the mobile box keeps
                    // showing what the cashier entered.
                    txtMobile.Text = tel;
                }
                else
                {
                    if (!forceOutput)
                    {
                        Regent.Common.Utility.ShowMessage("不存在此手机号码的VIP", "提示");
                    }
                    txtVip.Text = "";
                }
            }


            // Every path that ends without a card number (rejection, a not-found number or an
            // extension that set nothing) is reset here. The mobile box is emptied and focused,
            // and the sale is re-priced just as for an empty input.
            if (string.IsNullOrWhiteSpace(txtVip.Text))
            {
                //取消会员
                ClearVip();
                txtMobile.Text = "";
                txtMobile.Focus();
                ReCalRetailPriceWhenVipChange();
                if (_promotionEfficientTime != "1")
                {
                    SetPromoList();
                    RefreshPrice(dgSpromo.DataSource as System.Data.DataTable);
                }
                else
                {
                    RefreshPrice(null);
                }
            }
        }

        private void txtMobile_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                // Only the first character typed into an empty box starts the timer. Both times
                // are set equal, which lets txtVip_Validating detect that no end time has been
                // taken yet.
                if (e.NewValue.ToString().Trim() != "" && e.OldValue.ToString().Trim() == "")
                {
                    starInputVip = DateTime.Now; //开始时间 
                    endInputVip = starInputVip;//结束时间
                }
            }
        }


        private void cboPosRemark_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A MaxLength of 0 means no limit, so no check is made.
            if (cboPosRemark.Properties.MaxLength == 0)
                return;

            string str;
            if (e.NewValue == null || e.NewValue == System.DBNull.Value)
                str = "";
            else
                str = e.NewValue.ToString();
            #region 不允许超过字符串长度
            // The limit is counted in bytes of the system default encoding, not in characters. For
            // example, six characters that take two bytes each give 12 bytes, which exceeds a
            // MaxLength of 10. The new value is then replaced by what GenericObject.RealText
            // returns for that limit.
            if (System.Text.Encoding.Default.GetByteCount(str) > cboPosRemark.Properties.MaxLength)
            {
                e.NewValue = GenericObject.RealText(cboPosRemark.Properties.MaxLength, str);
                cboPosRemark.SelectionStart = str.Length;
            }
            #endregion
        }

        private void txtVip_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region 时间判断，只接受读卡
            // Swipe-only mode applies when the card reader is required or mustUseSwingCard is "1".
            // An empty box is allowed so that the member can be cleared.
            if (_MustGetVipFromCardReader || mustUseSwingCard == "1") //必须刷卡输入
            {
                if (txtVip.EditValue.ToString().Trim() == "")
                {
                    return;
                }
                // If no end time has been taken since the start was set, the current time becomes
                // the end.
                if (endInputVip <= starInputVip)
                {
                    endInputVip = DateTime.Now;
                }
                //开始和结束之间不能大于1秒
                if (endInputVip.AddSeconds(-1) > starInputVip)
                {
                    MessageBox.Show("VIP卡号必须刷卡输入", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtVip.EditValue = "";
                    txtVip.Focus();
                    return;
                }
            }
            #endregion
            #region 导购员优先于会员和优惠
            // Only a value the user actually changed triggers the lookup. The discount-ticket
            // check must pass first, otherwise InputVip is not reached.
            if (txtVip.IsModified)
            {
                if (!CheckDiscountTicketNo())
                    return;
                InputVip();

            }
            #endregion
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            PosIO.ICardReader cardReader = PosIO.PosIOFactory.GetCardReader();
            if (cardReader != null)
            {
                //设置读卡器参数
                Regent.PosOne.Utility.CardReaderSetting(cardReader, _WsRegentGeneric);
                string CardNo = cardReader.GetCardNo();
                if (cardReader.IsSucceed)
                {
                    txtVip.Text = CardNo;
                    VIPCustomer();
                }
                else
                {
                    Regent.Common.Utility.ShowMessage(cardReader.ErrorMessage, "");
                }
            }
        }

        private void PosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows still in the sales grid mean an unfinished sale, and answering No cancels the
            // close. This return also skips the layout save.
            if (gvSales.RowCount > 0)
            {
                if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("收银界面已打开，并且有销售数据，是否关闭？", Regent.Common.LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The day-balance warning is skipped in check-order mode. Online, the server is asked
            // whether the shop date has been balanced. Offline, the shop date is compared with the
            // last local day-balance date.
            if (!_CheckOrderMode)
            {
                if (!GenericObject.IsOffline)
                {
                    if (!PosDayBalance.IsPosBalance(GlobalRegentObject.ShopID.Trim(), Convert.ToDateTime(GlobalRegentObject.ShopDate)))
                    {
                        if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("当前店铺没做日结，是否选择退出？", Regent.Common.LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    DateTime DayBalanceDate = _LocalPosDayBalance.GetPosDayBalanceDate(GlobalRegentObject.ShopID);
                    if (Convert.ToDateTime(GlobalRegentObject.ShopDate) > DayBalanceDate) //还没日结
                    {
                        if (DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show("当前店铺没做日结，是否选择退出？", Regent.Common.LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            // The layout is saved whenever this point is reached, including when the day-balance
            // prompt has cancelled the close.
            SaveXml();
        }
        /// <summary>
        /// 保存布局
        /// </summary>
        public void SaveXml()
        {
            try
            {
                // Any failure to write the layout file is ignored, so a save error cannot block
                // closing or interrupt column resizing and dragging.
                gvSales.SaveLayoutToXml(layoutFileName);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 记忆列宽
        /// </summary>
        private void gvSales_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            SaveXml();
        }
        /// <summary>
        /// 交换列保存布局
        /// </summary>
        private void GvSales_DragObjectDrop(object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e)
        {
            SaveXml();
        }

        private void lblTokenCoil_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVip.Text))
            {
                XtraMessageBox.Show("请录入会员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string vipCardNo = txtVip.Text;
            var form = new Regent.PosOne.FormQueryTokenCoil(GlobalObject.ShopID, vipCardNo);
            form.ShowDialog();
        }

        private void lblVipDetail_Click(object sender, EventArgs e)
        {
            // The edit-permission check runs only when a card number is present and no local-VIP
            // check plugin is loaded. In every other case the member editor opens directly.
            if (txtVip.Text.Trim() != "")
            {
                PluginManager.PluginManager plugin = new PluginManager.PluginManager();
                object o = plugin.GetPluginFunction(typeof(IPosCheckLocalCustomerVip).Name);
                IPosCheckLocalCustomerVip ipclcv = (IPosCheckLocalCustomerVip)o;
                if (ipclcv == null)
                {
                    // The member is looked up at this store first and, when online, across all
                    // stores. A card whose Customer_ID differs from the current shop, ignoring
                    // case, cannot be edited here.
                    DataTable dt = localCustomerVip.GetCustomerVip(txtVip.Text);  //当前门店下的vip
                    if (dt.Rows.Count == 0 && !GenericObject.IsOffline)
                    {
                        dt = Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", "Vip,Customer_ID", "Vip", txtVip.Text, true);//获取所有vip
                    }
                    if (dt != null && dt.Rows.Count > 0 && !dt.Rows[0]["Customer_ID"].ToString().Equals(GlobalObject.ShopID, StringComparison.OrdinalIgnoreCase))
                    {
                        XtraMessageBox.Show("您没有该会员的编辑权限！");
                        return;
                    }
                }
            }
            btnOpeVipInfo_Click(null, null);
        }

        private void txtSpromoID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(txtSpromoID.Text.Trim()))
                {
                    return;
                }
                // Scanned text may carry tags. Exactly ten characters after "SPID:" become the
                // promotion number, and everything after "SOURCE:" becomes the source. For
                // example, "SPID:0000000123 SOURCE:APP" gives "0000000123" and "APP". Both are
                // parsed from the original text kept in _data.
                string _data = txtSpromoID.Text;
                int _sbeginindex = _data.IndexOf("SPID:", StringComparison.OrdinalIgnoreCase);
                if (_sbeginindex != -1)
                {
                    txtSpromoID.Text = _data.Substring(_sbeginindex + 5, 10);
                }
                string _source = "";
                _sbeginindex = _data.IndexOf("SOURCE:", StringComparison.OrdinalIgnoreCase);
                if (_sbeginindex != -1)
                {
                    _source = _data.Substring(_sbeginindex + 7);
                }
                //获取促销单行
                DataRow row = Torvoza.Common.GenericCommon.GetDataRowByDataTableSelect(dgSpromo.DataSource as DataTable, string.Format("SPromoID = '{0}'", txtSpromoID.Text.Replace("'", "''")));
                if (row == null)
                {
                    BusinessCommon.ShowMessage("该促销单号不存在，或者不符合促销条件，请检查！", "");
                    return;
                }
                //这里影响到的是自动选单的情况
                //对于不是手动的控制不了,仅能控制手动输入的，加入过滤条件 ,由下次促销处理，不让这单生效
                if (!GenericObject.ConvertToBoolean(row["IsManual"])) {
                    return;
                }
                // A promotion flagged OnlyVip needs a member first, unless promotions are set to
                // apply before the member.
                if (!promoManager.SpromoBeforeVip) {
                    string onlyvip = Regent.LocalBusiness.SPromoEx.GetPropValue(txtSpromoID.Text, "OnlyVip");
                    if (string.IsNullOrEmpty(txtVip.Text) && onlyvip == "1") {
                        BusinessCommon.ShowMessage("请先输入VIP", "");
                        return;
                    }
                }
                // The row is marked selected before the compatibility check. If the check fails,
                // both flags are restored and the entry box is cleared.
                row["IsManual"] = false;
                row["IsSelect"] = true;

                //定位行
                int _index = gvSpromo.LocateByValue(0, gvSpromo.Columns["SPromoID"], txtSpromoID.Text);
                // Focusing the located row matters, because CheckSpromoSameID skips the focused
                // row when it scans for other selected promotions.
                gvSpromo.FocusedRowHandle = _index;

                //判断是否可选择
                if (!CheckSpromoSameID(_index))
                {
                    row["IsManual"] = true;
                    row["IsSelect"] = false;
                    txtSpromoID.Text = "";
                    return;
                }
                // Source and the selection flag are written through the grid so that its editors
                // and events see the change.
                gvSpromo.SetRowCellValue(_index, "Source", _source);
                //自动选中
                gvSpromo.SetRowCellValue(_index, "IsSelect", true);
                txtSpromoID.Text = "";
            }
        }

        #region 判断促销单是否可选
        /// <summary>
        /// Decides whether the promotion at rowIndex may join those already selected, and shows a
        /// message and returns false when it may not. On success in SameID mode, it also selects
        /// every non-manual row that shares a SameID token.
        /// </summary>
        private bool CheckSpromoSameID(int rowIndex)
        {
            string sromoTypeId = GenericObject.ConvertToString(gvSpromo.GetRowCellValue(rowIndex, "SPromoTypeID"));
            #region 促销单类型等于15的，只允许单独使用，操作控制
            //如果选择的是15的，先判断已选的单子里面是否有类型15，有则提示
            if (sromoTypeId == "15")
            {
                for (int i = 0; i < gvSpromo.RowCount; i++)
                {
                    if (i != gvSpromo.FocusedRowHandle && (GenericObject.ConvertToBoolean(gvSpromo.GetRowCellValue(i, "IsSelect"))))
                    {
                        // The editor is hidden before the message box and posted after it, so the
                        // pending cell edit is committed once the message has been dismissed.
                        gvSpromo.HideEditor();
                        Regent.Common.Utility.ShowMessage("此种促销只能单独使用，必须先取消其他促销才能选择", "");
                        gvSpromo.PostEditor();
                        return false;
                    }
                }
            }
            else
            {
                //否则判断如果已经选择了，的那一行类型不是15，则判断是否选择的类型15的，有则提示
                for (int i = 0; i < gvSpromo.RowCount; i++)
                {
                    if ((GenericObject.ConvertToBoolean(gvSpromo.GetRowCellValue(i, "IsSelect"))) && GenericObject.ConvertToString(gvSpromo.GetRowCellValue(i, "SPromoTypeID")) == "15")
                    {
                        gvSpromo.HideEditor();
                        Regent.Common.Utility.ShowMessage("已选择第15种促销，请先取消", "");
                        gvSpromo.PostEditor();
                        return false;
                    }
                }
            }

            #endregion
            //不按SameID判断共享
            if (_WsRegentGeneric.GetOptions("SelectPromoBillFreely") == "1")
            {
                if (sromoTypeId == "5" || sromoTypeId == "6")
                {
                    for (int i = 0; i < gvSpromo.RowCount; i++)
                    {
                        var index = GenericObject.ConvertToString(gvSpromo.GetRowCellValue(i, "SPromoTypeID"));
                        if (i != gvSpromo.FocusedRowHandle && (GenericObject.ConvertToBoolean(gvSpromo.GetRowCellValue(i, "IsSelect"))) && index != "5" && index != "6")
                        {
                            Regent.Common.Utility.ShowMessage("按单促销不能与非按单促销同时选择", "");
                            gvSpromo.PostEditor();
                            return false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < gvSpromo.RowCount; i++)
                    {
                        var index = GenericObject.ConvertToString(gvSpromo.GetRowCellValue(i, "SPromoTypeID"));
                        if ((GenericObject.ConvertToBoolean(gvSpromo.GetRowCellValue(i, "IsSelect"))) && (index == "5" || index == "6"))
                        {
                            Regent.Common.Utility.ShowMessage("按单促销不能与非按单促销同时选择", "");
                            gvSpromo.PostEditor();
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Otherwise each other selected row must share at least one comma-separated SameID
                // token with this row. For example, "A,B" can join a row with "B,C" but not a row
                // with "C".
                string[] sameID = GenericObject.ConvertToString(gvSpromo.GetRowCellValue(rowIndex, "SameID")).Split(',');
                bool IsExist = false;
                for (int i = 0; i < gvSpromo.RowCount; i++)
                {
                    if (i != gvSpromo.FocusedRowHandle && (GenericObject.ConvertToBoolean(gvSpromo.GetRowCellValue(i, "IsSelect"))))
                    {
                        string getsameid = GenericObject.ConvertToString(gvSpromo.GetRowCellValue(i, "SameID"));
                        bool IsSameInArray = false;
                        foreach (string str in sameID)
                        {
                            // Matching is by whole token. An empty token matches no row.
                            if (str != "" && Array.IndexOf(getsameid.Split(','), str) >= 0)
                            {
                                IsSameInArray = true;
                                break;
                            }
                        }
                        if (IsSameInArray == false)
                        {
                            IsExist = true;
                            break;
                        }

                    }
                }
                if (IsExist)
                {
                    gvSpromo.HideEditor();
                    Regent.Common.Utility.ShowMessage("已选择其他促销单，必须先取消才能选择", "");
                    gvSpromo.PostEditor();
                    return false;
                }
                DataTable dt = dgSpromo.DataSource as DataTable;
                // After the check passes, every non-manual row sharing a token with this row is
                // switched on, so that linked automatic promotions are applied together.
                foreach (DataRow R in dt.Rows)
                {
                    if (GenericObject.ConvertToBoolean(R["IsManual"])) continue;
                    foreach (string sid in sameID)
                    {

                        if (sid != "" && Array.IndexOf(GenericObject.ConvertToString(R["SameID"]).Split(','), sid) >= 0)
                        {
                            R["IsSelect"] = true;
                        }

                    }
                }
            }

            return true;
        }
        #endregion
        private void GetPosSaleExtendInteface()
        {
            // The sale-extension plugin is loaded only once. It receives this form before
            // FormLoadExtend is called, so the plugin can reach the form while it initialises.
            if (_IPosSaleExtend == null)
            {
                PluginManager.PluginManager plugin = new PluginManager.PluginManager();
                object o = plugin.GetPluginFunction(typeof(IPosSaleExtend).Name);
                _IPosSaleExtend = (IPosSaleExtend)o;
                if (_IPosSaleExtend != null)
                {
                    _IPosSaleExtend.BillForm = this;
                    _IPosSaleExtend.FormLoadExtend();
                }

            }
        }
       
    }
}
