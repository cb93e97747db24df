namespace Torvoza.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Base of the bill and dictionary forms: it keeps the edit state that the toolbar follows and
    /// the currency manager of the bound data, which the toolbar's navigation buttons move.
    /// </summary>
    public class FormBill : Form
    {
        /// <summary>
        /// Browse: no record is being edited; Modify: the current record is being edited; New: a
        /// record is being added.
        /// </summary>
        public enum EditStatus
        {
            Browse,
            New,
            Modify,
            // Other names of the same states: Normal is Browse, EditNew is New.
            Normal = Browse,
            EditNew = New
        }

        private object dataSource;

        public FormBill()
        {
            this.CurrentEditStatus = EditStatus.Browse;
        }

        public EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// The bound data; setting it takes its currency manager from the form's binding context.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                this.DataManager = (value == null) ? null : (CurrencyManager)this.BindingContext[value];
            }
        }

        public CurrencyManager DataManager { get; private set; }
    }
}
