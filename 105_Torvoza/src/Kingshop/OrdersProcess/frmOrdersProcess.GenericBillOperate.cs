/*
 * Handles the window-level events of the order-processing bill form built on
 * FormGenericBillOperate. The constructor tags the form with its business name and bill type XSDD.
 * Toolbar clicks and keyboard shortcuts both go through the base class's CommandExecutor. Each
 * shortcut runs only while its matching button is enabled, so the keyboard follows the same
 * enabled state as the toolbar. CurrentOrderNo holds the number of the bill that is open.
 */
using System ;
using System.Windows ;
using System.Windows.Forms ;

using Regent.Common ;

using Torvoza.Controls ;
using Torvoza.Eip ;
using Torvoza.Common ;
using Torvoza.Core ;
using Torvoza.Kingshop ;

using Torvoza.Eip.BusinessRule ;     //此引用为了调用通用控件取数
using PluginManager ;                   //此引用使用于一个业务命名空间取另一个业务命名空间数据时使用

using Torvoza.Kingshop.RetailOrder ;   //此引用为了调取RetailOrder业务类的控件选择窗口

using Torvoza.Kingshop.RetailExchange ;  //此引用为了使用月份表中增加行窗口

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : FormGenericBillOperate
    {
        #region 变量声明

        //保存打开单据存储单号值
        public string CurrentOrderNo
        {
            get;
            set;
        }
        //促销方案——增加中控参数
        private GenericCommonOfControl _userControl = new GenericCommonOfControl();

        #endregion

        /// <summary>
        /// BusinessName copies Name, so it must be read after InitializeComponent has set it.
        /// </summary>
        public frmOrdersProcess()
        {
            InitializeComponent();
            BusinessName = this.Name;
            BillType = "XSDD";
        }

        #region 窗体相关的事件处理

        private void frmOrdersProcess_Load(object sender, EventArgs e)
        {
            // Checks the "OrdersProcess" select right. The branch is empty, so loading does
            // nothing beyond this check.
            if (this.canExecuteSelect("OrdersProcess"))
            {
            }
        }

        private void frmOrdersProcess_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's numeric value, as a string, is compared with each UserAction code's string
            // form. Only the first matching branch acts.
            string strKeys = e.KeyValue.ToString();
            if (strKeys == UserAction.NewNumeric.ToString())
            {
                // A shortcut acts only while its button is enabled, so a key cannot start an
                // action the current bill state has disabled. Setting Handled keeps the key from
                // being processed further.
                if (toolStripButtonNew.Enabled)
                {
                    toolStripButtonNew_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.EditNumeric.ToString())
            {
                if (toolStripButtonEdit.Enabled)
                {
                    toolStripButtonEdit_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.DelNumeric.ToString())
            {
                if (toolStripButtonDelete.Enabled)
                {
                    toolStripButtonDelete_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.SaveNumeric.ToString())
            {
                if (toolStripButtonSave.Enabled)
                {
                    toolStripButtonSave_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.QueryNumeric.ToString())
            {
                if (toolStripButtonQuery.Enabled)
                {
                    toolStripButtonQuery_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.CancelNumeric.ToString())
            {
                if (toolStripButtonCancel.Enabled)
                {
                    toolStripButtonCancel_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.AddDetailNumeric.ToString())
            {
                if (btnAddDetail.Enabled)
                {
                    // PerformClick raises the button's own Click event instead of calling a
                    // handler method directly.
                    btnAddDetail.PerformClick();
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.DelDetailNumeric.ToString())
            {
                if (btnDeleteDetails.Enabled)
                {
                    btnDeleteDetails.PerformClick();
                    e.Handled = true;
                }
            }
            else if (strKeys == UserAction.QueryDetailNumeric.ToString())
            {
                // Only reached for the detail-query code. Any other key falls through every branch
                // and is left unhandled.
                if (toolStripButtonQueryDetail.Enabled)
                {
                    toolStripButtonQueryDetail.PerformClick();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region 工具栏事件

        /// <summary>
        /// Each toolbar button maps to one CommandConstants code, and the base CommandExecutor
        /// carries out the new, edit, delete, save, query or cancel step.
        /// </summary>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_NEW);
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_EDIT);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_DELETE);
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_SAVE);
        }

        private void toolStripButtonQuery_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_SELECT);
        }

        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            base.CommandExecutor(CommandConstants.CMD_CANCEL);
        }

        #endregion

        #region 关闭

        /// <summary>
        /// Closes the form directly without running any save command first.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
