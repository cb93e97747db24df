/*
 * Manages the floating picture panel of the goods-adjustment form and builds "Accounting" tables
 * for transfer bills. On F3 the picture handlers hide the dock panel. On double-click they switch
 * it between a float that fills the form's client area and its saved float bounds, with isMax and
 * the old* fields holding state between calls. Three static builders take a table of
 * OutItem/InItem/ID rows and look up parent channels in one batch call. Each match becomes one
 * accounting row with bill ID, registration customer, accounting type and price type. Before
 * building its rows, the shop variant deletes from the caller's table any pairs that must produce
 * no accounts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        private void DockPicture_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F3 is handled, and every other key is ignored; the panel is hidden, not closed,
            // so its docking settings are kept.
            if (e.KeyCode == Keys.F3)
            {
                //隐藏图片
                this.dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// The sender is cast to PictureEdit, so this handler only works on PictureEdit controls.
        /// Setting Stretch and then Zoom leaves Zoom as the final mode, and the panel size is then
        /// toggled.
        /// </summary>
        private void GoodsPicture1_PictureDoubleClick(object sender, EventArgs e)
        {
            // 复原操作
            ((DevExpress.XtraEditors.PictureEdit)sender).Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 使有图像大小都是绽放的
            ((DevExpress.XtraEditors.PictureEdit)sender).Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.AdjustPicturePanel();
        }

        private void AdjustPicturePanel()
        {
            // Toggles between two states. Example: floating at (100,50) with size 300x400, the
            // first call saves those values and floats the panel at (0,0) sized to the client
            // area. The next call puts it back at (100,50), 300x400.
            Point p = new Point();
            Size si = new Size();
            if (!this.isMax)
            {
                // The bounds are saved only when going to the enlarged state, so restoring always
                // returns to the bounds from just before the latest enlargement.
                this.oldX = this.dockPicture.FloatLocation.X;
                this.oldY = this.dockPicture.FloatLocation.Y;
                this.oldWidth = this.dockPicture.FloatSize.Width;
                this.oldHeight = this.dockPicture.FloatSize.Height;
                p.X = 0;
                p.Y = 0;
                si.Width = this.ClientSize.Width;
                si.Height = this.ClientSize.Height;
            }
            else
            {
                p.X = this.oldX;
                p.Y = this.oldY;
                si.Width = this.oldWidth;
                si.Height = this.oldHeight;
            }
            // FloatSize is set first, and MakeFloat then places the panel at p with that size.
            this.dockPicture.FloatSize = si;
            this.dockPicture.MakeFloat(p);
            // The flag flips only after the move, so the next call takes the other branch.
            this.isMax = !this.isMax;
        }

        private void RestorePicturePanel()
        {
            try
            {
                // Re-docks the panel on the right at the first index and then hides it. If any
                // step throws, the error is logged and the panel is still hidden, so it does not
                // stay visible in a half-restored state.
                this.dockPicture.Index = 0;		// place in first position
                this.dockPicture.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
                this.dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception e)
            {
                Torvoza.Core.LoggingService.Error(e);
                this.dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private static System.Data.DataTable GetAccountingDataByBatchForBillType(string moduleID, int billType, System.Data.DataTable dtOutInItem, string priceType1)
        {
            // All five columns are strings and allow null, so the int 1 or 2 written to
            // AccountingType is stored as "1" or "2".
            var dtAccounting = new System.Data.DataTable("Accounting");
            dtAccounting.Columns.Add("ModuleID", typeof(string));
            dtAccounting.Columns.Add("BillID", typeof(string));
            dtAccounting.Columns.Add("RegistrationID", typeof(string));
            dtAccounting.Columns.Add("AccountingType", typeof(string));
            dtAccounting.Columns.Add("PriceType", typeof(string));
            // Collapses the source rows to distinct OutItem/InItem pairs. For example, rows A→B,
            // A→B and A→C give two pairs, so each pair is looked up once.
            var dtDistinct = dtOutInItem.DefaultView.ToTable(true, new string[] { "OutItem", "InItem" });
            // The renaming is done on a copy so that dtDistinct keeps its OutItem/InItem names for
            // the loop below; the lookup receives the pairs as FromID/ToID.
            var dtGetParentChannel = dtDistinct.Copy();
            dtGetParentChannel.Columns["InItem"].ColumnName = "ToID";
            dtGetParentChannel.Columns["OutItem"].ColumnName = "FromID";
            var dtsGetParentChannel = Common.GenericCommon.GetDataTableDataSet(dtGetParentChannel);
            // billType is passed straight to the batch lookup, which returns rows carrying
            // OldCustomer_ID, OldFrom_ID, Customer_ID and AccountingName.
            var dtCustomer = Fgs.Agent.Customer.SelectParentChannelByBatch(dtsGetParentChannel, billType, "cus.Customer_ID,cus.Abbrev");
            foreach (System.Data.DataRow drOrderCustomer in dtDistinct.Rows)
            {
                // InItem is matched to OldCustomer_ID and OutItem to OldFrom_ID. Single quotes are
                // doubled so an ID such as O'Neil becomes 'O''Neil' inside the filter and does not
                // end the literal early.
                var drsCustomer = dtCustomer.Select($"OldCustomer_ID = '{drOrderCustomer["InItem"].ToString().Replace("'", "''")}' AND OldFrom_ID = '{drOrderCustomer["OutItem"].ToString().Replace("'", "''")}' ");
                foreach (var drCustomer in drsCustomer)
                {
                    if (drCustomer == null) continue;
                    var dr = dtAccounting.NewRow();
                    // The row is added while still empty and filled in place afterwards, which
                    // works because no column forbids null.
                    dtAccounting.Rows.Add(dr);
                    dr["RegistrationID"] = ConvertService.ConvertToString(drCustomer["Customer_ID"]).Trim();
                    dr["ModuleID"] = moduleID;
                    // Finds the first source row of this pair, comparing trimmed values without
                    // regard to case. Only its ID becomes BillID, so a pair that spans several
                    // bills records the first bill's ID.
                    var drOut = dtOutInItem.AsEnumerable().Where(row => ConvertService.ConvertToString(row["OutItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["OutItem"]).Trim(), StringComparison.OrdinalIgnoreCase) && ConvertService.ConvertToString(row["InItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["InItem"]).Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                    dr["BillID"] = drOut["ID"];
                    var accountingName = ConvertService.ConvertToString(drCustomer["AccountingName"]).Trim();
                    // Only an AccountingName that is exactly "应收增加" after trimming gives 1; any
                    // other value, empty included, gives 2.
                    dr["AccountingType"] = (accountingName == "应收增加") ? 1 : 2;
                    dr["PriceType"] = priceType1;
                }
            }

            return dtAccounting;
        }

        /// <summary>
        /// Works like the bill-type builder, but uses the ApplyOut batch lookup without a bill type
        /// and reads the first table of the returned data set.
        /// </summary>
        private static System.Data.DataTable GetAccountingDataByBatchForApplyOut(string moduleID, System.Data.DataTable dtOutInItem, string priceType1)
        {
            var dtAccounting = new System.Data.DataTable("Accounting");
            dtAccounting.Columns.Add("ModuleID", typeof(string));
            dtAccounting.Columns.Add("BillID", typeof(string));
            dtAccounting.Columns.Add("RegistrationID", typeof(string));
            dtAccounting.Columns.Add("AccountingType", typeof(string));
            dtAccounting.Columns.Add("PriceType", typeof(string));
            var dtDistinct = dtOutInItem.DefaultView.ToTable(true, new string[] { "OutItem", "InItem" });
            var dtGetParentChannel = dtDistinct.Copy();
            dtGetParentChannel.Columns["InItem"].ColumnName = "ToID";
            dtGetParentChannel.Columns["OutItem"].ColumnName = "FromID";
            var dtsGetParentChannel = Common.GenericCommon.GetDataTableDataSet(dtGetParentChannel);
            // The column list here has no "cus." prefix, unlike the Customer lookup.
            var dtCustomer = Fgs.Agent.ApplyOut.SelectParentChannelByBatch(dtsGetParentChannel, "Customer_ID,Abbrev").Tables[0];
            foreach (System.Data.DataRow drOrderCustomer in dtDistinct.Rows)
            {
                var drsCustomer = dtCustomer.Select($"OldCustomer_ID = '{drOrderCustomer["InItem"].ToString().Replace("'", "''")}' AND OldFrom_ID = '{drOrderCustomer["OutItem"].ToString().Replace("'", "''")}' ");
                foreach (var drCustomer in drsCustomer)
                {
                    if (drCustomer == null) continue;
                    var dr = dtAccounting.NewRow();
                    dtAccounting.Rows.Add(dr);
                    dr["RegistrationID"] = ConvertService.ConvertToString(drCustomer["Customer_ID"]).Trim();
                    dr["ModuleID"] = moduleID;
                    var drOut = dtOutInItem.AsEnumerable().Where(row => ConvertService.ConvertToString(row["OutItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["OutItem"]).Trim(), StringComparison.OrdinalIgnoreCase) && ConvertService.ConvertToString(row["InItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["InItem"]).Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

                    dr["BillID"] = drOut["ID"];
                    var accountingName = ConvertService.ConvertToString(drCustomer["AccountingName"]).Trim();
                    dr["AccountingType"] = (accountingName == "应收增加") ? 1 : 2;
                    dr["PriceType"] = priceType1;
                }
            }

            return dtAccounting;
        }

        private static System.Data.DataTable GetAccountingDataByBatchForShopApplyOut(string moduleID, System.Data.DataTable dtOutInItem, string priceType1)
        {
            // Two passes follow: the first deletes from dtOutInItem the pairs that must create no
            // accounts, and the second builds the accounting rows. The caller's table is changed
            // in place.
            var dtDistinct = dtOutInItem.DefaultView.ToTable(true, new string[] { "OutItem", "InItem" });
            // One cache for the loop. Each key is the trimmed ID plus a suffix that names what is
            // stored, such as "C001CustomerTable", so booleans, tables and strings share the
            // dictionary without clashing and each ID is queried once.
            var dictParams = new System.Collections.Generic.Dictionary<string, object>();
            foreach (System.Data.DataRow item in dtDistinct.Rows)
            {
                var dr = false;
                System.Data.DataTable dtFrom = null, dtTo = null;
                if (dictParams.ContainsKey(ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_ShopLoadOutNoProduceAccountPrice"))
                {
                    dr = (bool)dictParams[ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_ShopLoadOutNoProduceAccountPrice"];
                }
                else
                {
                    // The shop option counts as on only when it equals "1".
                    dr = BusinessCommon.GetChannelOption("Cust_ShopLoadOutNoProduceAccountPrice", ConvertService.ConvertToString(item["OutItem"])) == "1";
                    dictParams.Add(ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_ShopLoadOutNoProduceAccountPrice", dr);
                }
                if (dictParams.ContainsKey(ConvertService.ConvertToString(item["OutItem"]).Trim() + "CustomerTable"))
                {
                    dtFrom = (System.Data.DataTable)dictParams[ConvertService.ConvertToString(item["OutItem"]).Trim() + "CustomerTable"];
                }
                else
                {
                    dtFrom = Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID, Mathod, AccountCustomerFlag", "Customer_ID", ConvertService.ConvertToString(item["OutItem"]).Trim());
                    dictParams.Add(ConvertService.ConvertToString(item["OutItem"]).Trim() + "CustomerTable", dtFrom);
                }
                // The same "CustomerTable" key is used for both sides, so a customer that appears
                // as a source in one pair and a destination in another is fetched once.
                if (dictParams.ContainsKey(ConvertService.ConvertToString(item["InItem"]).Trim() + "CustomerTable"))
                {
                    dtTo = (System.Data.DataTable)dictParams[ConvertService.ConvertToString(item["InItem"]).Trim() + "CustomerTable"];
                }
                else
                {
                    dtTo = Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID, Mathod, AccountCustomerFlag", "Customer_ID", ConvertService.ConvertToString(item["InItem"]).Trim());
                    dictParams.Add(ConvertService.ConvertToString(item["InItem"]).Trim() + "CustomerTable", dtTo);
                }
                // If either customer has no row, the pair is left untouched and takes part in the
                // second pass.
                if (dtFrom != null && dtFrom.Rows.Count > 0
                    && dtTo != null && dtTo.Rows.Count > 0)
                {
                    var drFrom = dtFrom.Rows[0];
                    var drTo = dtTo.Rows[0];
                    var mathodFrom = ConvertService.ConvertToString(drFrom["Mathod"]);
                    var accountCustomerFrom = ConvertService.ConvertToString(drFrom["AccountCustomer_ID"]).Trim();
                    // A blank AccountCustomer_ID falls back to the customer's own ID, so two such
                    // customers match below only if their IDs are equal.
                    if (string.IsNullOrWhiteSpace(accountCustomerFrom)) accountCustomerFrom = ConvertService.ConvertToString(item["OutItem"]).Trim();
                    var mathodTo = ConvertService.ConvertToString(drTo["Mathod"]);
                    var accountCustomerTo = ConvertService.ConvertToString(drTo["AccountCustomer_ID"]).Trim();
                    if (string.IsNullOrWhiteSpace(accountCustomerTo)) accountCustomerTo = ConvertService.ConvertToString(item["InItem"]).Trim();
                    // When Mathod is "加盟" on both sides, the source channel's option decides
                    // whether the pair is dropped.
                    if (mathodFrom == "加盟" && mathodTo == "加盟")
                    {
                        var noItems = "0";
                        if (dictParams.ContainsKey(ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_LeagueNoProduceAccountPrice"))
                        {
                            noItems = (string)dictParams[ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_LeagueNoProduceAccountPrice"];
                        }
                        else
                        {
                            noItems = BusinessCommon.GetChannelOption("Cust_LeagueNoProduceAccountPrice", ConvertService.ConvertToString(item["OutItem"]));
                            dictParams.Add(ConvertService.ConvertToString(item["OutItem"]).Trim() + "Cust_LeagueNoProduceAccountPrice", noItems);
                        }
                        // 调拨单生产不生成账目
                        if (noItems == "1")
                        {
                            // Rows are matched on raw values with object.Equals, without trimming.
                            // ToList takes a snapshot before removal so the row collection is not
                            // changed while it is being enumerated, and AcceptChanges commits the
                            // deletions.
                            dtOutInItem.AsEnumerable().Where(x => object.Equals(x["OutItem"], item["OutItem"]) && object.Equals(x["InItem"], item["InItem"]))
                                .ToList().ForEach(x => dtOutInItem.Rows.Remove(x));
                            dtOutInItem.AcceptChanges();
                        }
                    }
                    // When the source shop option is on, neither side is "自营" or "专柜", and both
                    // resolve to the same account customer (compared without regard to case), the
                    // pair's rows are removed. This check also runs if the "加盟" branch already
                    // removed them, which then changes nothing.
                    if (dr && mathodFrom != "自营" && mathodFrom != "专柜" && mathodTo !="自营" && mathodTo != "专柜")
                    {
                        if (accountCustomerFrom.Equals(accountCustomerTo, System.StringComparison.OrdinalIgnoreCase))
                        {
                            dtOutInItem.AsEnumerable().Where(x => object.Equals(x["OutItem"], item["OutItem"]) && object.Equals(x["InItem"], item["InItem"]))
                                .ToList().ForEach(x => dtOutInItem.Rows.Remove(x));
                            dtOutInItem.AcceptChanges();
                        }
                    }
                }
            }

            var dtAccounting = new System.Data.DataTable("Accounting");
            dtAccounting.Columns.Add("ModuleID", typeof(string));
            dtAccounting.Columns.Add("BillID", typeof(string));
            dtAccounting.Columns.Add("RegistrationID", typeof(string));
            dtAccounting.Columns.Add("AccountingType", typeof(string));
            dtAccounting.Columns.Add("PriceType", typeof(string));
            // The lookup runs over every distinct pair, including those removed above, with the
            // bill type fixed at 3.
            var dtDistinct1 = dtDistinct.Copy();
            dtDistinct1.Columns["InItem"].ColumnName = "ToID";
            dtDistinct1.Columns["OutItem"].ColumnName = "FromID";
            var dtsGetParentChannel = Common.GenericCommon.GetDataTableDataSet(dtDistinct1);
            var dtCustomer = Fgs.Agent.Customer.SelectParentChannelByBatch(dtsGetParentChannel, 3, "cus.Customer_ID,cus.Abbrev");
            foreach (System.Data.DataRow drOrderCustomer in dtDistinct.Rows)
            {
                var drsCustomer = dtCustomer.Select($"OldCustomer_ID = '{drOrderCustomer["InItem"].ToString().Replace("'", "''")}' AND OldFrom_ID = '{drOrderCustomer["OutItem"].ToString().Replace("'", "''")}' ");
                foreach (var drCustomer in drsCustomer)
                {
                    if (drCustomer == null) continue;
                    var drOut = dtOutInItem.AsEnumerable().Where(row => ConvertService.ConvertToString(row["OutItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["OutItem"]).Trim(), StringComparison.OrdinalIgnoreCase) && ConvertService.ConvertToString(row["InItem"]).Trim().Equals(ConvertService.ConvertToString(drOrderCustomer["InItem"]).Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    // Pairs removed in the first pass have no source row left, so drOut is null
                    // here. They are skipped, and this is how the removal keeps accounting rows
                    // from being created.
                    if (drOut == null) continue;
                    var dr = dtAccounting.NewRow();
                    dtAccounting.Rows.Add(dr);
                    dr["RegistrationID"] = ConvertService.ConvertToString(drCustomer["Customer_ID"]).Trim();
                    dr["ModuleID"] = moduleID;
                    dr["BillID"] = drOut["ID"];
                    var accountingName = ConvertService.ConvertToString(drCustomer["AccountingName"]).Trim();
                    dr["AccountingType"] = (accountingName == "应收增加") ? 1 : 2;
                    dr["PriceType"] = priceType1;
                }
            }
            return dtAccounting;
        }

        /// <summary>
        /// 清理资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Form components are disposed only on an explicit dispose, not from the finalizer
            // path, and the base form always runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
