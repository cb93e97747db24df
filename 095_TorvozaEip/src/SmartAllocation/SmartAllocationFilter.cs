using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip.SmartAllocation
{
    /// <summary>
    /// 智能配补调方案查询条件: 方案编号, 方案类型 and 方案名称, as the filter set of the plan list
    /// (SmartAllocationFind) for the user (UserID, else the session's).
    /// </summary>
    public class SmartAllocationFilter : XtraUserControl
    {
        private readonly TextEdit txtSmartAllocationID = new TextEdit();
        private readonly ComboBoxEdit cboType = new ComboBoxEdit();
        private readonly TextEdit txtName = new TextEdit();

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        public SmartAllocationFilter()
        {
            int left = 8;
            foreach (var item in new[] { new { Caption = "方案编号", Box = (BaseEdit)txtSmartAllocationID }, new { Caption = "方案类型", Box = (BaseEdit)cboType }, new { Caption = "方案名称", Box = (BaseEdit)txtName } })
            {
                Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", item.Caption), Location = new Point(left, 12), AutoSize = true });
                item.Box.Location = new Point(left + 62, 8);
                item.Box.Size = new Size(160, 20);
                Controls.Add(item.Box);
                left += 240;
            }
        }

        /// <summary>
        /// 方案类型的选项: the shown types of SmartAllocationTypeSetting, read before the form is shown
        /// </summary>
        public void Initialize()
        {
            SmartAllocationCommon.InitTransFerType(cboType, true);
        }

        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", string.IsNullOrEmpty(UserID) ? GlobalObject.UserID : UserID, ds.Tables[0]);
            BusinessCommon.AddFilter("SmartAllocationID", txtSmartAllocationID.Text.Trim(), 0, ds.Tables[0]);
            BusinessCommon.AddFilter("Type", cboType.Text.Trim(), 0, ds.Tables[0]);
            BusinessCommon.AddFilter("Name", txtName.Text.Trim(), 0, ds.Tables[0]);
            return ds;
        }
    }
}
