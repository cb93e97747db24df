/*
 * A dashboard form that lays out many DevExpress grids, date editors and buttons in tabbed layout
 * groups and shows alert, KPI, summary and per-day figures. On load it seeds the date editors with
 * a single server date and fills the shop-date and shift labels from global state. It then calls
 * InitData synchronously and starts three BackgroundWorkers for the alert, KPI and summary data,
 * which run concurrently off the UI thread. BeginDateTimeEdit runs last, after the workers have
 * started. Other screens can be requested through the OpenFormByType event, which the form raises
 * and a host is expected to handle.
 */
using System;
using System.ComponentModel;
using Torvoza.Controls;
using DevExpress.XtraLayout;
using Regent.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using System.Data;
namespace Torvoza.Eip
{
    public partial class BusinessCenterForm : Form
    {
        /// <summary>
        /// Controls come in pairs: each DevGridControl is followed by the GridView that displays
        /// it, and the lci/lcg items place a grid or a group of editors inside the layout.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevGridControl dgAlert;
        private GridView gvAlert;
        private DevGridControl dgSaleSummary;
        private GridView gvSaleSummary;
        private DevGridControl dgMoneySummary;
        private GridView gvMoneySummary;
        private DevGridControl dgObjective;
        private GridView gvObjective;
        private DevGridControl dgSalesmanAchievement;
        private GridView gvSalesmanAchievement;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private DevGridControl dgSalesRankingList;
        private GridView gvSalesRankingList;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem7;
        private DevGridControl dgOverstorage;
        private GridView gvOverstorage;
        private GridView gridView8;
        private DevGridControl dgSalesAnalysis;
        private GridView gvSalesAnalysis;
        private DevGridControl dgMoneyStatus;
        private GridView gvMoneyStatus;
        private DevGridControl dgVipConsume;
        private GridView gvVipConsume;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem2;
        private LabelControl lblCheckDate;
        private LayoutControlItem layoutControlItem13;
        private LabelControl lblClass;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton btnPos;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lciSalesRankingList;
        private LayoutControlItem lciObjective;
        private LayoutControlItem lciSalesmanAchievement;
        private LayoutControlItem lciOverstorage;
        private LayoutControlItem lciVipConsume;
        private LayoutControlItem lciMoneyStatus;
        private LayoutControlItem lciSalesAnalysis;
        private ButtonEditCheckedMultiSelect bcsKpiSetting;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton btnRefresh;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem4;
        private SimpleButton btnRefind;
        private LayoutControlItem layoutControlItem2;
        private ButtonEditCheckedMultiSelect bcsKpiDaySetting;
        private LayoutControlItem layoutControlItem3;
        private DevGridControl dgObjectiveDay;
        private GridView gvObjectiveDay;
        private LayoutControlItem lciObjectiveDay;
        private DevGridControl dgVipConsumeDay;
        private GridView gvVipConsumeDay;
        private DevGridControl dgMoneyStatusDay;
        private GridView gvMoneyStatusDay;
        private DevGridControl dgSalesAnalysisDay;
        private GridView gvSalesAnalysisDay;
        private DevGridControl dgSalesStructureDay;
        private GridView gvSalesStructureDay;
        private LayoutControlItem lciSalesStructureDay;
        private LayoutControlItem lciSalesAnalysisDay;
        private LayoutControlItem lciMoneyStatusDay;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem6;
        private DevGridControl dgSalesmanAchievementDay;
        private GridView gvSalesmanAchievementDay;
        private LayoutControlItem lciSalesmanAchievementDay;
        private DevGridControl dgSalesStructure;
        private GridView gvSalesStructure;
        private LayoutControlItem lciSalesStructure;
        private LayoutControlGroup lcgVipConsumeDay;
        private LayoutControlGroup lcgMoneyStatusDay;
        /// <summary>
        /// Per-day end dates. The Load handler sets these to the server date. Their matching Begin
        /// editors further down are not set there, except dePiBegin.
        /// </summary>
        private DateEdit deVipConsumeDay;
        private DateEdit deMoneyStatusDay;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem10;
        private DateEdit deObjectiveDay;
        private DateEdit deSalesmanAchievementDay;
        private DateEdit deSalesStructureDay;
        private DateEdit deSalesAnalysisDay;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlGroup lcgSalesAnalysisDay;
        private LayoutControlGroup lcgSalesmanAchievementDay;
        private LayoutControlGroup lcgSalesStructureDay;
        private LayoutControlGroup lcgObjectiveDay;
        private SimpleButton btnObjectiveDay;
        private SimpleButton btnSalesmanAchievementDay;
        private SimpleButton btnSalesAnalysisDay;
        private SimpleButton btnSalesStructureDay;
        private SimpleButton btnMoneyStatusDay;
        private SimpleButton btnVipConsumeDay;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem26;
        private TextEdit txtVipConsumeDay;
        private TextEdit txtMoneyStatusDay;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtSalesStructureDay;
        private TextEdit txtSalesAnalysisDay;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private TextEdit txtObjectiveDay;
        private TextEdit txtSalesmanAchievementDay;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private SimpleButton btnShuaPi;
        private DateEdit deEndPi;
        private TextEdit txtZhouQi;
        private SimpleButton btnPi;
        private LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Group holding the txtZhouQi, dePiBegin and deEndPi editors. Load hides it with
        /// LayoutVisibility.Never, so its controls don't show even though they are given values.
        /// </summary>
        private LayoutControlGroup lcgPi;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem12;
        private DateEdit deMoneyStatusDayBegin;
        private DateEdit deVipConsumeDayBegin;
        private LayoutControlItem layoutControlItem38;
        private DateEdit deSalesStructureDayBegin;
        private DateEdit deSalesAnalysisDayBegin;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private DateEdit dePiBegin;
        private DateEdit deObjectiveDayBegin;
        private DateEdit deSalesmanAchievementDayBegin;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem lciVipConsumeDay;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem37;
        private DateEdit deSalesRankingListEnd;
        private DateEdit deSalesRankingListDayBegin;
        private SimpleButton btnSalesRankingListDay;
        private SimpleButton btnOverstorageDay;
        private DateEdit deOverstorageEnd;
        private DateEdit deOverstorageBegin;
        private DevGridControl dgOverstorageDay;
        private GridView gvOverstorageDay;
        private DevGridControl dgSalesRankingListDay;
        private GridView gvSalesRankingListDay;
        private TextEdit txtOverstorageDay;
        private TextEdit txtSalesRankingListDay;
        private LayoutControlGroup lcgSalesRankingListDay;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlGroup lcgOverstorageDay;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem6;

