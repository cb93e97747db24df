// Stand-in for DevExpress.XtraEditors: settings that the forms' designers set.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public bool UseReadOnlyAppearance { get; set; } = true;
    }

    public partial class MaskProperties
    {
        public bool ShowPlaceHolders { get; set; } = true;
    }
}
