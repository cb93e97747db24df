using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    public partial class BandGridControl
    {
        /// <summary>
        /// 当前的表格视图；设为 null 时下次刷新数据按 IsMultiLayerHeader 重新选择
        /// </summary>
        public GridView GridView
        {
            get { return _GridView; }
            set { _GridView = value; }
        }
    }
}