        /// <summary>
        /// Starts as null and is not assigned in the constructor or in Load.
        /// </summary>
        private IDataRowsAdd _IDataRowsAdd = null;
        /// <summary>
        /// Created with each form instance, so every open BusinessCenterForm has its own instance.
        /// It is public, so callers outside the form can reach it.
        /// </summary>
        public WebServiceRegentGeneric RegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// The three DataSets start as null, so any code that reads them before they are assigned
        /// gets null, not an empty set.
        /// </summary>
        private DataSet _DsKPI = null;
        private DataSet _DsAlert = null;
        private DataSet _DsSummary = null;
        /// <summary>
        /// The only worker kept in a field. The alert and summary workers exist only as locals
        /// inside Load, reachable through their event subscriptions.
        /// </summary>
        private BackgroundWorker WorkKPIData = null;
        private IContainer components = null;
        public event EventHandler<OpenFormByTypeEventArgs> OpenFormByType;
        /// <summary>
        /// Raises OpenFormByType to ask a subscriber to open a form of the given type. With no
        /// subscribers the call does nothing.
        /// </summary>
        private void OnOpenFormByType(Type fromType, bool isOpenNewForm, string caption)
        {
            // Copying the delegate to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            var handler = OpenFormByType;
            // The sender argument is null, not this form, so handlers must take everything they
            // need from the event args.
            if (handler != null)
                handler(null, new OpenFormByTypeEventArgs() { FormType = fromType, IsOpenNewForm = isOpenNewForm, Caption = caption });
        }

