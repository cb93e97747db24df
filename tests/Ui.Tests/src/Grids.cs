using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Ui.Tests
{
    /// <summary>Builds a grid bound to a small goods table, as the forms' designers do.</summary>
    internal static class Grids
    {
        public static DataTable Goods()
        {
            DataTable dt = new DataTable("Goods");
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Qty", typeof(int));
            dt.Rows.Add("A1", "Shirt ", 3);
            dt.Rows.Add("B2", "Skirt", 0);
            dt.Rows.Add("C3", "Coat", 5);
            dt.AcceptChanges();
            return dt;
        }

        public static T Bind<T>(T view, DataTable data) where T : GridView
        {
            GridControl grid = new GridControl();
            grid.MainView = view;
            grid.DataSource = data;
            return view;
        }
    }
}
