/*
 * A user control that shows one docked button, pops up a three-item context menu from it, and
 * relays each item's click as a separate public event. The menu items are built in the Load
 * handler, so the menu stays empty until the control has loaded. Each item handler raises its own
 * event with the clicked menu item as sender, and does nothing when no one has subscribed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 配货 钮
    /// </summary>
    public partial class ExpandButtons : UserControl
    {
        /// <summary>
        /// All three delegate types have the same signature as EventHandler.
        /// </summary>
        public delegate void ItemClickHander(Object sender, EventArgs e);
        public event ItemClickHander SortingClick;

        public delegate void CustomerItemClickHander(Object sender, EventArgs e);
        public event CustomerItemClickHander CustomerClick;

        public delegate void AllOneItemClickHander(Object sender, EventArgs e);
        public event AllOneItemClickHander AllOneSizeClick;

        public ExpandButtons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each Load appends the three items again, so the menu order is tsmAuto, tsmCustomer, then
        /// tsmSortingByAllOneSize.
        /// </summary>
        private void ExpandButtons_Load(object sender, EventArgs e)
        {
            ToolStripMenuItem Item = new ToolStripMenuItem();
            Item.Name = "tsmAuto";
            Item.Text = "自动配货";
            Item.AutoToolTip = false;
            Item.ToolTipText = "判断当前可用库存及欠数，按照订单占比或配货比例，" + "对所有渠道进行配货。";
            Item.Click += Item1Click;
            contextMenuStrip1.Items.Add(Item);
            ToolStripMenuItem Item1 = new ToolStripMenuItem();
            Item1.Name = "tsmCustomer";
            Item1.Text = "按渠道配货";
            Item1.AutoToolTip = false;
            Item1.ToolTipText = "判断当前可用库存及欠数，按照订单占比或配货比例，" + "对鼠标定位的当前渠道进行配货。";
            Item1.Click += Item2Click;
            contextMenuStrip1.Items.Add(Item1);
            ToolStripMenuItem Item2 = new ToolStripMenuItem();
            Item2.Name = "tsmSortingByAllOneSize";
            Item2.Text = "齐码配货";
            Item2.AutoToolTip = false;
            // The embedded newline splits this tooltip over two lines.
            Item2.ToolTipText = "判断当前可用库存及欠数，按最小的欠数进行齐码配货。\n " + "存在订数或者可用库存为0的尺码，则所有尺码均不配货。";
            Item2.AutoToolTip = false;
            Item2.Click += Item3Click;
            contextMenuStrip1.Items.Add(Item2);
        }

        private void btnSorting_Click(object sender, EventArgs e)
        {
            // The point is relative to the button. With the designer's Location (0,0) and Height
            // 33, Y is 0 - 99 + 5 = -94, which opens the menu above the button.
            contextMenuStrip1.Show(btnSorting, new Point(btnSorting.Location.X, btnSorting.Location.Y - btnSorting.Height * 3 + 5));
        }

        /// <summary>
        /// Each of these three handlers forwards the click of one menu item to its own event.
        /// </summary>
        private void Item1Click(Object sender, EventArgs e)
        {
            if (SortingClick != null)
            {
                SortingClick.Invoke(sender, e);
            }
        }

        private void Item2Click(Object sender, EventArgs e)
        {
            if (CustomerClick != null)
            {
                CustomerClick.Invoke(sender, e);
            }
        }

        private void Item3Click(Object sender, EventArgs e)
        {
            if (AllOneSizeClick != null)
            {
                AllOneSizeClick.Invoke(sender, e);
            }
        }
    }
}
