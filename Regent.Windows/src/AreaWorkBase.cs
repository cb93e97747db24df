using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;

namespace Regent.Windows
{
    /// <summary>
    /// 主控台的会话：当前用户、店铺及语言
    /// </summary>
    public partial class FormConsoleBase
    {
        public GlobalRegent globalRegent { get; set; }
    }

    /// <summary>
    /// 工作区：在主控台中打开的模块，连同它的工具（查询列表等）
    /// </summary>
    public class AreaWorkBase : UserControlRegent
    {
        /// <summary>
        /// 所在的主控台
        /// </summary>
        public FormConsoleBase MainConsole { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// 单据删除后通知工具（如查询列表去掉该行）
        /// </summary>
        public event EventHandler<BillOperateEventArgs> Delete;

        /// <summary>
        /// 工具按钮的处理：由各模块按 button.ButtonName 处理；删除成功时通知工具
        /// </summary>
        public virtual bool ButtonsClick(ButtonRegent button, EventArgs e)
        {
            BillOperateEventArgs billArgs = e as BillOperateEventArgs;
            if (button.ButtonName == "Delete" && billArgs != null && !string.IsNullOrEmpty(billArgs.BillID) && Delete != null)
                Delete(this, billArgs);
            return true;
        }

        /// <summary>
        /// 主控台转来的按键
        /// </summary>
        public virtual void KeyDownFromConsole(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 从主控台移去其他工作区及工具
        /// </summary>
        protected void ClearWorkTools()
        {
            if (MainConsole == null) return;
            for (int i = MainConsole.Controls.Count - 1; i >= 0; i--)
            {
                Control control = MainConsole.Controls[i];
                if (control != this && (control is AreaWorkBase || control is AreaToolsBase))
                    MainConsole.Controls.Remove(control);
            }
        }

        /// <summary>
        /// 主控台中只留本工作区（不带查询列表等工具）
        /// </summary>
        public void ClearWorkToolsEx()
        {
            ClearWorkTools();
        }

        /// <summary>
        /// 打开时获得焦点的控件
        /// </summary>
        public virtual Control ActiveCtrl()
        {
            return ActiveControl;
        }

        /// <summary>
        /// 把本工作区放入主控台
        /// </summary>
        protected void LoadWorkTools()
        {
            if (MainConsole == null || Parent == MainConsole) return;
            Dock = DockStyle.Fill;
            MainConsole.Controls.Add(this);
        }
    }

    /// <summary>
    /// 工作区的工具（如单据查询列表）
    /// </summary>
    public class AreaToolsBase : UserControlRegent
    {
        private string _CaptionModuleID = "";

        /// <summary>
        /// 所服务的工作区
        /// </summary>
        public AreaWorkBase ToolsWork { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// 按语言文件中模块 moduleID 的文字设置控件标题（文字编号为控件名）
        /// </summary>
        protected void LoadCaptionsProperty(string moduleID)
        {
            _CaptionModuleID = moduleID;
            SetCaptions(Controls, Regent.Common.LanguageManager.GetModuleTexts(moduleID));
        }

        private static void SetCaptions(Control.ControlCollection controls, System.Data.PropertyCollection texts)
        {
            foreach (Control control in controls)
            {
                if (texts.ContainsKey(control.Name)) control.Text = (string)texts[control.Name];
                SetCaptions(control.Controls, texts);
            }
        }

        /// <summary>
        /// 本模块的文字，没有时为文字编号
        /// </summary>
        protected string GetCaption(string textID)
        {
            return Regent.Common.LanguageManager.GetLanguage(_CaptionModuleID, textID);
        }

        /// <summary>
        /// 表格列标题：本模块中以字段名为文字编号的文字
        /// </summary>
        protected void SetGridViewCaptions(GridView gridView)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                string text = Regent.Common.LanguageManager.FindText(_CaptionModuleID, column.FieldName);
                if (text != null) column.Caption = text;
            }
        }
    }
}
