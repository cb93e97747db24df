/*
 * Configures the order-processing form's filter panel. It sets positions, captions, masks and
 * drop-down items for the search editors and check boxes, and hooks the sort, collapse and
 * delivery handlers. It then sets both timers and the form itself, and ends initialization of the
 * bar manager and several editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;

using RegentCommon;

using Torvoza.Core;
using Torvoza.DataTableEx;
using Torvoza.DevGridEx;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.TaoBaoSafe;
using Torvoza.Report.Agent;

using Form = Torvoza.Controls.Form;
using Torvoza.Kingshop.RetailOrder;
using PluginManager;
using Torvoza.Kingshop.ExpressPrint;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Form, IPlugin
    {
		#region Auto-Generate Designer

		/// <summary>
		/// timer3 starts enabled with 1800000 ms, so it ticks every 30 minutes; timer2 only gets a
		/// 20 ms interval here and is not enabled.
		/// </summary>
		private void InitializeComponentPart5()
        {
			   cbxLock.Dock = DockStyle.Fill;
			   cbxLock.Location = new System.Drawing.Point(513, 78);
			   cbxLock.MenuManager = barManager1;
			   cbxLock.Name = "cbxLock";
			   cbxLock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cbxLock.Properties.Items.AddRange(new object[] {
			   	"全部",
			   	"不含锁单",
			   	"仅锁单"});
			   cbxLock.Size = new System.Drawing.Size(123, 20);
			   cbxLock.TabIndex = 44;
			   // 
			   // label6
			   // 
			   label6.AutoSize = true;
			   label6.Dock = DockStyle.Fill;
			   label6.Location = new System.Drawing.Point(3, 125);
			   label6.Name = "label6";
			   label6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   label6.Size = new System.Drawing.Size(67, 26);
			   label6.TabIndex = 9;
			   label6.Text = "手工单号";
			   label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // txtManual_ID
			   // 
			   txtManual_ID.Dock = DockStyle.Fill;
			   txtManual_ID.EnterMoveNextControl = true;
			   txtManual_ID.Location = new System.Drawing.Point(76, 128);
			   txtManual_ID.Name = "txtManual_ID";
			   txtManual_ID.Size = new System.Drawing.Size(123, 20);
			   txtManual_ID.TabIndex = 13;
			   // 
			   // label4
			   // 
			   label4.AutoSize = true;
			   label4.Dock = DockStyle.Fill;
			   label4.Location = new System.Drawing.Point(642, 75);
			   label4.Name = "label4";
			   label4.Size = new System.Drawing.Size(79, 25);
			   label4.TabIndex = 39;
			   label4.Text = "退货快递单号";
			   label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // txtReturnExpressNo
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.txtReturnExpressNo, 2);
			   txtReturnExpressNo.Dock = DockStyle.Fill;
			   txtReturnExpressNo.Location = new System.Drawing.Point(727, 78);
			   txtReturnExpressNo.MenuManager = barManager1;
			   txtReturnExpressNo.Name = "txtReturnExpressNo";
			   txtReturnExpressNo.Size = new System.Drawing.Size(120, 20);
			   txtReturnExpressNo.TabIndex = 40;
			   // 
			   // label2
			   // 
			   label2.AutoSize = true;
			   label2.Dock = DockStyle.Fill;
			   label2.Location = new System.Drawing.Point(853, 75);
			   label2.Name = "label2";
			   label2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   label2.Size = new System.Drawing.Size(59, 25);
			   label2.TabIndex = 36;
			   label2.Text = "退款状态";
			   label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // lueRefundStatus
			   // 
			   lueRefundStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.lueRefundStatus, 2);
			   lueRefundStatus.Location = new System.Drawing.Point(918, 78);
			   lueRefundStatus.MenuManager = barManager1;
			   lueRefundStatus.Name = "lueRefundStatus";
			   lueRefundStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   lueRefundStatus.Properties.NullText = "";
			   lueRefundStatus.Size = new System.Drawing.Size(123, 20);
			   lueRefundStatus.TabIndex = 35;
			   // 
			   // label3
			   // 
			   label3.AutoSize = true;
			   label3.Dock = DockStyle.Fill;
			   label3.Location = new System.Drawing.Point(1047, 75);
			   label3.Name = "label3";
			   label3.Size = new System.Drawing.Size(59, 25);
			   label3.TabIndex = 37;
			   label3.Text = "是否退货";
			   label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // labelControl8
			   // 
			   labelControl8.AutoSize = true;
			   labelControl8.Dock = DockStyle.Fill;
			   labelControl8.Location = new System.Drawing.Point(205, 100);
			   labelControl8.Name = "labelControl8";
			   labelControl8.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   labelControl8.Size = new System.Drawing.Size(79, 25);
			   labelControl8.TabIndex = 13;
			   labelControl8.Text = "结束时间";
			   labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // PayTimeEnd
			   // 
			   PayTimeEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   PayTimeEnd.EditValue = null;
			   PayTimeEnd.EnterMoveNextControl = true;
			   PayTimeEnd.Location = new System.Drawing.Point(290, 103);
			   PayTimeEnd.MenuManager = barManager1;
			   PayTimeEnd.Name = "PayTimeEnd";
			   PayTimeEnd.Properties.Appearance.Font = new Font("Tahoma", 8F);
			   PayTimeEnd.Properties.Appearance.Options.UseFont = true;
			   PayTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   PayTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   PayTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			   PayTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			   PayTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			   PayTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			   PayTimeEnd.Properties.Mask.EditMask = "G";
			   PayTimeEnd.Size = new System.Drawing.Size(123, 20);
			   PayTimeEnd.TabIndex = 11;
			   // 
			   // labelControl9
			   // 
			   labelControl9.AutoSize = true;
			   labelControl9.Dock = DockStyle.Fill;
			   labelControl9.Location = new System.Drawing.Point(3, 100);
			   labelControl9.Name = "labelControl9";
			   labelControl9.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   labelControl9.Size = new System.Drawing.Size(67, 25);
			   labelControl9.TabIndex = 12;
			   labelControl9.Text = "付款时间";
			   labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // PayTimeBegin
			   // 
			   PayTimeBegin.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   PayTimeBegin.EditValue = null;
			   PayTimeBegin.EnterMoveNextControl = true;
			   PayTimeBegin.Location = new System.Drawing.Point(76, 103);
			   PayTimeBegin.MenuManager = barManager1;
			   PayTimeBegin.Name = "PayTimeBegin";
			   PayTimeBegin.Properties.Appearance.Font = new Font("Tahoma", 8F);
			   PayTimeBegin.Properties.Appearance.Options.UseFont = true;
			   PayTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   PayTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   PayTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			   PayTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			   PayTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			   PayTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			   PayTimeBegin.Properties.Mask.EditMask = "G";
			   PayTimeBegin.Size = new System.Drawing.Size(123, 20);
			   PayTimeBegin.TabIndex = 10;
			   // 
			   // chkFactPayGreaterThan
			   // 
			   chkFactPayGreaterThan.Dock = DockStyle.Right;
			   chkFactPayGreaterThan.Location = new System.Drawing.Point(432, 103);
			   chkFactPayGreaterThan.MenuManager = barManager1;
			   chkFactPayGreaterThan.Name = "chkFactPayGreaterThan";
			   chkFactPayGreaterThan.Properties.Caption = "实付金额>";
			   chkFactPayGreaterThan.Size = new System.Drawing.Size(75, 19);
			   chkFactPayGreaterThan.TabIndex = 46;
			   // 
			   // txtFactPayMin
			   // 
			   txtFactPayMin.Dock = DockStyle.Fill;
			   txtFactPayMin.Location = new System.Drawing.Point(513, 103);
			   txtFactPayMin.MenuManager = barManager1;
			   txtFactPayMin.Name = "txtFactPayMin";
			   txtFactPayMin.Properties.Mask.EditMask = "f2";
			   txtFactPayMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			   txtFactPayMin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			   txtFactPayMin.Size = new System.Drawing.Size(123, 20);
			   txtFactPayMin.TabIndex = 47;
			   // 
			   // chkFactPayLessThan
			   // 
			   chkFactPayLessThan.Dock = DockStyle.Right;
			   chkFactPayLessThan.Location = new System.Drawing.Point(646, 103);
			   chkFactPayLessThan.MenuManager = barManager1;
			   chkFactPayLessThan.Name = "chkFactPayLessThan";
			   chkFactPayLessThan.Properties.Caption = "实付金额<";
			   chkFactPayLessThan.Size = new System.Drawing.Size(75, 19);
			   chkFactPayLessThan.TabIndex = 48;
			   // 
			   // txtFactPayMax
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.txtFactPayMax, 2);
			   txtFactPayMax.Dock = DockStyle.Fill;
			   txtFactPayMax.Location = new System.Drawing.Point(727, 103);
			   txtFactPayMax.MenuManager = barManager1;
			   txtFactPayMax.Name = "txtFactPayMax";
			   txtFactPayMax.Properties.Mask.EditMask = "f2";
			   txtFactPayMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			   txtFactPayMax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			   txtFactPayMax.Size = new System.Drawing.Size(120, 20);
			   txtFactPayMax.TabIndex = 49;
			   // 
			   // labelControl12
			   // 
			   labelControl12.AutoSize = true;
			   labelControl12.Dock = DockStyle.Fill;
			   labelControl12.Location = new System.Drawing.Point(419, 125);
			   labelControl12.Name = "labelControl12";
			   labelControl12.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   labelControl12.Size = new System.Drawing.Size(88, 26);
			   labelControl12.TabIndex = 7;
			   labelControl12.Text = "商品名称";
			   labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // txtWebGoodsName
			   // 
			   txtWebGoodsName.Dock = DockStyle.Fill;
			   txtWebGoodsName.EnterMoveNextControl = true;
			   txtWebGoodsName.Location = new System.Drawing.Point(513, 128);
			   txtWebGoodsName.MenuManager = barManager1;
			   txtWebGoodsName.Name = "txtWebGoodsName";
			   txtWebGoodsName.Size = new System.Drawing.Size(123, 20);
			   txtWebGoodsName.TabIndex = 7;
			   // 
			   // labelControl22
			   // 
			   labelControl22.AutoSize = true;
			   labelControl22.Dock = DockStyle.Fill;
			   labelControl22.Location = new System.Drawing.Point(205, 125);
			   labelControl22.Name = "labelControl22";
			   labelControl22.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   labelControl22.Size = new System.Drawing.Size(79, 26);
			   labelControl22.TabIndex = 33;
			   labelControl22.Text = "发货等级";
			   labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cmbDeliveryLevel
			   // 
			   cmbDeliveryLevel.Dock = DockStyle.Fill;
			   cmbDeliveryLevel.Location = new System.Drawing.Point(290, 128);
			   cmbDeliveryLevel.MenuManager = barManager1;
			   cmbDeliveryLevel.Name = "cmbDeliveryLevel";
			   cmbDeliveryLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cmbDeliveryLevel.Size = new System.Drawing.Size(123, 20);
			   cmbDeliveryLevel.TabIndex = 34;
			   // 
			   // lblSort
			   // 
			   lblSort.AutoSize = true;
			   lblSort.Dock = DockStyle.Fill;
			   lblSort.Location = new System.Drawing.Point(3, 175);
			   lblSort.Name = "lblSort";
			   lblSort.Size = new System.Drawing.Size(67, 25);
			   lblSort.TabIndex = 81;
			   lblSort.Text = "排序方式▼";
			   lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   lblSort.Click += new System.EventHandler(this.lblSort_Click);
			   // 
			   // lueSortRules
			   // 
			   lueSortRules.Dock = DockStyle.Fill;
			   lueSortRules.Location = new System.Drawing.Point(76, 178);
			   lueSortRules.MenuManager = barManager1;
			   lueSortRules.Name = "lueSortRules";
			   lueSortRules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   lueSortRules.Properties.NullText = "";
			   lueSortRules.Size = new System.Drawing.Size(123, 20);
			   lueSortRules.TabIndex = 80;
			   this.lueSortRules.EditValueChanged += new System.EventHandler(this.lueSortRules_EditValueChanged);
			   // 
			   // label26
			   // 
			   label26.AutoSize = true;
			   label26.Dock = DockStyle.Fill;
			   label26.Location = new System.Drawing.Point(205, 175);
			   label26.Name = "label26";
			   label26.Size = new System.Drawing.Size(79, 25);
			   label26.TabIndex = 63;
			   label26.Text = "自提状态";
			   label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // lueOwnPickStatus
			   // 
			   lueOwnPickStatus.Dock = DockStyle.Fill;
			   lueOwnPickStatus.Location = new System.Drawing.Point(290, 178);
			   lueOwnPickStatus.MenuManager = barManager1;
			   lueOwnPickStatus.Name = "lueOwnPickStatus";
			   lueOwnPickStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   lueOwnPickStatus.Properties.NullText = "";
			   lueOwnPickStatus.Size = new System.Drawing.Size(123, 20);
			   lueOwnPickStatus.TabIndex = 37;
			   // 
			   // label37
			   // 
			   label37.AutoSize = true;
			   label37.Dock = DockStyle.Fill;
			   label37.Location = new System.Drawing.Point(419, 151);
			   label37.Name = "label37";
			   label37.Size = new System.Drawing.Size(88, 24);
			   label37.TabIndex = 64;
			   label37.Text = "线上门店";
			   label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // chkOnlineStore
			   // 
			   chkOnlineStore.Caption = "";
			   chkOnlineStore.Dock = DockStyle.Fill;
			   chkOnlineStore.Location = new System.Drawing.Point(513, 154);
			   chkOnlineStore.MenuManager = barManager1;
			   chkOnlineStore.Name = "chkOnlineStore";
			   chkOnlineStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   chkOnlineStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   chkOnlineStore.Size = new System.Drawing.Size(123, 20);
			   chkOnlineStore.TabIndex = 65;
			   // 
			   // chkEexception
			   // 
			   chkEexception.Location = new System.Drawing.Point(1235, 103);
			   chkEexception.MenuManager = barManager1;
			   chkEexception.Name = "chkEexception";
			   chkEexception.Properties.Caption = "异常";
			   chkEexception.Size = new System.Drawing.Size(44, 19);
			   chkEexception.TabIndex = 1;
			   // 
			   // chkLackStock
			   // 
			   chkLackStock.Location = new System.Drawing.Point(1164, 103);
			   chkLackStock.Name = "chkLackStock";
			   chkLackStock.Properties.Caption = "缺货";
			   chkLackStock.Size = new System.Drawing.Size(55, 19);
			   chkLackStock.TabIndex = 42;
			   // 
			   // chkIsRefuse
			   // 
			   chkIsRefuse.Location = new System.Drawing.Point(1164, 128);
			   chkIsRefuse.MenuManager = barManager1;
			   chkIsRefuse.Name = "chkIsRefuse";
			   chkIsRefuse.Properties.Caption = "拒单";
			   chkIsRefuse.Size = new System.Drawing.Size(51, 19);
			   chkIsRefuse.TabIndex = 42;
			   // 
			   // chkForbiddingDelivery
			   // 
			   chkForbiddingDelivery.Location = new System.Drawing.Point(1235, 128);
			   chkForbiddingDelivery.MenuManager = barManager1;
			   chkForbiddingDelivery.Name = "chkForbiddingDelivery";
			   chkForbiddingDelivery.Properties.Caption = "禁发";
			   chkForbiddingDelivery.Size = new System.Drawing.Size(44, 19);
			   chkForbiddingDelivery.TabIndex = 43;
			   // 
			   // txtOrderIDs
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.txtOrderIDs, 2);
			   txtOrderIDs.Dock = DockStyle.Fill;
			   txtOrderIDs.EnterMoveNextControl = true;
			   txtOrderIDs.Location = new System.Drawing.Point(1164, 178);
			   txtOrderIDs.MenuManager = barManager1;
			   txtOrderIDs.Name = "txtOrderIDs";
			   txtOrderIDs.Size = new System.Drawing.Size(123, 20);
			   txtOrderIDs.TabIndex = 5;
			   // 
			   // cboFilterQtyType
			   // 
			   cboFilterQtyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterQtyType, 2);
			   cboFilterQtyType.EditValue = "";
			   cboFilterQtyType.Location = new System.Drawing.Point(727, 128);
			   cboFilterQtyType.MenuManager = barManager1;
			   cboFilterQtyType.Name = "cboFilterQtyType";
			   cboFilterQtyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterQtyType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"一件",
			   	"多件"});
			   cboFilterQtyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterQtyType.Size = new System.Drawing.Size(120, 20);
			   cboFilterQtyType.TabIndex = 84;
			   // 
			   // lblFilterQtyType
			   // 
			   lblFilterQtyType.AutoSize = true;
			   lblFilterQtyType.Dock = DockStyle.Fill;
			   lblFilterQtyType.Location = new System.Drawing.Point(642, 125);
			   lblFilterQtyType.Name = "lblFilterQtyType";
			   lblFilterQtyType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterQtyType.Size = new System.Drawing.Size(79, 26);
			   lblFilterQtyType.TabIndex = 85;
			   lblFilterQtyType.Text = "件数";
			   lblFilterQtyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // lblFilterBarcodeType
			   // 
			   lblFilterBarcodeType.AutoSize = true;
			   lblFilterBarcodeType.Dock = DockStyle.Fill;
			   lblFilterBarcodeType.Location = new System.Drawing.Point(642, 151);
			   lblFilterBarcodeType.Name = "lblFilterBarcodeType";
			   lblFilterBarcodeType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterBarcodeType.Size = new System.Drawing.Size(79, 24);
			   lblFilterBarcodeType.TabIndex = 86;
			   lblFilterBarcodeType.Text = "款数";
			   lblFilterBarcodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cboFilterBarcodeType
			   // 
			   cboFilterBarcodeType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterBarcodeType, 2);
			   cboFilterBarcodeType.EditValue = "";
			   cboFilterBarcodeType.Location = new System.Drawing.Point(727, 154);
			   cboFilterBarcodeType.MenuManager = barManager1;
			   cboFilterBarcodeType.Name = "cboFilterBarcodeType";
			   cboFilterBarcodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterBarcodeType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"单款",
			   	"多款"});
			   cboFilterBarcodeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterBarcodeType.Size = new System.Drawing.Size(120, 20);
			   cboFilterBarcodeType.TabIndex = 87;
			   // 
			   // lblFilterSaleType
			   // 
			   lblFilterSaleType.AutoSize = true;
			   lblFilterSaleType.Dock = DockStyle.Fill;
			   lblFilterSaleType.Location = new System.Drawing.Point(853, 100);
			   lblFilterSaleType.Name = "lblFilterSaleType";
			   lblFilterSaleType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterSaleType.Size = new System.Drawing.Size(59, 25);
			   lblFilterSaleType.TabIndex = 13;
			   lblFilterSaleType.Text = "预售";
			   lblFilterSaleType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cboFilterSaleType
			   // 
			   cboFilterSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterSaleType, 2);
			   cboFilterSaleType.EditValue = "";
			   cboFilterSaleType.Location = new System.Drawing.Point(918, 103);
			   cboFilterSaleType.Name = "cboFilterSaleType";
			   cboFilterSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterSaleType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"仅预售",
			   	"不含预售"});
			   cboFilterSaleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterSaleType.Size = new System.Drawing.Size(123, 20);
			   cboFilterSaleType.TabIndex = 87;
			   // 
			   // lblFilterExchangeType
			   // 
			   lblFilterExchangeType.AutoSize = true;
			   lblFilterExchangeType.Dock = DockStyle.Fill;
			   lblFilterExchangeType.Location = new System.Drawing.Point(853, 125);
			   lblFilterExchangeType.Name = "lblFilterExchangeType";
			   lblFilterExchangeType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterExchangeType.Size = new System.Drawing.Size(59, 26);
			   lblFilterExchangeType.TabIndex = 13;
			   lblFilterExchangeType.Text = "换货";
			   lblFilterExchangeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cboFilterExchangeType
			   // 
			   cboFilterExchangeType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterExchangeType, 2);
			   cboFilterExchangeType.EditValue = "";
			   cboFilterExchangeType.Location = new System.Drawing.Point(918, 128);
			   cboFilterExchangeType.Name = "cboFilterExchangeType";
			   cboFilterExchangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterExchangeType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"换货",
			   	"换货(原单未收退货)"});
			   cboFilterExchangeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterExchangeType.Size = new System.Drawing.Size(123, 20);
			   cboFilterExchangeType.TabIndex = 87;
			   // 
			   // lblFilterBuyerRemarkType
			   // 
			   lblFilterBuyerRemarkType.AutoSize = true;
			   lblFilterBuyerRemarkType.Dock = DockStyle.Fill;
			   lblFilterBuyerRemarkType.Location = new System.Drawing.Point(853, 151);
			   lblFilterBuyerRemarkType.Name = "lblFilterBuyerRemarkType";
			   lblFilterBuyerRemarkType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterBuyerRemarkType.Size = new System.Drawing.Size(59, 24);
			   lblFilterBuyerRemarkType.TabIndex = 13;
			   lblFilterBuyerRemarkType.Text = "买家备注";
			   lblFilterBuyerRemarkType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cboFilterBuyerRemarkType
			   // 
			   cboFilterBuyerRemarkType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterBuyerRemarkType, 2);
			   cboFilterBuyerRemarkType.EditValue = "";
			   cboFilterBuyerRemarkType.Location = new System.Drawing.Point(918, 154);
			   cboFilterBuyerRemarkType.Name = "cboFilterBuyerRemarkType";
			   cboFilterBuyerRemarkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterBuyerRemarkType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"买家备注为空",
			   	"买家备注不空"});
			   cboFilterBuyerRemarkType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterBuyerRemarkType.Size = new System.Drawing.Size(123, 20);
			   cboFilterBuyerRemarkType.TabIndex = 87;
			   // 
			   // lblFilterSellerRemarkType
			   // 
			   lblFilterSellerRemarkType.AutoSize = true;
			   lblFilterSellerRemarkType.Dock = DockStyle.Fill;
			   lblFilterSellerRemarkType.Location = new System.Drawing.Point(853, 175);
			   lblFilterSellerRemarkType.Name = "lblFilterSellerRemarkType";
			   lblFilterSellerRemarkType.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			   lblFilterSellerRemarkType.Size = new System.Drawing.Size(59, 25);
			   lblFilterSellerRemarkType.TabIndex = 13;
			   lblFilterSellerRemarkType.Text = "卖家备注";
			   lblFilterSellerRemarkType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // cboFilterSellerRemarkType
			   // 
			   cboFilterSellerRemarkType.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			   	| System.Windows.Forms.AnchorStyles.Left) 
			   	| System.Windows.Forms.AnchorStyles.Right))));
			   this.tableLayoutPanel5.SetColumnSpan(this.cboFilterSellerRemarkType, 2);
			   cboFilterSellerRemarkType.EditValue = "";
			   cboFilterSellerRemarkType.Location = new System.Drawing.Point(918, 178);
			   cboFilterSellerRemarkType.Name = "cboFilterSellerRemarkType";
			   cboFilterSellerRemarkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboFilterSellerRemarkType.Properties.Items.AddRange(new object[] {
			   	"",
			   	"卖家备注为空",
			   	"卖家备注不空"});
			   cboFilterSellerRemarkType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboFilterSellerRemarkType.Size = new System.Drawing.Size(123, 20);
			   cboFilterSellerRemarkType.TabIndex = 87;
			   // 
			   // chkIsNotEmptyOperatorRemark
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.chkIsNotEmptyOperatorRemark, 2);
			   chkIsNotEmptyOperatorRemark.Location = new System.Drawing.Point(1164, 154);
			   chkIsNotEmptyOperatorRemark.MenuManager = barManager1;
			   chkIsNotEmptyOperatorRemark.Name = "chkIsNotEmptyOperatorRemark";
			   chkIsNotEmptyOperatorRemark.Properties.Appearance.Font = new Font("Tahoma", 8F);
			   chkIsNotEmptyOperatorRemark.Properties.Appearance.Options.UseFont = true;
			   chkIsNotEmptyOperatorRemark.Properties.Caption = "客服备注不空";
			   chkIsNotEmptyOperatorRemark.Size = new System.Drawing.Size(96, 19);
			   chkIsNotEmptyOperatorRemark.TabIndex = 68;
			   // 
			   // checSpecial
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.checSpecial, 2);
			   checSpecial.Dock = DockStyle.Fill;
			   checSpecial.Location = new System.Drawing.Point(1164, 228);
			   checSpecial.MenuManager = barManager1;
			   checSpecial.Name = "checSpecial";
			   checSpecial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   checSpecial.Size = new System.Drawing.Size(123, 20);
			   checSpecial.TabIndex = 76;
			   // 
			   // btnShrinkExpand
			   // 
			   btnShrinkExpand.Appearance.Font = new Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			   btnShrinkExpand.Appearance.Options.UseFont = true;
			   btnShrinkExpand.Appearance.Options.UseTextOptions = true;
			   btnShrinkExpand.Location = new System.Drawing.Point(1290, 228);
			   btnShrinkExpand.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			   btnShrinkExpand.Name = "btnShrinkExpand";
			   btnShrinkExpand.Size = new System.Drawing.Size(23, 20);
			   btnShrinkExpand.TabIndex = 83;
			   btnShrinkExpand.Text = " ︽";
			   btnShrinkExpand.ToolTip = "收起";
			   btnShrinkExpand.Click += new System.EventHandler(this.btnShrinkExpand_Click);
			   // 
			   // ceJDWareOrder
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.ceJDWareOrder, 2);
			   ceJDWareOrder.Dock = DockStyle.Fill;
			   ceJDWareOrder.Location = new System.Drawing.Point(1047, 103);
			   ceJDWareOrder.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			   ceJDWareOrder.MenuManager = barManager1;
			   ceJDWareOrder.Name = "ceJDWareOrder";
			   ceJDWareOrder.Properties.Caption = "京仓订单";
			   ceJDWareOrder.Size = new System.Drawing.Size(114, 19);
			   ceJDWareOrder.TabIndex = 58;
			   // 
			   // chkNormal
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.chkNormal, 2);
			   chkNormal.Dock = DockStyle.Fill;
			   chkNormal.Location = new System.Drawing.Point(1047, 128);
			   chkNormal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			   chkNormal.Name = "chkNormal";
			   chkNormal.Properties.Caption = "正常";
			   chkNormal.Size = new System.Drawing.Size(114, 19);
			   chkNormal.TabIndex = 51;
			   // 
			   // chkRefund
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.chkRefund, 2);
			   chkRefund.Dock = DockStyle.Fill;
			   chkRefund.Location = new System.Drawing.Point(1047, 154);
			   chkRefund.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			   chkRefund.Name = "chkRefund";
			   chkRefund.Properties.Caption = "退款";
			   chkRefund.Size = new System.Drawing.Size(114, 19);
			   chkRefund.TabIndex = 51;
			   // 
			   // chkOnlyOrderIDs
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.chkOnlyOrderIDs, 2);
			   chkOnlyOrderIDs.Dock = DockStyle.Fill;
			   chkOnlyOrderIDs.Location = new System.Drawing.Point(1047, 178);
			   chkOnlyOrderIDs.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			   chkOnlyOrderIDs.MenuManager = barManager1;
			   chkOnlyOrderIDs.Name = "chkOnlyOrderIDs";
			   chkOnlyOrderIDs.Properties.Caption = "仅线上单号";
			   chkOnlyOrderIDs.Size = new System.Drawing.Size(114, 19);
			   chkOnlyOrderIDs.TabIndex = 44;
			   // 
			   // isNotConsiderationMerge
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.isNotConsiderationMerge, 2);
			   isNotConsiderationMerge.Dock = DockStyle.Fill;
			   isNotConsiderationMerge.Location = new System.Drawing.Point(1047, 203);
			   isNotConsiderationMerge.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			   isNotConsiderationMerge.MenuManager = barManager1;
			   isNotConsiderationMerge.Name = "isNotConsiderationMerge";
			   isNotConsiderationMerge.Properties.Caption = "不考虑合并订单";
			   isNotConsiderationMerge.Size = new System.Drawing.Size(114, 19);
			   isNotConsiderationMerge.TabIndex = 69;
			   // 
			   // label42
			   // 
			   label42.AutoSize = true;
			   this.tableLayoutPanel5.SetColumnSpan(this.label42, 2);
			   label42.Dock = DockStyle.Fill;
			   label42.Location = new System.Drawing.Point(1047, 228);
			   label42.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			   label42.Name = "label42";
			   label42.Size = new System.Drawing.Size(111, 20);
			   label42.TabIndex = 77;
			   label42.Text = "多选条件";
			   label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			   // 
			   // btnDelivery
			   // 
			   btnDelivery.Caption = "";
			   this.tableLayoutPanel5.SetColumnSpan(this.btnDelivery, 3);
			   btnDelivery.Dock = DockStyle.Fill;
			   btnDelivery.Location = new System.Drawing.Point(1112, 3);
			   btnDelivery.Name = "btnDelivery";
			   btnDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   btnDelivery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   btnDelivery.Size = new System.Drawing.Size(175, 20);
			   btnDelivery.TabIndex = 30;
			   btnDelivery.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelivery_ButtonPressed);
			   // 
			   // chkSellerFlag
			   // 
			   chkSellerFlag.Caption = "";
			   this.tableLayoutPanel5.SetColumnSpan(this.chkSellerFlag, 3);
			   chkSellerFlag.Dock = DockStyle.Fill;
			   chkSellerFlag.Location = new System.Drawing.Point(1112, 28);
			   chkSellerFlag.MenuManager = barManager1;
			   chkSellerFlag.Name = "chkSellerFlag";
			   chkSellerFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton()});
			   chkSellerFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   chkSellerFlag.Size = new System.Drawing.Size(175, 20);
			   chkSellerFlag.TabIndex = 32;
			   // 
			   // txtTransportNo
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.txtTransportNo, 3);
			   txtTransportNo.Dock = DockStyle.Fill;
			   txtTransportNo.EnterMoveNextControl = true;
			   txtTransportNo.Location = new System.Drawing.Point(1112, 53);
			   txtTransportNo.MenuManager = barManager1;
			   txtTransportNo.Name = "txtTransportNo";
			   txtTransportNo.Size = new System.Drawing.Size(175, 20);
			   txtTransportNo.TabIndex = 8;
			   // 
			   // cboHasGoodsReturn
			   // 
			   this.tableLayoutPanel5.SetColumnSpan(this.cboHasGoodsReturn, 3);
			   cboHasGoodsReturn.Dock = DockStyle.Fill;
			   cboHasGoodsReturn.EditValue = "全部";
			   cboHasGoodsReturn.Location = new System.Drawing.Point(1112, 78);
			   cboHasGoodsReturn.MenuManager = barManager1;
			   cboHasGoodsReturn.Name = "cboHasGoodsReturn";
			   cboHasGoodsReturn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			   	new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			   cboHasGoodsReturn.Properties.DropDownRows = 4;
			   cboHasGoodsReturn.Properties.Items.AddRange(new object[] {
			   	"全部",
			   	"是",
			   	"否"});
			   cboHasGoodsReturn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			   cboHasGoodsReturn.Size = new System.Drawing.Size(175, 20);
			   cboHasGoodsReturn.TabIndex = 41;
			   // 
			   // timer2
			   // 
			   this.timer2.Interval = 20;
			   this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			   // 
			   // timer3
			   // 
			   this.timer3.Enabled = true;
			   this.timer3.Interval = 1800000;
			   this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			   // 
			   // popupMenu3
			   // 
			   this.popupMenu3.Manager = this.barManager1;
			   this.popupMenu3.Name = "popupMenu3";
			   // 
			   // frmOrdersProcess
			   // 
			   this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			   this.ClientSize = new System.Drawing.Size(1322, 734);
			   this.Controls.Add(this.tablay_Main);
			   this.Controls.Add(this.groupControl1);
			   this.Controls.Add(this.barDockControlLeft);
			   this.Controls.Add(this.barDockControlRight);
			   this.Controls.Add(this.barDockControlBottom);
			   this.Controls.Add(this.barDockControlTop);
			   this.Name = "frmOrdersProcess";
			   this.Text = "订单处理";
			   this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOrdersProcess_FormClosed);
			   this.Load += new System.EventHandler(this.frmOrdersProcess_Load);
			   this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrdersProcess_KeyDown);
			   ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtAlipayNo.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtBuyerAlipayNo.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverMobile.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverPhone.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtVipEmail.Properties)).EndInit();
	}
		
	#endregion
    }
}
