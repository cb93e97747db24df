/*
 * A WinForms screen for flat transfers of goods between stock holders. Its Load handler wires the
 * events of two banded grids: a sorting grid (bdgSorting) and a move grid (bdgMove). It also hides
 * auto-adjust controls by access right and prepares a background worker and an integer quantity
 * editor. A move is entered per size in the move grid. Confirming it changes the focused sorting
 * row, updates the matching counterpart sorting row and adds bill lines to dgBillList through
 * SetBillList; cancelling discards the focused row's pending edit. The undo menu item removes bill
 * quantities for one size and clears the matching "MoveStock$" cells, and closing asks before
 * discarding unfinished sorting rows.
 */
namespace Torvoza.Eip
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Eip.Controls;
    using Torvoza.Fgs.Agent;
    using Torvoza.Report.Agent;
    using Torvoza.Report.Agent.ReportService;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region "声明变量/常量"
        private const string ModuleID = "AdjustGoodsFlatByCustVertical";
        private const string ModuleName = "扁平调货(渠道竖排)";
        private const string FileName = "Torvoza.Eip.AdjustGoodsFlatByCustVertical.dll";
        private readonly string strReportDll = "Torvoza.Fgs.DAL.AdjustGoodsFlat";
        /// <summary>
        /// Stays empty until a sorting output scheme exists; the same pattern is shown for the move
        /// scheme, where an empty ID makes the save create a new scheme instead of overwriting one.
        /// </summary>
        private string _SortingSchemeID = string.Empty; //配货单当前使用的方案ID
        private readonly string strSortingReportModuleID = "AdjustGoodsFlatByCustVerticalSortingFind";//配货单报表模块编号
        private readonly string strSortingSchemeName = "扁平调货(渠道竖排)配货明细输出项目";      //配货单缺省方案名称
        /// <summary>
        /// Decides in BtnBill_OutPutRight_Click whether to call SaveAsScheme (empty) or SaveScheme
        /// (set).
        /// </summary>
        private string _MoveSchemeID = string.Empty; //调货单当前使用的方案ID
        private readonly string strMoveReportModuleID = "AdjustGoodsFlatByCustVerticalMoveFind";//调货单报表模块编号
        private readonly string strMoveSchemeName = "扁平调货(渠道竖排)调货明细输出项目";      //调货单缺省方案名称
        private List<string> FixColumns = null;//固定列
        private DataSet _DsMain = null;
        private DataTable _DtGoodsSizeCancel = null;//商品尺寸明码对照表
        /// <summary>
        /// Obtained once when the form is constructed and reused for every report call on this
        /// form.
        /// </summary>
        private readonly Torvoza.Report.Agent.ReportService.ReportService reportService = Torvoza.Report.Agent.Service.GetReportService(false);
        /// <summary>
        /// Built in the Load handler as an integer-only spin editor limited to 0..99999999 with a
        /// digits-only mask.
        /// </summary>
        RepositoryItemSpinEdit riteMoveQty = null; //调货数量列编辑
        private readonly ContextMenuManager contextMenuManager;
        private BackgroundWorker autoAdjustWorker;
        /// <summary>
        /// Sets the direction in BtnMoveOK_Click. When true, the move rows are the source and the
        /// focused sorting row receives the quantity. When false, the focused row gives stock to
        /// the move rows. It also swaps the bill types mapped for mixed stock types.
        /// </summary>
        private bool isLoadOut = false;
        private bool isMax;
        private DockVisibility oldDockPictureVisibility;
        private int oldWidth;
        private int oldHeight;
        private int oldX;
        private int oldY;
        #endregion

        #region "控件"
        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private DevGridControl dgBillList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillList;
        private SimpleButton btnCancel;
        private SimpleButton btnSaveSorting;
        private SimpleButton btnTempSave;
        private SimpleButton btnSerchDetail;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu1;
        private CheckEdit chkPost;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ButtonEdit bteTemp;
        private System.Windows.Forms.Label label9;
        private GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Torvoza.Eip.Controls.ButtonEditSelect bmsCustomer;
        private Torvoza.Eip.Controls.ButtonEditSelect bmsGoods;
        private Torvoza.Eip.Controls.ButtonEditSelect bmsWarehouse;
        private DateEdit deSaleFrom;
        private DateEdit deSaleTo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DateEdit deSorting_Date;
        private TextEdit txtManual_ID;
        private ComboBoxEdit cboType;
        private MemoEdit txtRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private CheckEdit chkFixLeftColumn;
        private BarButtonItem btnExport;
        private BarButtonItem barCannel;
        private PopupMenu popupMenu2;
        private CheckEdit chkFilterZeroSotckSaleGoods;
        private System.Windows.Forms.Label label10;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit2;
        private SimpleButton exportDetail;
        private CheckEdit chkFilterZeroSotckSaleCustomer;
        private System.Windows.Forms.Label label11;
        private BarButtonItem btnSetIn;
        private BarButtonItem btnSetOut;
        private Torvoza.Controls.ButtonEditOutputItemSelect bteOutSorting;
        private Torvoza.Controls.ButtonEditOutputItemSelect bteOutMove;
        private SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel2;
        private SimpleButton btnMoveCancel;
        private SimpleButton btnMoveOK;
        private System.Windows.Forms.Label label12;
        private BandGridControl bdgMove;
        private BandGridControl bdgSorting;
        protected DockManager dockManager;
        private XtraUserControl xtraUserControl1;
        private DockPanel dockPicture;
        private ControlContainer dockPanel1_Container;
        private Torvoza.Eip.Controls.GoodsPicture goodsPicture1;
        private System.Windows.Forms.Label label13;
        private CheckedComboBoxEdit cbeCheckType;
        private LabelControl labelControl2;
        private SimpleButton btnAutoAdjustRuleSetting;
        private SimpleButton btnAutoAdjustByRule;
        private SimpleButton btnAutoAdjustLog;
        private LabelControl labelControl3;
        private ProgressBarControl pbcAutoAdjustSchedule;
        private ComboBoxEdit cboRule;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        #endregion

        #region "构造函数"
        public AdjustGoodsFlatByCustVerticalForm()
        {
            // Creates the designer controls only; grid event handlers are attached later in the
            // Load handler, after the grids' inner views exist.
            this.InitializeComponent();
        }
        #endregion

        #region "事件"
        /// <summary>
        /// 表单加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustGoodsFlatForm_Load( object sender, EventArgs e )
        {
            //注册快捷键事件
            this.KeyDown += new KeyEventHandler(AdjustGoodsFlatForm_KeyDown);

            //配货明细的表格
            this.bdgSorting.advBandedGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(BgvSorting_FocusedRowChanged);
            // Custom drawing and per-cell style handlers colour the sorting grid; drag-drop below
            // reapplies size column colours after bands are moved.
            this.bdgSorting.advBandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.BgvSorting_CustomDrawCell);
            this.bdgSorting.advBandedGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.BgvSorting_RowCellStyle);
            this.bdgSorting.advBandedGridView1.MouseUp += new MouseEventHandler(BgvSorting_MouseUp);
            // ValidateRow is paired with InvalidRowException so the form, not the grid's default
            // dialog, decides what happens when a sorting row fails validation.
            this.bdgSorting.advBandedGridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.BgvSorting_ValidateRow);
            this.bdgSorting.advBandedGridView1.InvalidRowException += new InvalidRowExceptionEventHandler(this.BgvSorting_InvalidRowException);
            //可拖动列块
            this.bdgSorting.advBandedGridView1.DragObjectDrop += BgvSorting_DragObjectDrop;

            //调货明细的表格
            this.bdgMove.advBandedGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.BgvMove_FocusedRowChanged);
            // Move quantities are checked while the cell editor is still open, before the value
            // reaches the move grid's data source.
            this.bdgMove.advBandedGridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.BgvMove_ValidatingEditor);
            this.bdgMove.advBandedGridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.BgvMove_CustomDrawCell);
            this.bdgMove.advBandedGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.BgvMove_RowCellStyle);
            //可拖动的块
            this.bdgMove.advBandedGridView1.DragObjectDrop += BdgMove_DragObjectDrop;
            this.bdgMove.advBandedGridView1.CellValueChanged += BgvMove_CellValueChanged;
            this.bdgMove.advBandedGridView1.MouseUp += BgvMove_MouseUp;
            // Opens the editor on the first click, so move quantities can be typed without a prior
            // focusing click.
            this.bdgMove.advBandedGridView1.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            //载入基础数据
            this.InitData();

            // The form always opens on the first tab, whatever tab was selected in the designer.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;

            //读取界面数据
            this.chkFixLeftColumn.Checked = ConvertService.ConvertToBool(LocalDataOper.ReadDataXml(this.Name, "chkFixLeftColumn"));
            // Hides Panel1 at start; the F3 picture toggle in the KeyDown handler works only while
            // Panel1 stays hidden.
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // 检查权限判断是否显示自动配货功能菜单、按钮
            bool autoAdjustRight = AccessRightManager.IsHaveRight("AdjustGoodsFlatByCustVerticalAutoAdjustRuleSet");
            if (!autoAdjustRight)
            {
                // The group box is shrunk by the row height, rounded up, before that row is
                // zeroed. Reversing the two lines would subtract 0 and leave an empty gap.
                this.groupControl3.Height -= (int)Math.Ceiling(this.tableLayoutPanel3.RowStyles[2].Height);
                this.tableLayoutPanel3.RowStyles[2].Height = 0;
                this.btnAutoAdjustRuleSetting.Visible = false;
            }
            // The progress bar stays hidden until an auto-adjust run reports progress.
            this.pbcAutoAdjustSchedule.Visible = false;
            autoAdjustRight = AccessRightManager.IsHaveRight("AdjustGoodsFlatByCustVerticalAutoAdjust");
            if (!autoAdjustRight)
            {
                this.btnAutoAdjustByRule.Visible = false;
                this.btnAutoAdjustLog.Visible = false;
                this.labelControl3.Visible = false;
                this.cboRule.Visible = false;
                // Zeroing these three column widths lets the table layout close the gap left by
                // the hidden rule controls.
                this.tableLayoutPanel5.ColumnStyles[2].Width = 0;
                this.tableLayoutPanel5.ColumnStyles[3].Width = 0;
                this.tableLayoutPanel5.ColumnStyles[4].Width = 0;
            }
            // Progress reporting and cancellation are both enabled; FormClosing relies on
            // cancellation to stop a running job.
            this.autoAdjustWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            this.autoAdjustWorker.DoWork += AutoAdjustWorker_DoWork;

            this.autoAdjustWorker.ProgressChanged += AutoAdjustWorker_ProgressChanged;

            this.autoAdjustWorker.RunWorkerCompleted += AutoAdjustWorker_RunWorkerCompleted;

            this.riteMoveQty = new RepositoryItemSpinEdit
            {
                IsFloatValue = false,
                MinValue = 0,
                MaxValue = 99999999
            };
            // The regex mask "\d*" admits only digits, so a minus sign or decimal point cannot be
            // typed even though MinValue is already 0.
            this.riteMoveQty.Mask.MaskType = MaskType.RegEx;
            this.riteMoveQty.Mask.EditMask = @"\d*";
            // 可变窗体显示
            this.goodsPicture1.PictureDoubleClick += new GoodsPicture.PictureDoubleClickEvent(this.GoodsPicture1_PictureDoubleClick);
            // Applies the stored state of the picture panel once the handlers above are attached.
            this.RestorePicturePanel();
        }

        //配货单列背景色同步更新事件
        private void BgvSorting_DragObjectDrop( object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e )
        {
            // Moving a band can change which columns are size columns in each position, so the
            // size column background colours are reapplied to the whole sorting grid.
            this.SetGridViewSizeColumnBackColor(bdgSorting);
        }

        //调货单列背景色同步更新事件
        private void BdgMove_DragObjectDrop( object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e )
        {
            this.SetGridViewSizeColumnBackColor(bdgMove);
        }



        /// <summary>
        /// 主界面快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustGoodsFlatForm_KeyDown( object sender, KeyEventArgs e )
        {
            // F3 acts only on the second tab and only while the split container's first panel is
            // hidden; in any other state the key is ignored.
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2 && this.splitContainerControl1.Panel1.Visible == false)
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (this.dockPicture.Visibility == DockVisibility.Visible)
                    {
                        this.dockPicture.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        this.dockPicture.Visibility = DockVisibility.Visible;
                        // Focus goes back to the sorting grid. The focused-row handler is then
                        // called directly with null arguments so the picture shows the current row
                        // as soon as the panel reappears.
                        this.bdgSorting.Focus();
                        this.BgvSorting_FocusedRowChanged(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// 表单关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdjustGoodsFlatForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            bool isExit = false; //配货表是否有记录
            // Any row left in the sorting grid counts as unfinished work that would be lost on
            // close.
            if (this.bdgSorting.advBandedGridView1.RowCount > 0)
                isExit = true;
            if (isExit)
            {
                // The default button is No, so pressing Enter keeps the form open.
                if (XtraMessageBox.Show("配货未完成，请确认是否退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            // The column-fixing preference is saved even when the close is cancelled; the Load
            // handler reads it back under the same form name and key.
            LocalDataOper.WriteDataXml(this.Name, "chkFixLeftColumn", this.chkFixLeftColumn.Checked.ToString());
            // The worker is asked to stop only when the form really closes; a cancelled close
            // leaves a running job untouched.
            if (!e.Cancel && this.autoAdjustWorker.IsBusy)
            {
                this.autoAdjustWorker.CancelAsync();
            }
        }

        /// <summary>
        /// 撤销尺码调货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarCannel_ItemClick( object sender, ItemClickEventArgs e )
        {
            // A negative handle means no ordinary data row is focused, so there is nothing to
            // undo.
            int handle = this.bdgSorting.advBandedGridView1.FocusedRowHandle;
            GridColumn column = this.bdgSorting.advBandedGridView1.FocusedColumn;
            if (handle < 0)
                return;
            string field = column.FieldName;
            // The focused column must be named "MoveStock$<size>". For "MoveStock$S3" the part
            // before '$' is "MoveStock" and "S3" is checked as a size column.
            if (field.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(field.Split('$')[1]))
            {
                BusinessCommon.ShowMessage("请选择调货数量尺码列进行撤销", "");
                return;
            }

            DataTable dt = this.dgBillList.DataSource as DataTable;
            if (dt == null)
                return;

            string sizeColumn = field.Split('$')[1];

            DataRow drCurrent = this.bdgSorting.advBandedGridView1.GetDataRow(handle);
            // Collects bill lines for the focused row's goods, colour and length (trimmed,
            // case-insensitive) that hold a nonzero quantity in the chosen size.
            DataRow[] drs = dt.AsEnumerable().Where(x =>
                ConvertService.ConvertToString(x["Goods_No"]).Trim().Equals(
                    drCurrent["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            && ConvertService.ConvertToString(x["ColorID"]).Trim().Equals(
                    drCurrent["ColorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            && ConvertService.ConvertToString(x["Long"]).Trim().Equals(
                    drCurrent["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            && ConvertService.ConvertToInt(x[sizeColumn]) != 0
            ).ToArray();
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("没有可撤销的数据", "");
                return;
            }

            // The clone copies the schema, and each matched row's values are copied in the same
            // order. This keeps dtCancel.Rows[n] aligned with drs[n], so the values stay readable
            // after originals are removed from dt.
            DataTable dtCancel = dt.Clone();
            for (int i = 0; i < drs.Length; i++)
            {
                dtCancel.Rows.Add(drs[i].ItemArray);
            }

            DataTable dtSorting = this.bdgSorting.DataSource;
            // Every sorting row for the same goods, colour and length, across all stock holders,
            // is searched below for the two ends of each bill line.
            DataRow[] drSortings = dtSorting.AsEnumerable().Where(x =>
                ConvertService.ConvertToString(x["Goods_No"]).Trim().Equals(
                    drCurrent["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            && ConvertService.ConvertToString(x["ColorID"]).Trim().Equals(
                    drCurrent["ColorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            && ConvertService.ConvertToString(x["Long"]).Trim().Equals(
                    drCurrent["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
            ).ToArray();

            // Maps a bill type to (source StockType, target StockType). For example, "Renotice"
            // looks for the source among StockType 1 rows and the target among StockType 2 rows.
            Dictionary<string, Tuple<int, int>> typeDic = new Dictionary<string, Tuple<int, int>> {
                {"Renotice",Tuple.Create(1,2)},
                {"ApplyOut",Tuple.Create(2,2)},
                {"ShopApplyOut",Tuple.Create(1,1)},
                {"Sorting",Tuple.Create(2,1)}
            };

            // Walks the matches backwards; each step clears one bill line's size and may remove
            // that line from the bill list.
            for (int n = drs.Length - 1; n >= 0; n--)
            {
                string outItem = ConvertService.ConvertToString(dtCancel.Rows[n]["OutItem"]).Trim();
                string inItem = ConvertService.ConvertToString(dtCancel.Rows[n]["InItem"]).Trim();
                string billType = ConvertService.ConvertToString(dtCancel.Rows[n]["billType"]).Trim();

                DataRow drOut = null;
                DataRow drIn = null;
                if (typeDic.ContainsKey(billType))
                {
                    Tuple<int, int> stockTypeTuple = typeDic[billType];
                    int outStockType = stockTypeTuple.Item1;
                    int inStockType = stockTypeTuple.Item2;
                    // The source row is the sorting row with the mapped stock type whose StockID
                    // equals the bill's OutItem; the target row matches InItem the same way.
                    drOut = drSortings.AsEnumerable().FirstOrDefault(
                        x => ConvertService.ConvertToInt(x["StockType"]) == outStockType
                          && ConvertService.ConvertToString(x["StockID"]).Trim() == outItem);
                    drIn = drSortings.AsEnumerable().FirstOrDefault(
                        x => ConvertService.ConvertToInt(x["StockType"]) == inStockType
                          && ConvertService.ConvertToString(x["StockID"]).Trim() == inItem);
                }

                // An unknown bill type leaves both rows null, so only the bill line's own size
                // cell is cleared.
                if (drOut != null)
                {
                    // Both ends lose the moved value for this size; the cell becomes DBNull rather
                    // than being recalculated.
                    drOut["MoveStock$" + sizeColumn] = DBNull.Value;
                }
                if (drIn != null)
                {
                    drIn["MoveStock$" + sizeColumn] = DBNull.Value;
                }

                drs[n][sizeColumn] = DBNull.Value;

                // The bill line is removed only when none of S1..S{MaxSizeCount} is still
                // positive. A line that still has S2 = 3 after S1 is cleared stays in the list.
                bool shouldDelete = true;
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    shouldDelete = shouldDelete && !(ConvertService.ConvertToInt(drs[n]["S" + i.ToString()]) > 0);
                }

                if (shouldDelete)
                {
                    dt.Rows.Remove(drs[n]);
                }
            }
        }

        /// <summary>
        /// 导入方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BteTemp_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            // Loads the saved temporary lists of the current user; the BillType column is dropped
            // so it is not offered in the picker.
            DataSet dsTemp = Torvoza.Fgs.Agent.AdjustGoodsFlatByCustVertical.SelectSmartSortingList(GlobalObject.UserID);
            if (dsTemp.Tables[0].Columns.Contains("BillType"))
            {
                dsTemp.Tables[0].Columns.Remove("BillType");
            }
            // FieldCaptionList and FieldList pair by position, 12 captions for 12 fields, and the
            // picker filters on SmartSortingID.
            var form = new SelectFormEx
            {
                ModuleName = AdjustGoodsFlatByCustVerticalForm.ModuleName,
                FilterFieldID = "SmartSortingID",
                FilterTagID = LanguageManager.GetLanguage("", "", "临时单"),
                FilterValueID = "",
                FilterTable = dsTemp.Tables[0],
                FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "临时单"), LanguageManager.GetLanguage("", "", "手工单号"), LanguageManager.GetLanguage("", "", "单据日期"), LanguageManager.GetLanguage("", "", "销售日期开始"), LanguageManager.GetLanguage("", "", "销售日期截止"), LanguageManager.GetLanguage("", "", "仓库编号"), LanguageManager.GetLanguage("", "", "仓库名称"), "备注", "录入时间", "录入人", "录入人名称", "订货类型" },
                FieldList = new string[] { "SmartSortingID", "Manual_ID", "BillDate", "OrderBeginDate", "OrderEndDate", "Warehouse_No", "Warehouse_Na", "Remark", "Input_Time", "Operator", "UserName", "Type" }
            };

            if (form.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = form.DataRowReturn;
                this.bteTemp.Text = ConvertService.ConvertToString(dr["SmartSortingID"]);
                // Only an OK result loads a temporary list, by the SmartSortingID of the chosen
                // row.
                ShowTemp(this.bteTemp.Text);
            }
            // The picker is disposed whether the user confirmed or cancelled.
            form.Dispose();
        }
        /// <summary>
        /// 配置调货输出项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBill_OutPutRight_Click( object sender, EventArgs e )
        {
            // Nothing is saved when no output items have been chosen.
            if (this.bteOutMove.OutputItemSelectedData == null)
                return;

            // A copy is saved so the selector keeps its own table, since a DataTable can belong to
            // only one DataSet; the copy is renamed before it is added to the new set.
            DataTable dtOutPut = this.bteOutMove.OutputItemSelectedData.Copy();
            dtOutPut.TableName = "ReportSchemeField";

            DataSet ds = new DataSet();
            ds.Tables.Add(dtOutPut);

            if (string.IsNullOrWhiteSpace(this._MoveSchemeID))
            {
                // The first save creates a per-user scheme under the default name, then
                // InitializeMoveScheme reloads the move scheme state; later saves overwrite the
                // scheme identified by _MoveSchemeID.
                ReportScheme.SaveAsScheme(this.strMoveSchemeName, this.strMoveReportModuleID, GlobalObject.UserID, true, ds);
                this.InitializeMoveScheme();
            }
            else
            {
                ReportScheme.SaveScheme(_MoveSchemeID, ds);
            }

        }

        private void BtnCancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExport_ItemClick( object sender, ItemClickEventArgs e )
        {
            this.bdgSorting.Export();
        }


        /// <summary>
        /// 撤销调货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveCancel_Click( object sender, EventArgs e )
        {
            // Pending edits in the focused sorting row are discarded before EndMove closes the
            // move mode.
            this.bdgSorting.advBandedGridView1.CancelUpdateCurrentRow();

            this.EndMove();
        }

        /// <summary>
        /// 保存调货信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveOK_Click( object sender, EventArgs e )
        {
            // Commits the value still open in a move grid cell, so the loop below reads it from
            // the data source.
            bdgMove.advBandedGridView1.PostEditor();
            // The focused sorting row is the fixed side of every move; its stock, goods, colour
            // and length are read once for all move rows.
            string focusedStockID = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockID").ToString();
            string focusedStockName = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockName").ToString();
            int focusedStockType = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockType"));
            string strGoods_No = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No").ToString().Trim();
            string strColorID = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID").ToString().Trim();
            string strLong = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long").ToString().Trim();

            // Keyed by (focused StockType, move row StockType). Only the four pairs of types 1 and
            // 2 are present. For mixed pairs isLoadOut swaps the bill type: focused 1 with move 2
            // gives "Renotice" when false and "Sorting" when true.
            Dictionary<Tuple<int, int>, Tuple<string, string>> dicType =
                new Dictionary<Tuple<int, int>, Tuple<string, string>>
            {
                    {Tuple.Create(1,1),Tuple.Create("ShopApplyOut","店铺调出通知") },
                    {Tuple.Create(1,2),Tuple.Create(isLoadOut?"Sorting":"Renotice",isLoadOut?"配货单":"店铺退货通知") },
                    {Tuple.Create(2,1),Tuple.Create(isLoadOut?"Renotice":"Sorting",isLoadOut?"店铺退货通知":"配货单") },
                    {Tuple.Create(2,2),Tuple.Create("ApplyOut","仓库调出通知") }
            };

            foreach (DataRow drMove in this.bdgMove.DataSource.Rows)
            {
                string stockIDOfMove = drMove["StockID"].ToString().Trim();
                string stockNameOfMove = drMove["StockName"].ToString().Trim();
                int stockTypeOfMove = ConvertService.ConvertToInt(drMove["StockType"]);
                string billTypeDesc = string.Empty;
                string billType = string.Empty;
                // The source and target sides swap with isLoadOut; the bill line is built from
                // these values.
                string outID = isLoadOut ? stockIDOfMove : focusedStockID;
                string outName = isLoadOut ? stockNameOfMove : focusedStockName;
                string inID = isLoadOut ? focusedStockID : stockIDOfMove;
                string inName = isLoadOut ? focusedStockName : stockNameOfMove;
                var billTypeTuple = dicType[Tuple.Create(focusedStockType, stockTypeOfMove)];
                billType = billTypeTuple.Item1;
                billTypeDesc = billTypeTuple.Item2;

                //配货表 调入仓的 数据源
                DataRow drTypeInGoods = bdgSorting.DataSource.AsEnumerable().FirstOrDefault(x =>
                      ConvertService.ConvertToString(x["Goods_No"]).Trim() == strGoods_No
                  && ConvertService.ConvertToString(x["ColorID"]).Trim() == strColorID
                  && ConvertService.ConvertToString(x["Long"]).Trim() == strLong
                  && ConvertService.ConvertToInt(x["StockType"]) == stockTypeOfMove
                  && ConvertService.ConvertToString(x["StockID"]).Trim() == stockIDOfMove
                  );
                // Each size S1..S{MaxSizeCount} is processed, so sizes with a zero quantity still
                // rewrite the focused cell.
                for (int qi = 1; qi <= CacheManager.MaxSizeCount; qi++)
                {
                    string sizeColumn = "MoveStock$S" + qi.ToString();
                    // moveQty is what the user entered for this move row; inQty is the move row's
                    // "AllMoveStock" value, used below as the base for the counterpart row.
                    int moveQty = ConvertService.ConvertToInt(drMove[sizeColumn]);
                    int inQty = ConvertService.ConvertToInt(drMove["AllMoveStock$S" + qi.ToString()]);
                    int sortingQty = ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue(sizeColumn));
                    // For example, a focused cell holding 5 with a move of 2 becomes 3 when
                    // isLoadOut is false and 7 when it is true.
                    bdgSorting.advBandedGridView1.SetFocusedRowCellValue(sizeColumn, isLoadOut ? sortingQty + moveQty : sortingQty - moveQty);

                    // The counterpart cell is set from inQty, not from its own current value. With
                    // inQty 1 and moveQty 2 it becomes 3 when isLoadOut is false and -1 when it is
                    // true.
                    if (drTypeInGoods != null)
                        drTypeInGoods["MoveStock$S" + qi.ToString()] = isLoadOut ? inQty - moveQty : inQty + moveQty;

                    // Only nonzero quantities produce a bill line, one per size per move row, tied
                    // to the focused sorting row.
                    if (moveQty != 0)
                        SetBillList(billType, billTypeDesc, outID, outName, inID, inName, moveQty, "S" + qi.ToString(), null, this.bdgSorting.advBandedGridView1.GetFocusedDataRow());
                }
            }

            // The focused row's new size values are committed before EndMove closes the move mode.
            this.bdgSorting.advBandedGridView1.UpdateCurrentRow();
            this.bdgSorting.advBandedGridView1.PostEditor();

            this.EndMove();
        }

        #endregion
    }
}
