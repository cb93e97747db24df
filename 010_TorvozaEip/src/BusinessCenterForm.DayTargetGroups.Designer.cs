namespace Torvoza.Eip
{
    public partial class BusinessCenterForm
    {
        private void InitializeComponentPart3()
        {
            this.lciSalesStructure.TextSize = new System.Drawing.Size(124, 14);
            this.lcgVipConsumeDay.CustomizationFormText = "会员消费按日目标";
            this.lcgVipConsumeDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciVipConsumeDay,
            this.layoutControlItem37,
            this.layoutControlItem9,
            this.layoutControlItem27,
            this.layoutControlItem21});
            this.lcgVipConsumeDay.Location = new System.Drawing.Point(0, 2450);
            this.lcgVipConsumeDay.Name = "lcgVipConsumeDay";
            this.lcgVipConsumeDay.Size = new System.Drawing.Size(592, 234);
            this.lcgVipConsumeDay.Text = "会员消费按日目标";
            //
            // lciVipConsumeDay
            //
            this.lciVipConsumeDay.Control = this.dgVipConsumeDay;
            this.lciVipConsumeDay.CustomizationFormText = "会员消费按日目标";
            this.lciVipConsumeDay.Location = new System.Drawing.Point(0, 30);
            this.lciVipConsumeDay.MinSize = new System.Drawing.Size(248, 160);
            this.lciVipConsumeDay.Name = "lciVipConsumeDay";
            this.lciVipConsumeDay.Size = new System.Drawing.Size(568, 160);
            this.lciVipConsumeDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVipConsumeDay.Text = "会员消费按日目标";
            this.lciVipConsumeDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciVipConsumeDay.TextVisible = false;
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem37.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem37.Control = this.deVipConsumeDayBegin;
            this.layoutControlItem37.CustomizationFormText = "开始日期";
            this.layoutControlItem37.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem37.Size = new System.Drawing.Size(165, 30);
            this.layoutControlItem37.Text = "开始日期";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem37.TextToControlDistance = 5;
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem9.Control = this.deVipConsumeDay;
            this.layoutControlItem9.CustomizationFormText = "截止日期";
            this.layoutControlItem9.Location = new System.Drawing.Point(303, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem9.Size = new System.Drawing.Size(178, 30);
            this.layoutControlItem9.Text = "截止日期";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem27.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem27.Control = this.txtVipConsumeDay;
            this.layoutControlItem27.CustomizationFormText = "周期";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem27.Size = new System.Drawing.Size(138, 30);
            this.layoutControlItem27.Text = "天数";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.Control = this.btnVipConsumeDay;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(481, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(87, 30);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            //
            // lcgMoneyStatusDay
            //
            this.lcgMoneyStatusDay.CustomizationFormText = "资金状况按日目标";
            this.lcgMoneyStatusDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMoneyStatusDay,
            this.layoutControlItem11,
            this.layoutControlItem22,
            this.layoutControlItem28,
            this.layoutControlItem38});
            this.lcgMoneyStatusDay.Location = new System.Drawing.Point(0, 2216);
            this.lcgMoneyStatusDay.Name = "lcgMoneyStatusDay";
            this.lcgMoneyStatusDay.Size = new System.Drawing.Size(592, 234);
            this.lcgMoneyStatusDay.Text = "资金状况按日目标";
            //
            // lciMoneyStatusDay
            //
            this.lciMoneyStatusDay.Control = this.dgMoneyStatusDay;
            this.lciMoneyStatusDay.CustomizationFormText = "资金状况按日目标";
            this.lciMoneyStatusDay.Location = new System.Drawing.Point(0, 30);
            this.lciMoneyStatusDay.MinSize = new System.Drawing.Size(248, 160);
            this.lciMoneyStatusDay.Name = "lciMoneyStatusDay";
            this.lciMoneyStatusDay.Size = new System.Drawing.Size(568, 160);
            this.lciMoneyStatusDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMoneyStatusDay.Text = "资金状况按日目标";
            this.lciMoneyStatusDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciMoneyStatusDay.TextVisible = false;
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem11.Control = this.deMoneyStatusDay;
            this.layoutControlItem11.CustomizationFormText = "截止日期";
            this.layoutControlItem11.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem11.Text = "截止日期";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.btnMoneyStatusDay;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem28.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem28.Control = this.txtMoneyStatusDay;
            this.layoutControlItem28.CustomizationFormText = "周期";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem28.Size = new System.Drawing.Size(134, 30);
            this.layoutControlItem28.Text = "天数";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem38.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem38.Control = this.deMoneyStatusDayBegin;
            this.layoutControlItem38.CustomizationFormText = "开始日期";
            this.layoutControlItem38.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem38.Size = new System.Drawing.Size(173, 30);
            this.layoutControlItem38.Text = "开始日期";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem38.TextToControlDistance = 5;
            //
            // lcgSalesAnalysisDay
            //
            this.lcgSalesAnalysisDay.CustomizationFormText = "销售分析按日目标";
            this.lcgSalesAnalysisDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSalesAnalysisDay,
            this.layoutControlItem12,
            this.layoutControlItem24,
            this.layoutControlItem29,
            this.layoutControlItem39});
            this.lcgSalesAnalysisDay.Location = new System.Drawing.Point(0, 1982);
            this.lcgSalesAnalysisDay.Name = "lcgSalesAnalysisDay";
            this.lcgSalesAnalysisDay.Size = new System.Drawing.Size(592, 234);
            this.lcgSalesAnalysisDay.Text = "销售分析按日目标";
            //
            // lciSalesAnalysisDay
            //
            this.lciSalesAnalysisDay.Control = this.dgSalesAnalysisDay;
            this.lciSalesAnalysisDay.CustomizationFormText = "销售分析按日目标";
            this.lciSalesAnalysisDay.Location = new System.Drawing.Point(0, 30);
            this.lciSalesAnalysisDay.MinSize = new System.Drawing.Size(1, 160);
            this.lciSalesAnalysisDay.Name = "lciSalesAnalysisDay";
            this.lciSalesAnalysisDay.Size = new System.Drawing.Size(568, 160);
            this.lciSalesAnalysisDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesAnalysisDay.Text = "销售分析按日目标";
            this.lciSalesAnalysisDay.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSalesAnalysisDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciSalesAnalysisDay.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem12.Control = this.deSalesAnalysisDay;
            this.layoutControlItem12.CustomizationFormText = "截止日期";
            this.layoutControlItem12.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem12.Size = new System.Drawing.Size(166, 30);
            this.layoutControlItem12.Text = "截止日期";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Control = this.btnSalesAnalysisDay;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(88, 30);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem29.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem29.Control = this.txtSalesAnalysisDay;
            this.layoutControlItem29.CustomizationFormText = "周期";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem29.Size = new System.Drawing.Size(139, 30);
            this.layoutControlItem29.Text = "天数";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem39.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem39.Control = this.deSalesAnalysisDayBegin;
            this.layoutControlItem39.CustomizationFormText = "开始日期";
            this.layoutControlItem39.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem39.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem39.Text = "开始日期";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem39.TextToControlDistance = 5;
            //
            // lcgSalesmanAchievementDay
            //
            this.lcgSalesmanAchievementDay.CustomizationFormText = "导购业绩按日目标";
            this.lcgSalesmanAchievementDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSalesmanAchievementDay,
            this.layoutControlItem19,
            this.layoutControlItem31,
            this.layoutControlItem25,
            this.layoutControlItem41});
            this.lcgSalesmanAchievementDay.Location = new System.Drawing.Point(0, 1514);
            this.lcgSalesmanAchievementDay.Name = "lcgSalesmanAchievementDay";
            this.lcgSalesmanAchievementDay.Size = new System.Drawing.Size(592, 234);
            this.lcgSalesmanAchievementDay.Text = "导购业绩按日目标";
            //
            // lciSalesmanAchievementDay
            //
            this.lciSalesmanAchievementDay.Control = this.dgSalesmanAchievementDay;
            this.lciSalesmanAchievementDay.CustomizationFormText = "导购业绩按日目标";
            this.lciSalesmanAchievementDay.Location = new System.Drawing.Point(0, 30);
            this.lciSalesmanAchievementDay.MinSize = new System.Drawing.Size(1, 160);
            this.lciSalesmanAchievementDay.Name = "lciSalesmanAchievementDay";
            this.lciSalesmanAchievementDay.Size = new System.Drawing.Size(568, 160);
            this.lciSalesmanAchievementDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesmanAchievementDay.Text = "lciSalesmanAchievementDay";
            this.lciSalesmanAchievementDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciSalesmanAchievementDay.TextVisible = false;
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem19.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem19.Control = this.deSalesmanAchievementDay;
            this.layoutControlItem19.CustomizationFormText = "截止日期";
            this.layoutControlItem19.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem19.Size = new System.Drawing.Size(162, 30);
            this.layoutControlItem19.Text = "截止日期";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem31.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem31.Control = this.txtSalesmanAchievementDay;
            this.layoutControlItem31.CustomizationFormText = "周期";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem31.Size = new System.Drawing.Size(141, 30);
            this.layoutControlItem31.Text = "天数";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.btnSalesmanAchievementDay;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem41.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem41.Control = this.deSalesmanAchievementDayBegin;
            this.layoutControlItem41.CustomizationFormText = "开始日期";
            this.layoutControlItem41.Location = new System.Drawing.Point(141, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem41.Size = new System.Drawing.Size(176, 30);
            this.layoutControlItem41.Text = "开始日期";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem41.TextToControlDistance = 5;
            //
            // lcgSalesStructureDay
            //
            this.lcgSalesStructureDay.CustomizationFormText = "销售结构按日目标";
            this.lcgSalesStructureDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSalesStructureDay,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem30,
            this.layoutControlItem40});
            this.lcgSalesStructureDay.Location = new System.Drawing.Point(0, 1748);
            this.lcgSalesStructureDay.Name = "lcgSalesStructureDay";
            this.lcgSalesStructureDay.Size = new System.Drawing.Size(592, 234);
            this.lcgSalesStructureDay.Text = "销售结构按日目标";
            //
            // lciSalesStructureDay
            //
            this.lciSalesStructureDay.Control = this.dgSalesStructureDay;
            this.lciSalesStructureDay.CustomizationFormText = "销售结构按日目标";
            this.lciSalesStructureDay.Location = new System.Drawing.Point(0, 30);
            this.lciSalesStructureDay.MinSize = new System.Drawing.Size(1, 160);
            this.lciSalesStructureDay.Name = "lciSalesStructureDay";
            this.lciSalesStructureDay.Size = new System.Drawing.Size(568, 160);
            this.lciSalesStructureDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSalesStructureDay.Text = "销售结构按日目标";
            this.lciSalesStructureDay.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSalesStructureDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciSalesStructureDay.TextVisible = false;
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem18.Control = this.deSalesStructureDay;
            this.layoutControlItem18.CustomizationFormText = "截止日期";
            this.layoutControlItem18.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem18.Size = new System.Drawing.Size(161, 30);
            this.layoutControlItem18.Text = "截止日期";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.btnSalesStructureDay;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(88, 30);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem30.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem30.Control = this.txtSalesStructureDay;
            this.layoutControlItem30.CustomizationFormText = "周期";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem30.Size = new System.Drawing.Size(143, 30);
            this.layoutControlItem30.Text = "天数";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem40.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem40.Control = this.deSalesStructureDayBegin;
            this.layoutControlItem40.CustomizationFormText = "开始日期";
            this.layoutControlItem40.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem40.Size = new System.Drawing.Size(176, 30);
            this.layoutControlItem40.Text = "开始日期";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem40.TextToControlDistance = 5;
            //
            // lcgObjectiveDay
            //
            this.lcgObjectiveDay.CustomizationFormText = "销售目标达标率按日目标";
            this.lcgObjectiveDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciObjectiveDay,
            this.layoutControlItem20,
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.layoutControlItem42});
            this.lcgObjectiveDay.Location = new System.Drawing.Point(0, 1280);
            this.lcgObjectiveDay.Name = "lcgObjectiveDay";
            this.lcgObjectiveDay.Size = new System.Drawing.Size(592, 234);
            this.lcgObjectiveDay.Text = "销售目标达标率按日目标";
            //
            // lciObjectiveDay
            //
            this.lciObjectiveDay.Control = this.dgObjectiveDay;
            this.lciObjectiveDay.CustomizationFormText = "销售目标达标率按日目标";
            this.lciObjectiveDay.Location = new System.Drawing.Point(0, 30);
            this.lciObjectiveDay.MinSize = new System.Drawing.Size(1, 160);
            this.lciObjectiveDay.Name = "lciObjectiveDay";
            this.lciObjectiveDay.Size = new System.Drawing.Size(568, 160);
            this.lciObjectiveDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciObjectiveDay.Text = "lciObjectiveDay";
            this.lciObjectiveDay.TextSize = new System.Drawing.Size(0, 0);
            this.lciObjectiveDay.TextVisible = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem20.Control = this.deObjectiveDay;
            this.layoutControlItem20.CustomizationFormText = "截止日期";
            this.layoutControlItem20.Location = new System.Drawing.Point(316, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem20.Size = new System.Drawing.Size(163, 30);
            this.layoutControlItem20.Text = "截止日期";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.btnObjectiveDay;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem32.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem32.Control = this.txtObjectiveDay;
            this.layoutControlItem32.CustomizationFormText = "周期";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem32.Size = new System.Drawing.Size(140, 30);
            this.layoutControlItem32.Text = "天数";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem32.TextToControlDistance = 5;
            //
            // layoutControlItem42
            //
            this.layoutControlItem42.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem42.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem42.Control = this.deObjectiveDayBegin;
            this.layoutControlItem42.CustomizationFormText = "开始日期";
            this.layoutControlItem42.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem42.Size = new System.Drawing.Size(176, 30);
            this.layoutControlItem42.Text = "开始日期";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem42.TextToControlDistance = 5;
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.btnPi;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 1200);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem33.Text = "layoutControlItem33";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            //
            // lcgPi
            //
            this.lcgPi.CustomizationFormText = "lcgPi";
            this.lcgPi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem35,
            this.layoutControlItem43,
            this.layoutControlItem34});
            this.lcgPi.Location = new System.Drawing.Point(0, 1226);
            this.lcgPi.Name = "lcgPi";
            this.lcgPi.Size = new System.Drawing.Size(592, 54);
            this.lcgPi.Text = "lcgPi";
            this.lcgPi.TextVisible = false;
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.Control = this.btnShuaPi;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem35.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem35.Control = this.deEndPi;
            this.layoutControlItem35.CustomizationFormText = "截止日期";
            this.layoutControlItem35.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem35.Size = new System.Drawing.Size(162, 30);
            this.layoutControlItem35.Text = "截止日期";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem35.TextToControlDistance = 5;
            //
            // layoutControlItem43
            //
            this.layoutControlItem43.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem43.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem43.Control = this.dePiBegin;
            this.layoutControlItem43.CustomizationFormText = "开始日期";
            this.layoutControlItem43.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem43.Size = new System.Drawing.Size(177, 30);
            this.layoutControlItem43.Text = "开始日期";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem43.TextToControlDistance = 5;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem34.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem34.Control = this.txtZhouQi;
            this.layoutControlItem34.CustomizationFormText = "周期";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 5, 5, 5);
            this.layoutControlItem34.Size = new System.Drawing.Size(140, 30);
            this.layoutControlItem34.Text = "天数";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            //
            // emptySpaceItem12
            //
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(83, 1200);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(516, 26);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            //
            // lcgSalesRankingListDay
            //
            this.lcgSalesRankingListDay.CustomizationFormText = "layoutControlGroup6";
            this.lcgSalesRankingListDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem52,
            this.layoutControlItem44});
            this.lcgSalesRankingListDay.Location = new System.Drawing.Point(0, 2684);
            this.lcgSalesRankingListDay.Name = "lcgSalesRankingListDay";
            this.lcgSalesRankingListDay.Size = new System.Drawing.Size(592, 234);
            this.lcgSalesRankingListDay.Text = "畅销排行榜按日目标";
            //
            // layoutControlItem46
            //
            this.layoutControlItem46.Control = this.dgSalesRankingListDay;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(111, 160);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(568, 160);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "layoutControlItem46";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            //
            // layoutControlItem53
            //
            this.layoutControlItem53.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem53.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem53.Control = this.deSalesRankingListDayBegin;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem53.Size = new System.Drawing.Size(171, 30);
            this.layoutControlItem53.Text = "开始日期";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem53.TextToControlDistance = 5;
            //
            // layoutControlItem54
            //
            this.layoutControlItem54.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem54.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem54.Control = this.deSalesRankingListEnd;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem54.Size = new System.Drawing.Size(173, 30);
            this.layoutControlItem54.Text = "截止日期";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem54.TextToControlDistance = 5;
            //
            // layoutControlItem52
            //
            this.layoutControlItem52.Control = this.btnSalesRankingListDay;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItem52.Text = "layoutControlItem52";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            //
            // layoutControlItem44
            //
            this.layoutControlItem44.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem44.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem44.Control = this.txtSalesRankingListDay;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem44.Size = new System.Drawing.Size(135, 30);
            this.layoutControlItem44.Text = "天数";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem44.TextToControlDistance = 5;
            //
            // lcgOverstorageDay
            //
            this.lcgOverstorageDay.CustomizationFormText = "layoutControlGroup7";
            this.lcgOverstorageDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            this.lcgOverstorageDay.Location = new System.Drawing.Point(0, 2918);
            this.lcgOverstorageDay.Name = "lcgOverstorageDay";
            this.lcgOverstorageDay.Size = new System.Drawing.Size(592, 234);
            this.lcgOverstorageDay.Text = "滞销排行榜按日目标";
            //
            // layoutControlItem45
            //
            this.layoutControlItem45.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem45.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem45.Control = this.txtOverstorageDay;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem45.Size = new System.Drawing.Size(140, 30);
            this.layoutControlItem45.Text = "天数";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem45.TextToControlDistance = 5;
            //
            // layoutControlItem48
            //
            this.layoutControlItem48.Control = this.dgOverstorageDay;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(111, 160);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(568, 160);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        }
    }
}
