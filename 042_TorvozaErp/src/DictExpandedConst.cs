using System;
using System.Data;
using Torvoza.Controls;
using Torvoza.Eip.Interfaces;
using PluginManager;

namespace Torvoza.Erp
{
    /// <summary>
    /// BaseDict通用常量
    /// </summary>
    internal static class Constant
    {
        /// <summary>
        /// 需要设置编辑状态
        /// </summary>
        public const string NEED_SET_EDIT_STATUS = "NeedSetEditStatus";

        /// <summary>
        /// 默认客户ID
        /// </summary>
        public const string DEFAULT_USER = "DEFAULT";
    }


    /// <summary>
    /// Contract for one editable lookup list: the form loads the grid, checks duplicates, removes
    /// empty rows and then saves.
    /// </summary>
    interface IDict
    {
        /// <summary>
        /// ModuleID
        /// </summary>
        string ModuleID { get; set; }

        /// <summary>
        /// ModuleName
        /// </summary>
        string ModuleName { get; set; }

        /// <summary>
        /// TableName
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// FileName
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// 保存数据
        /// </summary>
        bool Save(Torvoza.Fgs.Agent.Generic info, DataSet ds);
        /// <summary>
        /// 初始化Grid
        /// </summary>
        void InitGridView(DevExpress.XtraGrid.GridControl dg);
        /// <summary>
        /// 清除空行
        /// </summary>
        void RemoveEmptyRow(DataTable dtSource);

        /// <summary>
        /// 检查是否是重复的数据
        /// </summary>
        /// <param name="value">需要检查的值</param>
        /// <param name="dtSource">需要检查的数据源</param>
        /// <param name="currentField">需要检查的栏位名</param>
        /// <param name="gvGridView">GridView</param>
        /// <returns>true表示重复</returns>
        bool IsRecordExist(String value, DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView);

        /// <summary>
        /// 检查是否是重复的相同行
        /// </summary>
        /// <returns>true表示重复</returns>
        bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gvGridView);
        
        /// <summary>
        /// 检查编辑框
        /// </summary>
        /// <param name="value">当前编辑得值</param>
        bool ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dtSource);

    }

    /// <summary>
    /// 如果BaseDict类需要单击新增按钮，自动初始化某些字段，则可实现该接口
    /// </summary>
    interface IDict2
    {
        /// <summary>
        /// 单击新增按钮，自动给某个字段赋值
        /// </summary>
        /// <param name="gv">Gridview</param>
        /// <param name="RowHandle">新增行的索引</param>          
        void InitNewRowHandle(Torvoza.Controls.DevGridView gv, int RowHandle);
    }

    /// <summary>
    /// 用户的分店信息需要动态变化，因此通过该接口分装代码
    /// </summary>
    interface IDict3
    {
        /// <summary>
        /// 初始化用户的分店信息
        /// </summary>
        /// <returns>分店Tip</returns>
        string SetShopTip();
    }

    /// <summary>
    /// 产品级别接口
    /// </summary>
    public interface IGoodsLevel
    {
        /// <summary>
        /// 返回当前产品是否为级别
        /// </summary>
        /// <returns></returns>
        bool IsGoodsLevel();
    }
}
