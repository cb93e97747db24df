/*
 * Collects a new delivery date and a required explanation in a small modal dialog. The constructor
 * that takes a date fills the date editor unless the value's text is empty. Confirm checks the
 * explanation first and then the date. Only when both are filled does it copy them into the public
 * fields ModifyDate and Explain and close with DialogResult.OK, so callers should read those
 * fields only after OK. Cancel closes without setting a result.
 */
using System;
using System.Windows.Forms;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BillExchange;

namespace Torvoza.Eip
{
    /// <summary>
    /// 修改交货日期说明
    /// </summary>
    public class ModifyDateForm : global::Torvoza.Controls.Form
    {
        /// <summary>
        /// 说明
        /// </summary>
        public string Explain;

        /// <summary>
        /// 修改后的交货日期
        /// </summary>
        public DateTime ModifyDate;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ModifyDateForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造修改交货日期方法
        /// </summary>
        /// <param name="date">日期</param>
        public ModifyDateForm(object date)
        {
            this.InitializeComponent();

            // A value whose text is empty leaves the editor null as set in InitializeComponent, so
            // Confirm will reject it until a date is picked.
            if (date.ToString() != "")
            {
                this.deModifyDate.DateTime = ConvertService.ConvertToDateTime(date);
            }
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender">事件来源对象</param>
        /// <param name="e">参数信息</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Each failed check shows a message and leaves the dialog open with no fields set.
            if (this.txtExplain.Text == "")
            {
                BusinessCommon.ShowMessage("请填写修改说明！", "提示");
            }
            else if (this.deModifyDate.Text == "")
            {
                BusinessCommon.ShowMessage("请选择交货日期！", "提示");
            }
            else
            {
                this.ModifyDate = this.deModifyDate.DateTime;
                this.Explain = this.txtExplain.Text;
                // Setting DialogResult before Close is what lets a ShowDialog caller see OK; the
                // fields above are assigned first so they are ready when it returns.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyDateForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new ButtonRegent();
            this.btnQuery = new ButtonRegent();
            this.txtExplain = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.deModifyDate = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deModifyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deModifyDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.txtExplain);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.deModifyDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(198, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 27);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "取消(&E)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonName = "";
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnQuery.Location = new System.Drawing.Point(73, 162);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(86, 27);
            this.btnQuery.TabIndex = 39;
            this.btnQuery.Text = "确认(&O)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtExplain
            // 
            this.txtExplain.EditValue = "";
            this.txtExplain.EnterMoveNextControl = true;
            this.txtExplain.Location = new System.Drawing.Point(73, 66);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(211, 79);
            this.txtExplain.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "修改说明";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deModifyDate
            // 
            this.deModifyDate.EditValue = null;
            this.deModifyDate.EnterMoveNextControl = true;
            this.deModifyDate.Location = new System.Drawing.Point(73, 26);
            this.deModifyDate.Name = "deModifyDate";
            this.deModifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deModifyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deModifyDate.Size = new System.Drawing.Size(211, 20);
            this.deModifyDate.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = "交货日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ModifyDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 201);
            this.Controls.Add(this.groupBox1);
            this.Name = "ModifyDateForm";
            this.Text = "修改交货日期";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deModifyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deModifyDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #region designer variables

        private GroupBox groupBox1;
        private Label label2;

        private DevExpress.XtraEditors.DateEdit deModifyDate;
        private Label label4;

        private DevExpress.XtraEditors.MemoEdit txtExplain;

        private ButtonRegent btnQuery;

        private ButtonRegent btnCancel;

        #endregion
    }
}
