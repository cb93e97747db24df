/*
 * Wraps a caption label and a button editor into a condition picker for customers, warehouses or
 * goods. InitSelectForm builds the selection dialog for the current SelectFormType, seeds it from
 * SelectedCondition and sets the editor's display text. It has to run after SelectFormType,
 * IsMultiSelect and SelectedCondition are set and before the button is clicked, because the click
 * handler uses the dialog it created. A confirmed dialog stores its conditions in QueryCondition,
 * raises ButtonClickAfter and rebuilds the display text. The table name and key field chosen in
 * InitSelectForm reach the click handler through two private fields.
 */
using Regent.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip.SmartAllocation
{
	public class ConditionControl : UserControlRegent
	{
		/// <summary>
		/// Backing field for IsReadOnly; the click handler checks it, so a read-only control never
		/// opens the dialog.
		/// </summary>
		private bool isReadOnly = false;

		private Torvoza.Eip.Controls.ButtonEditSelect bteCondition1;
		private Label lbCondition1;
		private TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.IContainer components = null;

		public int GroupID
		{
			get;
			set;
		}

		public SelectFormCommon.SelectFormType SelectFormType
		{
			get;
			set;
		}

		public string labelText
		{
			get
			{
				return this.lbCondition1.Text;
			}
			set
			{
				this.lbCondition1.Text = value;
			}
		}

		public bool IsMultiSelect
		{
			get;
			set;
		}

		/// <summary>
		/// Set by InitSelectForm from SelectFormType and reused by the click handler when
		/// rebuilding the display text; both stay empty until then.
		/// </summary>
		private string strTableName = string.Empty;
		private string strField = string.Empty;

		public DataTable SelectedCondition
		{
			get;
			set;
		}

		public DataSet QueryCondition
		{
			get;
			set;
		}

		public Torvoza.Eip.Controls.ButtonEditSelect BteButton
		{
			get
			{
				return bteCondition1;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return isReadOnly;
			}
			set
			{
				isReadOnly = value;
				bteCondition1.Properties.ReadOnly = isReadOnly;
			}
		}

		public DataTable ResultSaveDataTable
		{
			get;
			set;
		}

		public delegate void ButtonClickAfterEvent(object Sender, EventArgs e);
		public event ButtonClickAfterEvent ButtonClickAfter;
		
		/// <summary>
		/// Dialog built by InitSelectForm; each call disposes the previous one first, and Dispose
		/// releases the last one.
		/// </summary>
		Torvoza.Eip.Controls.FormSelect formSelect = null;

		public bool InitSelectForm()
		{
			if (this.formSelect != null)
			{
				this.formSelect.Dispose();
			}
			this.formSelect = new Torvoza.Eip.Controls.FormSelect();
			this.formSelect.IsMultiSelect = this.IsMultiSelect;
			this.formSelect.IsNeedSaveCondition = true;
			switch (this.SelectFormType)
			{
				case SelectFormCommon.SelectFormType.Customer:
					this.formSelect.QueryControl = new Torvoza.Eip.Controls.QueryCustomer
					{
						IsEditRight = true,
						IsControlRight = false
					};
					this.formSelect.Text = "渠道选择";
					this.strTableName = "customer";
					this.strField = "Customer_ID";
					break;
				case SelectFormCommon.SelectFormType.Warehouse:
					this.formSelect.QueryControl = new Torvoza.Eip.Controls.QueryWarehouse
					{
						IsEditRight = true,
						IsControlRight = false
					};
					this.formSelect.Text = "仓库选择";
					this.strTableName = "warehouse";
					this.strField = "Warehouse_No";
					break;
				case SelectFormCommon.SelectFormType.Goods:
					this.formSelect.QueryControl = new Torvoza.Eip.Controls.QueryGoods();
					this.formSelect.Text = "货品选择";
					this.strTableName = "goods";
					this.strField = "Goods_No";
					break;
				// Any type other than customer, warehouse or goods would leave the dialog without
				// a query control, so it is rejected.
				default:
					{
						throw new Exception("未识别到弹窗类型！");
					}
			}
			// Turns the saved SelectedCondition rows into the dialog's query DataSet, fills the
			// query control's filters from it, and pre-selects the IDs read from the key field,
			// e.g. Goods_No for goods.
			this.formSelect.QueryCondition = SelectFormCommon.ConvertDataSet(this.strTableName, SelectFormType, SelectedCondition, Torvoza.Common.GlobalObject.UserID);
			this.formSelect.QueryControl.SetFilterValue(this.formSelect.QueryCondition);
			this.formSelect.SetSelectedData(SelectFormCommon.GetSelectIDData(this.SelectedCondition, this.strField));
			ResetDisplayText(this.formSelect.QueryCondition);
			return false;
		}

		/// <summary>
		/// 重置显示文本
		/// </summary>
		private void ResetDisplayText(DataSet dsSelect)
		{
			this.bteCondition1.ResetDisplayText(dsSelect);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing && this.formSelect != null)
			{
				this.formSelect.Dispose();
				this.formSelect = null;
			}
			base.Dispose(disposing);
		}
		public ConditionControl()
		{
			this.InitializeComponent();
			// Hides the text box part so the value can only be changed through the button.
			this.bteCondition1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		}

		private void bteCondition1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (!this.IsReadOnly)
			{
				if (this.formSelect.ShowDialog() == DialogResult.OK)
				{
					this.QueryCondition = this.formSelect.QueryCondition;
					if (ButtonClickAfter != null)
					{
						this.ButtonClickAfter(this, EventArgs.Empty);
					}
					// ButtonClickAfter handlers run before this line, so they see the new
					// QueryCondition while the display text still shows the old conditions.
					DataSet dsSelect = SelectFormCommon.ConvertDataSet(this.strTableName, this.SelectFormType, SelectFormCommon.GetConditionRecord(this.QueryCondition, this.SelectFormType, null), Torvoza.Common.GlobalObject.UserID);
					this.ResetDisplayText(dsSelect);
				}
			}
		}

		private void ConditionControl_Load(object sender, EventArgs e)
		{
			// Starts with an empty table each time the control loads.
			this.ResultSaveDataTable = new DataTable();
		}

		private void InitializeComponent()
		{
			this.lbCondition1 = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.bteCondition1 = new Torvoza.Eip.Controls.ButtonEditSelect();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bteCondition1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lbCondition1
			// 
			this.lbCondition1.AutoSize = true;
			this.lbCondition1.Dock = DockStyle.Fill;
			this.lbCondition1.Location = new Point(3, 4);
			this.lbCondition1.Margin = new Padding(3);
			this.lbCondition1.Name = "lbCondition1";
			this.lbCondition1.Size = new Size(39, 20);
			this.lbCondition1.TabIndex = 41;
			this.lbCondition1.Text = "        ";
			this.lbCondition1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lbCondition1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.bteCondition1, 1, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new Size(251, 29);
			this.tableLayoutPanel1.TabIndex = 43;
			// 
			// bteCondition1
			// 
			this.bteCondition1.AllowShutOut = true;
			this.bteCondition1.Caption = "货品条件选择";
			this.bteCondition1.Dock = DockStyle.Fill;
			this.bteCondition1.FormSelect = null;
			this.bteCondition1.IsSingleSelect = false;
			this.bteCondition1.Location = new Point(48, 4);
			this.bteCondition1.Name = "bteCondition1";
			this.bteCondition1.Properties.AutoHeight = false;
			this.bteCondition1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bteCondition1.Size = new Size(204, 20);
			this.bteCondition1.TabIndex = 42;
			this.bteCondition1.ToolTipTitle = "条件";
			this.bteCondition1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteCondition1_ButtonClick);
			// 
			// ConditionControl
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new Padding(0);
			this.Name = "ConditionControl";
			this.Size = new Size(251, 29);
			this.Load += new EventHandler(this.ConditionControl_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bteCondition1.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
