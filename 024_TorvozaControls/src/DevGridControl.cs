/*
 * A DevExpress grid control that adds only a component container, which is disposed together with
 * the control.
 */
using System.ComponentModel;
using DevExpress.XtraGrid;

namespace Torvoza.Controls
{
    public class DevGridControl : GridControl
    {
        private IContainer components = null;

        public DevGridControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
