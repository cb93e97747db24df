/*
 * Builds a retail order report form. The constructor fills the filter controls' pick lists and
 * prepares the output-column picker. A query click then gathers every filter into a DataSet of
 * separately named tables, asks the report service for rows, and binds the first returned table to
 * the grid. A numeric seller flag column in that result is replaced with picture bytes from a
 * static cache of six images, so the grid shows icons instead of numbers. Module_Name must be set
 * before anything reads it, and Initialize assigns it first for that reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Kingshop.Agent;
using Torvoza.Controls;
using Regent.Report.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegentControls;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.IO;
using Torvoza.Eip;
using Regent.Report.Define;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Kingshop.Report
{
    public partial class RptRetailOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report key shared by the condition DataSet name, the report call, the export-item
        /// lookup, the saved output columns and the output picker's Module property.
        /// </summary>
        private String Module_Name;
        /// <summary>
        /// Result of the latest query; only its first table is shown in the grid.
        /// </summary>
        DataSet dsResult ;
       
        public RptRetailOrder()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it configures controls that the designer code
            // creates.
            Initialize();
        }
        private void Initialize()
        {
            // Must come before InitializeExportItem and the popup Module assignment, which both
            // read this value.
            Module_Name = "RptRetailOrder";
            ConditionGeneric.SetDateTimeControl(dateBegin1, dateEnd1, true);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            Dictionary<string, string> dicStatus = new Dictionary<string, string>();
            dicStatus.Add("OrderStatus", "订单状态");
            // Each multi-select gets a caption dictionary and a data source; GetConditonDataSet
            // later reads the selections back only when the data source is set.
            this.chkOrderStatus.SelectProperties.DataSourceCaptions = dicStatus;
            this.chkOrderStatus.SelectProperties.DataSource = this.GetOrderStatusData();
            Dictionary<string, string> dicOperatorStatus = new Dictionary<string, string>();
            dicOperatorStatus.Add("OperatorStatus", "操作状态");
            this.chkOrderOperatorStatus.SelectProperties.DataSourceCaptions = dicOperatorStatus;
            this.chkOrderOperatorStatus.SelectProperties.DataSource = this.GetOrderOperatorStatusData();
            BusinessControlComm.InitGoodsMultiSelectControl(this.selectGoods, false, null, false);
            // Set after the shared goods setup so it overrides the designer's HideTextEditor style
            // and lets the goods box show editable text.
            this.selectGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            DataTable dtbPlateForm = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Platform", "ID ID,PlatformName 平台名称", "", "");
            Dictionary<string, string> dicPlateForm = new Dictionary<string, string>();
            dicPlateForm.Add("PlatformType", "平台选项");
            this.chkPlatForm.SelectProperties.DataSourceCaptions = dicPlateForm;
            this.chkPlatForm.SelectProperties.DataSource = dtbPlateForm;

            DataTable dtbExpressFirm = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Logistics", "LogisticsID ID,LogisticsName 物流公司名称", "", "");
            Dictionary<string, string> dicExpressFirm = new Dictionary<string, string>();
            dicExpressFirm.Add("Logistics", "物流公司");
            this.chkLogistics.SelectProperties.DataSourceCaptions = dicExpressFirm;
            this.chkLogistics.SelectProperties.DataSource = dtbExpressFirm;
            // Created here rather than by the designer, and registered with the grid so the query
            // handler can assign it as the editor of the flag column.
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.queryPanel1.GridControl.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            InitializeExportItem();
            // Overrides the designer's visible export button, so export is shown only when the
            // operator holds the AllowToExcel right.
            this.queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = this.Module_Name;
        }
        /// <summary>
        /// Static, so every instance of the form shares one copy of the flag pictures once they
        /// have been read.
        /// </summary>
        static List<byte[]> _KS2_ImgList = null;
        public static List<byte[]> KS2_ImgList
        {
            get
            {
                if (_KS2_ImgList == null)
                {
                    // The list is kept only once all six pictures are read, so a failed load is retried.
                    List<byte[]> imgList = new List<byte[]>();
                    // Index order matters: SetDataTable uses a row's flag number as the index into
                    // this list, so entry n must be the picture for flag n, matching the 0 to 5
                    // values of the flag combo box.
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_0.png"));
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_1.png"));
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_2.png"));
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_3.png"));
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_4.png"));
                    imgList.Add(GetImgBytes(System.Windows.Forms.Application.StartupPath + @"\image\op_memo_5.png"));
                    _KS2_ImgList = imgList;
                }
                return _KS2_ImgList;
            }
        }
        private static byte[] GetImgBytes(string filePath)
        {
            // Reads the whole file with a single Read into a buffer sized to the file length. A
            // missing file throws from the FileStream constructor and the exception leaves
            // KS2_ImgList.
            FileStream fsImage = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            byte[] arrImg = new byte[fsImage.Length];
            fsImage.Read(arrImg, 0, (int)fsImage.Length);
            fsImage.Close();
            return arrImg;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The picker's result is copied and checked first, so nothing is sent to the
                // report service when no output column is chosen.
                DataTable dtbOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                if (dtbOutItem.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                // Called with false before the date pickers are read, whereas Initialize calls it
                // with true.
                ConditionGeneric.SetDateTimeControl(dateBegin1, dateEnd1, false);
                // The condition DataSet carries every filter plus the chosen output columns as
                // named tables.
                DataSet conditions = GetConditonDataSet();   
                dsResult = KS2_Report.GetRptData(Module_Name, conditions, ReportHelper.Operator);
                // The flag column is converted before binding, so the grid sees a byte-array
                // column and can show it with the picture editor.
                if (dsResult.Tables.Count > 0 && dsResult.Tables[0].Columns.Contains("旗帜"))
                {
                    SetDataTable(dsResult.Tables[0]);
                }
                if (dsResult.Tables.Count > 0)
                {
                    // Binding comes first because the Columns lookups below only find columns once
                    // the grid has the table.
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    if (dsResult.Tables[0].Columns.Contains("旗帜"))
                        queryPanel1.GridControl.GridView.Columns["旗帜"].ColumnEdit = this.repositoryItemPictureEdit1;
                    // Each time column is looked up only if the chosen output columns produced it,
                    // because indexing a missing column name would fail. "g" shows a short date
                    // with a short time and no seconds.
                    if (dsResult.Tables[0].Columns.Contains("订单下载时间"))
                        queryPanel1.GridControl.GridView.Columns["订单下载时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("快递单打印时间"))
                        queryPanel1.GridControl.GridView.Columns["快递单打印时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("出货单打印时间"))
                        queryPanel1.GridControl.GridView.Columns["出货单打印时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("拣货单打印时间"))
                        queryPanel1.GridControl.GridView.Columns["拣货单打印时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("验货时间"))
                        queryPanel1.GridControl.GridView.Columns["验货时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("配货时间"))
                        queryPanel1.GridControl.GridView.Columns["配货时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("出货时间"))
                        queryPanel1.GridControl.GridView.Columns["出货时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("订单时间"))
                        queryPanel1.GridControl.GridView.Columns["订单时间"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("付款时间"))
                        queryPanel1.GridControl.GridView.Columns["付款时间"].DisplayFormat.FormatString = "g";
                    // A format string takes effect only with a format type, so each "g" column is set to date-time.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in queryPanel1.GridControl.GridView.Columns)
                        if (column.DisplayFormat.FormatString == "g") column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the output check through binding, ends up here and is shown as
                // a message; the query is not retried.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Replaces the numeric "旗帜" values with image bytes from KS2_ImgList. A DataTable cannot
        /// hold two columns with one name, so the old column is renamed first, the byte column
        /// takes the name, and the old column is dropped at the end.
        /// </summary>
        private void SetDataTable(DataTable dtTrade)
        {
            var flags = KS2_ImgList;
            dtTrade.Columns["旗帜"].ColumnName = "旗帜1";
            // SetOrdinal(1) places the picture column second, whatever position the numeric column
            // had.
            dtTrade.Columns.Add("旗帜", Type.GetType("System.Byte[]")).SetOrdinal(1);
            foreach (DataRow dr in dtTrade.Rows)
            {
                // Example: a value of 3 takes flags[3], the picture for flag 3; 0 or a negative
                // value takes flags[0]. The SQL expression for this column wraps ISNULL(...,0), so
                // a missing flag arrives as 0.
                if (Convert.ToInt32(dr["旗帜1"]) > 0)
                    dr["旗帜"] = flags[Convert.ToInt32(dr["旗帜1"])];
                else
                    dr["旗帜"] = flags[0];
            }
            dtTrade.Columns.Remove("旗帜1");
        }
        /// <summary>
        /// 获取订单操作状态表名
        /// </summary>
        private DataTable GetOrderOperatorStatusData()
        {
            // Called once by Initialize to fill the order operator status picker.
            return Generic.GetTableData("KS2_OperatorStatus");
        }
        /// <summary>
        /// 获取订单状态表名
        /// </summary>
        private DataTable GetOrderStatusData()
        {
            // Called once by Initialize to fill the order status picker.
            return Generic.GetTableData("KS2_OrderStatus");
        }
        /// <summary>
        /// Each filter becomes its own table with a fixed name such as CustomerFilter or
        /// GoodsFilter, and most are added only when something is selected. The table names must
        /// stay unique, since a DataSet rejects two tables with the same name.
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            DataSet dsReport = new DataSet(Module_Name);
            DataTable customerDt = null;
            if (customerTreeButtonEdit1.SelectData != null)
                customerDt =customerTreeButtonEdit1.SelectData.Copy();
            if (customerDt != null)
            {
                customerDt.TableName = "CustomerFilter";
                dsReport.Tables.Add(customerDt);
            }
            //货品
            DataTable dtbGoodsNoFilter = new DataTable();
            dtbGoodsNoFilter.Columns.Add("FilterName");
            dtbGoodsNoFilter.Columns.Add("Goods_No");
            dtbGoodsNoFilter.Columns.Add("CompareType");
            // The shared helper fills Goods_No and CompareType from the goods control; FilterName
            // is then set to the same goods number for every row.
            BusinessCommon.AddFilterFromButtonEditMultiSelect(dtbGoodsNoFilter, "m_g_goods_no", "Goods_No", selectGoods);
            foreach (DataRow dr in dtbGoodsNoFilter.Rows)
            {
                dr["FilterName"] = dr["Goods_No"];
            }
            if (dtbGoodsNoFilter.Rows.Count > 0)
            {
                dtbGoodsNoFilter.TableName = "GoodsFilter";
                dsReport.Tables.Add(dtbGoodsNoFilter);
            }
            #region 管理查询条件文本输入框
            // Text boxes are passed on by key, whatever they contain.
            ConditionGeneric.AppendOtherFilterTable(dsReport, "OrderID", txtOrderID.Text);
            ConditionGeneric.AppendOtherFilterTable(dsReport, "BuyerNo", txtBuyerNo.Text);
            ConditionGeneric.AppendOtherFilterTable(dsReport, "ReceiverMobile", txtBuyerPhone.Text);
            ConditionGeneric.AppendOtherFilterTable(dsReport, "ExpressNo", txtExpressNo.Text);
            ConditionGeneric.AppendOtherFilterTable(dsReport, "ReceiverName", txtReceiverName.Text);
            // Unlike the other inputs, the lack-of-stock flag is always sent, as "1" when checked
            // and "0" otherwise.
            ConditionGeneric.AppendOtherFilterTable(dsReport, "IsLackStock", Chk_LackStock.Checked ? "1" : "0");
            #endregion

            #region 下拉框过滤
            // "-1" is the "全部" item set as the designer's default, so choosing it sends no flag
            // filter at all.
            if(cmbSellerFlag.EditValue.ToString()!="-1")
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "SellerFlag", cmbSellerFlag.EditValue.ToString());
            }

            #endregion

            #region 时间
            // Each date picker shows a check box and starts unchecked, so a date bound is sent
            // only when the user ticks it.
            if (dateBegin1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateBegin1", dateBegin1.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            if (dateEnd1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateEnd1", dateEnd1.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            if (dateBeginDelivery.Checked)
            {
                // The delivery bounds are formatted with seconds and a trailing space. The sorting
                // bounds below stop at minutes, matching their pickers' format: 14:05:30 is sent
                // as "14:05".
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateBeginDelivery", dateBeginDelivery.Value.ToString("yyyy-MM-dd HH:mm:ss "));
            }

            if (dateEndDelivery.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateEndDelivery", dateEndDelivery.Value.ToString("yyyy-MM-dd HH:mm:ss "));
            }
            if (this.dte_SortingBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateBeginSorting", this.dte_SortingBegin.Value.ToString("yyyy-MM-dd HH:mm"));
            }
            if (this.dte_SortingEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsReport, "dateEndSorting", this.dte_SortingEnd.Value.ToString("yyyy-MM-dd HH:mm"));
            }
            #endregion
            #region 订单状态
            if (this.chkOrderStatus.SelectProperties.DataSource != null)
            {
                // The false argument is passed to every status, platform and logistics picker, and
                // each result table is added only when it has rows.
                DataTable dtbTemp = this.chkOrderStatus.SelectProperties.GetSelectedDataTable(false);
                if (dtbTemp.Rows.Count > 0)
                {
                    dtbTemp.TableName = "OrderStatusFilter";
                    dsReport.Tables.Add(dtbTemp);
                }
            }
            #endregion

            #region 订单操作状态
            if (this.chkOrderOperatorStatus.SelectProperties.DataSource != null)
            {
                DataTable dtbTemp = this.chkOrderOperatorStatus.SelectProperties.GetSelectedDataTable(false);
                if (dtbTemp.Rows.Count > 0)
                {
                    dtbTemp.TableName = "OrderOperatorStatusFilter";
                    dsReport.Tables.Add(dtbTemp);
                }
            }
            #endregion

            #region 线上平台
            if (this.chkPlatForm.SelectProperties.DataSource != null)
            {
                DataTable dtbTemp = this.chkPlatForm.SelectProperties.GetSelectedDataTable(false);
                if (dtbTemp.Rows.Count > 0)
                {
                    dtbTemp.TableName = "PlatformFilter";
                    dsReport.Tables.Add(dtbTemp);
                }
            }
            #endregion

            #region 物流选项
            if (this.chkLogistics.SelectProperties.DataSource != null)
            {
                DataTable dtbTemp = this.chkLogistics.SelectProperties.GetSelectedDataTable(false);
                if (dtbTemp.Rows.Count > 0)
                {
                    dtbTemp.TableName = "LogisticsFilter";
                    dsReport.Tables.Add(dtbTemp);
                }

            }
            #endregion

            #region 输出栏位

            // The output columns are always added, and each query copies them again, so the
            // picker's own table is never moved into this DataSet.
            DataTable dtbOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtbOutItem.TableName = "OutItem";
            dsReport.Tables.Add(dtbOutItem);
            #endregion
            // Marks every row in all the tables as Unchanged before the set is handed on.
            dsReport.AcceptChanges();
            return dsReport;
        }
        private void popupCustomer_Validated(object sender, EventArgs e)
        {
            string strCustomer_no = string.Empty;
        }
        /// <summary>
        /// 输出栏位
        /// </summary>
        private void InitializeExportItem()
        {
            // The tables taken from the report definition are assigned first, but the assignments
            // at the end of this method replace both of them.
            DataSet dsItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = dsItem.Tables[0];
            if (dsItem.Tables.Count >= 2)
            {
                this.popupEditE1.DataTable2 = dsItem.Tables[1];
            }

            DataTable dtb = ConditionGeneric.CreateOutItemTable();
                  // Each entry pairs a display caption with the SQL expression that produces it.
                  // The flag is wrapped in ISNULL so SetDataTable always gets a number.
                  ConditionGeneric.OutItemAdd(dtb, "旗帜", "ISNULL(a.SellerFlag,0)", true, true);
            ConditionGeneric.OutItemAdd(dtb, "线上平台", "c.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(dtb, "店铺昵称", "cs.Customer_na", true, true);
            ConditionGeneric.OutItemAdd(dtb, "店铺名称", "cs.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtb, "处理状态", "d.Status", true, true);
            ConditionGeneric.OutItemAdd(dtb, "订单时间", "a.RetailOrderDate", true, true);
            ConditionGeneric.OutItemAdd(dtb, "订单日期", "Convert(varchar(10),a.RetailOrderDate,23)", true, true);
            ConditionGeneric.OutItemAdd(dtb, "付款时间", "a.PayTime", true, true);
            ConditionGeneric.OutItemAdd(dtb, "分销ID", "a.TCOrderID", true, true);
            // The plan cost column is offered only to operators holding the BrowseCostPrice right,
            // so it cannot be picked or saved otherwise.
            if (AccessRightManager.IsHaveRight("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtb, "计划成本价", "a.PlanCostPrice", true, true);
            }
            ConditionGeneric.OutItemAdd(dtb, "物流公司", "kl.LogisticsName", true, true);
            ConditionGeneric.OutItemAdd(dtb, "快递单号", "a.ExpressNo", true, true);
            ConditionGeneric.OutItemAdd(dtb, "线上订单号", "A.EOrderID ", true, true);
            ConditionGeneric.OutItemAdd(dtb, "卖家昵称", "a.SellerNo", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退款编号", "a.RefundID", true, true);
            ConditionGeneric.OutItemAdd(dtb, "买家昵称", "a.BuyerNo", true, true);
            ConditionGeneric.OutItemAdd(dtb, "订单状态", "f.Status", true, true);         
            ConditionGeneric.OutItemAdd(dtb, "条形码", "a.BarCode", true, true);
            // The last flag is false exactly where the expression is an aggregate (max or Sum) or
            // the #退款原因# placeholder, and true for plain columns and row expressions.
            ConditionGeneric.OutItemAdd(dtb, "缺货状态", "case max(cast(isnull(a.isLackStock,0) as int)) when 1 then '缺货' else '' end", true, false);
            ConditionGeneric.OutItemAdd(dtb, "货号", "a.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtb, "尺码", "a.Size", true, true);
            ConditionGeneric.OutItemAdd(dtb, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(dtb, "品名", "g.Goods_name", true, true);
            ConditionGeneric.OutItemAdd(dtb, "颜色", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtb, "颜色说明", "h.color", true, true);
            ConditionGeneric.OutItemAdd(dtb, "吊牌价", "g.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtb, "售价", " a.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtb, "实卖价", "a.DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dtb, "数量", "Sum(a.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "交易金额", "Sum(a.TotalFee)", true, false);
            // Only rows with RowNum 1 count, so three rows with RowNum 1, 2 and 3 that each carry
            // a fee of 10 sum to 10, not 30.
            ConditionGeneric.OutItemAdd(dtb, "邮费", "Sum(CASE WHEN a.RowNum = 1 THEN a.PostFee ELSE 0 END)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "实际邮费", "Sum(CASE WHEN a.RowNum = 1 THEN a.FactPostFee ELSE 0 END)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "是否退货", "a.HasGoodsReturn", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退货金额", "SUM(a.RefundAmount)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "退货快递公司", "a.ReturnLogisticsName", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退货快递单号", "a.ReturnExpressNo", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退货快递费用", "Sum(a.ReturnPostFee)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "快递费承担方", "a.PostFeeBears", true, true);
            ConditionGeneric.OutItemAdd(dtb, "零售订单号", "a.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtb, "客服备注", "a.OperatorRemark", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人姓名", "a.ReceiverName", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人电话", "a.ReceiverPhone", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人手机", "a.ReceiverMobile", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人省份", "a.ReceiverState", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人城市", "a.ReceiverCity", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人区镇", "a.ReceiverDistrict", true, true);
            ConditionGeneric.OutItemAdd(dtb, "收货人地址", "a.ReceiverAddress", true, true);
            ConditionGeneric.OutItemAdd(dtb, "重量", "Sum(CASE WHEN a.RowNum = 1 THEN a.Heavy ELSE 0 END)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "发货店铺", "(rtrim(a.DeliveryCustomer_id) + '_'+dcs.Customer_na)", true, true);
            ConditionGeneric.OutItemAdd(dtb, "发货仓库", "(rtrim(a.Warehouse_No) + '_'+w.Warehouse_Na)", true, true);
            ConditionGeneric.OutItemAdd(dtb, "发货单号", "a.DeliveryID", true, true);
            ConditionGeneric.OutItemAdd(dtb, "核销单号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退货状态", "rs.MappingData", true, true);
            ConditionGeneric.OutItemAdd(dtb, "核销退货金额", "Sum(a.CheckReturnAmount)", true, false);
            ConditionGeneric.OutItemAdd(dtb, "退货原因", "a.RenoticeExplain", true, true);
            ConditionGeneric.OutItemAdd(dtb, "订单下载时间", "a.订单下载时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "快递单打印时间", "a.快递单打印时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "出货单打印时间", "a.出货单打印时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "拣货单打印时间", "a.拣货单打印时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "验货时间", "a.验货时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "配货时间", "CONVERT(VARCHAR(16),a.配货时间,120)", true, true);
            ConditionGeneric.OutItemAdd(dtb, "出货时间", "a.发货时间", true, true);
            ConditionGeneric.OutItemAdd(dtb, "核销日期", "a.核销日期", true, true);
            ConditionGeneric.OutItemAdd(dtb, "卖家备注", "case when A.SellerRemark IS Not NUll then REPLACE(A.SellerRemark,CHAR(10), ' ') else isnull(A.SellerRemark,'') end", true, true);
            ConditionGeneric.OutItemAdd(dtb, "买家备注", "case when A.BuyerRemark IS Not NUll then REPLACE(A.BuyerRemark,CHAR(10), ' ') else isnull(A.BuyerRemark,'') end", true, true);
            ConditionGeneric.OutItemAdd(dtb, "发货单位名称", "CASE WHEN ISNULL(a.Warehouse_No,'')<>'' THEN a.Warehouse_No WHEN ISNULL(a.DeliveryCustomer_id,'')<>'' THEN a.DeliveryCustomer_id END +'_'+ CASE WHEN ISNULL(a.Warehouse_No,'')<>'' THEN w.Warehouse_Na WHEN ISNULL(a.DeliveryCustomer_id,'')<>'' THEN dcs.Customer_Na END", true, true);
            ConditionGeneric.OutItemAdd(dtb, "操作人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtb, "手工单号", "a.Manual_Id", true, true);
            ConditionGeneric.OutItemAdd(dtb, "退款金额", "SUM(a.RefundAmount)", true, false);
            // The only entry whose third flag is false; its expression is a #...# placeholder
            // rather than SQL.
            ConditionGeneric.OutItemAdd(dtb, "退款原因", "#退款原因#", false, false);
            ConditionGeneric.OutItemAdd(dtb, "下单店铺编号", "a.OrderDownCustomer", true, true);
            ConditionGeneric.OutItemAdd(dtb, "下单店铺名称", "a.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(dtb, "VIP等级", "cv.VipGrade", true, true);
            ConditionGeneric.OutItemAdd(dtb, "认跟人", "cv.RGUser", true, true);
            ConditionGeneric.OutItemAddGoodsItem(dtb, "g.", "货品资料");
            // Clone copies only the columns, so this table starts empty and will hold the
            // operator's saved choices.
            DataTable dtbDefaultColumns = dtb.Clone();


            // Saved columns are moved one by one in saved order, so the chosen list keeps the
            // operator's earlier order.
            DataTable dtbSaved = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtbSaved.Rows)
            {
                // Single quotes in a caption are doubled for the Select filter syntax, so O'Neil
                // becomes 'O''Neil'. A saved caption no longer offered is skipped.
                DataRow[] drArry = dtb.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (drArry.Length == 0)
                    continue;
                DataRow drDefault = drArry[0];
                dtbDefaultColumns.ImportRow(drDefault);
                // The row is removed after ImportRow has copied it, so each column appears in only
                // one of the two lists.
                dtb.Rows.Remove(drDefault);
            }

            // DataTable1 gets the columns still available and DataTable2 the columns already
            // chosen, and these replace the tables assigned at the start of the method.
            this.popupEditE1.DataTable1 = dtb;
            this.popupEditE1.DataTable2 = dtbDefaultColumns;
        }
    }
}
