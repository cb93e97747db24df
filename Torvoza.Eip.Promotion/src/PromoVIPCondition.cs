/*
 * Edits the member (VIP) conditions of one promotion, kept in a caller-supplied DataTable whose
 * rows carry GroupID, FieldName and Value. Every change goes straight into that table, and
 * ShowData then rebuilds a separate display table and binds the grid to it. The display table has
 * one row per GroupID, in which each field's values are comma-joined and the fields are stacked on
 * separate lines. Add gives the new group the highest GroupID plus one, Modify rewrites the
 * focused group, and Delete removes it, each through the selection dialog or the table itself.
 * Double-click either opens Modify or, when editing is disabled, shows the group's VIP list looked
 * up by SPromoID.
 */
using Regent;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Eip
{
    public class PromoVIPCondition : UserControl
    {
        /// <summary>
        /// Table edited in place by every handler; the grid never binds to it directly, so each
        /// edit must be followed by ShowData for the screen to change.
        /// </summary>
        private DataTable _DataSource = null;
        /// <summary>
        /// Read only by DoubleClickShowVIPData; if it is empty or whitespace, double-clicking in
        /// read-only mode shows nothing.
        /// </summary>
        private string _SPromoID = "";
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barItemAdd;
        private BarButtonItem barItemModify;
        private BarButtonItem barItemDelete;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DataGridViewRegent dgVIPCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVIPCondition;
        private IContainer components = null;
        public PromoVIPCondition()
        {
            InitializeComponent();
            //初始化设置
            GridSeting();
        }

        /// <summary>
        /// Scrollbars stay visible even when the content fits, because merged multi-line rows can
        /// change height after each rebind.
        /// </summary>
        private void GridSeting()
        {

            gvVIPCondition.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvVIPCondition.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        #region Control Methods

        /// <summary>
        /// 设置控件的使用状态
        /// </summary>
        /// <param name="enabled"></param>
        public void SetControlStatus(bool enabled)
        {
            // The Modify flag also decides what a grid double-click does, so disabling these
            // buttons turns double-click into a read-only view.
            barItemAdd.Enabled = enabled;
            barItemModify.Enabled = enabled;
            barItemDelete.Enabled = enabled;
        }

        /// <summary>
        /// 标识字段
        /// </summary>
        public string SPromoID
        {
            get
            {
                return _SPromoID;
            }
            set
            {
                _SPromoID = value;
            }
        }

        /// <summary>
        /// 重置促销会员条件控件
        /// </summary>
        public void Reset()
        {
            // Only the rows are cleared, so the column schema stays for later adds; with no table
            // assigned there is nothing to reset or redraw.
            if(_DataSource != null)
            {
                _DataSource.Rows.Clear();
                ShowData();
            }
            
        }

        /// <summary>
        /// 显示数据源
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
                // ShowData has to run before the column setup below, because FieldCaption exists
                // only on the bound display table and the columns appear only after binding.
                this.ShowData();
                //设置GRID显示样式
                if (dgVIPCondition.DataSource != null)
                {
                    // Memo editors together with RowAutoHeight let the newline-joined captions and
                    // values of a group show as several lines in one row.
                    RepositoryItemMemoEdit MemoEx = new RepositoryItemMemoEdit();               
                    gvVIPCondition.Columns["FieldCaption"].ColumnEdit = MemoEx;
                    RepositoryItemMemoEdit MemoExSelect = new RepositoryItemMemoEdit();              
                    gvVIPCondition.Columns["Value"].ColumnEdit = MemoExSelect;
                    // These columns are only hidden, not removed, because Modify, Delete and
                    // double-click read GroupID from the focused display row.
                    gvVIPCondition.Columns["SPromoID"].Visible = false;
                    gvVIPCondition.Columns["GroupID"].Visible = false;
                    gvVIPCondition.Columns["FieldName"].Visible = false;
                    gvVIPCondition.OptionsView.RowAutoHeight = true;
                    gvVIPCondition.BestFitColumns();
                }
            }
        }
     

       
        private void barItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //会员条件选择窗
            FormSelect frmSelect = new FormSelect();

            frmSelect.QueryControl = new QueryVip() { IsHidePartControl = true };

            frmSelect.IsMultiSelect = true;
            frmSelect.IsSpromo = true;
            frmSelect.Text = "会员选择";
            // The new group number is one above the highest existing GroupID; for example, groups
            // 1 and 3 give 4. It is computed before the dialog opens and is simply discarded on
            // Cancel.
            int GroupID = (ConvertService.ConvertToInt(this.DataSource.Compute("Max(GroupID)", ""))) + 1;
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                // For a fresh GroupID there are no old rows to remove, so GetData only appends the
                // selected conditions.
                GetData(frmSelect.QueryCondition, GroupID);
                ShowData();
            }
        }

        private void barItemModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvVIPCondition.RowCount == 0) return;
            // Each display row is one whole group, so the focused row's GroupID identifies every
            // source row that Modify will replace.
            int GroupID = ConvertService.ConvertToInt(gvVIPCondition.GetFocusedRowCellValue("GroupID"));

            FormSelect frmSelect = new FormSelect();
            frmSelect.IsSpromo = true;
            frmSelect.QueryControl = new QueryVip() { IsHidePartControl = true };
            frmSelect.IsMultiSelect = true;
            frmSelect.Text = "会员选择";
            // The stored rows of this group are rebuilt into the dialog's condition format and
            // pushed into the query control, so the dialog opens with the current criteria already
            // filled in.
            frmSelect.QueryCondition = ConvertDataset(GroupID);
            frmSelect.QueryControl.SetFilterValue(frmSelect.QueryCondition);
            //促销条件
            frmSelect.SetSelectedData(Utility.GetSelectIDData(_DataSource, GroupID, "Vip"));
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                GetData(frmSelect.QueryCondition, GroupID);
                ShowData();
            }

        }

        private void barItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The question comes before the empty-grid check and defaults to the second button,
            // No, so pressing Enter cancels.
            if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (gvVIPCondition.RowCount == 0)
            {
                return;
            }
            int GroupID = ConvertService.ConvertToInt(gvVIPCondition.GetFocusedRowCellValue("GroupID"));
            // Every source row of the focused group is removed, which means all of that group's
            // fields at once, not just one line of it.
            DataRow[] dr = _DataSource.Select(string.Format("GroupID = '{0}'", GroupID.ToString()));
            foreach (DataRow drdel in dr)
            {
                _DataSource.Rows.Remove(drdel);
            }
            this.ShowData();
        }

        /// <summary>
        /// Double Click and show vip condition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvVIPCondition_DoubleClick(object sender, EventArgs e)
        {
            // The event args are passed as null, which is fine because the Modify handler never
            // reads them.
            if (barItemModify.Enabled)
                barItemModify_ItemClick(sender, null);
            else
                this.DoubleClickShowVIPData();
        }

        private void DoubleClickShowVIPData()
        {
            if (gvVIPCondition.RowCount == 0) return;
            int GroupID = ConvertService.ConvertToInt(gvVIPCondition.GetFocusedRowCellValue("GroupID"));
            //查询选中的数据
            if (_DataSource != null && _DataSource.Rows.Count > 0)
            {
                if (!string.IsNullOrWhiteSpace(_SPromoID))
                {
                    // The list is fetched by promotion id and group rather than built from
                    // _DataSource; if the result is null, no window opens.
                    DataSet DgvData = SPromoEx.GetVIPDataByGroupID(_SPromoID, GroupID);
                    if (DgvData != null)
                    {
                        // Only the Vip and Name columns of the first result table are shown, under
                        // the two captions given below.
                        GridViewerForm frmGridViewer = new GridViewerForm(DgvData.Tables[0]);
                        frmGridViewer.Width = 350;
                        frmGridViewer.Text = "会员条件";
                        frmGridViewer.FieldCaptionListStrings = "VIP卡号,姓名";
                        frmGridViewer.FieldListStrings = "Vip,Name";
                        frmGridViewer.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region Inner Methods
        /// <summary>
        /// 生成一行数据（用于选中数据后刷新主表数据）
        /// </summary>
        /// <param name="selectData"></param>
        /// <param name="groupID"></param>
        private void GetData(DataSet selectData, int groupID)
        {
            // Removing the group's old rows first makes this a replace, so running Modify twice on
            // one group does not duplicate its conditions.
            DataRow[] RowGroup = _DataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow dr in RowGroup)
            {
                _DataSource.Rows.Remove(dr);
            }
            // The field map decides which columns of the selection become condition rows under
            // this groupID.
            Utility.AddConditionRecord(_DataSource, selectData, groupID, GetFieldDataByShow());
        }

        /// <summary>
        /// 取前台显示的字段(用于数据集选中数据后刷新主表数据)
        /// </summary>
        /// <returns></returns>
        private DataTable GetFieldDataByShow()
        {
            // Maps each selection column to the condition field it fills; here both names are the
            // same, and the seven fields match those in GetFieldCaption and ConvertDataset.
            DataTable dt = new DataTable();
            dt.Columns.Add("ShowFieldName");
            dt.Columns.Add("SelectFieldName");
            dt.Rows.Add(new string[] { "VipGrade", "VipGrade" });
            dt.Rows.Add(new string[] { "Sex", "Sex" });
            dt.Rows.Add(new string[] { "Vip", "Vip" });
            dt.Rows.Add(new string[] { "Status", "Status" });
            dt.Rows.Add(new string[] { "Name", "Name" });
            dt.Rows.Add(new string[] { "MobileTel", "MobileTel" });
            dt.Rows.Add(new string[] { "EncryptVIP", "EncryptVIP" });
            return dt;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowData()
        {
            if (_DataSource == null) return;
            // Clone copies only the schema. Inserting FieldCaption at ordinal 3 needs the source
            // to have at least three columns, or SetOrdinal throws.
            DataTable dgvData = _DataSource.Clone();
            DataRow dr = null;
            dgvData.Columns.Add("FieldCaption", typeof(string));
            dgvData.Columns["FieldCaption"].SetOrdinal(3);
            DataTable tSelectVip = new DataTable();
            // The trimmed card numbers of all Vip rows are collected into a one-column table and
            // sent, wrapped in a DataSet, to a single CustomerVIP lookup of Vip and Name.
            DataRow[] drSelect = _DataSource.Select(string.Format("fieldName = 'Vip'"));
            if (drSelect != null)
            {
                tSelectVip.Columns.Add("Vip");
                DataRow tdr = null;
                foreach (DataRow m in drSelect)
                {
                    tdr = tSelectVip.NewRow();
                    tSelectVip.Rows.Add(tdr);
                    tdr["Vip"] = ConvertService.ConvertToString(m["Value"]).Trim();
                }
                tSelectVip = SPromoEx.GetTableData("CustomerVIP", "Vip, Name", " AND EXISTS (SELECT 1 FROM [{0}] WHERE CustomerVIP.Vip = Vip)", GenericCommon.GetDataTableDataSet(tSelectVip)).Tables[0];
            }

            foreach (DataRow m in _DataSource.Rows)
            {
                // First pass: rows sharing both GroupID and FieldName merge into one display row.
                // The first row is imported, and later rows add their value after a comma.
                DataRow rSelect = GenericObject.GetDataRowByDataTableSelect(dgvData, string.Format("GroupID = '{0}' and fieldName = '{1}'", m["GroupID"].ToString(), m["FieldName"].ToString()));
                DataRow VipRow = null;
                if (rSelect == null)
                {
                    dgvData.ImportRow(m);
                    dr = dgvData.Rows[dgvData.Rows.Count - 1];

                    // FieldName is mapped to a readable caption; an unknown field name gives an
                    // empty caption.
                    dr["FieldCaption"] = GetFieldCaption(dr["FieldName"].ToString());
                    //会员卡号转名字
                    if (tSelectVip != null && tSelectVip.Rows.Count > 0 && m["FieldName"].ToString() == "Vip")
                    {
                        string vip = ConvertService.ConvertToString(m["Value"]).Trim();
                        VipRow = GenericObject.GetDataRowByDataTableSelect(tSelectVip, string.Format("Vip = '{0}'", vip));
                        if (VipRow != null)
                            dr["Value"] = vip + "/" + ConvertService.ConvertToString(VipRow["Name"]);
                    }
                }
                else
                {
                    //条件数据超过10条就折叠
                    dr = rSelect;
                    // Folding: once the value holds exactly 10 comma parts, the 11th row adds
                    // "..." once. A 12th row still splits into 10 parts and already ends with
                    // "...", so it adds nothing more.
                    if (dr["Value"].ToString().Split(',').Length == 10)
                    {
                        if (!dr["Value"].ToString().EndsWith("..."))
                            dr["Value"] += "...";
                    }
                    else if (tSelectVip != null && tSelectVip.Rows.Count > 0 && m["FieldName"].ToString() == "Vip")
                    {
                        string vip = ConvertService.ConvertToString(m["Value"]).Trim();
                        VipRow = GenericObject.GetDataRowByDataTableSelect(tSelectVip, string.Format("Vip = '{0}'", vip));
                        // A card not found in the lookup keeps its bare number; a found one
                        // becomes "card/name".
                        if (VipRow != null)
                            dr["Value"] += "," + vip + "/" + ConvertService.ConvertToString(VipRow["Name"]);
                        else
                            dr["Value"] += "," + m["Value"].ToString();
                    }
                    else
                        dr["Value"] += "," + m["Value"].ToString();
                }
            }
            // Second pass: the merged rows of a group fold into one row. For example, group 2 with
            // Vip A,B and one Sex row gives a two-line caption and a value of "A…,B…" on the first
            // line and the sex on the second.
            DataTable dgvExData = dgvData.Clone();
            //生成张条件从多行变成一行到下一个集合中
            foreach (DataRow m in dgvData.Rows)
            {
                DataRow rSelect = GenericObject.GetDataRowByDataTableSelect(dgvExData, string.Format("GroupID = '{0}'", m["GroupID"].ToString()));
                if (rSelect == null)
                {
                    dgvExData.ImportRow(m);
                }
                else
                {
                    dr = rSelect;
                    dr["Value"] += "\n" + m["Value"].ToString();
                    dr["FieldCaption"] += "\n" + m["FieldCaption"].ToString();
                }
            }
            // Rebinding replaces the whole grid, so BestFit is run again to size the columns to
            // the new multi-line text.
            dgVIPCondition.DataSource = dgvExData;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvVIPCondition.Columns)
            {
                col.BestFit();
            }
        }

        /// <summary>
        /// 取字段标题
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string GetFieldCaption(string fieldName)
        {
            // Matching is case-insensitive because of ToLower; any name not listed returns an
            // empty string.
            string FieldTitle = "";
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "vipgrade":
                    FieldTitle = "VIP等级";
                    break;
                case "sex":
                    FieldTitle = "性别";
                    break;
                case "vip":
                    FieldTitle = "VIP";
                    break;
                case "status":
                    FieldTitle = "状态";
                    break;
                case "name":
                    FieldTitle = "姓名";
                    break;
                case "mobiletel":
                    FieldTitle = "手机";
                    break;
                case "encryptvip":
                    FieldTitle = "加密卡号";
                    break;
            }
            return FieldTitle;
        }

        /// <summary>
        /// Builds the dialog's condition set: a table named __vip__ whose first row holds "userno",
        /// the current user id and condition type "0". Each ConvertConditionTable call then adds
        /// that field's values from this group's rows.
        /// </summary>
        private DataSet ConvertDataset(int groupID)
        {
            DataSet multiData = new DataSet();
            DataTable tableVip = new DataTable("__vip__");
            multiData.Tables.Add(tableVip);
            tableVip = multiData.Tables[0];
            tableVip.Columns.Add("ID", typeof(string));
            tableVip.Columns.Add("Caption", typeof(string));
            tableVip.Columns.Add("Data", typeof(string));
            tableVip.Columns.Add("ConditionType", typeof(string));
            DataRow dr = tableVip.NewRow();
            tableVip.Rows.Add(dr);
            dr["ID"] = "userno";
            dr["Data"] = GlobalObject.UserID;
            dr["ConditionType"] = "0";
            dr = tableVip.NewRow();
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "Vip", GetFieldCaption("Vip"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "Name", GetFieldCaption("Name"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "Sex", GetFieldCaption("Sex"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "MobileTel", GetFieldCaption("MobileTel"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "EncryptVIP", GetFieldCaption("EncryptVIP"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "VipGrade", GetFieldCaption("VipGrade"), "", "");
            Utility.ConvertConditionTable(multiData, _DataSource, groupID, "Status", GetFieldCaption("Status"), "", "");
            return multiData;
        }
        #endregion

        /// <summary>
        /// components owns barManager1, which was created with this container, so disposing the
        /// container also releases the toolbar manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Torvoza.Eip.PromoVIPCondition));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barItemModify = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dgVIPCondition = new Regent.Windows.DataGridViewRegent();
            this.gvVIPCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVIPCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVIPCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemAdd,
            this.barItemModify,
            this.barItemDelete});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 8;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barItemAdd
            // 
            this.barItemAdd.Caption = "新增(&A)";
            this.barItemAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.Glyph")));
            this.barItemAdd.Id = 0;
            this.barItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.LargeGlyph")));
            this.barItemAdd.Name = "barItemAdd";
            this.barItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemAdd_ItemClick);
            // 
            // barItemModify
            // 
            this.barItemModify.Caption = "修改(&M)";
            this.barItemModify.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.Glyph")));
            this.barItemModify.Id = 1;
            this.barItemModify.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.LargeGlyph")));
            this.barItemModify.Name = "barItemModify";
            this.barItemModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemModify_ItemClick);
            // 
            // barItemDelete
            // 
            this.barItemDelete.Caption = "删除(&D)";
            this.barItemDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.Glyph")));
            this.barItemDelete.Id = 2;
            this.barItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.LargeGlyph")));
            this.barItemDelete.Name = "barItemDelete";
            this.barItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(592, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 182);
            this.barDockControlBottom.Size = new System.Drawing.Size(592, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 151);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(592, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 151);
            // 
            // dgVIPCondition
            // 
            this.dgVIPCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgVIPCondition.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgVIPCondition.Location = new System.Drawing.Point(0, 23);
            this.dgVIPCondition.MainView = this.gvVIPCondition;
            this.dgVIPCondition.Name = "dgVIPCondition";
            this.dgVIPCondition.Size = new System.Drawing.Size(589, 155);
            this.dgVIPCondition.TabIndex = 12;
            this.dgVIPCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVIPCondition});
            // 
            // gvVIPCondition
            // 
            this.gvVIPCondition.GridControl = this.dgVIPCondition;
            this.gvVIPCondition.IndicatorWidth = 5;
            this.gvVIPCondition.Name = "gvVIPCondition";
            this.gvVIPCondition.OptionsBehavior.Editable = false;
            this.gvVIPCondition.OptionsCustomization.AllowFilter = false;
            this.gvVIPCondition.OptionsView.ColumnAutoWidth = false;
            this.gvVIPCondition.OptionsView.ShowColumnHeaders = false;
            this.gvVIPCondition.OptionsView.ShowGroupPanel = false;
            this.gvVIPCondition.DoubleClick += new System.EventHandler(this.gvVIPCondition_DoubleClick);
            // 
            // PromoVIPCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgVIPCondition);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PromoVIPCondition";
            this.Size = new System.Drawing.Size(592, 182);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVIPCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVIPCondition)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
