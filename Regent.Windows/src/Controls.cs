using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

namespace Regent.Windows
{
    // 界面统一使用的控件：各为所依的 DevExpress 或 WinForms 控件。

    public class LabelRegent : Label { }

    public class RadioButtonRegent : RadioButton { }

    public class CheckBoxRegent : CheckEdit { }

    public class ButtonRegent : SimpleButton
    {
        /// <summary>
        /// 按钮的功能名，处理按钮事件时据此区分
        /// </summary>
        public string ButtonName { get; set; }
    }

    public class TextBoxRegent : TextEdit { }

    public class ButtonEditRegent : ButtonEdit { }

    public class DateEditRegent : DateEdit { }

    public class SpinEditRegent : SpinEdit { }

    public class MemoEditRegent : MemoEdit { }

    public partial class ComboBoxEditRegent : ComboBoxEdit
    {
        /// <summary>
        /// 下拉项取自字典 dictType（设计时已给下拉项的不读字典）
        /// </summary>
        public bool dictSel { get; set; }

        public Regent.Generic.WsRegentGeneric.DictType dictType { get; set; }

        /// <summary>
        /// 下拉项已从字典读入
        /// </summary>
        public bool IsInited { get; set; }

        /// <summary>
        /// 字典只读一次，否则每次进入时重读
        /// </summary>
        public bool OnlyInitOneTime { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            if (dictSel && !(IsInited && OnlyInitOneTime) && (IsInited || Properties.Items.Count == 0))
            {
                System.Data.DataTable dict = new Regent.Generic.WebServiceRegentGeneric().GetDictList(dictType).Tables[0];
                Properties.Items.Clear();
                foreach (System.Data.DataRow row in dict.Rows)
                    Properties.Items.Add(System.Convert.ToString(row[dict.Columns.Contains(dictType.ToString()) ? dictType.ToString() : dict.Columns[0].ColumnName]).Trim());
                IsInited = true;
            }
            base.OnEnter(e);
        }
    }

    public class PictureEditRegent : PictureEdit { }

    public class GroupBoxRegent : GroupControl { }

    public class PanelRegent : PanelControl { }

    public class TabControlRegent : XtraTabControl { }

    public class DataGridViewRegent : GridControl { }

    public class UserControlRegent : XtraUserControl
    {
        /// <summary>界面语言</summary>
        public string Language { get; set; }

        /// <summary>最近一次读资料的结果: 大于 0 成功, 0 没有资料, 小于 0 出错 (ReturnMessage 为说明)</summary>
        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; }
    }

    public partial class FormDialogRegent : XtraForm
    {
        private string _CaptionModuleID = "";

        /// <summary>
        /// 界面语言
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 按语言文件中模块 moduleID 的文字设置窗体及控件的标题（文字编号为控件名，窗体为 "Form"）
        /// </summary>
        protected void LoadCaptionsProperty(string moduleID)
        {
            _CaptionModuleID = moduleID;
            System.Data.PropertyCollection texts = Regent.Common.LanguageManager.GetModuleTexts(moduleID);
            if (texts.ContainsKey("Form")) Text = (string)texts["Form"];
            SetCaptions(Controls, texts);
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
        /// 表格列标题：同一模块中以字段名为文字编号的文字
        /// </summary>
        protected void SetGridViewCaptions(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                string text = Regent.Common.LanguageManager.FindText(_CaptionModuleID, column.FieldName);
                if (text != null) column.Caption = text;
            }
        }
    }

    // 主控台窗体：模块窗体以它为父窗体打开
    public partial class FormConsoleBase : XtraForm { }
}
