namespace Torvoza.Eip
{
    partial class BusinessCenterForm
    {
        private void InitializeComponentPart4()
        {
            //
            // layoutControlItem48
            // 
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem49.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem49.Control = this.deOverstorageBegin;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem49.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem49.Text = "开始日期";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem50.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem50.Control = this.deOverstorageEnd;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 10, 5, 5);
            this.layoutControlItem50.Size = new System.Drawing.Size(169, 30);
            this.layoutControlItem50.Text = "截止日期";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnOverstorageDay;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(481, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(87, 30);
            this.layoutControlItem51.Text = "layoutControlItem51";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "KPI设置";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.emptySpaceItem2,
            this.layoutControlItem17,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(592, 3152);
            this.layoutControlGroup4.Text = "KPI设置";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.bcsKpiSetting;
            this.layoutControlItem16.CustomizationFormText = "KPI输出项目";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem16.Text = "KPI输出项目";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(124, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(477, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(122, 48);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnRefresh;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(397, 48);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(402, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(599, 3078);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(477, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(122, 26);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bcsKpiDaySetting;
            this.layoutControlItem3.CustomizationFormText = "KPI(按日目标)输出项目";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem3.Text = "KPI(按日目标)输出项目";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(124, 14);
            // 
            // dgSaleSummary
            // 
            this.dgSaleSummary.Location = new System.Drawing.Point(15, 336);
            this.dgSaleSummary.MainView = this.gvSaleSummary;
            this.dgSaleSummary.Name = "dgSaleSummary";
            this.dgSaleSummary.Size = new System.Drawing.Size(127, 209);
            this.dgSaleSummary.TabIndex = 8;
            this.dgSaleSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSaleSummary});
            // 
            // gvSaleSummary
            // 
            this.gvSaleSummary.GridControl = this.dgSaleSummary;
            this.gvSaleSummary.Name = "gvSaleSummary";
            this.gvSaleSummary.OptionsBehavior.Editable = false;
            this.gvSaleSummary.OptionsView.ShowGroupPanel = false;
            // 
            // dgMoneySummary
            // 
            this.dgMoneySummary.Location = new System.Drawing.Point(152, 336);
            this.dgMoneySummary.MainView = this.gvMoneySummary;
            this.dgMoneySummary.Name = "dgMoneySummary";
            this.dgMoneySummary.Size = new System.Drawing.Size(120, 209);
            this.dgMoneySummary.TabIndex = 7;
            this.dgMoneySummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMoneySummary});
            // 
            // gvMoneySummary
            // 
            this.gvMoneySummary.GridControl = this.dgMoneySummary;
            this.gvMoneySummary.Name = "gvMoneySummary";
            this.gvMoneySummary.OptionsBehavior.Editable = false;
            this.gvMoneySummary.OptionsView.ShowGroupPanel = false;
            // 
            // dgAlert
            // 
            this.dgAlert.Location = new System.Drawing.Point(15, 0);
            this.dgAlert.MainView = this.gvAlert;
            this.dgAlert.Name = "dgAlert";
            this.dgAlert.Size = new System.Drawing.Size(257, 279);
            this.dgAlert.TabIndex = 4;
            this.dgAlert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlert});
            // 
            // gvAlert
            // 
            this.gvAlert.GridControl = this.dgAlert;
            this.gvAlert.Name = "gvAlert";
            this.gvAlert.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem1,
            this.splitterItem2,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItem2,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -29);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(928, 3239);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dgMoneySummary;
            this.layoutControlItem4.CustomizationFormText = "资金情况一览";
            this.layoutControlItem4.Location = new System.Drawing.Point(137, 336);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 230);
            this.layoutControlItem4.Text = "资金情况一览";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dgSaleSummary;
            this.layoutControlItem5.CustomizationFormText = "销售情况一览";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 235);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(110, 230);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(137, 230);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "销售情况一览";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(272, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(636, 3219);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgAlert;
            this.layoutControlItem1.CustomizationFormText = "待办业务提醒";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(110, 300);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(267, 300);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "待办业务提醒";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.lblCheckDate;
            this.layoutControlItem13.CustomizationFormText = "营业日期：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 302);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem13.Text = "营业日期：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.lblClass;
            this.layoutControlItem14.CustomizationFormText = "班次：";
            this.layoutControlItem14.Location = new System.Drawing.Point(104, 302);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
            this.layoutControlItem14.ShowInCustomizationForm = false;
            this.layoutControlItem14.Size = new System.Drawing.Size(63, 32);
            this.layoutControlItem14.Text = "班次：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnPos;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(167, 302);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(45, 32);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(257, 302);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(267, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 566);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 334);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(267, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 300);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(267, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnRefind;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(212, 302);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 8);
            this.layoutControlItem2.Size = new System.Drawing.Size(45, 32);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 1140);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem8.Name = "lciSalesStructure";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(565, 160);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "销售结构";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(124, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 1140);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem6.Name = "lciSalesStructure";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(565, 160);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "销售结构";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(124, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.deVipConsumeDay;
            this.layoutControlItem10.CustomizationFormText = "开始日期";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem9";
            this.layoutControlItem10.Size = new System.Drawing.Size(242, 32);
            this.layoutControlItem10.Text = "开始日期";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 1234);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(565, 6);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.dgSalesRankingListDay;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(111, 160);
            this.layoutControlItem47.Name = "layoutControlItem46";
            this.layoutControlItem47.Size = new System.Drawing.Size(517, 160);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "layoutControlItem46";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 566);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(272, 2653);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BusinessCenterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 457);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BusinessCenterForm";
            this.Text = "渠道驾驶仓";
            this.Load += new System.EventHandler(this.BusinessCenterForm_Load);
            this.Shown += new System.EventHandler(this.BusinessCenterForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesRankingListDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOverstorageBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOverstorageDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverstorageDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesRankingListDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesRankingListDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverstorageDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesRankingListDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePiBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePiBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDayBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndPi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndPi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhouQi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectiveDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanAchievementDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesStructureDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesAnalysisDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyStatusDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipConsumeDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deObjectiveDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesmanAchievementDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesStructureDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSalesAnalysisDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoneyStatusDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVipConsumeDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesmanAchievementDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesmanAchievementDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipConsumeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipConsumeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneyStatusDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneyStatusDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysisDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysisDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesStructureDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesStructureDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjectiveDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjectiveDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bcsKpiDaySetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bcsKpiSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipConsume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipConsume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOverstorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverstorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesmanAchievement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesmanAchievement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSalesRankingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesRankingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesRankingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOverstorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVipConsume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoneyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesmanAchievement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgVipConsumeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVipConsumeDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMoneyStatusDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoneyStatusDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesAnalysisDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesAnalysisDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesmanAchievementDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesmanAchievementDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesStructureDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSalesStructureDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgObjectiveDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObjectiveDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSalesRankingListDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOverstorageDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSaleSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSaleSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMoneySummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoneySummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
