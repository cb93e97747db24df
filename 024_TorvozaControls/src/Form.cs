namespace Torvoza.Controls
{
    /// <summary>
    /// Base of the suite's module forms that are not bill forms.
    /// </summary>
    public class Form : DevExpress.XtraEditors.XtraForm
    {
    }
}
