using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// A bill form of the bill programs: the bills found for the user in the list, the focused bill's
    /// header and goods below it; a bill is read, saved, deleted and posted through its agent's bill
    /// class, whose calls each form names. It is a FormBillNormalEx, as 027's alert list takes the promotion
    /// forms, though its list and bill stand on the form and not on FormBillNormal's tabs.
    /// </summary>
    public abstract class AgentBillForm : FormBillNormalEx
    {
        protected readonly string MAINTABLE;
        protected readonly string GOODDETAILTABLE;
        protected readonly string BILLID;
        private readonly string _ModuleID;
        protected DataSet _DsMain;
        protected ToolbarManager _BarManager;
        protected BarManager barManager1;
        private Bar barNavigation;
        private Bar barStatus;
        private ImageList imageList1;
        protected PanelControl panelBill;
        private SimpleButton btnFind;
        protected DevGridControl dgMain;
        protected DevGridView gvMain;
        protected DevGridControl dgGoodsDetail;
        protected DevGridView gvGoodsDetail;
        /// <summary>The goods' size lines (table MAINTABLE + "Detail", keyed by MAINTABLE + "GoodsID"), under the goods.</summary>
        protected readonly string SizeDetailTable;
        protected readonly string GoodsDetailIDField;
        private XtraTabControl xtraTabControl2;
        protected DevGridControl dgSizeDetail;
        protected DevGridView gvSizeDetail;
        /// <summary>The captions of the grids' columns by field: the bills' shared fields, then each form's own (SetCaptions).</summary>
        private readonly Dictionary<string, string> _Captions = new Dictionary<string, string>();

        /// <param name="goodsTable">the goods' table, or null for a bill of one header row</param>
        /// <param name="moduleID">the module whose checks (its validator's among them) run on save and
        /// post, or null for a bill that has none</param>
        protected AgentBillForm(string mainTable, string goodsTable, string billIDField, string moduleID, string caption)
        {
            MAINTABLE = mainTable;
            GOODDETAILTABLE = goodsTable;
            BILLID = billIDField;
            _ModuleID = moduleID;
            SizeDetailTable = mainTable + "Detail";
            GoodsDetailIDField = mainTable + "GoodsID";
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = caption;
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal();
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += ToolbarNew_Click;
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += (s, e) => SetEditStatus(EditStatus.Modify);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += ToolbarSave_Click;
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += (s, e) => ShowData(ListID);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += ToolbarDelete_Click;
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += ToolbarPost_Click;
            // A bill being edited stays shown when the list's focus moves (a click on it), as what was typed would be lost.
            this.devGridView1.FocusedRowChanged += (s, e) => { if (CurrentEditStatus == EditStatus.Browse) ShowData(ListID); };
            // 匯出 exports the bill's goods (簡單資料) or their size lines (完整資料), the header for a bill of
            // one row, as the bill forms export a grid; nothing gives 條碼生成 a job on these forms, nor 匯入:
            // the bill forms' import (047's ImportHelper, BillBatchImportForm) builds on this part.
            DevExpress.XtraGrid.Views.Grid.GridView simple = GOODDETAILTABLE == null ? gvMain : gvGoodsDetail;
            BarButtonItem export = (BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export);
            export.ItemClick += (s, e) => BusinessCommon.GridViewExportToExcel(simple);
            ((PopupMenu)export.DropDownControl).ItemLinks[0].Item.ItemClick += (s, e) => BusinessCommon.GridViewExportToExcel(simple);
            ((PopupMenu)export.DropDownControl).ItemLinks[1].Item.ItemClick += (s, e) => ExportFull();
            _BarManager.GetBarItem(ToolbarItems.Barcode).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Import).Visibility = BarItemVisibility.Never;
            // 打印 (and 列印發貨單) previews the bill's print data on the module's template, as the bill forms'
            // 打印预览; a form whose agent gives no print data shows no 打印, and no form prints goods labels.
            BarButtonItem print = (BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Print);
            print.ItemClick += ToolbarPrint_Click;
            ((PopupMenu)print.DropDownControl).ItemLinks[0].Item.ItemClick += ToolbarPrint_Click;
            ((PopupMenu)print.DropDownControl).ItemLinks[1].Visible = false;
            if (GetType().GetMethod("GetPrintDataByID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).DeclaringType == typeof(AgentBillForm)) print.Visibility = BarItemVisibility.Never;
            // Goods are entered as in the bill forms: a goods number (Down on the last row adds a row) fills
            // the row and its colours and lengths; Enter or a double click on 数量 opens the size dialog.
            this.gvGoodsDetail.ValidatingEditor += gvGoodsDetail_ValidatingEditor;
            this.gvGoodsDetail.KeyDown += (s, e) => BusinessCommon.BillGoodsDetailKeyDown(gvGoodsDetail, e);
            this.gvGoodsDetail.DoubleClick += (s, e) => { if (gvGoodsDetail.FocusedColumn?.FieldName == "Quantity") BusinessCommon.BillGoodsDetailKeyDown(gvGoodsDetail, new KeyEventArgs(Keys.Return)); };
            this.gvGoodsDetail.FocusedRowChanged += (s, e) => ShowSizeDetail();
            // A goods line deleted (Delete, Confirm Delete) takes its size lines with it, as the bill forms' BeforeDeleteRow clears them.
            this.gvGoodsDetail.BeforeDeleteRow += gvGoodsDetail_BeforeDeleteRow;
            // A new row starts on the goods number cell, as the bill forms' InitNewRow sets it.
            this.gvGoodsDetail.InitNewRow += (s, e) => gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Goods_No"];
            // The list, header, goods and size grids head their columns in Chinese once bound, as the bill forms caption theirs
            // (GridViewSetCaption), the size grid as theirs (BillBrowseDetailGridSetting, the sizes then named by the goods' size class).
            SetCaptions(new[] { "Manual_ID", "Remark", "Operator", "Posted", "Supply_No", "Warehouse_No", "Customer_ID", "BuisnessManID", "Amount",
                "Goods_No", "Goods_Name", "Quantity", "UnitPrice", "Discount", "BalancePrice", "DpPriceByRetail", "InPrice", "Item", "Size_Class", GoodsDetailIDField },
                new[] { "手工单号", "备注", "制单人", "审核", "供应商", "仓库", "店铺", "营业员", "金额",
                "货号", "货品名称", "数量", "单价", "折扣", "结算价", "吊牌价", "进价", "项目", "尺码类别", "货品行号" });
            foreach (DevGridControl grid in new[] { devGridControl1, dgMain, dgGoodsDetail, dgSizeDetail })
                grid.DataSourceChanged += (s, e) => CaptionColumns((GridView)grid.MainView);
            SetEditStatus(EditStatus.Browse);
        }

        /// <summary>
        /// The captions of the form's own fields (its bill, date and parties, in the words of its messages), by position;
        /// set before its bill is shown.
        /// </summary>
        protected void SetCaptions(string[] fields, string[] captions)
        {
            for (int i = 0; i < fields.Length; i++) _Captions[fields[i]] = captions[i];
        }

        private void CaptionColumns(GridView view)
        {
            LanguageManager.GridViewSetCaption(view, "", _Captions);
            if (view == gvGoodsDetail) foreach (string key in new[] { BILLID, GoodsDetailIDField }) if (view.Columns[key] != null) view.Columns[key].Visible = false;
            // The size lines keep their goods line's key, which tells them apart when exported whole (匯出完整資料).
            if (view == gvSizeDetail) BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, BILLID);
        }

        /// <summary>
        /// A box of the form's own on the bill, above its grids, after a label of its caption, which also heads its picker's filter.
        /// </summary>
        protected void AddBox(SelectControl box, string caption)
        {
            box.FilterCaption = caption;
            box.Dock = DockStyle.Fill;
            PanelControl row = new PanelControl { Dock = DockStyle.Top, Height = box.Height };
            row.Controls.Add(box);
            row.Controls.Add(new LabelControl { Text = caption, Dock = DockStyle.Left, Width = 80 });
            this.panelBill.Controls.Add(row);
        }

        /// <summary>
        /// A goods number typed into the goods grid: the goods (found on the server when the local data has
        /// none) fill the row, with a size line for each colour and length.
        /// </summary>
        private void gvGoodsDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gvGoodsDetail.FocusedColumn?.FieldName != "Goods_No" || !_DsMain.Tables.Contains(SizeDetailTable)) return;
            // The goods of a bill not saved yet are numbered under "新增状态", as ShopLoadInForm marks it.
            string billID = BillID == "" ? "新增状态" : BillID;
            if (new BusinessCommon().BillGoodsNoValidatingEditor(e, gvGoodsDetail, _DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SizeDetailTable], billID, BILLID, GoodsDetailIDField, true)) ShowSizeDetail();
        }

        /// <summary>
        /// Deletes the size lines of the goods line that is deleted, so that they are neither saved nor printed.
        /// </summary>
        private bool gvGoodsDetail_BeforeDeleteRow(int rowHandle)
        {
            DataRow goods = gvGoodsDetail.GetDataRow(rowHandle);
            if (goods == null || !_DsMain.Tables.Contains(SizeDetailTable)) return true;
            string goodsID = ConvertService.ConvertToString(goods[GoodsDetailIDField]).Trim();
            foreach (DataRow size in _DsMain.Tables[SizeDetailTable].Select())
            {
                if (ConvertService.ConvertToString(size[GoodsDetailIDField]).Trim() == goodsID) size.Delete();
            }
            return true;
        }

        /// <summary>
        /// The focused goods' size lines.
        /// </summary>
        private void ShowSizeDetail()
        {
            if (dgSizeDetail.DataSource != null) BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, GoodsDetailIDField);
        }

        /// <summary>
        /// 完整資料: the size lines of every goods line of the bill, exported with the size grid's filter to the focused
        /// goods lifted, and set again after.
        /// </summary>
        private void ExportFull()
        {
            if (GOODDETAILTABLE == null) { BusinessCommon.GridViewExportToExcel(gvMain); return; }
            gvSizeDetail.ActiveFilter.Clear();
            try { BusinessCommon.GridViewExportToExcel(gvSizeDetail); }
            finally { ShowSizeDetail(); }
        }

        /// <summary>
        /// The bill that a link (027's alert list) opens: for NewBillFrom a new bill made from the source bill
        /// whose ID is written in the header's sourceField (and that FillFromSource reads); else the bill of that
        /// ID, listed alone so that it can be posted, and edited at once for DirectEdit.
        /// </summary>
        protected void OpenBill(string id, HandleBillType type, string sourceField)
        {
            if (type == HandleBillType.NewBillFrom)
            {
                ToolbarNew_Click(null, null);
                _DsMain.Tables[MAINTABLE].Rows[0][sourceField] = id;
                FillFromSource(id);
                return;
            }
            FindBills(id);
            ShowData(id);
            if (type == HandleBillType.DirectEdit) SetEditStatus(EditStatus.Modify);
        }

        protected abstract DataSet SelectByID(string id);

        protected abstract object Find(DataSet dsFilter);

        /// <returns>the saved bill's ID</returns>
        protected abstract string Save(bool isModify);

        protected abstract void DeleteByID(string id);

        protected abstract void Post(string id);

        /// <summary>
        /// The bill's print data (its agent's GetPrintDataByID); null where the agent gives none.
        /// </summary>
        protected virtual DataSet GetPrintDataByID(string id) => null;

        private void ToolbarPrint_Click(object sender, ItemClickEventArgs e)
        {
            DataSet ds = GetPrintDataByID(BillID);
            if (ds != null) ReportManager.SizeManager.Preview(Application.StartupPath + @"\PrintSchema\ReportSchema\" + MAINTABLE + ".repx", ds);
        }

        /// <summary>
        /// Raised once a bill is saved, deleted or posted, so that the list which opened the form reads its
        /// bills again.
        /// </summary>
        public event EventHandler<EventArgs> HandleBill;

        /// <summary>
        /// The ID of the bill shown below the list; empty for a new bill. Set (as 027's alert list sets it by
        /// reflection), the bill of that ID is listed alone and shown.
        /// </summary>
        public string BillID
        {
            get { return _DsMain == null || _DsMain.Tables[MAINTABLE].Rows.Count == 0 ? "" : ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]); }
            set { OpenBill(value, HandleBillType.Browse, null); }
        }

        private string ListID
        {
            get { DataRow row = devGridView1.GetFocusedDataRow(); return row == null ? "" : ConvertService.ConvertToString(row[BILLID]); }
        }

        /// <summary>
        /// The bill of the given ID, or the empty bill for "", with its header and goods bound.
        /// </summary>
        public virtual void ShowData(string id)
        {
            _DsMain = SelectByID(id);
            dgMain.DataSource = _DsMain.Tables[MAINTABLE];
            if (GOODDETAILTABLE != null) dgGoodsDetail.DataSource = _DsMain.Tables[GOODDETAILTABLE];
            if (GOODDETAILTABLE != null) dgSizeDetail.DataSource = _DsMain.Tables[SizeDetailTable];
            ShowSizeDetail();
            SetEditStatus(EditStatus.Browse);
            // A bill shown posted is neither posted again, modified nor deleted, as the bill forms set their bars by its Posted.
            _BarManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(Head("Posted")));
        }

        protected virtual void SetEditStatus(EditStatus status)
        {
            base.CurrentEditStatus = status;
            gvMain.OptionsBehavior.Editable = gvGoodsDetail.OptionsBehavior.Editable = status != EditStatus.Browse;
            // 查询 waits while a bill is edited, as another bill shown would drop what was typed.
            btnFind.Enabled = status == EditStatus.Browse;
            // The navigation buttons follow the list again once the edit ends.
            _BarManager.SetBarItemStatus(status);
        }

        /// <summary>
        /// The header fields of a new bill.
        /// </summary>
        protected virtual void InitNewBill(DataRow row)
        {
            row["Operator"] = GlobalObject.UserID;
            row["Posted"] = false;
            // A new bill is dated the server's day, as the bill forms date theirs (ShopLoadInForm's deTin_Date): its header's …_Date.
            DataColumn date = row.Table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(DateTime) && c.ColumnName.EndsWith("_Date"));
            if (date != null) row[date] = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindBills("");
            // The focused bill is read again, also when its row number is the one focused before.
            ShowData(ListID);
        }

        /// <summary>
        /// Lists the bills found for the user, or only the bill of the given ID.
        /// </summary>
        private void FindBills(string id)
        {
            DataSet dsFilter = Regent.Common.Utility.GetFilterDataSet();
            dsFilter.Tables[0].Rows.Add("__UserNo", GlobalObject.UserID, 0);
            if (id != "") dsFilter.Tables[0].Rows.Add(BILLID, id, 0);
            base.DataSource = Find(dsFilter);
            devGridControl1.DataSource = base.DataSource;
            if (DataManager == null) return;
            DataManager.PositionChanged -= DataManager_PositionChanged;
            DataManager.PositionChanged += DataManager_PositionChanged;
        }

        /// <summary>
        /// The toolbar's first, previous, next and last move the list's position (the form is no direct
        /// FormBillEx): the list follows, and so the bill shown below it.
        /// </summary>
        private void DataManager_PositionChanged(object sender, EventArgs e)
        {
            devGridView1.FocusedRowHandle = devGridView1.GetRowHandle(DataManager.Position);
        }

        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            ShowData("");
            DataRow row = _DsMain.Tables[MAINTABLE].NewRow();
            InitNewBill(row);
            _DsMain.Tables[MAINTABLE].Rows.Add(row);
            SetEditStatus(EditStatus.New);
        }

        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            gvMain.PostEditor();
            gvGoodsDetail.PostEditor();
            if (!CheckBeforeSave() || !Validate(ValidatorType.Save)) return;
            bool added = base.CurrentEditStatus == EditStatus.New && base.DataSource != null;
            string id = Save(base.CurrentEditStatus == EditStatus.Modify);
            // A bill saved while no list is found is listed alone, so that it can be posted.
            if (base.DataSource == null) FindBills(id);
            ShowData(id);
            // A new bill is appended to the list shown, as the bill forms append it (BillListAddNewRow), and focused there.
            if (added)
            {
                BusinessCommon.BillListAddNewRow(base.DataSource, _DsMain.Tables[MAINTABLE].Rows[0]);
                devGridView1.MoveLast();
            }
            HandleBill?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The form's own checks of the entered bill before its module's; false stops the save.
        /// </summary>
        protected virtual bool CheckBeforeSave()
        {
            return true;
        }

        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            string id = BillID;
            DeleteByID(id);
            BusinessCommon.DeleteListRow(devGridView1, BILLID, id);
            ShowData(ListID);
            HandleBill?.Invoke(this, EventArgs.Empty);
        }

        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (!Validate(ValidatorType.Post)) return;
            Post(BillID);
            ShowData(BillID);
            HandleBill?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The checks set for the module, its validator's among them, on the shown bill.
        /// </summary>
        private bool Validate(ValidatorType type)
        {
            if (_ModuleID == null) return true;
            ValidatorParameters p = new ValidatorParameters();
            p.Form = this;
            p.ModuleID = _ModuleID;
            p.DsMain = _DsMain;
            p.ValidatorType = type;
            p.BillIDField = BILLID;
            p.BillID = BillID;
            p.MainTable = MAINTABLE;
            p.Controls = this.Controls;
            p.CurrentEditStatus = base.CurrentEditStatus;
            return Validator.ValidateForSave(p, _DsMain.Tables[MAINTABLE]);
        }

        /// <summary>
        /// A field of the shown bill's header, trimmed; empty when there is no header row.
        /// </summary>
        protected string Head(string field)
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            return dt.Rows.Count == 0 ? "" : ConvertService.ConvertToString(dt.Rows[0][field]).Trim();
        }

        /// <summary>
        /// Fills the new bill from the bill of the given ID that it is made from, beyond that ID.
        /// </summary>
        protected virtual void FillFromSource(string sourceID)
        {
        }

        /// <summary>
        /// Fills the new bill from its source bill, read whole (tables sourceTable, its "Goods" and its "Detail"): the given
        /// header fields and the goods with their sizes; a source not found leaves the bill empty.
        /// </summary>
        protected void FillFrom(DataSet source, string sourceTable, params string[] fields)
        {
            if (source == null || !source.Tables.Contains(sourceTable) || source.Tables[sourceTable].Rows.Count == 0) return;
            foreach (string field in fields) _DsMain.Tables[MAINTABLE].Rows[0][field] = source.Tables[sourceTable].Rows[0][field];
            FillGoodsFrom(source.Tables[sourceTable + "Goods"], source.Tables[sourceTable + "Detail"], sourceTable + "GoodsID", SizeDetailTable, GoodsDetailIDField);
        }

        /// <summary>
        /// Adds the source bill's goods to the new bill (the columns that both hold), and their sizes.
        /// </summary>
        protected void FillGoodsFrom(DataTable sourceGoods, DataTable sourceDetail, string sourceGoodsID, string detailTable, string goodsID)
        {
            DataTable goods = _DsMain.Tables[GOODDETAILTABLE];
            foreach (DataRow from in sourceGoods.Rows)
            {
                DataRow row = goods.NewRow();
                foreach (DataColumn column in goods.Columns)
                {
                    if (sourceGoods.Columns.Contains(column.ColumnName)) row[column] = from[column.ColumnName];
                }
                row[goodsID] = from[sourceGoodsID];
                goods.Rows.Add(row);
            }
            BusinessCommon.BillFillDetail(_DsMain.Tables[detailTable], sourceDetail, CacheManager.MaxSizeCount, goodsID, sourceGoodsID);
        }

        /// <summary>
        /// True when the compared bill gave no rows; else the rows are shown and, where the user may
        /// go on, he is asked.
        /// </summary>
        protected static bool IsSame(DataSet dsDiff, bool mayContinue)
        {
            if (dsDiff == null || dsDiff.Tables.Count == 0 || dsDiff.Tables[0].Rows.Count == 0) return true;
            FormBillEx frm = new FormBillEx();
            frm.Text = LanguageManager.GetLanguage("", "Caption", "差异明细");
            frm.devGridControl1.DataSource = dsDiff.Tables[0];
            frm.ShowDialog();
            return mayContinue && XtraMessageBox.Show(LanguageManager.GetLanguage("", "Message", "存在差异数，是否继续?"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(barManager1, "Navigation");
            this.barStatus = new Bar(barManager1, "Status");
            this.imageList1 = new ImageList();
            this.panelBill = new PanelControl();
            this.btnFind = new SimpleButton();
            this.dgMain = new DevGridControl();
            this.gvMain = new DevGridView();
            this.dgGoodsDetail = new DevGridControl();
            this.gvGoodsDetail = new DevGridView();
            this.dgSizeDetail = new DevGridControl();
            this.gvSizeDetail = new DevGridView();
            this.barNavigation.DockStyle = BarDockStyle.Top;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barManager1.StatusBar = this.barStatus;
            this.btnFind.Text = "查询";
            this.btnFind.Dock = DockStyle.Top;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.dgMain.Name = "dgMain";
            this.dgGoodsDetail.Name = "dgGoodsDetail";
            this.dgMain.MainView = this.gvMain;
            this.gvMain.GridControl = this.dgMain;
            // A bill has one header row: Down in its header grid adds none.
            this.gvMain.AllowAddRow = false;
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.dgGoodsDetail.Dock = DockStyle.Fill;
            if (GOODDETAILTABLE == null)
            {
                this.dgMain.Dock = DockStyle.Fill;
                this.panelBill.Height = 120;
            }
            else
            {
                this.dgMain.Dock = DockStyle.Top;
                this.dgMain.Height = 80;
                this.panelBill.Height = 390;
                this.panelBill.Controls.Add(this.dgGoodsDetail);
                // The size lines under the goods, on xtraTabControl2 as in the bill forms, whose size dialog
                // (BusinessControlComm1) looks for it on the bill tab.
                this.xtraTabControl2 = new XtraTabControl();
                this.xtraTabControl2.Name = "xtraTabControl2";
                this.xtraTabControl2.Dock = DockStyle.Bottom;
                this.xtraTabControl2.Height = 110;
                this.xtraTabControl2.TabPages.Add("尺码明细").Controls.Add(this.dgSizeDetail);
                this.dgSizeDetail.Dock = DockStyle.Fill;
                this.dgSizeDetail.MainView = this.gvSizeDetail;
                this.gvSizeDetail.GridControl = this.dgSizeDetail;
                this.gvSizeDetail.OptionsBehavior.Editable = false;
                this.panelBill.Controls.Add(this.xtraTabControl2);
            }
            this.panelBill.Dock = DockStyle.Bottom;
            this.panelBill.Controls.Add(this.dgMain);
            this.Controls.Add(this.panelBill);
            // The list stays on the form itself, not on FormBillNormal's tabs; a bill with goods stands on its bill
            // tab (xtraTabPage2), alone under the list.
            if (GOODDETAILTABLE == null) this.Controls.Remove(this.xtraTabControl1);
            else
            {
                this.xtraTabControl1.TabPages.Remove(this.xtraTabPage1);
                this.xtraTabControl1.Dock = DockStyle.Bottom;
                this.xtraTabControl1.Height = this.panelBill.Height + 30;
                this.panelBill.Dock = DockStyle.Fill;
                this.xtraTabPage2.Controls.Add(this.panelBill);
            }
            this.Controls.Add(this.devGridControl1);
            this.devGridControl1.BringToFront();
            this.Controls.Add(this.btnFind);
            this.barManager1.Form = this;
            this.ClientSize = new System.Drawing.Size(900, 760);
        }
    }
}
