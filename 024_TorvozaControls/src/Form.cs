namespace Torvoza.Controls
{
    /// <summary>
    /// Base of the suite's module forms; the bill and report forms (FormBill, FormReport) derive from it too.
    /// </summary>
    public class Form : DevExpress.XtraEditors.XtraForm
    {
    }
}
