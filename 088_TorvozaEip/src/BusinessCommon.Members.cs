using System;
using System.Collections.Generic;
using System.Threading;
using Regent.LocalBusiness;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 等待窗体中执行的方法（BusinessCommon.GetWaitDialogForm）
    /// </summary>
    public delegate void _WaitDialogDelegate();

    public partial class BusinessCommon
    {
        /// <summary>
        /// 模块操作区分（月核算日期的检查按此区分出入库）
        /// </summary>
        public enum MouleOperatingType
        {
        }

        // 本地库（Local、LocalSuper、Offline 模式）的业务对象
        private static readonly GenericBusiness _LocalGeneric = new GenericBusiness();
        private static readonly GoodsBusiness _LocalGoods = new GoodsBusiness();
        private static readonly BarcodeBusiness _LocalBarcode = new BarcodeBusiness();

        /// <summary>
        /// 操作日志中本机的资料（机器、IP、所在地、来源），首次写日志时取得
        /// </summary>
        private static Torvoza.Com.Agent.RegentCommon.LogDataInfo _LogDataInfo;

        /// <summary>
        /// 打印菜单中另有一个默认模板（第二个打印事件）的模块
        /// </summary>
        private static readonly List<string> moduleIDList = new List<string> { "ScBackStore" };

        /// <summary>
        /// 显示提示对话框（默认标题）
        /// </summary>
        public static void ShowMessage(string text)
        {
            ShowMessage(text, "");
        }

        /// <summary>
        /// 尺码数量列的类型：小数或整数
        /// </summary>
        public static Type GetSizeQtyFieldType()
        {
            return GlobalObject.SizeQtyFieldTypeDecimal ? typeof(decimal) : typeof(int);
        }

        /// <summary>
        /// 在后台把打开的模块记入用户的最近使用模块，失败时只写本地日志
        /// </summary>
        private static void AddRecentlyModuleAsync(string moduleID, string fileName, string fullTypeName, string userNo)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    Torvoza.Fgs.Agent.ModuleManagement.AddRecentlyModule(moduleID, fileName, fullTypeName, userNo);
                }
                catch (Exception e)
                {
                    GenericCommon.WriteTextLog(e.ToString());
                }
            });
        }

        /// <summary>
        /// 所输货号不存在时弹出货品选择(当前用户可见、以所输内容开头的货品); 取消时编辑框恢复原货号并返回 false
        /// </summary>
        private bool PopupGoodsSelectedForm(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail,
            System.Data.DataRow drRef, out string goodsNo, string originalGoodsNo)
        {
            goodsNo = string.Empty;
            string typed = Torvoza.Core.ConvertService.ConvertToString(e.Value);
            using (Torvoza.Controls.SelectForm form = new Torvoza.Controls.SelectForm
            {
                FilterTable = Torvoza.Fgs.Agent.Goods.SelectByUser(GlobalObject.UserID, typed),
                FieldList = new[] { "Goods_No", "Goods_Name" },
                FieldCaptionList = new[] { "货号", "品名" },
                FilterFieldID = "Goods_No",
                FilterTagID = "货号",
                FilterValueID = typed
            })
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    e.Value = originalGoodsNo;
                    gvGoodsDetail.HideEditor();
                    return false;
                }
                goodsNo = Torvoza.Core.ConvertService.ConvertToString(form.DataRowReturn["Goods_No"]).Trim();
                e.Value = goodsNo;
                return true;
            }
        }
    }
}
