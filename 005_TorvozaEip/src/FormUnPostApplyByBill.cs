/*
 * Collects a required remark and files an un-post application for one posted bill, optionally
 * running the un-post straight away. The caller sets the bill and module properties before showing
 * the dialog. Both save buttons run CheckBeforeSave and then UnPostApply, which checks that the
 * bill is posted, blocks outbound and return bills whose channel has receivables settled after
 * posting, rejects duplicates and saves a new application row. Save-and-execute then passes the
 * saved application number to DoUnPost. The dialog closes with Yes after a successful execution,
 * with OK once UnPostApply has run without one, and with Cancel from the cancel button.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Torvoza.Com.Agent;
using Torvoza.Core;
using Torvoza.Common;
using Regent.Windows;
using Torvoza.Integrated.Agent;

namespace Torvoza.Eip
{
    public class FormUnPostApplyByBill : FormDialogRegent
    {
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private LabelRegent label1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExec;
        private MemoEditRegent txtRemark;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 反审核申请单对应的模块ID
        /// </summary>
        public string UnPostModuleID { get; set; }

        /// <summary>
        /// 反审核申请单对应的模块名称
        /// </summary>
        public string UnPostModuleName { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 单据界面名称
        /// </summary>
        public string BillFileName { get; set; }

        /// <summary>
        /// 单据模块ID
        /// </summary>
        public string BillModuleID { get; set; }

        /// <summary>
        /// 单据模块名称
        /// </summary>
        public string BillModuleName { get; set; }

        public string BillMainTable { get; set; }
        /// <summary>
        /// Key column name passed to the posted-status check in UnPostApply.
        /// </summary>
        public string BillIDFieldName { get; set; }

        public FormUnPostApplyByBill()
        {
            InitializeComponent();
        }

        private void FormUnPostApplyByBill_Load(object sender, EventArgs e)
        {
            // Save-and-execute is available only to users holding the UnPostApplyDo right, while
            // plain save stays enabled for everyone.
            btnSaveAndExec.Enabled = (AccessRightManager.IsHaveRight("UnPostApplyDo"));
            txtRemark.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSave() == false) return;

            string unPostApplyID = UnPostApply();
            if (!string.IsNullOrWhiteSpace(unPostApplyID))
            {
                BusinessCommon.ShowMessage("保存反审核申请成功，申请单号：" + unPostApplyID + "！", "");
            }
            // This is set even when UnPostApply returned an empty number, because UnPostApply has
            // already shown its own message. OK therefore does not mean an application was saved.
            DialogResult = DialogResult.OK;
        }

        private void BtnSaveAndExec_Click(object sender, EventArgs e)
        {
            if (CheckBeforeSave() == false) return;

            string unPostApplyID = UnPostApply();
            if (!string.IsNullOrWhiteSpace(unPostApplyID)) 
            {
                string err = "";
                try
                {
                    // The saved application number, not the bill number, identifies what is
                    // un-posted.
                    Torvoza.Fgs.Agent.UnPost.DoUnPost( unPostApplyID, GlobalObject.UserID, out err );
                }
                catch ( Exception ex )
                {
                    // A message containing the cancel-received text is reported as still in
                    // progress. Any other exception adds the module name, bill number and message
                    // to err.
                    if ( ex.Message.Contains( "取消操作已接收" ) )
                        DevExpress.XtraEditors.XtraMessageBox.Show( "取消操作已接收，正在操作中。请稍后再次反审核确认结果。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    else
                        err = err + BillModuleName + " [" + BillNo + "] " + ex.Message;
                }
                // An empty err counts as success: the operation is logged under the application
                // number and the dialog closes with Yes, so the caller can tell an executed
                // un-post from a merely saved application.
                if ( string.IsNullOrWhiteSpace( err ) ) 
                {
                    BusinessCommon.RecordOperateLogData((short)OperateType.Business, this.BillFileName, this.BillModuleName, "反审核", this.BillNo, unPostApplyID + (string.IsNullOrWhiteSpace(err) ? "" : "," + err));
                    BusinessCommon.ShowMessage("反审核执行成功！", "" );
                    DialogResult = DialogResult.Yes;
                    return;
                }
                else
                    BusinessCommon.ShowMessage(err, "");
            }
            DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private bool CheckBeforeSave()
        {
            // A remark of only whitespace counts as empty, so both save paths stop here before any
            // server call.
            if (string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                BusinessCommon.ShowMessage("说明为必填项！", "");
                txtRemark.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the saved application number, or an empty string after showing a message when
        /// any check fails. Callers treat an empty result as nothing saved.
        /// </summary>
        private string UnPostApply()
        {
            //当客户申请反审核时, 必须确认该客户下的所有渠道订单对应的应收账款是否已完结，未完结，则不允许该笔"出库单"或"销售退货单"申请反审核! 
            //因为出库单跟客户的关系是零售出库, 因此要找到出库单对应的零售渠道和销售退货单对应的零售渠道！
            if (Torvoza.Fgs.Agent.Generic.IsPosted("vn_Check", BillIDFieldName, BillNo.Trim()) == false)
            {
                BusinessCommon.ShowMessage("单据未审核！", "");
                return string.Empty;
            }
            string Customer_ID_Name = "";
            // Only the outbound and return modules get the receivable check. For any other module
            // the name stays empty and the block below is skipped.
            if (UnPostModuleID == "Wout" || UnPostModuleID == "WReturn")
            {
                Customer_ID_Name = "Customer_ID";
            }
            if (string.IsNullOrWhiteSpace(Customer_ID_Name) == false)
            {
                // Reads the ID of the first UnPostBillType row for this module. At least one such
                // row is expected, since Rows[0] is read directly.
                string Customer_ID = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetTableData("UnPostBillType", "TOP 1 ID ", " AND UnPostModuleID = '" + UnPostModuleID + "'").Tables[0].Rows[0]["ID"]);
                bool isHas = Torvoza.Integrated.Agent.UnPostApply.IsHasHReceivableByShopIDAndBillNo(Customer_ID, BillNo, Customer_ID_Name);
                if (isHas)
                {
                    BusinessCommon.ShowMessage(UnPostModuleName + "[" + BillNo + "] 对应渠道在审核日期后已做应收结存！", "");
                    return string.Empty;
                }

            }

            // The new number is generated before the duplicate check because that check takes it
            // as an argument. When a duplicate is found, the number is never saved.
            string UnPostApplyID = Torvoza.Fgs.Agent.Generic.GetNewBillNo("F", "UnPostApply", "UnPostApplyID", "");
            string UnPostedApplyBillID = Torvoza.Integrated.Agent.UnPostApply.GetUnPostedApplyBillIDOfUnPosted(UnPostModuleName, BillNo, UnPostApplyID);
            if (UnPostedApplyBillID.Trim() != "")
            {
                BusinessCommon.ShowMessage("此单据已申请,不能重复申请！", "");
                return string.Empty;
            }
            // Loading with an empty ID is used to get the table layout. Any rows returned are
            // cleared, so exactly one new row is saved.
            DataSet ds = Torvoza.Integrated.Agent.UnPostApply.SelectByID(string.Empty);
            ds.Tables[0].Rows.Clear();
            DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(row);
            row["UnPostApplyID"] = UnPostApplyID;
            // The date comes from the server clock and is stored as a short date string in the
            // client culture's format.
            row["UnPostApplyDate"] = new Regent.Generic.RegentServer().GetServerDateTime().ToShortDateString();
            row["UnPostApplyUser"] = GlobalObject.UserID;

            row["BillType"] = UnPostModuleName;
            row["BillNo"] = BillNo;
            row["Remark"] = txtRemark.Text.Trim();

            // Save returns the number actually stored, and that number replaces the generated one
            // for the log entry and the return value.
            UnPostApplyID = Torvoza.Integrated.Agent.UnPostApply.Save(ds, false, UnPostApplyID,GlobalObject.UserID);

            //为给单据作日志用, 记录对应的审请单号
            BusinessCommon.RecordOperateLogData((short)OperateType.Business, this.BillFileName, this.BillModuleName, "反审核申请", this.BillNo, UnPostApplyID);
            return UnPostApplyID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new LabelRegent();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExec = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemark = new MemoEditRegent();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "说明";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(262, 101);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(352, 101);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnSaveAndExec
            // 
            this.btnSaveAndExec.Location = new System.Drawing.Point(170, 101);
            this.btnSaveAndExec.Name = "btnSaveAndExec";
            this.btnSaveAndExec.Size = new System.Drawing.Size(86, 30);
            this.btnSaveAndExec.TabIndex = 2;
            this.btnSaveAndExec.Text = "保存并执行";
            this.btnSaveAndExec.Click += new System.EventHandler(this.BtnSaveAndExec_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(60, 25);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(378, 59);
            this.txtRemark.TabIndex = 1;
            // 
            // FormUnPostApplyByBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(466, 152);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSaveAndExec);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUnPostApplyByBill";
            this.Text = "反审核申请";
            this.Load += new System.EventHandler(this.FormUnPostApplyByBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
