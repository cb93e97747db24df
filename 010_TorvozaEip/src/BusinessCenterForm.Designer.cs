namespace Torvoza.Eip {
    partial class BusinessCenterForm {
        private void InitializeComponentPart2() {
            this.deSalesAnalysisDayBegin.EditValue = null;
            this.deSalesAnalysisDayBegin.Location = new System.Drawing.Point(231, 2064);
            this.deSalesAnalysisDayBegin.Name = "deSalesAnalysisDayBegin";
            this.deSalesAnalysisDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesAnalysisDayBegin.Size = new System.Drawing.Size(107, 20);
            this.deSalesAnalysisDayBegin.StyleController = this.layoutControl2;
            this.deSalesAnalysisDayBegin.TabIndex = 56;
            // 
            // deMoneyStatusDayBegin
            // 
            this.deMoneyStatusDayBegin.EditValue = null;
            this.deMoneyStatusDayBegin.Location = new System.Drawing.Point(226, 2298);
            this.deMoneyStatusDayBegin.Name = "deMoneyStatusDayBegin";
            this.deMoneyStatusDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMoneyStatusDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deMoneyStatusDayBegin.Size = new System.Drawing.Size(105, 20);
            this.deMoneyStatusDayBegin.StyleController = this.layoutControl2;
            this.deMoneyStatusDayBegin.TabIndex = 55;
            // 
            // deVipConsumeDayBegin
            // 
            this.deVipConsumeDayBegin.EditValue = null;
            this.deVipConsumeDayBegin.Location = new System.Drawing.Point(230, 2532);
            this.deVipConsumeDayBegin.Name = "deVipConsumeDayBegin";
            this.deVipConsumeDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVipConsumeDayBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deVipConsumeDayBegin.Size = new System.Drawing.Size(97, 20);
            this.deVipConsumeDayBegin.StyleController = this.layoutControl2;
            this.deVipConsumeDayBegin.TabIndex = 54;

            // 
            // btnShuaPi
            // 
            this.btnShuaPi.Location = new System.Drawing.Point(515, 1285);
            this.btnShuaPi.Name = "btnShuaPi";
            this.btnShuaPi.Size = new System.Drawing.Size(85, 22);
            this.btnShuaPi.StyleController = this.layoutControl2;
            this.btnShuaPi.TabIndex = 53;
            this.btnShuaPi.Text = "    刷新    ";
            this.btnShuaPi.Click += new System.EventHandler(this.btnShuaPi_Click);
            // 
            // deEndPi
            // 
            this.deEndPi.EditValue = null;
            this.deEndPi.EnterMoveNextControl = true;
            this.deEndPi.Location = new System.Drawing.Point(414, 1288);
            this.deEndPi.Name = "deEndPi";
            this.deEndPi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndPi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndPi.Size = new System.Drawing.Size(94, 20);
            this.deEndPi.StyleController = this.layoutControl2;
            this.deEndPi.TabIndex = 52;
            // 
            // txtZhouQi
            // 
            this.txtZhouQi.Location = new System.Drawing.Point(73, 1288);
            this.txtZhouQi.Name = "txtZhouQi";
            this.txtZhouQi.Size = new System.Drawing.Size(96, 20);
            this.txtZhouQi.StyleController = this.layoutControl2;
            this.txtZhouQi.TabIndex = 51;
            // 
            // btnPi
            // 
            this.btnPi.Location = new System.Drawing.Point(24, 1247);
            this.btnPi.Name = "btnPi";
            this.btnPi.Size = new System.Drawing.Size(78, 22);
            this.btnPi.StyleController = this.layoutControl2;
            this.btnPi.TabIndex = 50;
            this.btnPi.Text = "批量设置";
            this.btnPi.Click += new System.EventHandler(this.btnPi_Click);
            // 
            // txtObjectiveDay
            // 
            this.txtObjectiveDay.Location = new System.Drawing.Point(73, 1362);
            this.txtObjectiveDay.Name = "txtObjectiveDay";
            this.txtObjectiveDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtObjectiveDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtObjectiveDay.Size = new System.Drawing.Size(96, 20);
            this.txtObjectiveDay.StyleController = this.layoutControl2;
            this.txtObjectiveDay.TabIndex = 49;
            // 
            // txtSalesmanAchievementDay
            // 
            this.txtSalesmanAchievementDay.Location = new System.Drawing.Point(73, 1596);
            this.txtSalesmanAchievementDay.Name = "txtSalesmanAchievementDay";
            this.txtSalesmanAchievementDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtSalesmanAchievementDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesmanAchievementDay.Size = new System.Drawing.Size(97, 20);
            this.txtSalesmanAchievementDay.StyleController = this.layoutControl2;
            this.txtSalesmanAchievementDay.TabIndex = 48;
            // 
            // txtSalesStructureDay
            // 
            this.txtSalesStructureDay.Location = new System.Drawing.Point(73, 1830);
            this.txtSalesStructureDay.Name = "txtSalesStructureDay";
            this.txtSalesStructureDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtSalesStructureDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesStructureDay.Size = new System.Drawing.Size(99, 20);
            this.txtSalesStructureDay.StyleController = this.layoutControl2;
            this.txtSalesStructureDay.TabIndex = 47;
            // 
            // txtSalesAnalysisDay
            // 
            this.txtSalesAnalysisDay.Location = new System.Drawing.Point(68, 2064);
            this.txtSalesAnalysisDay.Name = "txtSalesAnalysisDay";
            this.txtSalesAnalysisDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtSalesAnalysisDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesAnalysisDay.Size = new System.Drawing.Size(95, 20);
            this.txtSalesAnalysisDay.StyleController = this.layoutControl2;
            this.txtSalesAnalysisDay.TabIndex = 46;
            // 
            // txtMoneyStatusDay
            // 
            this.txtMoneyStatusDay.Location = new System.Drawing.Point(68, 2298);
            this.txtMoneyStatusDay.Name = "txtMoneyStatusDay";
            this.txtMoneyStatusDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtMoneyStatusDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMoneyStatusDay.Size = new System.Drawing.Size(90, 20);
            this.txtMoneyStatusDay.StyleController = this.layoutControl2;
            this.txtMoneyStatusDay.TabIndex = 45;
            // 
            // txtVipConsumeDay
            // 
            this.txtVipConsumeDay.Location = new System.Drawing.Point(68, 2532);
            this.txtVipConsumeDay.Name = "txtVipConsumeDay";
            this.txtVipConsumeDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtVipConsumeDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVipConsumeDay.Size = new System.Drawing.Size(94, 20);
            this.txtVipConsumeDay.StyleController = this.layoutControl2;
            this.txtVipConsumeDay.TabIndex = 44;
            // 
            // btnObjectiveDay
            // 
            this.btnObjectiveDay.Location = new System.Drawing.Point(515, 1359);
            this.btnObjectiveDay.Name = "btnObjectiveDay";
            this.btnObjectiveDay.Size = new System.Drawing.Size(85, 22);
            this.btnObjectiveDay.StyleController = this.layoutControl2;
            this.btnObjectiveDay.TabIndex = 43;
            this.btnObjectiveDay.Text = "    刷新    ";
            this.btnObjectiveDay.Click += new System.EventHandler(this.btnObjectiveDay_Click);
            // 
            // btnSalesmanAchievementDay
            // 
            this.btnSalesmanAchievementDay.Location = new System.Drawing.Point(515, 1593);
            this.btnSalesmanAchievementDay.Name = "btnSalesmanAchievementDay";
            this.btnSalesmanAchievementDay.Size = new System.Drawing.Size(85, 22);
            this.btnSalesmanAchievementDay.StyleController = this.layoutControl2;
            this.btnSalesmanAchievementDay.TabIndex = 43;
            this.btnSalesmanAchievementDay.Text = "    刷新    ";
            this.btnSalesmanAchievementDay.Click += new System.EventHandler(this.btnSalesmanAchievementDay_Click);
            // 
            // btnSalesAnalysisDay
            // 
            this.btnSalesAnalysisDay.Location = new System.Drawing.Point(516, 2061);
            this.btnSalesAnalysisDay.Name = "btnSalesAnalysisDay";
            this.btnSalesAnalysisDay.Size = new System.Drawing.Size(84, 22);
            this.btnSalesAnalysisDay.StyleController = this.layoutControl2;
            this.btnSalesAnalysisDay.TabIndex = 43;
            this.btnSalesAnalysisDay.Text = "    刷新    ";
            this.btnSalesAnalysisDay.Click += new System.EventHandler(this.btnSalesAnalysisDay_Click);
            // 
            // btnSalesStructureDay
            // 
            this.btnSalesStructureDay.Location = new System.Drawing.Point(516, 1827);
            this.btnSalesStructureDay.Name = "btnSalesStructureDay";
            this.btnSalesStructureDay.Size = new System.Drawing.Size(84, 22);
            this.btnSalesStructureDay.StyleController = this.layoutControl2;
            this.btnSalesStructureDay.TabIndex = 43;
            this.btnSalesStructureDay.Text = "    刷新    ";
            this.btnSalesStructureDay.Click += new System.EventHandler(this.btnSalesStructureDay_Click);
            // 
            // btnMoneyStatusDay
            // 
            this.btnMoneyStatusDay.Location = new System.Drawing.Point(515, 2295);
            this.btnMoneyStatusDay.Name = "btnMoneyStatusDay";
            this.btnMoneyStatusDay.Size = new System.Drawing.Size(85, 22);
            this.btnMoneyStatusDay.StyleController = this.layoutControl2;
            this.btnMoneyStatusDay.TabIndex = 43;
            this.btnMoneyStatusDay.Text = "    刷新    ";
            this.btnMoneyStatusDay.Click += new System.EventHandler(this.btnMoneyStatusDay_Click);
            // 
            // btnVipConsumeDay
            // 
            this.btnVipConsumeDay.Location = new System.Drawing.Point(517, 2529);
            this.btnVipConsumeDay.Name = "btnVipConsumeDay";
            this.btnVipConsumeDay.Size = new System.Drawing.Size(83, 22);
            this.btnVipConsumeDay.StyleController = this.layoutControl2;
            this.btnVipConsumeDay.TabIndex = 43;
            this.btnVipConsumeDay.Text = "    刷新    ";
            this.btnVipConsumeDay.Click += new System.EventHandler(this.btnVipConsumeDay_Click);
            // 
            // deObjectiveDay
            // 
            this.deObjectiveDay.EditValue = null;
            this.deObjectiveDay.EnterMoveNextControl = true;
            this.deObjectiveDay.Location = new System.Drawing.Point(413, 1362);
            this.deObjectiveDay.Name = "deObjectiveDay";
            this.deObjectiveDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deObjectiveDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deObjectiveDay.Size = new System.Drawing.Size(95, 20);
            this.deObjectiveDay.StyleController = this.layoutControl2;
            this.deObjectiveDay.TabIndex = 29;
            // 
            // deSalesmanAchievementDay
            // 
            this.deSalesmanAchievementDay.EditValue = null;
            this.deSalesmanAchievementDay.EnterMoveNextControl = true;
            this.deSalesmanAchievementDay.Location = new System.Drawing.Point(414, 1596);
            this.deSalesmanAchievementDay.Name = "deSalesmanAchievementDay";
            this.deSalesmanAchievementDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesmanAchievementDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesmanAchievementDay.Size = new System.Drawing.Size(94, 20);
            this.deSalesmanAchievementDay.StyleController = this.layoutControl2;
            this.deSalesmanAchievementDay.TabIndex = 28;
            // 
            // deSalesStructureDay
            // 
            this.deSalesStructureDay.EditValue = null;
            this.deSalesStructureDay.EnterMoveNextControl = true;
            this.deSalesStructureDay.Location = new System.Drawing.Point(416, 1830);
            this.deSalesStructureDay.Name = "deSalesStructureDay";
            this.deSalesStructureDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesStructureDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesStructureDay.Size = new System.Drawing.Size(93, 20);
            this.deSalesStructureDay.StyleController = this.layoutControl2;
            this.deSalesStructureDay.TabIndex = 27;
            // 
            // deSalesAnalysisDay
            // 
            this.deSalesAnalysisDay.EditValue = null;
            this.deSalesAnalysisDay.EnterMoveNextControl = true;
            this.deSalesAnalysisDay.Location = new System.Drawing.Point(406, 2064);
            this.deSalesAnalysisDay.Name = "deSalesAnalysisDay";
            this.deSalesAnalysisDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSalesAnalysisDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deSalesAnalysisDay.Size = new System.Drawing.Size(98, 20);
            this.deSalesAnalysisDay.StyleController = this.layoutControl2;
            this.deSalesAnalysisDay.TabIndex = 26;
            // 
            // deMoneyStatusDay
            // 
            this.deMoneyStatusDay.EditValue = null;
            this.deMoneyStatusDay.EnterMoveNextControl = true;
            this.deMoneyStatusDay.Location = new System.Drawing.Point(399, 2298);
            this.deMoneyStatusDay.Name = "deMoneyStatusDay";
            this.deMoneyStatusDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMoneyStatusDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deMoneyStatusDay.Size = new System.Drawing.Size(104, 20);
            this.deMoneyStatusDay.StyleController = this.layoutControl2;
            this.deMoneyStatusDay.TabIndex = 25;
            // 
            // deVipConsumeDay
            // 
            this.deVipConsumeDay.EditValue = null;
            this.deVipConsumeDay.EnterMoveNextControl = true;
            this.deVipConsumeDay.Location = new System.Drawing.Point(395, 2532);
            this.deVipConsumeDay.Name = "deVipConsumeDay";
            this.deVipConsumeDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVipConsumeDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deVipConsumeDay.Size = new System.Drawing.Size(110, 20);
            this.deVipConsumeDay.StyleController = this.layoutControl2;
            this.deVipConsumeDay.TabIndex = 24;
            // 
            // dgSalesStructure
            // 
            this.dgSalesStructure.Location = new System.Drawing.Point(24, 304);
            this.dgSalesStructure.MainView = this.gvSalesStructure;
            this.dgSalesStructure.Name = "dgSalesStructure";
            this.dgSalesStructure.Size = new System.Drawing.Size(588, 139);
            this.dgSalesStructure.TabIndex = 23;
            this.dgSalesStructure.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesStructure});
            // 
            // gvSalesStructure
            // 
            this.gvSalesStructure.GridControl = this.dgSalesStructure;
            this.gvSalesStructure.Name = "gvSalesStructure";
            this.gvSalesStructure.OptionsBehavior.Editable = false;
            this.gvSalesStructure.OptionsView.ColumnAutoWidth = false;
            this.gvSalesStructure.OptionsView.ShowGroupPanel = false;
            // 
            // dgSalesmanAchievementDay
            // 
            this.dgSalesmanAchievementDay.Location = new System.Drawing.Point(36, 1623);
            this.dgSalesmanAchievementDay.MainView = this.gvSalesmanAchievementDay;
            this.dgSalesmanAchievementDay.Name = "dgSalesmanAchievementDay";
            this.dgSalesmanAchievementDay.Size = new System.Drawing.Size(564, 156);
            this.dgSalesmanAchievementDay.TabIndex = 22;
            this.dgSalesmanAchievementDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesmanAchievementDay});
            // 
            // gvSalesmanAchievementDay
            // 
            this.gvSalesmanAchievementDay.GridControl = this.dgSalesmanAchievementDay;
            this.gvSalesmanAchievementDay.Name = "gvSalesmanAchievementDay";
            this.gvSalesmanAchievementDay.OptionsBehavior.Editable = false;
            this.gvSalesmanAchievementDay.OptionsView.ColumnAutoWidth = false;
            this.gvSalesmanAchievementDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgVipConsumeDay
            // 
            this.dgVipConsumeDay.Location = new System.Drawing.Point(36, 2559);
            this.dgVipConsumeDay.MainView = this.gvVipConsumeDay;
            this.dgVipConsumeDay.Name = "dgVipConsumeDay";
            this.dgVipConsumeDay.Size = new System.Drawing.Size(564, 156);
            this.dgVipConsumeDay.TabIndex = 21;
            this.dgVipConsumeDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipConsumeDay});
            // 
            // gvVipConsumeDay
            // 
            this.gvVipConsumeDay.GridControl = this.dgVipConsumeDay;
            this.gvVipConsumeDay.Name = "gvVipConsumeDay";
            this.gvVipConsumeDay.OptionsBehavior.Editable = false;
            this.gvVipConsumeDay.OptionsView.ColumnAutoWidth = false;
            this.gvVipConsumeDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgMoneyStatusDay
            // 
            this.dgMoneyStatusDay.Location = new System.Drawing.Point(36, 2325);
            this.dgMoneyStatusDay.MainView = this.gvMoneyStatusDay;
            this.dgMoneyStatusDay.Name = "dgMoneyStatusDay";
            this.dgMoneyStatusDay.Size = new System.Drawing.Size(564, 156);
            this.dgMoneyStatusDay.TabIndex = 20;
            this.dgMoneyStatusDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMoneyStatusDay});
            // 
            // gvMoneyStatusDay
            // 
            this.gvMoneyStatusDay.GridControl = this.dgMoneyStatusDay;
            this.gvMoneyStatusDay.Name = "gvMoneyStatusDay";
            this.gvMoneyStatusDay.OptionsBehavior.Editable = false;
            this.gvMoneyStatusDay.OptionsView.ColumnAutoWidth = false;
            this.gvMoneyStatusDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgSalesAnalysisDay
            // 
            this.dgSalesAnalysisDay.Location = new System.Drawing.Point(36, 2091);
            this.dgSalesAnalysisDay.MainView = this.gvSalesAnalysisDay;
            this.dgSalesAnalysisDay.Name = "dgSalesAnalysisDay";
            this.dgSalesAnalysisDay.Size = new System.Drawing.Size(564, 156);
            this.dgSalesAnalysisDay.TabIndex = 19;
            this.dgSalesAnalysisDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesAnalysisDay});
            // 
            // gvSalesAnalysisDay
            // 
            this.gvSalesAnalysisDay.GridControl = this.dgSalesAnalysisDay;
            this.gvSalesAnalysisDay.Name = "gvSalesAnalysisDay";
            this.gvSalesAnalysisDay.OptionsBehavior.Editable = false;
            this.gvSalesAnalysisDay.OptionsView.ColumnAutoWidth = false;
            this.gvSalesAnalysisDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgSalesStructureDay
            // 
            this.dgSalesStructureDay.Location = new System.Drawing.Point(36, 1857);
            this.dgSalesStructureDay.MainView = this.gvSalesStructureDay;
            this.dgSalesStructureDay.Name = "dgSalesStructureDay";
            this.dgSalesStructureDay.Size = new System.Drawing.Size(564, 156);
            this.dgSalesStructureDay.TabIndex = 18;
            this.dgSalesStructureDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesStructureDay});
            // 
            // gvSalesStructureDay
            // 
            this.gvSalesStructureDay.GridControl = this.dgSalesStructureDay;
            this.gvSalesStructureDay.Name = "gvSalesStructureDay";
            this.gvSalesStructureDay.OptionsBehavior.Editable = false;
            this.gvSalesStructureDay.OptionsView.ColumnAutoWidth = false;
            this.gvSalesStructureDay.OptionsView.ShowGroupPanel = false;
            // 
            // dgObjectiveDay
            // 
            this.dgObjectiveDay.Location = new System.Drawing.Point(36, 1389);
            this.dgObjectiveDay.MainView = this.gvObjectiveDay;
            this.dgObjectiveDay.Name = "dgObjectiveDay";
            this.dgObjectiveDay.Size = new System.Drawing.Size(564, 156);
            this.dgObjectiveDay.TabIndex = 17;
            this.dgObjectiveDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObjectiveDay});
            // 
            // gvObjectiveDay
            // 
            this.gvObjectiveDay.GridControl = this.dgObjectiveDay;
            this.gvObjectiveDay.Name = "gvObjectiveDay";
            this.gvObjectiveDay.OptionsBehavior.Editable = false;
            this.gvObjectiveDay.OptionsView.ColumnAutoWidth = false;
            this.gvObjectiveDay.OptionsView.ShowGroupPanel = false;
            // 
            // bcsKpiDaySetting
            // 
            this.bcsKpiDaySetting.Caption = "";
            this.bcsKpiDaySetting.Location = new System.Drawing.Point(151, 71);
            this.bcsKpiDaySetting.Name = "bcsKpiDaySetting";
            this.bcsKpiDaySetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bcsKpiDaySetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bcsKpiDaySetting.Size = new System.Drawing.Size(340, 20);
            this.bcsKpiDaySetting.StyleController = this.layoutControl2;
            this.bcsKpiDaySetting.TabIndex = 16;
            this.bcsKpiDaySetting.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bcsKpiDaySetting_ButtonClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(421, 95);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.StyleController = this.layoutControl2;
            this.btnRefresh.TabIndex = 16;
            this.btnRefresh.Text = "刷新KPI";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // bcsKpiSetting
            // 
            this.bcsKpiSetting.Caption = "";
            this.bcsKpiSetting.Location = new System.Drawing.Point(151, 47);
            this.bcsKpiSetting.Name = "bcsKpiSetting";
            this.bcsKpiSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bcsKpiSetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bcsKpiSetting.Size = new System.Drawing.Size(340, 20);
            this.bcsKpiSetting.StyleController = this.layoutControl2;
            this.bcsKpiSetting.TabIndex = 15;
            this.bcsKpiSetting.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bcsKpiSetting_ButtonClick);
            // 
            // dgSalesAnalysis
            // 
            this.dgSalesAnalysis.Location = new System.Drawing.Point(27, 464);
            this.dgSalesAnalysis.MainView = this.gvSalesAnalysis;
            this.dgSalesAnalysis.Name = "dgSalesAnalysis";
            this.dgSalesAnalysis.Size = new System.Drawing.Size(582, 139);
            this.dgSalesAnalysis.TabIndex = 14;
            this.dgSalesAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesAnalysis});
            // 
            // gvSalesAnalysis
            // 
            this.gvSalesAnalysis.GridControl = this.dgSalesAnalysis;
            this.gvSalesAnalysis.Name = "gvSalesAnalysis";
            this.gvSalesAnalysis.OptionsBehavior.Editable = false;
            this.gvSalesAnalysis.OptionsView.ColumnAutoWidth = false;
            this.gvSalesAnalysis.OptionsView.ShowGroupPanel = false;
            // 
            // dgMoneyStatus
            // 
            this.dgMoneyStatus.Location = new System.Drawing.Point(27, 944);
            this.dgMoneyStatus.MainView = this.gvMoneyStatus;
            this.dgMoneyStatus.Name = "dgMoneyStatus";
            this.dgMoneyStatus.Size = new System.Drawing.Size(582, 139);
            this.dgMoneyStatus.TabIndex = 13;
            this.dgMoneyStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMoneyStatus});
            // 
            // gvMoneyStatus
            // 
            this.gvMoneyStatus.GridControl = this.dgMoneyStatus;
            this.gvMoneyStatus.Name = "gvMoneyStatus";
            this.gvMoneyStatus.OptionsBehavior.Editable = false;
            this.gvMoneyStatus.OptionsView.ColumnAutoWidth = false;
            this.gvMoneyStatus.OptionsView.ShowGroupPanel = false;
            // 
            // dgVipConsume
            // 
            this.dgVipConsume.Location = new System.Drawing.Point(27, 1104);
            this.dgVipConsume.MainView = this.gvVipConsume;
            this.dgVipConsume.Name = "dgVipConsume";
            this.dgVipConsume.Size = new System.Drawing.Size(582, 139);
            this.dgVipConsume.TabIndex = 12;
            this.dgVipConsume.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipConsume});
            // 
            // gvVipConsume
            // 
            this.gvVipConsume.GridControl = this.dgVipConsume;
            this.gvVipConsume.Name = "gvVipConsume";
            this.gvVipConsume.OptionsBehavior.Editable = false;
            this.gvVipConsume.OptionsView.ColumnAutoWidth = false;
            this.gvVipConsume.OptionsView.ShowGroupPanel = false;
            // 
            // dgOverstorage
            // 
            this.dgOverstorage.Location = new System.Drawing.Point(27, 784);
            this.dgOverstorage.MainView = this.gvOverstorage;
            this.dgOverstorage.Name = "dgOverstorage";
            this.dgOverstorage.Size = new System.Drawing.Size(582, 139);
            this.dgOverstorage.TabIndex = 10;
            this.dgOverstorage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOverstorage,
            this.gridView8});
            // 
            // gvOverstorage
            // 
            this.gvOverstorage.GridControl = this.dgOverstorage;
            this.gvOverstorage.Name = "gvOverstorage";
            this.gvOverstorage.OptionsBehavior.Editable = false;
            this.gvOverstorage.OptionsView.ColumnAutoWidth = false;
            this.gvOverstorage.OptionsView.ShowGroupPanel = false;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.dgOverstorage;
            this.gridView8.Name = "gridView8";
            // 
            // dgSalesmanAchievement
            // 
            this.dgSalesmanAchievement.Location = new System.Drawing.Point(27, 144);
            this.dgSalesmanAchievement.MainView = this.gvSalesmanAchievement;
            this.dgSalesmanAchievement.Name = "dgSalesmanAchievement";
            this.dgSalesmanAchievement.Size = new System.Drawing.Size(582, 139);
            this.dgSalesmanAchievement.TabIndex = 5;
            this.dgSalesmanAchievement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesmanAchievement});
            // 
            // gvSalesmanAchievement
            // 
            this.gvSalesmanAchievement.GridControl = this.dgSalesmanAchievement;
            this.gvSalesmanAchievement.Name = "gvSalesmanAchievement";
            this.gvSalesmanAchievement.OptionsBehavior.Editable = false;
            this.gvSalesmanAchievement.OptionsView.ColumnAutoWidth = false;
            this.gvSalesmanAchievement.OptionsView.ShowGroupPanel = false;
            // 
            // dgObjective
            // 
            this.dgObjective.Location = new System.Drawing.Point(27, 64);
            this.dgObjective.MainView = this.gvObjective;
            this.dgObjective.Name = "dgObjective";
            this.dgObjective.Size = new System.Drawing.Size(582, 59);
            this.dgObjective.TabIndex = 6;
            this.dgObjective.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObjective});
            // 
            // gvObjective
            // 
            this.gvObjective.GridControl = this.dgObjective;
            this.gvObjective.Name = "gvObjective";
            this.gvObjective.OptionsBehavior.Editable = false;
            this.gvObjective.OptionsView.ColumnAutoWidth = false;
            this.gvObjective.OptionsView.ShowGroupPanel = false;
            // 
            // dgSalesRankingList
            // 
            this.dgSalesRankingList.Location = new System.Drawing.Point(27, 624);
            this.dgSalesRankingList.MainView = this.gvSalesRankingList;
            this.dgSalesRankingList.Name = "dgSalesRankingList";
            this.dgSalesRankingList.Size = new System.Drawing.Size(582, 139);
            this.dgSalesRankingList.TabIndex = 9;
            this.dgSalesRankingList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesRankingList});
            // 
            // gvSalesRankingList
            // 
            this.gvSalesRankingList.GridControl = this.dgSalesRankingList;
            this.gvSalesRankingList.Name = "gvSalesRankingList";
            this.gvSalesRankingList.OptionsBehavior.Editable = false;
            this.gvSalesRankingList.OptionsView.ColumnAutoWidth = false;
            this.gvSalesRankingList.OptionsView.ShowGroupPanel = false;

            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(636, 3219);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(616, 3199);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutGroup[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "KPI";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSalesRankingList,
            this.lciOverstorage,
            this.lciVipConsume,
            this.lciMoneyStatus,
            this.lciObjective,
            this.lciSalesmanAchievement,
            this.lciSalesAnalysis,
            this.lciSalesStructure,
            this.lcgVipConsumeDay,
            this.lcgMoneyStatusDay,
            this.lcgSalesAnalysisDay,
            this.lcgSalesmanAchievementDay,
            this.lcgSalesStructureDay,
            this.lcgObjectiveDay,
            this.layoutControlItem33,
            this.lcgPi,
            this.emptySpaceItem12,
            this.lcgSalesRankingListDay,
            this.lcgOverstorageDay});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(592, 3152);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlGroup2.Text = "KPI";
            //
            // lciSalesRankingList
            //
            this.lciSalesRankingList.Control = this.dgSalesRankingList;
            this.lciSalesRankingList.CustomizationFormText = "畅销排行榜";
            this.lciSalesRankingList.Location = new System.Drawing.Point(0, 560);
            this.lciSalesRankingList.MinSize = new System.Drawing.Size(378, 160);
            this.lciSalesRankingList.Name = "lciSalesRankingList";
            this.lciSalesRankingList.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciSalesRankingList.Size = new System.Drawing.Size(592, 160);
            this.lciSalesRankingList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesRankingList.Text = "畅销排行榜";
            this.lciSalesRankingList.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSalesRankingList.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciOverstorage
            // 
            this.lciOverstorage.Control = this.dgOverstorage;
            this.lciOverstorage.CustomizationFormText = "layoutControlItem8";
            this.lciOverstorage.Location = new System.Drawing.Point(0, 720);
            this.lciOverstorage.MinSize = new System.Drawing.Size(378, 160);
            this.lciOverstorage.Name = "lciOverstorage";
            this.lciOverstorage.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciOverstorage.Size = new System.Drawing.Size(592, 160);
            this.lciOverstorage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOverstorage.Text = "滞销排行";
            this.lciOverstorage.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciOverstorage.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciVipConsume
            // 
            this.lciVipConsume.Control = this.dgVipConsume;
            this.lciVipConsume.CustomizationFormText = "layoutControlItem10";
            this.lciVipConsume.Location = new System.Drawing.Point(0, 1040);
            this.lciVipConsume.MinSize = new System.Drawing.Size(378, 160);
            this.lciVipConsume.Name = "lciVipConsume";
            this.lciVipConsume.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciVipConsume.Size = new System.Drawing.Size(592, 160);
            this.lciVipConsume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVipConsume.Text = "会员消费";
            this.lciVipConsume.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciVipConsume.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciMoneyStatus
            // 
            this.lciMoneyStatus.Control = this.dgMoneyStatus;
            this.lciMoneyStatus.CustomizationFormText = "layoutControlItem11";
            this.lciMoneyStatus.Location = new System.Drawing.Point(0, 880);
            this.lciMoneyStatus.MinSize = new System.Drawing.Size(378, 160);
            this.lciMoneyStatus.Name = "lciMoneyStatus";
            this.lciMoneyStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciMoneyStatus.Size = new System.Drawing.Size(592, 160);
            this.lciMoneyStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMoneyStatus.Text = "资金状况";
            this.lciMoneyStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciMoneyStatus.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciObjective
            // 
            this.lciObjective.Control = this.dgObjective;
            this.lciObjective.CustomizationFormText = "layoutControlItem3";
            this.lciObjective.Location = new System.Drawing.Point(0, 0);
            this.lciObjective.MinSize = new System.Drawing.Size(378, 80);
            this.lciObjective.Name = "lciObjective";
            this.lciObjective.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciObjective.Size = new System.Drawing.Size(592, 80);
            this.lciObjective.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciObjective.Text = "销售目标达标率";
            this.lciObjective.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciObjective.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciSalesmanAchievement
            // 
            this.lciSalesmanAchievement.Control = this.dgSalesmanAchievement;
            this.lciSalesmanAchievement.CustomizationFormText = "layoutControlItem2";
            this.lciSalesmanAchievement.Location = new System.Drawing.Point(0, 80);
            this.lciSalesmanAchievement.MinSize = new System.Drawing.Size(378, 160);
            this.lciSalesmanAchievement.Name = "lciSalesmanAchievement";
            this.lciSalesmanAchievement.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciSalesmanAchievement.Size = new System.Drawing.Size(592, 160);
            this.lciSalesmanAchievement.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesmanAchievement.Text = "导购业绩";
            this.lciSalesmanAchievement.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSalesmanAchievement.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciSalesAnalysis
            // 
            this.lciSalesAnalysis.Control = this.dgSalesAnalysis;
            this.lciSalesAnalysis.CustomizationFormText = "layoutControlItem12";
            this.lciSalesAnalysis.Location = new System.Drawing.Point(0, 400);
            this.lciSalesAnalysis.MinSize = new System.Drawing.Size(378, 160);
            this.lciSalesAnalysis.Name = "lciSalesAnalysis";
            this.lciSalesAnalysis.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciSalesAnalysis.Size = new System.Drawing.Size(592, 160);
            this.lciSalesAnalysis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesAnalysis.Text = "销售分析";
            this.lciSalesAnalysis.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSalesAnalysis.TextSize = new System.Drawing.Size(124, 14);
            // 
            // lciSalesStructure
            // 
            this.lciSalesStructure.Control = this.dgSalesStructure;
            this.lciSalesStructure.CustomizationFormText = "销售结构";
            this.lciSalesStructure.Location = new System.Drawing.Point(0, 240);
            this.lciSalesStructure.MinSize = new System.Drawing.Size(1, 160);
            this.lciSalesStructure.Name = "lciSalesStructure";
            this.lciSalesStructure.Size = new System.Drawing.Size(592, 160);
            this.lciSalesStructure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesStructure.Text = "销售结构";
            this.lciSalesStructure.TextLocation = DevExpress.Utils.Locations.Top;
        }
    }
}
