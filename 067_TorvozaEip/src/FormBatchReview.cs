/*
 * A dialog that searches token-coil records by user-chosen criteria, lets the user tick rows in a
 * grid, and posts the ticked ones in a single call. On Load it seeds date defaults and, in one
 * version mode, locks the customer to the current shop. btnFind_Click rebuilds DsFilter through
 * GetFilterForReturn, passes it to TokenCoil.Find, adds a boolean Selected column, binds the grid
 * and lets SetTitle configure columns. butDetion_Click copies the ticked TokenCoilID values into a
 * one-column table for TokenCoil.Post, and IsPost tells the caller whether the ID given to the
 * constructor was among them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Torvoza.Eip;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 代用券批量审核
    /// </summary>
    public partial class FormBatchReview : Regent.Windows.FormDialogRegent
    {

        /// <summary>
        /// Replaced on every search by GetFilterForReturn; btnFind_Click reads it right after that
        /// call.
        /// </summary>
        DataSet DsFilter;

        /// <summary>
        /// 店铺返回行
        /// </summary>
        private DataTable _DtCustomer = null;

        /// <summary>
        /// Stays empty with the parameterless constructor; compared against trimmed TokenCoilID
        /// values of the ticked rows.
        /// </summary>
        string tokenCoilID = "";
        /// <summary>
        /// Set inside the loop before Post is called, so it reflects what was sent, not whether
        /// Post succeeded.
        /// </summary>
        private bool _isPost = false;
        public bool IsPost
        {
            get { return _isPost; }
        }

        public FormBatchReview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 带有代用券号
        /// </summary>
        /// <param name="tokenCoilID"></param>
        public FormBatchReview(string tokenCoilID)
        {
            InitializeComponent();
            // Stored as given, not trimmed, while the row IDs it is compared with are trimmed.
            this.tokenCoilID = tokenCoilID;
        }

        private void butExict_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            GetFilterForReturn();

            // Only the first table of the returned set is used below.
            DataSet ds = Fgs.Agent.TokenCoil.Find(DsFilter);

            // The column is added just once; SetOrdinal(0) makes the checkbox the leftmost column.
            // Each row is set to false so Select("Selected=true") and the grid see false rather
            // than DBNull.
            if (!ds.Tables[0].Columns.Contains("Selected"))
            {
                ds.Tables[0].Columns.Add("Selected", typeof(bool));
                ds.Tables[0].Columns["Selected"].SetOrdinal(0);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["Selected"] = false;
                }
            }

            // The later casts of gridView1.DataSource to DataView depend on a DataTable being
            // bound here.
            dataGridViewRegent2.DataSource = ds.Tables[0];

            // Must follow the binding, since the columns it configures come from the data source.
            SetTitle();

            gridView1.BestFitColumns();
            chkAll.Checked = false;
        }

        private void butDetion_Click(object sender, EventArgs e)
        {

            if (gridView1.DataSource == null || gridView1.RowCount == 0)
            {
                XtraMessageBox.Show("没有数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // ToTable copies the view's current rows, so only rows the view shows are considered.
            DataRow[] rows = ((DataView)gridView1.DataSource).ToTable().Select("Selected=true");

            if (rows.Length == 0)
            {
                XtraMessageBox.Show("请选择审核数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("是否批量审核数据", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                return;

            // Only the ID column is sent to Post, one row per ticked record.
            DataTable dtTemp = new DataTable("table1");
            DataColumn dcColumn = new DataColumn("TokenCoilID");
            dtTemp.Columns.Add(dcColumn);

            DataRow drnew;
            foreach (DataRow dr in rows)
            {
                drnew = dtTemp.NewRow();
                drnew["TokenCoilID"] = dr["TokenCoilID"];
                dtTemp.Rows.Add(drnew);
                if (drnew["TokenCoilID"].ToString().Trim() == tokenCoilID)
                    _isPost = true;
            }

            // Post's return is treated as a count; a positive value sets DialogResult to OK. With
            // zero, the dialog stays open and no message is shown.
            if (Fgs.Agent.TokenCoil.Post(dtTemp, GlobalObject.UserID) > 0)
            {
                DialogResult = DialogResult.OK;
            }




        }



        /// <summary>
        /// 起始日期
        /// </summary>
        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles rather than copying Checked, so it stays in step only because the date
            // editors start disabled and the checkboxes start unchecked.
            deTakeEffectFrom.Enabled = !deTakeEffectFrom.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            deTakeEffectTo.Enabled = !deTakeEffectTo.Enabled;
        }

        private void chkLapseDateFrom_CheckedChanged(object sender, EventArgs e)
        {
            deLapseDateFrom.Enabled = !deLapseDateFrom.Enabled;
        }

        private void chkLapseDateTo_CheckedChanged(object sender, EventArgs e)
        {
            deLapseDateTo.Enabled = !deLapseDateTo.Enabled;
        }



        /// <summary>
        /// Shows six known fields with captions and hides every other column; only Selected may be
        /// edited.
        /// </summary>
        private void SetTitle()
        {
            string myTitle = "";
            bool myVisible = true;
            bool myEditable = false;

            // Needed because the grid is created non-editable, which would block ticking the
            // Selected cells.
            gridView1.OptionsBehavior.Editable = true;

            foreach (GridColumn dc in gridView1.Columns)
            {
                myVisible = true;
                myEditable = false;
                switch (dc.FieldName)
                {
                    case "Selected":
                        myTitle = "选择";
                        myEditable = true;
                        break;
                    case "TokenCoilID":
                        myTitle = "代用券号";
                        break;
                    case "TakeEffectDt":
                        myTitle = "生效日期";
                        break;
                    case "LapseDate":
                        myTitle = "失效日期";
                        break;
                    case "SendCardCust":
                        myTitle = "发放店铺编号";
                        break;
                    case "SendCardCustAbv":
                        myTitle = "发放店铺名称";
                        break;
                    default:
                        myVisible = false;
                        break;
                }
                dc.Caption = myTitle;
                dc.OptionsColumn.AllowEdit = myEditable;
                dc.Visible = myVisible;
            }
        }

        //返回查询条件
        private void GetFilterForReturn()
        {
            // Each search starts from a new filter set; RightUserNo is added on every search, the
            // other filters only when their field has a value.
            DsFilter = BusinessCommon.GetFilterDataSet();

            BusinessCommon.AddFilter("RightUserNo", GlobalObject.UserID, DsFilter.Tables[0]);

            //发放店铺
            if (!string.IsNullOrEmpty(sltCustomerID.Value))
            {
                BusinessCommon.AddFilter("SendCardCust", sltCustomerID.Value.Trim(), DsFilter.Tables[0]);
            }

            //代用券号
            if (txtTokenCoilID.Text.Trim() != "")
            {
                BusinessCommon.AddFilter("TokenCoilID", txtTokenCoilID.Text, DsFilter.Tables[0]);
            }

            if (txtManual_ID.Text.Trim() != "")
            {
                BusinessCommon.AddFilter("Manual_ID", txtManual_ID.Text, DsFilter.Tables[0]);
            }

            //生效日期
            if (chkBegin.Checked)
            {
                // Dates go out as short-date strings in the current culture, and only bounds whose
                // checkbox is ticked are sent.
                BusinessCommon.AddFilter("TakeEffectDtBegin", deTakeEffectFrom.DateTime.ToShortDateString(), DsFilter.Tables[0]);
            }

            if (chkEnd.Checked)
            {
                BusinessCommon.AddFilter("TakeEffectDtEnd", deTakeEffectTo.DateTime.ToShortDateString(), DsFilter.Tables[0]);
            }

            //失效日期
            if (chkLapseDateFrom.Checked)
            {
                BusinessCommon.AddFilter("LapseDateBegin", deLapseDateFrom.DateTime.ToShortDateString(), DsFilter.Tables[0]);
            }

            if (chkLapseDateTo.Checked)
            {
                BusinessCommon.AddFilter("LapseDateEnd", deLapseDateTo.DateTime.ToShortDateString(), DsFilter.Tables[0]);
            }

            if (txtAbbrev.Text.Trim().Length > 0)
            {
                BusinessCommon.AddFilter("sendcardcustabv", txtAbbrev.Text, DsFilter.Tables[0]);
            }

            //说明
            if (txtExplain.Text.Trim().Length > 0)
            {
                BusinessCommon.AddFilter("Remarks", txtExplain.Text.Trim(), DsFilter.Tables[0]);
            }

            //已审核
            if (radPost.SelectedIndex != 2)
            {
                if (radPost.SelectedIndex == 0)
                    BusinessCommon.AddFilter("Posted", "1", DsFilter.Tables[0]);
                else if (radPost.SelectedIndex == 1)
                    BusinessCommon.AddFilter("Posted", "0", DsFilter.Tables[0]);
            }

            //手工单已消费
            if (chkIsUsed.Checked)
            {
                // Reached only when checked, so the value is always "1"; unchecked means no
                // restriction, not "0".
                BusinessCommon.AddFilter("ischecked", (chkIsUsed.Checked ? "1" : "0"), DsFilter.Tables[0]);
            }

            //手工单已作废
            if (chkDepose.Checked)
            {
                BusinessCommon.AddFilter("Depose", (chkDepose.Checked ? "1" : "0"), DsFilter.Tables[0]);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Also guards the call made when btnFind_Click unchecks the box before any data is
            // bound.
            if (gridView1.RowCount == 0)
                return;

            bool b = chkAll.Checked;

            // Writes to the underlying table, so rows hidden by a view filter are ticked or
            // cleared too.
            DataTable dt = ((DataView)gridView1.DataSource).Table;

            foreach (DataRow dr in dt.Rows)
            {
                dr["Selected"] = b;
            }
        }

        private void FormBatchReview_Load(object sender, EventArgs e)
        {
            // Loads the customer choices for the current user into sltCustomerID.
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, sltCustomerID, null);

            // Defaults span the last month up to now; they apply only once the matching checkbox
            // is ticked.
            deTakeEffectFrom.DateTime = DateTime.Now.AddMonths(-1);
            deTakeEffectTo.DateTime = DateTime.Now;
            deLapseDateFrom.DateTime = DateTime.Now.AddMonths(-1);
            deLapseDateTo.DateTime = DateTime.Now;

            // In this mode every search is limited to the user's own shop: the customer value is
            // fixed, the abbreviation is read-only and the lookup button is disabled.
            if (GlobalObject.VersionMode == VersionMode.SysChannelAttendant)
            {
                sltCustomerID.Value = GlobalObject.ShopID;
                txtAbbrev.Text = GlobalObject.ShopName;
                txtAbbrev.Properties.ReadOnly = true;

                //屏蔽店铺编号引用按钮
                GenericCommon.SetButtonEditReadOnly(sltCustomerID, true);
            }
        }



    }

}
