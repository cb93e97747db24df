/*
 * Issues exchange tickets to VIP customers who are picked in a multi-select control, and runs as a
 * work panel inside a parent console. Changing the VIP selection or the rule type calls
 * DataBinding, which loads the matching ticket rules into the grid with a leading checkbox column
 * and only the first row checked. The create button checks that VIPs, a rule and a count are
 * given. It then sends the VIPs and the checked rules as one DataSet to TicketRule.CreateTicket,
 * reports how many tickets were made and writes an operation log entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Regent.Common;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public class FormIntegralExchangeTicket : AreaWorkBase
    {
        /// <summary>
        /// Both constants are written to the operation log after tickets are created.
        /// </summary>
        private const string ModuleName = "积分兑换券";
        private const string FileName = "Torvoza.Eip.IntegralExchange.dll";

        private System.ComponentModel.IContainer components = null;

        private Regent.Windows.LabelRegent lblCustomer;
        private GroupBoxRegent groupBoxRegent1;

        private LabelRegent labelRegent1;
        private ButtonEditMultiSelect bteMultiSelectVip;
        private SimpleButton btnCreate;
        private TextEdit textEditNum;
        private ComboBoxEdit cmbTicketRuleType;
        private LabelRegent labelRegent3;
        private LabelRegent labelRegent2;
        private DevExpress.XtraGrid.GridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private LabelRegent labelRegent4;

        /// <summary>
        /// MainConsole must be assigned before LoadThisWorkToFrame, because that method reads the
        /// language from MainConsole.globalRegent.
        /// </summary>
        public FormIntegralExchangeTicket(FormConsoleBase parentForm)
        {
            this.InitializeComponent();
            this.MainConsole = parentForm;
            this.LoadThisWorkToFrame();
        }

        private void LoadThisWorkToFrame()
        {
            DevExpress.Utils.WaitDialogForm waitForm=null;

            // Any failure while loading the work tools is shown as a message instead of being
            // thrown, so construction still completes.
            try
            {
                this.Language = MainConsole.globalRegent.LanguageID;
                this.ClearWorkTools();

                this.LoadWorkTools();
            }
            catch (Exception ex)
            {
                ExceptionManager.ShowMessage(ex.Message, this.Text, ex.ToString());
            }
            finally
            {
                if (waitForm != null) waitForm.Close();
                waitForm = null;
            }
        }
        /// <summary>
        /// Each item has the form "code-name". DataBinding and btnCreate_Click parse the part
        /// before the dash, so "2-电子折扣劵" yields type 2. Disabling the text editor keeps free text
        /// out, which keeps that format intact.
        /// </summary>
        private void InitControl()
        {
            cmbTicketRuleType.Properties.Items.Add("1-代用劵");
            cmbTicketRuleType.Properties.Items.Add("2-电子折扣劵");
            cmbTicketRuleType.SelectedIndex = 0;
            cmbTicketRuleType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
        private void DataBinding()
        {
            // A null table means no VIPs are selected, and the grid keeps whatever rules it
            // already shows.
            var dt = bteMultiSelectVip.SelectProperties.GetSelectedDataTable(false);//VIP信息
            if (dt == null) return ;

            DataSet ds = new DataSet();
            // A copy is added, so the control's own table is left unchanged and is never put into
            // a second DataSet.
            ds.Tables.Add(dt.Copy());
            
             var dsTR = TicketRule.GetTicketRuleList(ds,"","", DateTime.Now, cmbTicketRuleType.SelectedItem.ToString().Split('-')[0].ConvertToInt());

            if (dsTR != null)
            {
                dt = dsTR.Tables[0];
                // DataView.ToTable returns a new table sorted by ascending TicketRuleID, so the
                // row checked by default has the lowest rule ID.
                DataView dv = new DataView(dt);
                dv.Sort = "TicketRuleID ASC";
                dt = dv.ToTable();

                // The checkbox column is moved to position 0 so it shows first. The 1 and 0
                // assigned below are stored as true and false.
                dt.Columns.Add("isCheck", typeof(System.Boolean));
                dt.Columns["isCheck"].SetOrdinal(0);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        dt.Rows[0]["isCheck"] = 1;
                    }
                    else
                    {
                        dt.Rows[i]["isCheck"] = 0;
                    }
                }
            }
            else
            {
                // With no rules returned, an empty table with the same three columns is bound so
                // that dgMain_DataSourceChanged can still find TicketRuleID and Description.
                dt = new DataTable();
                dt.Columns.Add("isCheck", typeof(System.Boolean));
                dt.Columns.Add("TicketRuleID");
                dt.Columns.Add("Description");
            }
            dgMain.DataSource = dt;
        }

        private void FormIntegralExchangeTicket_Load(object sender, EventArgs e)
        {
            BusinessControlComm.InitVipMultiSelectControl(bteMultiSelectVip, null, false, true);
            
            InitControl();
        }

        private void bteMultiSelectVip_Validated(object sender, EventArgs e)
        {
            DataBinding();
        }

        private void bteMultiSelectVip_Validating(object sender, CancelEventArgs e)
        {

        }

        private void dgMain_DataSourceChanged(object sender, EventArgs e)
        {
            // This runs after every DataSource assignment, so captions and edit flags are applied
            // again to the columns built for the new source.
            Torvoza.Common.GenericCommon.GridViewSetCaption(gvMain, "", new string[] { "isCheck", "TicketRuleID", "Description"}, new string[] { " ", "规则编号", "规则描述" });
            gvMain.Columns["TicketRuleID"].OptionsColumn.AllowEdit = false;
            gvMain.Columns["Description"].OptionsColumn.AllowEdit = false;
        }
        /// <summary>
        /// The key is left unhandled so the console goes on processing it.
        /// </summary>
        public override void KeyDownFromConsole(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
        }

        private void cmbTicketRuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBinding();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            var dt = bteMultiSelectVip.SelectProperties.GetSelectedDataTable(false);
            if (dt == null)
            {
                XtraMessageBox.Show("请选择VIP!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (gvMain.DataSource == null)
            {
                XtraMessageBox.Show("请选择规则编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The mask accepts digits only, and empty text also converts to 0 here, so a count of
            // at least 1 is required.
            if (textEditNum.Text.ConvertToInt() == 0)
            {
                XtraMessageBox.Show("请输入生成张数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var dtRule = (DataTable)dgMain.DataSource;
            DataSet ds = new DataSet();
            dt.TableName = "CustomerVip";
            ds.Tables.Add(dt.Copy());
            DataView dv = new DataView(dtRule);
            // Only checked rules are kept. ToTable(false, ...) copies just the ID and description
            // columns and does not remove duplicate rows.
            dv.RowFilter = "isCheck = true";
            dtRule = dv.ToTable(false, "TicketRuleID", "Description");
            dtRule.TableName = "TicketRule";
            if (dtRule.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择规则编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ds.Tables.Add(dtRule.Copy());
            var ticketRuleType = cmbTicketRuleType.SelectedItem.ToString().Split('-')[0];
           var ret = TicketRule.CreateTicket(ds, ticketRuleType.ConvertToInt(), textEditNum.Text.ConvertToInt(),"",GlobalObject.UserID);
           // The expected total is the VIP count times the per-VIP count, for example 3 × 2 = 6.
           // If CreateTicket returns 5, the message first notes that VIP points were insufficient
           // and then reports 5 created.
           XtraMessageBox.Show(string.Format("{1}已生成{0}张。", ret, (dt.Rows.Count * textEditNum.Text.ConvertToInt()) == ret ? "" : "VIP积分不够;"), "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
           // The VIP control's display text is recorded as the log detail.
           BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "生成", bteMultiSelectVip.Text.Trim(), "");
        }
        #region 组件设计器生成的代码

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.groupBoxRegent1 = new Regent.Windows.GroupBoxRegent();
            this.dgMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.textEditNum = new DevExpress.XtraEditors.TextEdit();
            this.cmbTicketRuleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bteMultiSelectVip = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).BeginInit();
            this.groupBoxRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTicketRuleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMultiSelectVip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomer.Location = new System.Drawing.Point(180, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(267, 33);
            this.lblCustomer.TabIndex = 6;
            this.lblCustomer.Text = "积分兑换劵";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxRegent1
            // 
            this.groupBoxRegent1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRegent1.Controls.Add(this.dgMain);
            this.groupBoxRegent1.Controls.Add(this.btnCreate);
            this.groupBoxRegent1.Controls.Add(this.textEditNum);
            this.groupBoxRegent1.Controls.Add(this.cmbTicketRuleType);
            this.groupBoxRegent1.Controls.Add(this.bteMultiSelectVip);
            this.groupBoxRegent1.Controls.Add(this.labelRegent4);
            this.groupBoxRegent1.Controls.Add(this.labelRegent3);
            this.groupBoxRegent1.Controls.Add(this.labelRegent2);
            this.groupBoxRegent1.Controls.Add(this.labelRegent1);
            this.groupBoxRegent1.Location = new System.Drawing.Point(3, 54);
            this.groupBoxRegent1.Name = "groupBoxRegent1";
            this.groupBoxRegent1.Size = new System.Drawing.Size(653, 353);
            this.groupBoxRegent1.TabIndex = 7;
            // 
            // dgMain
            // 
            this.dgMain.Location = new System.Drawing.Point(66, 86);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(516, 220);
            this.dgMain.TabIndex = 6;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            this.dgMain.DataSourceChanged += new System.EventHandler(this.dgMain_DataSourceChanged);
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(507, 312);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 5;
            this.btnCreate.Text = "生成";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // textEditNum
            // 
            this.textEditNum.Location = new System.Drawing.Point(466, 46);
            this.textEditNum.Name = "textEditNum";
            this.textEditNum.Properties.Mask.EditMask = "\\d*";
            this.textEditNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNum.Size = new System.Drawing.Size(116, 21);
            this.textEditNum.TabIndex = 3;
            // 
            // cmbTicketRuleType
            // 
            this.cmbTicketRuleType.Location = new System.Drawing.Point(235, 46);
            this.cmbTicketRuleType.Name = "cmbTicketRuleType";
            this.cmbTicketRuleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTicketRuleType.Size = new System.Drawing.Size(111, 21);
            this.cmbTicketRuleType.TabIndex = 2;
            this.cmbTicketRuleType.SelectedIndexChanged += new System.EventHandler(this.cmbTicketRuleType_SelectedIndexChanged);
            // 
            // bteMultiSelectVip
            // 
            this.bteMultiSelectVip.Caption = "多选控件";
            this.bteMultiSelectVip.Location = new System.Drawing.Point(66, 46);
            this.bteMultiSelectVip.Name = "bteMultiSelectVip";
            this.bteMultiSelectVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMultiSelectVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMultiSelectVip.Size = new System.Drawing.Size(118, 21);
            this.bteMultiSelectVip.TabIndex = 1;
            this.bteMultiSelectVip.Validating += new System.ComponentModel.CancelEventHandler(this.bteMultiSelectVip_Validating);
            this.bteMultiSelectVip.Validated += new System.EventHandler(this.bteMultiSelectVip_Validated);
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Location = new System.Drawing.Point(4, 86);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(55, 14);
            this.labelRegent4.TabIndex = 0;
            this.labelRegent4.Text = "规则信息";
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Location = new System.Drawing.Point(362, 49);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(98, 14);
            this.labelRegent3.TabIndex = 0;
            this.labelRegent3.Text = "每张VIP生成张数";
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Location = new System.Drawing.Point(198, 49);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(31, 14);
            this.labelRegent2.TabIndex = 0;
            this.labelRegent2.Text = "类别";
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(21, 49);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(38, 14);
            this.labelRegent1.TabIndex = 0;
            this.labelRegent1.Text = "VIP卡";
            // 
            // FormIntegralExchangeTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRegent1);
            this.Controls.Add(this.lblCustomer);
            this.Name = "FormIntegralExchangeTicket";
            this.Size = new System.Drawing.Size(659, 410);
            this.Load += new System.EventHandler(this.FormIntegralExchangeTicket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).EndInit();
            this.groupBoxRegent1.ResumeLayout(false);
            this.groupBoxRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTicketRuleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMultiSelectVip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
