/*
 * A report form that lists status log entries for goods within an optional date range and an
 * optional goods selection. Construction builds the controls and then wires the query panel's
 * events. When the user presses query, the date editors and goods picker are turned into condition
 * and filter DataSets and passed to KS2_GoodsProcess.FindGoodsStatusLog. The first returned table
 * is bound to the grid. Each rebinding sets the column captions and hides the AutoID column.
 */
namespace Torvoza.Kingshop.Report
{
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Regent.Generic;
    using Regent.Report.Component;
    using Regent.Report.Define;
    using Torvoza.Common;
    using Torvoza.Kingshop.Agent;
    using RegentControls;
    using DateEdit = DevExpress.XtraEditors.DateEdit;
    using KS2_GoodsProcess = Torvoza.Brineren.Agent.KS2_GoodsProcess;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class RptGoodsStatusLog : XtraForm
    {
        private DateEdit dateEnd;
        private DateEdit dateStar;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private IContainer components = null;
        private DataSet dsResult;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Set in Initialize and used as the name of the condition DataSet built in
        /// GetConditonDataSet.
        /// </summary>
        private string Module_Name;
        private PopupEditM2 pemGoods;
        private ReportQueryPanel queryPanel1;

        public RptGoodsStatusLog()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it overrides the designer's
            // ExportButtonVisible = true with the user's AllowToExcel right and needs queryPanel1
            // to exist before handlers can be attached.
            this.Initialize();
        }

        private void Initialize()
        {
            this.Module_Name = "RptGoodsStatusLog";
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.queryPanel1.QueryClick += new EventHandler(this.queryPanel1_QueryClick);
            this.queryPanel1.GridControl.GridView.DataSourceChanged += new EventHandler(this.GridView_DataSourceChanged);
            ConditionGeneric.SetDateTimeControl(this.dateStar, this.dateEnd, true);
        }

        /// <summary>
        /// Runs on every rebinding, so the captions and the hidden AutoID column are reapplied to
        /// each result set.
        /// </summary>
        private void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            AdvBandedGridView gridView = this.queryPanel1.GridControl.GridView;
            string str = "";
            string[] strArray = new string[] { "Goods_No", "Goods_Name", "StatusNo", "StatusName", "Operator", "InputTime" };
            string[] strArray2 = new string[] { "货号", "货品名称", "编号", "说明", "录入人", "录入时间" };
            GenericCommon.GridViewSetCaption(gridView, str, strArray, strArray2);
            this.queryPanel1.GridControl.GridView.Columns["AutoID"].Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each date bound is added only when its editor has text, so with only a start date filled
        /// the DataSet holds just the LastUpdateTimeBegin entry.
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            DataSet dataSetCondition = new DataSet(this.Module_Name);
            if (!string.IsNullOrEmpty(this.dateStar.Text))
            {
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "LastUpdateTimeBegin", this.dateStar.Text);
            }
            if (!string.IsNullOrEmpty(this.dateEnd.Text))
            {
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "LastUpdateTimeEnd", this.dateEnd.Text);
            }
            // Marks every appended row as unchanged before the DataSet is handed to the query.
            dataSetCondition.AcceptChanges();
            return dataSetCondition;
        }

        /// <summary>
        /// Lays out a top dock panel that holds the two date editors and the goods picker, with the
        /// query grid filling the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.labelControl3 = new LabelControl();
            this.pemGoods = new PopupEditM2();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.dateStar = new DateEdit();
            this.dateEnd = new DateEdit();
            this.queryPanel1 = new ReportQueryPanel();
            ((ISupportInitialize) this.dockManager1).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize) this.dateStar.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateStar.Properties).BeginInit();
            ((ISupportInitialize) this.dateEnd.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.dateEnd.Properties).BeginInit();
            base.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.dockPanel1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.ID = new Guid("520f27ab-132a-4ece-804d-cb823be70f4a");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new Size(0x336, 0x4e);
            this.dockPanel1.Size = new Size(0x336, 0x4e);
            this.dockPanel1.Text = "查询条件";
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.dateStar);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Location = new Point(4, 0x17);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(0x32e, 0x33);
            this.dockPanel1_Container.TabIndex = 0;
            this.labelControl3.Location = new Point(0x18f, 0x10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x18, 14);
            this.labelControl3.TabIndex = 0x6c;
            this.labelControl3.Text = "货号";
            this.pemGoods.Caption = "";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = ReportHelper.DataValueType.NormalValue;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new Point(0x1b9, 13);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new Size(0x9b, 0x15);
            this.pemGoods.TabIndex = 0x6b;
            this.labelControl2.Location = new Point(0xcd, 0x10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 0x10;
            this.labelControl2.Text = "截止时间";
            this.labelControl1.Location = new Point(0x13, 0x10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "开始时间";
            this.dateStar.EditValue = null;
            this.dateStar.Location = new Point(0x4c, 13);
            this.dateStar.Name = "dateStar";
            this.dateStar.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateStar.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateStar.Size = new Size(0x7b, 20);
            this.dateStar.TabIndex = 13;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new Point(0x107, 13);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateEnd.Size = new Size(0x7a, 20);
            this.dateEnd.TabIndex = 14;
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 0x4e);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(0x336, 0x1b3);
            this.queryPanel1.TabIndex = 10;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x336, 0x1fd);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.dockPanel1);
            base.Name = "RptGoodsStatusLog";
            this.Text = "货品上架状态跟踪报表";
            ((ISupportInitialize) this.dockManager1).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((ISupportInitialize) this.dateStar.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.dateStar.Properties).EndInit();
            ((ISupportInitialize) this.dateEnd.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.dateEnd.Properties).EndInit();
            base.ResumeLayout(false);
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Applied again before reading the editors, so the condition is built from the
                // editors' state after this call.
                ConditionGeneric.SetDateTimeControl(this.dateStar, this.dateEnd, true);
                DataSet conditonDataSet = this.GetConditonDataSet();
                DataSet filterDataSet = new DataSet();
                if (this.pemGoods.ResultValue != null)
                {
                    // The picker's table is copied because a DataTable can belong to only one
                    // DataSet, and adding it to filterDataSet would otherwise fail.
                    DataTable resultValue = ((DataTable) this.pemGoods.ResultValue).Copy();
                    resultValue.TableName = "GoodsFilter";
                    filterDataSet.Tables.Add(resultValue);
                    this.dsResult = KS2_GoodsProcess.FindGoodsStatusLog(conditonDataSet, filterDataSet);
                }
                else
                {
                    this.dsResult = KS2_GoodsProcess.FindGoodsStatusLog(conditonDataSet, null);
                }
                // If no table comes back, the grid keeps its previous data.
                if (this.dsResult.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = this.dsResult.Tables[0];
                    // The column exists only after the DataSource is set, so this formatting has
                    // to follow the binding step.
                    this.queryPanel1.GridControl.GridView.Columns["InputTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.queryPanel1.GridControl.GridView.Columns["InputTime"].DisplayFormat.FormatString = "g";
                }
            }
            catch (Exception exception)
            {
                // Any failure while building conditions, querying or binding is reported in a
                // message box instead of being thrown.
                XtraMessageBox.Show(exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
