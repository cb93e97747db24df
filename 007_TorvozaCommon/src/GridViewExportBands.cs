using System;
using System.Data;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Torvoza.Common
{
    public partial class GridViewExport
    {
        /// <summary>
        /// The deepest band level of the banded view: 1 when its bands have no child bands, 0 for a
        /// view without bands.
        /// </summary>
        public int MaxBandLevel
        {
            get
            {
                int level = 0;
                BandedGridView view = gridView as BandedGridView;
                if (view == null) return level;
                foreach (GridBand gb in view.Bands)
                {
                    if (!gb.Visible) continue;
                    level = gb.HasChildren ? GetMaxBandLevel(gb, level) : Math.Max(level, gb.BandLevel);
                }
                return level;
            }
        }

        /// <summary>
        /// One row for each header cell of the banded view (bands, then their columns), with its
        /// level, caption, span and 1-based column index, as ExportToXls writes them.
        /// </summary>
        public DataTable GetBandInfo(int maxBandLevel)
        {
            DataTable dt = new DataTable("BandInfo");
            dt.Columns.Add("BandLevel", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Caption", typeof(string));
            dt.Columns.Add("ColumnSpan", typeof(int));
            dt.Columns.Add("RowSpan", typeof(int));
            dt.Columns.Add("RowIndex", typeof(int));
            dt.Columns.Add("ColumnIndex", typeof(int));
            BandedGridView view = gridView as BandedGridView;
            if (view == null) return dt;
            foreach (GridBand gb in view.Bands)
            {
                if (!gb.Visible) continue;
                FillBandInfo(dt, gb, maxBandLevel);
            }
            FillBandColumnIndex(dt);
            return dt;
        }
    }
}
