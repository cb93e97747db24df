namespace Torvoza.Controls {
    public partial class ButtonEditMultiSelect {
        /// <summary>
        /// The goods property conditions kept with the selection (a designer sets none).
        /// </summary>
        public Torvoza.Common.PropertyCondition[] tempPropertitys { get; set; }
    }
}
