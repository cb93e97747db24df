// Stand-in for DevExpress.XtraEditors: settings that the forms' designers set.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public bool UseReadOnlyAppearance { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Whether the mouse wheel scrolls the editor under the pointer rather than the focused one.</summary>
    public static class MouseWheelHelper
    {
        public static bool SmartMouseWheelProcessing { get; set; } = true;
    }
}
