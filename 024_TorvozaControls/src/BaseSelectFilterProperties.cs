/*
 * Builds a filter panel in the first pane of a SplitContainer: a two-column TableLayoutPanel with
 * one row per entry, a right-aligned caption label on the left and its filter control, docked to
 * fill, on the right. Entries in AlFilterControls are cast to RegentControl, whose Caption
 * supplies the label and whose UseBaseControl picks BaseControl or Control. When the list is
 * empty, InitControls collapses the pane instead.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Torvoza.Controls;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Controls {
    public class BaseSelectFilterProperties {
        private DevExpress.XtraEditors.XtraUserControl parentControl;
        private SplitContainer splitContainer;
        private bool showFilterPanel;
        private TableLayoutPanel flp = new TableLayoutPanel();
        private ArrayList alFilterControls = new ArrayList();

        public BaseSelectFilterProperties(DevExpress.XtraEditors.XtraUserControl parentControl, SplitContainer splitContainer) {
            this.parentControl = parentControl;
            this.splitContainer = splitContainer;
        }

        #region Public Properties
        public bool ShowFilterPanel {
            get { return showFilterPanel; }
            set {
                showFilterPanel = value;
                // A shown panel keeps at least 25 pixels; hiding it drops the minimum to 0 so the
                // splitter can move fully to the edge.
                splitContainer.Panel1MinSize = value ? 25 : 0;
                if (!value) splitContainer.SplitterDistance = 0;
            }
        }

        public TableLayoutPanel FilterLayoutPanel {
            get { return this.flp; }
        }

        public ArrayList AlFilterControls {
            get { return alFilterControls; }
            set { alFilterControls = value; }
        }
        #endregion

        /// <summary>
        /// Each call adds more column and row styles to the same panel, so fill AlFilterControls
        /// before calling it once.
        /// </summary>
        public void InitControls() {
            if (!(alFilterControls.Count > 0)) {
                splitContainer.Panel1Collapsed = true;
                return;
            }

            // Layout is suspended on all four containers while controls are added, then resumed
            // without forcing an immediate layout pass.
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            parentControl.SuspendLayout();

            splitContainer.Panel1.Controls.Add(this.flp);
            this.flp.Padding = new System.Windows.Forms.Padding(5);
            this.flp.ColumnCount = 2;
            this.flp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.flp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flp.Dock = System.Windows.Forms.DockStyle.Fill;
            // One row more than there are filters; the first row style added is a 1 percent row
            // and the rest auto-size.
            this.flp.RowCount = alFilterControls.Count + 1;
            this.flp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));

            for (int i = 0; i < alFilterControls.Count; i++) {
                this.flp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                // An entry that is not a RegentControl makes this cast throw.
                RegentControl baseCtrl = (RegentControl)alFilterControls[i];
                Label lb = new Label();
                lb.AutoSize = true;
                lb.Text = baseCtrl.Caption;
                lb.Dock = System.Windows.Forms.DockStyle.Fill;
                lb.TextAlign = ContentAlignment.MiddleRight;

                if (baseCtrl.UseBaseControl) baseCtrl.BaseControl.Dock = DockStyle.Fill;
                else baseCtrl.Control.Dock = DockStyle.Fill;
                flp.Controls.Add(lb, 0, i);
                if (baseCtrl.UseBaseControl)
                    flp.Controls.Add(baseCtrl.BaseControl, 1, i);
                else
                    flp.Controls.Add(baseCtrl.Control, 1, i);
            }

            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            parentControl.ResumeLayout(false);

        }
    }
}
