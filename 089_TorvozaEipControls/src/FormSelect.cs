/*
 * Runs a modal picker that hosts a pluggable query control on the left and a paged result and
 * selection list on the right, and turns the chosen rows into a QueryCondition DataSet for the
 * caller. The caller assigns QueryControl, plus any flags or preloaded selection, before showing
 * the form. Load docks the control, starts its data initialization, and wires the page bar;
 * InitializeDataCompleted then enables the buttons and may run a first query. Query stores
 * QueryCondition and passes the row count to the page bar, whose GetData callback fetches each
 * page with that same condition. Excel import, clipboard paste and SetSelectedData all send IDs
 * through DataAccess.CheckUpdateImportData and keep rows whose Status is 1. Other-control values
 * are saved to and restored from a name-keyed string dictionary by recursive walks of the query
 * control's child tree.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Aspose.Cells;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Torvoza.Json;
using Torvoza.Eip.Controls.Base;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// Shared state flows through QueryCondition (written by Query, btnOK_Click and
    /// SetSelectedDataAndQueryCondition, read by pageBar1_GetData), SelectedData (a one-shot
    /// preload consumed in Load) and dicQueryControlOthersData (a one-shot set of control values
    /// applied after initialization).
    /// </summary>
    public class FormSelect : Torvoza.Controls.Form
    {
        #region "常数"

        /// <summary>
        /// Load fills every {0} placeholder with QueryControl.ModuleName, which replaces the fixed
        /// text that the designer put on lblToolTip.
        /// </summary>
        private const string TOOLTIP = "如果把需要的{0}选择到右边选择框，点击「确定」，则按相应{0}过滤；\r\n如果只需要按大类条件过滤，选择对应条件后，直接点击「确定」即可，无需点击统计{0}进行其它操作。";

        #endregion  "常数"

        #region "绑定的数据"

        //已经选择的数据
        private DataTable SelectedData;

        #endregion "绑定的属性"

        #region "属性"

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          是否用于多选
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool IsMultiSelect { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          是否用于特价
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool IsSpromo { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          查询条件控制器
        /// </para>
        /// <para>
        /// 类型：IQueryControl
        /// </para>
        /// </summary>
        private IQueryControl queryControl;
        /// <summary>
        /// The setter dereferences the new value at once, so assigning null throws; assign it
        /// before the form loads, because Load casts it to Control and docks it.
        /// </summary>
        public IQueryControl QueryControl
        {
            get { return queryControl; }
            set
            {
                queryControl = value;

                // Removing the handler before adding it keeps one subscription when the same
                // control is assigned more than once.
                queryControl.InitializeDataCompleted -= new EventHandler(QueryControl_InitializeDataCompletedLoadOther);
                queryControl.InitializeDataCompleted += new EventHandler(QueryControl_InitializeDataCompletedLoadOther);
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          多选时的选择数据
        /// </para>
        /// <para>
        /// 类型：DataTable
        /// </para>
        /// </summary>
        public DataTable DataSource { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          查询条件
        /// </para>
        /// <para>
        /// 类型：DataSet
        /// </para>
        /// </summary>
        public DataSet QueryCondition { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置          是否允许提示选择记录
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool AllowShutOut { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         是否允许导入
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool AllowImport { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         编号为「全部」时是否返回所有记录
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool ReturnAllColumns { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         用于选择框选择后，是否必须有数据才能点确定
        /// </para>
        /// <para>
        /// 类型：Boolean
        /// </para>
        /// </summary>
        public bool IsMustSelectData { get; set; }


        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         从右边选中选择框要跳出的属性
        /// </para>
        /// <para>
        /// 类型：BaseMultiSelectProperties
        /// </para>
        /// </summary>
        public BaseMultiSelectProperties SelectProperties { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         过滤数据
        /// </para>
        /// <para>
        /// 类型：DataTable
        /// </para>
        /// </summary>
        public DataTable FilterData { get; set; }

        /// <summary>
        /// 
        /// <para>
        /// 获取或设置         其它控件的值，用于打开选中界面后，由其它控件设置值
        /// </para>
        /// <para>
        /// 类型：Dictionary<string, string>
        /// </para>
        /// </summary>
        private Dictionary<string, string> dicQueryControlOthersData;
        /// <summary>
        /// When the query control is already docked, which means Load has run, the values are
        /// pushed into its child controls at once; otherwise they wait for InitializeDataCompleted
        /// and QueryControl_InitializeDataCompletedLoadOther.
        /// </summary>
        public Dictionary<string, string> DicQueryControlOthersData
        {
            get { return dicQueryControlOthersData; }
            set 
            { 
                dicQueryControlOthersData = value; 

                //如时已经添加，则重新刷新
                if (dicQueryControlOthersData != null && splitContainerControl1.Panel1.Controls.Contains((Control)this.QueryControl))
                {
                    // RefreshOtherControl applies the dictionary and then sets the field to null,
                    // so each assignment is applied at most once.
                    RefreshOtherControl();
                }
            }
        }

        /// <summary>
        /// Only btnOK_Click sets this to true in this class, and nothing here sets it back to
        /// false, so any reader that needs a fresh value has to clear it.
        /// </summary>
        private bool _isResetSelectOk;
        public bool IsResetSelectOk
        {
            get { return _isResetSelectOk; }
            set { _isResetSelectOk = value; }
        }

        /// <summary>
        /// Load forwards this to the query control when it implements IEffectiveConditionSave, and
        /// the completion handler then replaces the hint text shown under the list.
        /// </summary>
        public bool IsNeedSaveCondition { get; set; }

        #endregion "属性"

        #region "构造函数"

        /// <summary>
        /// AllowImport defaults to true, but the import button only shows when IsMultiSelect is
        /// also set (see Load).
        /// </summary>
        public FormSelect()
        {
            InitializeComponent();

            // The form's KeyDown drives the F2, Ctrl+V and Ctrl+D shortcuts handled in
            // FormSelect_KeyDown.
            this.KeyDown += new KeyEventHandler(FormSelect_KeyDown);

            bbiDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiDownload_ItemClick);
            bbiPasteData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiPasteData_ItemClick);

            //默认允许导入
            this.AllowImport = true;
        }

        #endregion  "构造函数"

        #region "窗体级事件"

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      FormSelect_Load
        /// </para>
        /// <para>
        /// 功能描述：      窗体加载事件
        /// </para>
        /// </summary>
        private void FormSelect_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            //如果已经加载
            if (splitContainerControl1.Panel1.Controls.Contains((Control)this.QueryControl)) return;

            // The hosted object must derive from Control, or this cast throws
            // InvalidCastException.
            Control baseCtl = (Control)this.QueryControl;
            //加载控件
            baseCtl.Dock = DockStyle.Fill;
            splitContainerControl1.Panel1.Controls.Add(baseCtl);

            // IsSpromo is pushed through reflection, so a query control without a public property
            // of that name is skipped rather than failing.
            PropertyInfo pInfo = null;
            pInfo = baseCtl.GetType().GetProperty("IsSpromo");
            //判断该对象是否有属性
            if (pInfo != null)
            {
                //设置属性值
                pInfo.SetValue(baseCtl, this.IsSpromo, null);
            }

            // The flag is forwarded only when it is true, so a control's own IsNeedSaveCondition
            // is never reset to false from here.
            if (IsNeedSaveCondition)
            {
                IEffectiveConditionSave isEffectiveConditionSave = baseCtl as IEffectiveConditionSave;
                if (isEffectiveConditionSave != null)
                {
                    isEffectiveConditionSave.IsNeedSaveCondition = IsNeedSaveCondition;
                }
            }

            // With EnterMoveNextControl off, Enter stays in the ID box and reaches
            // IDTextEdit_KeyDown, which runs an ID query instead of moving focus.
            if (this.QueryControl.IDTextEdit != null)
            {
                this.QueryControl.IDTextEdit.ToolTip = "按F2键快速定位" + "\r\r使用方法\r1. 默认模糊查找\r2. 用逗号分隔进行查询，如：A1,A2,A3";

                this.QueryControl.IDTextEdit.EnterMoveNextControl = false;
                this.QueryControl.IDTextEdit.KeyDown += new KeyEventHandler(IDTextEdit_KeyDown);
            }

            // The second ID box gets the same Enter handling and runs a QueryByID2 query.
            if (this.QueryControl.ID2TextEdit != null)
            {
                this.QueryControl.ID2TextEdit.EnterMoveNextControl = false;
                this.QueryControl.ID2TextEdit.KeyDown += new KeyEventHandler(ID2TextEdit_KeyDown);
            }

            // The progress panel shows and the Query, Import and OK buttons stay disabled until
            // QueryControl_InitializeDataCompleted reverses both.
            progressPanel1.Visible = true;
            SetButtonStatus(false);
            lblToolTip.ToolTip = string.Format(TOOLTIP, this.QueryControl.ModuleName);
            // Import is offered only when both AllowImport and IsMultiSelect are set, because
            // imported IDs go into the multi-select list.
            btnImport.Visible = AllowImport && IsMultiSelect;

            //加载数据
            this.QueryControl.InitializeData();

            //初始化完成事件
            this.QueryControl.InitializeDataCompleted += new EventHandler(QueryControl_InitializeDataCompleted);

            // Both settings must be made before Initialize. The page sizes offered are 50 and 200
            // rows.
            pageBar1.IsHaveAllRecord = true;
            // pageBar1_GetData reads QueryCondition, so pages show the result of the most recent
            // Query or of whatever the caller assigned.
            pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            pageBar1.PageSizeList = new int[] { 50, 200 };
            pageBar1.Initialize();

            // The caption and the single/multi mode come from the query control and this form
            // before any data is bound.
            dataListControl.DataCaption = this.QueryControl.DataCaption;
            dataListControl.IsMultiSelect = this.IsMultiSelect;
            // Each SelectedChanged from the list acts like pressing OK (see
            // ucDataList1_SelectedChanged).
            dataListControl.SelectedChanged += ucDataList1_SelectedChanged;

            //返回选择的数据
            if (SelectedData != null && SelectedData.Rows.Count > 0)
            {
                // The preloaded selection from SetSelectedData or SetSelectedDataAndQueryCondition
                // is handed to the list once, then cleared so it cannot be applied again.
                dataListControl.SelectedDataSource = SelectedData;
                SelectedData = null;
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      QueryControl_InitializeDataCompleted
        /// </para>
        /// <para>
        /// 功能描述：      数据加载完成事件
        /// </para>
        /// </summary>
        private void QueryControl_InitializeDataCompleted(object sender, EventArgs e)
        {
            //隐藏加载状态
            progressPanel1.Visible = false;
            // Cancel is not in SetButtonStatus, so it stays usable while data loads; the other
            // three buttons are re-enabled here.
            SetButtonStatus(true);

            // An auto-query runs only once initialization is done, so the query control's
            // conditions are ready when GetQueryCondition reads them.
            if(this.QueryControl.AutoQuery) 
            {
                Query(QueryType.Query);
            }

            FocusControl();

            // With IsSpromo set, the hint turns red, and the text depends on
            // GlobalObject.VersionMode and IsRegentReport.
            if(IsSpromo)
            {
                if (GlobalObject.VersionMode == VersionMode.Center && GlobalObject.IsRegentReport)
                    lblToolTip.Text = @"注意：仅支持过滤查询，不支持按分类设置促销！";
                else
                    lblToolTip.Text = @"注意：标蓝字段仅支持过滤查询，不支持按分类设置促销！";
                lblToolTip.ForeColor = System.Drawing.Color.Red;
            }

            // This runs after the IsSpromo block, so when both flags are set, this text is the one
            // that stays.
            if (IsNeedSaveCondition)
            {
                lblToolTip.Text = @"注意：标蓝字段仅支持过滤查询，不支持按大类条件过滤！";
                lblToolTip.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ucDataList1_SelectedChanged
        /// </para>
        /// <para>
        /// 功能描述：      区选择改变事件
        /// </para>
        /// </summary>
        private void ucDataList1_SelectedChanged()
        {
            // A selection change from the list goes through the same checks as the OK button: it
            // closes the dialog on success, or shows the "please select" prompt. The null sender
            // and args are safe because btnOK_Click does not read them.
            btnOK_Click(null, null);
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      pageBar1_GetData
        /// </para>
        /// <para>
        /// 功能描述：      分页栏取数据事件
        /// </para>
        /// </summary>
        private void pageBar1_GetData(object sender, EventArgs e)
        {
            //选择分页数据时更新分页数据
            DataSet ds = this.QueryControl.DataAccess.FindByPageIndex(QueryCondition, pageBar1.PageIndex, pageBar1.PageSize).Result;
            // Only the first table of the returned DataSet is bound, and it replaces what the list
            // showed before.
            dataListControl.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      FormSelect_KeyDown
        /// </para>
        /// <para>
        /// 功能描述：      面界KeyDown事件
        /// </para>
        /// </summary>
        private void FormSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 focuses and selects the ID box, and only when the query control has one.
            if (e.KeyCode == Keys.F2)
            {
                if(this.QueryControl.IDTextEdit != null)                     
                {
                    FocusControl();
                }
            }

            // Ctrl+V pastes IDs only while the result list is the active control, so pasting
            // inside the query control's text editors is left alone.
            if (this.ActiveControl == dataListControl && e.Control && e.KeyCode == Keys.V)
            {
                PasteData();
            }

            // Ctrl+D downloads the import template from anywhere on the form.
            if (e.Control && e.KeyCode == Keys.D)
            {
                DownloadImportTemplate();
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      IDTextEdit_KeyDown
        /// </para>
        /// <para>
        /// 功能描述：      IDTextEdit键盘按下事件
        /// </para>
        /// </summary>
        private void IDTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter查询
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the ID box runs an ID query, then moves focus to the list so the
                // keyboard acts on the results.
                Query(QueryType.QueryByID);
                dataListControl.Focus();
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ID2TextEdit_KeyDown
        /// </para>
        /// <para>
        /// 功能描述：      ID2TextEdit键盘按下事件
        /// </para>
        /// </summary>
        private void ID2TextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter查询
            if (e.KeyCode == Keys.Enter)
            {
                // This is the same flow as the first ID box, but it asks the query control for a
                // QueryByID2 condition.
                Query(QueryType.QueryByID2);
                dataListControl.Focus();
            }
        }

        #endregion  "窗体级事件"

        #region "按钮级事件"

        /// <summary>
        /// Imports IDs from column A of a workbook, keeps row 0 as a header, and loops until every
        /// ID is accepted or the user gives up. Each pass reopens the file, checks the IDs on the
        /// server, writes a per-row verdict into column B, saves the file and shows it when any ID
        /// failed. Cancelling there ends the import; any other close reads the file again. Only a
        /// fully valid sheet reaches the selection list.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "xls";
            ofd.Filter = "Excel 文件(*.xls, *.xlsx)|*.xls;*.xlsx|文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            // Cancelling the file dialog imports nothing.
            if (ofd.ShowDialog() != DialogResult.OK || ofd.FileName == null)
                return;
            
            bool isImportSuccess = false;
            DataSet importData = null;
            bool isXlsx = System.IO.Path.GetExtension(ofd.FileName).ToLower().Equals(".xlsx");
            // sheetName survives between passes, so after the first choice the retries reopen the
            // same sheet without asking again.
            string sheetName = "";
            while (true)
            {
                // The workbook is reloaded on every pass so that edits saved through FormExcelFile
                // are picked up.
                Workbook workbook = new Workbook(ofd.FileName);
                Worksheet sheet = workbook.Worksheets[0];
                if (!string.IsNullOrEmpty(sheetName))
                {
                    sheet = workbook.Worksheets[sheetName];
                }
                else
                {
                    // A single-sheet workbook is used directly; with several sheets,
                    // FormSelectSheet asks which one, and Cancel there aborts.
                    if (workbook.Worksheets.Count == 1)
                    {
                        sheet = workbook.Worksheets[0];
                        sheetName = sheet.Name;
                    }
                    else
                    {
                        using (FormSelectSheet frm = new FormSelectSheet())
                        {
                            frm.ExcelFile = ofd.FileName;
                            if(frm.ShowDialog()==DialogResult.Cancel)
                                return;
                            sheetName = frm.SheetName;
                            sheet = workbook.Worksheets[sheetName];
                        }
                    }
                }
                // A sheet name not found in the workbook gives null here; the loop then ends with
                // isImportSuccess false and nothing is imported.
                if (sheet == null)
                    break;

                importData = ReadExcel(sheet);
                // The checked result must keep the Status and Index columns, because
                // ExistsExceptionData reads both. A null result aborts the import.
                importData = this.QueryControl.DataAccess.CheckUpdateImportData(GlobalObject.UserID,importData).Result;
                if (importData == null)
                    return;
                // Writes each row's verdict into column B of the sheet row given by Index, and
                // returns true when any row failed.
                bool existsExceptionData = ExistsExceptionData(sheet, ref importData);
                // The annotations are saved into the chosen file itself, so the user's workbook is
                // changed on every pass.
                workbook.Save(ofd.FileName);
                if (existsExceptionData)
                {
                    //导入失败，弹出窗体查看导入失败数据
                    using (FormExcelFile frmExcelFile = new FormExcelFile())
                    {
                        frmExcelFile.ExcelFile = ofd.FileName;
                        frmExcelFile.SheetName = sheetName;
                        frmExcelFile.ShowDialog();
                        // Only Cancel stops the import; closing FormExcelFile any other way starts
                        // another pass that re-reads the saved file.
                        if(frmExcelFile.DialogResult == DialogResult.Cancel)
                            return;
                    }
                }
                else
                {
                    isImportSuccess = true;
                    break;
                }
            }
            if (isImportSuccess && importData != null)
            {
                // ToTable with distinct set to true collapses repeated ID and Name pairs; sheet
                // IDs A1, A1, B2 become two rows. No status filter is needed, because this point
                // is reached only when every row had Status 1.
                DataTable dtTemp = importData.Tables[0].DefaultView.ToTable(true, new string[] { "ID", "Name" });
                this.dataListControl.SelectedDataSource = this.QueryControl.ConvertImportData(dtTemp);
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      bbiPasteData_ItemClick
        /// </para>
        /// <para>
        /// 功能描述：      菜单「粘贴」按钮事件
        /// </para>
        /// </summary>
        private void bbiPasteData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PasteData();
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      bbiDownload_ItemClick
        /// </para>
        /// <para>
        /// 功能描述：      菜单「下载模板」按钮事件
        /// </para>
        /// </summary>
        private void bbiDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DownloadImportTemplate();
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      btnQuery_Click
        /// </para>
        /// <para>
        /// 功能描述：      查询按钮事件
        /// </para>
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query(QueryType.Query);
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      btnOK_Click
        /// </para>
        /// <para>
        /// 功能描述：      确定选择的数据的编号，并把窗体隐藏
        /// </para>
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // In single-select mode a null selection is rejected. In multi-select mode a null or
            // empty selection passes unless IsMustSelectData is set, and GetQueryCondition then
            // receives that null or empty table.
            System.Data.DataTable dt = dataListControl.SelectedData();
            if (!dataListControl.IsMultiSelect && dt == null)
            {
                XtraMessageBox.Show("请选择记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (IsMustSelectData && (dt == null || dt.Rows.Count == 0))
            {
                XtraMessageBox.Show("请选择记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The result for the caller is QueryCondition, built from the chosen rows with
                // QueryType.OK.
                QueryCondition = this.QueryControl.GetQueryCondition(QueryType.OK, dt);
                _isResetSelectOk = true;
                // Clearing the pending values makes a later GetOtherControlData read the live
                // controls instead of returning values that were already applied.
                dicQueryControlOthersData = null;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      Query
        /// </para>
        /// <para>
        /// 功能描述：      根据「输入编号」进行查询分页条，非导入数据模式使用
        /// </para>
        /// </summary>
        private void Query(QueryType queryType)
        {
            // Query conditions take FilterData, not the right-hand selection; only btnOK_Click
            // passes the selected rows.
            QueryCondition = this.QueryControl.GetQueryCondition(queryType, this.FilterData);

            // The count goes to the page bar, which then fetches pages through pageBar1_GetData
            // using the QueryCondition set just above.
            int totalPage = this.QueryControl.DataAccess.FindCount(QueryCondition);
            pageBar1.SetPageData(totalPage);
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ResetData
        /// </para>
        /// <para>
        /// 功能描述：      重置查询数据，使之为默认的查询条件
        /// </para>
        /// </summary>
        internal void ResetData()
        {
            // Builds a new condition on the query control's ConditonTableName. When IsControlRight
            // is set, it adds an equality condition on QueryManager.ID_USER with the current
            // GlobalObject.UserID.
            QueryManager query = new QueryManager(this.QueryControl.ConditonTableName);
            if(this.QueryControl.IsControlRight)
                query.AddCondition(QueryManager.ID_USER, "", GlobalObject.UserID , QueryManager.ConditionType.Equal);
            QueryCondition = query.QueryCondition;
        }

        #endregion  "按钮级事件"

        #region "业务方法"

        public virtual void FocusControl()
        {
            // Does nothing when the query control has no IDTextEdit.
            if (this.QueryControl.IDTextEdit == null)
                return;
            // Selecting the text first means the next typed ID replaces the previous one instead
            // of being appended.
            this.QueryControl.IDTextEdit.SelectAll();
            this.QueryControl.IDTextEdit.Focus();
        }

        public virtual void SetButtonStatus(bool enabled)
        {
            // Only these three buttons are toggled; Cancel stays enabled throughout.
            btnQuery.Enabled = enabled;
            btnImport.Enabled = enabled;
            btnOK.Enabled = enabled;
        }

        /// <summary>
        /// 清空条件控件数据
        /// </summary>
        public void ClearControls()
        {
            //清空数据
            this.dataListControl.ClearSelect();

            // Clears the right-hand selection first and then the query control's own inputs;
            // QueryCondition and the page bar are left as they were.
            this.QueryControl.ClearControls();
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      PasteData
        /// </para>
        /// <para>
        /// 功能描述：      粘贴货号数据
        /// </para>
        /// </summary>
        private void PasteData()
        {
            // The try/finally puts the cursor back on every early return and on exceptions.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // ReadClipboard returns a DataSet holding one Index/ID/Name table, even when it
                // finds nothing to read.
                DataSet importData = ReadClipboard();
                if (importData.Tables[0].Rows.Count == 0)
                    return;

                // The server check returns the rows with a Status column; a null result stops the
                // paste.
                importData = this.QueryControl.DataAccess.CheckUpdateImportData(GlobalObject.UserID,importData).Result;
                if (importData == null)
                    return;

                // Walking backwards keeps RemoveAt from skipping rows. With statuses 1, 0, 0,
                // indexes 2 and 1 are removed and index 0 is kept, whereas a forward loop would
                // skip the row after each removal.
                for (int i = importData.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    int status = ConvertService.ConvertToInt(importData.Tables[0].Rows[i]["Status"]);
                    if (status != 1)
                    {
                        importData.Tables[0].Rows.RemoveAt(i);
                    }
                }
                importData.AcceptChanges();

                // If no pasted ID was accepted, the current selection is left untouched.
                if (importData.Tables[0].Rows.Count == 0)
                    return;

                // Repeated IDs collapse into distinct ID and Name pairs before conversion and
                // assignment to the list.
                DataTable dtTemp = importData.Tables[0].DefaultView.ToTable(true, new string[] { "ID", "Name" });
                this.dataListControl.SelectedDataSource = this.QueryControl.ConvertImportData(dtTemp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ReadClipboard
        /// </para>
        /// <para>
        /// 功能描述：      从剪贴板中取数据
        /// </para>
        /// </summary>
        private DataSet ReadClipboard()
        {
            // Gathers candidate IDs from clipboard text or, when the clipboard is empty, from the
            // Goods_No column of the GoodsDetail table in GenericCommon's copy data. Each value
            // becomes one row in a fresh import table.
            string[] arrayStr = null;
            StringBuilder sb = new StringBuilder();
            DataTable dt = GetEmptyImportData();
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            string str = Clipboard.GetText();
            if (!string.IsNullOrEmpty(str))
            {
                // Splitting on both CR and LF and dropping empty entries handles CRLF, LF or CR
                // line endings and skips blank lines: "A1\r\n\r\nB2" gives "A1" and "B2".
                arrayStr = str.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                //3.0以前版本通过Copy代入
                if (!Generic.IsVersion30())
                {
                    DataSet workBenchCopyData = GenericCommon.GetBillGoodsCopyData;
                    if (workBenchCopyData != null && workBenchCopyData.Tables.Count > 0
                        && workBenchCopyData.Tables[0] != null && workBenchCopyData.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtGoodsCopy = workBenchCopyData.Tables["GoodsDetail"];
                        if (dtGoodsCopy.Rows != null && dtGoodsCopy.Rows.Count > 0)
                        {
                            sb.Clear();
                            // Each Goods_No is trimmed and written one per line, then split like
                            // clipboard text so both sources go through the same loop below.
                            foreach(DataRow row in dtGoodsCopy.Rows)
                                sb.AppendLine(ConvertService.ConvertToString(row["Goods_No"]).Trim());
                            arrayStr = sb.ToString().Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        }
                    }
                }
            }

            if (arrayStr == null || arrayStr.Length == 0)
                return ds;

            // Index is the position in the split array. Entries that become empty after
            // RemoveUnPrintChar are skipped but still use up their position, so Index values can
            // have gaps.
            for (int i = 0; i < arrayStr.Length; i++)
            {
                arrayStr[i] = RemoveUnPrintChar(arrayStr[i]);
                if (string.IsNullOrEmpty(arrayStr[i]))
                    continue;
                DataRow newRow = dt.NewRow();
                newRow["Index"] = i;
                // IDs are upper-cased before the server check; for example, "a1" is sent as "A1".
                newRow["ID"] = arrayStr[i].ToUpper();
                dt.Rows.Add(newRow);
            }

            return ds;
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ReadExcel
        /// </para>
        /// <para>
        /// 功能描述：      读取Excel表数据
        /// </para>
        /// </summary>
        private DataSet ReadExcel(Worksheet sheet)
        {
            // The loop starts at 1 because row 0 holds the header that DownloadImportTemplate
            // writes. Index records the sheet row number, which ExistsExceptionData later uses to
            // write that row's verdict.
            DataTable dt = GetEmptyImportData();
            DataSet importData = new DataSet();
            importData.Tables.Add(dt);
            int rowsCount = sheet.Cells.Rows.Count;
            for(int i = 1; i < rowsCount; i++)
            {
                // Rows with no object or an empty first cell are skipped, as are cells that hold
                // only non-printing characters after cleanup.
                if (sheet.Cells.Rows[i] == null || sheet.Cells[i, 0].Value == null)
                    continue;

                string load = sheet.Cells[i, 0].Value.ToString();
                load = RemoveUnPrintChar(load);
                if (string.IsNullOrEmpty(load))
                    continue;

                DataRow newRow = dt.NewRow();
                newRow["Index"] = i;
                newRow["ID"] = load.ToUpper();
                dt.Rows.Add(newRow);
            }

            return importData;
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      GetEmptyImportData
        /// </para>
        /// <para>
        /// 功能描述：      获取将要导入的数据结构，以搭建错误结果可显示的数据结构
        /// </para>
        /// </summary>
        private DataTable GetEmptyImportData()
        {
            // Index, ID and Name are the columns shared by Excel import, paste and
            // CheckUpdateImportData; Name is left empty here.
            DataTable dt = new DataTable();
            dt.Columns.Add("Index", typeof(int));
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Name", typeof(string));

            return dt;
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      RemoveUnPrintChar
        /// </para>
        /// <para>
        /// 功能描述：      清除字符串中不可打印字符
        /// </para>
        /// </summary>
        private string RemoveUnPrintChar(string str)
        {
            // Builds a regex character class from code points 0 through 31 plus 128 and deletes
            // every match; "A1\t" becomes "A1". None of those characters is special inside a
            // character class, so the pattern stays valid. The class is rebuilt on every call.
            StringBuilder sb = new StringBuilder();
            for (int i = '\x00'; i <= '\x1f'; i++)
            {
                sb.Append(Char.ConvertFromUtf32(i));
            }
            sb.Append(Char.ConvertFromUtf32(128));

            return Regex.Replace(str, "[" + sb.ToString() + "]", string.Empty, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      ExistsExceptionData
        /// </para>
        /// <para>
        /// 功能描述：      添加支是否有错误
        /// </para>
        /// </summary>
        private bool ExistsExceptionData(Worksheet sheet, ref DataSet result)
        {
            // For each checked row, writes into column B of the sheet row named by Index: an empty
            // string when Status is 1, otherwise the column-A header text (or "编号" when the header
            // is blank) followed by "不存在". Returns true when at least one row failed. The result
            // DataSet is only read, not replaced.
            int returnCount = 0;

            for (int i = result.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                int status = ConvertService.ConvertToInt(result.Tables[0].Rows[i]["Status"]);
                int rowIndex = ConvertService.ConvertToInt(result.Tables[0].Rows[i]["Index"]);
                string name = ConvertService.ConvertToString(sheet.Cells[0, 0].Value).Trim();
                if (string.IsNullOrEmpty(name))
                    name = "编号";
                if (status == 1)
                {
                    sheet.Cells[rowIndex, 1].Value = "";
                }
                else
                {
                    sheet.Cells[rowIndex, 1].Value = name + "不存在";
                    returnCount++;
                }
            }

            return returnCount > 0;
        }

        /// <summary>
        /// 
        /// <para>
        /// 方法名称：      DownloadImportTemplate
        /// </para>
        /// <para>
        /// 功能描述：      下载导入数据模版
        /// </para>
        /// </summary>
        private void DownloadImportTemplate()
        {
            // Writes an .xlsx with one sheet named "Sheet", whose row 0 holds the query control's
            // ImportTemplateFieldList entries. That header row is the one ReadExcel skips and
            // ExistsExceptionData uses as the label for column A. Cancelling the save dialog
            // writes nothing.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            sfd.FileName = string.Format("{0}.xlsx", this.QueryControl.ModuleName);
            sfd.DefaultExt = "xlsx";
            sfd.Filter = "Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            if (sfd.ShowDialog() == DialogResult.Cancel)
                return;

            IWorkbook workbook;
            workbook = new XSSFWorkbook();
            ISheet tempSheet = workbook.CreateSheet("Sheet");
            IRow firstRow = tempSheet.CreateRow(0);
            // GetLength(0) is the number of entries in the field list, so one header cell is
            // written per entry, starting at column A.
            for (int i = 0; i < this.QueryControl.ImportTemplateFieldList.GetLength(0); i++)
            {
                ICell cell = firstRow.CreateCell(i);
                cell.SetCellValue(this.QueryControl.ImportTemplateFieldList[i]);
            }
            // FileMode.Create overwrites any existing file at the chosen path.
            using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
                stream.Close();
            }
        }

        /// <summary>
        /// Preloads a selection before the form is shown. A Flag table with Key/Data rows for
        /// IsControlRight, and IsEditRight when the control implements IEidtRightControl, is
        /// appended to the caller's DataSet and sent with the IDs. The accepted rows are then
        /// stored in SelectedData, which Load hands to the list, so this has effect only if called
        /// before Load.
        /// </summary>
        public void SetSelectedData(DataSet data)
        {
            DataTable dt = new DataTable("Flag");
            dt.Columns.Add("Key", typeof(string));
            dt.Columns.Add("Data", typeof(string));

            dt.Rows.Add("IsControlRight", QueryControl.IsControlRight);
            var control = QueryControl as IEidtRightControl;
            if (control != null)
            {
                dt.Rows.Add("IsEditRight", control.IsEditRight);
            }

            // The Flag table is added after the caller's tables, so Tables[0] is still the ID
            // table when statuses are read below.
            data.Tables.Add(dt);
            data = this.QueryControl.DataAccess.CheckUpdateImportData(GlobalObject.UserID,data).Result;
            if (data == null) return;

            // As in PasteData, rows whose Status is not 1 are removed from the end backwards, and
            // an empty result leaves SelectedData unchanged.
            for (int i = data.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                int status = ConvertService.ConvertToInt(data.Tables[0].Rows[i]["Status"]);
                if (status != 1)
                {
                    data.Tables[0].Rows.RemoveAt(i);
                }
            }
            data.AcceptChanges();
            if (data.Tables[0].Rows.Count == 0)
                return;
            DataTable dtTemp = data.Tables[0].DefaultView.ToTable(true, new string[] { "ID", "Name" });
            SelectedData = QueryControl.ConvertImportData(dtTemp);
        }

        /// <summary>
        /// Fills the list and computes the OK-type QueryCondition directly, without showing the
        /// dialog. Null or empty input returns null. SelectedData stays assigned, so a later Load
        /// shows it again and then clears it.
        /// </summary>
        public DataSet SetSelectedDataAndQueryCondition(DataTable data)
        {
            SelectedData = data;
            if (SelectedData != null && SelectedData.Rows.Count > 0)
            {
                dataListControl.IsMultiSelect = IsMultiSelect;
                dataListControl.DataCaption = this.QueryControl.DataCaption;
                dataListControl.SelectedDataSource = SelectedData;
                QueryCondition = this.QueryControl.GetQueryCondition(QueryType.OK, SelectedData);
                return QueryCondition;
            }
            return null;
        }

        public DataTable GetSelectedData()
        {
            return dataListControl.SelectedData();
        }

        /// <summary>
        /// Registered by the QueryControl setter; it applies pending control values only after the
        /// query control has finished initializing.
        /// </summary>
        void QueryControl_InitializeDataCompletedLoadOther(object sender, EventArgs e)
        {
            RefreshOtherControl();
        }

        private void RefreshOtherControl()
        {
            // Values are applied only when the hosted control is a QueryControl. Otherwise the
            // dictionary is kept and is returned as is by GetOtherControlData.
            QueryControl queryControl = this.queryControl as QueryControl;
            if (queryControl != null)
            {
                //判断是否需要加载信息
                if (dicQueryControlOthersData != null)
                {
                    SetOtherControlData(queryControl, dicQueryControlOthersData);
                }
                dicQueryControlOthersData = null;
            }
        }

        /// <summary>
        /// Returns the pending dictionary unchanged if it has not been applied yet; otherwise it
        /// takes a new snapshot of the live child controls.
        /// </summary>
        public virtual Dictionary<string, string> GetOtherControlData()
        {
            if (dicQueryControlOthersData != null)
            {
                return dicQueryControlOthersData;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            QueryControl queryControl = this.queryControl as QueryControl;
            if (queryControl != null)
            {
                AddDictionaryFromControlData(queryControl, dic);
            }
            return dic;
        }

        /// <summary>
        /// Recursively records child controls by Name. Type matching uses exact equality, so
        /// subclasses of these editors are not captured, although their children are still visited.
        /// Text editors store non-blank text, check boxes and radio buttons store "1" only when
        /// checked, and list-like editors store JSON. Duplicate names overwrite, so the last one
        /// visited wins. A matched control's own children are not visited. An exception on one
        /// control skips only that control.
        /// </summary>
        private void AddDictionaryFromControlData(Control baseCtl, Dictionary<string, string> dic)
        {
            foreach (Control ctl in baseCtl.Controls)
            {
                try
                {
                    Type ctlType = ctl.GetType();
                    if (ctlType == typeof(TextEdit) || ctlType == typeof(ComboBoxEdit) || ctlType == typeof(TextBox))
                    {
                        if (!string.IsNullOrWhiteSpace(ctl.Text))
                        {
                            dic[ctl.Name] = ctl.Text;
                        }
                        continue;
                    }
                    if (ctlType == typeof(ButtonEditCheckedMultiSelect))
                    {
                        // With a null SelectProperties, the null-conditional call yields null and
                        // nothing is stored.
                        DataTable selectData = ((ButtonEditCheckedMultiSelect)ctl).SelectProperties?.GetSelectedDataTable(false);
                        if (selectData != null && selectData.Rows.Count > 0)
                        {
                            dic[ctl.Name] = Torvoza.Json.Converter.SerializeObject(selectData);
                        }
                        continue;
                    }
                    if (ctlType == typeof(CheckEdit))
                    {
                        CheckEdit checkEdit = (CheckEdit)ctl;
                        if (checkEdit.Checked)
                        {
                            dic[ctl.Name] = "1";
                        }
                        continue;
                    }
                    if (ctlType == typeof(System.Windows.Forms.RadioButton))
                    {
                        System.Windows.Forms.RadioButton radioBt = (System.Windows.Forms.RadioButton)ctl;
                        if (radioBt.Checked)
                        {
                            dic[ctl.Name] = "1";
                        }
                        continue;
                    }
                    if (ctlType == typeof(CheckedComboBoxEdit))
                    {
                        CheckedComboBoxEdit o = (CheckedComboBoxEdit)ctl;
                        DataTable ctlData = Torvoza.Eip.Controls.Common.CheckedItems2DataTable(o);
                        if (ctlData != null && ctlData.Rows.Count > 0)
                        {
                            dic[ctl.Name] = Torvoza.Json.Converter.SerializeObject(ctlData);
                        }
                        continue;
                    }
                    if (ctlType == typeof(LookUpEdit))
                    {
                        LookUpEdit lookUpEdit = (LookUpEdit)ctl;
                        if (lookUpEdit.EditValue != null)
                        {
                            dic[ctl.Name] = Torvoza.Json.Converter.SerializeObject(lookUpEdit.EditValue);
                        }
                        continue;
                    }
                    if (ctl.Controls.Count > 0)
                    {
                        AddDictionaryFromControlData(ctl, dic);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void SetOtherControlData(Control baseCtl, Dictionary<string, string> dic)
        {
            if (dic == null) return;

            SetControlData(baseCtl, dic);
        }


        /// <summary>
        /// Restores values written by AddDictionaryFromControlData, using the same exact-type
        /// checks and name keys. Controls whose names are missing from the dictionary are left as
        /// they are, so an unchecked box that was never saved is not cleared. When a name matches
        /// but its type does not, the walk still recurses into that control's children.
        /// </summary>
        private void SetControlData(Control baseCtl, Dictionary<string, string> dic)
        {
            foreach (Control ctl in baseCtl.Controls)
            {
                try
                {
                    Type ctlType = ctl.GetType();
                    if (dic.ContainsKey(ctl.Name))
                    {
                        if (ctlType == typeof(TextEdit) || ctlType == typeof(ComboBoxEdit) || ctlType == typeof(TextBox))
                        {
                            ctl.Text = dic[ctl.Name];
                            continue;
                        }
                        if (ctlType == typeof(CheckEdit))
                        {
                            ((CheckEdit)ctl).Checked = (dic[ctl.Name] == "1");
                            continue;
                        }
                        if (ctlType == typeof(System.Windows.Forms.RadioButton))
                        {
                            ((System.Windows.Forms.RadioButton)ctl).Checked = (dic[ctl.Name] == "1");
                            continue;
                        }
                        if (ctlType == typeof(ButtonEditCheckedMultiSelect))
                        {
                            ButtonEditCheckedMultiSelect o = (ButtonEditCheckedMultiSelect)ctl;
                            // The multi-select control is first cleared with RetainSelected off
                            // and UnSelectAll, then reloaded keyed on the first column of the
                            // saved table; an empty saved table leaves it unchanged.
                            DataTable selectData = Torvoza.Json.Converter.DeserializeObject<DataTable>(dic[ctl.Name]);
                            if (selectData != null && selectData.Rows.Count > 0)
                            {
                                o.SelectProperties.RetainSelected = false;
                                o.SelectProperties.UnSelectAll();
                                o.SelectProperties.SetSelectData(selectData, new object[] { selectData.Columns[0].ColumnName });
                                o.ResetDisplayText();
                            }
                            continue;
                        }
                        if (ctlType == typeof(CheckedComboBoxEdit))
                        {
                            CheckedComboBoxEdit o = (CheckedComboBoxEdit)ctl;
                            DataTable ctlData = Torvoza.Json.Converter.DeserializeObject<DataTable>(dic[ctl.Name]);
                            if (ctlData != null)
                            {
                                CheckedListBoxItemCollection items = o.Properties.GetItems();
                                foreach (CheckedListBoxItem item in items)
                                {
                                    // Items are matched on a column named data, with single quotes
                                    // doubled for the DataTable filter syntax: item O'Neil becomes
                                    // data='O''Neil'. Matching items are checked, and items that
                                    // do not match keep their state.
                                    DataRow[] rows = ctlData.Select(string.Format("data='{0}'", Convert.ToString(item).Replace("'", "''")));
                                    if (rows != null && rows.Length > 0)
                                    {
                                        item.CheckState = CheckState.Checked;
                                    }
                                }
                            }
                            continue;
                        }
                        if (ctlType == typeof(LookUpEdit))
                        {
                            LookUpEdit o = (LookUpEdit)ctl;
                            if (o.Properties.DataSource != null)
                            {
                                object ctlData = Torvoza.Json.Converter.DeserializeObject<object>(dic[ctl.Name]);
                                if (ctlData != null)
                                {
                                    // The DataSource must be a DataTable for this cast.
                                    // Convert.ChangeType turns the deserialized value into the
                                    // ValueMember column's DataType so that EditValue matches the
                                    // source's key type.
                                    DataTable source = (DataTable)o.Properties.DataSource;
                                    if (source.Columns.Contains(o.Properties.ValueMember))
                                    {
                                        Type type = source.Columns[o.Properties.ValueMember].DataType;
                                        o.EditValue = Convert.ChangeType(ctlData, type);
                                    }
                                }
                            }
                            continue;
                        }
                    }

                    if (ctl.Controls.Count > 0)
                    {
                        SetControlData(ctl, dic);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void SetControlEnableProperty(Dictionary<string, bool> dic)
        {
            // A null or empty map, or no query control, changes nothing.
            if (dic == null || dic.Count <= 0 || this.queryControl == null) return;

            QueryControl queryControl = this.queryControl as QueryControl;
            if (queryControl != null)
            {
                SetControlEnable(queryControl, dic);
            }
        }

        /// <summary>
        /// Unlike the value walks, this applies to any control type and recurses even into controls
        /// it has just enabled or disabled, so nested names are reached too.
        /// </summary>
        private void SetControlEnable(Control baseCtl, Dictionary<string, bool> dic)
        {
            foreach (Control ctl in baseCtl.Controls)
            {
                try
                {
                    if (dic.ContainsKey(ctl.Name))
                    {
                        ctl.Enabled = dic[ctl.Name];
                    }
                    if (ctl.Controls.Count > 0)
                    {
                        SetControlEnable(ctl, dic);
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        #endregion "业务方法"

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager, tooltip controller and popup menu created with it
            // in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelect));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.bbiDownload = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPasteData = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lblToolTip = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dataListControl = new Torvoza.Eip.Controls.DataListControl();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            this.btnImport = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(785, 566);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(864, 566);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.bbiDownload,
            this.bbiPasteData});
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(944, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 601);
            this.barDockControlBottom.Size = new System.Drawing.Size(944, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(944, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 601);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 2;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // bbiDownload
            // 
            this.bbiDownload.Caption = "下载模版";
            this.bbiDownload.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiDownload.Glyph")));
            this.bbiDownload.Id = 3;
            this.bbiDownload.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.bbiDownload.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiDownload.LargeGlyph")));
            this.bbiDownload.Name = "bbiDownload";
            // 
            // bbiPasteData
            // 
            this.bbiPasteData.Caption = "粘贴";
            this.bbiPasteData.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiPasteData.Glyph")));
            this.bbiPasteData.Id = 4;
            this.bbiPasteData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiPasteData.LargeGlyph")));
            this.bbiPasteData.Name = "bbiPasteData";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(694, 566);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 30);
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblToolTip
            // 
            this.lblToolTip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblToolTip.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip.Appearance.Image")));
            this.lblToolTip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblToolTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblToolTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblToolTip.Location = new System.Drawing.Point(3, 561);
            this.lblToolTip.Name = "lblToolTip";
            this.lblToolTip.Size = new System.Drawing.Size(588, 39);
            this.lblToolTip.TabIndex = 33;
            this.lblToolTip.ToolTip = "如果把需要的货号选择到右边选择框，点击「确定」，则按相应货号过滤；\r\n如果只需要按大类条" +
    "件过滤，选择对应条件后，直接点击「确定」即可，无需点击统计货号进行其它操作。";
            this.lblToolTip.ToolTipController = this.toolTipController1;
            this.lblToolTip.ToolTipTitle = "操作提示";
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 10000;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopLeft;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "";
            this.progressPanel1.Description = "加载数据中...";
            this.progressPanel1.Location = new System.Drawing.Point(0, 561);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(122, 39);
            this.progressPanel1.TabIndex = 38;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.dataListControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.pageBar1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(940, 560);
            this.splitContainerControl1.SplitterPosition = 277;
            this.splitContainerControl1.TabIndex = 43;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dataListControl
            // 
            this.dataListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListControl.Location = new System.Drawing.Point(0, 0);
            this.dataListControl.Name = "dataListControl";
            this.dataListControl.Size = new System.Drawing.Size(658, 532);
            this.dataListControl.TabIndex = 0;
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(0, 532);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(658, 28);
            this.pageBar1.TabIndex = 1;
            this.pageBar1.VisibleRefreshButton = true;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.DropDownControl = this.popupMenu1;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(597, 566);
            this.btnImport.MenuManager = this.barManager1;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(93, 30);
            this.btnImport.TabIndex = 48;
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPasteData),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDownload)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // FormSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(944, 601);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.lblToolTip);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "FormSelect";
            this.Text = "条件选择";
            this.Load += new System.EventHandler(this.FormSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// progressPanel1 and the three buttons are public and lblToolTip is internal, so code
        /// outside this form can reach them; Load, SetButtonStatus and the completion handler also
        /// change their state.
        /// </summary>
        public DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCancel;
        public DevExpress.XtraEditors.SimpleButton btnQuery;
        internal DevExpress.XtraEditors.LabelControl lblToolTip;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Every selection path (grid picks, import, paste, preload) ends in this list; btnOK_Click
        /// and GetSelectedData read it back with SelectedData().
        /// </summary>
        private DataListControl dataListControl;
        /// <summary>
        /// Paging settings are replaced in Load (50/200 page sizes, all-records option on) before
        /// Initialize runs.
        /// </summary>
        private Torvoza.Controls.PageBar pageBar1;
        private DevExpress.XtraEditors.DropDownButton btnImport;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiDownload;
        private DevExpress.XtraBars.BarButtonItem bbiPasteData;

        #endregion "Windows 窗体设计器生成的代码"
    }
}
