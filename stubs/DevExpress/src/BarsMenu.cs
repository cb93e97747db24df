// Stand-in for DevExpress XtraBars (the library is served by no registry): an item's look in menus, and
// putting an item into a popup menu before another.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>The appearances of an item's states; Normal is the one the code sets.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public partial class BarItem
    {
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
    }

    public partial class PopupMenu
    {
        /// <summary>Puts the item before the given link (at the end when the link is not in the menu).</summary>
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            int index = beforeLink == null ? -1 : ItemLinks.IndexOf(beforeLink);
            return ItemLinks.Insert(index < 0 ? ItemLinks.Count : index, item);
        }
    }
}
