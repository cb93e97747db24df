namespace Torvoza.Controls
{
    using DevExpress.XtraEditors;

    /// <summary>
    /// Base of the suite's own forms (bill, report and dialog forms), a skinned XtraForm.
    /// </summary>
    public class Form : XtraForm
    {
    }
}
