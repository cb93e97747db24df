/*
 * Extends the DevExpress grid view with column-header menu handling like ReportBandedGridView's.
 * The constructor wires three handlers: a filter change runs GridViewFunction.GridFilterEx and
 * re-raises the focused-row event, a drag-drop expands all groups, and the column menu is trimmed
 * and given a freeze submenu. Freezing here works on individual columns. Choosing Left or Right
 * freezes every column from the clicked one to that edge, and None unfreezes every column sharing
 * the clicked column's old style.
 */
#region Using Directives

using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Report.Core.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#endregion

namespace Torvoza.Report.Core
{
     /// <summary>
     /// 类型名称：ReportGridView
     /// 功能说明：
     ///          1) 客户端的GridView，因为客户端的GridView，和服务端的Grid View一样。所以扩充它，使它具有小网格的所有功能。
     /// </summary>
    public class ReportGridView : GridView
    {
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
            get;
            set;
        }

        /// <summary>
        /// 1) 设置Grid View的各种属性创建一个报表表格
        /// </summary>
        public ReportGridView()
            : base()
        {
            PopupMenuShowing += new PopupMenuShowingEventHandler(ReportGridView_PopupMenuShowing);
            this.DragObjectDrop += new DragObjectDropEventHandler(ReportGridView_DragObjectDrop);
            this.ColumnFilterChanged += new EventHandler(ReportGridView_ColumnFilterChanged);
        }

        void ReportGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridViewFunction.GridFilterEx(this);
            // Passing 0 as both handles notifies FocusedRowChanged subscribers after the filter
            // work, whether or not focus moved.
            this.RaiseFocusedRowChanged(0, 0);
        }

        void ReportGridView_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            // A drop, such as a column dragged onto the group panel, can produce new groups;
            // expanding them all keeps every data row in view.
            this.ExpandAllGroups();
        }

        void ReportGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the column-header menu is changed; any other menu type passes through
            // untouched.
            if (e.MenuType == GridMenuType.Column)
            {
                //add a submenu with check items
                GridViewColumnMenu PopupMenu = e.Menu as GridViewColumnMenu;
                if (!ShowColumnChooser)
                {
                    // The Column Chooser and Remove This Column items are found by English or
                    // Chinese caption. Each loop breaks right after Remove, so enumeration does
                    // not continue over the changed collection.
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
                if (PopupMenu != null && PopupMenu.Column != null)
                {
                    // The freeze submenu begins a new menu group and offers one check item per
                    // FixedStyle.
                    DXSubMenuItem menu = new DXSubMenuItem("冻结列");
                    menu.BeginGroup = true;
                    DXSubMenuItem saveMenu = menu;
                    saveMenu.Items.Add(CreateCheckItem("不冻结", PopupMenu.Column, FixedStyle.None, Resources.FixedNone));
                    saveMenu.Items.Add(CreateCheckItem("向左冻结", PopupMenu.Column, FixedStyle.Left, Resources.FixedLeft));
                    saveMenu.Items.Add(CreateCheckItem("向右冻结", PopupMenu.Column, FixedStyle.Right, Resources.FixedRight));
                    ((DXSubMenuItem)PopupMenu).Items.Add(menu);
                }
            }
        }

        private DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, FixedStyle style, Image image)
        {
            // The item shows a check when the column's current Fixed equals this item's style, so
            // the submenu reflects the present state.
            DXMenuCheckItem item = new DXMenuCheckItem(caption, column.Fixed == style, image, new EventHandler(OnFixedClick));
            item.Tag = new GridMenu(column, style);
            return item;
        } 

        private void OnFixedClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item != null)
            {
                GridMenu info = item.Tag as GridMenu;
                if (info == null) return;
                IEnumerable<GridColumn> cols;
                // Captured before any column changes: the clicked column's position for the range
                // tests, and its current style for the None case.
                int visibleIndex = info.Column.VisibleIndex;
                FixedStyle fixStyle = info.Column.Fixed;
                // The order is ascending by VisibleIndex for Left, or for a column currently fixed
                // Right, and descending otherwise. The sort runs once when the loop starts, since
                // OrderBy buffers its input, while each test below reads the column's VisibleIndex
                // as it is at that moment.
                if (info.Style == FixedStyle.Left || fixStyle== FixedStyle.Right)
                {
                    cols = this.Columns.OrderBy(q => q.VisibleIndex).AsEnumerable();
                }
                else 
                {
                    cols = this.Columns.OrderByDescending(q => q.VisibleIndex).AsEnumerable();
                }
                foreach (GridColumn col in cols)
                {
                    // Example with visible columns A(0), B(1), C(2), D(3): Left on C fixes A, B
                    // and C; Right on B fixes B, C and D; None on a left-fixed column unfreezes
                    // every left-fixed column.
                    if (info.Style == FixedStyle.Left && col.VisibleIndex <= visibleIndex)
                    {
                        FixedColumn(col, info);
                    }
                    else if (info.Style == FixedStyle.Right && col.VisibleIndex >= visibleIndex)
                    {
                        FixedColumn(col, info);
                    }
                    else if (info.Style == FixedStyle.None && col.Fixed == fixStyle)
                    {
                        FixedColumn(col, info);
                    }
                }
            }
        }

        private static void FixedColumn(GridColumn column, GridMenu info)
        {
            // Frozen columns get pink cells and unfrozen ones white, overwriting any cell back
            // colour set elsewhere.
            column.Fixed = info.Style;
            if (info.Style != FixedStyle.None)
                column.AppearanceCell.BackColor = Color.Pink;
            else
                column.AppearanceCell.BackColor = Color.White;
        }
    }
}
