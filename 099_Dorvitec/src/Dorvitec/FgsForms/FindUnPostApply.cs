/*
 * Builds a filter set for a search dialog and returns it through FilterTable. On load, the date
 * range defaults to the server date minus 30 days through the server date, and the type combo is
 * filled with distinct values. Clicking OK or pressing F2 writes each filled-in criterion as an
 * ID/Data string row into a one-table DataSet and then closes the dialog with OK. A link opens a
 * screen keyboard aimed at the control that was active before the mouse reached the link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Torvoza.Fgs.Agent;
using ScreenKeyboard;


namespace Dorvitec.FgsForms
{
    public partial class FindUnPostApply : Regent.Windows.FormDialogRegent
    {
      

        private Regent.Generic.GlobalRegent _GlobalRegent;
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        
        public FindUnPostApply(Regent.Generic.GlobalRegent globalRegent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			_GlobalRegent = globalRegent;
        }

        
        private void ButtonClick(object sender, System.EventArgs e)
        {
            
            // The filter must be built before DialogResult is set, because setting it closes the
            // modal dialog and the caller then reads FilterTable.
            GetFilterForReturn();
            
            this.DialogResult = DialogResult.OK;
        }

        private void FindGoodsCheck_Load(object sender, System.EventArgs e)
        {
            SetThisCaptions();
            GetInitData();
        }

        private void SetThisCaptions()
        {
           
        }

        private void GetInitData()
        {
            SetDefaultDateValue();
        }

        private void SetDefaultDateValue()
        {
            DateTime cd = new Regent.Generic.RegentServer().GetServerDateTime();

            dateBegin.DateTime = cd.AddDays(-30);
            dateEnd.DateTime = cd;
            // Both editors start disabled, and the CheckedChanged handlers toggle them, so
            // checking these boxes here enables both date editors.
            chkBegin.Checked = true;
            chkEnd.Checked = true;
            //单据类型
            System.Data.DataTable dtBillType = Torvoza.Fgs.Agent.Generic.GetDistinctFieldForDataTable("UnPostApply", "BillType");
            // If no table comes back, the combo stays empty and no BillType filter is added unless
            // text is typed elsewhere.
            if (dtBillType!=null) Torvoza.Common.GenericCommon.InitCombobox(cboBillType, dtBillType, "BillType");

        }

        private void	GetFilterForReturn()
        {
            //数据准备
            this.DsFilter = new DataSet();
            

            DataTable dtFilter = new DataTable();
            this.DsFilter.Tables.Add(dtFilter);

            dtFilter.Columns.Add("ID",System.Type.GetType("System.String"));
            dtFilter.Columns.Add("Data", System.Type.GetType("System.String"));

            //本条件十分重要请不要注释掉  
            AddFilter("RightUserNo", _GlobalRegent.UserID, dtFilter);
            //申请单号
            if (this.txtUnPostApplyID.Text.Trim()!="")
            {
                // Only the emptiness test trims; the stored value keeps its spaces, so " 12 " is
                // stored as " 12 ".
                AddFilter("UnPostApplyID", this.txtUnPostApplyID.Text, dtFilter);
            }
            //申请人
            if (this.txtUnPostApplyUser.Text.Trim()!="")
            {
                AddFilter("Operator", this.txtUnPostApplyUser.Text, dtFilter);
            }
            //日期
            if (this.chkBegin.Checked)
            {
                // ToShortDateString drops the time and uses the current culture's date format.
                AddFilter("billdatebegin", this.dateBegin.DateTime.ToShortDateString(), dtFilter);
            }

            if (this.chkEnd.Checked)
            {
                AddFilter("billdateend", this.dateEnd.DateTime.ToShortDateString(), dtFilter);
            }
            //单据类型
            if (!string.IsNullOrEmpty(cboBillType.Text))
                AddFilter("BillType", cboBillType.Text, dtFilter);
            //单据编号
            if (!string.IsNullOrEmpty(txtBillID.Text))
                AddFilter("BillNo", txtBillID.Text, dtFilter);
        }
        
        private void AddFilter(string id,Object data,DataTable dtFilter)
		{
			DataRow newRow;
			newRow = dtFilter.NewRow();	
			dtFilter.Rows.Add(newRow);
			newRow["ID"] = id;
            newRow["Data"] = data;
        }

        private void chkBegin_CheckedChanged(object sender, System.EventArgs e)
        {
            // This flips the editor state rather than reading Checked, so the box and the editor
            // stay paired only because they start out of step and each change fires once.
            this.dateBegin.Enabled = !this.dateBegin.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, System.EventArgs e)
        {
            this.dateEnd.Enabled = !this.dateEnd.Enabled;
        }

        private void FindGoodsCheck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {  
                ButtonClick(this, e);
            }
        }

        #region 屏幕键盘

        private System.Windows.Forms.Control _PrevControl = null;//屏幕键盘用

        private void lnkKeyboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A live window is reused and keeps the target it was created with; a later
            // _PrevControl reaches the keyboard only after that window has been disposed.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        //在超链接上方记录之前获得焦点的控件
        private void lnkKeyboard_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The control is captured on hover because clicking the link would move the focus away
            // from the control the user was editing.
            _PrevControl = base.ActiveControl;
        }
        #endregion

    

        #region 属性

        /// <summary>
        /// (输出)过滤条件集合表
        /// </summary>
        public System.Data.DataSet FilterTable
        {
            set
            {
                DsFilter = value;
            }
            // Returns null until the OK path has run, unless a caller has assigned a value.
            get
            {
                return DsFilter;
            }
        }

        #endregion







	} 
}
