/*
 * Shows a list of bills in a grid and tells the host work area which one is focused. ClearUI gives
 * the grid an empty table with fixed columns (Posted, Bill, Date, a customer pair, a warehouse
 * pair, Remark), and DisplayData fills that table from a service result whose column names depend
 * on the ShopWorkType. When the focused row changes, GetIDValue copies its Bill into _AcceptID and
 * GetBillToDisplay passes that ID to ToolsWork.ButtonsClick as a Display button, while
 * OnFocusedRowChanged publishes it through the FocusedRowChanged event. Deletions reported by
 * ToolsWork.Delete remove the matching row and re-send the focused bill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Regent;
using Regent.Windows;
using System.Security.Cryptography;
using Dorvitec.FgsForms;
using Regent.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Regent.Report;

using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using System.Drawing;
using DevExpress.Utils;
namespace Torvoza.Eip
{
    public partial class LookupGridTools : AreaToolsBase
    {
        WebServiceRegentModule _wsRegentModule = null;
        WebServiceRegentWarehouse _wsRegentWarehouse = null;
        WebServiceRegentGeneric _wsRegentGeneric = null;

        /// <summary>
        /// Bill value of the focused row as last read by GetIDValue; it stays empty until the grid
        /// has data rows.
        /// </summary>
        string _AcceptID = "";
        GlobalRegent global = new GlobalRegent();

        /// <summary>
        /// Raised only by OnFocusedRowChanged, with a null sender and the current _AcceptID in
        /// ObjectRegent.
        /// </summary>
        public event EventHandler<ObjectEventArgs> FocusedRowChanged;

        /// <summary>
        /// Each service client below is created on first access and the same instance is reused
        /// after that.
        /// </summary>
        WebServiceRegentGeneric wsRegentGeneric
        {
            get
            {
                if (_wsRegentGeneric == null)
                {
                    _wsRegentGeneric = new WebServiceRegentGeneric();
                }
                return _wsRegentGeneric;
            }
        }
        WebServiceRegentModule wsRegentModule
        {
            get
            {
                if (_wsRegentModule == null)
                {
                    _wsRegentModule = new WebServiceRegentModule();
                }
                return _wsRegentModule;
            }
        }
        WebServiceRegentWarehouse wsRegentWarehouse
        {
            get
            {
                if (_wsRegentWarehouse == null)
                {
                    _wsRegentWarehouse = new WebServiceRegentWarehouse();
                }
                return _wsRegentWarehouse;
            }
        }

        /// <summary>
        /// Must be set before Load, because ClearUI runs there and checks for "Spromo" to add the
        /// Description column.
        /// </summary>
        string _moduleId = string.Empty;
        public string ModuleId
        {
            get { return _moduleId; }
            set { _moduleId = value; }
        }

        /// <summary>
        /// Write-only; btnFind_Click is the only place that reads the stored value.
        /// </summary>
        ShopWorkType _WorkType = ShopWorkType.促销单;
        public ShopWorkType WorkType
        {
            set
            {
                _WorkType = value;
            }
        }


        public LookupGridTools()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ModuleId and ToolsWork are assigned here because Load reads both; a control built with
        /// the parameterless constructor needs ToolsWork set before it loads.
        /// </summary>
        public LookupGridTools(AreaWorkBase awb, String moduleId)
        {
            InitializeComponent();
            this.ModuleId = moduleId;
            this.ToolsWork = awb;
        }

        /// <summary>
        /// The language is set and the "LookupGrid" captions are loaded before ClearUI,
        /// SetGridViewCaptions and GetCaption make use of captions.
        /// </summary>
        private void LookupGridTools_Load(object sender, EventArgs e)
        {
            this.Language = ToolsWork.MainConsole.globalRegent.LanguageID;

            this.LoadCaptionsProperty("LookupGrid");
            ClearUI();
            this.gridViewData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsCustomization.AllowFilter = false;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.btnFind.Text = this.GetCaption("Find");
            // Every Load adds another subscription to ToolsWork.Delete.
            ToolsWork.Delete += new EventHandler<BillOperateEventArgs>(ToolsWork_Delete);
        }

        private void ToolsWork_Delete(object sender, BillOperateEventArgs e)
        {
            // Searches from row 0 in the column named by e.BillIDFieldName; a negative result
            // means no row holds that ID, so nothing is deleted.
            int findRow = this.gridViewData.LocateByValue(0, this.gridViewData.Columns[e.BillIDFieldName], e.BillID);
            if (findRow >= 0)
            {
                this.gridViewData.DeleteRow(findRow);
            }
            // Runs whether or not a row was removed, so the bill of whichever row holds focus
            // afterwards is sent for display again.
            GetBillToDisplay();
        }



        /// <summary>
        /// Replaces the data source with a new empty table. The column order matters: DisplayData
        /// writes Posted, Bill and Date by index 0, 1 and 2.
        /// </summary>
        private void ClearUI()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Posted", typeof(bool)));
            dt.Columns.Add(new DataColumn("Bill",typeof(string)));
            dt.Columns.Add(new DataColumn("Date",typeof(string)));
            dt.Columns.Add(new DataColumn("Customer_ID",typeof(string)));
            dt.Columns.Add(new DataColumn("Abbrev",typeof(string)));
            dt.Columns.Add(new DataColumn("Warehouse_no",typeof(string)));
            dt.Columns.Add(new DataColumn("Warehouse_na",typeof(string)));
            dt.Columns.Add(new DataColumn("Remark",typeof(string)));
            if (ModuleId == "Spromo")
                dt.Columns.Add(new DataColumn("Description", typeof(string)));

            this.gridControlData.DataSource = dt;
            // On the empty table this hides the customer and warehouse column pairs.
            SetVisibleColumns();
            this.gridViewData.Columns["Bill"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            this.SetGridViewCaptions(this.gridViewData);
            // Done after SetGridViewCaptions so this caption is the one that stays on the
            // Description column.
            if (ModuleId == "Spromo")
            {
                gridViewData.Columns["Description"].Visible = true;
                gridViewData.Columns["Description"].Caption = "促销描述";
            }

            this.lblRowsCount.Text = "0";
        }

        /// <summary>
        /// Refreshes the grid without displaying bills while it changes.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The handler is detached so that focus moves during the refresh do not call
            // GetBillToDisplay. Removing a newly built delegate works because delegates compare
            // equal by target and method.
            gridViewData.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridViewData_FocusedRowChanged);
            switch (_WorkType)
            {
                default:
                    break;

            }
            SetVisibleColumns();
            if (gridViewData.RowCount <= 1000) //row is more than 1000 maybe quit working
            {
                gridViewData.BestFitColumns();
            }
            // Publishes the current ID, or "" when the grid has no data rows, to FocusedRowChanged
            // subscribers.
            OnFocusedRowChanged();
            gridViewData.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewData_FocusedRowChanged);
            // Focusing row 0 may not raise FocusedRowChanged if that row already had focus, so
            // GetBillToDisplay is called explicitly next.
            gridViewData.FocusedRowHandle = 0;
            GetBillToDisplay();
        }

        /// <summary>
        /// Column visibility is decided from the first row only. For example, if row 0 has
        /// Customer_ID "  ", trimming makes it empty and Customer_ID and Abbrev are hidden even
        /// when later rows have customers. Warehouse_no controls the warehouse pair in the same
        /// way.
        /// </summary>
        private void SetVisibleColumns()
        {
            string[] fieldArr = { "Customer_ID", "Warehouse_no" };
            // Assumes the grid's data source is a DataTable, as ClearUI and DataSource set it.
            DataTable dt = (DataTable)this.gridControlData.DataSource;
            if (GenericObject.IsHasRow(dt))
            {
                string customer = dt.Rows[0]["Customer_ID"].ToString().Trim();
                bool v = !String.IsNullOrEmpty(customer);
                this.gridViewData.Columns["Customer_ID"].Visible = v;
                this.gridViewData.Columns["Abbrev"].Visible = v;
                string ware = dt.Rows[0]["Warehouse_no"].ToString().Trim();
                bool v1 = !String.IsNullOrEmpty(ware);
                this.gridViewData.Columns["Warehouse_no"].Visible = v1;
                this.gridViewData.Columns["Warehouse_na"].Visible = v1;
            }
            else
            {
                this.gridViewData.Columns["Warehouse_na"].Visible = false;
                this.gridViewData.Columns["Warehouse_no"].Visible = false;
                this.gridViewData.Columns["Abbrev"].Visible = false;
                this.gridViewData.Columns["Customer_ID"].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid table from dtRs. Bill and Date are taken from columns that depend on
        /// shopWorkType, and the customer and warehouse pairs are filled only for the types whose
        /// source has them. A type that matches no branch gets rows with only Posted set.
        /// </summary>
        private void DisplayData(ShopWorkType shopWorkType, DataTable dtRs)
        {
            DataTable dt = (DataTable)this.gridControlData.DataSource;
            // BeginDataUpdate holds back grid updates while rows are cleared and added; the
            // finally block ends the update even if a row throws.
            this.gridViewData.BeginDataUpdate();
            try
            {
                dt.Rows.Clear();
                for (int i = 0; i < dtRs.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // The text is converted to the bool type of the Posted column when it is
                    // stored.
                    dr[0] = dtRs.Rows[i]["Posted"].ToString();
                    // This branch is a separate if rather than part of the chain below, but 分拣包箱
                    // matches none of the later branches, so each row still goes through one
                    // mapping at most.
                    if (shopWorkType == ShopWorkType.分拣包箱)
                    {
                        dr[1] = dtRs.Rows[i]["CartonID"].ToString();
                        // Each date is parsed with the current culture and stored as text in that
                        // culture's short date format, so any time of day is dropped.
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["CartonDate"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }
                    if (shopWorkType == ShopWorkType.分拣出库)
                    {
                        dr[1] = dtRs.Rows[i]["SortingID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Sorting_Date"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.仓位调整)
                    {
                        dr[1] = dtRs.Rows[i]["ApplyID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["ApplyDate"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.发货通知单)
                    {
                        dr[1] = dtRs.Rows[i]["ApplyOutID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Esti_Date"].ToString()).ToShortDateString();
                        // For this type the warehouse pair comes from the ToutWarehouse columns,
                        // not from Warehouse_no and Warehouse_na.
                        dr["Warehouse_no"] = dtRs.Rows[i]["ToutWarehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["ToutWarehouse_na"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.订货单)
                    {
                        dr[1] = dtRs.Rows[i]["Purchase_ID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Purch_Date"].ToString()).ToShortDateString();
                    }
                    else if (shopWorkType == ShopWorkType.采购入库)
                    {
                        dr[1] = dtRs.Rows[i]["PuReceiptID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Receipt_Date"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.分拣入库)
                    {
                        dr[1] = dtRs.Rows[i]["PuReceiptID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Receipt_Date"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.收货单)
                    {
                        dr[1] = dtRs.Rows[i]["ShopTinID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Tin_Date"].ToString()).ToShortDateString();
                        // Receiving shop columns are stored in the customer pair, so
                        // SetVisibleColumns treats them as customers.
                        dr["Customer_ID"] = dtRs.Rows[i]["TinShop"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["TinShopAbv"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.到货通知单)
                    {
                        dr[1] = dtRs.Rows[i]["PuRenoticeID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Esti_Date"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.采购退货单)
                    {
                        dr[1] = dtRs.Rows[i]["PuReturnID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Receipt_Date"].ToString()).ToShortDateString();
                        dr["Warehouse_no"] = dtRs.Rows[i]["Warehouse_no"].ToString();
                        dr["Warehouse_na"] = dtRs.Rows[i]["Warehouse_na"].ToString();
                    }

                    else if (shopWorkType == ShopWorkType.退货入库)
                    {
                        dr[1] = dtRs.Rows[i]["DealeReturnID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Return_Date"].ToString()).ToShortDateString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.到货通知单处理)
                    {
                        dr[1] = dtRs.Rows[i]["PuRenoticeID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Esti_Date"].ToString()).ToShortDateString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.订阅单)
                    {
                        dr[1] = dtRs.Rows[i]["SubscriptionID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Subscription_Date"].ToString()).ToShortDateString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }

                    else if (shopWorkType == ShopWorkType.补充订阅单)
                    {
                        dr[1] = dtRs.Rows[i]["SubscriptionCFID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["SubscriptionCF_Date"].ToString()).ToShortDateString();
                        dr["Customer_ID"] = dtRs.Rows[i]["Customer_ID"].ToString();
                        dr["Abbrev"] = dtRs.Rows[i]["Abbrev"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.移库单)
                    {
                        dr[1] = dtRs.Rows[i]["ShopMoveID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["Move_Date"].ToString()).ToShortDateString();
                        dr["Posted"] = dtRs.Rows[i]["Posted"].ToString();
                    }
                    else if (shopWorkType == ShopWorkType.包材领用)
                    {
                        dr[1] = dtRs.Rows[i]["WareLoadOutCartonID"].ToString();
                        dr[2] = DateTime.Parse(dtRs.Rows[i]["WareLoadOutCarton_Date"].ToString()).ToShortDateString();
                        dr["Posted"] = dtRs.Rows[i]["Posted"].ToString();
                    }

                    dt.Rows.Add(dr);
                }
                // Shows the number of source rows copied in.
                this.lblRowsCount.Text = dtRs.Rows.Count.ToString();
            }
            finally
            {
                this.gridViewData.EndDataUpdate();
            }
        }
        /// <summary>
        /// The new row is added to dtFilter before its fields are set; dtFilter must already have
        /// ID and Data columns.
        /// </summary>
        private void AddFilter(string id, object data, DataTable dtFilter)
        {
            DataRow dr = dtFilter.NewRow();
            dtFilter.Rows.Add(dr);
            dr["ID"] = id;
            dr["Data"] = data;
        }
        /// <summary>
        /// Colours the text of every row except the focused one: red when Posted is true, blue
        /// otherwise. The focused row is skipped so it keeps the grid's own focus look.
        /// </summary>
        private void gridViewData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int iCurrentHandle = e.RowHandle; //行索引号：
            if (iCurrentHandle == this.gridViewData.FocusedRowHandle) //如果是当前行
                return;
            if (this.gridViewData.GetDataRow(iCurrentHandle) != null) //任意值不为空时
            {
                bool posted = Convert.ToBoolean(this.gridViewData.GetDataRow(iCurrentHandle)["Posted"]);
                if (posted)
                    e.Appearance.ForeColor = Color.Red;
                else
                    e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void gridViewData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetBillToDisplay();
        }
        /// <summary>
        /// Does nothing when the grid has no data rows. Otherwise a throwaway button named
        /// "Display" and the focused Bill are handed to ToolsWork.ButtonsClick, as if the host's
        /// Display button had been clicked.
        /// </summary>
        private void GetBillToDisplay()
        {
            if (GetIDValue())
            {
                ButtonRegent btn = new ButtonRegent();
                btn.ButtonName = "Display";
                ObjectEventArgs evt = new ObjectEventArgs();
                evt.ObjectRegent = _AcceptID;
                ToolsWork.ButtonsClick(btn, evt);
            }
        }

        private bool GetIDValue()
        {
            // With no data rows, _AcceptID keeps its previous value, so callers that ignore the
            // false result would still publish that old ID.
            if (gridViewData.DataRowCount > 0)
            {
                // Bill is the column DisplayData fills at index 1.
                _AcceptID =  (string)gridViewData.GetFocusedRowCellValue("Bill"); 
                return true;
            }
            else
                return false; 
        }

        /// <summary>
        /// Clears _AcceptID when there are no rows, so subscribers receive "" instead of an earlier
        /// bill's ID.
        /// </summary>
        private void OnFocusedRowChanged()
        {
            if (!this.GetIDValue())
                _AcceptID = "";

            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot make handler null.
            EventHandler<ObjectEventArgs> handler = FocusedRowChanged;
            ObjectEventArgs e = new ObjectEventArgs();
            e.ObjectRegent = _AcceptID;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                handler(null, e);
            }
        }

        /// <summary>
        /// The getter returns the table that is bound to the grid at that moment.
        /// </summary>
        public DataTable DataSource
        {
            get { return (DataTable)this.gridControlData.DataSource; }
            set
            {
                this.gridControlData.DataSource = value;
                // An empty table triggers the NoBill message, and ClearUI then replaces it with
                // the empty fixed-schema table. In that case the getter returns the new table
                // rather than the one that was passed in.
                if (value.Rows.Count == 0)
                {
                    Dorvitec.FgsForms.UICommon.Show(GetCaption("NoBill"), GetCaption("GetBillInfo"));
                    this.ClearUI();
                }
                this.gridViewData.BestFitColumns();
                this.lblRowsCount.Text = value.Rows.Count.ToString();
            }
        }
        /// <summary>
        /// Keeps the label in step with the view's row count after deletions or source changes,
        /// overwriting the counts set by DisplayData and DataSource.
        /// </summary>
        private void gridViewData_RowCountChanged(object sender, System.EventArgs e)
        {
            this.lblRowsCount.Text = this.gridViewData.RowCount.ToString();
        }

    }
}
