/*
 * A WinForms dashboard form with four analysis panels, each with its own date range, filter
 * selectors, refresh button and BackgroundWorker; the control suffixes _ISP, _SIC, _AOPSS and
 * _PASBA tie each control to its panel. On Load the steps run in a fixed order: InitControlStatus
 * loads the dictionary DataSet, sets up the selectors, combo boxes and workers, and fills the two
 * 20-item placeholder lists. InitDateControl then routes all four date link labels to one shared
 * handler and hooks the shared date-preset popup, InitDateControlDate fills each begin/end pair,
 * and RefreshAll starts the four panel refreshes. The shared state is BeginDateEdit/EndDateEdit:
 * the link handler points them at the clicked panel's pair just before the popup opens, so one
 * popup serves all four panels. Activated and Leave switch a DevExpress mouse-wheel setting off
 * and back on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Torvoza.Eip.GoodsDisplayBoard
{
    public partial class frmGoodsDisplayBoard : Torvoza.Controls.Form
    {
        #region 控件
        /// <summary>
        /// Controls are matched by naming in places, not only by reference; dateLabel_LinkClicked
        /// switches on the Name strings of the lk_ labels, so renaming one in the designer silently
        /// breaks that match.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Regent.Windows.PictureEditRegent pic_Run_AOPSS;
        private System.Windows.Forms.Label lb_AnalysisOfProductSalesSituation;
        private System.Windows.Forms.LinkLabel lk_AOPSS;
        private DevExpress.XtraEditors.DateEdit deBegin_AOPSS;
        private DevExpress.XtraEditors.DateEdit deEnd_AOPSS;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh_AOPSS;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Regent.Windows.PictureEditRegent pic_Run_PASBA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lk_PASBA;
        private DevExpress.XtraEditors.DateEdit deBegin_PASBA;
        private DevExpress.XtraEditors.DateEdit deEnd_PASBA;
        private DevExpress.XtraEditors.SimpleButton btn_RefreshPASBA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Regent.Windows.PictureEditRegent pic_Run_ISP;
        private System.Windows.Forms.Label lb_InventoryStructureProportion;
        private System.Windows.Forms.LinkLabel lk_ISP;
        /// <summary>
        /// The ISP panel declares only an end-date editor here; its begin editor is the deBegin_ISP
        /// field created in code further down.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEnd_ISP;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh_ISP;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private Regent.Windows.PictureEditRegent pic_Run_SIC;
        private System.Windows.Forms.Label lb_SalesInventoryComparison;
        private System.Windows.Forms.LinkLabel lk_SIC;
        private DevExpress.XtraEditors.DateEdit deBegin_SIC;
        private DevExpress.XtraEditors.DateEdit deEnd_SIC;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh_SIC;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private System.Windows.Forms.TableLayoutPanel table_Data_PASBA;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label10;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectCustomer_PASBA;
        private System.Windows.Forms.Label label5;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectWarehouse_PASBA;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectGoods_PASBA;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraBars.BarButtonItem menuCalculate;
        protected DevExpress.XtraBars.BarButtonItem menuExportExcel;
        private DevExpress.XtraBars.BarButtonItem bbiQuery;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraBars.BarStaticItem bsiStatus;
        private DevExpress.XtraBars.BarStaticItem bsiTimes;
        private DevExpress.XtraBars.BarStaticItem bsiRowCount;
        private DevExpress.XtraBars.BarSubItem bsiScheme;
        private DevExpress.XtraBars.BarButtonItem bbiScheme;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAs;
        private DevExpress.XtraBars.BarEditItem bedSchemeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        private DevExpress.XtraBars.BarEditItem beiProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem bbiQueryAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiClearCondition;
        private DevExpress.XtraBars.BarButtonItem bbiThisYear;
        private DevExpress.XtraBars.BarButtonItem bbiThisMonth;
        private DevExpress.XtraBars.BarButtonItem bbiThisWeek;
        private DevExpress.XtraBars.BarButtonItem bbiLastMonth;
        private DevExpress.XtraBars.BarButtonItem bbiLastWeek;
        private DevExpress.XtraBars.BarButtonItem bbiLastYear;
        private DevExpress.XtraBars.BarButtonItem bbiToday;
        private DevExpress.XtraBars.BarButtonItem bbiYesterday;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        /// <summary>
        /// Shared date-preset popup for all four panels; InitDateControl subscribes to ItemClick on
        /// this menu's Manager, and dateLabel_LinkClicked shows it at the cursor.
        /// </summary>
        public DevExpress.XtraBars.PopupMenu MenuDateType;
        private System.Windows.Forms.ToolTip tip_Pic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label7;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectCustomer_ISP;
        private System.Windows.Forms.Label label8;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectWarehouse_ISP;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQueryGoodsType_ISP;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbeQueryGoodsValue_ISP;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTarget_ISP;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraCharts.ChartControl chart_StockStruct_ISP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectCustomer_SIC;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQueryGoodsType_SIC;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbeQueryGoodsValue_SIC;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTarget_SIC;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraCharts.ChartControl chart_SIC;
        private System.Windows.Forms.Label label4;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectWarehouse_SIC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private System.Windows.Forms.TableLayoutPanel table_Data_AOPSS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectCustomer_AOPSS;
        private System.Windows.Forms.Label label9;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectGoods_AOPSS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTarget_AOPSS;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        #endregion

        #region 属性或全局变量
        /// <summary>
        /// Begin editor of whichever panel's date link was clicked last; it is null until the first
        /// click and keeps pointing at that panel until another link is clicked.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit BeginDateEdit { get; set; }//设置当前控件为时间选择
        /// <summary>
        /// End editor paired with BeginDateEdit; both are always assigned together in
        /// dateLabel_LinkClicked, so they refer to the same panel.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit EndDateEdit { get; set; }//设置当前控件为时间选择
        /// <summary>
        /// The server date is read once, while the field initializer runs as the form is
        /// constructed, and .Date drops the time part; the value does not move forward if the form
        /// stays open past midnight.
        /// </summary>
        private System.DateTime currentDate = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
        /// <summary>
        /// Filled by InitControlStatus; the ISP and SIC value lists read the tables Brand,
        /// Category, Range, Pattern, Year and Season, each through a column with the same name as
        /// its table.
        /// </summary>
        private DataSet dsDictData = null;                      //字典数据源

        /// <summary>
        /// Created in code rather than declared with the designer controls, so the ISP panel still
        /// has a begin/end pair for InitDateControlData and for the date popup.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deBegin_ISP = new DateEdit();
        /// <summary>
        /// InitControlStatus appends 20 default-constructed items to this list.
        /// </summary>
        List<AnalysisOfProductSalesSituation> analysisOfProductSalesSituationList = new List<AnalysisOfProductSalesSituation>();
        /// <summary>
        /// InitControlStatus likewise appends 20 default-constructed items here.
        /// </summary>
        List<ProductionAndSalesBalanceAnalysis> productionAndSalesBalanceAnalysisList = new List<ProductionAndSalesBalanceAnalysis>();
        /// <summary>
        /// One worker per panel; InitControlStatus attaches the DoWork and RunWorkerCompleted
        /// handlers and enables cancellation, and Load runs it before RefreshAll.
        /// </summary>
        private BackgroundWorker backISP = new BackgroundWorker();
        private BackgroundWorker backSIC = new BackgroundWorker();
        private BackgroundWorker backAOPSS = new BackgroundWorker();
        private BackgroundWorker backPASBA = new BackgroundWorker();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 重写事件
        /// <summary>
        /// InitializeComponent must run first so that the controls exist before the activation and
        /// leave handlers are attached.
        /// </summary>
        public frmGoodsDisplayBoard()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmGoodsDisplayBoard_Activated);
            this.Leave += new EventHandler(FrmGoodsDisplayBoard_Leave);
        }

        /// <summary>
        /// SmartMouseWheelProcessing is a static DevExpress setting, so it affects every DevExpress
        /// editor in the process; Leave turns it back on.
        /// </summary>
        private void FrmGoodsDisplayBoard_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Drawing.MouseWheelHelper.SmartMouseWheelProcessing = true;
        }

        /// <summary>
        /// Turned off while this form is active; because the setting is global, other forms also
        /// see it off until Leave runs.
        /// </summary>
        private void FrmGoodsDisplayBoard_Activated(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Drawing.MouseWheelHelper.SmartMouseWheelProcessing = false;
        }
        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsDisplayBoard_Load(object sender, EventArgs e)
        {
            //初始化控制状态
            InitControlStatus();
            //初始化时间控件
            InitDateControl();
            //时间赋值
            InitDateControlDate();
            // Runs last, so the workers' handlers, selectors and date pairs set up by the three
            // calls above are in place before any panel refresh starts.
            RefreshAll();
        }

        /// <summary>
        /// 初始化控制状态
        /// </summary>
        private void InitControlStatus()
        {
            // The dictionary data for the current user must be loaded before
            // InitcbxQueryGoodsType_ISP/SIC run below; each of those skips its rebuild while
            // dsDictData is null.
            dsDictData = GlobalDisplayBoard.GetDictData(GlobalObject.UserID).Result;

            //库存结构
            bteSelectCustomer_ISP.Caption = "渠道选择";
            // Every selector gets its own FormSelect instance with multi-select on; no selector
            // instance is shared between panels.
            bteSelectCustomer_ISP.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };
            bteSelectWarehouse_ISP.Caption = "仓库选择";
            bteSelectWarehouse_ISP.FormSelect = new FormSelect()
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = true
            };

            cbxQueryGoodsType_ISP.Properties.Items.Clear();
            // These six item texts must match the case labels in InitcbxQueryGoodsType_ISP
            // exactly; any other text leaves the value list empty.
            cbxQueryGoodsType_ISP.Properties.Items.AddRange(new object[] { "按品牌", "按类别", "按系列", "按款型", "按年份", "按季节" });
            // The default text is set before TextChanged is subscribed, so it does not fire the
            // handler; the value list is built by the explicit call to InitcbxQueryGoodsType_ISP
            // below.
            cbxQueryGoodsType_ISP.Text = "按品牌";
            cbxQueryGoodsType_ISP.TextChanged += new EventHandler(cbxQueryGoodsType_ISP_TextChanged);

            cbxTarget_ISP.Properties.Items.Clear();
            // The ISP measure is either actual stock quantity or stock tag amount; the SIC and
            // AOPSS measures use their own item sets.
            cbxTarget_ISP.Properties.Items.AddRange(new object[] { "实际库存数", "库存吊牌额" });
            cbxTarget_ISP.Text = "实际库存数";
            InitcbxQueryGoodsType_ISP();
            // Without WorkerSupportsCancellation, calling CancelAsync on this worker throws
            // InvalidOperationException.
            backISP.WorkerSupportsCancellation = true;
            backISP.DoWork += new DoWorkEventHandler(BackISP_DoWork);
            backISP.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackISP_RunWorkerCompleted);

            //进销存比较
            bteSelectCustomer_SIC.Caption = "渠道选择";
            bteSelectCustomer_SIC.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };
            bteSelectWarehouse_SIC.Caption = "仓库选择";
            bteSelectWarehouse_SIC.FormSelect = new FormSelect()
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = true
            };

            cbxQueryGoodsType_SIC.Properties.Items.Clear();
            cbxQueryGoodsType_SIC.Properties.Items.AddRange(new object[] { "按品牌", "按类别", "按系列", "按款型", "按年份", "按季节" });
            // As with ISP, the default is set before the TextChanged subscription, and
            // InitcbxQueryGoodsType_SIC is called explicitly a few lines below.
            cbxQueryGoodsType_SIC.Text = "按品牌";
            cbxQueryGoodsType_SIC.TextChanged += new EventHandler(cbxQueryGoodsType_SIC_TextChanged);

            cbxTarget_SIC.Properties.Items.Clear();
            // SIC measures are quantity or tag amount, which differ from the ISP item texts.
            cbxTarget_SIC.Properties.Items.AddRange(new object[] { "数量", "吊牌额" });
            cbxTarget_SIC.Text = "数量";
            InitcbxQueryGoodsType_SIC();
            // Cancellation is enabled for the same reason as backISP.
            backSIC.WorkerSupportsCancellation = true;
            backSIC.DoWork += new DoWorkEventHandler(BackSIC_DoWork);
            backSIC.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackSIC_RunWorkerCompleted);
            //产销存平衡分析
            for (int i = 0; i < 20; i++)
            {
                // Each pass adds one default-constructed object, so the list holds 20 entries
                // after the loop.
                AnalysisOfProductSalesSituation asss = new AnalysisOfProductSalesSituation();            
                analysisOfProductSalesSituationList.Add(asss);
            }
            // Draws a single-line border around every cell of this table.
            tableLayoutPanel9.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            bteSelectCustomer_AOPSS.Caption = "渠道选择";
            bteSelectCustomer_AOPSS.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };
            bteSelectGoods_AOPSS.Caption = "货品选择";
            bteSelectGoods_AOPSS.FormSelect = new FormSelect()
            {
                QueryControl = new QueryGoods(),
                IsMultiSelect = true
            };       
                         
            cbxTarget_AOPSS.Properties.Items.Clear();
            // Three sales measures: quantity, tag amount and business amount; the default is
            // quantity.
            cbxTarget_AOPSS.Properties.Items.AddRange(new object[] { "销售数量", "销售吊牌额", "销售生意额" });
            cbxTarget_AOPSS.Text = "销售数量";

            // Cancellation is enabled and both handlers are wired before RefreshAll can start this
            // worker.
            backAOPSS.WorkerSupportsCancellation = true;
            backAOPSS.DoWork += new DoWorkEventHandler(BackAOPSS_DoWork);
            backAOPSS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackAOPSS_RunWorkerCompleted);
     
            //供需平衡分析表
            for (int i = 0; i < 20; i++)
            {
                // Each pass adds one default-constructed object, so the list holds 20 entries
                // after the loop.
                ProductionAndSalesBalanceAnalysis paSBA = new ProductionAndSalesBalanceAnalysis();
                productionAndSalesBalanceAnalysisList.Add(paSBA);
            }
            // Draws single-line cell borders on this table.
            tableLayoutPanel4.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            bteSelectCustomer_PASBA.Caption = "渠道选择";
            bteSelectCustomer_PASBA.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };

            bteSelectGoods_PASBA.Caption = "货品选择";
            bteSelectGoods_PASBA.FormSelect = new FormSelect()
            {
                QueryControl = new QueryGoods(),
                IsMultiSelect = true
            };

            // The PASBA panel is the only one with customer, goods and warehouse selectors
            // together.
            bteSelectWarehouse_PASBA.Caption = "仓库选择";
            bteSelectWarehouse_PASBA.FormSelect = new FormSelect()
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = true
            };  
            
            // The last worker is set up here; all four now have cancellation enabled and both
            // handlers attached.
            backPASBA.WorkerSupportsCancellation = true;
            backPASBA.DoWork += new DoWorkEventHandler(BackPASBA_DoWork);
            backPASBA.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackPASBA_RunWorkerCompleted);
          
        }

        /// <summary>
        /// Any change of the grouping type rebuilds the SIC value list, which clears the values
        /// checked before.
        /// </summary>
        private void cbxQueryGoodsType_SIC_TextChanged(object sender, EventArgs e)
        {
            InitcbxQueryGoodsType_SIC();
        }

        /// <summary>
        /// Any change of the grouping type rebuilds the ISP value list, which clears the values
        /// checked before.
        /// </summary>
        private void cbxQueryGoodsType_ISP_TextChanged(object sender, EventArgs e)
        {
            InitcbxQueryGoodsType_ISP();
        }

        /// <summary>
        /// 初始化库存结构-数据
        /// </summary>
        private void InitcbxQueryGoodsType_ISP()
        {
            // When the dictionary data is null, nothing happens, not even Clear, so the list keeps
            // whatever items it had.
            if (dsDictData != null)
            {
                cbeQueryGoodsValue_ISP.Properties.Items.Clear();
                // The case labels match the six item texts added in InitControlStatus; any other
                // text leaves the list empty after Clear.
                switch (cbxQueryGoodsType_ISP.Text)
                {
                    case "按品牌":
                        {
                            // Only this brand list is de-duplicated: with rows "A", "A", "B" it
                            // gets two items, while every other list here, and all SIC lists, keep
                            // each row, duplicates included.
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Brand"].AsEnumerable().Select(a => a["Brand"].ToString()).Distinct().ToArray());
                        }
                        break;
                    case "按类别":
                        {
                            // DataTableCollection's string indexer returns null for a missing
                            // table name, so a dictionary without a Category table fails here with
                            // a NullReferenceException.
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Category"].AsEnumerable().Select(a => a["Category"].ToString()).ToArray());
                        }
                        break;
                    case "按系列":
                        {
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Range"].AsEnumerable().Select(a => a["Range"].ToString()).ToArray());
                        }
                        break;
                    case "按款型":
                        {
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Pattern"].AsEnumerable().Select(a => a["Pattern"].ToString()).ToArray());
                        }
                        break;
                    case "按年份":
                        {
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Year"].AsEnumerable().Select(a => a["Year"].ToString()).ToArray());
                        }
                        break;
                    case "按季节":
                        {
                            cbeQueryGoodsValue_ISP.Properties.Items.AddRange(dsDictData.Tables["Season"].AsEnumerable().Select(a => a["Season"].ToString()).ToArray());
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// 初始化进销存比较-数据
        /// </summary>
        private void InitcbxQueryGoodsType_SIC()
        {
            // Same null guard as the ISP version: with no dictionary data the SIC list is left
            // untouched.
            if (dsDictData != null)
            {
                cbeQueryGoodsValue_SIC.Properties.Items.Clear();
                // The case labels match the six texts added to cbxQueryGoodsType_SIC; any other
                // text leaves the list empty.
                switch (cbxQueryGoodsType_SIC.Text)
                {
                    case "按品牌":
                        {
                            // Unlike the ISP brand list, this one is not passed through Distinct,
                            // so duplicate brand rows appear as duplicate items.
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Brand"].AsEnumerable().Select(a => a["Brand"].ToString()).ToArray());
                        }
                        break;
                    case "按类别":
                        {
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Category"].AsEnumerable().Select(a => a["Category"].ToString()).ToArray());
                        }
                        break;
                    case "按系列":
                        {
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Range"].AsEnumerable().Select(a => a["Range"].ToString()).ToArray());
                        }
                        break;
                    case "按款型":
                        {
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Pattern"].AsEnumerable().Select(a => a["Pattern"].ToString()).ToArray());
                        }
                        break;
                    case "按年份":
                        {
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Year"].AsEnumerable().Select(a => a["Year"].ToString()).ToArray());
                        }
                        break;
                    case "按季节":
                        {
                            cbeQueryGoodsValue_SIC.Properties.Items.AddRange(dsDictData.Tables["Season"].AsEnumerable().Select(a => a["Season"].ToString()).ToArray());
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// 初始化时间控件事件
        /// </summary>
        private void InitDateControl()
        {
            // The event belongs to the popup's BarManager rather than to the popup menu itself,
            // and Manager_ItemClick is its handler.
            this.MenuDateType.Manager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Manager_ItemClick);
            // All four links share one handler, which tells them apart by control Name.
            lk_ISP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dateLabel_LinkClicked);
            lk_SIC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dateLabel_LinkClicked);
            lk_AOPSS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dateLabel_LinkClicked);
            lk_PASBA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dateLabel_LinkClicked);
        }

        /// <summary>
        /// 时间初始化赋值
        /// </summary>
        private void InitDateControlDate()
        {
            //库存结构
            InitDateControlData(deBegin_ISP, deEnd_ISP);
            //进销存比较
            InitDateControlData(deBegin_SIC, deEnd_SIC);
            //产销存平衡分析
            InitDateControlData(deBegin_AOPSS, deEnd_AOPSS);
            //供需平衡分析表
            InitDateControlData(deBegin_PASBA, deEnd_PASBA);
        }

        #region 刷新数据
        /// <summary>
        /// 刷新全部
        /// </summary>
        private void RefreshAll()
        {
            // Panels start in the order ISP, SIC, AOPSS, PASBA; each call covers one panel.
            RefreshISP();
            RefreshSIC();
            RefreshAOPSS();
            RefreshPASBA();
        }
        #endregion


        /// <summary>
        /// 时间控件点击事件
        /// </summary>
        private void dateLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Only the four LinkLabels wired in InitDateControl call this handler, so the cast
            // yields a LinkLabel here.
            System.Windows.Forms.LinkLabel lkSender = sender as System.Windows.Forms.LinkLabel;
            // If a label's Name matches no case, the properties keep the previous panel's pair, or
            // null before any earlier click, and the popup still opens.
            switch (lkSender.Name)
            {
                case "lk_ISP":
                    BeginDateEdit = deBegin_ISP;
                    EndDateEdit = deEnd_ISP;
                    break;
                case "lk_SIC":
                    BeginDateEdit = deBegin_SIC;
                    EndDateEdit = deEnd_SIC;
                    break;
                case "lk_PASBA":
                    BeginDateEdit = deBegin_PASBA;
                    EndDateEdit = deEnd_PASBA;
                    break;
                case "lk_AOPSS":
                    BeginDateEdit = deBegin_AOPSS;
                    EndDateEdit = deEnd_AOPSS;
                    break;
            }
            // The popup opens at the current cursor position; when one of its items is clicked,
            // BeginDateEdit and EndDateEdit still hold the pair chosen above.
            MenuDateType.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

    }
}
