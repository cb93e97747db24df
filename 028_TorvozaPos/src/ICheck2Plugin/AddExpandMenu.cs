namespace Torvoza.Pos.ICheck2Plugin
{
    /// <summary>
    /// Add-ons implement this to add buttons to a stock-check toolbar hosted by a form.
    /// </summary>
    public interface AddExpandMenu
    {
        /// <summary>
        /// 扩展按钮创建
        /// </summary>
        /// <param name="ToolBar">工具条</param>
        /// <param name="frm">页面</param>
        void CreateExpandMenu(global::Torvoza.Controls.ToolbarManager ToolBar, global::System.Windows.Forms.Form frm);
    }
}
