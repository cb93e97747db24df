/*
 * Extends the DevExpress banded grid view with a customised column-header menu and band freezing.
 * The constructor wires four handlers. A filter change runs GridViewFunction.GridFilterEx and
 * re-raises the focused-row event, and so does deleting the focused row. A drag-drop expands all
 * groups, and the column menu is trimmed and given a freeze submenu. When that menu opens it
 * stores the clicked column's caption in sCurrColumnField, which ColumnRemove_Click later reads to
 * hide a band left with no other visible column. Freezing acts on the whole top-level band that
 * holds the column, found by walking child bands recursively.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Report.Core.Properties;

using System.Drawing;
using System.Collections;
#endregion

namespace Torvoza.Report.Core
{
    #region ReportBandedGridView

    public class ReportBandedGridView : BandedGridView
    {
        #region 变量及属性

        // 表头
        private string sCurrColumnField = string.Empty;

        /// <summary>
        /// 显示自定义列双击按钮 
        /// </summary>
        public bool ShowColumnChooser
        {
            get;
            set;
        }

        /// <summary>
        /// 隐藏移除列按钮
        /// </summary>
        public bool HideRemoveColumn
        {
            get;
            set;
        }

        /// <summary>
        /// 不可移除列的集合
        /// </summary>
        public string UnavailableRemoveColumnList
        {
            // Comma-separated captions; each entry is trimmed and compared, ignoring case, with
            // the clicked column's caption to disable that column's remove item.
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportBandedGridView()
        {
            // Subscribing here gives every instance the menu, filter, drag and delete behaviour
            // without extra setup by the owner.
            PopupMenuShowing += new PopupMenuShowingEventHandler(gridView_PopupMenuShowing);
            DragObjectDrop += new DragObjectDropEventHandler(ReportBandedGridView_DragObjectDrop);
            ColumnFilterChanged += new EventHandler(ReportBandedGridView_ColumnFilterChanged);
            RowDeleted += new RowDeletedEventHandler(ReportBandedGridView_RowDeleted);
        }

        void ReportBandedGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // GridViewFunction.GridFilterEx runs first, so the event raised next fires after it.
            // Passing 0 as both previous and new handle notifies FocusedRowChanged subscribers
            // even when focus did not move.
            GridViewFunction.GridFilterEx(this);
            this.RaiseFocusedRowChanged(0,0);
        }

        void ReportBandedGridView_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            // A drop, such as a column dragged onto the group panel, can produce new groups;
            // expanding them all keeps every data row in view.
            this.ExpandAllGroups();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the column-header menu is changed; any other menu type passes through
            // untouched.
            if (e.MenuType == GridMenuType.Column)
            {
                //add a submenu with check items
                GridViewColumnMenu PopupMenu = e.Menu as GridViewColumnMenu;
                // The caption is reset before it is read, so a menu opened without a column does
                // not leave an earlier caption for ColumnRemove_Click.
                sCurrColumnField = string.Empty;
                GridColumn column = ((GridViewColumnMenu)e.Menu).Column;
                if (column != null) sCurrColumnField = column.Caption.Trim();

                if (!ShowColumnChooser)
                {
                    // The item is matched by its English or Chinese caption. The loop breaks right
                    // after Remove, so enumeration never continues over the changed collection.
                    foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
                    {
                        if (item.Caption == "Column Chooser" || item.Caption == "列选择" || item.Caption == "列/带区选择器")
                        {
                            ((DXSubMenuItem)e.Menu).Items.Remove(item);
                            break;
                        }
                    }
                }

                if (HideRemoveColumn)
                {
                    foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
                    {
                        if (item.Caption == "移除列" || item.Caption == "Remove This Column")
                        {
                            ((DXSubMenuItem)e.Menu).Items.Remove(item);
                            break;
                        }
                    }
                }
                else
                {
                    // A null or blank list becomes empty so that Split below always has a string
                    // to work on.
                    if (string.IsNullOrWhiteSpace(this.UnavailableRemoveColumnList))
                    {
                        this.UnavailableRemoveColumnList = string.Empty;
                    }
                    // Example: the list "Id, Name" splits into "Id" and " Name". Trimmed, "Name"
                    // equals a column captioned "NAME", so that column's remove item is disabled.
                    // The column caption itself is compared untrimmed.
                    string[] unavailableRemoveColumns = UnavailableRemoveColumnList.Split(new char[] { ',' });
                    foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
                    {
                        if (item.Caption == "移除列" || item.Caption == "Remove This Column")
                        {
                            foreach (string str in unavailableRemoveColumns)
                            {
                                if (str.ToString().Trim().Equals(PopupMenu.Column.Caption, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    item.Enabled = false;
                                    break;
                                }
                            }
                            // Only an enabled item gets ColumnRemove_Click as an extra Click
                            // handler, which runs alongside the item's own remove action to tidy
                            // the bands.
                            if (item.Enabled) item.Click += new EventHandler(ColumnRemove_Click);
                            break;
                        }
                    }
                }




                // The freeze submenu begins a new menu group. Its three check items are created
                // unchecked, unlike in ReportGridView, which checks the column's current style.
                if (PopupMenu != null && PopupMenu.Column != null)
                {
                    DXSubMenuItem fixColumnMenuItem = new DXSubMenuItem("冻结列");
                    fixColumnMenuItem.BeginGroup = true;
                    DXSubMenuItem saveMenu = fixColumnMenuItem;
                    saveMenu.Items.Add(CreateCheckItem("不冻结", PopupMenu.Column, FixedStyle.None, Resources.FixedNone));
                    saveMenu.Items.Add(CreateCheckItem("向左冻结", PopupMenu.Column, FixedStyle.Left, Resources.FixedLeft));
                    saveMenu.Items.Add(CreateCheckItem("向右冻结", PopupMenu.Column, FixedStyle.Right, Resources.FixedRight));
                    ((DXSubMenuItem)PopupMenu).Items.Add(fixColumnMenuItem);
                }
            }
        }

        private void ReportBandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(sCurrColumnField))
            {
                bool blnColumnVisible;
                ReportBandedGridView _grid = this;
                foreach (GridBand item in _grid.Bands)
                {
                    blnColumnVisible = false;
                    foreach (GridColumn itemColumn in item.Columns)
                    {
                        if (!blnColumnVisible && !string.IsNullOrWhiteSpace(itemColumn.Caption))
                        {
                            blnColumnVisible = true;
                            break;
                        }
                    }
                    if (!blnColumnVisible) item.Visible = false;//删除   
                }
            }
        }

        private void ColumnRemove_Click(object sender, EventArgs e)
        {
            // Hides each top-level band that has no visible column other than the one being
            // removed. Example: a band with visible "A" and "B" stays when "A" is removed, while a
            // band whose only visible column is "A" is hidden. The removed column is matched,
            // ignoring case, by the trimmed caption stored when the menu opened.
            if (!string.IsNullOrWhiteSpace(sCurrColumnField))
            {
                bool blnColumnVisible;
                ReportBandedGridView _grid = this;
                foreach (GridBand item in _grid.Bands)
                {
                    blnColumnVisible = false;
                    foreach (GridColumn itemColumn in item.Columns)
                    {
                        if (itemColumn.Visible)
                        {
                            if (!itemColumn.Caption.Equals(sCurrColumnField,StringComparison.InvariantCultureIgnoreCase))
                            {
                                if (!blnColumnVisible)
                                {
                                    blnColumnVisible = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (!blnColumnVisible) item.Visible = false;//删除   
                }
            }
        }

        private DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, FixedStyle style, Image image)
        {
            // The Tag carries the column and target style, so OnFixedClick, shared by all three
            // items, knows which choice was made.
            DXMenuCheckItem item = new DXMenuCheckItem(caption, false, image, new EventHandler(OnFixedClick));
            item.Tag = new GridMenu(column, style);
            return item;
        }

        private void OnFixedClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item == null) return;
            GridMenu info = item.Tag as GridMenu;
            if (info == null) return;
            // The whole top-level band that owns the column is frozen, not the single column. All
            // its leaf columns are collected and recoloured pink when freezing or white when
            // unfreezing, and then the band's Fixed is set.
            int pBandIndex = GetBandIndex((BandedGridColumn)info.Column);
            ArrayList arrColumn = new ArrayList();
            this.GetColumns(this.Bands[pBandIndex], arrColumn);
            if (info.Style != FixedStyle.None)
            {
                foreach (GridColumn column in arrColumn)
                {
                    column.AppearanceCell.BackColor = Color.Pink;
                }
            }
            else
            {
                foreach (GridColumn column in arrColumn)
                {
                    column.AppearanceCell.BackColor = Color.White;
                }
            }
            this.Bands[pBandIndex].Fixed = info.Style;
        }

        //获取COLUMN的父结点的索引
        private int GetBandIndex(BandedGridColumn column)
        {
            // Scans top-level bands only and keeps the last match; if no band holds the column,
            // index 0 is returned, so band 0 is the one changed.
            int nIndex = 0;
            for (int i = 0; i < this.Bands.Count; i++)
            {
                if (HasColumn(this.Bands[i], column))
                {
                    nIndex = i;
                }
            }
            return nIndex;
        }

        private bool HasColumn(GridBand PBand, BandedGridColumn column)
        {
            bool bHasColumn = false;
            // A band with child bands holds its columns in descendants, so the search recurses
            // down to leaf bands and skips further children once a match is found.
            if (PBand.HasChildren)
            {
                for (int i = 0; i < PBand.Children.Count; i++)
                {
                    if (!bHasColumn)
                        bHasColumn = HasColumn(PBand.Children[i], column);
                }
            }
            else
            {
                // A leaf band matches when it contains the column and one of its columns has the
                // same FieldName.
                if (PBand.Columns.Contains(column))
                {
                    foreach (BandedGridColumn col in PBand.Columns)
                    {
                        if (col.FieldName == column.FieldName)
                            bHasColumn = true;
                    }
                }
            }
            return bHasColumn;
        }

        private void GetColumns(GridBand PBand, ArrayList columns)
        {
            // Collects leaf-band columns depth-first, in child order, appending them to the
            // caller's list.
            if (PBand.HasChildren)
            {
                for (int i = 0; i < PBand.Children.Count; i++)
                {
                    GetColumns(PBand.Children[i], columns);
                }
            }
            else
            {
                foreach (BandedGridColumn col in PBand.Columns)
                {
                    columns.Add(col);
                }
            }
        }

        void ReportBandedGridView_RowDeleted(object sender, EventArgs e)
        {
            // When the deleted row was the focused one, the event is raised with the current
            // focused handle as both old and new value, so subscribers re-read the row that now
            // has focus.
            if (((RowDeletedEventArgs)e).RowHandle == base.FocusedRowHandle)
            {
                RaiseFocusedRowChanged(base.FocusedRowHandle, base.FocusedRowHandle);
            }
        }
    }
    #endregion
}
