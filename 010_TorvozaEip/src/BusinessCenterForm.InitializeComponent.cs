// Written: the first piece of the form's designer code, which the first commit lacks: the controls
// created, the two layout controls holding them, and the controls that no other designer piece sets
// up (alerts' buttons, shop date and shift labels, the best/slow seller cycle panels); then the
// designer pieces InitializeComponentPart2 to Part4 in the order they continue each other.
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    partial class BusinessCenterForm
    {
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.dgAlert = new DevGridControl();
            this.gvAlert = new GridView();
            this.dgSaleSummary = new DevGridControl();
            this.gvSaleSummary = new GridView();
            this.dgMoneySummary = new DevGridControl();
            this.gvMoneySummary = new GridView();
            this.dgObjective = new DevGridControl();
            this.gvObjective = new GridView();
            this.dgSalesmanAchievement = new DevGridControl();
            this.gvSalesmanAchievement = new GridView();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.dgSalesRankingList = new DevGridControl();
            this.gvSalesRankingList = new GridView();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.dgOverstorage = new DevGridControl();
            this.gvOverstorage = new GridView();
            this.gridView8 = new GridView();
            this.dgSalesAnalysis = new DevGridControl();
            this.gvSalesAnalysis = new GridView();
            this.dgMoneyStatus = new DevGridControl();
            this.gvMoneyStatus = new GridView();
            this.dgVipConsume = new DevGridControl();
            this.gvVipConsume = new GridView();
            this.layoutControlItem1 = new LayoutControlItem();
            this.splitterItem2 = new SplitterItem();
            this.lblCheckDate = new LabelControl();
            this.layoutControlItem13 = new LayoutControlItem();
            this.lblClass = new LabelControl();
            this.layoutControlItem14 = new LayoutControlItem();
            this.btnPos = new SimpleButton();
            this.layoutControlItem15 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.simpleSeparator2 = new SimpleSeparator();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.lciSalesRankingList = new LayoutControlItem();
            this.lciObjective = new LayoutControlItem();
            this.lciSalesmanAchievement = new LayoutControlItem();
            this.lciOverstorage = new LayoutControlItem();
            this.lciVipConsume = new LayoutControlItem();
            this.lciMoneyStatus = new LayoutControlItem();
            this.lciSalesAnalysis = new LayoutControlItem();
            this.bcsKpiSetting = new ButtonEditCheckedMultiSelect();
            this.layoutControlItem16 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.btnRefresh = new SimpleButton();
            this.layoutControlItem17 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.btnRefind = new SimpleButton();
            this.layoutControlItem2 = new LayoutControlItem();
            this.bcsKpiDaySetting = new ButtonEditCheckedMultiSelect();
            this.layoutControlItem3 = new LayoutControlItem();
            this.dgObjectiveDay = new DevGridControl();
            this.gvObjectiveDay = new GridView();
            this.lciObjectiveDay = new LayoutControlItem();
            this.dgVipConsumeDay = new DevGridControl();
            this.gvVipConsumeDay = new GridView();
            this.dgMoneyStatusDay = new DevGridControl();
            this.gvMoneyStatusDay = new GridView();
            this.dgSalesAnalysisDay = new DevGridControl();
            this.gvSalesAnalysisDay = new GridView();
            this.dgSalesStructureDay = new DevGridControl();
            this.gvSalesStructureDay = new GridView();
            this.lciSalesStructureDay = new LayoutControlItem();
            this.lciSalesAnalysisDay = new LayoutControlItem();
            this.lciMoneyStatusDay = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.dgSalesmanAchievementDay = new DevGridControl();
            this.gvSalesmanAchievementDay = new GridView();
            this.lciSalesmanAchievementDay = new LayoutControlItem();
            this.dgSalesStructure = new DevGridControl();
            this.gvSalesStructure = new GridView();
            this.lciSalesStructure = new LayoutControlItem();
            this.lcgVipConsumeDay = new LayoutControlGroup();
            this.lcgMoneyStatusDay = new LayoutControlGroup();
            this.deVipConsumeDay = new DateEdit();
            this.deMoneyStatusDay = new DateEdit();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.deObjectiveDay = new DateEdit();
            this.deSalesmanAchievementDay = new DateEdit();
            this.deSalesStructureDay = new DateEdit();
            this.deSalesAnalysisDay = new DateEdit();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.lcgSalesAnalysisDay = new LayoutControlGroup();
            this.lcgSalesmanAchievementDay = new LayoutControlGroup();
            this.lcgSalesStructureDay = new LayoutControlGroup();
            this.lcgObjectiveDay = new LayoutControlGroup();
            this.btnObjectiveDay = new SimpleButton();
            this.btnSalesmanAchievementDay = new SimpleButton();
            this.btnSalesAnalysisDay = new SimpleButton();
            this.btnSalesStructureDay = new SimpleButton();
            this.btnMoneyStatusDay = new SimpleButton();
            this.btnVipConsumeDay = new SimpleButton();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.txtVipConsumeDay = new TextEdit();
            this.txtMoneyStatusDay = new TextEdit();
            this.layoutControlItem28 = new LayoutControlItem();
            this.txtSalesStructureDay = new TextEdit();
            this.txtSalesAnalysisDay = new TextEdit();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.txtObjectiveDay = new TextEdit();
            this.txtSalesmanAchievementDay = new TextEdit();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.btnShuaPi = new SimpleButton();
            this.deEndPi = new DateEdit();
            this.txtZhouQi = new TextEdit();
            this.btnPi = new SimpleButton();
            this.layoutControlItem33 = new LayoutControlItem();
            this.lcgPi = new LayoutControlGroup();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.deMoneyStatusDayBegin = new DateEdit();
            this.deVipConsumeDayBegin = new DateEdit();
            this.layoutControlItem38 = new LayoutControlItem();
            this.deSalesStructureDayBegin = new DateEdit();
            this.deSalesAnalysisDayBegin = new DateEdit();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.dePiBegin = new DateEdit();
            this.deObjectiveDayBegin = new DateEdit();
            this.deSalesmanAchievementDayBegin = new DateEdit();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.lciVipConsumeDay = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.deSalesRankingListEnd = new DateEdit();
            this.deSalesRankingListDayBegin = new DateEdit();
            this.btnSalesRankingListDay = new SimpleButton();
            this.btnOverstorageDay = new SimpleButton();
            this.deOverstorageEnd = new DateEdit();
            this.deOverstorageBegin = new DateEdit();
            this.dgOverstorageDay = new DevGridControl();
            this.gvOverstorageDay = new GridView();
            this.dgSalesRankingListDay = new DevGridControl();
            this.gvSalesRankingListDay = new GridView();
            this.txtOverstorageDay = new TextEdit();
            this.txtSalesRankingListDay = new TextEdit();
            this.lcgSalesRankingListDay = new LayoutControlGroup();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem53 = new LayoutControlItem();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.layoutControlItem44 = new LayoutControlItem();
            this.lcgOverstorageDay = new LayoutControlGroup();
            this.layoutControlItem45 = new LayoutControlItem();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOverstorageDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverstorageDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesRankingListDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesRankingListDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverstorageDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesRankingListDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePiBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePiBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDayBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndPi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndPi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhouQi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectiveDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanAchievementDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesStructureDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesAnalysisDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyStatusDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipConsumeDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesmanAchievementDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesmanAchievementDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipConsumeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipConsumeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneyStatusDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneyStatusDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysisDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysisDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesStructureDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesStructureDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjectiveDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjectiveDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bcsKpiDaySetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bcsKpiSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipConsume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipConsume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOverstorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverstorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesmanAchievement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesmanAchievement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesRankingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesRankingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesRankingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOverstorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVipConsume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoneyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesmanAchievement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgVipConsumeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVipConsumeDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMoneyStatusDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoneyStatusDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesAnalysisDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesAnalysisDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesmanAchievementDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesmanAchievementDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesStructureDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesStructureDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgObjectiveDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjectiveDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesRankingListDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOverstorageDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSaleSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneySummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneySummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dgAlert);
            this.layoutControl1.Controls.Add(this.dgSaleSummary);
            this.layoutControl1.Controls.Add(this.dgMoneySummary);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Controls.Add(this.lblCheckDate);
            this.layoutControl1.Controls.Add(this.lblClass);
            this.layoutControl1.Controls.Add(this.btnPos);
            this.layoutControl1.Controls.Add(this.btnRefind);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The KPI panels (layoutControl2, 3219 high) scroll into view, as a layout control scrolls items that don't fit.
            this.layoutControl1.AutoScroll = true;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(945, 457);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dgObjective);
            this.layoutControl2.Controls.Add(this.dgSalesmanAchievement);
            this.layoutControl2.Controls.Add(this.dgSalesRankingList);
            this.layoutControl2.Controls.Add(this.dgOverstorage);
            this.layoutControl2.Controls.Add(this.dgSalesAnalysis);
            this.layoutControl2.Controls.Add(this.dgMoneyStatus);
            this.layoutControl2.Controls.Add(this.dgVipConsume);
            this.layoutControl2.Controls.Add(this.bcsKpiSetting);
            this.layoutControl2.Controls.Add(this.btnRefresh);
            this.layoutControl2.Controls.Add(this.bcsKpiDaySetting);
            this.layoutControl2.Controls.Add(this.dgObjectiveDay);
            this.layoutControl2.Controls.Add(this.dgVipConsumeDay);
            this.layoutControl2.Controls.Add(this.dgMoneyStatusDay);
            this.layoutControl2.Controls.Add(this.dgSalesAnalysisDay);
            this.layoutControl2.Controls.Add(this.dgSalesStructureDay);
            this.layoutControl2.Controls.Add(this.dgSalesmanAchievementDay);
            this.layoutControl2.Controls.Add(this.dgSalesStructure);
            this.layoutControl2.Controls.Add(this.deVipConsumeDay);
            this.layoutControl2.Controls.Add(this.deMoneyStatusDay);
            this.layoutControl2.Controls.Add(this.deObjectiveDay);
            this.layoutControl2.Controls.Add(this.deSalesmanAchievementDay);
            this.layoutControl2.Controls.Add(this.deSalesStructureDay);
            this.layoutControl2.Controls.Add(this.deSalesAnalysisDay);
            this.layoutControl2.Controls.Add(this.btnObjectiveDay);
            this.layoutControl2.Controls.Add(this.btnSalesmanAchievementDay);
            this.layoutControl2.Controls.Add(this.btnSalesAnalysisDay);
            this.layoutControl2.Controls.Add(this.btnSalesStructureDay);
            this.layoutControl2.Controls.Add(this.btnMoneyStatusDay);
            this.layoutControl2.Controls.Add(this.btnVipConsumeDay);
            this.layoutControl2.Controls.Add(this.txtVipConsumeDay);
            this.layoutControl2.Controls.Add(this.txtMoneyStatusDay);
            this.layoutControl2.Controls.Add(this.txtSalesStructureDay);
            this.layoutControl2.Controls.Add(this.txtSalesAnalysisDay);
            this.layoutControl2.Controls.Add(this.txtObjectiveDay);
            this.layoutControl2.Controls.Add(this.txtSalesmanAchievementDay);
            this.layoutControl2.Controls.Add(this.btnShuaPi);
            this.layoutControl2.Controls.Add(this.deEndPi);
            this.layoutControl2.Controls.Add(this.txtZhouQi);
            this.layoutControl2.Controls.Add(this.btnPi);
            this.layoutControl2.Controls.Add(this.deMoneyStatusDayBegin);
            this.layoutControl2.Controls.Add(this.deVipConsumeDayBegin);
            this.layoutControl2.Controls.Add(this.deSalesStructureDayBegin);
            this.layoutControl2.Controls.Add(this.deSalesAnalysisDayBegin);
            this.layoutControl2.Controls.Add(this.dePiBegin);
            this.layoutControl2.Controls.Add(this.deObjectiveDayBegin);
            this.layoutControl2.Controls.Add(this.deSalesmanAchievementDayBegin);
            this.layoutControl2.Controls.Add(this.deSalesRankingListEnd);
            this.layoutControl2.Controls.Add(this.deSalesRankingListDayBegin);
            this.layoutControl2.Controls.Add(this.btnSalesRankingListDay);
            this.layoutControl2.Controls.Add(this.btnOverstorageDay);
            this.layoutControl2.Controls.Add(this.deOverstorageEnd);
            this.layoutControl2.Controls.Add(this.deOverstorageBegin);
            this.layoutControl2.Controls.Add(this.dgOverstorageDay);
            this.layoutControl2.Controls.Add(this.dgSalesRankingListDay);
            this.layoutControl2.Controls.Add(this.txtOverstorageDay);
            this.layoutControl2.Controls.Add(this.txtSalesRankingListDay);
            this.layoutControl2.Location = new System.Drawing.Point(287, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(636, 3219);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnSalesRankingListDay
            // 
            this.btnSalesRankingListDay.Location = new System.Drawing.Point(515, 2763);
            this.btnSalesRankingListDay.Name = "btnSalesRankingListDay";
            this.btnSalesRankingListDay.Size = new System.Drawing.Size(85, 22);
            this.btnSalesRankingListDay.StyleController = this.layoutControl2;
            this.btnSalesRankingListDay.TabIndex = 101;
            this.btnSalesRankingListDay.Text = "    刷新    ";
            this.btnSalesRankingListDay.Click += new System.EventHandler(this.btnSalesRankingListDay_Click);
            // 
            // btnOverstorageDay
            // 
            this.btnOverstorageDay.Location = new System.Drawing.Point(517, 2997);
            this.btnOverstorageDay.Name = "btnOverstorageDay";
            this.btnOverstorageDay.Size = new System.Drawing.Size(83, 22);
            this.btnOverstorageDay.StyleController = this.layoutControl2;
            this.btnOverstorageDay.TabIndex = 102;
            this.btnOverstorageDay.Text = "    刷新    ";
            this.btnOverstorageDay.Click += new System.EventHandler(this.btnOverstorageDay_Click);
            // 
            // txtSalesRankingListDay
            // 
            this.txtSalesRankingListDay.Location = new System.Drawing.Point(68, 2766);
            this.txtSalesRankingListDay.Name = "txtSalesRankingListDay";
            this.txtSalesRankingListDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtSalesRankingListDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesRankingListDay.Size = new System.Drawing.Size(91, 20);
            this.txtSalesRankingListDay.StyleController = this.layoutControl2;
            this.txtSalesRankingListDay.TabIndex = 103;
            // 
            // txtOverstorageDay
            // 
            this.txtOverstorageDay.Location = new System.Drawing.Point(68, 3000);
            this.txtOverstorageDay.Name = "txtOverstorageDay";
            this.txtOverstorageDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtOverstorageDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOverstorageDay.Size = new System.Drawing.Size(96, 20);
            this.txtOverstorageDay.StyleController = this.layoutControl2;
            this.txtOverstorageDay.TabIndex = 104;
            // 
            // dgSalesRankingListDay
            // 
            this.dgSalesRankingListDay.Location = new System.Drawing.Point(36, 2793);
            this.dgSalesRankingListDay.MainView = this.gvSalesRankingListDay;
            this.dgSalesRankingListDay.Name = "dgSalesRankingListDay";
            this.dgSalesRankingListDay.Size = new System.Drawing.Size(564, 156);
            this.dgSalesRankingListDay.TabIndex = 105;
            this.dgSalesRankingListDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesRankingListDay});
            // 
            // gvSalesRankingListDay
            // 
            this.gvSalesRankingListDay.GridControl = this.dgSalesRankingListDay;
            this.gvSalesRankingListDay.Name = "gvSalesRankingListDay";
            this.gvSalesRankingListDay.OptionsBehavior.Editable = false;
            this.gvSalesRankingListDay.OptionsView.ColumnAutoWidth = false;
            this.gvSalesRankingListDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgOverstorageDay
            // 
            this.dgOverstorageDay.Location = new System.Drawing.Point(36, 3027);
            this.dgOverstorageDay.MainView = this.gvOverstorageDay;
            this.dgOverstorageDay.Name = "dgOverstorageDay";
            this.dgOverstorageDay.Size = new System.Drawing.Size(564, 156);
            this.dgOverstorageDay.TabIndex = 106;
            this.dgOverstorageDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOverstorageDay});
            // 
            // gvOverstorageDay
            // 
            this.gvOverstorageDay.GridControl = this.dgOverstorageDay;
            this.gvOverstorageDay.Name = "gvOverstorageDay";
            this.gvOverstorageDay.OptionsBehavior.Editable = false;
            this.gvOverstorageDay.OptionsView.ColumnAutoWidth = false;
            this.gvOverstorageDay.OptionsView.ShowGroupPanel = false;
            // 
            // deSalesRankingListEnd
            // 
            this.deSalesRankingListEnd.EditValue = null;
            this.deSalesRankingListEnd.EnterMoveNextControl = true;
            this.deSalesRankingListEnd.Location = new System.Drawing.Point(398, 2766);
            this.deSalesRankingListEnd.Name = "deSalesRankingListEnd";
            this.deSalesRankingListEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesRankingListEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesRankingListEnd.Size = new System.Drawing.Size(105, 20);
            this.deSalesRankingListEnd.StyleController = this.layoutControl2;
            this.deSalesRankingListEnd.TabIndex = 107;
            // 
            // deSalesRankingListDayBegin
            // 
            this.deSalesRankingListDayBegin.EditValue = null;
            this.deSalesRankingListDayBegin.Location = new System.Drawing.Point(227, 2766);
            this.deSalesRankingListDayBegin.Name = "deSalesRankingListDayBegin";
            this.deSalesRankingListDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesRankingListDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesRankingListDayBegin.Size = new System.Drawing.Size(103, 20);
            this.deSalesRankingListDayBegin.StyleController = this.layoutControl2;
            this.deSalesRankingListDayBegin.TabIndex = 108;
            // 
            // deOverstorageEnd
            // 
            this.deOverstorageEnd.EditValue = null;
            this.deOverstorageEnd.EnterMoveNextControl = true;
            this.deOverstorageEnd.Location = new System.Drawing.Point(404, 3000);
            this.deOverstorageEnd.Name = "deOverstorageEnd";
            this.deOverstorageEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOverstorageEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOverstorageEnd.Size = new System.Drawing.Size(101, 20);
            this.deOverstorageEnd.StyleController = this.layoutControl2;
            this.deOverstorageEnd.TabIndex = 109;
            // 
            // deOverstorageBegin
            // 
            this.deOverstorageBegin.EditValue = null;
            this.deOverstorageBegin.Location = new System.Drawing.Point(232, 3000);
            this.deOverstorageBegin.Name = "deOverstorageBegin";
            this.deOverstorageBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOverstorageBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOverstorageBegin.Size = new System.Drawing.Size(104, 20);
            this.deOverstorageBegin.StyleController = this.layoutControl2;
            this.deOverstorageBegin.TabIndex = 110;
            // 
            // dePiBegin
            // 
            this.dePiBegin.EditValue = null;
            this.dePiBegin.Location = new System.Drawing.Point(232, 1308);
            this.dePiBegin.Name = "dePiBegin";
            this.dePiBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePiBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePiBegin.Size = new System.Drawing.Size(109, 20);
            this.dePiBegin.StyleController = this.layoutControl2;
            this.dePiBegin.TabIndex = 111;
            // 
            // deObjectiveDayBegin
            // 
            this.deObjectiveDayBegin.EditValue = null;
            this.deObjectiveDayBegin.Location = new System.Drawing.Point(232, 1362);
            this.deObjectiveDayBegin.Name = "deObjectiveDayBegin";
            this.deObjectiveDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deObjectiveDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deObjectiveDayBegin.Size = new System.Drawing.Size(108, 20);
            this.deObjectiveDayBegin.StyleController = this.layoutControl2;
            this.deObjectiveDayBegin.TabIndex = 112;
            // 
            // deSalesmanAchievementDayBegin
            // 
            this.deSalesmanAchievementDayBegin.EditValue = null;
            this.deSalesmanAchievementDayBegin.Location = new System.Drawing.Point(233, 1596);
            this.deSalesmanAchievementDayBegin.Name = "deSalesmanAchievementDayBegin";
            this.deSalesmanAchievementDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesmanAchievementDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesmanAchievementDayBegin.Size = new System.Drawing.Size(108, 20);
            this.deSalesmanAchievementDayBegin.StyleController = this.layoutControl2;
            this.deSalesmanAchievementDayBegin.TabIndex = 113;
            // 
            // deSalesStructureDayBegin
            // 
            this.deSalesStructureDayBegin.EditValue = null;
            this.deSalesStructureDayBegin.Location = new System.Drawing.Point(235, 1830);
            this.deSalesStructureDayBegin.Name = "deSalesStructureDayBegin";
            this.deSalesStructureDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesStructureDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesStructureDayBegin.Size = new System.Drawing.Size(108, 20);
            this.deSalesStructureDayBegin.StyleController = this.layoutControl2;
            this.deSalesStructureDayBegin.TabIndex = 114;
            // 
            // lblCheckDate
            // 
            this.lblCheckDate.Location = new System.Drawing.Point(97, 307);
            this.lblCheckDate.Name = "lblCheckDate";
            this.lblCheckDate.StyleController = this.layoutControl1;
            this.lblCheckDate.TabIndex = 115;
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(160, 307);
            this.lblClass.Name = "lblClass";
            this.lblClass.StyleController = this.layoutControl1;
            this.lblClass.TabIndex = 116;
            // 
            // btnPos
            // 
            this.btnPos.Location = new System.Drawing.Point(184, 304);
            this.btnPos.Name = "btnPos";
            this.btnPos.Size = new System.Drawing.Size(41, 28);
            this.btnPos.StyleController = this.layoutControl1;
            this.btnPos.TabIndex = 117;
            this.btnPos.Text = "POS";
            this.btnPos.Click += new System.EventHandler(this.btnPos_Click);
            // 
            // btnRefind
            // 
            this.btnRefind.Location = new System.Drawing.Point(229, 304);
            this.btnRefind.Name = "btnRefind";
            this.btnRefind.Size = new System.Drawing.Size(41, 28);
            this.btnRefind.StyleController = this.layoutControl1;
            this.btnRefind.TabIndex = 118;
            this.btnRefind.Text = "刷新";
            this.btnRefind.Click += new System.EventHandler(this.btnRefind_Click);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
