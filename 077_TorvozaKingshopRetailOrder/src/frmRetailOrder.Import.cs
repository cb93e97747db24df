/*
 * Imports retail order lines from the first sheet of an .xls workbook, exports an import template,
 * checks a loaded order's detail lines for conflicting prices, and drives the cascading address
 * pickers and invoice fields on the order form. During import a header map locates each column.
 * Every data row then becomes a row of dt, which is later passed whole to
 * KS2_RetailOrder.ImportRetailOrder, or a row of dtError, which the user may export to Excel. Rows
 * sharing an online order number form one order, so a failing row also moves that order's already
 * accepted rows into dtError. An unknown channel id or an unreadable date stops the whole import
 * with a message. The result tables and the template all take their columns from NewDataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;
using Torvoza.Common.Dal;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.RetailOrder.Interface;
using Torvoza.Eip.BusinessControl;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailOrder : Torvoza.Controls.FormBill
    {
        #region 事件

        /// <summary>
        /// 导入
        /// </summary>
        private void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Comma-joined list of online order numbers that have reached the rejection branch,
            // built up as ",A,B". Rows of those orders that pass validation later are left out of
            // both tables.
            string strTempOrderId = "";
            string errColumn = "";
            //这里是导入的时候的数据表
            DataTable dt = NewDataTable();
            // dtError has dt's columns in the same order plus a trailing 错误信息 column, which lets a
            // rejected dt row be copied across by position.
            DataTable dtError = NewDataTable();
            dtError.Columns.Add("错误信息");

            // row ends up holding the zero-based NPOI index of the sheet row being processed, and
            // error messages quote that index as is.
            int row = 2;
            // Created before the try so the finally block can close it on every path, including a
            // cancelled file dialog.
            Torvoza.Controls.FormWaiting Form = new Torvoza.Controls.FormWaiting();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            try
            {
                // Cancelling the dialog skips the whole import. The finally block still closes the
                // waiting form, which was never shown.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string strFileName = openFileDialog.FileName;
                    // Processes pending window messages so the closed file dialog is repainted
                    // away before the waiting form appears.
                    Application.DoEvents();
                    Form.Show();
                    //加锁导入Excel文件
                    using (System.IO.FileStream stream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                    {
                        // Opening the stream read-write fails while another program holds the
                        // file, and FileMode.Open fails for a missing file. Either exception
                        // reaches the outer catch and is shown to the user.
                        NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
                        // Only the first worksheet is read; any other sheets in the workbook are
                        // ignored.
                        NPOI.HSSF.UserModel.HSSFSheet sheet = hssfworkbook.GetSheetAt(0) as NPOI.HSSF.UserModel.HSSFSheet;
                        NPOI.HSSF.UserModel.HSSFRow hssfrow0 = null;
                        // Each loop pass calls SetProgressValue exactly once on every path that
                        // does not throw. With the header at index 0 and data through index 50,
                        // there are 50 passes for a length of 50.
                        Form.ProgressBarLength = sheet.LastRowNum;
                        // The first physical row is treated as the header. The resulting
                        // name-to-column map is handed to every GetCellValue call, so the sheet's
                        // columns may appear in any order.
                        Dictionary<string, int> FieldCell = ImportHelper.GetFieldCellIndexDictionary(sheet.GetRow(sheet.FirstRowNum));    //获取字段索引关系
                        EnumerableRowCollection<DataRow> KS_Area = CacheData.DtKS2_Area.Copy().AsEnumerable();

                        #region 主循环
                        // Starts one past the header and includes LastRowNum, because NPOI reports
                        // that as the index of the last row rather than a count.
                        for (row = sheet.FirstRowNum + 1; row <= sheet.LastRowNum; row++)
                        {
                            hssfrow0 = sheet.GetRow(row) as NPOI.HSSF.UserModel.HSSFRow;

                            // NPOI returns null for rows never written in the file, so gaps
                            // between data rows are passed over.
                            if (hssfrow0 == null)
                            {
                                Form.SetProgressValue();
                                continue;
                            }

                            #region 数据初始化
                            // Collects this row's validation messages. Any text left in it sends
                            // the row to the rejection branch.
                            string errRow = "";
                            string EOrderID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.EOrderID).Trim();
                            string Manual_ID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Manual_ID).Trim();
                            string RetailOrderDate = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.RetailOrderDate, true, false).Trim();
                            string BuyerNo = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.BuyerNo).Trim();
                            string KsCust_ID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.KSCustomer_ID).Trim();
                            string OrderStatus = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.OrderStatus).Trim();
                            string AlipayTradeNo = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.AlipayTradeNo).Trim();
                            string PaymentType = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.PaymentType).Trim();
                            string PayTime = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.PayTime, true, false).Trim();
                            string NoteType = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.NoteType).Trim();
                            string InvoiceType = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.InvoiceType).Trim();
                            string InvoiceTitle = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.InvoiceTitle).Trim();
                            string InvoiceContent = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.InvoiceContent).Trim();
                            string PostFee = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.PostFee).Trim();
                            string ReceiverName = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverName).Trim();
                            string ReceiverPhone = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverPhone).Trim();
                            string ReceiverMobile = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverMobile).Trim();
                            string ReceiverZip = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverZip).Trim();
                            string ReceiverState = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverState).Trim();
                            string ReceiverCity = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverCity).Trim();
                            string ReceiverDistrict = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverDistrict).Trim();
                            string ReceiverAddress = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverAddress).Trim();
                            string ReceiverStreet = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ReceiverStreet).Trim();

                            // Only when a free-text address is given and province, city and
                            // district are all blank does SmartAddressInfo derive the three. If
                            // any of them has a value, the columns are used as entered.
                            if (!string.IsNullOrWhiteSpace(ReceiverAddress) && string.IsNullOrWhiteSpace(ReceiverState) && string.IsNullOrWhiteSpace(ReceiverCity) && string.IsNullOrWhiteSpace(ReceiverDistrict))
                            {
                                var info = SmartAddressInfo(ReceiverAddress, false, true);
                                ReceiverState = info.State;
                                ReceiverCity = info.City;
                                ReceiverDistrict = info.District;
                            }

                            string BuyerRemark = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.BuyerRemark).Trim();
                            string SellerRemark = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.SellerRemark).Trim();
                            string OperatorRemark = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.OperatorRemark).Trim();
                            string Operator = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Operator).Trim();
                            string LogisticsID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.LogisticsID).Trim();
                            string LogisticsProductCode = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.LogisticsProductCode).Trim();
                            string ExpressNo = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ExpressNo).Trim();
                            string EOrderGoodsID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.EOrderGoodsID).Trim();
                            string WebGoodsName = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.WebGoodsName).Trim();
                            string BarCode = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.BarCode).Trim();
                            string Goods_no = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Goods_no).Trim();
                            string ColorID = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.ColorID).Trim();
                            string Long = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Long).Trim();
                            string Size = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Size).Trim();
                            string RtlPriceString = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Price).Trim();//零售价
                            // The raw price and quantity strings are kept alongside the converted
                            // numbers because the blank-row test below checks the text.
                            decimal RtlPrice = RtlPriceString.ConvertToDecimal();
                            string QuantityString = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.Quantity).Trim();
                            int Quantity = QuantityString.ConvertToInt();
                            string IsGiftGoods = ImportHelper.GetCellValue(hssfrow0, FieldCell, ImportField.IsGiftGoods).Trim();

                            #region 2016-09-09 是否为空行
                            // The row is skipped silently only when every listed field is empty
                            // and neither a barcode nor the full goods key is present.
                            if (EOrderID == string.Empty &&
                                RetailOrderDate == string.Empty &&
                                BuyerNo == string.Empty &&
                                KsCust_ID == string.Empty &&
                                OrderStatus == string.Empty &&
                                PaymentType == string.Empty &&
                                NoteType == string.Empty &&
                                PostFee == string.Empty &&
                                ReceiverName == string.Empty &&
                                ReceiverState == string.Empty &&
                                ReceiverCity == string.Empty &&
                                ReceiverAddress == string.Empty &&
                                BarCode == string.Empty && !new string[] { Goods_no, Size, Long, ColorID }.All(x => !string.IsNullOrEmpty(x)) &&
                                RtlPriceString == string.Empty &&
                                QuantityString == string.Empty)
                            {
                                // A blank row only advances the progress bar. It leaves nothing in
                                // either table or in the order-id list.
                                Form.SetProgressValue();
                                continue;
                            }
                            #endregion



                            // An unknown channel id throws instead of rejecting one row. The outer
                            // catch shows the message and the whole file is abandoned, including
                            // rows already accepted into dt.
                            if (KsCust_ID != "" && !CheckKSCustomerID(KsCust_ID))
                            {
                                errColumn = "电商渠道编号";
                                throw new Exception("第" + row + "行中的电商渠道编号[" + KsCust_ID + "]不存在或者已停用");
                            }

                            //是否赠品格式判断
                            if (string.IsNullOrWhiteSpace(IsGiftGoods) || string.Equals(IsGiftGoods, "0") || string.Equals(IsGiftGoods, "否") || string.Equals(IsGiftGoods, "不是") || string.Equals(IsGiftGoods, "空") || IsGiftGoods.Equals("False", System.StringComparison.InvariantCultureIgnoreCase) || IsGiftGoods.Equals("Null", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Normalises the gift flag to "0" or "1". Blank, 0, 否, 不是, 空, and
                                // False or Null in any letter case mean not a gift. 1, 是 and True
                                // in any case mean a gift. So "TRUE" becomes "1", while "yes" adds
                                // an error to errRow.
                                IsGiftGoods = "0";
                            }
                            else if (string.Equals(IsGiftGoods, "1") || string.Equals(IsGiftGoods, "是") || IsGiftGoods.Equals("True", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                IsGiftGoods = "1";
                            }
                            else
                            {
                                errRow += "是否赠品 录入不正确.";
                            }

                            //使用条形码获取货号，内长，尺码，颜色
                            string new_Goods_No = string.Empty;
                            // Both lists are filled in step, so each field name lines up with its
                            // value once both are comma-joined for the lookup.
                            List<string> GoodsField = new List<string>();
                            List<string> GoodsValue = new List<string>();
                            if (!string.IsNullOrEmpty(BarCode))
                            {
                                GoodsField.Add("BarCode");
                                GoodsValue.Add(BarCode);
                            }
                            // The goods key is used only when Goods_no, Size, Long and ColorID are
                            // all present, and a partial key is ignored. With no barcode as well,
                            // no lookup happens and the row fails acceptance.
                            if (new string[] { Goods_no, Size, Long, ColorID }.All(x => !string.IsNullOrEmpty(x)))
                            {
                                GoodsField.AddRange(new string[] { "Goods_no", "ColorID", "Long", "Size" });
                                GoodsValue.AddRange(new string[] { Goods_no, ColorID, Long, Size });
                            }
                            if (GoodsField.Count > 0 && GoodsValue.Count > 0)
                            {
                                // Example: with no barcode and key A1, 01, 0, M, the call receives
                                // fields "Goods_no,ColorID,Long,Size" and values "A1,01,0,M" and
                                // asks for Goods_no and BarCode back. A given barcode is added as
                                // one more criterion ahead of the key.
                                ResultDataSet rs = KS2_Commons.GetCustomTableColumns("BarCode", string.Join(",", GoodsField.ToArray()), string.Join(",", GoodsValue.ToArray()), "Goods_no,BarCode");
                                if (rs.Result.Tables[0].Rows.Count <= 0)
                                {
                                    errColumn = "条形码";
                                    errRow += "第" + row + "行中的条形码信息[" + string.Join(",", GoodsValue.ToArray()) + "]有误，须满足以下条件" + "\r\n\r\n" +
                                                   "1、[条形码]为空的情况下需要填入[货号],[颜色],[尺码],[内长]" + "\r\n\r\n" +
                                                   "2、[货号],[颜色],[尺码],[内长]为空的情况下需要填入[条形码]" + "\r\n\r\n" +
                                                   "3、[条形码][货号],[颜色],[尺码],[内长]都不为空，须录入全部正确的信息";
                                }
                                else
                                {
                                    // The first matching row supplies the goods number for the
                                    // rebate check and replaces the typed barcode, so a row
                                    // entered by goods key is stored with its barcode.
                                    new_Goods_No = rs.Result.Tables[0].Rows[0]["Goods_no"].ToString();
                                    BarCode = rs.Result.Tables[0].Rows[0]["BarCode"].ToString();
                                }
                            }

                            // The database lookup runs only for a non-empty order number, since an
                            // empty one fails the acceptance test anyway.
                            bool AEOrderIDExist = false;
                            if (!string.IsNullOrEmpty(EOrderID))
                            {
                                AEOrderIDExist = KS2_Commons.ExistTableColumnValue(MAINTABLE, "EOrderID", EOrderID);
                            }
                            #endregion
                            // Acceptance needs every required text field, an order number not
                            // already in MAINTABLE, a barcode or a full goods key, a positive
                            // quantity, no collected errors and a normalised gift flag. District
                            // and price are not required at this point.
                            if (EOrderID != "" && !AEOrderIDExist && RetailOrderDate.ToString() != "" && BuyerNo != "" &&
                                KsCust_ID != "" && OrderStatus != "" &&
                                PaymentType != "" && NoteType != "" && PostFee != "" && ReceiverName != "" && ReceiverState != "" && ReceiverCity != "" && ReceiverAddress != ""
                                && (BarCode != "" || new string[] { Goods_no, Size, Long, ColorID }.All(x => !string.IsNullOrEmpty(x)))
                                && Quantity > 0 && errRow == "" && (IsGiftGoods == "0" || IsGiftGoods == "1"))
                            {
                                // SUser belongs to dt but is only added to dt, or copied into
                                // dtError, at the end of this branch.
                                DataRow SUser = dt.NewRow();
                                SUser["线上订单号"] = EOrderID;
                                SUser["手工订单"] = Manual_ID;

                                errColumn = "订单日期";
                                DateTime dTime;
                                // Text dates are parsed directly. Anything else is read as an
                                // Excel serial number, where 42620.5 means day 42620 after the OLE
                                // Automation epoch, at noon. Text that is neither throws, and the
                                // outer catch then ends the whole import.
                                if (DateTime.TryParse(RetailOrderDate, out dTime))
                                {
                                    SUser["订单日期"] = DateTime.Parse(RetailOrderDate);
                                }
                                else
                                {
                                    SUser["订单日期"] = DateTime.FromOADate(Convert.ToDouble(RetailOrderDate));
                                }

                                SUser["买家昵称"] = BuyerNo;
                                SUser["电商渠道编号"] = KsCust_ID;
                                SUser["订单状态"] = OrderStatus;
                                SUser["交易单号"] = AlipayTradeNo;
                                SUser["付款方式"] = PaymentType;
                                errColumn = "付款时间";
                                // Payment time is optional. An empty cell stores DBNull; otherwise
                                // it is converted the same two ways as the order date.
                                if (PayTime != "")
                                {
                                    if (DateTime.TryParse(PayTime, out dTime))
                                    {
                                        SUser["付款时间"] = DateTime.Parse(PayTime);
                                    }
                                    else
                                    {
                                        SUser["付款时间"] = DateTime.FromOADate(Convert.ToDouble(PayTime));
                                    }
                                }
                                else SUser["付款时间"] = DBNull.Value;

                                SUser["票据类型"] = NoteType;
                                SUser["发票类型"] = InvoiceType;
                                SUser["发票抬头"] = InvoiceTitle;
                                SUser["发票内容"] = InvoiceContent;
                                SUser["快递费用"] = PostFee;

                                SUser["收货人"] = ReceiverName;
                                SUser["电话"] = ReceiverPhone;
                                SUser["手机"] = ReceiverMobile;
                                SUser["邮编"] = ReceiverZip;
                                SUser["省"] = ReceiverState;
                                SUser["市"] = ReceiverCity;
                                SUser["区"] = ReceiverDistrict;
                                SUser["详细地址"] = ReceiverAddress;
                                SUser["街道"] = ReceiverStreet;
                                SUser["买家备注"] = BuyerRemark;
                                SUser["卖家备注"] = SellerRemark;
                                SUser["客服备注"] = OperatorRemark;
                                SUser["录入人"] = Operator;

                                SUser["物流公司编号"] = LogisticsID;
                                SUser["快递类型"] = LogisticsProductCode;
                                SUser["快递单号"] = ExpressNo;
                                SUser["商品订单编号"] = EOrderGoodsID;
                                SUser["商品名称"] = WebGoodsName;
                                // The barcode may be the one returned by the lookup. The goods key
                                // columns 货号, 颜色, 尺码 and 内长 stay empty in accepted rows.
                                SUser["条形码"] = BarCode;

                                SUser["订货价格"] = RtlPrice;
                                SUser["数量"] = Quantity;
                                // Indexed by ImportField.IsGiftGoods, so that constant has to name
                                // a column created by NewDataTable or the assignment throws.
                                SUser[ImportField.IsGiftGoods] = IsGiftGoods;

                                // Example: after rejected rows for orders A and B the list is
                                // ",A,B" and the test string is ",A,B,". It contains ",A,", so a
                                // later valid row of order A goes to neither table, while an id
                                // such as AB does not match A.
                                if (!(strTempOrderId + ",").Contains("," + EOrderID + ","))
                                {
                                    // IsThroughRebateCheckByImport chooses between dt and dtError
                                    // from the row, the looked-up goods number and the channel id.
                                    if (IsThroughRebateCheckByImport(SUser, new_Goods_No, KsCust_ID))
                                    {
                                        dt.Rows.Add(SUser);
                                    }
                                    else
                                    {
                                        DataRow rw = dtError.NewRow();
                                        // ItemArray copies by position, which works because
                                        // dtError shares dt's leading columns in the same order.
                                        // The trailing 错误信息 column receives no text here.
                                        rw.ItemArray = SUser.ItemArray;
                                        dtError.Rows.Add(rw);
                                    }
                                }
                            }
                            else
                            {
                                // Rows of this order accepted so far are moved from dt to dtError,
                                // so they do not go in without this row. Single quotes are doubled
                                // for the filter, turning A'1 into 'A''1'.
                                DataRow[] rwAlreadyExist = dt.Select("线上订单号='" + EOrderID.Replace("'", "''") + "'");
                                ArrayList alRwAlreadyExist = new ArrayList();
                                // Select returns an array, so removing rows from dt inside this
                                // loop does not disturb the iteration.
                                foreach (DataRow rw1 in rwAlreadyExist)
                                {
                                    DataRow rw = dtError.NewRow();
                                    foreach (DataColumn dc in dtError.Columns)
                                    {
                                        // Columns are copied by name. The error column has no
                                        // counterpart in dt and stays empty for moved rows.
                                        if (dt.Columns.Contains(dc.ColumnName))
                                        {
                                            rw[dc.ColumnName] = rw1[dc.ColumnName];
                                        }
                                    }
                                    dtError.Rows.Add(rw);
                                    dt.Rows.Remove(rw1);
                                }
                                // No error row is written when the row is blank under this second
                                // test. It differs from the earlier blank-row skip: it also
                                // requires an empty district and a non-positive quantity, and it
                                // ignores the price text.
                                if (!(EOrderID == "" && RetailOrderDate.ToString() == "" && BuyerNo == "" &&
                                    KsCust_ID == "" && OrderStatus == "" && PaymentType == "" && NoteType == "" && PostFee == "" && ReceiverName == ""
                                    && ReceiverState == "" && ReceiverCity == "" && ReceiverDistrict == "" && ReceiverAddress == "" && BarCode == "" && !new string[] { Goods_no, Size, Long, ColorID }.All(x => !string.IsNullOrEmpty(x)) && Quantity <= 0 && errRow == string.Empty))
                                {
                                    // Error rows keep the raw cell text, with required blanks
                                    // replaced by 不能为空, so the exported sheet shows which cells to
                                    // fill.
                                    DataRow SUser = dtError.NewRow();
                                    if (string.IsNullOrEmpty(EOrderID))
                                        SUser["线上订单号"] = "不能为空";
                                    else
                                        SUser["线上订单号"] = EOrderID;
                                    SUser["手工订单"] = Manual_ID;
                                    SUser["订单日期"] = RetailOrderDate == "" ? "不能为空" : RetailOrderDate;
                                    SUser["买家昵称"] = BuyerNo == "" ? "不能为空" : BuyerNo;
                                    SUser["电商渠道编号"] = KsCust_ID == "" ? "不能为空" : KsCust_ID;
                                    // Only here is the status compared with 买家已付款 and 货到付款等待发货.
                                    // Acceptance itself just needs a non-empty status.
                                    if (string.IsNullOrEmpty(OrderStatus))
                                        SUser["订单状态"] = "不能为空";
                                    else if (OrderStatus != "买家已付款" && OrderStatus != "货到付款等待发货")
                                        SUser["订单状态"] = OrderStatus + "订单状态不是[买家已付款]或[货到付款等待发货]";
                                    else SUser["订单状态"] = OrderStatus;
                                    SUser["交易单号"] = AlipayTradeNo;
                                    SUser["付款方式"] = PaymentType == "" ? "不能为空" : PaymentType;
                                    SUser["付款时间"] = PayTime;
                                    SUser["票据类型"] = NoteType == "" ? "不能为空" : NoteType;
                                    SUser["发票类型"] = InvoiceType;
                                    SUser["发票抬头"] = InvoiceTitle;
                                    SUser["发票内容"] = InvoiceContent;
                                    SUser["快递费用"] = PostFee == "" ? "不能为空" : PostFee;

                                    SUser["收货人"] = ReceiverName == "" ? "不能为空" : ReceiverName;
                                    SUser["电话"] = ReceiverPhone;
                                    SUser["手机"] = ReceiverMobile;
                                    SUser["邮编"] = ReceiverZip;
                                    SUser["省"] = ReceiverState == "" ? "不能为空" : ReceiverState;
                                    SUser["市"] = ReceiverCity == "" ? "不能为空" : ReceiverCity;
                                    SUser["区"] = ReceiverDistrict;
                                    SUser["街道"] = ReceiverStreet;
                                    SUser["详细地址"] = ReceiverAddress == "" ? "不能为空" : ReceiverAddress;
                                    SUser["买家备注"] = BuyerRemark;
                                    SUser["卖家备注"] = SellerRemark;
                                    SUser["客服备注"] = OperatorRemark;
                                    SUser["录入人"] = Operator;

                                    SUser["物流公司编号"] = LogisticsID;
                                    SUser["快递类型"] = LogisticsProductCode;
                                    SUser["快递单号"] = ExpressNo;
                                    SUser["商品订单编号"] = EOrderGoodsID;
                                    SUser["商品名称"] = WebGoodsName;
                                    // With a full goods key the barcode is shown as it stands,
                                    // possibly the looked-up one or empty. Without that key, an
                                    // empty barcode is marked 不能为空.
                                    SUser["条形码"] = new string[] { Goods_no, Size, Long, ColorID }.All(x => !string.IsNullOrEmpty(x)) ? BarCode : string.IsNullOrEmpty(BarCode) ? "不能为空" : BarCode;
                                    SUser["货号"] = Goods_no;
                                    SUser["颜色"] = ColorID;
                                    SUser["尺码"] = Size;
                                    SUser["内长"] = Long;
                                    SUser["数量"] = Quantity <= 0 ? "数量不能为0" : Quantity.ToString();
                                    SUser[ImportField.IsGiftGoods] = IsGiftGoods;

                                    // The duplicate-in-database message is written first and
                                    // errRow is appended after it, so both appear when both apply.
                                    if (AEOrderIDExist)
                                    {
                                        SUser["错误信息"] = "系统中已存在线上订单号[" + EOrderID + "]";
                                    }
                                    if (!string.IsNullOrEmpty(errRow))
                                    {
                                        SUser["错误信息"] = SUser["错误信息"].ConvertToString() + errRow;
                                    }
                                    dtError.Rows.Add(SUser);
                                }
                                // Recorded even for an empty id. The check above matches whole
                                // ids between commas.
                                strTempOrderId = strTempOrderId + "," + EOrderID;
                            }
                            Form.SetProgressValue();
                        }
                        #endregion 主循环

                    }

                    // Nothing is written unless at least one row survived. All accepted rows go to
                    // the database in a single ImportRetailOrder call.
                    if (dt.Rows.Count > 0)
                    {
                        // An extension object can veto the import. When it overrides
                        // ImportRetailOrderAfterCheck and returns text, the text is shown and the
                        // method returns before any database write and before the failed-row
                        // export is offered.
                        if (_KingshopExtendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(_KingshopExtendObject, "ImportRetailOrderAfterCheck"))
                        {
                            // Form is set before the call so the extension can reach this form
                            // while checking.
                            _KingshopExtendObject.Form = this;
                            string errMessage = _KingshopExtendObject.ImportRetailOrderAfterCheck(dt, null);
                            if (!string.IsNullOrWhiteSpace(errMessage))
                            {
                                BusinessCommon.ShowMessage(errMessage, "");
                                return;
                            }
                        }

                        // Exceptions from the write reach the outer catch, which shows the
                        // message, and the failed-row export is then not offered.
                        KS2_RetailOrder.ImportRetailOrder(dt);

                        #region 记录日志
                        BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入", "", "");
                        #endregion

                        BusinessCommon.ShowMessage("导入完成!", "");
                    }
                    else
                    {
                        // Shown when every row failed or was blank. Rejected rows can still be
                        // exported below.
                        BusinessCommon.ShowMessage("数据不完整，无法导入!", "");
                    }
                    if (dtError.Rows.Count > 0)
                    {
                        // Asked after the outcome message, whether or not anything was imported.
                        DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("是否导出失败数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dialogResult == DialogResult.Yes)
                        {
                            BusinessCommon.ExportToExcel(dtError, "导出失败数据");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
            finally
            {
                // Closes the waiting form on every exit, including the extension veto and
                // exceptions.
                if (Form != null)
                {
                    Form.Close();
                }
            }

        }
        /// <summary>
        /// Returns true when any row of the cached customer table has a KSCustomer_ID that equals
        /// the given id exactly after trimming, using an ordinal, case-sensitive comparison. The
        /// import passes an already trimmed value.
        /// </summary>
        private bool CheckKSCustomerID(string KSCustomerID)
        {
            var Query = from s in CacheData.DtKSCustomer.Rows.Cast<DataRow>() where s["KSCustomer_ID"].ToString().Trim().Equals(KSCustomerID) select s["KSCustomer_ID"];
            if (Query.ToList().Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// 导出模版
        /// </summary>
        private void ToolbarOther2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The template is one row of hint text under the NewDataTable headers, so it carries
            // every column that dt and dtError have.
            DataTable dt = NewDataTable();

            DataRow SUser = dt.NewRow();
            SUser["线上订单号"] = "不能为空";
            SUser["订单日期"] = "不能为空"; //不能为空
            SUser["买家昵称"] = "不能为空";
            SUser["电商渠道编号"] = "不能为空";
            SUser["快递费用"] = "不能为空";
            SUser["收货人"] = "不能为空";
            SUser["省"] = "不能为空";
            SUser["市"] = "不能为空";
            SUser["区"] = "不能为空";
            SUser["详细地址"] = "不能为空";
            SUser["条形码"] = "不能为空";
            SUser["订货价格"] = "不能为空";
            SUser["数量"] = "不能为0";
            SUser["手机"] = "手机、电话至少一个不为空";
            SUser["电话"] = "手机、电话至少一个不为空";
            SUser["线上订单号"] = "不能为空";
            SUser["线上订单号"] = "不能为空";
            // Columns given no hint, such as 手工订单 and 商品名称, stay empty in the exported row.
            SUser["订单状态"] = "取KS2_OrderStatus这个表的Status";
            SUser["付款方式"] = "货到付款或者网上支付";
            SUser["票据类型"] = "无，收据，发票";
            SUser["发票类型"] = "无，个人，公司";
            SUser["快递单号"] = "留空";
            SUser["录入人"] = "留空";

            dt.Rows.Add(SUser);

            #region 记录日志
            // The export is logged before the file is written.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导出", "", "");
            #endregion

            BusinessCommon.ExportToExcel(dt, "导入模版");
        }

        /// <summary>
        /// Builds the shared column layout. Columns.Add with only a name creates string columns, so
        /// dates, prices and quantities put into these rows are held as text. dtError appends its
        /// error column after these, and the positional ItemArray copy relies on both tables
        /// keeping this order.
        /// </summary>
        private static DataTable NewDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("线上订单号");
            dt.Columns.Add("手工订单");
            dt.Columns.Add("订单日期");
            dt.Columns.Add("买家昵称");
            dt.Columns.Add("电商渠道编号");
            dt.Columns.Add("订单状态");
            dt.Columns.Add("交易单号");
            dt.Columns.Add("付款方式");
            dt.Columns.Add("付款时间");
            dt.Columns.Add("票据类型");
            dt.Columns.Add("发票类型");
            dt.Columns.Add("发票抬头");
            dt.Columns.Add("发票内容");
            dt.Columns.Add("快递费用");
            dt.Columns.Add("收货人");
            dt.Columns.Add("电话");
            dt.Columns.Add("手机");
            dt.Columns.Add("邮编");
            dt.Columns.Add("省");
            dt.Columns.Add("市");
            dt.Columns.Add("区");
            dt.Columns.Add("街道");
            dt.Columns.Add("详细地址");
            dt.Columns.Add("买家备注");
            dt.Columns.Add("卖家备注");
            dt.Columns.Add("客服备注");
            dt.Columns.Add("录入人");

            dt.Columns.Add("物流公司编号");
            dt.Columns.Add("快递类型");
            dt.Columns.Add("快递单号");
            dt.Columns.Add("商品订单编号");
            dt.Columns.Add("商品名称");
            dt.Columns.Add("条形码");
            dt.Columns.Add("货号");
            dt.Columns.Add("颜色");
            dt.Columns.Add("尺码");
            dt.Columns.Add("内长");
            dt.Columns.Add("订货价格");

            dt.Columns.Add("数量");

            dt.Columns.Add("是否赠品");
            return dt;
        }

        /// <summary>
        /// 检查明细是否单价有误
        /// </summary>
        /// <returns></returns>
        bool CheckRetailOrderPriceError(string id)
        {
            // Returns true, despite the variable name, when a price conflict is found: two lines
            // of the order whose goods numbers match after trimming and lower-casing carry
            // different DiscountPrice values. Example: A1 at 50 and a1 at 45 give true; A1 at 50
            // twice gives false.
            bool issuccess = false;
            var detailTable = _DsMain.Tables["KS2_RetailOrderGoods"];
            var dv = new DataView(detailTable);
            // Only detail rows of the given order in the in-memory KS2_RetailOrderGoods table are
            // examined, through a DataView filter.
            dv.RowFilter = string.Format("RetailOrderID = '{0}'", id);

            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
            foreach (DataRowView dr in dv)
            {
                var Goods_No = dr["Goods_No"].ConvertToString().ToLower().Trim();
                decimal Price = dr["DiscountPrice"].ConvertToDecimal();
                if (dic.ContainsKey(Goods_No))
                {
                    if (Price != dic[Goods_No])
                    {
                        issuccess = true;
                        // Stops at the first conflict, since one is enough to decide the result.
                        break;
                    }
                }
                else
                {
                    dic.Add(Goods_No, Price);
                }
            }
            dic.Clear();
            dic = null;
            return issuccess;
        }


        private void cmbReceiverState_EditValueChanged(object sender, EventArgs e)
        {
            // Runs the lookup on every state change, also for empty text. The city list is rebuilt
            // from the Name column of the first result table.
            DataSet ds = KS2_Area.SelectByName(cmbReceiverState.Text);
            cmbReceiverCity.Properties.Items.Clear();
            // Clearing the city text changes its value, which can raise the city handler and so
            // empty the district list as well.
            cmbReceiverCity.Text = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cmbReceiverCity.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        private void cmbReceiverCity_EditValueChanged(object sender, EventArgs e)
        {
            // District options and text are cleared before the check, so an empty city leaves an
            // empty district list.
            cmbReceiverDistrict.Properties.Items.Clear();
            cmbReceiverDistrict.Text = string.Empty;

            if (!string.IsNullOrWhiteSpace(cmbReceiverCity.Text))
            {
                DataSet ds = KS2_Area.SelectByName(cmbReceiverCity.Text);
                foreach (DataRow dr in ds.Tables[0].Rows)
                    cmbReceiverDistrict.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        private void cmbReceiverDistrict_EditValueChanged(object sender, EventArgs e)
        {
            cmbReceiverStreet.Properties.Items.Clear();
            cmbReceiverStreet.Text = string.Empty;

            if (!string.IsNullOrWhiteSpace(cmbReceiverDistrict.Text))
            {
                // Streets are looked up by both the city name and the district name.
                DataSet ds = KS2_Area.SelectStreetByName(cmbReceiverCity.Text, cmbReceiverDistrict.Text);
                foreach (DataRow dr in ds.Tables[0].Rows)
                    cmbReceiverStreet.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        private void lookUpNoteType_EditValueChanged(object sender, EventArgs e)
        {
            // Invoice fields are editable only when the note type value is "2". Any other value
            // resets the invoice type to 0, clears the title and content, and locks all three
            // fields.
            if (lookUpNoteType.EditValue.ToString() == "2")
            {
                lookUpInvoiceType.Properties.ReadOnly = false;
                txtInvoiceTitle.Properties.ReadOnly = false;
                txtInvoiceContent.Properties.ReadOnly = false;
            }
            else
            {
                lookUpInvoiceType.EditValue = 0;
                txtInvoiceTitle.Text = "";
                txtInvoiceContent.Text = "";
                lookUpInvoiceType.Properties.ReadOnly = true;
                txtInvoiceTitle.Properties.ReadOnly = true;
                txtInvoiceContent.Properties.ReadOnly = true;
            }
        }
        #endregion
    }
}
