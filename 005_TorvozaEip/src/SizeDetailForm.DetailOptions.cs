using System.Collections.Generic;

namespace Torvoza.Eip
{
    public partial class SizeDetailForm
    {
        /// <summary>
        /// More key fields of the detail shown beside GoodsDetailIDField, each with its value (a box's rows of one
        /// goods: BoxNo and Goods_No).
        /// </summary>
        public Dictionary<string, object> GoodsDetailIDField2 { get; } = new Dictionary<string, object>();

        /// <summary>OK with nothing changed puts the detail back as it came (dropping rows added before the dialog opened)</summary>
        public bool IsClickOkRestoreWhenNoChanges { get; set; }
    }
}
