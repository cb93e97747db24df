/*
 * Colours the rows of a bill list grid by their state. Assigning BillListView subscribes a
 * cell-draw handler to that view. For each drawn cell outside the focused row, the handler reads
 * the row's Posted flag and applies the posted or not-posted font and background colours from
 * cached options. It then applies print colours over those when a print flag is set. Hyperlink
 * cell editors get their link colour matched to the chosen font colour.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Eip
{
    public class BillGridViewControler
    {
        /// <summary>
        /// Only set through the write-only BillListView property; each assignment subscribes the
        /// handler again, so assigning the same view twice makes it run twice per cell.
        /// </summary>
        private GridView _BillListView;
        public GridView BillListView
        {
            set
            {
                _BillListView = value;
                _BillListView.CustomDrawCell += new RowCellCustomDrawEventHandler(_BillListView_CustomDrawCell);
            }
        }
        
        private void _BillListView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (view.DataSource == null)
            {
                return;
            }
            // Cells in the focused row get no custom colours and keep the grid's default look; the
            // row handle is compared with the stored view, not the sender.
            if (e.RowHandle == _BillListView.FocusedRowHandle)
            {
                return;
            }
            // The data source is cast to DataView; without a Posted column the posted colouring is
            // skipped, but the print check below still runs.
            if (((System.Data.DataView)view.DataSource).Table.Columns.Contains("Posted"))
            {
                // Options hold colours as integer ARGB values; Color.FromArgb(int) reads them as
                // 0xAARRGGBB, e.g. -16777216 (0xFF000000) gives opaque black.
                System.Drawing.Color postedColor = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillPostedFontColor")));
                System.Drawing.Color postedColor2 = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillPostedBackGroundColor")));

                System.Drawing.Color notPostedColor = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillNotPostedFontColor")));
                System.Drawing.Color notPostedColor2 = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillNotPostedBackGroundColor")));

                bool posted = ConvertService.ConvertToBool(view.GetRowCellValue(e.RowHandle, "Posted"));
                if (posted == true)
                {
                    e.Appearance.ForeColor = postedColor;
                    e.Appearance.BackColor = postedColor2;
                    // The exact-type check ignores subclasses; LinkColor lives on the column's
                    // repository item, which its cells share, so it is set again for each cell
                    // drawn.
                    if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType().Equals(typeof(RepositoryItemHyperLinkEdit)))
                    {
                        ((RepositoryItemHyperLinkEdit)e.Column.ColumnEdit).LinkColor = postedColor;
                    }
                }
                else
                {
                    e.Appearance.ForeColor = notPostedColor;
                    e.Appearance.BackColor = notPostedColor2;
                    if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType().Equals(typeof(RepositoryItemHyperLinkEdit)))
                    {
                        ((RepositoryItemHyperLinkEdit)e.Column.ColumnEdit).LinkColor = notPostedColor;
                    }
                }
            }
            
            //打印状态
            bool printStatus = false;
            // The print flag is looked up under four column names in this order, and the first one
            // present is used; with none, printStatus stays false.
            if (((System.Data.DataView)view.DataSource).Table.Columns.Contains("PrintStatus"))
                printStatus = ConvertService.ConvertToBool(view.GetRowCellValue(e.RowHandle, "PrintStatus"));
            else if (((System.Data.DataView)view.DataSource).Table.Columns.Contains("单据状态#打印"))
                printStatus = ConvertService.ConvertToBool(view.GetRowCellValue(e.RowHandle, "单据状态#打印"));
            else if (((System.Data.DataView)view.DataSource).Table.Columns.Contains("打印"))
                printStatus = ConvertService.ConvertToBool(view.GetRowCellValue(e.RowHandle, "打印"));
            else if (((System.Data.DataView)view.DataSource).Table.Columns.Contains("IsPrint"))
                printStatus = ConvertService.ConvertToBool(view.GetRowCellValue(e.RowHandle, "IsPrint"));
            
            // Runs after the posted colouring, so a printed row's colours override posted or
            // not-posted ones.
            if (printStatus == true)
            {
                string printColorOption = CacheManager.GetOption("BillPrintFontColor");
                string printColorOption2 = CacheManager.GetOption("BillPrintBackGroundColor");
                // An empty option leaves that side unchanged, e.g. an empty font option with a set
                // background option recolours only the background.
                if (printColorOption != "")
                {
                    System.Drawing.Color printColor = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(printColorOption));
                    e.Appearance.ForeColor = printColor;
                    if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType().Equals(typeof(RepositoryItemHyperLinkEdit)))
                    {
                        ((RepositoryItemHyperLinkEdit)e.Column.ColumnEdit).LinkColor = printColor;
                    }
                }
                if (printColorOption2 != "")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(ConvertService.ConvertToInt(printColorOption2));
                }
            }
        }
    }
}
