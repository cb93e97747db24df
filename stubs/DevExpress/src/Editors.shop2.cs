// Stand-in for DevExpress.XtraEditors: settings that the forms' designers set.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public bool UseReadOnlyAppearance { get; set; } = true;
    }
}
