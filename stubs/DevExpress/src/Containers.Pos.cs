// Stand-in for DevExpress.XtraLayout (the library is served by no registry): moving a layout item
// beside another, an item's width and height, a splitter's alignment, and an item's Click (a click on its
// caption, which the stand-in does not draw: a click on the control it holds is the control's own).
using System;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType { Left, Right, Top, Bottom }
}

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem
    {
        public int Width
        {
            get { return Size.Width; }
            set { Size = new System.Drawing.Size(value, Size.Height); }
        }

        public int Height
        {
            get { return Size.Height; }
            set { Size = new System.Drawing.Size(Size.Width, value); }
        }

        /// <summary>
        /// Takes the item out of its group and puts it into the target's group, before the target
        /// (Left, Top) or after it (Right, Bottom)
        /// </summary>
        public void Move(BaseLayoutItem target, InsertType insertType)
        {
            if (target == null || target == this) return;
            if (Parent != null) Parent.Items.Remove(this);
            LayoutGroup group = target.Parent;
            if (group == null) return;
            int index = group.Items.IndexOf(target);
            if (insertType == InsertType.Right || insertType == InsertType.Bottom) index++;
            group.Items.Insert(index, this);
        }
    }

    public partial class SplitterItem
    {
        public System.Drawing.ContentAlignment ControlAlignment { get; set; }
    }

    public partial class LayoutControlItem
    {
        public event EventHandler Click;
    }
}
