using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip.BusinessControl
{
    /// <summary>
    /// 会员条件页: 以表格编辑政策(如储值政策 AddValuePolicyID)适用的会员条件表; 新行带上政策单号
    /// </summary>
    public class PromoCustomerCondition : Torvoza.Controls.UserControl
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        private DataTable dataSource;

        public PromoCustomerCondition()
        {
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            view.InitNewRow += (sender, e) =>
            {
                if (dataSource != null && dataSource.Columns.Contains("AddValuePolicyID"))
                    view.SetRowCellValue(e.RowHandle, "AddValuePolicyID", AddValuePolicyID);
            };
            Controls.Add(grid);
            SetControlStatus(false);
        }

        /// <summary>政策单号</summary>
        public string AddValuePolicyID { get; set; } = "";

        public string Language { get; set; }

        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; }

        /// <summary>会员条件表</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; grid.DataSource = value; }
        }

        /// <summary>编辑状态下可改条件, 否则只读</summary>
        public void SetControlStatus(bool edit)
        {
            view.OptionsBehavior.Editable = edit;
        }

        /// <summary>清空条件</summary>
        public void Reset()
        {
            if (dataSource != null) dataSource.Rows.Clear();
        }
    }
}
