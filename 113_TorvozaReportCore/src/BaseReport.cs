using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;

namespace Torvoza.Report.Core
{
    /// <summary>
    /// 报表: 条件面板(本控件)与报表服务端的接口. 报表窗体(FormReport)把它放在条件停靠栏中, 查询时取 GetCondition,
    /// 服务端以 ReportDll 与 ModuleID 找到报表, 结果存于临时表 ID(过滤后的为 FilterID)
    /// </summary>
    public class BaseReport : XtraUserControl
    {
        private DataTable outputItemData;
        private DataTable outputItemSelectedData;

        public BaseReport()
        {
            ID = Guid.NewGuid().ToString("N");
            FilterID = Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 显示本报表的报表窗体
        /// </summary>
        public FormReport MainForm { get; set; }

        /// <summary>
        /// 显示本报表的窗体类型
        /// </summary>
        public Type FormReportType { get; set; }

        public ReportControl ReportControl { get; set; }

        public virtual Control ConditionControl
        {
            get
            {
                Dock = DockStyle.Fill;
                return this;
            }
        }

        public virtual string ModuleID { get { return GetType().FullName; } }

        /// <summary>
        /// 服务端报表所在的程序集
        /// </summary>
        public virtual string ReportDll { get { return "Torvoza.Report.Server.BLL"; } }

        public string ID { get; private set; }

        public string FilterID { get; private set; }

        /// <summary>
        /// 数据是否已在服务端按表格的过滤条件过滤(取 FilterID 的表)
        /// </summary>
        public bool IsFilter { get; set; }

        /// <summary>
        /// 是否用报表方案(输出项)
        /// </summary>
        public virtual bool UseScheme { get { return true; } }

        public virtual DataTable OutputItemData
        {
            get { return outputItemData; }
            set { outputItemData = value; }
        }

        public virtual DataTable OutputItemSelectedData
        {
            get { return outputItemSelectedData; }
            set { outputItemSelectedData = value; }
        }

        /// <summary>
        /// 方案中保存的条件值: 条件面板各编辑框(按控件名)的文本, 勾选框为 1/0
        /// </summary>
        public virtual Dictionary<string, string> SchemeData
        {
            get
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                ReadControls(ConditionControl, data);
                return data;
            }
            set
            {
                if (value != null) WriteControls(ConditionControl, value);
            }
        }

        public virtual List<string> ExcelHeaderData { get { return null; } }

        public virtual List<string> ExcelEndData { get { return null; } }

        /// <summary>
        /// 报表窗体加载时, 条件面板放好之后
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// 条件恢复为初始值; 返回是否显示「清除条件」
        /// </summary>
        public virtual bool InitializeCondition()
        {
            ClearControls(ConditionControl, true);
            return true;
        }

        /// <summary>
        /// 查询前检查条件
        /// </summary>
        public virtual bool CheckData()
        {
            return true;
        }

        public virtual DataSet GetCondition()
        {
            return new DataSet();
        }

        public virtual Dictionary<string, string> GetColumnToolTip()
        {
            return null;
        }

        /// <summary>
        /// 查询(或取一页)完成之后
        /// </summary>
        public virtual void QueryCompleted()
        {
        }

        public virtual void PageQueryCompleted()
        {
        }

        /// <summary>
        /// 清空 parent 中的编辑框(输出项选择除外); skipDisabled 时不可用的(被锁定的)编辑框保留其值
        /// </summary>
        public void ClearControls(Control parent, bool skipDisabled)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ButtonEditOutputItemSelect) continue;
                BaseEdit edit = control as BaseEdit;
                if (edit != null)
                {
                    if (skipDisabled && !edit.Enabled) continue;
                    if (edit is CheckEdit) ((CheckEdit)edit).Checked = false;
                    else edit.EditValue = null;
                }
                else if (control.Controls.Count > 0) ClearControls(control, skipDisabled);
            }
        }

        private static void ReadControls(Control parent, Dictionary<string, string> data)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ButtonEditOutputItemSelect) continue;
                if (control is CheckEdit) data[control.Name] = ((CheckEdit)control).Checked ? "1" : "0";
                else if (control is BaseEdit) { if (!string.IsNullOrEmpty(control.Text)) data[control.Name] = control.Text; }
                else if (control.Controls.Count > 0) ReadControls(control, data);
            }
        }

        private static void WriteControls(Control parent, Dictionary<string, string> data)
        {
            foreach (Control control in parent.Controls)
            {
                string value;
                if (control is ButtonEditOutputItemSelect) continue;
                if (control is BaseEdit)
                {
                    if (!data.TryGetValue(control.Name, out value) || !control.Enabled) continue;
                    if (control is CheckEdit) ((CheckEdit)control).Checked = value == "1";
                    else control.Text = value;
                }
                else if (control.Controls.Count > 0) WriteControls(control, data);
            }
        }
    }

    /// <summary>
    /// 透视报表: 结果显示在透视表中
    /// </summary>
    public class BaseReportPivot : BaseReport
    {
        public new PivotGridEx ReportControl { get; set; }
    }

    public static class OutputItemExtensions
    {
        /// <summary>
        /// 所选输出项(列 FieldName)中是否有字段 fieldName
        /// </summary>
        public static bool Contains(this DataTable outputItems, string fieldName)
        {
            if (outputItems == null || !outputItems.Columns.Contains("FieldName")) return false;
            foreach (DataRow row in outputItems.Rows)
            {
                if (row.RowState != DataRowState.Deleted && string.Equals(Convert.ToString(row["FieldName"]), fieldName, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }
    }
}
