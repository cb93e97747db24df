namespace Regent.Print
{
    /// <summary>
    /// The modules whose bills are printed, by the name that their print templates carry
    /// </summary>
    public static class Module
    {
        /// <summary>
        /// The till's sale slip
        /// </summary>
        public const string Pos = "Pos";
        public const string POS = Pos;
    }
}
