/*
 * Hosts a CheckedMultiSelect that fills the whole dialog and passes its filter and selection
 * settings straight through to it. The constructor turns the filter panel on once
 * InitializeComponent has created the inner control. When the dialog closes, pending selection
 * changes are committed if DialogResult is OK and discarded otherwise, so callers read the
 * committed state after ShowDialog returns.
 */
namespace Torvoza.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    public class FormCheckedMultiSelect : Form
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private CheckedMultiSelect checkedMultiSelect;

        // Methods
        public FormCheckedMultiSelect()
        {
            this.components = null;
            this.InitializeComponent();
            // Must come after InitializeComponent, because FilterProperties reads through
            // checkedMultiSelect, which is null until then.
            this.FilterProperties.ShowFilterPanel = true;
        }

        // Properties
        public BaseSelectFilterProperties FilterProperties
        {
            get
            {
                return this.checkedMultiSelect.FilterProperties;
            }
            set
            {
                this.checkedMultiSelect.FilterProperties = value;
            }
        }

        public BaseMultiSelectProperties SelectProperties
        {
            get
            {
                return this.checkedMultiSelect.SelectProperties;
            }
            set
            {
                this.checkedMultiSelect.SelectProperties = value;
            }
        }
        // Methods

        private void FormCheckedMultiSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close whose DialogResult is not OK, such as the title-bar close box, rolls the
            // pending checks back.
            if (DialogResult.OK == base.DialogResult)
            {
                this.SelectProperties.AcceptChanges();
            }
            else
            {
                this.SelectProperties.RejectChanges();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.checkedMultiSelect = new Torvoza.Controls.CheckedMultiSelect();
            base.SuspendLayout();
            this.checkedMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedMultiSelect.Location = new System.Drawing.Point(0, 0);
            this.checkedMultiSelect.Name = "checkedMultiSelect";
            this.checkedMultiSelect.Size = new System.Drawing.Size(784, 561);
            this.checkedMultiSelect.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(784, 561);
            base.Controls.Add(this.checkedMultiSelect);
            base.Name = "FormCheckedMultiSelect";
            this.Text = "请选择所需字段";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCheckedMultiSelect_FormClosed);
            base.ResumeLayout(false);
        }
    }
}
