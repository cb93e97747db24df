using System.Data;

namespace Torvoza.Controls {
    public partial class BaseMultiSelectProperties {
        /// <summary>The selected rows' key columns (GetSelectedDataTable(false)).</summary>
        public DataTable GetSelectedDataTable() {
            return GetSelectedDataTable(false);
        }
    }
}
