// Stand-in for DevExpress's card, layout and tile views (the library is served by no registry): views that show
// their rows in the grid as a ColumnView does, and the namespaces that the code imports without using a type
// from them yet.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl gridControl) { GridControl = gridControl; }
        public string CardCaptionFormat { get; set; } = "";
        public int CardWidth { get; set; } = 200;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl gridControl) { GridControl = gridControl; }
        public string CardCaptionFormat { get; set; } = "";
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : ColumnView
    {
        public TileView() { }
        public TileView(GridControl gridControl) { GridControl = gridControl; }
    }
}

// Namespaces that files import and take no type from (each holds one internal marker so the import resolves).
namespace DevExpress.Data.Mask { internal static class NamespaceMarker { } }
namespace DevExpress.Printing.Preview { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Controls.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Locations { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.UI { internal static class NamespaceMarker { } }
