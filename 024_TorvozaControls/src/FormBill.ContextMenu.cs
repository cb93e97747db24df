namespace Torvoza.Controls
{
    public partial class FormBill
    {
        /// <summary>Whether a right click on the bill shows popupMenuContext.</summary>
        public bool ShowContextMenu { get; set; } = true;
    }
}
