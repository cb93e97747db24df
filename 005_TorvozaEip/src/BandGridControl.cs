/*
 * Shows a DataTable in a DevExpress grid whose headers can be nested bands built from field names
 * split on a separator character, such as "Qty$S1" under a "Qty" band. Callers set DataSource and
 * the list properties, and the Load handler or a direct call runs RefreshDataSource.
 * RefreshDataSource picks the banded or flat view, builds columns and bands, works out how many
 * size columns to show, then sets captions, summaries and default frozen columns. Row focus,
 * display text, right-click and column-menu handlers then act on whichever view was picked.
 * Freezing works per column in the flat view and per top-level band in the banded view.
 */
using System;
using Torvoza.Report.Core;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Properties;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace Torvoza.Eip
{
    public partial class BandGridControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only builds the designer controls; columns and bands are not made until
        /// RefreshDataSource runs.
        /// </summary>
        public BandGridControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Stored only; the grid takes it up on the next RefreshDataSource, which binds it and
        /// repopulates the columns.
        /// </summary>
        DataTable _DataSource = null;
        public DataTable DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                this._DataSource = value;
            }
        }

        bool _AloneWhenEmptyBand;
        /// <summary>
        /// The getter returns true whatever was set, so in both band builders the test on
        /// !AloneWhenEmptyBand fails and every single-part field name gets a new empty band of its
        /// own.
        /// </summary>
        public bool AloneWhenEmptyBand
        {
            get
            {
                return true; 
            }
            set
            {
                this._AloneWhenEmptyBand = value;
            }
        }

        /// <summary>
        /// Splits field names into band path parts; "A$B$C" makes band A, child band B and a column
        /// captioned C.
        /// </summary>
        char _BandedSeparator = '$';
        public char BandedSeparator
        {
            get
            {
                return this._BandedSeparator;
            }
            set
            {
                this._BandedSeparator = value;
            }
        }
        /// <summary>
        /// Used to match a top band's path part to a caption in FieldCaptionList by position, and
        /// passed on to LanguageManager for column captions.
        /// </summary>
        string[] _FieldList;
        public string[] FieldList
        {
            set
            {
                this._FieldList = value;
            }
        }

        /// <summary>
        /// Read by index alongside FieldList; it may be shorter, and missing entries are skipped
        /// when captioning bands.
        /// </summary>
        string[] _FieldCaptionList;
        public string[] FieldCaptionList
        {
            set
            {
                this._FieldCaptionList = value;
            }
        }

        private bool _ShowExportMenu = true;

        /// <summary>
        /// 显示是否显示导出菜单
        /// </summary>
        public bool ShowExportMenu
        {
            get { return _ShowExportMenu; }
            set { _ShowExportMenu = value; }
        }

        bool _AddTopEmptyBand = false;

        /// <summary>
        /// The getter returns false whatever was set, so InitBands always hands over to
        /// InitBandsNotAddTopEmptyBand.
        /// </summary>
        public bool AddTopEmptyBand
        {
            get { return false; }
            set
            {
                this._AddTopEmptyBand = value;
            }
        }

        /// <summary>
        /// Field names frozen by SetDefaultFixColumn at the end of each RefreshDataSource; names
        /// with no matching column are skipped.
        /// </summary>
        string[] _DefaultFixFieldList;
        public string[] DefaultFixFieldList
        {
            get
            {
                return this._DefaultFixFieldList;
            }
            set
            {
                this._DefaultFixFieldList = value;
            }
        }

        /// <summary>
        /// Picks FixedStyle.Left when true and FixedStyle.Right when false for the default frozen
        /// fields.
        /// </summary>
        bool _DefaultFixToLeft = true;
        public bool DefaultFixToLeft
        {
            get
            {
                return this._DefaultFixToLeft;
            }
            set
            {
                this._DefaultFixToLeft = value;
            }
        }
        /// <summary>
        /// Columns named here are skipped while building bands, as are columns already hidden, so
        /// they are not placed in any band.
        /// </summary>
        string[] _NoVisibleFieldList;
        public string[] NoVisibleFieldList
        {
            get
            {
                return this._NoVisibleFieldList;
            }
            set
            {
                this._NoVisibleFieldList = value;
            }
        }

        /// <summary>
        /// Set-only; read in RefreshDataSource, where true selects the banded view and false the
        /// flat gridView1.
        /// </summary>
        bool _IsMultiLayerHeader = true;
        public bool IsMultiLayerHeader
        {
            set
            {
                this._IsMultiLayerHeader = value;
            }
        }

        /// <summary>
        /// Last hit-test result from a mouse-up or popup-menu event on the active view.
        /// </summary>
        GridHitInfo _GridHitInfo = null;

        /// <summary>
        /// The active view; it stays null until RefreshDataSource runs, so handlers that read it
        /// need that call first.
        /// </summary>
        GridView _GridView = null;

        /// <summary>
        /// Builds bands under one empty root band, so the first path part is looked up among that
        /// root's children rather than among top-level bands.
        /// </summary>
        protected virtual void InitBands()
        {
            if (!this.AddTopEmptyBand)
            {
                InitBandsNotAddTopEmptyBand();
                return;
            }
            // With no columns there is nothing to group, and the existing bands are left
            // untouched.
            if (this.advBandedGridView1.Columns.Count <= 0)
                return;
            this.advBandedGridView1.BeginUpdate();
            this.advBandedGridView1.BeginDataUpdate();
            // Removing all bands first lets a repeated refresh rebuild the tree from the current
            // column names instead of adding to old bands.
            this.advBandedGridView1.Bands.Clear();
            // The root is given a unique name so no path lookup by field-name text can match it.
            GridBand parentBand = this.advBandedGridView1.Bands.AddBand("");
            parentBand.Name = Guid.NewGuid().ToString();
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = false;

            BandedGridColumn preColumn = null;

            foreach (BandedGridColumn column in this.advBandedGridView1.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                StringBuilder sb = new StringBuilder();
                GridBand line = null;
                // Each pass extends sb by one path part; for "A$B$C" the passes see A, then B with
                // sb "A", then C with sb "A$B".
                foreach (string item in column.FieldName.Split(this.BandedSeparator))
                {

                    string current = sb.ToString();
                    GridBand findBand = null;
                    // Walks the path built so far from the root to find the band that should hold
                    // the next part; child bands are named by their full path, such as "A$B".
                    if (!string.IsNullOrEmpty(current))
                    {
                        bool isFrist = true;
                        StringBuilder currentContainer = new StringBuilder();
                        foreach (string temp in sb.ToString().Split(this.BandedSeparator))
                        {
                            if (isFrist)
                            {
                                findBand = parentBand.Children[temp];
                                currentContainer.Append(temp);
                                isFrist = false;
                            }
                            else
                            {
                                currentContainer.Append(this.BandedSeparator);
                                currentContainer.Append(temp);
                                findBand = findBand.Children[currentContainer.ToString()];
                            }
                        }
                    }
                    if (sb.Length >= 1)
                        sb.Append(this.BandedSeparator);
                    sb.Append(item);
                    current = sb.ToString();
                    // A found band means this part is nested: the last part becomes the column
                    // inside it, any other part a child band unless one with that path exists.
                    if (findBand != null)
                    {
                        if (current == column.FieldName)
                        {
                            column.OwnerBand = findBand;
                            column.Caption = item;
                        }
                        else
                        {
                            if (findBand.Children[current] != null)
                            {
                                continue;
                            }
                            else
                            {
                                line = findBand.Children.AddBand(item);
                                line.Name = current;
                                line.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            }
                        }
                    }
                    else
                    {
                        // No band found means this is the first part: a one-part name becomes a
                        // column in a new empty band, otherwise a band for the part is added under
                        // the root.
                        if (current == column.FieldName)
                        {
                            if (findBand == null)
                            {
                                // The previous column's empty-named band could be shared only when
                                // AloneWhenEmptyBand reads false.
                                if (!this.AloneWhenEmptyBand && preColumn != null && preColumn.OwnerBand.Name == "")
                                {
                                    column.OwnerBand = preColumn.OwnerBand;
                                }
                                else
                                    column.OwnerBand = parentBand.Children.AddBand("");
                            }
                            else
                                column.OwnerBand = findBand;
                            column.Caption = item;
                        }
                        else
                        {
                            if (parentBand.Children[current] != null)
                            {
                                continue;
                            }
                            line = parentBand.Children.AddBand(item);
                            line.Name = current;
                            line.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                    }
                    // A continue above skips this, so preColumn only moves on when a part adds a
                    // band or places the column.
                    preColumn = column;
                }
            }

            // The End calls pair the Begin calls above so the view redraws once after all bands
            // change.
            this.advBandedGridView1.EndDataUpdate();
            this.advBandedGridView1.EndUpdate();
        }


        /// <summary>
        /// Builds the band tree with the first path part as a top-level band, which the freeze
        /// logic then treats as one unit. For columns "Qty$S1", "Qty$S2" and "Name", band "Qty"
        /// holds S1 and S2 and "Name" gets its own empty band.
        /// </summary>
        protected virtual void InitBandsNotAddTopEmptyBand()
        {

            if (this.advBandedGridView1.Columns.Count <= 0)
                return;
            this.advBandedGridView1.BeginUpdate();
            this.advBandedGridView1.BeginDataUpdate();
            // Bands are rebuilt from scratch on every call, so column placement depends only on
            // the current field names.
            this.advBandedGridView1.Bands.Clear();
            // Holds the top band of the column being processed; it is set on the column's first
            // part and used on the next parts.
            GridBand parentBand = null;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = false;

            BandedGridColumn preColumn = null;

            foreach (BandedGridColumn column in this.advBandedGridView1.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                StringBuilder sb = new StringBuilder();
                GridBand line = null;
                foreach (string item in column.FieldName.Split(this.BandedSeparator))
                {
                    // Hidden or excluded columns are dropped at every part, so they add no band
                    // and get no owner band.
                    if (!this.advBandedGridView1.Columns[column.FieldName].Visible||(this._NoVisibleFieldList != null && this._NoVisibleFieldList.Contains(column.FieldName)))
                        continue;
                    string current = sb.ToString();
                    GridBand findBand = null;
                    // For the second and later parts, the first part resolves to parentBand and
                    // each further part to the child band named by the longer path.
                    if (!string.IsNullOrEmpty(current))
                    {
                        bool isFrist = true;
                        StringBuilder currentContainer = new StringBuilder();
                        foreach (string temp in sb.ToString().Split(this.BandedSeparator))
                        {
                            if (isFrist)
                            {
                                findBand = parentBand;
                                currentContainer.Append(temp);
                                isFrist = false;
                            }
                            else
                            {
                                currentContainer.Append(this.BandedSeparator);
                                currentContainer.Append(temp);
                                // For "A$B$C" at part C, the walk goes parentBand A, then A's
                                // child named "A$B".
                                findBand = findBand.Children[currentContainer.ToString()];
                            }
                        }
                    }
                    if (sb.Length >= 1)
                        sb.Append(this.BandedSeparator);
                    sb.Append(item);
                    current = sb.ToString();
                    // Inside an existing band the last part places the column; an earlier part
                    // adds a child band named by its full path, such as "A$B".
                    if (findBand != null)
                    {
                        if (current == column.FieldName)
                        {
                            column.OwnerBand = findBand;
                            column.Caption = item;
                        }
                        else
                        {
                            // The band is looked up among the children of findBand, so an existing
                            // nested band is reused and the path part is not added again.
                            if (findBand.Children[current] != null)
                            {
                                continue;
                            }
                            line = findBand.Children.AddBand(item);
                            line.Name = current;
                            line.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                    }
                    else
                    {
                        if (current == column.FieldName)
                        {
                            if (findBand == null)
                            {
                                // The previous column's empty band could be shared only when
                                // AloneWhenEmptyBand reads false.
                                if (!this.AloneWhenEmptyBand && preColumn != null && preColumn.OwnerBand.Name == "")
                                {
                                    column.OwnerBand = preColumn.OwnerBand;
                                }
                                else
                                {
                                    // Setting parentBand here keeps it pointing at the band of the
                                    // current column.
                                    parentBand = this.advBandedGridView1.Bands.AddBand("");
                                    column.OwnerBand = parentBand;
                                }
                            }
                            else
                                column.OwnerBand = findBand;
                            column.Caption = item;
                        }
                        else
                        {
                            // A second column under the same first part, such as "Qty$S2" after
                            // "Qty$S1", reuses band "Qty" and makes it the parent for the next
                            // part.
                            if (this.advBandedGridView1.Bands[current] != null)
                            {
                                parentBand = this.advBandedGridView1.Bands[current];
                                continue;
                            }
                            line = this.advBandedGridView1.Bands.AddBand(item);
                            parentBand = line;
                            line.Name = current;
                            // For FieldList {"Qty","Amt"} and captions {"数量","金额"}, part "Amt" is
                            // found at index 1 and its band is captioned "金额".
                            if (this._FieldList != null)
                            {
                                // The caption list is matched to FieldList by position; a caption
                                // list shorter than the index leaves the band caption as the path
                                // part.
                                int index = this._FieldList.ToList().IndexOf(item);
                                if (index >= 0)
                                    if(this._FieldCaptionList.Length>index)
                                        line.Caption = this._FieldCaptionList[index];
                            }
                            line.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }
                    }
                    preColumn = column;
                }
            }

            // A null ShowBands leaves the view's own band-header setting as it is.
            if(this.ShowBands!=null)
            {
                this.advBandedGridView1.OptionsView.ShowBands = this.ShowBands.Value; 
            }
            this.advBandedGridView1.EndDataUpdate();
            this.advBandedGridView1.EndUpdate();
        }

        /// <summary>
        /// Tri-state: null keeps the designer setting; true or false is applied after the bands are
        /// built.
        /// </summary>
        bool? _ShowBands;

        public bool? ShowBands
        {
            get { return this._ShowBands; }
            set { this._ShowBands = value; }
        }

        /// <summary>
        /// RefreshDataSource must run before the handlers are attached, since it is what sets
        /// _GridView; the handlers are attached to the view chosen at load time.
        /// </summary>
        private void BandGridForm_Load(object sender, EventArgs e)
        {
            RefreshDataSource();

            _GridView.PopupMenuShowing += new PopupMenuShowingEventHandler(GridView_PopupMenuShowing);
            this._GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
            this._GridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
            this._GridView.MouseUp += new MouseEventHandler(GridView_MouseUp);

            this._GridView.OptionsView.ShowGroupPanel = false;
        }


        /// <summary>
        /// 设置DataSource
        /// </summary>
        public void RefreshDataSource()
        {
            // In multi-layer mode _GridView is replaced only while null, so a view already chosen
            // by an earlier call is kept.
            if (_IsMultiLayerHeader)
            {
                if (_GridView == null)
                {
                    _GridView = this.advBandedGridView1;
                }
            }
            else
            {
                _GridView = this.gridView1;
            }
            // Binding and then PopulateColumns recreates one column per DataTable column before
            // bands are built.
            this.gridControl1.MainView = _GridView;
            this.gridControl1.DataSource = this._DataSource;

            ///初始化列
            _GridView.PopulateColumns();
            //隐藏是否多尺码字段
            if (_GridView.Columns["Size_Class"] != null)
                _GridView.Columns["Size_Class"].Visible = false;
            // Only the banded view has bands to build; the flat view keeps plain column headers.
            if (this._GridView == this.advBandedGridView1)
                InitBands();
            //计算最大尺码个数
            if (this._DataSource != null && this._DataSource.Columns["Goods_No"] != null)
            {
                // The reset happens only when the data has Goods_No, so otherwise the value from
                // an earlier call is kept.
                currentMaxSizeCount = 0;
                if (this._DataSource.Columns["Size_Class"] != null)
                {
                    // ToTable(true, …) yields distinct rows, so each size class is looked up once;
                    // with classes of 4 and 6 sizes the result is 6.
                    foreach (DataRow dr in this._DataSource.DefaultView.ToTable(true, new string[] { "Size_Class" }).Rows)
                    {
                        string[] sizeList = CacheManager.GetGoodsSizeList(dr["Size_Class"].ConvertToString());
                        if (sizeList.Length > currentMaxSizeCount)
                        {
                            currentMaxSizeCount = sizeList.Length;
                        }
                    }
                }
                else
                {
                    // Without Size_Class the size list is fetched per distinct goods number and
                    // the longest length kept.
                    foreach (DataRow dr in this._DataSource.DefaultView.ToTable(true, new string[] { "Goods_No" }).Rows)
                    {
                        string[] sizeList = Goods.GetGoodsSizeList(dr["Goods_No"].ConvertToString());
                        if (sizeList.Length > currentMaxSizeCount)
                        {
                            currentMaxSizeCount = sizeList.Length;
                        }
                    }
                }
            }

            //获取关联尺码
            this.GridView_FocusedRowChanged(null, null);

            // Runs after the focused-row call above, which has already set size captions for the
            // current row.
            GridSetting();

            // Runs last so freezing acts on the bands built above.
            SetDefaultFixColumn();
        }

        /// <summary>
        /// Freezes the configured fields through the same handler the column menu uses, so the
        /// banded view freezes the whole top band of each field.
        /// </summary>
        private void SetDefaultFixColumn()
        {
            if (this.DefaultFixFieldList == null || this.DefaultFixFieldList.Length == 0) return;
            DevExpress.XtraGrid.Columns.FixedStyle style = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            if (!this.DefaultFixToLeft)
                style = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // One menu item is reused: its Tag is replaced before each call, and OnFixedClick only
            // reads the Tag.
            DXMenuItem item = new DXMenuItem();
            foreach (string field in DefaultFixFieldList)
            {
                if (this._GridView.Columns[field] == null) continue;
                item.Tag = new GridMenu(this._GridView.Columns[field], style);
                this.OnFixedClick(item, null);
            }
        }

        /// <summary>
        /// 绘制明细
        /// </summary>
        /// <remarks>
        /// 1.调整列表头
        /// 2.计算合计值
        /// </remarks>
        private void GridSetting()
        {
            //字段标题
            LanguageManager.GridViewSetCaption(_GridView,"",_FieldList,_FieldCaptionList);

            Torvoza.Common.GenericCommon.GridViewBestFitColumns(_GridView);// 自动调整列

            // Clearing first stops repeated refreshes from stacking group summaries.
            _GridView.GroupSummary.Clear();
            // Always true after the Clear, so a count summary is added every time.
            if (_GridView.GroupSummary.Count <= 0)
            {
                DevExpress.XtraGrid.GridGroupSummaryItem NumberSummaryItem = new DevExpress.XtraGrid.GridGroupSummaryItem();
                _GridView.GroupSummary.Add(NumberSummaryItem);

                NumberSummaryItem.DisplayFormat = "(记录数 = {0:N0})";
                NumberSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            // Each numeric column gets a footer sum and a group sum formatted as whole numbers
            // with thousands separators.
            foreach (GridColumn GridColumnTypeTemp in _GridView.Columns)
            {
                if (!this.IsNumericColumn(GridColumnTypeTemp.FieldName))
                    continue;
                string format = "{0:N0}";
                //字段汇总
                GridColumnTypeTemp.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, GridColumnTypeTemp.FieldName, GridColumnTypeTemp, format));
            }
        }

        /// <summary>
        /// Also called directly with null arguments from RefreshDataSource; the arguments are not
        /// read.
        /// </summary>
        void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this._GridView.Columns["Goods_No"] == null) return;
            string goodsNo = this._GridView.GetFocusedRowCellValue("Goods_No").ConvertToString();
            // A blank goods number leaves the size captions as they were.
            if (!string.IsNullOrEmpty(goodsNo.Trim()))
            {
                string[] sizeList = Goods.GetGoodsSizeList(goodsNo);
                // The cached maximum is only a fallback; SetGridViewSizeFieldCaption prefers
                // currentMaxSizeCount when it is above zero.
                int sizeCount = CacheManager.MaxSizeCount;
                SetGridViewSizeFieldCaption(this._GridView, sizeList, sizeCount, true);
            }
        }

        /// <summary>
        /// Renames size columns to the given size names and shows only as many as the size count
        /// allows; sizeCount is used only while currentMaxSizeCount is zero or less.
        /// </summary>
        public void SetGridViewSizeFieldCaption(DevExpress.XtraGrid.Views.Grid.GridView gridView, string[] sizeList, int sizeCount, bool invisibleNoUserSize)
        {
            string fieldName = "";
            int sizeIndex = 0;
            string[] names;

            foreach (GridColumn column in gridView.Columns)
            {
                fieldName = column.FieldName;
                // Only the last path part is checked, so a banded "Qty$S1" is tested as "S1".
                names = column.FieldName.Split(this._BandedSeparator);
                if (names.Length > 1)
                    fieldName = names[names.Length - 1];
                if (BusinessCommon.IsSizeColumn(fieldName))
                {
                    // The number after the first character is the one-based size index, so "S3"
                    // maps to sizeList[2].
                    sizeIndex = fieldName.Substring(1).ConvertToInt();
                    // With a limit of 5 and a list of 3 sizes, index 4 stays visible with a blank
                    // caption and index 6 is hidden.
                    if (sizeIndex <= (currentMaxSizeCount <= 0 ? sizeCount : currentMaxSizeCount))
                    {
                        if (sizeList.Length > sizeIndex - 1)
                        {
                            column.Caption = sizeList[sizeIndex - 1];
                        }
                        else
                        {
                            column.Caption = " ";
                        }
                        if (!column.Visible)
                            column.Visible = true;
                    }
                    else
                    {
                        column.Caption = " ";
                        column.Visible = false;
                    }
                }
            }

            // The moves below use _GridView and its column count rather than the gridView
            // parameter; each listed column gets a higher visible index, so they end up after the
            // size columns in list order.
            int last = this._GridView.Columns.Count;
            if (SizeBehindCol != null)
            {
                foreach (string sizeBehind in SizeBehindCol)
                {
                    if (this._GridView.Columns[sizeBehind] != null)
                    {
                        last += 1;
                        this._GridView.Columns[sizeBehind].VisibleIndex = last;
                    }
                }
            }
        }

        /// <summary>
        /// Largest size list length in the current data; zero means SetGridViewSizeFieldCaption
        /// falls back to the cached maximum.
        /// </summary>
        int currentMaxSizeCount = 0;
        /// <summary>
        /// Fields moved after the size columns each time size captions are set; names with no
        /// column are skipped.
        /// </summary>
        public List<string> SizeBehindCol = new List<string>();
        /// <summary>
        /// Does nothing when the footer is hidden. Nothing is cleared first, so each call appends
        /// another group sum per numeric column.
        /// </summary>
        public virtual void ResetSummaryItem()
        {
            if (!this._GridView.OptionsView.ShowFooter) return;
            foreach (GridColumn column in this._GridView.Columns)
            {
                if (IsNumericColumn(column.FieldName))
                {
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    //字段汇总
                    this._GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, "{0}"));
                }
            }
        }

        /// <summary>
        /// 判断列是否是数字列
        /// </summary>
        public virtual bool IsNumericColumn(string fieldName)
        {
            // The type name is read from whichever view is active, so the answer follows that
            // view's columns.
            string columnTypeName = "";

            if (this._GridView == this.gridView1)
                columnTypeName = this.gridView1.Columns[fieldName].ColumnType.Name;
            else
                columnTypeName = this.advBandedGridView1.Columns[fieldName].ColumnType.Name;

            // Only these six type names count as numeric; Byte, unsigned integers and others
            // return false.
            switch (columnTypeName)
            {
                case "Int16":
                case "Int32":
                case "Int64":
                case "Single":
                case "Double":
                case "Decimal":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same export as the popup menu item; the handler ignores its arguments.
        /// </summary>
        public void Export()
        {
            this.barButtonItemExport_ItemClick(null, null);
        }

        /// <summary>
        /// Numeric cells holding null, DBNull or zero show as blank, so sparse size grids read
        /// cleanly.
        /// </summary>
        void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (IsNumericColumn(e.Column.FieldName))
            {
                var currentValue = e.Value;
                if (currentValue == System.DBNull.Value || currentValue == null)
                {
                    e.DisplayText = "";
                    return;
                }
                decimal dec = 0.0M;
                // A value that fails to parse leaves dec at 0 and is blanked as well; 12.5 keeps
                // its normal text, 0.00 shows nothing.
                decimal.TryParse(currentValue.ToString(), out dec);
                if (dec == 0.0M)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Exports the active view, banded or flat, through BusinessCommon.
        /// </summary>
        private void barButtonItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BusinessCommon.GridViewExportToExcel(this._GridView, true);
        }

        /// <summary>
        /// Right-clicking a data row shows the export menu unless ShowExportMenu is false or the
        /// control is in design mode.
        /// </summary>
        void GridView_MouseUp(object sender, MouseEventArgs e)
        {
            _GridHitInfo = ((GridView)sender).CalcHitInfo(e.Location);
            if (_GridHitInfo.InRow && e.Button == MouseButtons.Right)
            {
                if (_ShowExportMenu)
                {
                    if (!this.DesignMode)
                        popupMenu1.ShowPopup(PointToScreen(e.Location));
                }
            }
        }


        /// <summary>
        /// Adds a freeze submenu to the column header menu, with one check item each for none, left
        /// and right.
        /// </summary>
        void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _GridHitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).CalcHitInfo(e.Point);
            if (e.MenuType == GridMenuType.Column && _GridHitInfo.InColumn)
            {
                GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                if (menu != null && menu.Column != null)
                {
                    DevExpress.Utils.Menu.DXSubMenuItem item = new DevExpress.Utils.Menu.DXSubMenuItem("冻结列") { BeginGroup = true };

                    item.Items.Add(this.CreateCheckItem("不冻结", menu.Column, DevExpress.XtraGrid.Columns.FixedStyle.None, Resources.FixedNone));
                    item.Items.Add(this.CreateCheckItem("向左冻结", menu.Column, DevExpress.XtraGrid.Columns.FixedStyle.Left, Resources.FixedLeft));
                    item.Items.Add(this.CreateCheckItem("向右冻结", menu.Column, DevExpress.XtraGrid.Columns.FixedStyle.Right, Resources.FixedRight));

                    (menu).Items.Add(item);
                }
            }
        }



        /// <summary>
        /// The column and style travel in the Tag as a GridMenu, which OnFixedClick reads back.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, DevExpress.XtraGrid.Columns.FixedStyle style, Image image)
        {
            DevExpress.Utils.Menu.DXMenuCheckItem item = new DevExpress.Utils.Menu.DXMenuCheckItem(caption, false, image, new EventHandler(this.OnFixedClick));
            item.Tag = new GridMenu(column, style);
            return item;
        }


        /// <summary>
        /// Flat-view path: looks the column up in gridView1 by field name and freezes that single
        /// column.
        /// </summary>
        private void OnGridViewFixedClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item != null)
            {
                GridMenu data = item.Tag as GridMenu;
                if (data == null) return;
                FixedColumn(this.gridView1.Columns[data.Column.FieldName], data);
            }
        }

        /// <summary>
        /// Frozen columns are shaded pink and unfrozen ones reset to white so the state stays
        /// visible.
        /// </summary>
        private static void FixedColumn(GridColumn column, GridMenu info)
        {
            column.Fixed = info.Style;

            if (info.Style != DevExpress.XtraGrid.Columns.FixedStyle.None)
                column.AppearanceCell.BackColor = System.Drawing.Color.Pink;
            else
                column.AppearanceCell.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// The banded view freezes the whole top-level band holding the column and shades every
        /// column under it, since fixing applies to the band.
        /// </summary>
        private void OnFixedClick(object sender, EventArgs e)
        {
            if (this._GridView == this.gridView1)
            {
                this.OnGridViewFixedClick(sender, e);
                return;
            }

            DevExpress.Utils.Menu.DXMenuItem dm = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (dm == null) return;
            GridMenu m = dm.Tag as GridMenu;
            if (m == null) return;

            // The banded column cast relies on the view being advBandedGridView1, which the check
            // above ensures.
            int bandIndex = GetBandIndex((BandedGridColumn)m.Column);
            ArrayList al = new ArrayList();
            // Collects leaf columns under the band so all of them are recoloured together.
            GetColumns(this.advBandedGridView1.Bands[bandIndex], al);
            if (m.Style != DevExpress.XtraGrid.Columns.FixedStyle.None)
            {
                foreach (BandedGridColumn col in al)
                {
                    col.AppearanceCell.BackColor = System.Drawing.Color.Pink;
                }
            }
            else
            {
                foreach (BandedGridColumn col in al)
                {
                    col.AppearanceCell.BackColor = System.Drawing.Color.White;
                }
            }
            this.advBandedGridView1.Bands[bandIndex].Fixed = m.Style;
        }

        /// <summary>
        /// Returns the index of the last top-level band whose subtree holds the column; with no
        /// match it returns 0, so the first band is used.
        /// </summary>
        private int GetBandIndex(BandedGridColumn column)
        {
            int index = 0;
            for (int i = 0; i < this.advBandedGridView1.Bands.Count; i++)
            {
                if (HasColumn(this.advBandedGridView1.Bands[i], column))
                {
                    index = i;
                }

            }
            return index;
        }

        /// <summary>
        /// 判断表头中是否有指定Column
        /// </summary>
        private bool HasColumn(GridBand PBand, BandedGridColumn column)
        {
            // A band with children is searched recursively and stops once one child matches; a
            // leaf band is checked against its own columns.
            bool found = false;
            if (PBand.HasChildren)
            {
                //如果表头含有子表头 则继续递归子表头是否有指定Column列
                for (int i = 0; i < PBand.Children.Count; i++)
                {
                    if (!found)
                        found = HasColumn(PBand.Children[i], column);
                }
                return found;
            }
            else
            {
                //如果表头中没有子表头 则判断Column列是否属于此表头
                if (PBand.Columns.Contains(column))
                {
                    // Besides containment, a column in the band with the same field name must be
                    // present.
                    foreach (BandedGridColumn c in PBand.Columns)
                    {
                        if (c.FieldName == column.FieldName)
                            found = true;
                    }
                }
                return found;
            }
        }

        /// <summary>
        /// 获取表头中的所有Column列
        /// </summary>
        private void GetColumns(GridBand PBand, ArrayList columns)
        {
            // Only leaf bands hold the collected columns; the tree is walked depth first, so
            // columns come out in band order.
            if (PBand.HasChildren)
            {
                for (int i = 0; i < PBand.Children.Count; i++)
                {
                    GetColumns(PBand.Children[i], columns);
                }
            }
            else
            {
                foreach (BandedGridColumn c in PBand.Columns)
                {
                    columns.Add(c);
                }
            }
        }
    }
}
