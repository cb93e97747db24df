using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// The layout that the order-processing form's list dialogs share: a grid over the window and
    /// a row of buttons under it, the last of them 关闭.
    /// </summary>
    public class GridDialog : Torvoza.Controls.Form
    {
        protected readonly Torvoza.Controls.DevGridControl grid = new Torvoza.Controls.DevGridControl { Name = "grid", Dock = DockStyle.Fill };
        protected readonly GridView view = new GridView();
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };

        public GridDialog()
        {
            ClientSize = new Size(720, 420);
            StartPosition = FormStartPosition.CenterParent;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            AddButton("关闭", (s, e) => Close());
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        protected SimpleButton AddButton(string text, System.EventHandler click)
        {
            SimpleButton button = new SimpleButton { Text = text, Name = "btn" + buttons.Controls.Count };
            button.Click += click;
            buttons.Controls.Add(button);
            return button;
        }

        protected DataRow FocusedRow { get { return view.GetFocusedDataRow(); } }
    }
}
