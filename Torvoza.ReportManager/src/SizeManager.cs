namespace Torvoza.ReportManager
{
    /// <summary>
    /// Report printing of the bills whose goods spread their quantities over size columns.
    /// </summary>
    public partial class SizeManager
    {
        /// <summary>
        /// How many size columns a bill's report lays out; each program sets it to the cache's
        /// largest size count before its form opens.
        /// </summary>
        public static int SizeCount { get; set; }
    }
}