        public BusinessCenterForm()
        {
            // Creates and arranges all the designer fields above. Any code touching a control must
            // run after this call.
            InitializeComponent();
        }

        private void BusinessCenterForm_Load(object sender, EventArgs e)
        {
            // The server date is fetched once and the other editors copy it from deObjectiveDay.
            // This costs one round trip, and all editors get the same day even if midnight passes
            // while Load runs.
            deObjectiveDay.DateTime = Generic.GetServerDate();
            deSalesAnalysisDay.DateTime = deObjectiveDay.DateTime;
            deSalesmanAchievementDay.DateTime = deObjectiveDay.DateTime;
            deSalesStructureDay.DateTime = deObjectiveDay.DateTime;
            deMoneyStatusDay.DateTime = deObjectiveDay.DateTime;
            deVipConsumeDay.DateTime = deObjectiveDay.DateTime;
            deSalesRankingListEnd.DateTime = deObjectiveDay.DateTime;
            deOverstorageEnd.DateTime = deObjectiveDay.DateTime;
            deEndPi.DateTime = deObjectiveDay.DateTime;
            // The cycle text box starts at "0", even though its group is hidden just below.
            this.txtZhouQi.Text = "0";
            dePiBegin.DateTime = deObjectiveDay.DateTime;
            lcgPi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Both labels show values already held on the global object; nothing is queried here.
            lblCheckDate.Text = GlobalRegent.GlobalRegentObject.ShopDate;
            lblClass.Text = GlobalRegent.GlobalRegentObject.UserShift;
            // InitData runs on the UI thread before any worker starts, so whatever it sets up is
            // in place before background loading begins.
            InitData();
            // A BackgroundWorker runs DoWork on a thread-pool thread. When started from the UI
            // thread, as here, it raises RunWorkerCompleted back on the UI thread, so grids can be
            // bound from that handler.
            BackgroundWorker WorkAlertData = new BackgroundWorker();
            WorkAlertData.DoWork += new DoWorkEventHandler(WorkAlertData_DoWork);
            WorkAlertData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkAlertData_RunWorkerCompleted);
            // RunWorkerAsync returns at once, so Load keeps going while the alert query runs.
            WorkAlertData.RunWorkerAsync();

            // A new worker is created on each Load, which avoids the InvalidOperationException
            // that RunWorkerAsync throws on a worker that is still busy.
            WorkKPIData = new BackgroundWorker();
            // Must be true before ReportProgress is called, or BackgroundWorker throws
            // InvalidOperationException. Progress events are raised on the UI thread.
            WorkKPIData.WorkerReportsProgress = true;
            WorkKPIData.DoWork += new DoWorkEventHandler(WorkKPIData_DoWork);
            // Unlike the alert and summary workers, this one has no RunWorkerCompleted handler
            // here, so ProgressChanged is its only UI-thread hook in Load.
            WorkKPIData.ProgressChanged += new ProgressChangedEventHandler(WorkKPIData_ProgressChanged);
            // The three workers run concurrently, so alert, KPI and summary data can arrive in any
            // order. Handlers must not assume another data set is already loaded.
            WorkKPIData.RunWorkerAsync();

            // Wired like the alert worker: DoWork in the background and RunWorkerCompleted back on
            // the UI thread.
            BackgroundWorker WorkSummaryData = new BackgroundWorker();
            WorkSummaryData.DoWork += new DoWorkEventHandler(WorkSummary_DoWork);
            WorkSummaryData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkSummary_RunWorkerCompleted);
            WorkSummaryData.RunWorkerAsync();
            // Called after all three workers have been started, so it runs on the UI thread while
            // their DoWork handlers may still be in progress.
            BeginDateTimeEdit();
        }
    }
}
