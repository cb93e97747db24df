using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 选取窗口的过滤控件：按编号、名称查询资料表，结果交给单选或多选控件
    /// </summary>
    public abstract class SelectFilterBase : Torvoza.Controls.UserControl
    {
        private readonly string _TableName, _IDField, _IDCaption, _NameField, _NameCaption;
        private readonly TextEdit txtID = new TextEdit { Name = "txtID" };
        private readonly TextEdit txtName = new TextEdit { Name = "txtName" };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK" };
        private BaseSingleSelectProperties _BaseSingleSelectProperties;
        private BaseMultiSelectProperties _BaseMultiSelectProperties;

        protected SelectFilterBase(string tableName, string idField, string idCaption, string nameField, string nameCaption)
        {
            _TableName = tableName; _IDField = idField; _IDCaption = idCaption; _NameField = nameField; _NameCaption = nameCaption;
            // 字段上下排列、随宽度伸缩：选取窗口的过滤面板在列表左侧，较窄
            Size = new System.Drawing.Size(160, 90);
            Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", idCaption), Location = new System.Drawing.Point(8, 11) });
            txtID.Bounds = new System.Drawing.Rectangle(80, 8, 72, 20);
            txtID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(txtID);
            Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", nameCaption), Location = new System.Drawing.Point(8, 37) });
            txtName.Bounds = new System.Drawing.Rectangle(80, 34, 72, 20);
            txtName.Anchor = txtID.Anchor;
            Controls.Add(txtName);
            btnOK.Text = LanguageManager.GetLanguage("", "", "查询");
            btnOK.Location = new System.Drawing.Point(80, 60);
            btnOK.Click += (sender, e) => Find();
            Controls.Add(btnOK);
        }

        /// <summary>
        /// 是否显示停用的资料
        /// </summary>
        public bool ShowDisabled { get; set; }

        /// <summary>
        /// 是否只显示用户有权限的资料
        /// </summary>
        public bool IsUseRight { get; set; }

        public DataTable DataSource { get; set; }

        /// <summary>
        /// 数据源变更（查询或建空表后）
        /// </summary>
        public event EventHandler<EventArgs> DatsSourceChanged;

        public BaseSingleSelectProperties BaseSingleSelectProperties { set { _BaseSingleSelectProperties = value; } }

        public BaseMultiSelectProperties BaseMultiSelectProperties { set { _BaseMultiSelectProperties = value; } }

        public Dictionary<string, string> GetGridCaption()
        {
            return new Dictionary<string, string> { { _IDField, LanguageManager.GetLanguage("", "", _IDCaption) }, { _NameField, LanguageManager.GetLanguage("", "", _NameCaption) } };
        }

        /// <summary>
        /// 读资料表的列（编号、名称及子类要的列）
        /// </summary>
        protected virtual string ColumnNames { get { return _IDField + "," + _NameField; } }

        /// <summary>
        /// 一行资料是否列出：编号、名称以所填文字开头或包含所填文字，停用的只在 ShowDisabled 时列出
        /// </summary>
        protected virtual bool IsListed(DataRow row)
        {
            if (!ShowDisabled && row.Table.Columns.Contains("ShutOut") && ConvertService.ConvertToBool(row["ShutOut"])) return false;
            return Contains(row[_IDField], txtID.Text) && Contains(row[_NameField], txtName.Text);
        }

        private static bool Contains(object value, string text)
        {
            return ConvertService.ConvertToString(value).IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 查询：合条件的资料成为数据源，并交给单选、多选控件
        /// </summary>
        public void Find()
        {
            DataTable all = Torvoza.Fgs.Agent.Generic.SelectTableDataByID(_TableName, ColumnNames, "", "");
            DataTable found = all.Clone();
            foreach (DataRow row in all.Rows.Cast<DataRow>().Where(IsListed))
                found.ImportRow(row);
            SetDataSource(found);
        }

        /// <summary>
        /// 无数据源时建一张只有列的空表，使选取控件可先设定已选的行
        /// </summary>
        public void CreateEmptyDataSource()
        {
            if (DataSource != null) return;
            DataTable empty = new DataTable(_TableName);
            foreach (string column in ColumnNames.Split(','))
                empty.Columns.Add(column.Trim());
            SetDataSource(empty);
        }

        private void SetDataSource(DataTable table)
        {
            DataSource = table;
            if (DatsSourceChanged != null) DatsSourceChanged(this, EventArgs.Empty);
            if (_BaseSingleSelectProperties != null) _BaseSingleSelectProperties.DataSource = table;
            if (_BaseMultiSelectProperties != null) _BaseMultiSelectProperties.DataSource = table;
        }
    }

    /// <summary>
    /// 仓库过滤：权限为用户的仓库权限（RightWare）
    /// </summary>
    public class WarehouseSelectFilter : SelectFilterBase
    {
        private HashSet<string> _RightWarehouses;

        public WarehouseSelectFilter() : base("Warehouse", "Warehouse_No", "仓库编号", "Warehouse_Na", "仓库名称") { }

        protected override string ColumnNames { get { return base.ColumnNames + ",ShutOut"; } }

        protected override bool IsListed(DataRow row)
        {
            if (IsUseRight)
            {
                if (_RightWarehouses == null)
                    _RightWarehouses = new HashSet<string>(Torvoza.Fgs.Agent.Generic.SelectTableDataByID("RightWare", "Warehouse_No", "UserNo", GlobalObject.UserID)
                        .Rows.Cast<DataRow>().Select(r => ConvertService.ConvertToString(r["Warehouse_No"]).Trim()), StringComparer.OrdinalIgnoreCase);
                if (!_RightWarehouses.Contains(ConvertService.ConvertToString(row["Warehouse_No"]).Trim())) return false;
            }
            return base.IsListed(row);
        }
    }

    /// <summary>
    /// 供应商过滤
    /// </summary>
    public class SupplySelectFilter : SelectFilterBase
    {
        /// <summary>
        /// 供应商的结算方式
        /// </summary>
        public enum BalanceMathodEnum { All, Buyout, Consignment }

        public BalanceMathodEnum balanceMathod = BalanceMathodEnum.All;

        public SupplySelectFilter() : base("Supply", "Supply_No", "供应商编号", "Supply_Na", "供应商名称") { }

        protected override string ColumnNames { get { return base.ColumnNames + ",ShutOut"; } }
    }

    /// <summary>
    /// 会员过滤
    /// </summary>
    public class VipSelectFilter : SelectFilterBase
    {
        public VipSelectFilter() : base("Vip", "VIP", "会员卡号", "Name", "会员姓名") { }

        public bool IsVisibleImportVipBtn { get; set; }

        public DataSet DsAppendFilter { get; set; }

        public bool IsGiftCard { get; set; }

        public bool PosReportVipFilterRule { get; set; }
    }

    /// <summary>
    /// 会员标签过滤
    /// </summary>
    public class LabelSelectFilter : SelectFilterBase
    {
        public LabelSelectFilter() : base("VipLabel", "LabelID", "标签编号", "LabelName", "标签名称") { }
    }
}
