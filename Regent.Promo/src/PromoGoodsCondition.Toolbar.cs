using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;

namespace Regent.Promo
{
    /// <summary>
    /// 条件页的工具栏与 Click 事件：条件行新增、修改后，及删除一组条件前，以条件表格为发送者通知所在窗体
    /// </summary>
    public partial class PromoGoodsCondition
    {
        /// <summary>
        /// Click 事件：Add 新增 Modify 修改 Delete 删除
        /// </summary>
        public new event EventHandler<ObjectEventArgs> Click;

        private readonly ToolStrip toolbar = new ToolStrip { Dock = DockStyle.Top };
        private bool adding;

        /// <summary>条件表格</summary>
        public GridView gvDetail
        {
            get { return view; }
        }

        /// <summary>重新显示条件表</summary>
        public void ShowData()
        {
            grid.DataSource = dataSource;
            view.RefreshData();
            SetColumns();
        }

        private void InitToolbar()
        {
            // 新增后键入的内容落在新行：焦点移到表格（工具栏不取焦点，焦点可能仍在页签或别处）
            toolbar.Items.Add("新增", null, (sender, e) => { view.AddNewRow(); grid.Focus(); });
            toolbar.Items.Add("删除", null, (sender, e) => DeleteGroup());
            Controls.Add(toolbar);
            view.InitNewRow += (sender, e) => adding = true;
            view.RowUpdated += (sender, e) =>
            {
                OnClick(adding ? "Add" : "Modify");
                adding = false;
            };
        }

        /// <summary>删除焦点行所在的一组条件</summary>
        private void DeleteGroup()
        {
            object groupID = view.GetFocusedRowCellValue("GroupID");
            if (dataSource == null || groupID == null || groupID == DBNull.Value) return;
            OnClick("Delete");
            foreach (DataRow row in dataSource.Select(string.Format("GroupID = {0}", Convert.ToInt32(groupID))))
                dataSource.Rows.Remove(row);
        }

        private void OnClick(string action)
        {
            EventHandler<ObjectEventArgs> click = Click;
            if (click != null) click(view, new ObjectEventArgs { ObjectRegent = action });
        }
    }
}
