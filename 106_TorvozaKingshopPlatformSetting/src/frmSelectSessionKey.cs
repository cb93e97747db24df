/*
 * Shows a modal grid of third-party platform settings for the current user and returns the row the
 * user double-clicks. Loading wires the grid handlers and then fills the grid. The data-source
 * handler sets captions, hides columns and, when platformCode is set, filters the rows to that
 * platform. A double-click copies the row's SessionKey, AutoID and effective AppKey/AppSecret into
 * the public properties and closes the dialog with OK, so callers should read those properties
 * only after an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;



using Torvoza.Kingshop.PlatformSetting;

using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Kingshop.PlatformSetting
{
    public partial class frmSelectSessionKey : Torvoza.Controls.Form
    {
        public frmSelectSessionKey()
        {
            InitializeComponent();
        }

        #region 属性列表
        /// <summary>
        /// 当前平台代码，用作自动选择
        /// </summary>
        public string platformCode { get; set; }

        /// <summary>
        /// 选中的SessionKey
        /// </summary>
        public string SessionKey { get; set; }
        /// <summary>
        /// 选中数据行对应主键值
        /// </summary>
        public string AutoID { get; set; }
        /// <summary>
        /// 选中数据行的AppKey
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 选中数据行的AppSecret
        /// </summary>
        public string AppSecret { get; set; }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSelectSessionKey_Load(object sender, EventArgs e)
        {
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // Subscribed before ShowData so that assigning the data source triggers the column
            // setup and the filter.
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            // Rows are view-only; a row is chosen by double-clicking it.
            gridView1.OptionsBehavior.Editable = false;
            ShowData();
        }

        /// <summary>
        /// 表格数据源改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(gridView1, "", new string[] { 
                   " Platform_Na","PlatformDesc", "SessionKey"}, new string[]{"平台", "平台描述","SessionKey"});
            this.gridView1.Columns["AutoID"].Visible = false;
            this.gridView1.Columns["Selected"].Visible = false;
            this.gridView1.Columns["PlatformType"].Visible = false;
            this.gridView1.Columns["AuthStatus"].Visible = false;
            this.gridView1.Columns["PlatformName"].Visible = false;
            this.gridView1.Columns["PlatformType_Na"].Visible = false;
            this.gridView1.Columns["ShopID"].Visible = false;
            this.gridView1.Columns["AppKey"].Visible = false;
            this.gridView1.Columns["AppSecret"].Visible = false;
            this.gridView1.Columns["Operator"].Visible = false;
            this.gridView1.Columns["UpdateTime"].Visible = false;
            this.gridView1.Columns["AuthStatus_Na"].Visible = false;
            this.gridView1.Columns["AuthOperate"].Visible = false;
            this.gridView1.Columns["SessionKey"].Visible = false;
            this.gridView1.Columns["ManualAuthOperate"].Visible = false;
            this.gridView1.Columns["SystemAppKey"].Visible = false;
            this.gridView1.Columns["SystemAppSecret"].Visible = false;
            // The filter is set on the underlying table's DefaultView, so only rows whose
            // PlatformName matches are shown. Single quotes are doubled for the filter syntax,
            // e.g. a'b becomes 'a''b'.
            if (!string.IsNullOrEmpty(platformCode))
            {
                ((DataTable)this.devGridControl1.DataSource).DefaultView.RowFilter = "PlatformName='" + platformCode.Replace("'", "''") + "'";
            }
            // Runs after hiding and filtering so the widths fit what remains visible.
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 双击选中SessionKey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int iFocusedRowHandle = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing is selected.
            if (iFocusedRowHandle < 0)
                return;

            DataRow dr = this.gridView1.GetDataRow(iFocusedRowHandle);
            if (null == dr) return;
            SessionKey = ConvertService.ConvertToString(dr["SessionKey"]);
            AutoID = ConvertService.ConvertToString(dr["AutoID"]);
            // The system key is used when it has non-blank text; otherwise the row's own key is
            // used. For example, a SystemAppKey that is empty or only spaces, with AppKey 'k1',
            // gives 'k1'. AppSecret follows the same rule.
            AppKey = string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["SystemAppKey"])) ? ConvertService.ConvertToString(dr["AppKey"]) : ConvertService.ConvertToString(dr["SystemAppKey"]);
            AppSecret = string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["SystemAppSecret"])) ? ConvertService.ConvertToString(dr["AppSecret"]) : ConvertService.ConvertToString(dr["SystemAppSecret"]);
            // Setting DialogResult closes the modal dialog and tells the caller to read the
            // properties above.
            this.DialogResult = DialogResult.OK;
        }

        void ShowData()
        {
            // Loads the current user's settings and binds only the first table of the returned
            // set.
            this.devGridControl1.DataSource = ThirdPlatformManagementSetting.Find(new DataSet(), GlobalObject.UserID).Tables[0];
        }
        #endregion
    }
}
