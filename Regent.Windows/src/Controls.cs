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

    public class ComboBoxEditRegent : ComboBoxEdit { }

    public class PictureEditRegent : PictureEdit { }

    public class GroupBoxRegent : GroupControl { }

    public class PanelRegent : PanelControl { }

    public class TabControlRegent : XtraTabControl { }

    public class DataGridViewRegent : GridControl { }

    public class UserControlRegent : XtraUserControl { }

    public class FormDialogRegent : XtraForm { }

    // 主控台窗体：模块窗体以它为父窗体打开
    public class FormConsoleBase : XtraForm { }
}
