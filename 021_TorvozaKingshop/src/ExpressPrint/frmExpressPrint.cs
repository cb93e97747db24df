/*
 * Fills the express-print screen's filter controls, turns their values into a query DataSet, and
 * prints or previews documents for the selected grid rows. InitSelectControl binds each selector
 * to lookup data, puts a -1 "全部" row on the status, platform and waybill-type lists, and caches
 * several options in fields. GetFilter reads those controls back into a condition table. It adds a
 * Goods table when goods are selected and always adds an OrderBy table. DisposePrint calls
 * GetPrintDataSet, which checks the selected rows and reduces them to key columns. It then fetches
 * report data for the chosen print kind, fills in decrypted receiver names, writes safe-log
 * entries, and picks a .repx template or a CaiNiao path. The fields isEPriew and isEPrint, and the
 * three OrderBy checkboxes, link these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginManager;
using Torvoza.ReportManager;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.JDSafe;

namespace Torvoza.Kingshop.ExpressPrint
{
    public partial class frmExpressPrint : Torvoza.Controls.Form, IPlugin
    {

        #region ContorlInit

        /// <summary>
        /// Binds each selector's data source, display field and value field, and reads options into
        /// fields. GetFilter calls ToString on lookUpOperatorStatus.EditValue and
        /// lookUpPlatform.EditValue, whose defaults come from the ItemIndex assignments made here,
        /// so this has to run before any filtering.
        /// </summary>
        private void InitSelectControl()
        {
            //加载仓库
            DataTable WarehouseData = BusinessCommon.GetWarehouseList(GlobalObject.UserID);
            // The warehouse list is limited by the current user ID. The selector shows the name
            // and stores Warehouse_No. FieldList and FieldCaptionList are matched by position, so
            // the two arrays must stay in the same order.
            this.slcWarehouse.DataSource = WarehouseData;
            this.slcWarehouse.DisplayMember = "Warehouse_Na";
            this.slcWarehouse.ValueMember = "Warehouse_No";
            this.slcWarehouse.FilterCaption = "仓库编号";
            this.slcWarehouse.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
            this.slcWarehouse.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };

            //加载店铺
            DataTable DT = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "Customer_ID,Customer_Na", "", "");
            // Stores Customer_ID, which GetFilter sends as the Customer_id condition. In TaoBao
            // mode GetFilter replaces this choice with GlobalObject.ShopID, so this selector has
            // no effect there.
            this.selectCustomer.DataSource = DT;
            this.selectCustomer.DisplayMember = "Customer_Na";
            this.selectCustomer.ValueMember = "Customer_ID";
            this.selectCustomer.FilterCaption = "店铺名称";
            this.selectCustomer.FieldCaptionList = new string[] { "店铺编号", "店铺名称" };
            this.selectCustomer.FieldList = new string[] { "Customer_ID", "Customer_Na" };

            //加载卖家昵称
            DataTable sellerData = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false)
                .Result.Tables[0];
            // The stored value is KSCustomer_ID, and GetFilter sends it under that same name.
            // SellerNo is only the text shown.
            slcSellerNo.DataSource = sellerData;
            slcSellerNo.DisplayMember = "SellerNo";
            slcSellerNo.ValueMember = "KSCustomer_ID";
            slcSellerNo.FilterCaption = "卖家昵称";
            slcSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            slcSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            //加载订单待办状态下拉框
            string sqlWhere = "";
            // index holds a status ID, not a row position. It is turned into a position at the
            // ItemIndex assignment below. In TaoBao mode ID 2 is always removed from the list, so
            // the default has to move to ID 1, a row that is still loaded.
            int index = 2; //默认仅待发货索引
            //包含未处理订单
            if (GlobalObject.VersionMode == VersionMode.TaoBao)
            {
                // When the KS2_IsVisibleUntreated option is off, status ID 0 is also left out of
                // the list.
                if (!KS2_Commons.GetOptionsData("KS2_IsVisibleUntreated").ConvertToBool())
                {
                    sqlWhere = "AND ID <>0 AND ID <> 2";    //排除未处理订单和已发货订单
                }
                else
                {
                    sqlWhere = "AND ID <> 2";   //排除已发货订单
                }

                index = 1; //默认全部
            }
            else
            {
                if (!KS2_Commons.GetOptionsData("KS2_IsVisibleUntreated").ConvertToBool())
                {
                    sqlWhere = "AND ID <>0 ";    //排除未处理订单
                }
            }

            // A "全部" row with ID -1 is put at position 0 on top of the loaded statuses. GetFilter
            // treats -1 as "no single status" and sends OperatorStatusID_AllPrint in its place.
            var sts = Generic.GetTableData("KS2_OperatorStatus", "ID,Status", sqlWhere).Tables[0];
            var dr = sts.NewRow();
            dr["ID"] = -1;
            dr["Status"] = "全部";
            sts.Rows.InsertAt(dr, 0);
            this.lookUpOperatorStatus.Properties.DataSource = sts;
            this.lookUpOperatorStatus.Properties.ValueMember = "ID";
            this.lookUpOperatorStatus.Properties.DisplayMember = "Status";
            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Properties.PopulateColumns();
            // PopulateColumns builds columns in the order "ID,Status", so column 0 is ID. Hiding
            // it leaves only the status text in the popup.
            this.lookUpOperatorStatus.Properties.Columns[0].Visible = false;
            // The popup gets a minimum width 16 pixels less than the editor and no minimum height.
            // For example, a 200-pixel editor gives a popup at least 184 pixels wide.
            this.lookUpOperatorStatus.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpOperatorStatus.Size.Width - 16, 0);
            // ItemIndex needs a row position. Select finds the row whose ID equals index, and
            // IndexOf gives its place after the -1 row was inserted at position 0. This keeps the
            // default tied to the status ID rather than to the load order.
            this.lookUpOperatorStatus.ItemIndex = sts.Rows.IndexOf(sts.Select(string.Format("ID = {0}", index))[0]); ;//默认待发货

            //加载物流公司
            DataTable dtLogist = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");
            // Stores LogisticsID. GetFilter sends it as the LogisticsID condition only when a
            // company is chosen.
            this.slcLogistics.DataSource = dtLogist;
            this.slcLogistics.DisplayMember = "LogisticsName";
            this.slcLogistics.ValueMember = "LogisticsID";
            this.slcLogistics.FilterCaption = "物流公司编号";
            this.slcLogistics.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            this.slcLogistics.FieldList = new string[] { "LogisticsID", "LogisticsName" };

            //登录省
            DataSet dsProvinces = KS2_Area.SelectByType(3);
            // The items are cleared first so that running this again does not add duplicate
            // provinces. Only names are stored, and GetFilter sends the combo text as
            // ReceiverState.
            cboProvince.Properties.Items.Clear();
            foreach (DataRow item in dsProvinces.Tables[0].Rows)
            {
                this.cboProvince.Properties.Items.Add(item["Name"].ToString());
            }

            //加载商品编号下拉框
            BusinessControlComm.InitGoodsMultiSelectControl(selectGoods);

            //绑定平台
            var platform = KS2_Customer.GetPlatform((int)GlobalObject.KingshopVersion).Result.Tables[0];
            // Sorting the DefaultView does not reorder the table's rows. The sorted order only
            // takes effect through DefaultView.ToTable when the data source is set. The -1 row
            // gets no DisplayIndex, and a DBNull sorts before any value in an ascending sort, so
            // it lands first.
            platform.DefaultView.Sort = "DisplayIndex ASC";
            //+一个全部
            DataRow dr1 = platform.NewRow();
            dr1["ID"] = -1;
            dr1["PlatformName"] = "全部";
            platform.Rows.InsertAt(dr1, 0);
            // ToTable makes a new sorted table, so the lookup is bound to that copy and not to
            // platform itself.
            this.lookUpPlatform.Properties.DataSource = platform.DefaultView.ToTable();
            this.lookUpPlatform.Properties.DisplayMember = "PlatformName";
            this.lookUpPlatform.Properties.ValueMember = "ID";
            this.lookUpPlatform.Properties.PopulateColumns();
            // These columns are hidden by position. The positions follow the column order returned
            // by GetPlatform, so a change in that order changes which columns stay visible.
            this.lookUpPlatform.Properties.Columns[0].Visible = false;
            this.lookUpPlatform.Properties.Columns[2].Visible = false; //佣金比率
            this.lookUpPlatform.Properties.Columns[3].Visible = false; //打款周期
            this.lookUpPlatform.Properties.Columns[4].Visible = false; //是否可退货
            this.lookUpPlatform.Properties.Columns[5].Visible = false;
            this.lookUpPlatform.Properties.ShowHeader = false;
            this.lookUpPlatform.Properties.NullText = "";
            // Selects the first row of the sorted copy, which is the "全部" row while all loaded
            // platforms have a DisplayIndex. GetFilter leaves out PlatformID when the value is -1.
            this.lookUpPlatform.ItemIndex = 0;
            this.lookUpPlatform.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpPlatform.Size.Width - 16, 0);

            //是否设置帮助输入加载
            IsSetHelpRemember = (Torvoza.Eip.CacheManager.GetOption("KS2_IsSetHelpRemember") == "1" ? true : false);
            isBehindPrintRefresh = (Torvoza.Eip.CacheManager.GetOption("KS_BehindPrintRefresh") == "1" ? true : false);
            isBehindPrintDeliveryRefresh = CacheManager.GetOption("KS_BehindPrintDeliveryRefresh").ConvertToBool();
            // The option is parsed as an HTML colour, such as "#FF0000" or a named colour. Trim
            // removes surrounding spaces first.
            colorOperatorRemark = ColorTranslator.FromHtml(CacheManager.GetOption("KSOperatorRemark").Trim());

            //加载快递面单类型
            DataTable dt = Generic.GetTableData("KS2_ExpressEBillType");
            // This list uses the same -1 "全部" row at position 0. Here the ID column is hidden by
            // name, not by position. GetFilter converts the value to an int and skips EExpressType
            // when it is -1.
            DataRow dr2 = dt.NewRow();
            dr2["ID"] = -1;
            dr2["EExpressType"] = "全部";
            dt.Rows.InsertAt(dr2, 0);
            this.lueEExpressType.Properties.DataSource = dt;
            this.lueEExpressType.Properties.DisplayMember = "EExpressType";
            this.lueEExpressType.Properties.ValueMember = "ID";
            this.lueEExpressType.Properties.PopulateColumns();
            this.lueEExpressType.Properties.Columns["ID"].Visible = false;
            this.lueEExpressType.Properties.PopupFormMinSize = new Size(this.lueEExpressType.Size.Width - 16, 0);
            this.lueEExpressType.Properties.ShowHeader = false;
            this.lueEExpressType.Properties.NullText = "";
            this.lueEExpressType.ItemIndex = 0;
        }

        /// <summary>
        /// Table 0 of the DataSet from GetFilterDataSet collects the conditions, one AddFilter call
        /// per condition. Some values are sent even when empty, such as the order numbers, buyer,
        /// barcode and date texts. Others, such as the selectors and the address parts, are sent
        /// only when they have a value. A "Goods" table may be added, and an "OrderBy" table is
        /// always added last.
        /// </summary>
        public DataSet GetFilter()
        {
            //返回查询条件的Dataset集
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dtCondition = ds.Tables[0];         //条件

            BusinessCommon.AddFilter("RetailOrderID", txtRetailOrderID.Text.ToString().Trim(), 0, dtCondition);
            BusinessCommon.AddFilter("EOrderID", txtEOrderID.Text.ToString().Trim(), 0, dtCondition);
            // "-1" is the "全部" row that InitSelectControl inserted. A fixed 0 is sent under a
            // different condition name in place of a status ID.
            if (lookUpOperatorStatus.EditValue.ToString().Trim() == "-1")
            {
                BusinessCommon.AddFilter("OperatorStatusID_AllPrint", 0, 1, dtCondition);
            }
            else
            {
                BusinessCommon.AddFilter("OperatorStatusID", lookUpOperatorStatus.EditValue.ToString().Trim(), 1, dtCondition);
            }
            string WarehouseNo = slcWarehouse.Value.ToString().Trim();
            if (WarehouseNo != "")
                BusinessCommon.AddFilter("WareHouse_No", WarehouseNo, 1, dtCondition);
            string CustomerNo = selectCustomer.Value.ToString().Trim();
            // In TaoBao mode the shop always comes from GlobalObject.ShopID, whatever the shop
            // selector shows.
            if (GlobalObject.VersionMode == VersionMode.TaoBao)
                CustomerNo = GlobalObject.ShopID;
            if (CustomerNo != "")
                BusinessCommon.AddFilter("Customer_id", CustomerNo, 1, dtCondition);
            string sellerNo = slcSellerNo.Value.ToString().Trim();
            if (sellerNo != "")
                BusinessCommon.AddFilter("KSCustomer_ID", sellerNo, 1, dtCondition);
            BusinessCommon.AddFilter("BuyerNo", txtBuyerNo.Text, 1, dtCondition);
            string logisticsNo = slcLogistics.Value.ToString().Trim();
            if (logisticsNo != "")
                BusinessCommon.AddFilter("LogisticsID", logisticsNo, 1, dtCondition);
            string pro = cboProvince.Text.ToString().Trim();
            if (pro != "")
                BusinessCommon.AddFilter("ReceiverState", pro, 1, dtCondition);
            string city = cboCity.Text.ToString().Trim();
            if (city != "")
                BusinessCommon.AddFilter("ReceiverCity", city, 1, dtCondition);
            string district = cboDistrict.Text.ToString().Trim();
            if (district != "")
                BusinessCommon.AddFilter("ReceiverDistrict", district, 1, dtCondition);
            // -1 in cmbSellerFlag means no flag filter.
            if (cmbSellerFlag.EditValue.ToString() != "-1")
                BusinessCommon.AddFilter("SellerFlag", cmbSellerFlag.EditValue.ToString(), 1, dtCondition);
            // The date bounds use the AddFilter overload without a third argument and pass the
            // editor text as it is, even when empty.
            BusinessCommon.AddFilter("RetailOrderDateBegin", SRetailOrderDate.Text, dtCondition);
            BusinessCommon.AddFilter("RetailOrderDateEnd", ERetailOrderDate.Text, dtCondition);
            BusinessCommon.AddFilter("Barcode", txtBarCode.Text, 0, dtCondition);
            BusinessCommon.AddFilter("PrintDateBegin", dtePrintDateBegin.Text, dtCondition);
            BusinessCommon.AddFilter("PrintDateEnd", dtePrintDateEnd.Text, dtCondition);
            if (lookUpPlatform.EditValue.ToString() != "-1")
            {
                BusinessCommon.AddFilter("PlatformID", lookUpPlatform.EditValue.ToString(), dtCondition);
            }
            if (!string.IsNullOrEmpty(txtKeyword.Text))
            {
                BusinessCommon.AddFilter("Keyword", txtKeyword.Text, 0, dtCondition);
            }
            int nBarCodeCount = 0;

            // One-barcode only gives 1, many-barcodes only gives 2, and both or neither gives 0.
            // For example, ticking just chkBarCdoeMuch sends BarCodeCount 2.
            if (chkBarCdoeOne.Checked && !chkBarCdoeMuch.Checked)
                nBarCodeCount = 1;
            else if (!chkBarCdoeOne.Checked && chkBarCdoeMuch.Checked)
                nBarCodeCount = 2;
            else
            {
                nBarCodeCount = 0;
            }
            BusinessCommon.AddFilter("BarCodeCount", nBarCodeCount, 0, dtCondition);

            int nQuantity = 0;
            // Uses the same rule as the barcode pair. When neither box is ticked, nQuantity keeps
            // its starting value of 0.
            if (chkQuantityOne.Checked && !chkQuantityMuch.Checked)
                nQuantity = 1;
            else if (!chkQuantityOne.Checked && chkQuantityMuch.Checked)
                nQuantity = 2;
            else if (chkQuantityOne.Checked && chkQuantityMuch.Checked)
                nQuantity = 0;
            BusinessCommon.AddFilter("Quantity", nQuantity, 0, dtCondition);

            // Both bounds are sent as a pair when either one is filled, so one of them may be an
            // empty string.
            if (!string.IsNullOrEmpty(txtQtyBegin.Text) || !string.IsNullOrEmpty(txtQtyEnd.Text))
            {
                BusinessCommon.AddFilter("QuantityB", txtQtyBegin.Text.Trim(), 0, dtCondition);
                BusinessCommon.AddFilter("QuantityE", txtQtyEnd.Text.Trim(), 0, dtCondition);
            }

            BusinessCommon.AddFilter("DeliveryDateBegin", SDeliveryDate.Text, dtCondition);
            BusinessCommon.AddFilter("DeliveryDateEnd", EDeliveryDate.Text, dtCondition);
            int isContainGoods = 0;
            if (chkContainGoods.Checked)
            {
                isContainGoods = 1;
            }

            // The goods table is sent only when the selector has text and returns a table. The
            // table is renamed "Goods" and added as a copy, because a DataTable can belong to only
            // one DataSet at a time.
            if (!string.IsNullOrEmpty(selectGoods.Text))
            {
                DataTable goodsTable = selectGoods.SelectProperties.GetSelectedDataTable();
                if (goodsTable != null)
                {
                    isContainGoods = 1;
                    BusinessCommon.AddFilter("IsContainGoods", isContainGoods, 0, dtCondition);
                    goodsTable.TableName = "Goods";
                    ds.Tables.Add(goodsTable.Copy());
                }
            }

            //快递面单类型
            var EExpressType = ConvertService.ConvertToInt(lueEExpressType.EditValue); //快递面单类型传整型
            if (EExpressType != -1)
            {
                BusinessCommon.AddFilter("EExpressType", EExpressType, 0, dtCondition);
            }

            //增加一个待分拣排序DataTable "col1-待分拣排序"，"col2-货品数量/物流编码", "col3-快递面单类型","col4-快递类型" 用于分拣数据的排序
            var orderBy = new DataTable("OrderBy");
            orderBy.Columns.Add("ID");
            orderBy.Columns.Add("Data");

            //col1 : 1-物流相同者在一起  2-货品数量相同者在一起 3-快篮号相同在一起
            if (chkOrderByLogist.Checked)
            {
                orderBy.Rows.Add("LogistOrGoodsNo", "1");
            }
            if (chkOrderByGoods.Checked)
            {
                orderBy.Rows.Add("LogistOrGoodsNo", "2");
            }
            if (chkOrderByFastBasketNo.Checked)
            {
                orderBy.Rows.Add("LogistOrGoodsNo", "3");
            }

            // IsPicked and IsContainCancelOrder are always sent, as 1 or 0. IsContainRefund is
            // sent, as 0, only when its box is unticked.
            if (chkIsPicked.Checked)
            {
                BusinessCommon.AddFilter("IsPicked", 1, 1, dtCondition);
            }
            else
            {
                BusinessCommon.AddFilter("IsPicked", 0, 1, dtCondition);
            }
            if (chkContainCancelOrder.Checked)
            {
                BusinessCommon.AddFilter("IsContainCancelOrder", 1, 1, dtCondition);
            }
            else
            {
                BusinessCommon.AddFilter("IsContainCancelOrder", 0, 1, dtCondition);
            }
            if (!ckeContainRefund.Checked)
            {
                BusinessCommon.AddFilter("IsContainRefund", 0, 1, dtCondition);
            }

            // Table order is conditions first, then Goods if present, then OrderBy.
            ds.Tables.Add(orderBy);
            BusinessCommon.AddFilter("IsAsyncLoadGoods", true, 1, dtCondition);
            return ds;
        }

        #endregion
        //整理打印数据集信息
        private DataSet GetPrintDataSet(DataRow[] rows, string IsPrintName)
        {
            //函数入口，用于检查是否将有效数据送打印
            DataSet ds = new DataSet();
            // dt becomes "KS2_Print" and holds only the key columns copied from the selected rows.
            // The method returns null to stop printing when a check fails, when rows is empty, or
            // when an express print mixes logistics companies.
            DataTable dt = new DataTable();
            // Every print kind except "SET" must pass IsPrintRow. When it fails, nothing is
            // printed.
            if (IsPrintName != "SET")
            {
                if (!IsPrintRow(rows))
                    return null;
            }

            //检查拣货明细表-如果之前已经打印过快递单，这次则不允许再打印快递单
            if ((IsPrintName.Trim() == "IsPrintExPress" || IsPrintName.Trim() == "IsNEWPrintExPress") && !isEPriew)
            {
                // Row 0 of checkTable holds the heading text "零售订单号". Each retail order that
                // CheckExistExamineGoodsByRetailOrderID reports as already printed adds another
                // row. The check is skipped while isEPriew is true.
                var checkTable = new DataTable();
                checkTable.Columns.Add("col1", typeof(string));
                var dr = checkTable.NewRow();
                checkTable.Rows.Add(dr);

                dr["col1"] = "零售订单号";
                foreach (DataRow row in rows)
                {
                    string retailOrderID = Convert.ToString(row["RetailOrderID"]).Trim();
                    if (KS2_RetailOrderExpressPrint.CheckExistExamineGoodsByRetailOrderID(retailOrderID))
                    {
                        var dr1 = checkTable.NewRow();
                        checkTable.Rows.Add(dr1);

                        dr1["col1"] = retailOrderID;
                    }
                }

                // The count must be above 1 because the heading row is always there. For example,
                // one already-printed order gives 2 rows and stops the print.
                if (checkTable.Rows.Count > 1)
                {
                    // The column is renamed to the warning text so that the dialog shows it as the
                    // heading over the listed orders.
                    checkTable.Columns[0].ColumnName = "以下单据已经打印过,请检查";
                    FormImportError fm = new FormImportError(checkTable);
                    fm.ShowDialog();
                    return null;
                }
            }

            //把选择要打印的零售单号的所处状态选择出来
            if (rows.Length > 0)
            {
                // The first selected row's status decides the key column for all rows.
                // RetailOrderID is used for the listed statuses, for "UPDATE", in TaoBao mode, or
                // when the isEPrint field is set. Otherwise SortingID is used.
                string str = rows[0]["Status"].ToString();
                if (str == "店铺配货中" || str == "未处理" || str == "已关闭" || IsPrintName == "UPDATE"
                    || GlobalObject.VersionMode == VersionMode.TaoBao)
                {

                    dt.Columns.Add("RetailOrderID");
                }
                else
                {
                    if (isEPrint)
                    {
                        dt.Columns.Add("RetailOrderID");
                    }
                    else
                    {
                        dt.Columns.Add("SortingID");
                    }
                }

            }

            //把打印的单据信息放入DataSet的中
            if (IsPrintName == "UPDATE")
            {
                // "UPDATE" adds extra columns. The copy loop reads every dt column by name from
                // the grid rows, so those rows must contain all of them.
                dt.Columns.Add("ExpressNo");
                dt.Columns.Add("LogisticsID");
                dt.Columns.Add("KSCustomer_ID");
                dt.Columns.Add("PlatformID");
                dt.Columns.Add("EOrderID");
                dt.Columns.Add("LogisticsProductCode");
                dt.Columns.Add("LogisticsProduct");
            }

            dt.TableName = "KS2_Print";
            if (rows.Length > 0)
            {
                // StartsWith matches both "IsPrintExPress" and "IsPrintExPressAgain", but not
                // "IsNEWPrintExPress". Those kinds require every row to have the same LogisticsId.
                if (IsPrintName.StartsWith("IsPrintExPress") && !IsLogisticsSame(rows))
                {
                    BusinessCommon.ShowMessage("一次只能打印同一个快递公司的快递单", "");
                    return null;
                }
                foreach (var row in rows)
                {
                    var dr = dt.NewRow();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Copies each value by column name, so only the key columns chosen above
                        // go to the report query.
                        dr[dc.ColumnName] = row[dc.ColumnName];
                    }

                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
                //如果是打印配货单，加入一个table到ds，里面加注配货单的排序方式 
                if (IsPrintName.Trim() == "IsPrintDelivery" || IsPrintName.Trim() == "IsPrintDelivery2")
                {
                    var orderBy = new DataTable("OrderBy");
                    orderBy.Columns.Add("ID");
                    orderBy.Columns.Add("Data");

                    //col1 : 1-物流相同者在一起  2-货品数量相同者在一起 3-快篮号相同在一起
                    if (chkOrderByLogist.Checked)
                    {
                        orderBy.Rows.Add("LogistOrGoodsNo", "1");
                    }
                    if (chkOrderByGoods.Checked)
                    {
                        orderBy.Rows.Add("LogistOrGoodsNo", "2");
                    }
                    if (chkOrderByFastBasketNo.Checked)
                    {
                        orderBy.Rows.Add("LogistOrGoodsNo", "3");
                    }

                    ds.Tables.Add(orderBy);
                }
                return ds;
            }

            // Reached only when rows is empty.
            return null;
        }

        //判断物流公司是否相同
        private bool IsLogisticsSame(DataRow[] rows)
        {
            // A null array or a single row counts as one company. Otherwise each later row is
            // compared through GetStringTrimEnd with the first row, and the loop stops at the
            // first difference. For example, A, A, B returns false at i = 2.
            if (rows == null || rows.Length <= 1)
            {
                return true;
            }

            bool bx = true;
            string lastLogisticID = GetStringTrimEnd(rows[0]["LogisticsId"]);
            for (int i = 1; i < rows.Length; i++)
            {
                string logisticID = GetStringTrimEnd(rows[i]["LogisticsId"]);
                if (lastLogisticID != logisticID)
                {
                    bx = false;
                    break;
                }
            }

            return bx;
        }

        //分别对不同的单据进行打印操作，包括打印、预览两种情况
        //打印类型 IsPrintName标记    
        private void DisposePrint(string IsPrintName, DataRow[] selectedRow, string printName, int printType, int isEPrint = 1)
        {
            // Commits any cell still being edited into its data row before the selected rows are
            // read, so an edit in progress is included in the print.
            gvExpressPrint.CloseEditor();
            gvExpressPrint.UpdateCurrentRow();
            //以上，将编辑的结果提交
            DataSet printDS = this.GetPrintDataSet(selectedRow, IsPrintName);
            DataSet rpDS = new DataSet();
            if (printDS != null)
            {
                // GetPrintDataSet returns a DataSet only when rows is not empty, so selectedRow[0]
                // exists here. logisticsl starts as that row's logistics ID. Most branches then
                // replace it with the report template name used in the .repx path at the end.
                string logisticsl = selectedRow[0]["LogisticsId"].ToString().Trim();
                string report;
                switch (IsPrintName)
                {
                    #region 分拣类
                    case "IsPickPrintByGroup":
                        //分拣建议单
                        logisticsl = "KSDeliverySumByGroup";
                        rpDS = KS2_RetailOrderExpressPrint.GetPickingPrintBillGroup(printDS, GlobalObject.UserID);

                        break;

                    case "IsPickPrintBySortingID":
                        //下架建议单
                        logisticsl = "KSDeliverySumBySortingID";

                        // The report's receiver names are replaced with decrypted ones. The
                        // decryptors take a table of retail order IDs taken from the report's
                        // "零售订单号" column.
                        rpDS = KS2_RetailOrderExpressPrint.GetPickingPrintBillBySortingID(printDS, GlobalObject.UserID);

                        //解密收件人信息
                        DataTable retailOrderTable = PddSafeLog.GetEmptyDataTableForReceiverInfo();
                        // Adds one entry per report row, so an order that appears on several
                        // report rows is listed more than once.
                        foreach (DataRow errorRow in rpDS.Tables[0].Rows)
                        {
                            DataRow dr = retailOrderTable.NewRow();
                            dr["RetailOrderID"] = errorRow["零售订单号"];
                            retailOrderTable.Rows.Add(dr);
                        }

                        if (retailOrderTable.Rows.Count > 0)
                        {
                            DataTable tempTable = PddSafeLog.DecryptMask(retailOrderTable);
                            if (tempTable != null)
                            {
                                if (tempTable.Rows.Count > 0)
                                {
                                    foreach (DataRow safeRow in tempTable.Rows)
                                    {
                                        // The order ID is put inside single quotes in the Select
                                        // filter text, and every report row with that ID gets the
                                        // decrypted name.
                                        DataRow[] rows = rpDS.Tables[0].Select("零售订单号='" + safeRow["RetailOrderID"] + "'");
                                        foreach (DataRow row in rows)
                                        {
                                            row["收件人"] = safeRow["ReceiverName"];
                                        }
                                    }
                                }
                            }

                            // The second decryptor runs on the same order list after the first.
                            // Where both return a name for an order, this one is written last and
                            // is kept.
                            tempTable = VIPMarketPlaceSafeLog.DecryptReceiverInfo(retailOrderTable);
                            if (tempTable != null && tempTable.Rows.Count > 0)
                            {
                                foreach (DataRow safeRow in tempTable.Rows)
                                {
                                    DataRow[] rows = rpDS.Tables[0].Select("零售订单号='" + safeRow["RetailOrderID"] + "'");
                                    foreach (DataRow row in rows)
                                    {
                                        row["收件人"] = safeRow["ReceiverName"];
                                    }
                                }
                            }
                        }


                        // When an "Exception" table with rows comes back, the user can choose to
                        // open the detail view. The template print below still goes ahead.
                        if (rpDS.Tables.Contains("Exception"))
                        {
                            if (rpDS.Tables["Exception"].Rows.Count > 0)
                            {
                                if (XtraMessageBox.Show("生成下架建议单失败，是否查看详细数据？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    frmException exceptionForm = new frmException();
                                    exceptionForm.dtException = rpDS.Tables[1];
                                    exceptionForm.ShowDialog();
                                }
                            }
                        }

                        break;
                    #endregion
                    case "IsPrintExPress":
                    case "IsPrintExPressAgain":
                        {
                            rpDS = GetStatusPrintDataSet(selectedRow, printDS);
                            // When IsSetJDSafe is on, rows with 平台编号 2 get an extra JD log. Every
                            // row then also gets a platform-based log, so those rows are logged
                            // twice. printType 1 logs "打印", and any other value logs "预览".
                            if (IsSetJDSafe)
                            {
                                var selectedCustomerAndJDRows = rpDS.Tables[0].Select("平台编号 =2");
                                foreach (var row in selectedCustomerAndJDRows)
                                {
                                    string customerNo = row["渠道编号"].ToString();
                                    string platformOrderID = row["线上订单号"].ToString();
                                    JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", customerNo, printType == 1 ? "打印" : "预览",
                                        platformOrderID);
                                }
                            }

                            foreach (DataRow row in rpDS.Tables[0].Rows)
                            {
                                int platformId = Convert.ToInt32(row["平台编号"]);
                                string customerNo = row["渠道编号"].ToString();
                                string platformOrderID = row["线上订单号"].ToString();
                                Torvoza.Kingshop.Safe.Common.SaveSafeLogByPlatformIDByAsync(platformId, "KS2_ExpressPrint",
                                    customerNo, printType == 1 ? "打印" : "预览", platformOrderID);
                            }

                            //如果是京东快递 
                            var isJD = ConvertService.ConvertToInt(selectedRow[0]["EExpressType"]) == 2;
                            // JD handling is chosen from the first selected row's EExpressType
                            // alone.
                            if (isJD)
                            {
                                // JDCpCode is read from the KS2_Logistics row for the first row's
                                // LogisticsID.
                                string cpCode =
                                    ConvertService.ConvertToString(Generic.GetScaleData("KS2_Logistics", "LogisticsID",
                                        ConvertService.ConvertToString(selectedRow[0]["LogisticsID"]), "JDCpCode"));

                                string templateType = "0";//模板类型
                                // The key string is the logistics ID plus ",2", matched against
                                // LogisticsID and EExpressType. When no row matches, templateType
                                // stays "0".
                                var ds = KS2_Commons.GetCustomTableColumns("KS2_LogisticsEExpressAdd", "LogisticsID,EExpressType",
                                    ConvertService.ConvertToString(selectedRow[0]["LogisticsID"]) + ",2", "TemplateType").Result;
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    templateType = ConvertService.ConvertToString(ds.Tables[0].Rows[0]["TemplateType"]);
                                }

                                // An "SF" code (case-insensitive) picks the SF template. Otherwise
                                // TemplateType "6" picks the single-section template, and any
                                // other type the normal one. All three go on to the shared .repx
                                // print.
                                if (cpCode.Trim().ToUpper() == "SF")
                                {
                                    logisticsl = "JDSFExpressNoPrint";
                                }
                                else
                                {
                                    //判断是否时单声道
                                    if (templateType == "6")
                                    {
                                        logisticsl = "JDExpressNoPrint_SingleSection";
                                    }
                                    else
                                    {
                                        logisticsl = "JDExpressNoPrint";
                                    }
                                }
                            }
                            else
                            {
                                var logisticsName = selectedRow[0]["LogisticsName"].ToString().Trim(); //是否是顺丰物流
                                var isSFAPI = KingShop.BLL.Common.ReadAppSetting("isSFAPI");
                                // True only when the isSFAPI app setting equals "TRUE" (any case)
                                // and the logistics name contains "顺丰".
                                bool isSFLogistics = (isSFAPI != "" && isSFAPI.ToUpper() == "TRUE" && logisticsName.Contains("顺丰"));


                                // "1" selects CaiNiaoPrint and "2" selects the cloud path. Any
                                // other value, such as an empty one, keeps the .repx path unless
                                // the EExpressType 4 image path applies.
                                var IsCaiNoaiPrint = CaiNiaoPrintEx.Tool.ReadIni("CaiNiaoPrintEx",
                                    "CaiNiaoPrintEx",
                                    "CaiNiaoPrintOpend");

                                // && binds tighter than ||, so this reads as SF, or the JD
                                // logistics ID, or a CaiNiao setting that is neither "1" nor "2".
                                if (isSFLogistics ||
                                    logisticsl == jdLogisticsID ||
                                    IsCaiNoaiPrint != "1" && IsCaiNoaiPrint != "2")
                                {
                                    //给"重新打印"这一列加上值
                                    rpDS.Tables[0].Columns.Add("重新打印", typeof(string));
                                    foreach (DataRow row in rpDS.Tables[0].Rows)
                                    {
                                        row["重新打印"] = "重新打印";
                                    }

                                    // logisticsl has not been changed on this path, so the lookup
                                    // uses the first row's LogisticsId.
                                    var table = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsId,CpCode", "LogisticsId", logisticsl);

                                    if (table.Rows.Count > 0)
                                    {
                                        // isEPrint here is the method parameter, which hides the
                                        // field of the same name that GetPrintDataSet reads. A
                                        // value of 2 always adds "E_". Otherwise "E_" is added
                                        // only when CpCode is not empty. For example, SF with a
                                        // CpCode gives template "E_SF".
                                        if (isEPrint == 2) //如果 该打印是【重新打印】时
                                        {
                                            logisticsl = "E_" + logisticsl;//--判断是否是电子面单，老方式需要加上
                                        }
                                        else
                                        {
                                            //只要有CpCode，说明是电子面单 
                                            if (table.Rows[0]["CpCode"].ToString() != "")
                                            {
                                                logisticsl = "E_" + logisticsl;//--判断是否是电子面单，老方式需要加上
                                            }
                                        }
                                    }

                                    //如果打开了顺丰接口，
                                    if (isSFLogistics)
                                    {
                                        // SF data conversion runs only when the template name is
                                        // exactly "SF" or "E_SF".
                                        if ((logisticsl == "SF" || logisticsl == "E_SF"))
                                        {
                                            rpDS = GetSFFMPrintData(rpDS);
                                        }
                                    }
                                }

                                else
                                {
                                    // Type 4 prints as images and returns at once, so the .repx
                                    // print and the operation log at the end are skipped.
                                    var isCaiNiaoAPI = ConvertService.ConvertToInt(selectedRow[0]["EExpressType"]) == 4; //是否是菜鸟API面单
                                    if (isCaiNiaoAPI)
                                    {
                                        DataTable table = rpDS.Tables[0].Copy();
                                        DataTable dataInfoTable = GetJITXPrintData(table);
                                        if (printType == 1)
                                        {
                                            PrintImage(dataInfoTable, printName, 0); //打印
                                        }
                                        else if (printType == 2)
                                        {
                                            // Clears the preview flag so that the next express
                                            // print runs the already-printed check again.
                                            isEPriew = false;//重置为false
                                            PrintImage(dataInfoTable, printName, 1); //预览
                                        }
                                        return;
                                    }

                                    if (IsCaiNoaiPrint == "1")
                                    {
                                        // Any printType other than 1 is passed as preview.
                                        CaiNiaoPrint(rpDS, printName, printType == 1 ? false : true);
                                    }
                                    else
                                    {
                                        // The wait loop below stops as soon as ps.flag is true, so
                                        // it is cleared before the cloud call. A flag left set
                                        // from an earlier print would end the wait at once.
                                        ps.flag = false;
                                        ps.status = true;
                                        ps.message = string.Empty;
                                        ps.preivewAddress = null;

                                        caiNiaoPrint.printSuccessCallback = new CaiNiaoPrintEx.CaiNiaoPrintCloud.PrintSuccessCallback(printSuccessCallback);

                                        bool bPrint = CaiNiaoPrintCloud(rpDS, printName, printType == 1 ? false : true);
                                        if (bPrint)
                                        {
                                            // Polls up to 75 times at 200 ms, which blocks this
                                            // thread for at most 15 seconds. It stops early when
                                            // ps.flag becomes true, and the preview view opens
                                            // afterwards for any printType other than 1.
                                            int count = 75;
                                            //这里打印之后需要进行等待，因为会有异步的回调事件
                                            do
                                            {
                                                count--;
                                                System.Threading.Thread.Sleep(200);
                                            } while (!ps.flag && count > 0);
                                            if (printType != 1)
                                            {
                                                ShowEprintView();
                                            }
                                        }

                                    }
                                    // Both CaiNiao paths return here, skipping the .repx print and
                                    // the operation log.
                                    return;
                                }
                            }
                        }
                        break;
                    // Both delivery forms use the same query and receiver decryption and differ
                    // only in their template. Invoices are not decrypted.
                    case "IsPrintDelivery":     //配货单
                        logisticsl = "KSDelivery";
                        rpDS = KS2_RetailOrderExpressPrint.GetDeliverPrintBillBySortingID(printDS, GlobalObject.UserID);
                        DecryptReceiverInfoEx(rpDS);
                        break;

                    case "IsPrintDelivery2":    //配货单(2)
                        logisticsl = "KSDelivery2";    //套打配货单
                        rpDS = KS2_RetailOrderExpressPrint.GetDeliverPrintBillBySortingID(printDS, GlobalObject.UserID);
                        DecryptReceiverInfoEx(rpDS);
                        break;

                    case "IsPrintInvoice":      //发票
                        logisticsl = "KSInvoice";

                        rpDS = KS2_RetailOrderExpressPrint.GetInvoicePrintBillBySortingID(printDS, GlobalObject.UserID);
                        break;
                }

                //自定制打印 
                report = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + logisticsl + ".repx";
                //如果要打印，直接
                if (printType == 1)
                {
                    //打印
                    SizeManager.Print(report, rpDS, false, printName);
                    //页面相应动作记录 - 打印
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, ModuleName, "",
                        "");
                }
                //如果要预览，只重置打印单子的打印类型为预览，不用考虑其他数据
                else if (printType == 2)
                {
                    // Clearing isEPriew makes the next express print run the already-printed check
                    // again. A printType other than 1 or 2 neither prints nor logs.
                    isEPriew = false;
                    SizeManager.Preview(report, rpDS);

                    //页面相应动作记录 - 预览
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "打印预览", "",
                        "");
                }
            }
        }
    }
}
