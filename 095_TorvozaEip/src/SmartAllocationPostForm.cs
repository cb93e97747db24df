/*
 * Reviews and posts smart allocation execution results: a paged list grid shows result headers,
 * and double-clicking one loads its detail through DisplayDetail into the detail tabs. The field
 * _billNo names the bill on display, and the modify, save, cancel and post toolbar handlers all
 * work from it. Modify checks the user's channel/warehouse rights and switches to edit mode. Save
 * sends the edited detail grid back to the server and writes one adjustment log row for each
 * quantity change the server reports. Post checks stock first, lists any shortages and stops, or
 * else posts the bill, reloads it and refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Sorting.Agent;
using Torvoza.Com.Agent;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Report.Agent.ReportService;
using CheckBox = System.Windows.Forms.CheckBox;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using DockStyle = System.Windows.Forms.DockStyle;
using Font = System.Drawing.Font;
using ImageLayout = System.Windows.Forms.ImageLayout;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Keys = System.Windows.Forms.Keys;
using Rectangle = System.Drawing.Rectangle;
using RepositoryItemLookUpEdit = DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
using DataTable = System.Data.DataTable;

namespace Torvoza.Eip
{
    public partial class SmartAllocationPostForm : FormBillNormal
    {
        #region 定义变量
        /// <summary>
        /// Spin editor for move quantities that only accepts whole non-negative numbers. It is
        /// configured in the constructor.
        /// </summary>
        private RepositoryItemSpinEdit riteMoveQty;
        private List<string> FixColumns;
        private readonly ContextMenuManager contextMenuManager;
        private bool isMax;
        private DockVisibility oldDockPictureVisibility;
        private int oldWidth;
        private int oldHeight;
        private int oldX;
        private int oldY;

        private SimpleButton btnFind;
        private DevGridControl dgBillList;
        private GridView gvBillList;
        private SmartAllocationPostFilter SmartAllocationPostFilter1;
        private PanelControl panelControl2;
        private PageBar pageBar1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private XtraUserControl xtraUserControl1;
        private SplitContainerControl splitContainerControl1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel2;
        private LabelControl labelControl2;
        private SimpleButton btnMoveCancel;
        private SimpleButton btnMoveOK;
        private Label label12;
        private BandGridControl bdgMove;
        private BandGridControl bdgSorting;
        private DockPanel dockPicture;
        private ControlContainer dockPanel1_Container;
        private GoodsPicture goodsPicture1;
        private DockManager dockManager;
        private PopupMenu popupMenu2;
        private BarButtonItem btnSetIn;
        private BarButtonItem btnSetOut;
        private BarButtonItem btnExport;
        private BarButtonItem barCannel;
        private PopupMenu popupMenu3;
        private IContainer components = null;

        /// <summary>
        /// Created as null here; the ToolbarSetting call in the Load handler sits where it would be
        /// set up.
        /// </summary>
        ToolbarManager _BarManager = null;
        private bool isLoadOut = false;
        /// <summary>
        /// PKAutoID of the bill whose detail is on display. Double-click compares against it to
        /// skip reloading the same bill, and posting falls back to it when the list tab gives no
        /// key.
        /// </summary>
        string _billNo = "";
        DataSet _DsExcuteResult = null;
        DataSet _DsSortingData = null;     //配货结果
        DataTable _DtGoodsSizeCancel = null;//明细删除

        #region 执行结果页签变量
        /// <summary>
        /// Module identity for this screen; ModuleName and FileName are passed to
        /// RecordOperateLogData when a save or a post is logged.
        /// </summary>
        private string ModuleID = "SmartAllocationPost";
        const string ModuleName = "智能配补调结果审核";
        const string FileName = "Torvoza.Eip.SmartAllocation.dll";
        #endregion

        #region 配货明细页签变量
        private string _sortingSchemeID = string.Empty;
        private readonly string strSortingReportModuleID = "SmartAllocationPostSortingFind";
        private readonly string strSortingSchemeName = "智能配补调结果审核配货明细输出项目";
        #endregion 

        #region 配补调明细页签变量
        private string _moveSchemeID = string.Empty;
        private readonly string strMoveReportModuleID = "SmartAllocationPostMoveFind";
        private readonly string strMoveSchemeName = "智能配补调结果审核调货明细输出项目";
        private DataTable dtSortingOutPutSel = null;
        private DataTable dtSortingOutPutItem = null;
        private DataTable dtMoveOutPutSel = null;
        private DataTable dtMoveOutPutItem = null;
        #endregion

        readonly ReportService reportService = Torvoza.Report.Agent.Service.GetReportService(false);
        readonly string strReportDll = "Torvoza.Fgs.DAL.AdjustGoodsFlat";
        #endregion

        #region 构造函数
        public SmartAllocationPostForm()
        {
            // Must run first, because every handler below attaches to controls that
            // InitializeComponent creates.
            InitializeComponent();

            #region 执行结果页签
            ((GridView)devGridView1).FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            ((GridView)devGridView1).DoubleClick += new EventHandler(devGridView1_DoubleClick);
            ((GridControl)devGridControl1).DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            #endregion

            #region 配补调明细页签
            // Tab switches, detail list rebinding and row focus are hooked up here.
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(XtraTabControl1_SelectedPageChanged);
            ((GridControl)dgBillList).DataSourceChanged += new EventHandler(GvBillList_DataSourceChanged);
            ((GridView)gvBillList).FocusedRowChanged += new FocusedRowChangedEventHandler(GvBillList_FocusedRowChanged);
            // IsFloatValue false together with the "\d*" regex mask means only digits can be
            // typed, so minus signs and decimal points are rejected. MinValue 0 and MaxValue
            // 99999999 bound spinning.
            riteMoveQty = new RepositoryItemSpinEdit { IsFloatValue = false, MinValue = 0, MaxValue = 99999999 };
            riteMoveQty.Mask.MaskType = MaskType.RegEx;
            riteMoveQty.Mask.EditMask = "\\d*";
            ((BandedGridView)bdgMove.advBandedGridView1).FocusedRowChanged += new FocusedRowChangedEventHandler(BgvMove_FocusedRowChanged);
            ((BandedGridView)bdgMove.advBandedGridView1).ValidatingEditor += new BaseContainerValidateEditorEventHandler(BgvMove_ValidatingEditor);
            ((GridView)bdgMove.advBandedGridView1).CustomDrawCell += new RowCellCustomDrawEventHandler(BgvMove_CustomDrawCell);
            ((GridView)bdgMove.advBandedGridView1).RowCellStyle += new RowCellStyleEventHandler(BgvMove_RowCellStyle);
            ((GridView)bdgMove.advBandedGridView1).DragObjectDrop += new DragObjectDropEventHandler(BdgMove_DragObjectDrop);
            ((BandedGridView)bdgMove.advBandedGridView1).CellValueChanged += new CellValueChangedEventHandler(BgvMove_CellValueChanged);
            ((BandedGridView)bdgMove.advBandedGridView1).MouseUp += new MouseEventHandler(BgvMove_MouseUp);
            ((ColumnViewOptionsBehavior)((GridView)bdgMove.advBandedGridView1).OptionsBehavior).EditorShowMode = EditorShowMode.Click;
            ((BandedGridView)bdgSorting.advBandedGridView1).FocusedRowChanged += new FocusedRowChangedEventHandler(BgvSorting_FocusedRowChanged);
            ((GridView)bdgSorting.advBandedGridView1).CustomDrawCell += new RowCellCustomDrawEventHandler(BgvSorting_CustomDrawCell);
            ((GridView)bdgSorting.advBandedGridView1).RowCellStyle += new RowCellStyleEventHandler(BgvSorting_RowCellStyle);
            ((BandedGridView)bdgSorting.advBandedGridView1).MouseUp += new MouseEventHandler(BgvSorting_MouseUp);
            ((BandedGridView)bdgSorting.advBandedGridView1).ValidateRow += new ValidateRowEventHandler(BgvSorting_ValidateRow);
            ((BandedGridView)bdgSorting.advBandedGridView1).InvalidRowException += new InvalidRowExceptionEventHandler(BgvSorting_InvalidRowException);
            ((GridView)bdgSorting.advBandedGridView1).DragObjectDrop += new DragObjectDropEventHandler(BgvSorting_DragObjectDrop);
            // BtnMoveCancel_Click is also called directly by the toolbar cancel with null
            // arguments, so it must not rely on sender or e.
            btnMoveOK.Click += new EventHandler(BtnMoveOK_Click);
            btnMoveCancel.Click += new EventHandler(BtnMoveCancel_Click);
            #endregion 

            #region 右键
            // Right-click menu items, presumably shown from the grids' MouseUp handlers.
            btnSetIn.ItemClick += new ItemClickEventHandler(BtnSetIn_ItemClick);
            btnSetOut.ItemClick += new ItemClickEventHandler(BtnSetOut_ItemClick);
            btnExport.ItemClick += new ItemClickEventHandler(BtnExport_ItemClick);
            barCannel.ItemClick += new ItemClickEventHandler(BarCannel_ItemClick);
            #endregion
        }
        #endregion

        #region 初始化

        /// <summary>
        /// Runs each time the result list is rebound. It first reapplies this user's saved layout
        /// for the view and then sets captions. The two caption arrays pair by position, so
        /// "PostUser" maps to "审核人", and both arrays must keep the same length and order.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, (GridView)this.devGridView1, ((GridView)this.devGridView1).Name);
            GenericCommon.GridViewSetCaption((GridView) devGridView1, "", new[]
                                                       {
                                                           "ExecutionDate","SmartAllocationID","SmartAllocationName","SmartAllocationType","Remark","Posted","PostUser","PostedDate","Modi_Operator","Modi_OperatorTime","Cancel","CancelUser","CancelDate","Input_Date",
                                                       },
                                                       new[]
                                                       {
                                                            "执行日期","方案编号","方案名称","调货类型","备注","审核","审核人","审核时间","修改人","修改时间","作废","作废人","作废时间","录入时间"
                                                       }
                );

            // Each column is checked for null because it only exists when the bound table contains
            // that field.
            if (((GridView)devGridView1).Columns["PKAutoID"] != null)
                ((GridView)devGridView1).Columns["PKAutoID"].Visible = false;
            if (((GridView)devGridView1).Columns["Selected"] != null)
                ((GridView)devGridView1).Columns["Selected"].Visible = false;
            // Input_Date shows seconds, for example 2-digit hour, minute and second after the
            // date.
            if (((GridView)devGridView1).Columns["Input_Date"] != null)
                ((GridView)devGridView1).Columns["Input_Date"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// Any focus move in the result list puts the toolbar and controls back into browse state.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetControlsState(EditStatus.Browse);
        }

        /// <summary>
        /// Ignored unless browsing, so a double-click cannot load another bill while edits are
        /// pending.
        /// </summary>
        private void devGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (CurrentEditStatus != EditStatus.Browse)
                return;
            // RowCount is checked before the focused value is read. A bill is only reloaded when
            // its PKAutoID differs from _billNo, so double-clicking the bill already shown does
            // nothing.
            if (((GridView)devGridView1).RowCount > 0 && ConvertService.ConvertToString(((GridView)this.devGridView1).GetFocusedRowCellValue("PKAutoID")) != _billNo)
            {
                DisplayDetail(((GridView)this.devGridView1).GetFocusedRowCellValue("PKAutoID").ToString());
                SetBarItemStatus(EditStatus.Browse);

            }
        }

        /// <summary>
        /// Setup order is toolbar, status bar, data, context menu, then browse state, with the
        /// first tab selected.
        /// </summary>
        private void SmartAllocationPostForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitStatusBar();
            InitData();
            InitContextMenu();
            SetControlsState(EditStatus.Browse);
            xtraTabControl1.SelectedTabPageIndex = 0;

            BillGridViewControler _BillGridViewControl = new BillGridViewControler();
            _BillGridViewControl.BillListView = (GridView)devGridView1;
            // The GetData handler is subscribed before Initialize, so any data request raised
            // while the page bar initializes is handled.
            pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            pageBar1.Initialize();

            // Hooks the picture double-click, then restores the picture dock panel.
            goodsPicture1.PictureDoubleClick += new GoodsPicture.PictureDoubleClickEvent(GoodsPicture1_PictureDoubleClick);
            RestorePicturePanel();
        }

        #endregion

        #region 工具条事件

        /// <summary>
        /// 执行结果明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reloads the full bill from the server by _billNo. A null result ends the save
                // with no message.
                var ds= Torvoza.Sorting.Agent.SmartAllocationPost.SelectByID(_billNo);
                if (ds == null)
                {
                    return;
                }
                // The detail grid's bound DataTable is the source of the saved lines; an empty
                // table stops the save with a prompt.
                var dt = (DataTable) dgBillList.DataSource;
                if (!GenericCommon.IsHasRow(dt))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入调货单明细!"),"");
                    return;
                }

                // A copy is saved because a DataTable can belong to only one DataSet. Adding the
                // grid's own table would throw if it were already in one, and would detach it from
                // the grid.
                DataTable dtSave = dt.Copy();
                // Tables.Remove by name throws if the server dataset has no table with this name;
                // the catch then reports the save as failed.
                ds.Tables.Remove("SmartAllocationExecuteResultDetail");
                dtSave.TableName = "SmartAllocationExecuteResultDetail";
                ds.Tables.Add(dtSave);
                // The returned dataset's first table lists the changed lines, with BillType,
                // OutItem, InItem, goods keys, OriginalQty and NewQty read below.
                var dsre = Torvoza.Sorting.Agent.SmartAllocationPost.Save(ds, GlobalObject.UserID);

                if (dsre != null && dsre.Tables.Count > 0 && dsre.Tables[0].Rows.Count > 0)
                {
                    DataTable dtAdjustLog = new DataTable("AdjustLog");//作业变更明细表

                    // RowNumber auto-increments from 1 in steps of 1, so log rows are numbered 1,
                    // 2, 3 as they are added.
                    DataColumn dcRowNumber = new DataColumn("RowNumber", typeof(int));
                    dcRowNumber.AutoIncrement = true;
                    dcRowNumber.AutoIncrementSeed = 1;
                    dcRowNumber.AutoIncrementStep = 1;

                    dtAdjustLog.Columns.Add(dcRowNumber);
                    dtAdjustLog.Columns.Add("OutStockType", typeof(int));
                    dtAdjustLog.Columns.Add("OutStockID", typeof(string));
                    dtAdjustLog.Columns.Add("InStockType", typeof(int));
                    dtAdjustLog.Columns.Add("InStockID", typeof(string));
                    dtAdjustLog.Columns.Add("Goods_No", typeof(string));
                    dtAdjustLog.Columns.Add("ColorID", typeof(string));
                    dtAdjustLog.Columns.Add("Long", typeof(string));
                    dtAdjustLog.Columns.Add("Size", typeof(string));
                    dtAdjustLog.Columns.Add("Abstract", typeof(string));
                    dtAdjustLog.Columns.Add("Content", typeof(string));
                    dtAdjustLog.Columns.Add("LogType", typeof(int));
                    dtAdjustLog.Columns.Add("LogTime", typeof(DateTime));
                    foreach (DataRow dataRow in dsre.Tables[0].Rows)
                    {
                        string sBillType = dataRow["BillType"].ToString();
                        // Both types stay 1 for any BillType not in the switch.
                        int intOutType = 1;
                        int intInType = 1;

                        // Maps the bill type to out/in party types. For example, "Sorting" gives
                        // out type 2 and in type 1, and "ApplyOut" gives 2 and 2.
                        switch (sBillType)
                        {
                            case "Renotice":
                                intOutType = 1;
                                intInType = 2;
                                break;
                            case "Sorting":
                                intOutType = 2;
                                intInType = 1;
                                break;
                            case "ShopApplyOut":
                                intOutType = 1;
                                intInType = 1;
                                break;
                            case "ApplyOut":
                                intOutType = 2;
                                intInType = 2;
                                break;
                        }

                        // With OriginalQty 5 and NewQty 3 this yields "数量从 5 变更为 3". It is passed
                        // with the fixed label "数量变更" and log type 1.
                        string sAbstract = string.Format("数量从 {0} 变更为 {1}", dataRow["OriginalQty"],
                            dataRow["NewQty"]);
                        AddSmartAllocationLog(dtAdjustLog, intOutType, dataRow["OutItem"], intInType, dataRow["InItem"],
                            dataRow["Goods_No"],dataRow["ColorID"],dataRow["Long"],dataRow["Size"], "数量变更", sAbstract, 1);
                    }

                    // All change rows are collected first and then written with a single call.
                    SaveSmartAllocationLog(dtAdjustLog);
                }

                // Any exception from the steps above skips these lines, so the edit state is kept
                // and a failure message is shown instead.
                SetControlsState(EditStatus.Browse);
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "保存成功!"),"");
                BusinessCommon.RecordOperateLogData(((short)OperateType.Save), FileName, ModuleName, "保存", "","");
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage("保存失败:" + ex.Message,"");
            }
        }
        /// <summary>
        /// Checks the user's rights on the displayed bill; if they are denied, nothing changes.
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            if (!Torvoza.Sorting.Agent.SmartAllocationPost.CheckItemRight(_billNo,GlobalObject.UserID))
            {
                BusinessCommon.ShowMessage("渠道/仓库权限不足，不允许修改！", "");
                return;
            }
            // Switches to the detail tab before entering modify state.
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            SetControlsState(EditStatus.Modify);

            // Stamps the current user as Modi_Operator on the header row, in memory only, when the
            // header has rows and that column.
            if (_DsExcuteResult != null&& _DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows.Count > 0)
            {
                if (_DsExcuteResult.Tables["SmartAllocationExecuteResult"].Columns.Contains("Modi_Operator"))
                    _DsExcuteResult.Tables["SmartAllocationExecuteResult"].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }
            ShowOperatInfo();
        }
        /// <summary>
        /// The confirmation defaults to No, so pressing Enter keeps the edits.
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Discards pending move edits first, then reloads the bill from _billNo and
                // returns to browse.
                BtnMoveCancel_Click(null,null);
                DisplayDetail(_billNo);
                SetControlsState(EditStatus.Browse);
            }
        }

        /// <summary>
        /// Works out which bill to post. On the list tab it is the focused row's PKAutoID.
        /// Otherwise, or if that is blank, it is _billNo, so posting from the detail tab with bill
        /// "X" posts X.
        /// </summary>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            string sBillNo = "";
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                DataRow focusedRow = ((GridView) this.devGridView1).GetFocusedDataRow();
                if (focusedRow != null)
                    sBillNo = ConvertService.ConvertToString(focusedRow["PKAutoID"]);
            }
           
            if (string.IsNullOrWhiteSpace(sBillNo))
                sBillNo = _billNo;
            if (string.IsNullOrEmpty(sBillNo))
            {
                BusinessCommon.ShowMessage("请选择需要审核的记录!", "");
            }
            else
            {
                // Declared outside the try block so the finally can close whichever wait dialog is
                // open on any exit path.
                DevExpress.Utils.WaitDialogForm fm = null;
                if (XtraMessageBox.Show("请确认是否审核？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        // Rights are checked on the bill being posted, which can differ from
                        // _billNo when it was taken from the list.
                        if (!Torvoza.Sorting.Agent.SmartAllocationPost.CheckItemRight(sBillNo, GlobalObject.UserID))
                        {
                            BusinessCommon.ShowMessage("渠道/仓库权限不足，不允许审核！", "");
                            return;
                        }

                        fm = new WaitDialogForm
                        {
                            TopMost = false,
                            Caption = LanguageManager.GetLanguage("", "", "正在检查库存")
                        };
                        // CheckStock returns shortage rows. Any rows stop the post and are shown
                        // in a viewer whose field and caption lists pair by position.
                        var dt = CheckStock(sBillNo);
                        
                        fm.Close();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            var dialog = new GridViewerForm(dt) { Text= "库存不足货品列表", FieldListStrings= "OutItemType,OutItemID,OutItemAbbrev,StockType,Goods_No,Goods_Name,ColorID,Color,Long,Size,MoveQty,StockQty", FieldCaptionListStrings = "调出方类型,调出方编号,调出方简称,库存类型,货号,货品名称,颜色编号,颜色,内长,尺码,调出数,库存数" };
                            dialog.ShowDialog();
                            return;
                        }

                        fm = new WaitDialogForm
                        {
                            TopMost = false,
                            Caption = LanguageManager.GetLanguage("", "", "正在执行审核")
                        };
                        // After posting, the detail is reloaded and the list is re-queried through
                        // btnFind_Click, which can move the list focus.
                        Torvoza.Sorting.Agent.SmartAllocationPost.Post(sBillNo, GlobalObject.UserID);
                        fm.Close();
                        DisplayDetail(sBillNo);
                        btnFind_Click(null, null);

                        // LocateByValue returns Int32.MinValue, the invalid row handle, when the
                        // bill is not in the refreshed list, for example when the filter excludes
                        // posted bills. The focus is then left unchanged.
                        int iRow = ((GridView)devGridView1).LocateByValue("PKAutoID", sBillNo);
                        if (iRow != System.Int32.MinValue)
                        {
                            ((GridView)this.devGridView1).FocusedRowHandle = iRow;
                        }
                        SetControlsState(EditStatus.Browse);

                        // A post is recorded with the Save operate type, the text "审核" and the
                        // bill number.
                        BusinessCommon.RecordOperateLogData(((short)OperateType.Save), FileName, ModuleName, "审核",
                            sBillNo, "");
                        BusinessCommon.ShowMessage("审核成功!", "");
                    }
                    catch (Exception ex)
                    {
                        BusinessCommon.ShowMessage("审核失败:" + ex.Message, "");
                    }
                    finally
                    {
                        if (fm != null)
                        {
                            fm.Close();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
