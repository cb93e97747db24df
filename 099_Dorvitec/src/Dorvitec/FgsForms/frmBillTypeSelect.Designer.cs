namespace Dorvitec.FgsForms
{
    partial class frmBillTypeSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tVBillType = new System.Windows.Forms.TreeView();
            this.CmdOK = new System.Windows.Forms.Button();
            this.CmdExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tVBillType
            // 
            this.tVBillType.Location = new System.Drawing.Point(3, 2);
            this.tVBillType.Name = "tVBillType";
            this.tVBillType.Size = new System.Drawing.Size(218, 397);
            this.tVBillType.TabIndex = 0;
            this.tVBillType.DoubleClick += new System.EventHandler(this.tVBillType_DoubleClick);
            // 
            // CmdOK
            // 
            this.CmdOK.Location = new System.Drawing.Point(229, 21);
            this.CmdOK.Name = "CmdOK";
            this.CmdOK.Size = new System.Drawing.Size(66, 21);
            this.CmdOK.TabIndex = 1;
            this.CmdOK.Text = "确定";
            this.CmdOK.UseVisualStyleBackColor = true;
            this.CmdOK.Click += new System.EventHandler(this.CmdOK_Click);
            // 
            // CmdExit
            // 
            this.CmdExit.Location = new System.Drawing.Point(229, 62);
            this.CmdExit.Name = "CmdExit";
            this.CmdExit.Size = new System.Drawing.Size(66, 21);
            this.CmdExit.TabIndex = 2;
            this.CmdExit.Text = "取消";
            this.CmdExit.UseVisualStyleBackColor = true;
            this.CmdExit.Click += new System.EventHandler(this.CmdExit_Click);
            // 
            // frmBillTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 404);
            this.Controls.Add(this.CmdExit);
            this.Controls.Add(this.CmdOK);
            this.Controls.Add(this.tVBillType);
            this.Name = "frmBillTypeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择单据类型";
            this.Load += new System.EventHandler(this.frmBillTypeSelect_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tVBillType;
        private System.Windows.Forms.Button CmdOK;
        private System.Windows.Forms.Button CmdExit;


    }
}
