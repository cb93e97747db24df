// Stand-in for DevExpress.Data.Filtering's CriteriaToWhereClauseHelper (the library is served by no registry):
// a filter condition as DataTable.Select / DataView.RowFilter text.
namespace DevExpress.Data.Filtering
{
    public static class CriteriaToWhereClauseHelper
    {
        public static string GetDataSetWhere(CriteriaOperator criteria)
        {
            return DevExpress.XtraGrid.Views.Base.ColumnView.ToRowFilter(CriteriaOperator.ToString(criteria));
        }
    }
}
