using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Regent.Promo
{
    /// <summary>
    /// 促销的货品条件页：以表格编辑条件表，每行属一组（GroupID）；单号列（DetailIDField）不显示
    /// </summary>
    public partial class PromoGoodsCondition : Regent.Windows.UserControlRegent
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        private DataTable dataSource;
        private bool groupVisible = true;

        public PromoGoodsCondition()
        {
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            view.InitNewRow += (sender, e) =>
            {
                if (dataSource != null && dataSource.Columns.Contains("GroupID"))
                    view.SetRowCellValue(e.RowHandle, "GroupID", GroupType);
                if (dataSource != null && !string.IsNullOrEmpty(DetailIDField) && dataSource.Columns.Contains(DetailIDField))
                    view.SetRowCellValue(e.RowHandle, DetailIDField, SPromoID);
            };
            Controls.Add(grid);
            InitToolbar();
            SetControlStatus(false);
        }

        public string Language { get; set; }

        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; }

        /// <summary>单号在条件表中的字段名（不显示）</summary>
        public string DetailIDField { get; set; } = "SPromoID";

        /// <summary>单号：新增条件行带上</summary>
        public string SPromoID { get; set; } = "";

        /// <summary>新增条件所属的组</summary>
        public int GroupType { get; set; } = 1;

        /// <summary>是否显示组别列</summary>
        public bool GroupVisible
        {
            get { return groupVisible; }
            set { groupVisible = value; SetColumns(); }
        }

        /// <summary>货品条件表</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; grid.DataSource = value; SetColumns(); }
        }

        private void SetColumns()
        {
            if (dataSource == null) return;
            if (!string.IsNullOrEmpty(DetailIDField) && view.Columns[DetailIDField] != null)
                view.Columns[DetailIDField].Visible = false;
            if (view.Columns["GroupID"] != null)
                view.Columns["GroupID"].Visible = groupVisible;
        }

        /// <summary>编辑状态下可改条件，否则只读</summary>
        public void SetControlStatus(bool edit)
        {
            view.OptionsBehavior.Editable = edit;
            toolbar.Enabled = edit;
        }

        /// <summary>清空条件</summary>
        public void Reset()
        {
            if (dataSource != null) dataSource.Rows.Clear();
        }
    }
}
