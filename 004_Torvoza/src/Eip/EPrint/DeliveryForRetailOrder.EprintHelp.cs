/*
 * Validates selected retail orders, requests express e-bill waybill numbers for them and prints
 * the waybills. EPrintBase holds the shared path: GetPrintDataSet checks the selected grid rows
 * and reduces them to a RetailOrderID table, FillExpressEBill requests waybills through the
 * overridable CallService, Print renders a .repx report, and UpdataOrderStatus records the print.
 * Subclasses change only the service code passed to CallService or replace Print.
 * EPrintByTaoBaoCaiNiao sends jobs either to a local print component or to a cloud component,
 * chosen by an ini flag held in Cache; in cloud mode it waits for a callback that fills a
 * PrintStatus. Common supplies the null-tolerant trimming used throughout.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using Torvoza.KingShop.BLL;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using DevExpress.XtraReports.UI;
using Torvoza.Kingshop.Agent;
using KS2_ExpressEBill = Torvoza.Brineren.Agent.KS2_ExpressEBill;
using Torvoza.ReportManager;
using System.Windows.Forms;
using
System.Drawing.Printing;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Controls;
using CaiNiaoPrintEx;
using System.Threading;
using Torvoza.Kingshop.JDSafe;

namespace Torvoza.Eip.EPrint
{
    /// <summary>
    /// All public members are virtual, so a platform subclass can replace only the step it handles
    /// differently; the carrier check stays private and always runs.
    /// </summary>
    public class EPrintBase
    {
        #region 电子面单相关的操作
        /// <summary>
        /// 获得打印数据集合
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public virtual DataSet GetPrintDataSet(DataRow[] rows, OperationMode OpMode)
        {
            // On any failed check the user sees a message and null is returned, so callers must
            // test for null. On success the set holds one table named KS2_Print with a single
            // RetailOrderID column and one row per selected row, in selection order.
            DataSet dsResult = new DataSet();

            DataTable dt = new DataTable();

            // An empty selection is reported to the user here rather than returned as an empty
            // set.
            if (rows.Length <= 0)
            {
                BusinessCommon.ShowMessage("请选择需要操作的行","");
                return null;
            }

            //判断零售单的单据状态是否正确
            if (OpMode == OperationMode.PRINT)
            {
                // Only PRINT mode runs the status and already-printed checks; AGAIN, PRINTVIEW and
                // any other mode go straight to the carrier check. Offending IDs are collected
                // over all rows before failing, so the user sees every bad order at once, e.g.
                // orders 1001 and 1003 give "[1001][1003]".
                string retailOrderID = "";
                string strErrorID = "";
                string strPrintedID = "";
                foreach (DataRow row in rows)
                {
                    retailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]);
                    string strstatus = ConvertService.ConvertToString(row["ProcessStatus"]);
                    // The status must equal this literal exactly after trimming; any other value,
                    // on any row, rejects the whole batch.
                    if (strstatus.Trim() != "已接单")
                    {
                        strErrorID = strErrorID + "[" + retailOrderID + "]";
                    }
                }
                if (!string.IsNullOrEmpty(strErrorID))
                {
                    BusinessCommon.ShowMessage("零售单号为：" + strErrorID + "单据状态不正确，只有“已接单”的单据可以打印，请重新选择", "");
                    return null;
                }
                //判断零售单是否已经打印
                foreach (DataRow row in rows)
                {
                    retailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]);
                    // Runs only after every row has passed the status check; a single row already
                    // flagged as printed rejects the whole batch.
                    bool index = ConvertService.ConvertToBool(row["IsPrintExpress"]);
                    if (index)
                    {
                        strPrintedID = strPrintedID + "[" + retailOrderID + "]";
                    }
                }
                if (!string.IsNullOrEmpty(strPrintedID))
                {
                    BusinessCommon.ShowMessage("零售单号为：" + strPrintedID + "已经被打印，请重新选择","");
                    return null;
                }
            }
            // Only RetailOrderID is copied, because the copy loop below walks this table's
            // columns; adding a column here also copies it from the source rows, which must then
            // contain that column.
            dt.Columns.Add("RetailOrderID");
            dt.TableName = "KS2_Print";
            //批量检查勾选的数据中的 快递公司id是否相同
            if (!IsLogisticsSame(rows))
            {
                // Unlike the status checks, this carrier check runs in every mode, preview
                // included.
                BusinessCommon.ShowMessage("一次只能打印同一个快递公司的快递单","");
                return null;
            }
            foreach (DataRow row in rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    dr[dc.ColumnName] = row[dc.ColumnName];
                }
                dt.Rows.Add(dr);
            }
            dsResult.Tables.Add(dt);
            return dsResult;
        }
        /// <summary>
        /// 为勾选中数据填写物流信息（生成电子面单号）
        /// </summary>
        /// <param name="selectedRows"></param>
        /// <returns>返回是否成功</returns>
        public virtual bool FillExpressEBill(DataRow[] selectedRows)
        {
            // Builds the set of order IDs that still need a waybill. Returns true on success or
            // when nothing needs requesting, and false when the user declines the overwrite
            // warning or the service reports an error.
            DataTable dt = new DataTable("dtRetailOrderID");
            dt.Columns.Add("RetailOrderID");
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            string myReturnString = "";
            foreach (DataRow row in selectedRows)
            {
                // A row that already has an express number is skipped if an e-bill record exists
                // for its order; otherwise its number counts as hand-entered, is listed for the
                // warning, and the order is still requested so the new waybill replaces it. Rows
                // with a blank number are always requested.
                if (ConvertService.ConvertToString(row["ExpressNo"]).Trim().Length > 0)
                {
                    // Single quotes in the order ID are doubled before the ID is placed in the
                    // filter string.
                    DataTable dtExpressEBill = Generic.GetTableData("KS2_ExpressEBill", "*", " And RetailOrderID='" + Convert.ToString(row["RetailOrderID"]).Replace("'", "''") + "'").Tables[0];
                    if (dtExpressEBill != null && dtExpressEBill.Rows.Count > 0)
                    { continue; }
                    myReturnString += "[" + row["RetailOrderID"] + "]";
                }
                DataRow drNew = dt.NewRow();
                drNew["RetailOrderID"] = row["RetailOrderID"];
                dt.Rows.Add(drNew);
            }
            if (!string.IsNullOrEmpty(myReturnString))
            {
                if (XtraMessageBox.Show(string.Format("订单：{0}存在手工填写的快递单号，获取电子面单会覆盖这些快递单号，是否继续？",myReturnString), "", MessageBoxButtons.YesNo) == DialogResult.No)
                { return false; }
            }
            // Every selected order already had an e-bill, so the method succeeds without calling
            // the service.
            if (dt.Rows.Count == 0)
            {
                return true;
            }

            // The string is reused for the service result: a non-empty value is an error message
            // shown to the user.
            myReturnString = CallService(ds);
            if (!string.IsNullOrEmpty(myReturnString))
            {
                BusinessCommon.ShowMessage(myReturnString,"");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 不同平台的电子面单获取由各自的子类重写
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <returns></returns>
        public virtual string CallService(DataSet dsRetailOrderID)
        {
            // Subclasses differ here only in the integer argument: EPrintByCaiNiao passes 5 and
            // EPrintByJDWuJie passes 4. FillExpressEBill treats a null or empty return as success.
            string myReturn = KS2_ExpressEBill.FillExpressEBill(dsRetailOrderID, 1);

            return myReturn;
        }
        public virtual DataSet GetStatusPrintDataSet(DataRow[] drs, DataSet printSet)
        {
            DataSet dsResult = new DataSet();
            // The rows serve only as an emptiness check; the lookup itself is driven by printSet
            // and the current user's ID. No rows gives an empty DataSet, not null.
            if (drs.Length == 0)
            {
                return dsResult;
            }
            dsResult = KS2_RetailOrderExpressPrint.GetExpressPrintBillCustomerByRetailOrderID(printSet, GlobalObject.UserID);
            return dsResult;
        }
        /// <summary>
        /// 打印电子面单
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="printerName"></param>
        /// <param name="OpMode"></param>
        /// <param name="lgcId"></param>
        /// <returns></returns>
        public virtual bool Print(DataSet ds, string printerName, OperationMode OpMode, string lgcId)
        {
            // The template is chosen by carrier ID, e.g. an lgcId of "12" gives <startup
            // folder>\PrintSchema\ReportSchema\E_12.repx.
            string strpath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\E_" + lgcId + ".repx";
            // PRINT and AGAIN both send the job straight to the named printer, and PRINTVIEW opens
            // a preview. Any other mode renders nothing but still returns true.
            if (OpMode == OperationMode.PRINT || OpMode == OperationMode.AGAIN)
            {
                SizeManager.Print(strpath, ds, true, printerName);
            }
            else if (OpMode == OperationMode.PRINTVIEW)
            {
                SizeManager.Preview(strpath, ds);
            }
            return true;

        }
        /// <summary>
        /// 更改打印订单状态
        /// </summary>
        /// <param name="dsPrintExpressInfo"></param>
        public virtual void UpdataOrderStatus(DataSet dsPrintExpressInfo)
        {
            // The three true flags, the false flag and the current user ID are passed unchanged to
            // ModifyPrintInfo.
            KS2_RefuseOrder.ModifyPrintInfo(dsPrintExpressInfo, true, true, true, false, GlobalObject.UserID);
        }
        #endregion
        #region 实际开发中需要使用的方法
        /// <summary>
        /// 判断批量打印的单据中的物流公司是否相同
        /// </summary>
        /// <param name="rows">批量打印的订单信息</param>
        /// <returns></returns>
        private bool IsLogisticsSame(DataRow[] rows)
        {
            // Null input or a single row counts as one carrier. Otherwise each LogisticsId is
            // trimmed and compared with the first row's, e.g. "A ", "A", "B" matches at the second
            // row, fails at the third and stops the loop.
            if (rows == null || rows.Length <= 1)
            {
                return true;
            }
            bool IsSame = true;
            string logistics = ConvertService.ConvertToString(rows[0]["LogisticsId"]).Trim();
            for (int i = 1; i < rows.Length; i++)
            {
                if (logistics != ConvertService.ConvertToString(rows[i]["LogisticsId"]).Trim())
                {
                    IsSame = false;
                    break;
                }
            }
            return IsSame;
        }
        #endregion

    }
    /// <summary>
    /// Does not override CallService, so waybills are requested with the base service code 1; only
    /// printing is replaced.
    /// </summary>
    public class EPrintByTaoBaoCaiNiao : EPrintBase
    {
        /// <summary>
        /// 打印电子面单
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="printerName"></param>
        /// <param name="OpMode"></param>
        /// <param name="lgcId"></param>
        /// <returns></returns>
        public override bool Print(DataSet ds, string printerName, OperationMode OpMode, string lgcId)
        {
            // The mode comes from Cache.CaiNiaoPrintOpend, which is read once per process: "1"
            // uses the local print component, "2" the cloud component, and any other value falls
            // back to the base .repx printing.
            bool printed = false;
            if (Cache.CaiNiaoPrintOpend == "1")
            {
                return CaiNiaoPrint(ds, printerName, OpMode == OperationMode.PRINT || OpMode == OperationMode.AGAIN);
            }
            if (Cache.CaiNiaoPrintOpend == "2")
            {
                // The shared status is reset before the job is submitted, so a result left over
                // from an earlier job can neither end this wait nor report its failure.
                ps.flag = false;
                ps.status = true;
                ps.message = "";

                // The callback is attached to the single cached cloud printer, so results are
                // written to this instance's ps; it has to be attached before the job is
                // submitted.
                Cache.CaiNiaoPrint.printSuccessCallback = printSuccessCallback;
                printed = CaiNiaoPrintCloud(ds, printerName, OpMode == OperationMode.PRINT || OpMode == OperationMode.AGAIN);
                // The loop polls up to 70 times at 200 ms each, about 14 seconds, and blocks the
                // calling thread until the callback sets ps.flag. If the time runs out, ps.status
                // is still true from the reset, so the job counts as printed.
                int times = 70;
                if (printed)
                {
                    do
                    {
                        times--;
                        Thread.Sleep(200);
                    } while (!ps.flag && times > 0);
                    if (!ps.status)
                    {
                        printed = false;
                        BusinessCommon.ShowMessage(ps.message, "");
                        return printed;
                    } 
                }
                return printed;
            }
            return base.Print(ds, printerName, OpMode, lgcId);
        }
        /// <summary>
        /// 调用菜鸟的打印组件
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="printerName">打印机名称</param>
        /// <param name="isPreview">是否直接打印，否则预览</param>
        /// <returns></returns>
        private bool CaiNiaoPrint(DataSet ds, string printerName, bool isPreview)
        {
            // Builds one PrintContent per KS2_Print row and hands all of them to one Printer. Any
            // failed check shows a message and returns false before anything is printed. A true
            // isPreview prints directly and false opens a preview, matching the PRINT/AGAIN test
            // in Print.
            DataTable dt_KS2_Print = ds.Tables["KS2_Print"];
            DataTable dt_KS2_PrintGoods = ds.Tables["KS2_PrintGoods"];

            //查询出打印所需的参数信息
            DataTable dt_CaiNiaoPrintParameter = null;
            IDictionary<DataRow, DataRow> map = new Dictionary<DataRow, DataRow>();

            //查询出打印信息
            DataView dataview = new DataView(dt_KS2_Print);
            DataSet ds_Params = new DataSet();
            // Distinct order numbers, renamed to RetailOrderID, form the key set for the parameter
            // query, so an order that appears more than once in KS2_Print is queried only once.
            DataTable dt_KS2_RetailOrder = dataview.ToTable("KS2_RetailOrder", true, "零售订单号");
            dt_KS2_RetailOrder.Columns["零售订单号"].ColumnName = "RetailOrderID";
            ds_Params.Tables.Add(dt_KS2_RetailOrder);
            DataSet dsResult = KS2_RetailOrderExpressPrint.GetCaiNiaoPrintParameter(ds_Params);
            dt_CaiNiaoPrintParameter = dsResult.Tables[0];

            if (dt_CaiNiaoPrintParameter.Rows.Count == 0)
            {
                XtraMessageBox.Show("没有需要打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            DataView dataviewPrintParams = new DataView(dt_CaiNiaoPrintParameter);
            // A single Printer identity built from the first row serves the whole batch, so there
            // must be exactly one distinct AppKey, RealUserId and CpCode combination.
            DataTable dtKeyAndSecret = dataviewPrintParams.ToTable(true, "AppKey", "RealUserId", "CpCode");
            if (dtKeyAndSecret.Rows.Count > 1)
            {
                XtraMessageBox.Show("AppKey、Seller_ID、CpCode的组合不唯一!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            foreach (DataRow rowKS2_Print in dt_KS2_Print.Rows)
            {
                // Each print row takes the first matching parameter row. One order without
                // parameters aborts the whole batch.
                DataRow[] rowsPrintParams = dt_CaiNiaoPrintParameter.Select(string.Format("RetailOrderID='{0}'", rowKS2_Print["零售订单号"]));
                if (rowsPrintParams.Length == 0)
                {
                    XtraMessageBox.Show(string.Format("未找到订单[零售订单号={0}]所对应的电子面单信息!", rowKS2_Print["零售订单号"])
                        , "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                map.Add(rowKS2_Print, rowsPrintParams[0]);
            }

            List<PrintContent> list = new List<PrintContent>();
            foreach (KeyValuePair<DataRow, DataRow> item in map)
            {
                DataRow rowKS2_Print = item.Key;
                DataRow rowCaiNiaoPrintParams = item.Value;
                // The phone fields join the mobile and landline numbers with two spaces. The
                // consignee address gets the province, city and district prefixed unless it
                // already begins with the province.
                PrintContent print = new PrintContent()
                {
                    ProductType = "",
                    ShortAddress = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["ShortAddress"]),
                    PackageCenterName = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["PackageCenterName"]),
                    PackageCenterCode = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["PackageCenterCode"]),
                    SendName = Common.GetStringTrimEnd(rowKS2_Print["寄件人姓名"]),
                    SendPhone = Common.GetStringTrimEnd(rowKS2_Print["寄件人手机"]) + "  " + Common.GetStringTrimEnd(rowKS2_Print["寄件人电话"]),
                    ShippingAddress = GetSendAddr(rowKS2_Print),
                    ConsigneeName = Common.GetStringTrimEnd(rowKS2_Print["收件人姓名"]),
                    ConsigneePhone = Common.GetStringTrimEnd(rowKS2_Print["收件人手机"]) + "  " + Common.GetStringTrimEnd(rowKS2_Print["收件人电话"]),
                    ConsigneeAddress = MapConsigneeAddress(Common.GetStringTrimEnd(rowKS2_Print["省份"]), Common.GetStringTrimEnd(rowKS2_Print["城市"]), Common.GetStringTrimEnd(rowKS2_Print["区县"]), Common.GetStringTrimEnd(rowKS2_Print["收件人详细地址"])),
                    ShippingBranchName = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["ShippingBranchName"]),
                    ShippingBranchCode = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["ShippingBranchCode"]),
                    ExtSendDate = "",
                    ExtSfBizType = "",
                    ShippingAddressCity = "",
                    WaybillCode = Common.GetStringTrimEnd(rowKS2_Print["快递单"])
                };

                //付款方式
                if (rowKS2_Print.Table.Columns.Contains("付款方式")
                    && Common.GetStringTrimEnd(rowKS2_Print["付款方式"]) == "货到付款")
                {
                    // The cash-on-delivery amount is formatted to two decimals, e.g. 12.5 becomes
                    // ¥12.50.
                    string value = "¥" + Convert.ToDecimal(rowKS2_Print["订单金额"]).ToString("0.00");
                    //打印货到付款的图片信息
                    print.PrintSeviceContentList.Add(new PrintSeviceContent
                    {
                        Key = EPrintSeviceContent.Conv_HandCharge,
                        Value = value
                    });
                }

                //SellerDefinitonService
                var lSellerDefinitonParameter = GetSellerDefinitonContent(ds, dsResult, rowCaiNiaoPrintParams, Common.GetStringTrimEnd(rowKS2_Print["零售订单号"]));
                // This is null when the parameter row has no SettingJson column or the column is
                // blank.
                print.SellerDefinitonContents = lSellerDefinitonParameter;

                //发货时间
                if (!string.IsNullOrEmpty(print.ExtSendDate))
                {
                    print.PrintSeviceContentList.Add(new PrintSeviceContent
                    {
                        Key = EPrintSeviceContent.Conv_ShippingTime,
                        Value = print.ExtSendDate
                    });
                }

                // LoadIni fills the layout and seller-definition fields from the ini; the carrier
                // code, print config and printer name are then taken from this batch's row and the
                // caller's printer.
                LoadIni(print.InitParameter);
                print.InitParameter.CP_CODE = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["CpCode"]);
                print.InitParameter.CONFIG = Common.GetStringTrimEnd(rowCaiNiaoPrintParams["PrintConfig"]);
                print.InitParameter.PrinterName = printerName;

                list.Add(print);
            }

            PrinterIdentityParameter identity = new PrinterIdentityParameter()
            {
                AppKey = Common.GetStringTrimEnd(dtKeyAndSecret.Rows[0]["AppKey"]),
                Seller_ID = Common.GetStringTrimEnd(dtKeyAndSecret.Rows[0]["RealUserId"])
            };
            // An empty seller ID stops the batch after all contents are built but before anything
            // is sent to the printer.
            if (string.IsNullOrEmpty(identity.Seller_ID))
            {
                XtraMessageBox.Show("请在平台设置界面设置“淘宝店铺ID”!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            
            Printer printer = new Printer(identity, null);
            printer.AddPrintContent(list);
            if (!isPreview)
            {
                printer.Preview();
            }
            else
            {
                printer.Print();
            }

            return true;
        }
        private bool CaiNiaoPrintCloud(DataSet ds, string printerName, bool isPreview)
        {
            // Performs the same order-to-parameter lookup as CaiNiaoPrint, without the
            // single-identity check, then builds one print request whose documents hold
            // placeholder keys; the actual data travels alongside in dictPrintData. Returning true
            // only means the request was accepted, and the outcome arrives later through
            // printSuccessCallback.
            DataTable dt_KS2_Print = ds.Tables["KS2_Print"];
            DataTable dt_KS2_PrintGoods = ds.Tables["KS2_PrintGoods"];

            //查询出打印所需的参数信息
            DataTable dt_CaiNiaoPrintParameter = null;
            IDictionary<DataRow, DataRow> map = new Dictionary<DataRow, DataRow>();

            //查询出打印信息
            DataView dataview = new DataView(dt_KS2_Print);
            DataSet ds_Params = new DataSet();
            DataTable dt_KS2_RetailOrder = dataview.ToTable("KS2_RetailOrder", true, "零售订单号");
            dt_KS2_RetailOrder.Columns["零售订单号"].ColumnName = "RetailOrderID";
            ds_Params.Tables.Add(dt_KS2_RetailOrder);
            DataSet dsResult = KS2_RetailOrderExpressPrint.GetCaiNiaoPrintParameter(ds_Params);
            dt_CaiNiaoPrintParameter = dsResult.Tables[0];

            if (dt_CaiNiaoPrintParameter.Rows.Count == 0)
            {
                XtraMessageBox.Show("没有需要打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            foreach (DataRow rowKS2_Print in dt_KS2_Print.Rows)
            {
                DataRow[] rowsPrintParams = dt_CaiNiaoPrintParameter.Select(string.Format("RetailOrderID='{0}'", rowKS2_Print["零售订单号"]));
                if (rowsPrintParams.Length == 0)
                {
                    XtraMessageBox.Show(string.Format("未找到订单[零售订单号={0}]所对应的电子面单信息!", rowKS2_Print["零售订单号"])
                        , "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                map.Add(rowKS2_Print, rowsPrintParams[0]);
            }

            PrintDomain domain = new PrintDomain();
            domain.cmd = "print";
            // One GUID serves as both the request ID and the task ID.
            domain.requestID = Guid.NewGuid().ToString();
            domain.version = "1.0";
            domain.task = new TaskDomain();
            domain.task.taskID = domain.requestID;
            // The preview setting is the negation of the flag, so PRINT and AGAIN send preview as
            // false.
            domain.task.preview = !isPreview;
            domain.task.previewType = "image";
            // With no printer name, the task carries no printer setting.
            if (!string.IsNullOrEmpty(printerName)) domain.task.printer = printerName;
            domain.task.notifyMode = "allInOne";
            domain.task.documents = new List<DocumentDomain>();
            int index = 0;
            Dictionary<string, string> dictPrintData = new Dictionary<string, string>();
            foreach (KeyValuePair<DataRow, DataRow> item in map)
            {
                DataRow rowKS2_Print = item.Key;
                DataRow rowCaiNiaoPrintParams = item.Value;
                DocumentDomain doc = new DocumentDomain();
                domain.task.documents.Add(doc);

                // Each document is identified by its waybill number.
                doc.documentID = Common.GetStringTrimEnd(rowKS2_Print["快递单"]);

                //加载内容
                doc.contents = new List<string>();
                // The index keeps the keys unique per document, e.g. the third order gets
                // @rowCaiNiaoPrintParameter2 and @SellerDefinitonContent2. The content list holds
                // only these keys, which Print pairs with their values from dictPrintData.
                dictPrintData[("@rowCaiNiaoPrintParameter" + index)] = rowCaiNiaoPrintParams["PrintData"].ToString();
                doc.contents.Add("@rowCaiNiaoPrintParameter" + index);

                string sellerDefinitonContent = GetSellerDefinitonContentCloud(ds, dsResult, rowCaiNiaoPrintParams, Common.GetStringTrimEnd(rowKS2_Print["零售订单号"]));
                if (!string.IsNullOrEmpty(sellerDefinitonContent))
                {
                    dictPrintData["@SellerDefinitonContent" + index] = sellerDefinitonContent;
                    doc.contents.Add("@SellerDefinitonContent" + index);
                }

                index++;
            }

            // The shared cloud printer is opened once; later jobs reuse the open connection.
            if (!Cache.CaiNiaoPrint.isOpen)
            {
                Cache.CaiNiaoPrint.Open();
            }

            // A non-empty return is an error message.
            string error = Cache.CaiNiaoPrint.Print(domain, dictPrintData);

            if (!string.IsNullOrEmpty(error))
            {
                BusinessCommon.ShowMessage(error, "");
                return false;
            }

            return true;
        }
        private string GetSellerDefinitonContentCloud(DataSet dsKS_Print, DataSet dsCaiNiaoParams, DataRow rowCaiNiaoPrintParameter, string RetailOrderID)
        {
            // Returns an empty string, so the document gets no custom area, when the parameter row
            // lacks a CustomAreaTemplateID column, its value is blank, or no KS2_Print row matches
            // the order.
            if (!rowCaiNiaoPrintParameter.Table.Columns.Contains("CustomAreaTemplateID"))
            {
                return "";
            }
            string customAreaTemplateID = Common.GetStringTrimEnd(rowCaiNiaoPrintParameter["CustomAreaTemplateID"]);
            if (string.IsNullOrEmpty(customAreaTemplateID))
                return "";

            // Both print tables are matched on the order-number column 零售订单号, while the parameter
            // table uses RetailOrderID.
            DataRow[] rowsPrintParams = dsKS_Print.Tables["KS2_Print"].Select(string.Format("零售订单号='{0}'", RetailOrderID));

            if (rowsPrintParams.Length > 0)
            {
                // Builds {"templateURL": id, "data": {...}}, where data holds every KS2_Print
                // column of the first matching row as a trimmed string, plus a Goods array with
                // one such object per matching KS2_PrintGoods row.
                Newtonsoft.Json.Linq.JObject join = new Newtonsoft.Json.Linq.JObject();
                join.Add(new Newtonsoft.Json.Linq.JProperty("templateURL", customAreaTemplateID));

                Newtonsoft.Json.Linq.JObject dataJoin = new Newtonsoft.Json.Linq.JObject();

                foreach (DataColumn item in dsKS_Print.Tables["KS2_Print"].Columns)
                {
                    dataJoin.Add(new Newtonsoft.Json.Linq.JProperty(item.ColumnName, rowsPrintParams[0][item.ColumnName].ToString().Trim()));
                }

                DataRow[] goodRows = dsKS_Print.Tables["KS2_PrintGoods"].Select(string.Format("零售订单号='{0}'", RetailOrderID));

                Newtonsoft.Json.Linq.JArray goodJoins = new Newtonsoft.Json.Linq.JArray();

                foreach (var item in goodRows)
                {
                    Newtonsoft.Json.Linq.JObject goodJoin = new Newtonsoft.Json.Linq.JObject();

                    foreach (DataColumn dataColumn in dsKS_Print.Tables["KS2_PrintGoods"].Columns)
                    {
                        goodJoin.Add(new Newtonsoft.Json.Linq.JProperty(dataColumn.ColumnName, item[dataColumn.ColumnName].ToString().Trim()));
                    }
                    goodJoins.Add(goodJoin);
                }

                dataJoin.Add(new Newtonsoft.Json.Linq.JProperty("Goods", goodJoins));

                join.Add(new Newtonsoft.Json.Linq.JProperty("data", dataJoin));

                string jsonString = (join).ToString(Newtonsoft.Json.Formatting.None);
                // The JSON is written without indentation to compact it, so spaces inside values
                // are kept, e.g. "Room 5" stays "Room 5".
                jsonString = jsonString.Replace("\r\n", "");
                return jsonString;
            }
            return "";
        }
        private List<SellerDefinitonParameter> GetSellerDefinitonContent(DataSet dsKS_Print, DataSet dsCaiNiaoParams, DataRow rowCaiNiaoPrintParameter, string RetailOrderID)
        {
            // Turns the SettingJson configuration into positioned print items. Returns null when
            // the column is missing or blank, and an empty list when no item is in use.
            if (!rowCaiNiaoPrintParameter.Table.Columns.Contains("SettingJson"))
            {
                return null;
            }
            string sellerDefinitonSettingJson = Common.GetStringTrimEnd(rowCaiNiaoPrintParameter["SettingJson"]);
            if (string.IsNullOrEmpty(sellerDefinitonSettingJson)) return null;

            List<SellerDefinitonParameter> definitonList = new List<SellerDefinitonParameter>();

            // The setting text must be a JSON object whose SettingJson property is an array; the
            // casts throw for any other shape.
            Newtonsoft.Json.Linq.JObject json = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(sellerDefinitonSettingJson);

            foreach (var objitem in (Newtonsoft.Json.Linq.JArray)json["SettingJson"])
            {
                // Only items whose InUsing equals "1" produce output.
                if (Common.GetStringTrimEnd(objitem["InUsing"]) != "1")
                {
                    continue;
                }
                //数据类型：1(动态项)、2(固定值)、3(当前值)
                string value = Common.GetStringTrimEnd(objitem["Value"]);
                // For a dynamic item, Value is a template such as "{ROW_NUMBER}. {Name}" filled
                // from the rows of the table named by ValueFrom. Print tables are searched first,
                // then parameter tables; an unknown table name throws and aborts the whole print.
                // Types other than 1 and 3 keep Value as it is.
                if (Common.GetStringTrimEnd(objitem["ValueType"]) == "1")
                {
                    //来源
                    string valueFrom = Common.GetStringTrimEnd(objitem["ValueFrom"]);
                    DataRow[] rowsPrintData = null;
                    if (dsKS_Print.Tables.Contains(valueFrom))
                    {
                        rowsPrintData = dsKS_Print.Tables[valueFrom].Select(string.Format("零售订单号='{0}'", RetailOrderID));
                    }
                    else if (dsCaiNiaoParams.Tables.Contains(valueFrom))
                    {
                        rowsPrintData = dsCaiNiaoParams.Tables[valueFrom].Select(string.Format("RetailOrderID='{0}'", RetailOrderID));
                    }
                    else
                    {
                        throw new ArgumentException("打印数据集中不包含表：" + valueFrom);
                    }
                    value = GetFormatValue(rowsPrintData, value);
                }
                else if (Common.GetStringTrimEnd(objitem["ValueType"]) == "3")
                {
                    //当前时间
                    DateTime now = DateTime.Now;
                    // Value doubles as the DateTime format; a blank value falls back to
                    // year-month-day.
                    value = now.ToString(string.IsNullOrEmpty(value) ? "yyyy-MM-dd" : value);
                }
                SellerDefinitonParameter para = new SellerDefinitonParameter();
                // PrintType must be an integer string, because int.Parse throws on anything else.
                // Position and size are copied as strings.
                para.PrintType = (EPrintType)int.Parse(Common.GetStringTrimEnd(objitem["PrintType"]));
                para.Value = value;
                para.Top = Common.GetStringTrimEnd(objitem["Top"]);
                para.Left = Common.GetStringTrimEnd(objitem["Left"]);
                para.Width = Common.GetStringTrimEnd(objitem["Width"]);
                para.Height = Common.GetStringTrimEnd(objitem["Height"]);
                para.CodeType = Common.GetStringTrimEnd(objitem["CodeType"]);
                definitonList.Add(para);
            }
            return definitonList;
        }
        private void LoadIni(PrinterInitParameter printerInitParameter)
        {
            // Each key overrides its field only when it is present and, for the numeric keys,
            // parses as a decimal; otherwise the field keeps its existing value. IsPrintLogo
            // becomes true for any value equal to 1, such as "1" or "1.0", and false for any other
            // number.
            decimal number;
            string setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "IsPrintLogo");
            if (!string.IsNullOrEmpty(setting) && decimal.TryParse(setting, out number))
            {
                printerInitParameter.IsPrintLogo = (number == 1M);
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "Top");
            if (!string.IsNullOrEmpty(setting) && decimal.TryParse(setting, out number))
            {
                printerInitParameter.Top = number;
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "Left");
            if (!string.IsNullOrEmpty(setting) && decimal.TryParse(setting, out number))
            {
                printerInitParameter.Left = number;
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "Width");
            if (!string.IsNullOrEmpty(setting) && decimal.TryParse(setting, out number))
            {
                printerInitParameter.Width = number;
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "Height");
            if (!string.IsNullOrEmpty(setting) && decimal.TryParse(setting, out number))
            {
                printerInitParameter.Height = number;
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "SellerDefinitonKey");
            if (!string.IsNullOrEmpty(setting))
            {
                printerInitParameter.SellerDefinitonKey = setting;
            }
            setting = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "SellerDefinitonConfig");
            if (!string.IsNullOrEmpty(setting))
            {
                printerInitParameter.SellerDefinitonConfig = setting;
            }
        }

        /// <summary>
        /// 获取发件人地址
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetSendAddr(DataRow row)
        {

            //优先取单据行中的线上发货地址。解决单据中对店铺地址的修改问题。
            string sendaddr = null;
            // The online shipping address is used when the column exists and is non-blank after
            // trimming; otherwise the sender address is used exactly as stored, untrimmed.
            if (!row.Table.Columns.Contains("线上发货地址")
                || string.IsNullOrEmpty(sendaddr = Common.GetStringTrimEnd(row["线上发货地址"].ToString())))
            {
                sendaddr = row["寄件人地址"].ToString();
            }
            return sendaddr;
        }

        /// <summary>
        /// 匹配收件人
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private string MapConsigneeAddress(string province, string city, string district, string address)
        {
            string tempAddress = string.Empty;

            // Dots and commas, both ASCII and full-width, are stripped from both ends, and null
            // becomes empty. If the result does not begin with the province, the province, city
            // and district are prefixed, e.g. P, C, D and "Street 5." give "PCDStreet 5". An empty
            // province matches any address, so nothing is prefixed.
            tempAddress = (address ?? string.Empty).Trim(new char[] { '.', ',', '，' });
            if (tempAddress.StartsWith(province) == false)
            {
                tempAddress = province + city + district + tempAddress;
            }
            return tempAddress;
        }

        private string GetFormatValue(DataRow[] rows, string format)
        {
            StringBuilder resultValue = new StringBuilder();

            // Placeholders are found once with a lazy match, so "{A}-{B}" yields {A} and {B}
            // rather than one span. Each row gets a fresh copy of the format, with every
            // placeholder replaced by that row's trimmed column value or, for ROW_NUMBER, by the
            // 1-based row position. Rows are joined with line breaks; no rows give an empty
            // string, and an unknown column name throws.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\{.*?\}");
            System.Text.RegularExpressions.MatchCollection matches = regex.Matches(format);

            int index = 0;
            foreach (DataRow row in rows)
            {
                index++;
                string tempStr = format;
                foreach (System.Text.RegularExpressions.Group item in matches)
                {
                    string colname = item.Value;
                    colname = colname.Remove(0, 1);
                    colname = colname.Remove(colname.Length - 1, 1);
                    tempStr = tempStr.Replace(item.Value, colname == "ROW_NUMBER" ? index.ToString() : Common.GetStringTrimEnd(row[colname]));
                }
                if (resultValue.Length > 0)
                {
                    resultValue.AppendLine();
                }
                resultValue.Append(tempStr);
            }
            return resultValue.ToString();
        }
        /// <summary>
        /// 打印状态
        /// </summary>
        PrintStatus ps = new PrintStatus();
        /// <summary>
        /// 打印成功回调
        /// </summary>
        /// <param name="flag">打印是否成功</param>
        /// <param name="message">失败原因</param>
        /// <param name="previewAdderss">预览地址列表</param>
        public void printSuccessCallback(bool flag, string message, List<string> previewAdderss)
        {
            // Setting flag ends the wait loop in Print; status carries the component's success
            // value and message its failure reason.
            ps.flag = true;
            ps.status = flag;
            ps.message = message;
            ps.preivewAddress = previewAdderss;
        }
    }

    /// <summary>
    /// Keeps all of EPrintByTaoBaoCaiNiao's printing behaviour and changes only the service code
    /// used when requesting waybills.
    /// </summary>
    public class EPrintByCaiNiao : EPrintByTaoBaoCaiNiao
    {
        /// <summary>
        /// 将前台传过来的待获取电子面单的数据发送至服务器
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <returns></returns>
        public override string CallService(DataSet dsRetailOrderID)
        {
            string myReturn = KS2_ExpressEBill.FillExpressEBill(dsRetailOrderID, 5);

            return myReturn;
        }
    }

   
   
    /// <summary>
    /// Uses the base validation and status update, and replaces only the service code and the
    /// choice of report template.
    /// </summary>
    internal class EPrintByJDWuJie : EPrintBase
    {

        /// <summary>
        /// 将前台传过来的待获取电子面单的数据发送至服务器
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <returns></returns>
        public override string CallService(DataSet dsRetailOrderID)
        {
            string myReturn = KS2_ExpressEBill.FillExpressEBill(dsRetailOrderID, 4);

            return myReturn;
        }

        #region 电子面单打印与状态更改
        /// <summary>
        /// 打印电子面单
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="printerName"></param>
        /// <param name="OpMode"></param>
        /// <param name="lgcId"></param>
        /// <returns></returns>
        public override bool Print(DataSet ds, string printerName, OperationMode OpMode, string lgcId)
        {
            bool result = false;
            string strPath=string.Empty;
            // The carrier's JDCpCode is looked up by lgcId. "SF" in any letter case, after
            // trimming, selects the SF template; any other or empty code selects the general one.
            string jdcpcode = ConvertService.ConvertToString(Generic.GetScaleData("KS2_Logistics", "LogisticsID", lgcId, "JDCpCode"));
            if (jdcpcode.Trim().ToUpper() == "SF")
                strPath = System.Windows.Forms.Application.StartupPath + "\\PrintSchema\\ReportSchema\\JDSFExpressNoPrint.repx";
            else
                strPath = System.Windows.Forms.Application.StartupPath + "\\PrintSchema\\ReportSchema\\JDExpressNoPrint.repx";
            // Unlike the base Print, any mode other than PRINT, AGAIN or PRINTVIEW returns false.
            if (OpMode == OperationMode.PRINT || OpMode == OperationMode.AGAIN)
            {

                SizeManager.Print(strPath, ds, true, printerName);
                result = true;
            }
            else if (OpMode == OperationMode.PRINTVIEW)
            {
                SizeManager.Preview(strPath, ds);
                result = true;
            }
            return result;
        }
        #endregion
    }

    /// <summary>
    /// 全局缓存
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// 菜鸟云打印机
        /// </summary>
        private static CaiNiaoPrintCloud _caiNiaoPrint;
        /// <summary>
        /// 菜鸟云打印机
        /// </summary>
        public static CaiNiaoPrintCloud CaiNiaoPrint
        {
            get
            {
                // The printer is created on first access and then reused for the life of the
                // process, so its open state and callback are shared by every
                // EPrintByTaoBaoCaiNiao instance.
                if (_caiNiaoPrint == null)
                {
                    _caiNiaoPrint = new CaiNiaoPrintCloud();
                }
                return _caiNiaoPrint;
            }
        }

        /// <summary>
        /// Static readonly fields are read once, when Cache is first used, so a changed setting
        /// takes effect only after the process restarts.
        /// </summary>
        public static readonly bool IsSetJDSafe = ConvertService.ConvertToBool(KingShop.BLL.Common.ReadAppSetting("IsSetJDSafe"));
        /// <summary>
        /// 菜鸟菜鸟云打印标识
        /// 0：没有菜鸟云打印
        /// 1：菜鸟打印
        /// 2：菜鸟云打印
        /// </summary>
        public static readonly string CaiNiaoPrintOpend = Tool.ReadIni("CaiNiaoPrintEx", "CaiNiaoPrintEx", "CaiNiaoPrintOpend");
    }
    public class Common
    {
        public static string GetStringTrimEnd(object obj)
        {
            // Null and DBNull both give an empty string. Only trailing whitespace is removed, so
            // leading spaces are kept.
            if (obj == null || obj == DBNull.Value) return string.Empty;

            return obj.ToString().TrimEnd();
        }
    }
}
