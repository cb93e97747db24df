/*
 * Lets the user split one order into several: the order's outstanding lines are loaded once, shown
 * read-only in the upper grid, and copied into an editable lower grid with an extra ID column,
 * where rows sharing an ID become one new order. While the user edits the lower grid, InitEditors
 * keeps the ColorID, Long and Size drop-downs limited to the options the original order has for
 * the row's goods number. These drop-downs are rebuilt whenever a row gains focus or its goods
 * number changes. On Split, CheckBeforeSplit validates the rows and compares quantities with the
 * original. The lower table is then sent to the server, and the new bill ID is kept in
 * ResultNewBillID for the caller.
 */
namespace Torvoza.Eip
{
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Fgs.Agent;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Torvoza.Common;

    public partial class SplitOrderForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// The order lines as loaded, with columns reordered. They serve as the lookup source for
        /// goods numbers and their colour, length and size options, and as the target totals in
        /// CheckBeforeSplit.
        /// </summary>
        private DataSet OriginalData;
        /// <summary>
        /// Copy of OriginalData plus an ID column. The lower grid binds to its first table, so user
        /// edits land here directly and this set is what gets sent to the server.
        /// </summary>
        private DataSet SplitData;

        /// <summary>
        /// Set only after a successful split, just before DialogResult becomes OK; the caller reads
        /// it once the dialog closes.
        /// </summary>
        public string ResultNewBillID;
        private string _OrderID = "";
        /// <summary>
        /// The three drop-downs are replaced with new instances by each InitEditors call, so these
        /// fields always point at the editors currently attached to the Size, Long and ColorID
        /// columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbSize = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbLong = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbColor = null;
        /// <summary>
        /// Last ID handed to a new row. Loaded rows default to ID 1 and the increment happens
        /// before use, so the first added row gets 2, the next 3, and so on.
        /// </summary>
        private int NewID = 1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevGridControl dgOriginalGoods;
        private DevGridView gvOriginalGoods;
        private DevGridControl dgSpiltGoods;
        private DevGridView gvSpiltGoods;
        private GroupBox groupBox1;
        private GroupBox groupBox2;


        /// <summary>
        /// Only stores the order ID; data is fetched in the Load handler, so the ID must be set
        /// before the form is shown.
        /// </summary>
        public SplitOrderForm(string orderID)
        {
            _OrderID = orderID;
            InitializeComponent();
        }

