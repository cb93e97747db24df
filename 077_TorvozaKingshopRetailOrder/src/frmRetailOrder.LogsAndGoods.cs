/*
 * Keeps change logs and line-item editing for a retail order form, and parses free-form receiver
 * text into address fields. GetChangedData compares the bill as loaded (base.DataSource) with the
 * edited copy in _DsMain. It adds field, goods-quantity and remark log rows, then swaps the
 * rebuilt log tables into _DsMain. EnterToGetGoodsIDNew, InitGoods and InitGridComeBoxEdit fill a
 * goods grid row with price, name and color/size/length choices. SmartAddressInfo strips labels,
 * then takes out ID, mobile, phone and postcode numbers before it splits the rest into region,
 * address and an optional receiver name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Eip.BusinessControl;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 零售单
    /// </summary>
    public partial class frmRetailOrder : FormBill
    {
        /// <summary>
        /// 获取值发生更改的数据
        /// </summary>
        private void GetChangedData()
        {
            // _ds is the snapshot that every log row is measured against. _DsMain is the edited
            // data set, so both must hold the main table and the goods table.
            DataSet _ds = (DataSet)base.DataSource;//是元数据,从后台读出来的数据
            if (_ds.Tables[0].Rows.Count == 0) return;//如果为空的话,什么都不执行
            DataSet dsTemp = new DataSet();
            // The log tables are copied with their current rows. Entries already pending in
            // _DsMain are kept and the new entries follow them. At the end these copies replace
            // the originals.
            dsTemp.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Copy());//创建此表的副本.
            dsTemp.Tables[0].TableName = "KS2_RetailOrderLog";//改变此表的名
            dsTemp.Tables.Add(_DsMain.Tables["KS2_RetailOrderQuantityLog"].Copy());//同理
            dsTemp.Tables[1].TableName = "KS2_RetailOrderQuantityLog";
            dsTemp.Tables.Add(_DsMain.Tables["KS2_RetailOrderRemarkLog"].Copy());
            dsTemp.Tables[2].TableName = "KS2_RetailOrderRemarkLog";

            // Only row 0 of the main table is compared, across _ds's columns. Values are compared
            // as strings, so 5 and "5" count as equal. A column that became DBNull in the edited
            // row is never logged.
            foreach (DataColumn dc in _ds.Tables[MAINTABLE].Columns)
            {
                if ((_DsMain.Tables[MAINTABLE].Rows[0][dc.ColumnName].ToString() != _ds.Tables[MAINTABLE].Rows[0][dc.ColumnName].ToString()) //如果_DsMain的数据与_ds的数据不相等
                    && !(_DsMain.Tables[MAINTABLE].Rows[0][dc.ColumnName] == DBNull.Value))
                {
                    DataRow dr = dsTemp.Tables["KS2_RetailOrderLog"].NewRow();//新增一行
                    // Each log row gets a fresh GUID as its key, and ModifyTime is left as DBNull
                    // here.
                    dr["AutoID"] = Guid.NewGuid().ToString();
                    dr[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    dr["ItemName"] = dc.ColumnName;
                    dr["OldValue"] = _ds.Tables[MAINTABLE].Rows[0][dc.ColumnName];
                    dr["NewValue"] = _DsMain.Tables[MAINTABLE].Rows[0][dc.ColumnName];
                    dr["Operator"] = GlobalObject.UserID;
                    dr["ModifyTime"] = DBNull.Value;

                    dsTemp.Tables["KS2_RetailOrderLog"].Rows.Add(dr);//添加新增的行
                }
            }

            #region 商品数量日志
            // Snapshot goods lines are matched to edited lines by barcode only. DataTable.Select
            // skips rows in the Deleted state by default, so a line deleted in the grid is found
            // missing here and is logged as a deletion. When two lines share a barcode, only the
            // first match is compared.
            foreach (DataRow _drMain in _ds.Tables["KS2_RetailOrderGoods"].Rows)
            {
                //查询新数据中的有没原数据
                DataRow[] drOld = _DsMain.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + StringEscaping(_drMain["BarCode"].ToString()) + "'");
                if (drOld.Length == 0)//说明没有原数据,已经被用户删除
                {
                    DataRow drNew = dsTemp.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                    drNew["AutoID"] = Guid.NewGuid().ToString();
                    drNew[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    drNew["Goods_No"] = _drMain["Goods_No"];
                    drNew["WebGoodsName"] = _drMain["WebGoodsName"];
                    drNew["ColorID"] = _drMain["ColorID"];
                    drNew["Long"] = _drMain["Long"];
                    drNew["Size"] = _drMain["Size"];
                    drNew["Barcode"] = _drMain["Barcode"];
                    drNew["Quantity"] = _drMain["Quantity"];
                    drNew["Remark"] = "删除商品，条形码为：" + _drMain["Barcode"].ToString();
                    drNew["Operator"] = GlobalObject.UserID;
                    drNew["ModifyTime"] = DBNull.Value;

                    dsTemp.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(drNew);
                }
                else//说明要修改
                {
                    //数量有变动
                    if (_drMain["Quantity"].ToString() != drOld[0]["Quantity"].ToString())
                    {
                        DataRow drNew = dsTemp.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                        drNew["AutoID"] = Guid.NewGuid().ToString();
                        drNew[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                        drNew["Goods_No"] = _drMain["Goods_No"];
                        drNew["WebGoodsName"] = _drMain["WebGoodsName"];
                        drNew["ColorID"] = _drMain["ColorID"];
                        drNew["Long"] = _drMain["Long"];
                        drNew["Size"] = _drMain["Size"];
                        drNew["Barcode"] = _drMain["Barcode"];
                        // The Quantity column of this log row holds the snapshot quantity. The
                        // remark carries both values.
                        drNew["Quantity"] = _drMain["Quantity"];
                        drNew["Remark"] = "修改商品数量，数量由 " + _drMain["Quantity"] + " 修改为 " + drOld[0]["Quantity"];
                        drNew["Operator"] = GlobalObject.UserID;
                        drNew["ModifyTime"] = DBNull.Value;

                        dsTemp.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(drNew);
                    }
                }
            }

            //新增的
            foreach (DataRow dr in _DsMain.Tables["KS2_RetailOrderGoods"].Rows)
            {
                // Reading a field of a Deleted row throws DeletedRowInaccessibleException. Deleted
                // lines were already logged by the loop above.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // An edited line whose barcode is not in the snapshot is logged as added. A line
                // whose barcode was changed therefore shows up twice: once as a deletion of the
                // old barcode and once as an addition of the new one.
                DataRow[] drOld = _ds.Tables["KS2_RetailOrderGoods"].Select("BarCode='" + StringEscaping(dr["BarCode"].ToString()) + "'");

                if (drOld.Length == 0)//在原有数据中找不到，视作新增的数据
                {
                    DataRow drNew = dsTemp.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                    drNew["AutoID"] = Guid.NewGuid().ToString();
                    drNew[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    drNew["Goods_No"] = dr["Goods_No"];
                    drNew["WebGoodsName"] = dr["WebGoodsName"];
                    drNew["ColorID"] = dr["ColorID"];
                    drNew["Long"] = dr["Long"];
                    drNew["Size"] = dr["Size"];
                    drNew["Barcode"] = dr["Barcode"];
                    drNew["Quantity"] = dr["Quantity"];
                    drNew["Remark"] = "新增商品，条形码为：" + dr["Barcode"].ToString();
                    drNew["Operator"] = GlobalObject.UserID;
                    drNew["ModifyTime"] = DBNull.Value;

                    dsTemp.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(drNew);
                }
            }
            #endregion

            #region 备注信息日志
            // This compares the values as strings. The log text comes from the text box, not
            // from the row.
            if (_DsMain.Tables[MAINTABLE].Rows[0]["OperatorRemark"].ToString() != _ds.Tables[MAINTABLE].Rows[0]["OperatorRemark"].ToString())
            {
                DataRow drNew = dsTemp.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                drNew["AutoID"] = Guid.NewGuid().ToString();
                drNew[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                drNew["Remark"] = this.txtOperatorRemark.Text;
                drNew["Operator"] = GlobalObject.UserID;
                drNew["ModifyTime"] = DBNull.Value;

                dsTemp.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(drNew);
            }
            #endregion

            // Remove has to come before Add because a DataSet cannot hold two tables with the same
            // name. DataTable.Copy keeps row states, so the new log rows are still Added in
            // _DsMain.
            _DsMain.Tables["KS2_RetailOrderLog"].Clear();
            _DsMain.Tables.Remove("KS2_RetailOrderLog");
            _DsMain.Tables.Add(dsTemp.Tables["KS2_RetailOrderLog"].Copy());

            _DsMain.Tables["KS2_RetailOrderQuantityLog"].Clear();
            _DsMain.Tables.Remove("KS2_RetailOrderQuantityLog");
            _DsMain.Tables.Add(dsTemp.Tables["KS2_RetailOrderQuantityLog"].Copy());

            _DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear();
            _DsMain.Tables.Remove("KS2_RetailOrderRemarkLog");
            _DsMain.Tables.Add(dsTemp.Tables["KS2_RetailOrderRemarkLog"].Copy());
        }

        /// <summary>
        /// 操作信息
        /// </summary>
        private void ShowOperatInfo()
        {
            // Toolbar items follow the edit status first. Items that depend on posting are
            // adjusted below.
            _BarManager.SetBarItemStatus(CurrentEditStatus);

            // With no bill row, the four captions are blanked and the items are set as for an
            // unposted bill.
            if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                this._BarManager.GetBarItem(StatusbarItems.BillCreator).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.BillCreateDate).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.BillPostPeople).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.BillPostDate).Caption = "";
                this._BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                DataRow drMain = _DsMain.Tables[MAINTABLE].Rows[0];
                this._BarManager.GetBarItem(StatusbarItems.BillCreator).Caption = ConvertService.ConvertToString(drMain["OperatorName"]);
                // Dates use the current culture's short date format, and a null date shows an
                // empty caption.
                this._BarManager.GetBarItem(StatusbarItems.BillCreateDate).Caption = (drMain["input_date"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["Input_Date"]).ToShortDateString());
                this._BarManager.GetBarItem(StatusbarItems.BillPostPeople).Caption = ConvertService.ConvertToString(drMain["PostUserName"]);
                this._BarManager.GetBarItem(StatusbarItems.BillPostDate).Caption = (drMain["PostedDate"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["PostedDate"]).ToShortDateString());
                // The Posted flag decides the item states, so a posted bill and a draft enable
                // different items.
                this._BarManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(drMain["Posted"]));
            }
        }

        /// <summary>
        /// 初始化工作条
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }

        /// <summary>
        /// 初始化Grid
        /// </summary>
        /// <param name="goodsNo">商品编码</param>
        /// <param name="focusRow">行用于绑定数据，如果为Null，只生成默认值，并不绑定</param>
        /// <param name="isFill">为true时，focusRow被忽略</param>
        private void InitGridComeBoxEdit(string goodsNo, DataRow focusRow = null, bool isFill = false)
        {
            // Three separate lookups by goods number feed the size, color and length editors.
            string[] sizeList = Goods.GetGoodsSizeList(goodsNo);
            DataTable colorList = BusinessCommon.GoodsGetColorList(goodsNo);
            string[] longList = BusinessCommon.GoodsGetLongList(goodsNo);

            // Each list is cleared before it is filled, so choices from the previously picked
            // goods never remain.
            cmbSize.Items.Clear();
            if (sizeList != null)
            {
                for (int i = 0; i < sizeList.Length; i++)
                {
                    cmbSize.Properties.Items.Add(sizeList[i]);
                }
            }

            cmbColor.Items.Clear();
            foreach (DataRow dr in colorList.Rows)
            {
                // Each color entry is "ColorId|Color" with both parts trimmed. For example, "01 "
                // and " Red" become "01|Red".
                cmbColor.Properties.Items.Add(ConvertService.ConvertToString(dr["ColorId"]).Trim() + "|" + ConvertService.ConvertToString(dr["Color"]).Trim());
            }

            cmbLong.Items.Clear();
            for (int i = 0; i < longList.Length; i++)
            {
                cmbLong.Properties.Items.Add(longList[i]);
            }

            // The filled editors are attached to their grid columns, so the in-cell dropdowns show
            // this goods' choices.
            gridView_GoodsInfo.Columns["ColorID"].ColumnEdit = cmbColor;
            gridView_GoodsInfo.Columns["Size"].ColumnEdit = cmbSize;
            gridView_GoodsInfo.Columns["Long"].ColumnEdit = cmbLong;


            // The row is filled only when a row is passed and isFill is false.
            // EnterToGetGoodsIDNew passes no row, so there only the lists are rebuilt.
            if (focusRow != null && !isFill)
            {
                // GetBarCodeData is given a data set whose first table has one Goods_no row. It
                // returns that goods' barcode rows.
                DataSet ds = new DataSet();
                DataTable treeselect = new DataTable();
                ds.Tables.Add(treeselect);
                treeselect.Columns.Add("Goods_no", typeof(String));
                treeselect.Rows.Add(new object[] { goodsNo });
                DataTable tmpDt = BarCode.GetBarCodeData(ds).Tables[0];
                // With exactly one barcode, the goods has a single color/size/length combination,
                // so the row is filled completely. With zero or several barcodes, for example
                // three sizes, all five fields are blanked for the user to choose.
                if (tmpDt.Rows.Count == 1)
                {
                    focusRow["ColorID"] = tmpDt.Rows[0]["ColorID"];
                    focusRow["Size"] = tmpDt.Rows[0]["Size"];
                    focusRow["Long"] = tmpDt.Rows[0]["Long"];
                    focusRow["BarCode"] = tmpDt.Rows[0]["BarCode"];
                    // The color name is looked up by ColorID in colorList. If there is no match,
                    // Color keeps its earlier value.
                    DataRow[] drs = colorList.Select("ColorID='" + tmpDt.Rows[0]["ColorID"].ToString() + "'");
                    if (drs.Length != 0)
                    {
                        focusRow["Color"] = drs[0]["Color"];
                    }
                }
                else
                {
                    focusRow["ColorID"] = "";
                    focusRow["Size"] = "";
                    focusRow["Long"] = "";
                    focusRow["BarCode"] = "";
                    focusRow["Color"] = "";
                }
            }
        }

        /// <summary>
        /// 回车获取商品信息
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            string strGoodsID = "";
            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";
            frm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
            frm.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
            // If the picker is cancelled, the focused row is left untouched.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            strGoodsID = ConvertService.ConvertToString(frm.DataRowReturn["GoodsID"]);
            DataRow drTemp = gridView_GoodsInfo.GetDataRow(gridView_GoodsInfo.FocusedRowHandle);
            drTemp["Goods_No"] = strGoodsID;
            // InitGoods sets price and names first. InitGridComeBoxEdit then rebuilds the choice
            // lists without touching the row. The variant fields are cleared last, so a new color,
            // size and length must be picked for the new goods.
            InitGoods(strGoodsID, drTemp);
            InitGridComeBoxEdit(strGoodsID);
            drTemp["BarCode"] = "";
            drTemp["ColorId"] = "";
            drTemp["Color"] = "";
            drTemp["Long"] = "";
            drTemp["Size"] = "";
        }

        /// <summary>
        /// 初始化商品信息（单价，货品名称）
        /// </summary>
        /// <param name="goodsNo">商品编码</param>
        /// <param name="FocusRow">行记录</param>
        /// <param name="isQuantityOrDiscountPrice">是否点击数量（或折后单价）</param>
        private void InitGoods(string goodsNo, DataRow FocusRow, bool isQuantityOrDiscountPrice = false)
        {
            // Only UnitPrice and Goods_Name are requested. If the goods number is not found, the
            // price and name steps are skipped, but total and discount are still recalculated from
            // the row's current values.
            DataTable dt = Goods.Select(goodsNo, null, "Goods.UnitPrice,Goods.Goods_Name");
            if (dt.Rows.Count > 0)
            {
                // When called after a quantity or discounted-price edit, a Price already entered
                // is kept and only an empty Price is filled. Otherwise Price is reset to the list
                // price.
                if (isQuantityOrDiscountPrice)
                {
                    FocusRow["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                    if (string.IsNullOrEmpty(FocusRow["Price"].ToString()))
                    {
                        FocusRow["Price"] = dt.Rows[0]["UnitPrice"];
                    }
                }
                else
                {
                    FocusRow["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                    FocusRow["Price"] = dt.Rows[0]["UnitPrice"];
                }
                // On a bill with an EOrderID, a non-empty WebGoodsName is kept. Otherwise it is
                // overwritten with the catalogue name.
                if (_DsMain.Tables[MAINTABLE].Rows[0]["EOrderID"].ToString() == "" || FocusRow["WebGoodsName"].ToString() == "")
                {
                    FocusRow["WebGoodsName"] = dt.Rows[0]["Goods_Name"];
                }
                FocusRow["Goods_Name"] = dt.Rows[0]["Goods_Name"];
            }
            // TotalFee is Quantity times DiscountPrice, rounded to 2 decimals. For example, 3 ×
            // 19.9 gives 59.7. Quantity goes through Convert.ToInt32. Math.Round on a decimal
            // rounds half to even by default, so 0.125 becomes 0.12.
            if (!string.IsNullOrEmpty(FocusRow["Quantity"].ToString()) && !string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString()))
            {
                float a = System.Convert.ToInt32(FocusRow["Quantity"]);
                double b = System.Convert.ToDouble(FocusRow["DiscountPrice"]);
                FocusRow["TotalFee"] = Math.Round(Convert.ToDecimal(a * b), 2);
            }

            #region 折扣计算
            // Discount is the ratio DiscountPrice / UnitPrice, rounded to 2 decimals. For example,
            // 80 / 100 gives 0.8. A zero UnitPrice leaves Discount unchanged. If either price is
            // empty, Discount is set to DBNull.
            if (!string.IsNullOrEmpty(FocusRow["UnitPrice"].ToString()) && !string.IsNullOrEmpty(FocusRow["DiscountPrice"].ToString()))
            {
                float a = System.Convert.ToSingle(FocusRow["DiscountPrice"]);
                float b = System.Convert.ToSingle(FocusRow["UnitPrice"]);
                if (b != 0)
                {
                    FocusRow["Discount"] = Math.Round(Convert.ToDecimal(a / b), 2);
                }
            }
            else
            {
                FocusRow["Discount"] = DBNull.Value;
            }
            #endregion
        }

        #region 事件处理
        /// <summary>
        /// Page切换事件
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            TabControlSelectedPageChanged();
        }

        private void txtBuyerNick_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts the lookup. The trimmed nick is used to find earlier
            // orders of that buyer.
            if (e.KeyCode == Keys.Return)
            {
                DataSet ds = KS2_RetailOrder.SelectByBuyerNo(txtBuyerNick.Text.Trim());
                // When the buyer has no earlier orders, no dialog opens and the fields stay as
                // they are.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmReceiveInfo frm = new frmReceiveInfo();
                    frm._DsMain = ds;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first row of the dialog's table is used. State, city, district
                        // and street are set in that order before the text fields.
                        DataTable _dtRow = frm.dt.Copy();
                        this.txtReceiverName.Text = _dtRow.Rows[0]["ReceiverName"].ToString();
                        this.cmbReceiverState.EditValue = _dtRow.Rows[0]["ReceiverState"].ToString();
                        this.cmbReceiverCity.EditValue = _dtRow.Rows[0]["ReceiverCity"].ToString();
                        this.cmbReceiverDistrict.EditValue = _dtRow.Rows[0]["ReceiverDistrict"].ToString();
                        this.cmbReceiverStreet.EditValue = _dtRow.Rows[0]["ReceiverStreet"].ToString();
                        this.txtReceiverAddress.Text = _dtRow.Rows[0]["ReceiverAddress"].ToString();
                        this.txtReceiverZip.Text = _dtRow.Rows[0]["ReceiverZip"].ToString();
                        this.txtReceiverMobile.Text = _dtRow.Rows[0]["ReceiverMobile"].ToString();
                        this.txtReceiverPhone.Text = _dtRow.Rows[0]["ReceiverPhone"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void frmRetailOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When isModify is set, the form reports DialogResult.OK to whatever opened it with
            // ShowDialog. The close itself is never cancelled here.
            if (isModify)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Both Select filters in GetChangedData pass barcodes through this method. For example,
        /// AB'12 becomes AB''12, so the quote no longer ends the quoted literal early.
        /// </summary>
        private string StringEscaping(string barcode)
        {
            // This prepares a barcode for DataTable.Select. A quote is doubled, and the other
            // listed special characters are left as they are. Inside the class, "#-&" is a
            // range, so every character from '#' to '&' is matched as well.
            barcode = Regex.Replace(barcode,
                                        @"[\[\+\\\|\(\)\^\*\""\]'%~#-&]",
                                        match => match.Value == @"'" ? @"''" : match.Value); //SQL表达式单引号转义，其他字符保持不变

            return barcode;
        }

        /// <summary>
        /// The text is cleaned first, then ID, mobile, phone and postcode numbers are cut out in
        /// that order. The region is found by a forward parse, with a backward parse as fallback. A
        /// receiver name is looked for only when isUserName is true.
        /// </summary>
        public static AddressInfo SmartAddressInfo(string allInfo, bool isUserName = false, bool isBatch = false)
        {
            string Address = allInfo;
            // result.Address holds the input text as given. All cleaning below works on allInfo.
            AddressInfo result = new AddressInfo()
            {
                Address = Address
            };
            try
            {
                // Labels and punctuation become spaces. Longer labels come before the shorter ones
                // they contain, so "收货地址" is removed whole rather than being broken up by "收货" or
                // "地址".
                string[] allSplit = new string[] { "收货地址", "详细地址", "地址", "收货人", "收件人", "收货", "所在地区", "邮编", "电话", "手机号码", "身份证号码", "身份证号", "身份证", "：", ":", "；", ";", "，", ",", "。" };
                //去掉标签替换
                foreach (var item in allSplit)
                {
                    allInfo = allInfo.Replace(item, " ");
                }

                // Any run of whitespace is collapsed to one space.
                allInfo = Regex.Replace(allInfo, @"\s{1,}", " ");
                allInfo = Regex.Replace(allInfo, " {2,}", " ").Trim();
                // For example, 138-1234-5678, or the same with a leading 0, becomes 13812345678.
                // The "0 -" alternative has no groups, so a match of it is replaced by nothing.
                // The next line does the same for space-separated numbers.
                allInfo = Regex.Replace(allInfo, @"0 -|0?(\d{3})-(\d{4})-(\d{4})", @"$1$2$3");                              //替换（123-4567-8910）
                allInfo = Regex.Replace(allInfo, "0 -|0?(\\d{3}) (\\d{4}) (\\d{4})", @"$1$2$3");

                //检查手机号 身份证号
                Match matchIDN = Regex.Match(allInfo, "(?<!\\d)(\\d{15}|\\d{18}|\\d{17}(\\d|X|x))(?!\\d)");
                // The ID is checked before the mobile because an 11-digit mobile pattern would
                // also match inside an 18-digit ID. A trailing x is uppercased, and every
                // occurrence of the match is removed.
                if (matchIDN.Success && !string.IsNullOrWhiteSpace(matchIDN.Value))
                {
                    result.IDN = matchIDN.Value.ToUpper();
                    allInfo = allInfo.Replace(matchIDN.Value, " ");
                }

                // A mobile is 11 digits starting with 1, optionally prefixed by 86 or 86-.
                Match matchMobile = Regex.Match(allInfo, "(86-[1][0-9]{10})|(86[1][0-9]{10})|([1][0-9]{10})");
                if (matchMobile.Success && !string.IsNullOrWhiteSpace(matchMobile.Value))
                {
                    result.Mobile = matchMobile.Value;
                    allInfo = allInfo.Replace(matchMobile.Value, " ");
                }
                //电话检查
                Match matchPhone = Regex.Match(allInfo, @"([0-9]{3,4}-)[0-9]{7,8}|[0-9]{12}|[0-9]{11}|[0-9]{10}|[0-9]{9}|[0-9]{8}|[0-9]{7}");
                // A phone is an area code with a dash plus 7 or 8 digits, or a run of 12 down to 7
                // digits. A 6-digit postcode therefore cannot be taken as a phone.
                if (matchPhone.Success && !string.IsNullOrWhiteSpace(matchPhone.Value))
                {
                    result.Phone = matchPhone.Value;
                    allInfo = allInfo.Replace(matchPhone.Value, " ");
                }

                // The postcode is the first 6-digit run left after the numbers above are gone.
                Match matchPostCode = Regex.Match(allInfo, @"\d{6}");
                if (matchPostCode.Success && !string.IsNullOrWhiteSpace(matchPostCode.Value))
                {
                    result.PostCode = matchPostCode.Value;
                    allInfo = allInfo.Replace(matchPostCode.Value, " ");
                }

                allInfo = Regex.Replace(allInfo, " {2,}", " ").Trim();
                // These markers end an address part such as a room, floor, unit or number. The
                // name searches below cut the address right after them.
                string[] strCity = new string[] { "室", "楼", "元", "号", "幢", "门", "户", "层", "院", "校", "店", "街道", "别墅" };
                //正向查询
                AddressInfo addressInfo = AddressDetailParse_Forward(allInfo);
                string state = addressInfo.State;

                // The backward parse runs only when the forward parse found no city. It is retried
                // with true when it found a district but still no city.
                if (string.IsNullOrWhiteSpace(addressInfo.City))
                {
                    addressInfo = AddressDetailParse_Backward(allInfo);
                    if (!string.IsNullOrWhiteSpace(addressInfo.District) && string.IsNullOrWhiteSpace(addressInfo.City))
                    {
                        addressInfo = AddressDetailParse_Backward(allInfo, true);
                    }

                    if (isUserName)
                    {
                        if (!string.IsNullOrWhiteSpace(addressInfo.State))
                        {
                            allInfo = allInfo.Replace(addressInfo.State, "");
                        }

                        if (!string.IsNullOrWhiteSpace(addressInfo.City))
                        {
                            allInfo = allInfo.Replace(addressInfo.City, "");
                        }

                        if (!string.IsNullOrWhiteSpace(addressInfo.District))
                        {
                            allInfo = allInfo.Replace(addressInfo.District, "");
                        }

                        // The region names found are removed, and the remaining text is split on
                        // spaces to look for a name token.
                        var array = allInfo.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                        // With several tokens, the shortest becomes the name, and on a tie the
                        // earlier token wins. For example, tokens of 2, 9 and 11 characters give
                        // the 2-character token.
                        if (array.Length > 1)
                        {
                            foreach (var item in array)
                            {
                                if (string.IsNullOrWhiteSpace(result.Name) || (!string.IsNullOrWhiteSpace(item) && item.Length < result.Name.Length))
                                {
                                    result.Name = item.Trim();
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(result.Name))
                            {
                                addressInfo.Address = addressInfo.Address.Replace(result.Name, "").Trim();
                            }
                        }
                        else
                        {
                            #region 搜索第一个关键字地址的位置
                            // Each marker's first index is recorded, with -1 when it is missing.
                            // Sorting by descending index puts the marker found furthest right at
                            // [0]. That index is -1 only if no marker occurs.
                            List<KS2_Area> CityPatternIndex = new List<KS2_Area>();
                            foreach (var itemX in strCity)
                            {
                                KS2_Area kSQ = new KS2_Area();
                                kSQ.ID = addressInfo.Address.IndexOf(itemX);
                                kSQ.Name = itemX;
                                CityPatternIndex.Add(kSQ);
                            }

                            CityPatternIndex.Sort(
                                (KS2_Area x, KS2_Area y) => y.ID - x.ID
                                );

                            int lastIndex = CityPatternIndex[0].ID;

                            if (!string.IsNullOrWhiteSpace(addressInfo.Name))
                            {
                                result.Name = addressInfo.Name;
                            }

                            #endregion

                            if (lastIndex != -1)
                            {
                                // The address runs through the furthest marker, extended through
                                // any digits after it, and the remainder becomes the name. For
                                // example, "X路8号Y" has 号 at index 3, giving "X路8号" with no digits
                                // after it, so the name is "Y".
                                string address1X = addressInfo.Address.Substring(0, lastIndex + CityPatternIndex[0].Name.Length);
                                string xxW = Regex.Replace(addressInfo.Address.Replace(address1X, ""), @"[^0-9]+", "");
                                string address2X = address1X + xxW;

                                if (!string.IsNullOrWhiteSpace(xxW))
                                {
                                    address2X = addressInfo.Address.Substring(0, addressInfo.Address.IndexOf(xxW) + xxW.Length);
                                }
                                string name = addressInfo.Address.Replace(address2X, "");
                                addressInfo.Address = address2X;
                                result.Name = name;
                            }
                        }
                    }
                }
                else
                {
                    // When the forward parse found a city, its Name is used if present. Otherwise
                    // the last space-separated token of the address is taken when there is more
                    // than one.
                    if (isUserName)
                    {
                        if (!string.IsNullOrWhiteSpace(addressInfo.Name))
                        {
                            result.Name = addressInfo.Name;
                        }
                        else
                        {
                            var array = addressInfo.Address.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                            if (array.Length > 1)
                            {
                                result.Name = array[array.Length - 1];
                            }

                            if (!string.IsNullOrWhiteSpace(result.Name))
                            {
                                addressInfo.Address = addressInfo.Address.Replace(result.Name, "").Trim();
                            }
                        }
                    }
                }

                // This is the fallback when no name was found yet. It reruns the marker cut on the
                // parsed address.
                if (isUserName && string.IsNullOrWhiteSpace(result.Name))
                {
                    List<KS2_Area> CityPatternIndex = new List<KS2_Area>();
                    foreach (var itemX in strCity)
                    {
                        KS2_Area kSQ = new KS2_Area();
                        kSQ.ID = addressInfo.Address.IndexOf(itemX);
                        kSQ.Name = itemX;
                        CityPatternIndex.Add(kSQ);
                    }

                    CityPatternIndex.Sort(
                       (KS2_Area x, KS2_Area y) => y.ID - x.ID
                       );

                    int lastIndex = CityPatternIndex[0].ID;

                    if (lastIndex != -1)
                    {
                        string address1X = addressInfo.Address.Substring(0, lastIndex + CityPatternIndex[0].Name.Length);
                        string xxW = Regex.Replace(addressInfo.Address.Replace(address1X, ""), @"[^0-9]+", "");
                        string address2X = address1X + xxW;

                        if (!string.IsNullOrWhiteSpace(xxW))
                        {
                            address2X = addressInfo.Address.Substring(0, addressInfo.Address.IndexOf(xxW) + xxW.Length);
                        }

                        result.Name = addressInfo.Address.Replace(address2X, "");
                    }
                    else
                    {
                        // With no marker, the last non-digit run of the cleaned text is taken, but
                        // only if there is more than one run. A UTF-16 byte count between 3 and 7
                        // allows only 2 or 3 characters, that is 4 or 6 bytes.
                        var aaaa = Regex.Matches(allInfo, @"\D+");
                        if (aaaa.Count > 1)
                        {
                            var name = aaaa[aaaa.Count - 1].Value.ToString();
                            if (Encoding.Unicode.GetByteCount(name) > 2 && Encoding.Unicode.GetByteCount(name) < 8)
                            {
                                result.Name = name;
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(result.Name))
                    {
                        addressInfo.Address = addressInfo.Address.Replace(result.Name, "").Trim();
                    }
                }

                // The backward parse may leave State empty, so the forward parse's State is used
                // then.
                result.State = string.IsNullOrWhiteSpace(addressInfo.State) ? state : addressInfo.State;
                result.City = addressInfo.City;
                result.District = addressInfo.District;
            }
            catch (Exception)
            {
                // If any step throws in interactive use, a message is shown and an empty
                // AddressInfo is returned. In batch mode there is no message, and result is
                // returned with whatever fields were set before the failure.
                if (!isBatch)
                {
                    BusinessCommon.ShowMessage("地址智能识别失败", "");

                    return new AddressInfo();
                }
            }
            return result;
        }
        #endregion
    }
}
