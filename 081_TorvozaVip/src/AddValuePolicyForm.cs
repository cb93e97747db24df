/*
 * Edits AddValuePolicy bills in a form with two tabs. One tab holds a bill list filled by
 * BillListController queries. The other holds the bill itself, with controls bound to one
 * long-lived DataSet, _BillData, which has tables for the main row, the VIP grade detail grid, the
 * date/week/month/year/time schedules, name/value properties, gift-content conditions and customer
 * conditions. Load must run ToolbarSetting, then InitControls, then Reset, because Reset and
 * SetControlsState need both _BarManager and _BillData. Focusing a list row sets _displayBill, and
 * ShowData clears _BillData and merges a fresh server copy into the same table objects, so
 * bindings and ButtonEdit Tags stay attached. Saving validates the detail rows, lets FillData
 * stamp dates, properties and the bill ID into every table, then calls AddValuePolicy.Save; delete
 * and post act on the shown bill or on each selected list row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Torvoza.Eip;
using Torvoza.Controls;
using Regent.Generic ;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Torvoza.Common;
using Torvoza.Report.Core;
using Torvoza.Core;
using System.Text;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using Torvoza.Eip.BusinessControl;
using System.Linq;
using EnumOperateType = Torvoza.OperateType;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Vip
{
    /// <summary>
    /// Bill form built on FormBillNormalEx, from which it takes the tab control, toolbar and status
    /// bars, the image list, CurrentEditStatus and the list DataSource. All data for the shown bill
    /// lives in _BillData and in the Tags of the schedule ButtonEdits.
    /// </summary>
    public class AddValuePolicyForm : FormBillNormalEx
    {

        /// <summary>
        /// Keys into _BillData.Tables. A name that is not in the set returned by
        /// AddValuePolicy.SelectByID makes the DataTableCollection indexer return null, and the
        /// first member access on it throws.
        /// </summary>
        private const string MAINTABLE = "AddValuePolicy";
        private const string DETAILTABLE = "AddValuePolicyAdd";
        private const string DAYTABLE = "AddValuePolicyDay";
        private const string MONTHTABLE = "AddValuePolicyMonth";
        private const string TIMETABLE = "AddValuePolicyTime";
        private const string WEEKTABLE = "AddValuePolicyWeek";
        private const string YEARTABLE = "AddValuePolicyYear";
        private const string PROPTABLE = "AddValuePolicyProp";
        private const string CUSTOMERTABLE = "AddValuePolicyCustomerEx";
        private const string GIFTCONTENTTABLE = "AddValuePolicyGiftContent";
        /// <summary>
        /// Key column shared by the main table and its child tables. FillData writes the ID box
        /// text into this column of every row, and the posted checks and the list number use it to
        /// identify the bill.
        /// </summary>
        private const string BILLID = "AddValuePolicyID";

        #region IForm成员

        /// <summary>
        /// Assembly name handed to the base form for its find report; FindReportModuleID gives the
        /// module inside it.
        /// </summary>
        public override string FindReportDll
        {
            get { return "Torvoza.Vip.Dal"; }
        }

        public override string FindReportModuleID
        {
            get { return "Torvoza.Vip.Dal.AddValuePolicyFind"; }
        }

        #endregion

        private TextEdit txtAddValuePolicyID;
        private TextEdit txtManual_ID;
        private DateEdit deAddValuePolicy_Date;
        private DateEdit deStartDate;
        /// <summary>
        /// Date mode selector. Index 0 uses the start and end dates, and index 1 uses the year,
        /// month and day pickers. SpDateType turns these into the stored values 1 and 2.
        /// </summary>
        private RadioGroup radioGroup1;
        private MemoEdit txtRemark;
        private DateEdit deEndDate;
        /// <summary>
        /// The five schedule ButtonEdits keep their selection as a DataTable in Tag. Once
        /// DisplayDatesetting has run, that table is the matching _BillData schedule table, and the
        /// box text is built from it.
        /// </summary>
        private ButtonEdit bteWeek;
        private ButtonEdit bteDay;
        private ButtonEdit bteMonth;
        private ButtonEdit bteYear;
        private ButtonEdit bteTime;
        private DevGridControl dgDetail;
        private DevGridView gvDetail;
        private CheckEdit chkPosted;
        private CheckEdit chkCancel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Shows the gift-content conditions as text built by ConvertString. The rows themselves
        /// live in the gift content table, and only bteGift_ButtonClick changes them.
        /// </summary>
        private ButtonEdit bteGift;
        /// <summary>
        /// Bound to IsReturnTokenCoil. It shows or hides the token coil controls, decides which
        /// property rows FillData writes, and turns on the return-count check during save.
        /// </summary>
        private CheckEdit chkIsReturnTokenCoil;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        public SimpleButton btnQuery;
        /// <summary>
        /// Filter panel whose GetFilter result is passed to billListController.Query. ToolbarCopy
        /// also sets its BillNo for a moment to fetch just the new bill.
        /// </summary>
        private AddValuePolicyFilter addValuePolicyFilter1;
        /// <summary>
        /// Bill list. Its focused row picks the bill shown on the other tab, and its Select column
        /// marks the rows used for batch delete and post.
        /// </summary>
        private ReportControl reportControl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Customer conditions, bound to the customer table. It is enabled only while editing, and
        /// ShowData rebinds it after every load.
        /// </summary>
        private PromoCustomerCondition promoCustomerCondition1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.Windows.Forms.Label lblEffectiveIn;
        private SpinEdit spTokenCoilReturnNum;
        private SpinEdit spTokenCoilValidDays;
        private SpinEdit spTokenCoilAfterDay;
        private System.Windows.Forms.Label lblExpirationDate;
        private CheckEdit chkIsTokenCoilReturnNum;
        private CheckEdit chkIsTokenCoilOverlay;
        /// <summary>
        /// Bound to LimitLowAmount; like the other header inputs it is enabled only in insert or
        /// update mode.
        /// </summary>
        private Regent.Windows.CheckBoxRegent chkLimitLowAmount;

        /// <summary>
        /// Created once in InitControls and never replaced. Reset and ShowData clear and refill its
        /// tables, so the bindings from SetBinding, the grid sources and the ButtonEdit Tags keep
        /// pointing at live tables.
        /// </summary>
        private DataSet _BillData = null;
        /// <summary>
        /// Created in ToolbarSetting during Load. SetControlsState, Reset and ShowData all use it,
        /// so none of them can run before Load.
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// ID of the bill ShowData loads. An empty string means no bill is shown, and ToolbarCancel
        /// then falls back to Reset instead of reloading.
        /// </summary>
        private string _displayBill = "";
        /// <summary>
        /// Used by Reset to read the server date for the default bill, start and end dates.
        /// </summary>
        private WebServiceRegentGeneric _wsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Links the list tab to this form. It is wired to the form and reportControl1 in the
        /// constructor, then runs queries, adds rows for saved bills and drops its temporary data
        /// when the form closes.
        /// </summary>
        private BillListController billListController = new BillListController();
        private System.ComponentModel.IContainer components = null;

        public AddValuePolicyForm()
        {
            // Must run first so reportControl1 exists before its event and the controller are
            // wired.
            InitializeComponent();
            reportControl1.FocusedRowChanged += new ReportControl.FocusedRowChangedEvent(reportControl1_FocusedRowChanged);
            billListController.Bill = this;
            billListController.ReportControl = reportControl1;
            // Turned on before any query. The delete and post handlers read a Select column from
            // the list data.
            billListController.IsAddSelectField = true;
            this.FormClosing += new FormClosingEventHandler(AddValuePolicyForm_FormClosing);
        }

        #region 工具栏
        /// <summary>
        /// Builds the toolbar and adds the Other1 and Copy buttons ahead of the Other item. It
        /// applies access rights for the main table, then forces Other1 visible so whatever the
        /// rights step set for it is overridden. Whether Other1 is enabled is decided later by
        /// ShowData and SetControlsState.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase2();
            _BarManager.InsertToolBarItem(ToolbarItems.Other, ToolbarItems.Other1);
            _BarManager.InsertToolBarItem(ToolbarItems.Other, ToolbarItems.Copy);

            _BarManager.GetBarItem(ToolbarItems.Other1).Caption = "取消";
            _BarManager.GetBarItem(ToolbarItems.Other1).Glyph = imageList1.Images["Disabled"];

            //按权限显示工具栏
            AccessRightManager.SetAccessRight(_BarManager, MAINTABLE);

            _BarManager.GetBarItem(ToolbarItems.Other1).Visibility = BarItemVisibility.Always;

            // Handlers are attached once, during Load; calling ToolbarSetting again would
            // subscribe each click twice.
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);
            _BarManager.GetBarItem(ToolbarItems.Copy).ItemClick += new ItemClickEventHandler(ToolbarCopy_Click);
        }

        /// <summary>
        /// Posted state of the shown bill, passed to SetBarItemStatusByPost. ShowData copies it
        /// from chkPosted, and a single post forces it to true.
        /// </summary>
        private bool _IsPosted = false;

        /// <summary>
        /// Adds pairs of caption and value items for operator, build date, verifier and
        /// verification date. Reset and ShowData fill the value items later, finding them through
        /// their StatusbarItems ids.
        /// </summary>
        private void InitStatusBar()
        {
            BarButtonItem item = null;
            item = InsertToolBarItem(this.barStatus, "操作员:", null, null, StatusbarItems.Operator);
            item = InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.OperatorName);
            item = InsertToolBarItem(this.barStatus, "录入日期:", null, null, StatusbarItems.BuildDate);
            item = InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.BuildDateValue);
            item = InsertToolBarItem(this.barStatus, "审核人:", null, null, StatusbarItems.Verification);
            // Starts a separate visual group at the verifier caption.
            item.Links[0].BeginGroup = true;
            item = InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.VerificationName);
            item = InsertToolBarItem(this.barStatus, "审核日期:", null, null, StatusbarItems.VerificationDate);
            item = InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.VerificationDateValue);
        }

        /// <summary>
        /// 插入工具条按钮
        /// </summary>
        /// <param name="barTool">bar</param>
        /// <param name="caption">Caption</param>
        /// <param name="img">圖片</param>
        /// <param name="beforeBarItem">在beforeBarItem前插入按鈕</param>
        /// <param name="item">item</param>
        /// <returns>返回该按鈕</returns>
        private static BarButtonItem InsertToolBarItem(Bar barTool, string caption, Image img, BarItem beforeBarItem, StatusbarItems item)
        {
            // Item built with caption and glyph shown together.
            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.Caption = caption;
            barButtonItem.Glyph = img;
            // The Id carries the StatusbarItems value, which is the key later passed to
            // _BarManager.GetBarItem to reach this item.
            barButtonItem.Id = (int)item;
            // With a beforeBarItem, the new item goes ahead of that item's first link; every call
            // in this form passes null.
            barTool.InsertItem((beforeBarItem != null) ? beforeBarItem.Links[0] : null, barButtonItem);
            return barButtonItem;
        }

        /// <summary>
        /// Commits any open grid edit, validates, fills and saves the bill, then returns to browse
        /// mode. Validation stops at the first failure and focuses the offending cell, so nothing
        /// is saved in that case.
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // Pushes the active cell and row into the detail table; without this, the last typed
            // value would be missed by the checks and by Save.
            gvDetail.PostEditor();
            gvDetail.UpdateCurrentRow();

            // A true result from the bill date check ends the save with nothing written.
            if (Regent.Common.Utility.CheckBillDateOverNow(deAddValuePolicy_Date.DateTime))
            {
                return;
            }

            // AcceptChanges marks every customer condition row Unchanged and removes rows marked
            // Deleted, so that table brings no pending changes into Save.
            _BillData.Tables[CUSTOMERTABLE].AcceptChanges(); //将迁移的数据处理掉

            // Utility.DeleteEmptyRow runs before the count check, so only the rows it keeps count
            // toward the non-empty rule.
            Utility.DeleteEmptyRow(_BillData.Tables[DETAILTABLE]);  //删除空行

            //保存之前进行判断，如果明细为空则提示用户录入明细数据
            if (_BillData.Tables[DETAILTABLE].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("请录入明细数据", "提示");
                return;
            }
            // Checks rows in grid order; each row needs a grade and a calculation type before the
            // return-count rules apply.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (ConvertService.ConvertToString(gvDetail.GetRowCellValue(i, "VipGrade")) == "")
                {
                    BusinessCommon.ShowMessage("等级不能为空", "提示"); 
                    gvDetail.FocusedRowHandle = i; gvDetail.FocusedColumn = gvDetail.Columns["VipGrade"]; return;
                }
                if (ConvertService.ConvertToString(gvDetail.GetRowCellValue(i, "CalType")) == "")
                {
                    BusinessCommon.ShowMessage("计算方式不能为空", "提示"); 
                    gvDetail.FocusedRowHandle = i; gvDetail.FocusedColumn = gvDetail.Columns["CalType"]; return;
                }
                //当勾选返券方式时启用  勾选返券张数并输入返券张数时触发效验（逐一报错）
                if (chkIsReturnTokenCoil.Checked && chkIsTokenCoilReturnNum.Checked)
                {
                    // CalType 2 cannot be combined with a fixed return count, so such a row stops
                    // the save.
                    if (ConvertService.ConvertToInt(gvDetail.GetRowCellValue(i, "CalType")) == 2)
                    {
                        BusinessCommon.ShowMessage("逐次计算方式不支持设置返券张数", "提示");
                        gvDetail.FocusedRowHandle = i; gvDetail.FocusedColumn = gvDetail.Columns["CalType"]; 
                        return;
                    }
                    // The gift part, AddAmount minus FactAmount, must split evenly into the return
                    // count. For 110 and 100 with a count of 2, 10 % 2 = 0 and the row passes;
                    // with a count of 3 the remainder is 1 and the row is rejected.
                    if ((ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(i, "AddAmount")) - ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(i, "FactAmount"))) % spTokenCoilReturnNum.Value != 0)
                    {
                        BusinessCommon.ShowMessage("【赠送金额/返券张数】必须为整数", "提示"); 
                        gvDetail.FocusedRowHandle = i; gvDetail.FocusedColumn = gvDetail.Columns["AddAmount"]; return;
    
                    }
                }
            }

            //作业主档
            DataRow row = _BillData.Tables[MAINTABLE].Rows[0];

            // Must run before Save. It copies the dates and operator into the main row, rebuilds
            // the property rows and stamps the bill ID onto every row.
            FillData();

            // Insert maps to false and Update to true. Save gets this flag together with the ID
            // text, which in insert mode is the placeholder set by ToolbarNew.
            bool insertOrUpdate = (CurrentEditStatus == EditStatus.Update);

            if (insertOrUpdate)
            {
                // Modifier fields are written only for an update.
                _BillData.Tables[MAINTABLE].Rows[0]["ModifyOperator"] = GlobalObject.UserID;
                BusinessCommon.SetModi_OperatorAndDate(row);
            }

            // The returned number is used below to add and focus the list row.
            string billNo = AddValuePolicy.Save(_BillData, insertOrUpdate, this.txtAddValuePolicyID.Text, GlobalObject.UserID);

            // After an insert, the list gets a new row with the saved values instead of a requery.
            // If BillListAddNewRow returns null, DataSource is left as it was.
            if (CurrentEditStatus == EditStatus.Insert)
            {
                DataTable tempTable = billListController.BillListAddNewRow(base.DataSource, billNo, BILLID,
                    new string[] { "单号", "手工单号", "日期","返券方式", "单据状态#审核", "备注" },
                    new object[] { billNo, this.txtManual_ID.Text, this.deAddValuePolicy_Date.DateTime, ConvertService.ConvertToInt(chkIsReturnTokenCoil.Checked) , 0, this.txtRemark.Text });
                if (tempTable != null)
                {
                    base.DataSource = tempTable;
                }
                // Focuses the new number only when the list already has the number column.
                if (this.reportControl1.GridView.Columns["单号"] != null)
                    BusinessCommon.SetGirdViewFocusRow(this.reportControl1.GridView, "单号", billNo);
            }

            // Back to browse locks the inputs and re-enables the list.
            SetControlsState(EditStatus.Browse);
            BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "保存", this.txtAddValuePolicyID.Text.Trim(), "");
        }

        /// <summary>
        /// With tab index 1 active, or with zero or one list rows selected, deletes the bill shown
        /// in the form: the ID box, not the selected row. Otherwise it deletes every selected bill
        /// that is not posted.
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // Pushes pending checkbox edits in the list so the Select values read below are
            // current.
            reportControl1.GridView.PostEditor();
            reportControl1.GridView.UpdateCurrentRow();

            DataTable dt = this.reportControl1.DataSource;
            DataTable dtSelect = GenericCommon.GetDataTableSelectData(dt, "Select");
            string id = txtAddValuePolicyID.Text;
            if (this.xtraTabControl1.SelectedTabPageIndex == 1 || dtSelect.Rows.Count == 0 || dtSelect.Rows.Count == 1)
            {
                if (XtraMessageBox.Show("是否删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // BusinessCommon.BillCheckIsPosed decides whether the delete may go on; a
                    // false result leaves the bill in place.
                    if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, id, false))
                        return;

                    AddValuePolicy.DeleteByID(id, GlobalObject.UserID);
                    // Removes the matching list row locally instead of requerying.
                    BusinessCommon.DeleteListRow(reportControl1.GridView, "单号", id);
                    BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "删除", id.Trim(), "");
                    //删除完成后，判断表格是否为空行
                    if (this.reportControl1.GridView.RowCount > 0)
                    {
                        // Shows whichever row the list focuses after the removal, or resets to a
                        // blank bill when the list is now empty.
                        _displayBill = ConvertService.ConvertToString(this.reportControl1.GridView.GetFocusedRowCellValue("单号"));
                        ShowData();
                    }
                    else
                        Reset();
                }
            }
            else
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否批量删除？"), LanguageManager.GetLanguage("Common", "Message"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    FormWaiting fw = null;
                    try
                    {
                        fw = new FormWaiting();
                        fw.Show();
                        fw.Refresh();

                        fw.ProgressBarLength = dtSelect.Rows.Count;

                        bool deleteSuccessful = false;

                        int currentRowHandle = this.reportControl1.GridView.FocusedRowHandle;

                        // Posted bills are skipped without a message. deleteSuccessful turns true
                        // only after an actual delete, so a batch made only of posted bills ends
                        // with no message and no requery.
                        foreach (DataRow dr in dtSelect.Rows)
                        {
                            id = ConvertService.ConvertToString(dr["单号"]);

                            if (!Generic.IsPosted(MAINTABLE, BILLID, id.Trim()))
                            {
                                AddValuePolicy.DeleteByID(id, GlobalObject.UserID);
                                BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "删除", id.Trim(), "");
                                deleteSuccessful = true;
                            }
                            fw.SetProgressValue();
                        }

                        if (deleteSuccessful)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("批量删除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Requeries the list and puts focus back on the earlier row handle,
                            // which after the requery may hold a different bill.
                            btnQuery_Click(null, null);
                            this.reportControl1.GridView.FocusedRowHandle = currentRowHandle;
                        }
                    }
                    finally
                    {
                        // The waiting form is closed even when a delete throws.
                        if (fw != null)
                        {
                            fw.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Insert state is set before Reset, so Reset shows the current user and date in the status
        /// bar. The detail grid then gets a first new row, and the ID box shows the placeholder
        /// until Save returns a number.
        /// </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            SetControlsState(EditStatus.Insert);
            Reset();
            dgDetail.Select();
            gvDetail.NewRow();
            this.txtAddValuePolicyID.Text = "新增状态";
            ShowOperatInfo();
            BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "新增", this.txtAddValuePolicyID.Text.Trim(), "");
        }

        /// <summary>
        /// Only switches to update mode and stamps Modi_Operator where that column exists. The
        /// loaded data stays in _BillData and is saved later as an update.
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            //允许修改
            SetControlsState(EditStatus.Update);

            if (_BillData != null && _BillData.Tables[MAINTABLE].Rows.Count > 0)
            {
                if (_BillData.Tables[MAINTABLE].Columns.Contains("Modi_Operator"))
                    _BillData.Tables[MAINTABLE].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }
            ShowOperatInfo();
            BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "修改", txtAddValuePolicyID.Text.Trim(), "");
        }

        /// <summary>
        /// After confirmation, returns to browse and either reloads the shown bill from the server,
        /// discarding edits, or resets to a blank bill when none was shown.
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("记录没保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SetControlsState(EditStatus.Browse);

                if (_displayBill != "")
                {
                    ShowData();
                }
                else
                {
                    Reset();
                }

            }
        }

        /// <summary>
        /// Same split as delete: the shown bill alone, or each selected bill when several are
        /// selected and the list tab is active.
        /// </summary>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            reportControl1.GridView.PostEditor();
            reportControl1.GridView.UpdateCurrentRow();

            DataTable dt = this.reportControl1.DataSource;
            DataTable dtSelect = GenericCommon.GetDataTableSelectData(dt, "Select");
            string id = txtAddValuePolicyID.Text;
            if (this.xtraTabControl1.SelectedTabPageIndex == 1 || dtSelect.Rows.Count == 0 || dtSelect.Rows.Count == 1)
            {
                if (XtraMessageBox.Show("是否审核？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Post is skipped for a bill that is already posted, but the bar state is
                    // still set to posted and the bill is reloaded.
                    if (!Generic.IsPosted(MAINTABLE, BILLID, id.Trim()))
                    {
                        AddValuePolicy.Post(id, GlobalObject.UserID);
                    }

                    _IsPosted = true;
                    _BarManager.SetBarItemStatus(CurrentEditStatus);
                    _BarManager.SetBarItemStatusByPost(_IsPosted);
                    ShowData();
                    BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "审核", id.Trim(), "");
                }
            }
            else
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "请确定是否批量审核？"), LanguageManager.GetLanguage("Common", "Message"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    FormWaiting fw = null;
                    try
                    {
                        fw = new FormWaiting();
                        fw.Show();
                        fw.Refresh();

                        fw.ProgressBarLength = dtSelect.Rows.Count;

                        bool postSuccessful = false;

                        int currentRowHandle = this.reportControl1.GridView.FocusedRowHandle;

                        // postSuccessful is set for every selected row, posted or not, so any
                        // non-empty batch ends with the success message, a requery and the earlier
                        // focus handle.
                        foreach (DataRow dr in dtSelect.Rows)
                        {
                            id = ConvertService.ConvertToString(dr["单号"]);

                            if (!Generic.IsPosted(MAINTABLE, BILLID, id.Trim()))
                            {
                                AddValuePolicy.Post(id, GlobalObject.UserID);
                                BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "审核", id.Trim(), "");
                            }
                            postSuccessful = true;
                            fw.SetProgressValue();
                        }

                        if (postSuccessful)
                        {
                            XtraMessageBox.Show("批量审核成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnQuery_Click(null, null);
                            this.reportControl1.GridView.FocusedRowHandle = currentRowHandle;
                        }
                    }
                    finally
                    {
                        if (fw != null)
                        {
                            fw.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the shown bill on the server after confirmation, logging first. ShowData then
        /// enables this button again only if the reloaded bill is posted and its Cancel field is
        /// false.
        /// </summary>
        private void ToolbarOther1_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("是否取消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BusinessCommon.RecordOperateLogData((short)EnumOperateType.OperateDbAdd, "", this.Text, "取消", this.txtAddValuePolicyID.Text.Trim(), "");
                AddValuePolicy.Cancel(this.txtAddValuePolicyID.Text, GlobalObject.UserID);
                ShowData();
            }

        }

        #endregion

        #region 事件响应

        /// <summary>
        /// Builds a fresh choice table of weekdays 1 to 7 and passes it to
        /// Utility.ButtonEditShowMultiSelect2 with the shown fields, their captions and the key
        /// field Week.
        /// </summary>
        private void bteWeek_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenWeekTable();
            Utility.ButtonEditShowMultiSelect2(bteWeek, dt, "Week,WeekName", "编号,星期", "Week");
        }

        /// <summary>
        /// Same multi-select pattern over months 1 to 12, keyed by Month.
        /// </summary>
        private void bteMonth_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenMonthTable();
            Utility.ButtonEditShowMultiSelect2(bteMonth, dt, "Month", "月份", "Month");
        }

        /// <summary>
        /// Same multi-select pattern over days 1 to 31, keyed by Day; the list does not depend on
        /// the month chosen.
        /// </summary>
        private void bteDay_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenDayTable();
            Utility.ButtonEditShowMultiSelect2(bteDay, dt, "Day", "日期", "Day");
        }

        /// <summary>
        /// Same multi-select pattern over the fixed year range from GenYearTable, keyed by Year.
        /// </summary>
        private void bteYear_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenYearTable();
            Utility.ButtonEditShowMultiSelect2(bteYear, dt, "Year", "年份", "Year");
        }

        /// <summary>
        /// Rebuilds the time table from the box text, lets PromoTimeSelect edit that same table in
        /// place, and writes it back through TimeDataSource to refresh the text. The dialog result
        /// is not checked, so the table as left by the dialog is kept.
        /// </summary>
        private void bteTime_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenTimeTable();
            using (PromoTimeSelect dlg = new PromoTimeSelect())
            {
                dlg.FilterTable = dt;
                dlg.ShowDialog();
            }
            TimeDataSource = dt;
        }

        /// <summary>
        /// Order matters here: ToolbarSetting creates _BarManager, InitControls creates and binds
        /// _BillData, and both are needed by SetControlsState and Reset.
        /// </summary>
        private void AddValuePolicyForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitControls(); //显示读入的数据
            InitStatusBar(); //显示工具栏数据
            SetControlsState(EditStatus.Browse);
            promoCustomerCondition1.SetControlStatus(false);

            Reset();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-applies which date controls are enabled whenever the mode changes, including when
            // ShowData sets SpDateType.
            SetDateState();
        }

        #endregion


        #region 单据设置
        /// <summary>
        /// Returns the bill tab to an empty bill dated with the server date. Dates, schedule boxes
        /// and their tables, gift text, customer conditions and properties are cleared, and
        /// _BillData is emptied and given one new main row.
        /// </summary>
        private void Reset()
        {
            DateTime serverDateTime = _wsRegentGeneric.GetServerDate(); //默认设置为当前日期
            deAddValuePolicy_Date.DateTime = serverDateTime.Date;
            deStartDate.DateTime = serverDateTime.Date;
            // The end date defaults to one month ahead. AddMonths clamps the day, so 31 January
            // becomes the last day of February.
            deEndDate.DateTime = serverDateTime.AddMonths(1).Date;

            this.bteDay.Text = "";
            this.bteMonth.Text = "";
            this.bteTime.Text = "";
            this.bteWeek.Text = "";
            this.bteYear.Text = "";
           this.bteGift.EditValue = "";

            // After DisplayDatesetting, these Tags are the _BillData schedule tables, so these
            // clears empty the bill's own rows; a null Tag is skipped.
            if (this.bteDay.Tag != null)
            {
                ((DataTable)this.bteDay.Tag).Rows.Clear();
            }
            if (this.bteMonth.Tag != null)
            {
                ((DataTable)this.bteMonth.Tag).Rows.Clear();
            }

            if (this.bteTime.Tag != null)
            {
                ((DataTable)this.bteTime.Tag).Rows.Clear();
            }

            if (this.bteYear.Tag != null)
            {
                ((DataTable)this.bteYear.Tag).Rows.Clear();
            }
            if (this.bteWeek.Tag != null)
            {
                ((DataTable)this.bteWeek.Tag).Rows.Clear();
            }
           
            promoCustomerCondition1.Reset();

            // Clear keeps the tables and their bindings. The new main row gives the bound header
            // controls a row to show and edit.
            _BillData.Clear();
            DataRow drbill = _BillData.Tables[MAINTABLE].NewRow();
            drbill["AddValuePolicy_Date"] = serverDateTime.Date;
            _BillData.Tables[MAINTABLE].Rows.Add(drbill);

            // Only a new bill shows the current user and server date; otherwise the operator and
            // build date values are blanked.
            if (CurrentEditStatus == EditStatus.Insert)
            {
                _BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = GlobalObject.UserID + "/" + GlobalObject.UserName;
                _BarManager.GetBarItem(StatusbarItems.BuildDateValue).Caption = serverDateTime.ToShortDateString();
            }
            else
            {
                _BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = "";

                _BarManager.GetBarItem(StatusbarItems.BuildDateValue).Caption = "";
            }
            _BarManager.GetBarItem(StatusbarItems.VerificationName).Caption = "";
            _BarManager.GetBarItem(StatusbarItems.VerificationDateValue).Caption = "";

            ResetProp();
        }

        /// <summary>
        /// Token coil defaults: 0 days delay, 365 days validity, return count 1 and both options
        /// off. ShowData applies these before reading stored values, so any property missing from
        /// the table keeps its default.
        /// </summary>
        public void ResetProp()
        {
            spTokenCoilAfterDay.Value = 0;
            spTokenCoilValidDays.Value = 365;
            chkIsTokenCoilReturnNum.Checked = false;
            spTokenCoilReturnNum.Value = 1;
            chkIsTokenCoilOverlay.Checked = false;
        }

        /// <summary>
        /// Parses the box text back into the time table held in Tag. Entries are separated by
        /// commas, and each is split at the full-width tilde into StartTime and EndTime.
        /// "08:00～12:00,14:00～18:00" yields two rows; an entry without the tilde is dropped, and
        /// parts after the second are ignored.
        /// </summary>
        private DataTable GenTimeTable()
        {
            DataTable dt = (DataTable)bteTime.Tag;
            // Tag is the bill's own time table, so its rows are cleared before the text is parsed
            // into it again.
            dt.Clear();
            string t = bteTime.Text;
            string[] ts = t.Split(new char[] { ',' });
            for (int i = 0; i < ts.Length; i++)
            {
                string[] tss = ts[i].Split(new char[] { '～' });
                if (tss.Length >= 2)
                {
                    DataRow r = dt.NewRow();
                    r["StartTime"] = tss[0];
                    r["EndTime"] = tss[1];
                    dt.Rows.Add(r);
                }
            }
            return dt;
        }

        /// <summary>
        /// New table on each call. Rows are added before their values are set, which DataTable
        /// allows because the columns have no constraints.
        /// </summary>
        private DataTable GenWeekTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Week");
            dt.Columns.Add("WeekName");
            DataRow r = dt.NewRow();
            dt.Rows.Add(r); r["Week"] = 1; r["WeekName"] = "星期一";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 2; r["WeekName"] = "星期二";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 3; r["WeekName"] = "星期三";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 4; r["WeekName"] = "星期四";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 5; r["WeekName"] = "星期五";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 6; r["WeekName"] = "星期六";
            r = dt.NewRow(); dt.Rows.Add(r); r["Week"] = 7; r["WeekName"] = "星期天";
            return dt;
        }

        /// <summary>
        /// 41 rows, 2010 through 2050; years outside that range cannot be picked.
        /// </summary>
        private DataTable GenYearTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Year");

            DataRow r;
            for (int i = 2010; i <= 2050; i++)
            {
                r = dt.NewRow();
                r["Year"] = i;
                dt.Rows.Add(r);
            }

            return dt;
        }

        /// <summary>
        /// Twelve rows, 1 to 12, in a fresh untyped table.
        /// </summary>
        private DataTable GenMonthTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Month");
            DataRow r = dt.NewRow();
            dt.Rows.Add(r); r["Month"] = 1;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 2;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 3;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 4;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 5;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 6;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 7;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 8;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 9;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 10;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 11;
            r = dt.NewRow(); dt.Rows.Add(r); r["Month"] = 12;
            return dt;
        }

        /// <summary>
        /// 31 rows, 1 to 31, whatever month is chosen.
        /// </summary>
        private DataTable GenDayTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Day");
            DataRow r = dt.NewRow();
            dt.Rows.Add(r); r["Day"] = 1;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 2;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 3;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 4;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 5;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 6;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 7;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 8;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 9;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 10;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 11;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 12;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 13;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 14;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 15;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 16;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 17;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 18;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 19;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 20;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 21;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 22;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 23;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 24;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 25;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 26;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 27;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 28;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 29;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 30;
            r = dt.NewRow(); dt.Rows.Add(r); r["Day"] = 31;
            return dt;
        }

        #endregion

        /// <summary>
        /// Switches the form between browse and editing and sets every input's enabled or read-only
        /// state to match. CurrentEditStatus is assigned first because SetDateState, called last,
        /// reads it.
        /// </summary>
        private void SetControlsState(EditStatus state)
        {
            CurrentEditStatus = state;
            _BarManager.SetBarItemStatus(state);
            switch (state)
            {
                // Browse locks the header, detail grid, schedule, gift, token coil and customer
                // inputs, and re-enables the list and query button.
                case EditStatus.Browse:
                    txtManual_ID.Properties.ReadOnly = true;

                    chkIsReturnTokenCoil.Enabled = false;
                    chkLimitLowAmount.Enabled = false;

                    deAddValuePolicy_Date.Properties.ReadOnly = true;
                    txtRemark.Properties.ReadOnly = true;

                    reportControl1.Enabled = true;
                    gvDetail.OptionsBehavior.Editable = false;
                    this.btnQuery.Enabled = true;

                    this.radioGroup1.Properties.ReadOnly = true;
                    deStartDate.Enabled = false;
                    deEndDate.Enabled = false;
                    bteWeek.Enabled = false;
                    bteTime.Enabled = false;
                    bteYear.Enabled = false;
                    bteMonth.Enabled = false;
                    bteDay.Enabled = false;
                    bteGift.Enabled = false;

                    spTokenCoilAfterDay.Enabled = false;
                    spTokenCoilValidDays.Enabled = false;
                    chkIsTokenCoilReturnNum.Enabled = false;
                    spTokenCoilReturnNum.Enabled = false;
                    chkIsTokenCoilOverlay.Enabled = false;

                    promoCustomerCondition1.SetControlStatus(false);
                    break;
                // Insert and update share one setup.
                case EditStatus.Insert:
                case EditStatus.Update:

                    txtManual_ID.Properties.ReadOnly = false;

                    chkIsReturnTokenCoil.Enabled = true;
                    chkLimitLowAmount.Enabled = true;

                    deAddValuePolicy_Date.Properties.ReadOnly = false;
                    txtRemark.Properties.ReadOnly = false;

                    // The list is disabled while editing because focusing another row calls
                    // ShowData, which would load over unsaved changes.
                    reportControl1.Enabled = false;
                    gvDetail.OptionsBehavior.Editable = true;
                    this.btnQuery.Enabled = false;

                    // Switches to tab index 1 and gives the detail grid focus.
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                    dgDetail.Select();
                    this.radioGroup1.Properties.ReadOnly = false;
                    deStartDate.Enabled = true;
                    deEndDate.Enabled = true;
                    bteWeek.Enabled = true;
                    bteTime.Enabled = true;
                    bteYear.Enabled = true;
                    bteMonth.Enabled = true;
                    bteDay.Enabled = true;
                    bteGift.Enabled = true;

                    spTokenCoilAfterDay.Enabled = true;
                    spTokenCoilValidDays.Enabled = true;
                    chkIsTokenCoilReturnNum.Enabled = true;
                    // The return count follows its checkbox, matching
                    // chkIsReturnNum_CheckedChanged.
                    spTokenCoilReturnNum.Enabled = chkIsTokenCoilReturnNum.Checked;
                    chkIsTokenCoilOverlay.Enabled = true;

                    // The cancel-bill button stays off while editing.
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                    promoCustomerCondition1.SetControlStatus(true);
                    // Overrides the read-only flag set above: the bill date stays locked unless
                    // the user has the AllowEditBillBuildDate right.
                    deAddValuePolicy_Date.Properties.ReadOnly = AccessRightManager.IsHaveRight("AllowEditBillBuildDate") ? false : true;

                    break;
            }
            // Applies the date mode last, so in edit mode only the start/end pair or the
            // year/month/day trio stays enabled.
            SetDateState();
        }

        private void InitControls()
        {
            // _BillData is created once here, from SelectByID with an empty ID; every later load
            // merges into these same tables.
            _BillData = AddValuePolicy.SelectByID("");
            SetBinding(); //设置绑定

            DisplayDatesetting();

            // The detail grid is bound to the detail table object, which must never be replaced
            // for this binding to stay live.
            dgDetail.DataSource = this._BillData.Tables[DETAILTABLE];
            GenericCommon.GridViewSetCaption(this.gvDetail, "", new string[] { "VipGrade", "FactAmount", "AddAmount", "Integral", "Explain", "CalType", "Discount" }, new string[] { "等级", "实收金额", "充值金额", "积分", "说明", "计算方式", "结算折扣" });
            // The key column is hidden because FillData fills it.
            gvDetail.Columns[BILLID].Visible = false;

            //初始化数据
            promoCustomerCondition1.DataSource = this._BillData.Tables[CUSTOMERTABLE];

            // Lookup for CalType over the DictCalType table: ID is stored and Name is shown.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit calTypeItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            calTypeItem.DataSource = Generic.GetTableData("DictCalType");
            calTypeItem.ValueMember = "ID";
            calTypeItem.DisplayMember = "Name";
            calTypeItem.PopulateColumns();//将DictCalType数据表设为列
            calTypeItem.Columns["ID"].Caption = "编号";  //设置第一个列名称
            calTypeItem.Columns["Name"].Caption = "计算方式";  //设置第二个列名称
            calTypeItem.NullText = "";
            this.gvDetail.Columns["CalType"].ColumnEdit = calTypeItem;

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit vipGradeItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            vipGradeItem.ShowFooter = false; vipGradeItem.ShowHeader = false;
            DataTable dt = Vip.Agent.VipGrade.Select("VipGrade,IsAddValue,VipGradeName");
            // Computed column: a grade G1 named Gold shows as "G1 : Gold", and a null part becomes
            // an empty string.
            dt.Columns.Add("DisplayCol", typeof(string), @"ISNULL(VipGrade,'')+' : '+ISNULL(VipGradeName,'')");
            // Walks backwards so that RemoveAt does not shift rows not yet visited; only grades
            // with IsAddValue true stay selectable.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (!ConvertService.ConvertToBool(dt.Rows[i]["IsAddValue"]))
                {
                    dt.Rows.RemoveAt(i);
                }
            }
            vipGradeItem.DataSource = dt;
            vipGradeItem.DisplayMember = "DisplayCol";
            vipGradeItem.ValueMember = "VipGrade";
            vipGradeItem.NullText = "";
            vipGradeItem.PopulateColumns(); vipGradeItem.Columns["VipGrade"].Visible = false;
            vipGradeItem.Columns["IsAddValue"].Visible = false;
            vipGradeItem.Columns["VipGradeName"].Visible = false;
            // HideTextEditor means a grade can only be picked from the dropdown, not typed.
            vipGradeItem.TextEditStyle = TextEditStyles.HideTextEditor;
            gvDetail.Columns["VipGrade"].ColumnEdit = vipGradeItem;

            //智能输入数据显示精度
            gvDetail.Columns["FactAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Amount and discount columns display, and below also edit, with two decimals.
            gvDetail.Columns["FactAmount"].DisplayFormat.FormatString = "F2";
            gvDetail.Columns["AddAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["AddAmount"].DisplayFormat.FormatString = "F2";
            gvDetail.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["Discount"].DisplayFormat.FormatString = "F2";
            //编辑数据显示精度
            gvDetail.Columns["FactAmount"].RealColumnEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["FactAmount"].RealColumnEdit.EditFormat.FormatString = "F2";
            gvDetail.Columns["Discount"].RealColumnEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["Discount"].RealColumnEdit.EditFormat.FormatString = "F2";
            gvDetail.Columns["AddAmount"].RealColumnEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["AddAmount"].RealColumnEdit.EditFormat.FormatString = "F2";
        }

        /// <summary>
        /// Binds the header controls to the current row of the main table, which is why Reset
        /// always adds a main row. OnPropertyChanged writes each change to the row at once, so
        /// FillData and Save see edits without the control losing focus.
        /// </summary>
        private void SetBinding()
        {
            this.txtAddValuePolicyID.DataBindings.Add(new Binding("Text", _BillData.Tables[MAINTABLE], BILLID, true, DataSourceUpdateMode.OnPropertyChanged));
            this.deAddValuePolicy_Date.DataBindings.Add(new Binding("DateTime", _BillData.Tables[MAINTABLE], "AddValuePolicy_Date", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtManual_ID.DataBindings.Add(new Binding("Text", _BillData.Tables[MAINTABLE], "Manual_ID", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtRemark.DataBindings.Add(new Binding("Text", _BillData.Tables[MAINTABLE], "Remark", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkPosted.DataBindings.Add(new Binding("Checked", _BillData.Tables[MAINTABLE], "Posted", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkCancel.DataBindings.Add(new Binding("Checked", _BillData.Tables[MAINTABLE], "Cancel", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsReturnTokenCoil.DataBindings.Add(new Binding("Checked", _BillData.Tables[MAINTABLE], "IsReturnTokenCoil", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimitLowAmount.DataBindings.Add(new Binding("Checked", _BillData.Tables[MAINTABLE], "LimitLowAmount", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Points the schedule boxes at the _BillData tables, so picks made later go straight into
        /// the bill's tables. ShowData calls it again after merging to refresh the box text.
        /// </summary>
        private void DisplayDatesetting()
        {
            YearDataSource = _BillData.Tables[YEARTABLE];
            MonthDataSource = _BillData.Tables[MONTHTABLE];
            DayDataSource = _BillData.Tables[DAYTABLE];
            WeekDataSource = _BillData.Tables[WEEKTABLE];
            TimeDataSource = _BillData.Tables[TIMETABLE];
        }
        /// <summary>
        /// 单据显示状态设置,点击Grid要给此属性赋值,否则在Grid里的编辑会清空该控件
        /// </summary>
        public DataTable DayDataSource
        {
            set
            {
                // Keeps the table in Tag and shows its Day values joined by
                // Utility.StringConnecter with commas.
                this.bteDay.Tag = value;
                this.bteDay.Text = Utility.StringConnecter(value, "Day", ",");
            }
            get
            {
                return (DataTable)this.bteDay.Tag;
            }
        }
        /// <summary>
        /// 单据显示状态设置,点击Grid要给此属性赋值,否则在Grid里的编辑会清空该控件
        /// </summary>
        public DataTable MonthDataSource
        {
            set
            {
                // Same Tag-plus-text pattern for months.
                this.bteMonth.Tag = value;
                this.bteMonth.Text = Utility.StringConnecter(value, "Month", ",");
            }
            get
            {
                return (DataTable)this.bteMonth.Tag;
            }
        }

        /// <summary>
        /// 单据显示状态设置,点击Grid要给此属性赋值,否则在Grid里的编辑会清空该控件
        /// </summary>
        public DataTable TimeDataSource
        {
            set
            {
                // Keeps the table in Tag; a null table gives empty text.
                this.bteTime.Tag = value;
                string s = "";
                if (this.bteTime.Tag == null)
                {
                    this.bteTime.Text = "";
                }
                else
                {
                    DataTable dt = (DataTable)this.bteTime.Tag;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Builds ",a～b,c～d" and then drops the leading comma. Rows 08:00–12:00 and
                        // 14:00–18:00 become "08:00～12:00,14:00～18:00", the format GenTimeTable
                        // parses back; an empty table gives empty text.
                        s = s + "," + ConvertService.ConvertToString(dt.Rows[i]["StartTime"]) + "～" + ConvertService.ConvertToString(dt.Rows[i]["EndTime"]);
                    }
                    if (s.Length >= 1)
                    {
                        this.bteTime.Text =s.Substring(1);
                    }
                    else
                    {
                        this.bteTime.Text = "";
                    }


                }

            }
            get
            {
                return (DataTable)this.bteTime.Tag;
            }
        }

        /// <summary>
        /// 单据显示状态设置,点击Grid要给此属性赋值,否则在Grid里的编辑会清空该控件
        /// </summary>
        public DataTable WeekDataSource
        {
            set
            {
                // Same Tag-plus-text pattern for weekdays.
                this.bteWeek.Tag = value;
                this.bteWeek.Text = Utility.StringConnecter(value, "Week", ",");
            }
            get
            {
                return (DataTable)this.bteWeek.Tag;
            }
        }

        /// <summary>
        /// 单据显示状态设置,点击Grid要给此属性赋值,否则在Grid里的编辑会清空该控件
        /// </summary>
        public DataTable YearDataSource
        {
            set
            {
                // Same Tag-plus-text pattern for years.
                this.bteYear.Tag = value;
                this.bteYear.Text = Utility.StringConnecter(value, "Year", ",");
            }
            get
            {
                return (DataTable)this.bteYear.Tag;
            }
        }

        /// <summary>
        /// Reloads the bill named by _displayBill. The set is cleared and each table merged from
        /// the fresh copy, rather than replacing _BillData, so the bindings, grid sources and Tags
        /// keep working.
        /// </summary>
        private void ShowData()
        {
            DataSet ds = AddValuePolicy.SelectByID(_displayBill);
            _BillData.Clear();
            this._BillData.Tables[MAINTABLE].Merge(ds.Tables[MAINTABLE]);
            this._BillData.Tables[DETAILTABLE].Merge(ds.Tables[DETAILTABLE]);
            this._BillData.Tables[TIMETABLE].Merge(ds.Tables[TIMETABLE]);
            this._BillData.Tables[WEEKTABLE].Merge(ds.Tables[WEEKTABLE]);
            this._BillData.Tables[YEARTABLE].Merge(ds.Tables[YEARTABLE]);
            this._BillData.Tables[MONTHTABLE].Merge(ds.Tables[MONTHTABLE]);
            this._BillData.Tables[DAYTABLE].Merge(ds.Tables[DAYTABLE]);
            this._BillData.Tables[PROPTABLE].Merge(ds.Tables[PROPTABLE]);
            this._BillData.Tables[GIFTCONTENTTABLE].Merge(ds.Tables[GIFTCONTENTTABLE]);
            this._BillData.Tables[CUSTOMERTABLE].Merge(ds.Tables[CUSTOMERTABLE]);

            // The customer control gets the bill ID and is rebound to the refreshed table.
            promoCustomerCondition1.AddValuePolicyID = _displayBill.Trim();
            promoCustomerCondition1.DataSource = this._BillData.Tables[CUSTOMERTABLE];

            DisplayDatesetting();

            DataTable dt = _BillData.Tables[MAINTABLE];

            // Bar state and status captions are set only when a main row came back.
            if (dt.Rows.Count > 0)
            {
                _IsPosted = chkPosted.Checked;
                _BarManager.SetBarItemStatus(CurrentEditStatus);
                _BarManager.SetBarItemStatusByPost(_IsPosted);

                _BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = ConvertService.ConvertToString(dt.Rows[0]["Operator"]) + "/" + ConvertService.ConvertToString(dt.Rows[0]["OperatorName"]);
                _BarManager.GetBarItem(StatusbarItems.BuildDateValue).Caption = dt.Rows[0]["input_date"] == DBNull.Value ? "" : Convert.ToDateTime(dt.Rows[0]["Input_Date"]).ToShortDateString();
                _BarManager.GetBarItem(StatusbarItems.VerificationName).Caption = ConvertService.ConvertToString(dt.Rows[0]["PostUser"]) + "/" + ConvertService.ConvertToString(dt.Rows[0]["PostUserName"]);
                _BarManager.GetBarItem(StatusbarItems.VerificationDateValue).Caption = dt.Rows[0]["PostedDate"] == DBNull.Value ? "" : Convert.ToDateTime(dt.Rows[0]["PostedDate"]).ToShortDateString();

                // The start and end dates are copied from the main row by hand because they have
                // no binding; FillData writes them back before a save.
                deStartDate.DateTime = ConvertService.ConvertToDateTime(dt.Rows[0]["TakeEffectDate"]);
                deEndDate.DateTime = ConvertService.ConvertToDateTime(dt.Rows[0]["LapseDate"]);
            }

   
            // Defaults first, so any property the table lacks keeps its default value.
            ResetProp();
            if (_BillData.Tables[PROPTABLE].Rows.Count > 0)
            {
                DataTable dtProp = _BillData.Tables[PROPTABLE];
                // Each property is applied only when exactly one row has that Name. Setting
                // SpDateType moves the radio group, which through its event re-applies the date
                // control state.
                DataRow[] drs = dtProp.Select("Name = 'SpDateType'");
                if (drs.Length == 1)
                {
                    SpDateType = ConvertService.ConvertToInt(drs[0]["Value"]);
                }

                drs = dtProp.Select("Name = 'TokenCoilAfterDay'"); //代用券延后生效天数
                if (drs.Length == 1)
                {
                    spTokenCoilAfterDay.Value =ConvertService.ConvertToInt(drs[0]["Value"]);
                }

                drs = dtProp.Select("Name = 'TokenCoilValidDays'");  //代用券有效期天数
                if (drs.Length == 1)
                {
                    spTokenCoilValidDays.Value =ConvertService.ConvertToInt(drs[0]["Value"]);
                }

                drs = dtProp.Select("Name = 'IsTokenCoilReturnNum'");  //是否开启返券
                if (drs.Length == 1)
                {
                    chkIsTokenCoilReturnNum.Checked = ConvertService.ConvertToBool(drs[0]["Value"]);
                }

                drs = dtProp.Select("Name = 'TokenCoilReturnNum'");  //返券张数
                if (drs.Length == 1)
                {
                    spTokenCoilReturnNum.Value = ConvertService.ConvertToInt(drs[0]["Value"]);
                }

                drs = dtProp.Select("Name = 'IsTokenCoilOverlay'");  //是否他叠加
                if (drs.Length == 1)
                {
                    chkIsTokenCoilOverlay.Checked = ConvertService.ConvertToBool(drs[0]["Value"]);
                }
            }

            this.bteGift.EditValue = "";
            if (_BillData.Tables[GIFTCONTENTTABLE].Rows.Count > 0)
            {
               // The gift text is built from the merged gift rows; with none, the box stays empty.
               this.bteGift.EditValue =ConvertString();
            }
            else
            {
               this.bteGift.EditValue = "";
            }

            //当充值政策被审核的时候才能执行取消功能

            if (chkPosted.Checked && _BillData.Tables[MAINTABLE].Rows.Count > 0 && !ConvertService.ConvertToBool(_BillData.Tables[MAINTABLE].Rows[0]["Cancel"]))
            {
                // The cancel-bill button is enabled only for a posted bill whose Cancel field is
                // false.
                _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = true;
            }
            else
                _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;

            _BillData.AcceptChanges();    //将ADO数据库的状态设置为未修改，以便在保存判断时候使用

            ShowOperatInfo();
        }

        /// <summary>
        /// Passes the main table and the current state to BusinessCommon.BillShowOperatInfo; it is
        /// called after each load and state change.
        /// </summary>
        private void ShowOperatInfo()    
        {
            BusinessCommon.BillShowOperatInfo(_BarManager,_BillData.Tables[MAINTABLE],CurrentEditStatus, true); 
        }

        private void FillData()
        {
            // Posts the open grid editor first, so its value is in the table before the rows are
            // stamped.
            gvDetail.PostEditor();
            _BillData.Tables[MAINTABLE].Rows[0]["TakeEffectDate"] = deStartDate.DateTime;
            _BillData.Tables[MAINTABLE].Rows[0]["LapseDate"] = deEndDate.DateTime;
            _BillData.Tables[MAINTABLE].Rows[0]["Operator"] = GlobalObject.UserID;

            // The property table is rebuilt from scratch on each save. SpDateType is always
            // written; the token coil rows are written only when return mode is on, and
            // TokenCoilReturnNum only when its checkbox is also on. With return mode off, one
            // property row is saved.
            DataTable dtProp = _BillData.Tables[PROPTABLE];
            dtProp.Rows.Clear();
            DataRow drProp = dtProp.NewRow();


            drProp[BILLID] = this.txtAddValuePolicyID.Text;
            drProp["Name"] = "SpDateType";
            drProp["Value"] = this.SpDateType;
            dtProp.Rows.Add(drProp);

            if (chkIsReturnTokenCoil.Checked)
            {
                drProp = dtProp.NewRow();
                drProp[BILLID] = this.txtAddValuePolicyID.Text;
                drProp["Name"] = "TokenCoilAfterDay";
                drProp["Value"] = spTokenCoilAfterDay.Value;
                dtProp.Rows.Add(drProp);

                drProp = dtProp.NewRow();
                drProp[BILLID] = this.txtAddValuePolicyID.Text;
                drProp["Name"] = "TokenCoilValidDays";
                drProp["Value"] = spTokenCoilValidDays.Value;
                dtProp.Rows.Add(drProp);

                drProp = dtProp.NewRow();
                drProp[BILLID] = this.txtAddValuePolicyID.Text;
                drProp["Name"] = "IsTokenCoilReturnNum";
                // The two flags are stored as the text "1" or "0".
                drProp["Value"] = chkIsTokenCoilReturnNum.Checked ? "1" : "0";
                dtProp.Rows.Add(drProp);

                if (chkIsTokenCoilReturnNum.Checked)
                {
                    drProp = dtProp.NewRow();
                    drProp[BILLID] = this.txtAddValuePolicyID.Text;
                    drProp["Name"] = "TokenCoilReturnNum";
                    drProp["Value"] = spTokenCoilReturnNum.Value;
                    dtProp.Rows.Add(drProp);
                }

                drProp = dtProp.NewRow();
                drProp[BILLID] = this.txtAddValuePolicyID.Text;
                drProp["Name"] = "IsTokenCoilOverlay";
                drProp["Value"] = chkIsTokenCoilOverlay.Checked ? "1" : "0";
                dtProp.Rows.Add(drProp);
            }

            //设置单号   
            foreach (DataTable t in _BillData.Tables)
            {
                // Stamps the ID text onto every row of every table. Deleted rows are skipped
                // because reading a deleted row's current value throws.
                foreach (DataRow dr in t.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && dr[BILLID] != null)
                    {
                        dr[BILLID] = this.txtAddValuePolicyID.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Turns gift content rows into a DataSet of condition tables, one call per field, for
        /// SelectGoods to use as its starting selection. Supply_No and Goods_No map to Supplier and
        /// Goods; the other fields keep their own names. GetData does the reverse with the same
        /// pairs, so the two lists must stay in step.
        /// </summary>
        private DataSet ConvertDataset()
        {
            DataSet returnValue = new DataSet();
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Brand", "Brand");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Range", "Range");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Category", "Category");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Pattern", "Pattern");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Item", "Item");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Authorisation", "Authorisation");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Material", "Material");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Season", "Season");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Year", "Year");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Sex", "Sex");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Unit", "Unit");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Supply_No", "Supplier");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "NewOld", "NewOld");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Goods_No", "Goods");
            Utility.ConvertConditionTable(returnValue, _BillData.Tables[GIFTCONTENTTABLE], "Property", "Property");

            return returnValue;
        }

        private string ConvertString()
        {
            StringBuilder sb = new StringBuilder();
            // Groups gift rows by FieldName in order of first appearance. Two Brand rows A and B
            // give the caption line for Brand followed by "A;" and "B;", each on its own line.
            _BillData.Tables[GIFTCONTENTTABLE].AsEnumerable().GroupBy(r => r["FieldName"]).ToList().ForEach(g =>
            {
                // A FieldName that GetFieldCaption does not know gives a line holding only the
                // colon.
                sb.AppendLine(GetFieldCaption(g.Key.ToString()) + ":");
                g.ToList().ForEach(dr =>
                    {
                        sb.AppendLine(dr["Value"].ToString().Trim() + ";"); 
                    }
                    );
            }

            );


            return sb.ToString();

        }

        private void GetData(DataSet selectData)
        {
            //清除数据
            DataRow[] dr = this._BillData.Tables[GIFTCONTENTTABLE].Select("1 = 1");//查询DataTable所有行
            foreach (DataRow row in dr)
            {
                this._BillData.Tables[GIFTCONTENTTABLE].Rows.Remove(row);
            }

            // Refills the gift table from the dialog result using the same field-to-table pairs as
            // ConvertDataset.
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Brand", "Brand");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Range", "Range");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Category", "Category");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Pattern", "Pattern");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Item", "Item");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Authorisation", "Authorisation");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Material", "Material");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Season", "Season");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Year", "Year");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Sex", "Sex");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Unit", "Unit");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Supply_No", "Supplier");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "NewOld", "NewOld");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Goods_No", "Goods");
            Utility.AddConditionRecord(_BillData.Tables[GIFTCONTENTTABLE], selectData, "Property", "Property");

            

        }

        /// <summary>
        /// Maps a FieldName to its display caption for ConvertString; a name that is not listed
        /// gives an empty caption.
        /// </summary>
        private static string GetFieldCaption(string fieldName)
        {
            string returnValue = "";
            switch (fieldName)
            {
                case "Brand":
                    returnValue = "品牌";
                    break;
                case "Range":
                    returnValue = "系列";
                    break;
                case "Category":
                    returnValue = "类别";
                    break;
                case "Pattern":
                    returnValue = "款型";
                    break;
                case "Item":
                    returnValue = "项目";
                    break;
                case "Authorisation":
                    returnValue = "授权";
                    break;
                case "Material":
                    returnValue = "面料";
                    break;
                case "Season":
                    returnValue = "季节";
                    break;
                case "Year":
                    returnValue = "年份";
                    break;
                case "Sex":
                    returnValue = "性别";
                    break;
                case "Unit":
                    returnValue = "单位";
                    break;
                case "Supply_No":
                    returnValue = "供应商";
                    break;
                case "NewOld":
                    returnValue = "上市日期";
                    break;
                case "Goods_No":
                    returnValue = "货号";
                    break;
                case "货号":
                    returnValue = "货号";
                    break;
                case "Property":
                    returnValue = "属性";
                    break;
            }
            return returnValue;
        }

        private void gvDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New detail rows start in the grade column, the first value the save checks require.
            gvDetail.FocusedColumn = gvDetail.Columns["VipGrade"];
        }

        private void AddValuePolicyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the controller's temporary list data when the form closes.
            billListController.DropTempData();
        }

        private void chkIsReturnTokenCoil_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the token coil controls with the return mode checkbox; their values
            // are kept either way.
            if (chkIsReturnTokenCoil.Checked)
            {
                SetReturnTokenCoilControlVisuble(true);
            }
            else
            {
                SetReturnTokenCoilControlVisuble(false);
            }
        }

        /// <summary>
        /// Toggles the delay, validity, return-count and overlay controls and their labels
        /// together.
        /// </summary>
        private void SetReturnTokenCoilControlVisuble(bool isVisible)
        {
            this.lblEffectiveIn.Visible = isVisible;
            this.spTokenCoilAfterDay.Visible = isVisible;
            this.lblExpirationDate.Visible = isVisible;
            this.spTokenCoilValidDays.Visible = isVisible;
            this.chkIsTokenCoilReturnNum.Visible = isVisible;
            this.spTokenCoilReturnNum.Visible = isVisible;
            this.chkIsTokenCoilOverlay.Visible = isVisible;
        }

        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Runs before the edited value is stored, so the focused row still holds its old value
            // in every branch.
            switch (gvDetail.FocusedColumn.FieldName)
            {
                case "VipGrade": //等级栏位检查是否输入相同的数值
                    // A grade counts as a duplicate if any detail row already has it; an unchanged
                    // value is not checked. Quotes are doubled for the Select filter syntax, and
                    // HideEditor drops the typed value.
                    if (!(gvDetail.GetFocusedValue()).Equals(e.Value))
                    {
                        string sqlWhere = string.Format("VipGrade='{0}'", ConvertService.ConvertToString(e.Value).Replace("'", "''"));
                        if (_BillData.Tables[DETAILTABLE].Select(sqlWhere).Length != 0)
                        {
                            BusinessCommon.ShowMessage("等级不能重复！", "提示");
                            gvDetail.HideEditor();
                        }
                    }
                    break;
                case "AddAmount":
                    decimal ad = ConvertService.ConvertToDecimal(e.Value);
                    if (ad != 0)   //充值金额输入后计算结算折扣
                    {
                        // Discount = FactAmount / AddAmount, so 90 paid for 100 gives 0.9. A zero
                        // AddAmount clears the discount instead of dividing by zero.
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, "Discount", ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "FactAmount")) / ad);
                    }
                    else
                    {
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, "Discount", null);
                    }
                    break;
                case "FactAmount":
                    // Same ratio when FactAmount changes, using the AddAmount already in the row.
                    decimal f = ConvertService.ConvertToDecimal(e.Value);
                    decimal a = ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "AddAmount"));
                    if (a != 0)   //实收金额输入后计算结算折扣
                    {
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, "Discount", f / a);
                    }
                    else
                    {
                        gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, "Discount", null);
                    }
                    break;
                case "Discount":
                    // A zero discount is refused because it is the divisor below.
                    if (ConvertService.ConvertToDecimal(e.Value) == 0)
                    {
                        e.Valid = false;
                        return;
                    }
                    // Entering a discount back-fills AddAmount = FactAmount / Discount, so 90 /
                    // 0.9 = 100.
                    gvDetail.SetRowCellValue(gvDetail.FocusedRowHandle, "AddAmount", ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(gvDetail.FocusedRowHandle, "FactAmount")) / ConvertService.ConvertToDecimal(e.Value));
                    break;
                default:
                    break;
            }
        }

        private void chkIsReturnNum_CheckedChanged(object sender, EventArgs e)
        {
            // The return-count spin is editable only while its checkbox is on and the form is in
            // insert or update mode.
            if (chkIsTokenCoilReturnNum.Checked && CurrentEditStatus != EditStatus.Browse)
            {
                this.spTokenCoilReturnNum.Enabled = true;
            }
            else
            {
                this.spTokenCoilReturnNum.Enabled = false;
            }
        }

        /// <summary>
        /// 用于设置单据日期状态
        /// </summary>
        private void SetDateState()
        {
            // Does nothing in browse mode, where SetControlsState has already disabled every date
            // control. The week and time boxes are not affected by the mode.
            if (CurrentEditStatus != EditStatus.Browse)
            {
                if (radioGroup1.SelectedIndex == 0)
                {
                    deStartDate.Enabled = true;
                    deEndDate.Enabled = true;
                    bteYear.Enabled = false;
                    bteMonth.Enabled = false;
                    bteDay.Enabled = false;
                }
                else
                {
                    deStartDate.Enabled = false;
                    deEndDate.Enabled = false;
                    bteYear.Enabled = true;
                    bteMonth.Enabled = true;
                    bteDay.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 日期类型属性
        /// </summary>
        public int SpDateType
        {
            // Index 0 is stored as 1, and any other index as 2.
            get { return radioGroup1.SelectedIndex == 0 ? 1 : 2; }
            set
            {
                // Only 1 and 2 change the selection; any other value leaves the radio group as it
                // is.
                if (value == 1)
                {
                    radioGroup1.SelectedIndex = 0;
                }
                else if (value == 2)
                {
                    radioGroup1.SelectedIndex = 1;
                }
            }
        }

        private void gvDetail_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Applies only while the detail grid is editable.
            if (gvDetail.OptionsBehavior.Editable)
            {
                if ((e.FocusedColumn.FieldName == "AddAmount" || e.FocusedColumn.FieldName == "CalType") || e.FocusedColumn.FieldName == "Discount")
                { 
                    // Moving to AddAmount, CalType or Discount while FactAmount is empty brings up
                    // a prompt and sends focus back to FactAmount, since the discount and amount
                    // calculations divide with it.
                    if (ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("FactAmount")) == "")
                    {
                        BusinessCommon.ShowMessage("请输入实收金额", "提示");
                        gvDetail.FocusedColumn = gvDetail.Columns["FactAmount"];
                    }
                }
                // Lookup columns open their editor in the default way; the other columns open
                // theirs on a click.
                if (e.FocusedColumn.FieldName == "VipGrade" || e.FocusedColumn.FieldName == "CalType")
                {
                    gvDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
                }
                else
                {
                    gvDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
                }
            }
        }

        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void bteGift_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // SelectGoods starts from the current conditions; only OK replaces the gift rows and
            // the text.
            using (SelectGoods s = new SelectGoods())
            {
                s.ReturnValue = ConvertDataset();
                if (s.ShowDialog() == DialogResult.OK)
                {
                    GetData(s.ReturnValue);
                    this.bteGift.EditValue =  ConvertString();
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Runs the list query with the filter panel's criteria, then applies this user's saved
            // layout to the list grid.
            billListController.Query(this.addValuePolicyFilter1.GetFilter());
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.reportControl1.GridView, this.reportControl1.GridView.Name); //设置表格显示
        }

        private void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {
            // Any focus change loads the focused bill, which is why the list is disabled while
            // editing; an empty list loads nothing.
            if (reportControl1.GridView.RowCount > 0)
            {
                this._displayBill = ConvertService.ConvertToString(reportControl1.GridView.GetFocusedRowCellValue("单号"));
                ShowData();
            }
        }

        /// <summary>
        /// Saves the shown bill as a new one. It switches to insert, keeps the loaded data in
        /// _BillData, dates it today, and saves it as an insert with a remark naming the source
        /// bill, then queries the list for the new number and shows it.
        /// </summary>
        private void ToolbarCopy_Click(object sender, ItemClickEventArgs e)
        {
            string id = this.txtAddValuePolicyID.Text;
            // Nothing is copied when the ID box is blank.
            if (string.IsNullOrWhiteSpace(this.txtAddValuePolicyID.Text)) return;
            if (MessageBox.Show("是否复制数据？", "复制窗体", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            SetControlsState(EditStatus.Insert);
            // Today's date is set through the editor's text in yyyy/MM/dd form.
            this.deAddValuePolicy_Date.Text = DateTime.Now.ToString("yyyy/MM/dd");
            dgDetail.Select();
            gvDetail.NewRow();
            this.txtAddValuePolicyID.Text = "新增状态";
          
            ShowOperatInfo();
            gvDetail.PostEditor();
            gvDetail.UpdateCurrentRow();
            // A true date check result returns while still in insert mode, leaving the copy
            // unsaved.
            if (Regent.Common.Utility.CheckBillDateOverNow(deAddValuePolicy_Date.DateTime))
            {
                return;
            }

            Utility.DeleteEmptyRow(_BillData.Tables[DETAILTABLE]);  //删除空行
            FillData();

            // false makes Save treat the data as a new bill.
            bool insertOrUpdate = false;

            // Writes the remark into the first row of the set's first table, replacing the source
            // bill's remark.
            _BillData.Tables[0].Rows[0]["Remark"] = "复制 [" + id + "] 生成";
            string billNo = AddValuePolicy.Save(_BillData, insertOrUpdate, this.txtAddValuePolicyID.Text, GlobalObject.UserID);

            if (CurrentEditStatus == EditStatus.Insert)
            {
                // Narrows the list to the new number, shows that bill, then clears _displayBill
                // and the filter number again.
                this.addValuePolicyFilter1.BillNo = billNo;
                billListController.Query(this.addValuePolicyFilter1.GetFilter());
                _displayBill = billNo;
                ShowData();
                this._displayBill = "";
                this.addValuePolicyFilter1.BillNo = "";
            }

            SetControlsState(EditStatus.Browse);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, arranges the header, the schedule group, the
        /// gift and token coil row, and the customer/detail split, and wires the control events;
        /// the toolbar and data bindings are set up later in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddValuePolicyForm));
            this.txtAddValuePolicyID = new DevExpress.XtraEditors.TextEdit();
            this.deAddValuePolicy_Date = new DevExpress.XtraEditors.DateEdit();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.bteYear = new DevExpress.XtraEditors.ButtonEdit();
            this.bteMonth = new DevExpress.XtraEditors.ButtonEdit();
            this.bteDay = new DevExpress.XtraEditors.ButtonEdit();
            this.bteWeek = new DevExpress.XtraEditors.ButtonEdit();
            this.bteTime = new DevExpress.XtraEditors.ButtonEdit();
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new Torvoza.Controls.DevGridView();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancel = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.spTokenCoilAfterDay = new DevExpress.XtraEditors.SpinEdit();
            this.spTokenCoilValidDays = new DevExpress.XtraEditors.SpinEdit();
            this.spTokenCoilReturnNum = new DevExpress.XtraEditors.SpinEdit();
            this.lblExpirationDate = new System.Windows.Forms.Label();
            this.chkIsTokenCoilReturnNum = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTokenCoilOverlay = new DevExpress.XtraEditors.CheckEdit();
            this.lblEffectiveIn = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkIsReturnTokenCoil = new DevExpress.XtraEditors.CheckEdit();
            this.bteGift = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.addValuePolicyFilter1 = new AddValuePolicyFilter();
            this.reportControl1 = new Torvoza.Report.Core.ReportControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.promoCustomerCondition1 = new PromoCustomerCondition();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.chkLimitLowAmount = new Regent.Windows.CheckBoxRegent();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddValuePolicyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAddValuePolicy_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAddValuePolicy_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilAfterDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilValidDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilReturnNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTokenCoilReturnNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTokenCoilOverlay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnTokenCoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitLowAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabPage2.Size = new System.Drawing.Size(1775, 1148);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 45);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1781, 1192);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.reportControl1);
            this.xtraTabPage1.Controls.Add(this.addValuePolicyFilter1);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabPage1.Size = new System.Drawing.Size(1491, 1148);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // txtAddValuePolicyID
            // 
            this.txtAddValuePolicyID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddValuePolicyID.EnterMoveNextControl = true;
            this.txtAddValuePolicyID.Location = new System.Drawing.Point(175, 6);
            this.txtAddValuePolicyID.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtAddValuePolicyID.Name = "txtAddValuePolicyID";
            this.txtAddValuePolicyID.Properties.ReadOnly = true;
            this.txtAddValuePolicyID.Size = new System.Drawing.Size(395, 36);
            this.txtAddValuePolicyID.TabIndex = 0;
            // 
            // deAddValuePolicy_Date
            // 
            this.deAddValuePolicy_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deAddValuePolicy_Date.EditValue = null;
            this.deAddValuePolicy_Date.EnterMoveNextControl = true;
            this.deAddValuePolicy_Date.Location = new System.Drawing.Point(655, 6);
            this.deAddValuePolicy_Date.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.deAddValuePolicy_Date.Name = "deAddValuePolicy_Date";
            this.deAddValuePolicy_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAddValuePolicy_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deAddValuePolicy_Date.Size = new System.Drawing.Size(353, 36);
            this.deAddValuePolicy_Date.TabIndex = 1;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(1141, 6);
            this.txtManual_ID.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(437, 36);
            this.txtManual_ID.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 5);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(175, 58);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1403, 92);
            this.txtRemark.TabIndex = 3;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.Location = new System.Drawing.Point(6, 6);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "具体日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "定时日期")});
            this.tableLayoutPanel2.SetRowSpan(this.radioGroup1, 2);
            this.radioGroup1.Size = new System.Drawing.Size(219, 92);
            this.radioGroup1.TabIndex = 3;
            this.radioGroup1.TabStop = false;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // deStartDate
            // 
            this.deStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deStartDate.EditValue = null;
            this.deStartDate.EnterMoveNextControl = true;
            this.deStartDate.Location = new System.Drawing.Point(358, 6);
            this.deStartDate.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartDate.Size = new System.Drawing.Size(395, 36);
            this.deStartDate.TabIndex = 4;
            // 
            // deEndDate
            // 
            this.deEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deEndDate.EditValue = null;
            this.deEndDate.EnterMoveNextControl = true;
            this.deEndDate.Location = new System.Drawing.Point(886, 6);
            this.deEndDate.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndDate.Size = new System.Drawing.Size(395, 36);
            this.deEndDate.TabIndex = 5;
            // 
            // bteYear
            // 
            this.bteYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteYear.EnterMoveNextControl = true;
            this.bteYear.Location = new System.Drawing.Point(358, 58);
            this.bteYear.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteYear.Name = "bteYear";
            this.bteYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteYear.Size = new System.Drawing.Size(395, 36);
            this.bteYear.TabIndex = 6;
            this.bteYear.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteYear_ButtonClick);
            // 
            // bteMonth
            // 
            this.bteMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMonth.EnterMoveNextControl = true;
            this.bteMonth.Location = new System.Drawing.Point(886, 58);
            this.bteMonth.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteMonth.Name = "bteMonth";
            this.bteMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMonth.Size = new System.Drawing.Size(395, 36);
            this.bteMonth.TabIndex = 7;
            this.bteMonth.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMonth_ButtonClick);
            // 
            // bteDay
            // 
            this.bteDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteDay.EnterMoveNextControl = true;
            this.bteDay.Location = new System.Drawing.Point(1366, 58);
            this.bteDay.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteDay.Name = "bteDay";
            this.bteDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteDay.Size = new System.Drawing.Size(395, 36);
            this.bteDay.TabIndex = 8;
            this.bteDay.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteDay_ButtonClick);
            // 
            // bteWeek
            // 
            this.bteWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteWeek.EnterMoveNextControl = true;
            this.bteWeek.Location = new System.Drawing.Point(358, 110);
            this.bteWeek.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteWeek.Name = "bteWeek";
            this.bteWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteWeek.Size = new System.Drawing.Size(395, 36);
            this.bteWeek.TabIndex = 9;
            this.bteWeek.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteWeek_ButtonClick);
            // 
            // bteTime
            // 
            this.bteTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteTime.EnterMoveNextControl = true;
            this.bteTime.Location = new System.Drawing.Point(886, 110);
            this.bteTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteTime.Name = "bteTime";
            this.bteTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTime.Size = new System.Drawing.Size(395, 36);
            this.bteTime.TabIndex = 10;
            this.bteTime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTime_ButtonClick);
            // 
            // dgDetail
            // 
            this.dgDetail.Location = new System.Drawing.Point(570, 2);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Margin = new System.Windows.Forms.Padding(0);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(1203, 645);
            this.dgDetail.TabIndex = 11;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.AllowAddRow = true;
            this.gvDetail.AllowDeleteRow = true;
            this.gvDetail.AllowSetEditColumnColor = true;
            this.gvDetail.DisplayZeros = false;
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsCustomization.AllowSort = false;
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsSelection.InvertSelection = true;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ShowDeleteMessage = true;
            this.gvDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvDetail_InitNewRow);
            this.gvDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvDetail_FocusedColumnChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(1590, 6);
            this.chkPosted.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(111, 33);
            this.chkPosted.TabIndex = 16;
            this.chkPosted.TabStop = false;
            // 
            // chkCancel
            // 
            this.chkCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCancel.Location = new System.Drawing.Point(1590, 58);
            this.chkCancel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkCancel.Name = "chkCancel";
            this.chkCancel.Properties.Caption = "取消";
            this.chkCancel.Properties.ReadOnly = true;
            this.chkCancel.Size = new System.Drawing.Size(111, 33);
            this.chkCancel.TabIndex = 20;
            this.chkCancel.TabStop = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chkLimitLowAmount);
            this.panelControl3.Controls.Add(this.spTokenCoilAfterDay);
            this.panelControl3.Controls.Add(this.spTokenCoilValidDays);
            this.panelControl3.Controls.Add(this.spTokenCoilReturnNum);
            this.panelControl3.Controls.Add(this.lblExpirationDate);
            this.panelControl3.Controls.Add(this.chkIsTokenCoilReturnNum);
            this.panelControl3.Controls.Add(this.chkIsTokenCoilOverlay);
            this.panelControl3.Controls.Add(this.lblEffectiveIn);
            this.panelControl3.Controls.Add(this.label13);
            this.panelControl3.Controls.Add(this.chkIsReturnTokenCoil);
            this.panelControl3.Controls.Add(this.bteGift);
            this.panelControl3.Controls.Add(this.groupControl2);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1775, 499);
            this.panelControl3.TabIndex = 0;
            // 
            // spTokenCoilAfterDay
            // 
            this.spTokenCoilAfterDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTokenCoilAfterDay.Location = new System.Drawing.Point(958, 443);
            this.spTokenCoilAfterDay.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.spTokenCoilAfterDay.Name = "spTokenCoilAfterDay";
            this.spTokenCoilAfterDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTokenCoilAfterDay.Properties.Mask.EditMask = "\\d*";
            this.spTokenCoilAfterDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spTokenCoilAfterDay.Properties.Mask.ShowPlaceHolders = false;
            this.spTokenCoilAfterDay.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spTokenCoilAfterDay.Size = new System.Drawing.Size(102, 36);
            this.spTokenCoilAfterDay.TabIndex = 24;
            this.spTokenCoilAfterDay.Visible = false;
            // 
            // spTokenCoilValidDays
            // 
            this.spTokenCoilValidDays.EditValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spTokenCoilValidDays.Location = new System.Drawing.Point(1337, 443);
            this.spTokenCoilValidDays.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.spTokenCoilValidDays.Name = "spTokenCoilValidDays";
            this.spTokenCoilValidDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTokenCoilValidDays.Properties.Mask.EditMask = "\\d*";
            this.spTokenCoilValidDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spTokenCoilValidDays.Properties.Mask.ShowPlaceHolders = false;
            this.spTokenCoilValidDays.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spTokenCoilValidDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTokenCoilValidDays.Size = new System.Drawing.Size(102, 36);
            this.spTokenCoilValidDays.TabIndex = 25;
            this.spTokenCoilValidDays.Visible = false;
            // 
            // spTokenCoilReturnNum
            // 
            this.spTokenCoilReturnNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTokenCoilReturnNum.Enabled = false;
            this.spTokenCoilReturnNum.Location = new System.Drawing.Point(1631, 443);
            this.spTokenCoilReturnNum.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.spTokenCoilReturnNum.Name = "spTokenCoilReturnNum";
            this.spTokenCoilReturnNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTokenCoilReturnNum.Properties.Mask.EditMask = "\\d*";
            this.spTokenCoilReturnNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spTokenCoilReturnNum.Properties.Mask.ShowPlaceHolders = false;
            this.spTokenCoilReturnNum.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spTokenCoilReturnNum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTokenCoilReturnNum.Size = new System.Drawing.Size(102, 36);
            this.spTokenCoilReturnNum.TabIndex = 27;
            this.spTokenCoilReturnNum.Visible = false;
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.AutoSize = true;
            this.lblExpirationDate.Location = new System.Drawing.Point(1064, 447);
            this.lblExpirationDate.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Size = new System.Drawing.Size(271, 29);
            this.lblExpirationDate.TabIndex = 31;
            this.lblExpirationDate.Text = "天后生效，有效期(天)：";
            this.lblExpirationDate.Visible = false;
            // 
            // chkIsTokenCoilReturnNum
            // 
            this.chkIsTokenCoilReturnNum.Location = new System.Drawing.Point(1478, 445);
            this.chkIsTokenCoilReturnNum.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkIsTokenCoilReturnNum.Name = "chkIsTokenCoilReturnNum";
            this.chkIsTokenCoilReturnNum.Properties.Caption = "返券张数：";
            this.chkIsTokenCoilReturnNum.Size = new System.Drawing.Size(149, 33);
            this.chkIsTokenCoilReturnNum.TabIndex = 26;
            this.toolTip1.SetToolTip(this.chkIsTokenCoilReturnNum, "【赠送金额/返券张数】必须为整数！\r\n例如:赠送金额10元，返券张数2张，则单张代用券金额为5元。");
            this.chkIsTokenCoilReturnNum.Visible = false;
            this.chkIsTokenCoilReturnNum.CheckedChanged += new System.EventHandler(this.chkIsReturnNum_CheckedChanged);
            // 
            // chkIsTokenCoilOverlay
            // 
            this.chkIsTokenCoilOverlay.Location = new System.Drawing.Point(1770, 445);
            this.chkIsTokenCoilOverlay.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkIsTokenCoilOverlay.Name = "chkIsTokenCoilOverlay";
            this.chkIsTokenCoilOverlay.Properties.Caption = "是否叠加";
            this.chkIsTokenCoilOverlay.Size = new System.Drawing.Size(139, 33);
            this.chkIsTokenCoilOverlay.TabIndex = 28;
            this.chkIsTokenCoilOverlay.Visible = false;
            // 
            // lblEffectiveIn
            // 
            this.lblEffectiveIn.AutoSize = true;
            this.lblEffectiveIn.Location = new System.Drawing.Point(845, 447);
            this.lblEffectiveIn.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblEffectiveIn.Name = "lblEffectiveIn";
            this.lblEffectiveIn.Size = new System.Drawing.Size(109, 29);
            this.lblEffectiveIn.TabIndex = 25;
            this.lblEffectiveIn.Text = "券下发后";
            this.lblEffectiveIn.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 447);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 29);
            this.label13.TabIndex = 24;
            this.label13.Text = "赠送货品内容";
            this.toolTip1.SetToolTip(this.label13, "仅在小票打印中显示");
            // 
            // chkIsReturnTokenCoil
            // 
            this.chkIsReturnTokenCoil.Location = new System.Drawing.Point(490, 445);
            this.chkIsReturnTokenCoil.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.chkIsReturnTokenCoil.Name = "chkIsReturnTokenCoil";
            this.chkIsReturnTokenCoil.Properties.Caption = "返券方式";
            this.chkIsReturnTokenCoil.Size = new System.Drawing.Size(137, 33);
            this.chkIsReturnTokenCoil.TabIndex = 23;
            this.chkIsReturnTokenCoil.CheckedChanged += new System.EventHandler(this.chkIsReturnTokenCoil_CheckedChanged);
            // 
            // bteGift
            // 
            this.bteGift.EnterMoveNextControl = true;
            this.bteGift.Location = new System.Drawing.Point(171, 443);
            this.bteGift.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bteGift.Name = "bteGift";
            this.bteGift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGift.Size = new System.Drawing.Size(303, 36);
            this.bteGift.TabIndex = 22;
            this.bteGift.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteGift_ButtonClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 219);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1771, 213);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "充值政策时间段";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.radioGroup1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.deStartDate, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.deEndDate, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.bteYear, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteMonth, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteDay, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteWeek, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.bteTime, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label9, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label10, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label11, 3, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 37);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1767, 174);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(237, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 52);
            this.label5.TabIndex = 11;
            this.label5.Text = "开始日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(765, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 52);
            this.label6.TabIndex = 11;
            this.label6.Text = "截止日期";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(285, 52);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 52);
            this.label7.TabIndex = 11;
            this.label7.Text = "年份";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(813, 52);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 52);
            this.label8.TabIndex = 11;
            this.label8.Text = "月份";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(1293, 52);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 52);
            this.label9.TabIndex = 11;
            this.label9.Text = "日期";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(285, 104);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 52);
            this.label10.TabIndex = 11;
            this.label10.Text = "星期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(813, 104);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 52);
            this.label11.TabIndex = 11;
            this.label11.Text = "时间";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1771, 217);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "充值政策单信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.88506F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.78161F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.Controls.Add(this.txtAddValuePolicyID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManual_ID, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.deAddValuePolicy_Date, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRemark, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkCancel, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 37);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1767, 178);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(6, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 52);
            this.label1.TabIndex = 21;
            this.label1.Text = "充值政策单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(582, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 52);
            this.label2.TabIndex = 21;
            this.label2.Text = "日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(1020, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 52);
            this.label3.TabIndex = 21;
            this.label3.Text = "手工单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(102, 52);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 104);
            this.label4.TabIndex = 21;
            this.label4.Text = "备注";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 1082);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1491, 66);
            this.panel1.TabIndex = 23;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(0, 0);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(139, 66);
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // addValuePolicyFilter1
            // 
            this.addValuePolicyFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addValuePolicyFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.addValuePolicyFilter1.FilterData = null;
            this.addValuePolicyFilter1.Location = new System.Drawing.Point(0, 927);
            this.addValuePolicyFilter1.Margin = new System.Windows.Forms.Padding(20, 25, 20, 25);
            this.addValuePolicyFilter1.ModuleID = null;
            this.addValuePolicyFilter1.Name = "addValuePolicyFilter1";
            this.addValuePolicyFilter1.Size = new System.Drawing.Size(1491, 155);
            this.addValuePolicyFilter1.TabIndex = 24;
            this.addValuePolicyFilter1.UserID = null;
            // 
            // reportControl1
            // 
            this.reportControl1.ColorIDFieldName = null;
            this.reportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl1.EvenRowColor = System.Drawing.Color.Empty;
            this.reportControl1.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Default;
            this.reportControl1.HideRemoveColumn = true;
            this.reportControl1.Location = new System.Drawing.Point(0, 0);
            this.reportControl1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.reportControl1.Name = "reportControl1";
            this.reportControl1.OddRowColor = System.Drawing.Color.Empty;
            this.reportControl1.ShowColumnChooser = true;
            this.reportControl1.Size = new System.Drawing.Size(1491, 927);
            this.reportControl1.TabIndex = 25;
            this.reportControl1.UnavailableRemoveColumnList = null;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1;
            this.toolTip1.ReshowDelay = 100;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.promoCustomerCondition1);
            this.layoutControl1.Controls.Add(this.dgDetail);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 499);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(556, 145, 250, 350);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1775, 649);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // promoCustomerCondition1
            // 
            this.promoCustomerCondition1.AddValuePolicyID = "";
            this.promoCustomerCondition1.DataSource = null;
            this.promoCustomerCondition1.Language = "A";
            this.promoCustomerCondition1.Location = new System.Drawing.Point(2, 2);
            this.promoCustomerCondition1.Margin = new System.Windows.Forms.Padding(0);
            this.promoCustomerCondition1.Name = "promoCustomerCondition1";
            this.promoCustomerCondition1.ReturnID = 0;
            this.promoCustomerCondition1.ReturnMessage = "没有数据";
            this.promoCustomerCondition1.Size = new System.Drawing.Size(559, 645);
            this.promoCustomerCondition1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1775, 649);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.promoCustomerCondition1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(563, 649);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgDetail;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(568, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1207, 649);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(563, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 649);
            // 
            // chkLimitLowAmount
            // 
            this.chkLimitLowAmount.Location = new System.Drawing.Point(616, 446);
            this.chkLimitLowAmount.Name = "chkLimitLowAmount";
            this.chkLimitLowAmount.Properties.Caption = "限制最低实收金额";
            this.chkLimitLowAmount.Size = new System.Drawing.Size(230, 33);
            this.chkLimitLowAmount.TabIndex = 32;
            // 
            // AddValuePolicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1781, 1278);
            this.Margin = new System.Windows.Forms.Padding(20, 25, 20, 25);
            this.Name = "AddValuePolicyForm";
            this.Text = "充值政策";
            this.Load += new System.EventHandler(this.AddValuePolicyForm_Load);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddValuePolicyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAddValuePolicy_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAddValuePolicy_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilAfterDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilValidDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTokenCoilReturnNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTokenCoilReturnNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTokenCoilOverlay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnTokenCoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimitLowAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
