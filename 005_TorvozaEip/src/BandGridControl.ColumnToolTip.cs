using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Torvoza.Eip
{
    public partial class BandGridControl
    {
        /// <summary>
        /// 栏位说明: each column of the grid whose field is a key shows the value as its header's tip
        /// </summary>
        public Dictionary<string, string> ColumnToolTip
        {
            set
            {
                foreach (GridColumn column in advBandedGridView1.Columns)
                {
                    string tip;
                    if (value != null && value.TryGetValue(column.FieldName, out tip)) column.ToolTip = tip;
                }
            }
        }
    }
}