        /// <summary>
        /// Runs when ShowData binds the upper grid. It restores the user's saved layout for this
        /// view, applies column captions and makes the grid read-only.
        /// </summary>
        private void dgOriginalGoods_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, Torvoza.Common.GlobalObject.UserID, gvOriginalGoods, gvOriginalGoods.Name);
            Dictionary<string, string> dict = new Dictionary<string, string>()
            {
                {"Goods_No","货号"},
                {"Goods_Name","货品名称"},
                {"ColorID","颜色编号"},
                {"Color","颜色说明"},
                {"Long","内长"},
                {"Size","尺码"},
                {"Quantity","数量"},
                {"Price","订货价"},
                {"Deliver_Date","交货日期"},
                {"Remark","说明"}
            };
            LanguageManager.GridViewSetCaption(gvOriginalGoods, "", dict, true);
            gvOriginalGoods.OptionsBehavior.Editable = false;

            // The option value becomes a .NET numeric format, e.g. "2" gives "n2", so 1234.5 shows
            // as 1,234.50. The default "2" is used when the option is absent.
            int priceDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
            gvOriginalGoods.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOriginalGoods.Columns["Price"].DisplayFormat.FormatString = "n" + priceDigit.ToString();

            // Footer total of the outstanding quantity, for comparison with the split grid's total
            // below.
            gvOriginalGoods.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Runs when ShowData binds the lower grid; layout, captions, price format and quantity
        /// total match the upper grid, but this grid stays editable.
        /// </summary>
        private void dgSpiltGoods_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, Torvoza.Common.GlobalObject.UserID, gvSpiltGoods, gvSpiltGoods.Name);
           
            Dictionary<string, string> dict = new Dictionary<string, string>()
            {
                {"ID","序号"},
                {"Goods_No","货号"},
                {"Goods_Name","货品名称"},
                {"ColorID","颜色编号"},
                {"Color","颜色说明"},
                {"Long","内长"},
                {"Size","尺码"},
                {"Quantity","数量"},
                {"Price","订货价"},
                {"Deliver_Date","交货日期"},
                {"Remark","说明"}
            };
            LanguageManager.GridViewSetCaption(gvSpiltGoods, "", dict, true);

            int priceDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
            gvSpiltGoods.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSpiltGoods.Columns["Price"].DisplayFormat.FormatString = "n" + priceDigit.ToString();

            gvSpiltGoods.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            
            // Goods_Name and Color are locked because InitEditors and the colour drop-down fill
            // them from the original lines; every other column, ID included, can be typed in.
            foreach (DevExpress.XtraGrid.Columns.GridColumn dgc in gvSpiltGoods.Columns)
            {
                if (dgc.FieldName == "Goods_Name" || dgc.FieldName == "Color")
                {
                    dgc.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    dgc.OptionsColumn.AllowEdit = true;
                }
            }
        }

        private void gvSpiltGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the goods-number column gets the shared key handling; keys in other columns
            // keep the grid's default behaviour.
            if(gvSpiltGoods.FocusedColumn.FieldName == "Goods_No")
                BusinessCommon.BillGoodsDetailKeyDown(gvSpiltGoods, e);
        }

        private void gvSpiltGoods_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Goods_No")
            {
                // The shared row update for a newly entered goods number runs first; the checks
                // below still run for the same change.
                BusinessCommon.UpdateCurrentGridRow(gvSpiltGoods);
            }
            if (e.Column.FieldName == "Deliver_Date")
            {
                // After a delivery date is entered, focus jumps to the price column.
                gvSpiltGoods.FocusedColumn = gvSpiltGoods.Columns["Price"];
            }
            else if (e.Column.FieldName == "Quantity" && e.RowHandle  > -1)
            {
                DataRow dr = gvSpiltGoods.GetDataRow(e.RowHandle);
                // Compares the row's stored Quantity with the value just entered. When the stored
                // number is lower, the user is warned and the stored number is written back into
                // the cell.
                if(ConvertService.ConvertToInt(dr["Quantity"]) < ConvertService.ConvertToInt(e.Value))
                {
                    BusinessCommon.ShowMessage("要拆分的数量不能大于订单数量!", "");
                    gvSpiltGoods.SetRowCellValue(e.RowHandle, e.Column, dr["Quantity"]);
                }
            }
        }

        /// <summary>
        /// Prepares a row added in the lower grid. InitEditors("") empties the three drop-downs, so
        /// nothing can be picked until a goods number is entered.
        /// </summary>
        private void gvSpiltGoods_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            InitEditors("");
            gvSpiltGoods.FocusedColumn = gvSpiltGoods.Columns["Goods_No"];
            // Pre-increment gives each added row its own new ID, starting at 2, so by default it
            // forms a separate order from the loaded rows, which are ID 1.
            gvSpiltGoods.SetFocusedRowCellValue("ID", ++this.NewID);
            gvSpiltGoods.SetFocusedRowCellValue("Deliver_Date", Generic.GetServerDate().Date);
            // The remark is copied from the first original line, so ShowData must have loaded at
            // least one row before a row can be added.
            gvSpiltGoods.SetFocusedRowCellValue("Remark", OriginalData.Tables[0].Rows[0]["Remark"]);
        }
 
        private void gvSpiltGoods_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Skips the checks when the editor value has not changed, so just leaving a cell does
            // not rebuild the drop-downs or reformat the price.
            if (!Torvoza.Common.GenericCommon.GridViewIsCellModified(gvSpiltGoods) )
                return;
           
            if (gvSpiltGoods.FocusedColumn.FieldName == "Goods_No")
            {
                string goodsNo = ConvertService.ConvertToString(e.Value).TrimEnd();
                // An unknown or blank goods number makes InitEditors return false. The entered
                // text is then replaced with empty, so a goods number that is not in the original
                // order cannot be saved.
                if (!InitEditors(goodsNo))
                {
                    e.Value = "";
                }
            }
            else if (gvSpiltGoods.FocusedColumn.FieldName == "Price")
            {
                decimal price = ConvertService.ConvertToDecimal(e.Value);
                // Rounds the typed price with the shared purchase-price rule before it is stored
                // in the cell.
                price = BusinessCommon.BillFormatPurchasePriceDecimal(price);
                e.Value = price;
            }
        }

        /// <summary>
        /// The three column editors are shared by all rows, so moving to another row must reload
        /// the options for that row's goods. Rows without a goods number keep whatever editors were
        /// last built.
        /// </summary>
        private void gvSpiltGoods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string goodsNo = ConvertService.ConvertToString( gvSpiltGoods.GetFocusedRowCellValue("Goods_No")).Trim();
            if (!string.IsNullOrWhiteSpace(goodsNo))
            {
                InitEditors(goodsNo);
            }
        }

        /// <summary>
        /// Sets the caption to the fixed prefix plus the order ID, then loads both grids.
        /// </summary>
        private void SplitOrderForm_Load(object sender, EventArgs e)
        {
            this.Text = "拆分订单-" + _OrderID;
            ShowData();
        }
 
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; ResultNewBillID is left unset.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only the read-only original grid is exported, not the split rows.
            BusinessCommon.GridViewExportToExcel(gvOriginalGoods);
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            // Commits the value still in the active cell and the pending row into SplitData;
            // otherwise the last edit would not be checked or sent.
            gvSpiltGoods.PostEditor();
            gvSpiltGoods.UpdateCurrentRow();

            if (!CheckBeforeSplit())
                return;

            // The whole split table goes to the server in one call together with the user ID; the
            // returned bill ID is kept for the caller.
            ResultNewBillID = Torvoza.Fgs.Agent.Orders.SplitOrder(_OrderID, SplitData, Torvoza.Common.GlobalObject.UserID);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        /// <summary>
        /// Loads the order's split data, keeps a private copy and builds the split copy from it.
        /// Binding the two grids at the end raises their DataSourceChanged handlers.
        /// </summary>
        private void ShowData()
        {
            DataSet ds = Torvoza.Fgs.Agent.Orders.GetOrderSplitData(_OrderID);
            //存放原始数据
            OriginalData = ds.Copy();
            DataTable dt = OriginalData.Tables[0];
            // Moves Price to the slot Quantity held, then Deliver_Date to the slot Price now
            // holds, and Remark to the end. This is done before SplitData is copied, so both grids
            // share the order.
            dt.Columns["Price"].SetOrdinal(dt.Columns["Quantity"].Ordinal);
            dt.Columns["Deliver_Date"].SetOrdinal(dt.Columns["Price"].Ordinal);
            dt.Columns["Remark"].SetOrdinal(dt.Columns.Count - 1);
            //存放拆分后的数据
            SplitData = OriginalData.Copy();
            DataTable SplitDataTable = SplitData.Tables[0];
            // Int16 ID column with default 1, put first. Every original line therefore starts in
            // split 1, and submitting unchanged produces one order with all lines.
            System.Data.DataColumn dc = new DataColumn("ID", typeof(System.Int16));
            dc.DefaultValue = 1;
            SplitDataTable.Columns.Add(dc);
            SplitDataTable.Columns["ID"].SetOrdinal(0);

            dgOriginalGoods.DataSource = dt;
            dgSpiltGoods.DataSource = SplitDataTable;
        }

        /// <summary>
        /// Combo items read "ColorID：Color" with a full-width colon. Only the ID part is kept in
        /// the cell, and the colour name is looked up again from the items.
        /// </summary>
        private void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editText = gvSpiltGoods.EditingValue.ToString().Trim();
            string[] arrS = editText.Split('：');

            string colorID = arrS[0];
            gvSpiltGoods.EditingValue = colorID;

            gvSpiltGoods.SetFocusedRowCellValue(gvSpiltGoods.Columns["ColorID"], colorID);

            string colorName = GetColorNameByID(colorID);
            gvSpiltGoods.SetRowCellValue(gvSpiltGoods.FocusedRowHandle, "Color", colorName);
        }

        /// <summary>
        /// Scans the items of the ColorID editor currently attached; the last item whose ID part
        /// matches wins. Items without a colon are skipped, and an unknown ID gives "".
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCom = (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(gvSpiltGoods.Columns["ColorID"].ColumnEdit);
            string[] arrS = null;
            string colorName = "";

            foreach (string item in repCom.Items)
            {
                arrS = item.Split('：');
                if (arrS.Length > 1)
                {
                    if (arrS[0] == colorID)
                    {
                        colorName = arrS[1];
                    }
                }
            }

            return colorName;
        }

        /// <summary>
        /// Returns true only when every row is complete and consistent and the quantities match, or
        /// the user agrees to go on despite a mismatch. Each failure shows a message and stops at
        /// the first problem found.
        /// </summary>
        private bool CheckBeforeSplit()
        {
            if (SplitData.Tables[0].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("请输入拆分货品明细", "");
                return false;
            }
            else
            {
                DataTable dtSplitData = SplitData.Tables[0];

                foreach (DataRow dr in dtSplitData.Rows)
                {
                    if(string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["ID"])))
                    {
                        BusinessCommon.ShowMessage("序号不允许为空", "");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Goods_No"])))
                    {
                        BusinessCommon.ShowMessage("货号不允许为空", "");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["ColorID"])))
                    {
                        BusinessCommon.ShowMessage("颜色编号不允许为空", "");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Long"])))
                    {
                        BusinessCommon.ShowMessage("内长不允许为空", "");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Size"])))
                    {
                        BusinessCommon.ShowMessage("尺码不允许为空", "");
                        return false;
                    }
                    // Blank or non-numeric quantities are taken as zero here and rejected the same
                    // way.
                    if (ConvertService.ConvertToInt(dr["Quantity"]) == 0)
                    {
                        BusinessCommon.ShowMessage("数量不允许为零", "");
                        return false;
                    }
                }

                // Goods numbers are trimmed in the table itself so the distinct lists and the
                // quoted filters below group equal goods numbers together.
                foreach (DataRow drS in dtSplitData.Rows)
                {
                    drS["Goods_No"] = drS["Goods_No"].ToString().Trim();
                }
                // Distinct ID values, and distinct (ID, Goods_No) pairs, drive the per-order
                // consistency checks.
                DataTable dtID = dtSplitData.DefaultView.ToTable(true, "ID");
                DataTable dtIDandGoodsNo = dtSplitData.DefaultView.ToTable(true, "ID", "Goods_No");

                foreach (DataRow idRow in dtID.Rows)
                {
                    DataRow[] rs = dtSplitData.Select(string.Format("ID = {0}", ConvertService.ConvertToInt(idRow["ID"])));
                    if (rs != null && rs.Length != 0)
                    {
                        //Remark判断，相同序号和货号下，货品说明需一致
                        DataTable dtDistRemark = dtSplitData.DefaultView.ToTable(true, "ID", "Goods_No", "Remark");
                        DataRow[] rowsDtDistRemark = dtDistRemark.Select("ID = " + idRow["ID"].ToString());
                        foreach (DataRow dfc in rowsDtDistRemark)
                        {
                            DataRow[] rowsS = dtDistRemark.Select("ID = " + idRow["ID"].ToString() + " AND Goods_No = '" + dfc["Goods_No"].ToString() + "'");
                            if(rowsS.Length > 1)
                            {
                                BusinessCommon.ShowMessage("相同序号、货号下，货品说明需要保持一致", "");
                                return false;
                            }
                        }

                        //交货日期、订货价格判断
                        DataRow[] irs = dtIDandGoodsNo.Select(string.Format("ID = {0}", ConvertService.ConvertToInt(idRow["ID"])));
                        if (irs != null && irs.Length != 0)
                        {
                            foreach (DataRow drIn in irs)
                            {
                                DataRow[] drd = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}'", ConvertService.ConvertToInt(idRow["ID"]), ConvertService.ConvertToString(drIn["Goods_No"])));
                                if (drd != null && drd.Length != 0)
                                {
                                    if (ConvertService.ConvertToString(drd[0]["Deliver_Date"]) == "")
                                    {
                                        BusinessCommon.ShowMessage("交货日期不允许为空!", "");
                                        return false;
                                    }
                                    DataRow[] drdate = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}' AND Deliver_Date = '{2}'", ConvertService.ConvertToInt(idRow["ID"]),
                                        ConvertService.ConvertToString(drd[0]["Goods_No"]), ConvertService.ConvertToString(drd[0]["Deliver_Date"])));
                                    // Example: three rows for ID 2 and one goods number, two dated
                                    // the same as the first, give 3 against 2 and fail.
                                    if (drdate != null && drd.Length != drdate.Length)
                                    {
                                        BusinessCommon.ShowMessage("相同序号、货号下，交货日期需要保持一致", "");
                                        return false;
                                    }
                                    // ISNULL treats a missing price as 0, so blank and zero prices
                                    // count as equal.
                                    DataRow[] drp = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}' AND ISNULL(Price,0) = {2}", ConvertService.ConvertToInt(idRow["ID"]), 
                                        ConvertService.ConvertToString(drd[0]["Goods_No"]), ConvertService.ConvertToDecimal(drd[0]["Price"])));
                                    if (drp != null && drd.Length != drp.Length)
                                    {
                                        BusinessCommon.ShowMessage("相同序号、货号下，订货价需要保持一致", "");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Totals the split quantity for each original (Goods_No, ColorID, Long, Size)
                // line. For example, an original 10 split as 6 and 4 matches, while 6 alone is a
                // mismatch.
                bool chekQut = false;
                foreach (DataRow dr in OriginalData.Tables[0].Rows)
                {
                    int qut = ConvertService.ConvertToInt(SplitData.Tables[0].Compute("SUM(Quantity)", string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'",
                        new string[] { ConvertService.ConvertToString(dr["Goods_No"]), ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]), ConvertService.ConvertToString(dr["Size"]) })));
                    if (qut != ConvertService.ConvertToInt(dr["Quantity"]))
                    {
                        chekQut = true;
                        break;
                    }
                }
                if(chekQut)
                {
                    // On a mismatch the user may still go on; No is the default button, so
                    // pressing Enter cancels.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "拆单汇总数量与原单欠数不等，是否继续？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Rebuilds the three drop-downs for the focused row from the original lines with this
        /// goods number, and writes the goods name. It returns false, after blanking Goods_No, when
        /// the number is empty or not in the original order.
        /// </summary>
        private bool InitEditors(string goodsNo)
        {
            DataRow currentRow = gvSpiltGoods.GetFocusedDataRow();
            // Read before the row is changed, so a change of goods can be detected below.
            string preGoodsNo = ConvertService.ConvertToString(currentRow["Goods_No"]).TrimEnd();

            // The empty case attaches empty drop-downs, so colour, length and size cannot be
            // chosen until a valid goods number is given.
            if (string.IsNullOrWhiteSpace(goodsNo))
            {
                ricbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbColor.Items.Clear();
                ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);
                gvSpiltGoods.Columns["ColorID"].ColumnEdit = ricbColor;
                ricbColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                ricbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbLong.Items.Clear();
                gvSpiltGoods.Columns["Long"].ColumnEdit = ricbLong;
                ricbLong.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                ricbSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbSize.Items.Clear();
                gvSpiltGoods.Columns["Size"].ColumnEdit = ricbSize;
                ricbSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                currentRow["Goods_No"] = "";

                return false;
            }

            // The match is on the trailing-trimmed text, as an exact filter value.
            DataRow[] drs = GenericCommon.GetDataRowArrayByDataTableSelect(OriginalData.Tables[0], "Goods_No = '" + goodsNo.TrimEnd() + "'");
            if (drs == null || drs.Length == 0)
            {
                BusinessCommon.ShowMessage("不能录入原单中没有的货号", "");
                currentRow["Goods_No"] = "";
                return false;
            }
            else
            {
                currentRow["Goods_Name"] = ConvertService.ConvertToString(drs[0]["Goods_Name"]).TrimEnd();
                currentRow["Goods_No"] = ConvertService.ConvertToString(drs[0]["Goods_No"]).TrimEnd();

                // Only a different goods number, compared without case, clears the previous
                // colour, length and size. Re-entering the same one keeps the choices made.
                if (!preGoodsNo.Equals(ConvertService.ConvertToString(drs[0]["Goods_No"]).TrimEnd(), StringComparison.OrdinalIgnoreCase))
                {
                    gvSpiltGoods.SetFocusedRowCellValue(gvSpiltGoods.Columns["ColorID"], "");
                    gvSpiltGoods.SetFocusedRowCellValue(gvSpiltGoods.Columns["Color"], "");

                    gvSpiltGoods.SetFocusedRowCellValue(gvSpiltGoods.Columns["Long"], "");
                    gvSpiltGoods.SetFocusedRowCellValue(gvSpiltGoods.Columns["Size"], "");
                }

                string goodsName = string.Empty;

                ricbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                ricbColor.Items.Clear();
                ricbLong.Items.Clear();
                ricbSize.Items.Clear();

                // Every original line for this goods number adds its colour pair, length and size
                // once, so each list holds only the combinations the order contains.
                foreach (DataRow dr in drs)
                {
                    goodsName = ConvertService.ConvertToString(dr["ColorID"]).TrimEnd() + "：" + ConvertService.ConvertToString(dr["Color"]).TrimEnd();
                    if (!ricbColor.Items.Contains(goodsName)) ricbColor.Items.Add(goodsName);

                    goodsName = ConvertService.ConvertToString(dr["Long"]).TrimEnd();
                    if (!ricbLong.Items.Contains(goodsName)) ricbLong.Items.Add(goodsName);

                    goodsName = ConvertService.ConvertToString(dr["Size"]).TrimEnd();
                    if (!ricbSize.Items.Contains(goodsName)) ricbSize.Items.Add(goodsName);
                }

                ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);


                gvSpiltGoods.Columns["ColorID"].ColumnEdit = ricbColor;
                ricbColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                // When only one option exists it is filled in directly; colour also sets the Color
                // name from the text after the colon.
                if (ricbColor.Items.Count == 1)
                {
                    string[] arrColor = ricbColor.Items[0].ToString().Split('：');
                    currentRow["ColorID"] = arrColor[0];
                    currentRow["Color"] = arrColor[1];
                }

                gvSpiltGoods.Columns["Long"].ColumnEdit = ricbLong;
                ricbLong.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                if (ricbLong.Items.Count == 1) currentRow["Long"] = ricbLong.Items[0];

                gvSpiltGoods.Columns["Size"].ColumnEdit = ricbSize;
                ricbSize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                if (ricbSize.Items.Count == 1) currentRow["Size"] = ricbSize.Items[0];
                
                // A delivery date that converts to DateTime.MinValue or MaxValue is replaced with
                // today's server date.
                if(ConvertService.ConvertToDateTime(currentRow["Deliver_Date"]).Equals(DateTime.MaxValue) || ConvertService.ConvertToDateTime(currentRow["Deliver_Date"]).Equals(DateTime.MinValue))
                {
                    currentRow["Deliver_Date"] = Generic.GetServerDate().Date;
                }
                return true;
            }
        }
    }
}
