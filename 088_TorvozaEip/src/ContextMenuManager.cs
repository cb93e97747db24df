using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    /// <summary>
    /// 表格右键菜单: the form's context menu opens on a right click in its grids; 保存格式 keeps the
    /// grids' layouts for the user, and 货品图片 shows the goods' pictures.
    /// </summary>
    public class ContextMenuManager
    {
        private readonly PopupMenu _PopupMenu;
        private readonly Form _Form;

        public ContextMenuManager(PopupMenu popupMenu, Form form)
        {
            _PopupMenu = popupMenu;
            _Form = form;
        }

        /// <summary>
        /// 保存格式: the layouts of the given grids, under the form's name and each grid's name.
        /// </summary>
        public void InitSavePropertis(string formName, string userNo, GridView[] gridViews, string[] gridViewNames)
        {
            BarButtonItem item = new BarButtonItem { Caption = LanguageManager.GetLanguage("", "", "保存格式") };
            item.ItemClick += (s, e) => PropertisManager.SaveGridViewPropertis(formName, userNo, gridViews, gridViewNames);
            _PopupMenu.AddItem(item);
            foreach (GridView gridView in gridViews)
            {
                if (gridView.GridControl == null) continue;
                gridView.GridControl.MouseUp += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right) _PopupMenu.ShowPopup(Control.MousePosition);
                };
            }
        }

        /// <summary>
        /// 货品图片 on the menu of the goods grid.
        /// </summary>
        public void InitShowPicture(GridView gridView)
        {
            BusinessCommon.BillInitMenuShowGoodsPicture(_PopupMenu);
        }
    }
}
