/*
 * A dialog that collects mobile numbers in the grid dgVipChoose and sends one text message to each
 * of them. Numbers get into the grid in three ways. A member lookup through bteSelectVIP replaces
 * the grid's table with query results. A number typed into txtAddTel adds one row. An Excel or
 * text file import adds many rows, and these last two create an empty 13-column string table when
 * the grid has no source yet. The template picker fills the message memo. On send, each
 * non-deleted row gets its placeholders substituted and a default suffix appended, and the service
 * result is written into its Status and ReturnMessage columns.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Regent.Common;
using Regent.Windows;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Generic;
namespace Torvoza.Eip
{
    public partial class FormMessageSend : FormDialogRegent
    {
        /// <summary>
        /// Set only by the constructor that takes a GlobalRegent; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private GlobalRegent _GlobalRegent;
        private WebServiceRegentModule _RegentModule = new WebServiceRegentModule();
        private WebServiceRegentGeneric regentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Created lazily by lnkKeyboard_LinkClicked, reused while it is not disposed, and closed
        /// in FormChangeCard_FormClosed.
        /// </summary>
        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        /// <summary>
        /// Captured on mouse move over the keyboard link, before the click changes focus, so the
        /// keyboard is handed the control that was active beforehand.
        /// </summary>
        Control _PrevControl = null;

        public FormMessageSend()
        {
            InitializeComponent();

            LoadCaptionsProperty("FormMessageSend");
        }
        public FormMessageSend(GlobalRegent gr)
        {
            InitializeComponent();
            // Language is assigned before captions are loaded. The parameterless constructor skips
            // this step and loads captions with whatever Language the base form already holds.
            Language = gr.LanguageID;
            LoadCaptionsProperty("FormMessageSend");

            _GlobalRegent = gr;
        }

        private void SetFormCaptions()
        {
        }

        /// <summary>
        /// Builds a filter DataSet whose first table holds five name/value conditions.
        /// bteSendMore_Click passes that table to SendSmsMessage for each recipient, using the
        /// current user ID as both user and Customer_ID and "手动" as the SMS type.
        /// </summary>
        private DataSet GetLogDt(string user, string vipNo, string vipName, string SMStype, string customer_ID)
        {
            DataSet ds = Utility.GetFilterDataSet();
            DataTable Condition = ds.Tables[0];
            Utility.AddFilter("User", user, Condition);   //user
            Utility.AddFilter("Vip", vipNo, Condition);
            Utility.AddFilter("VipName", vipName, Condition);
            Utility.AddFilter("SmsType", SMStype, Condition);
            Utility.AddFilter("Customer_ID", customer_ID, Condition);
            return ds;
        }

        private void FormChangeCard_Load(object sender, EventArgs e)
        {
            SetFormCaptions();
            bteSelectVIP.Caption = "会员选择";
            bteSelectVIP.IsSingleSelect = false;
            // Multi-select member picker; when the user picks members, ValueChanged fires, and
            // bteSelectVIP_ValueChanged loads the grid from the selection.
            bteSelectVIP.FormSelect = 
                new Torvoza.Eip.Controls.FormSelect()
                {
                    QueryControl = new Torvoza.Eip.Controls.QueryVip(),
                    IsMultiSelect = true
                };
        }
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A keyboard window that was closed is disposed, so a new one is built, bound to this
            // form and the previously active control.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
            {
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this,_PrevControl);
            }
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;
        }

        private void FormChangeCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the keyboard window together with the dialog so it does not stay open on its
            // own.
            if (frmScreenKeyboard != null && !frmScreenKeyboard.IsDisposed) frmScreenKeyboard.Close();
            frmScreenKeyboard = null;
        }
        private void bteCancelMore_Click(object sender, EventArgs e)
        {
            // Only a Yes answer sets Cancel and closes the form.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定关闭窗体吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void bteSendMore_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid source is cast to DataTable; with no source or no rows, the user is
                // sent back to the member selector.
                DataTable dtDgVip = (DataTable)dgVipChoose.DataSource;
                if (dtDgVip == null || dtDgVip.Rows.Count == 0)
                {
                    Utility.ShowMessage("请选择手机号码 ", "提示信息");
                    bteSelectVIP.Focus();
                    return;
                }
                string sContent = memoBackRemarkMore.Text.Trim();
                if (sContent == "")
                {
                    Utility.ShowMessage("请输入短信内容 ", "提示信息");
                    memoBackRemarkMore.Focus();
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要给选定的用户发送信息吗?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) { return; }

                // The suffix comes from the "SmsAddDefault" option and falls back to the literal
                // text when the option is null or blank.
                string sDefaultMessage =
                  Torvoza.Core.ConvertService.ConvertToString(CacheManager.GetOption("SmsAddDefault")).Trim();
                if (string.IsNullOrEmpty(sDefaultMessage))
                    sDefaultMessage = "拒收请回复R";

                string mobileTel = "";
                foreach (DataRow dr in dtDgVip.Rows)
                {
                    // Rows removed with the Delete key can stay in the table marked Deleted;
                    // reading their fields would throw DeletedRowInaccessibleException, so they
                    // are skipped.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    mobileTel = Regent.Generic.GenericObject.ConvertToString(dr["MobileTel"]);
                    // The memo text is re-read for every row so each recipient starts from the raw
                    // template. For "Hi {姓名}" with names A then B, reusing sContent would send "Hi
                    // A" to both.
                    sContent = memoBackRemarkMore.Text.Trim();
                    sContent = sContent.Replace("{VIP卡号}", Regent.Generic.GenericObject.ConvertToString(dr["VIP"]).Trim());
                    sContent = sContent.Replace("{姓名}", Regent.Generic.GenericObject.ConvertToString(dr["Name"]).Trim());


                    // The suffix is appended after a space only when it is not already present,
                    // compared case-insensitively; "hello" becomes "hello " followed by the
                    // suffix, while text that already contains it stays unchanged.
                    if (sContent.IndexOf(sDefaultMessage, StringComparison.InvariantCultureIgnoreCase) < 0)
                    {
                        sContent += string.Format(" {0}", sDefaultMessage);
                    }






                    // One service call per row, with a log table built from that row's VIP and
                    // Name.
                    string sReturn = Torvoza.Fgs.Agent.Generic.SendSmsMessage(mobileTel,
                        sContent,
                        GetLogDt(GlobalRegent.GlobalRegentObject.UserID, Regent.Generic.GenericObject.ConvertToString(dr["VIP"]), Regent.Generic.GenericObject.ConvertToString(dr["Name"]), "手动", GlobalRegent.GlobalRegentObject.UserID).Tables[0]);
                    // "succeed" marks the row sent. "NoSend" leaves Status empty. Any other reply
                    // marks failure and stores the reply with newlines replaced by two spaces so
                    // it fits one grid cell.
                    if (sReturn == "succeed")
                    {
                        dr["Status"] = "发送成功";
                    }
                    else
                    {
                        if (sReturn == "NoSend") continue;
                        dr["Status"] = "发送失败";
                        dr["ReturnMessage"] = sReturn.Replace("\n", "  ");
                    }
                }

                // Reached even when some rows failed; their status is in the grid. Setting
                // DialogResult closes a modally shown form.
                Utility.ShowMessage("发送短信完毕", null);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so rows processed earlier keep the status already
                // written and later rows are not sent.
                Utility.ShowMessageError(ex.ToString(), null);
            }
        }
        private void SetGridViewCaption()
        {
            // Every column is hidden first, so only names in strs can end up visible, whatever
            // extra columns the lookup returns.
            for (int i = gvVipChoose.Columns.Count - 1; i >= 0; i--)
            {
                gvVipChoose.Columns[i].Visible = false;
            }
            string[] strs = { 
                                "MobileTel", "VIP","Name", "VipGrade", "Customer_ID", "Abbrev" , "BirthDate" , "Sex" , "Tel" , "Address" 
                                , "Remark"  , "Status" , "ReturnMessage"
            };
            string[] strsCaption = { 
                                "手机号码","VIP","姓名", "等级", "店铺编号", "简称", "生日" , "性别" , "电话" , "地址" 
                                , "说明"  , "发送状态" , "状态信息"
            };

            for (int i = 0; i < strs.Length; i++)
            {
                // Columns[name] yields null for a field the current table lacks, so absent fields
                // are skipped instead of throwing.
                if (gvVipChoose.Columns[strs[i]] != null) 
                    gvVipChoose.Columns[strs[i]].Visible = true;
            }
            SetGridViewCaptions(gvVipChoose);

            gvVipChoose.BestFitColumns();  
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A blank box is not rejected here; it adds a row with an empty number unless a row
            // with an empty number is already shown.
            string restID = txtAddTel.Text.Trim();
            // The duplicate check compares trimmed numbers against the rows the grid view shows
            // and returns silently on a match.
            int count = gvVipChoose.RowCount;
            for (int i = 0; i < count; i++)
            {
                if (restID == gvVipChoose.GetDataRow(i)["MobileTel"].ToString().Trim())
                {
                    return;
                }
            }

            // First manual entry with no source: DataColumn defaults to string, so every column of
            // the new table is string-typed.
            if (dgVipChoose.DataSource == null)
            {
                DataTable dt = new DataTable();
                string[] fields = { "MobileTel", "VIP","Name", "VipGrade", "Customer_ID", "Abbrev", "BirthDate" , "Sex" , "Tel" , "Address" 
                                , "Remark"  , "Status" , "ReturnMessage"
                                  };
                foreach (string s in fields)
                {
                    DataColumn dc = new DataColumn(s);
                    dt.Columns.Add(dc);
                }
                dgVipChoose.DataSource = dt;

                // Auto width is turned off so that best-fit can size columns and the grid scrolls
                // horizontally.
                gvVipChoose.OptionsView.ColumnAutoWidth = false;
                Utility.BestFitAllColumns(gvVipChoose);
                SetGridViewCaption();


            }
            DataTable dtDgPage = (DataTable)dgVipChoose.DataSource;

            DataRow row = dtDgPage.NewRow();
            row["MobileTel"] = restID;

            dtDgPage.Rows.Add(row);
        }
        private bool IsHaveData(DataTable dt)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void bteSelectVIP_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the selected VIPs through the report service, enriches them via
            // GetVipInfoEx, and replaces the grid source with the result.
            Torvoza.Report.Agent.ReportService.ReportService service = Torvoza.Report.Agent.Service.GetReportService(false);
            bteSelectVIP.IsSingleSelect = false;

            Common.QueryManager qm = new Common.QueryManager();
            qm.AddCondition("VIP", bteSelectVIP.GetData(), bteSelectVIP.Text, Common.QueryManager.ConditionType.EQ);


            // IsHaveFilter returns false for one specific condition shape, and then nothing is
            // queried and the grid stays as it is.
            if (!IsHaveFilter(qm.QueryCondition)) return;

            // A fresh GUID ties the Query call to the following page fetch, so the fetch reads
            // back this query's results.
            string queryID = Guid.NewGuid().ToString();

            // The condition set is compressed before sending, and the returned data is
            // decompressed before use.
            service.Query(queryID, "Torvoza.Vip.Dal"
              , "Torvoza.Vip.Dal.CustomerVipFind", Common.GlobalObject.UserID, Core.ZipService.CompressBigData(qm.QueryCondition));
            DataSet dsInfo = Core.ZipService.DecompressBigData(service.GetReportDataByPageIndex(queryID, "Torvoza.Vip.Dal"
              , "Torvoza.Vip.Dal.CustomerVipFind", 0, 0));


            if (dsInfo != null)
            {
                // The table is renamed and its first column is forced to "VIP" before being passed
                // to GetVipInfoEx.
                dsInfo.Tables[0].TableName = "VipTable";
                if (dsInfo.Tables[0].Columns.Count > 0)
                    dsInfo.Tables[0].Columns[0].ColumnName = "VIP";
                DataSet ds = Torvoza.Vip.Agent.CustomerVip.GetVipInfoEx(dsInfo.Tables[0]);
                DataTable dt = ds.Tables[0];
                // Status and ReturnMessage are added whenever the lookup returns a table. An empty
                // result still replaces the grid source, which clears any numbers entered before.
                if (dt != null)
                {
                    // Adds the two columns that bteSendMore_Click writes into;
                    // DataColumnCollection.Add throws DuplicateNameException if the returned table
                    // already has either name.
                    dt.Columns.Add("Status", typeof(string));
                    DataColumn dc1 = dt.Columns["Status"];
                    dc1.SetOrdinal(dt.Columns.Count - 1);

                    dt.Columns.Add("ReturnMessage", typeof(string));
                    dc1 = dt.Columns["ReturnMessage"];
                    dc1.SetOrdinal(dt.Columns.Count - 1);
                }
                dgVipChoose.DataSource = dt;

                gvVipChoose.OptionsView.ColumnAutoWidth = false;
                Utility.BestFitAllColumns(gvVipChoose);
                SetGridViewCaption();


            }
        }

        /// <summary>
        /// Returns false for a null set or for a "__vip__" table holding exactly one row. Any other
        /// set, an empty one included, returns true.
        /// </summary>
        private Boolean IsHaveFilter(DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables.Contains("__vip__") && ds.Tables["__vip__"].Rows.Count == 1)
                    return false;
            }
            return true;

        }


        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable dt = GetMobileTelFromFile();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Same empty 13-column table as in btnAdd_Click, built only when the grid has no
                // source yet.
                if (dgVipChoose.DataSource == null)
                {
                    DataTable dtPage = new DataTable();
                    string[] fields = { "MobileTel", "VIP","Name", "VipGrade", "Customer_ID", "Abbrev", "BirthDate" , "Sex" , "Tel" , "Address" 
                                , "Remark"  , "Status" , "ReturnMessage"
                                  };
                    foreach (string s in fields)
                    {
                        DataColumn dc = new DataColumn(s);
                        dtPage.Columns.Add(dc);
                    }
                    dgVipChoose.DataSource = dtPage;
                    gvVipChoose.OptionsView.ColumnAutoWidth = false;
                    Utility.BestFitAllColumns(gvVipChoose);
                    SetGridViewCaption();

                }

                foreach (DataRow row in dt.Rows)
                {
                    // Each imported number is trimmed and skipped if the grid view already shows
                    // it.
                    string restID = Torvoza.Core.ConvertService.ConvertToString(row["MobileTel"]).Trim();
                    int count = gvVipChoose.RowCount;
                    bool exists = false;
                    for (int i = 0; i < count; i++)
                    {
                        if (restID == gvVipChoose.GetDataRow(i)["MobileTel"].ToString().Trim())
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (exists) continue;
                    DataTable dtDgPage = (DataTable)dgVipChoose.DataSource;

                    DataRow newRow = dtDgPage.NewRow();
                    newRow["MobileTel"] = restID;

                    dtDgPage.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// 从文件中导入VIP数据
        /// </summary>
        /// <returns>返回数据行</returns>
        private DataTable GetMobileTelFromFile()
        {

            // Returns a one-column table that stays empty if the dialog is cancelled. The
            // extension picks the reader: .xls and .xlsx go to NPOI, .txt to the text reader, and
            // anything chosen via "All files" is refused with a message.
            DataTable dt = new DataTable("MobileTel");
            dt.Columns.Add("MobileTel", typeof(string));
            // The wait dialog appears only after a file is chosen; the finally block closes it
            // even when a reader throws, and the exception still propagates to the caller.
            DevExpress.Utils.WaitDialogForm msgRunning = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            try
            {
                openFileDialog1.DefaultExt = "xls";
                openFileDialog1.Filter = "Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt|All files (*.*)|*.*";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    msgRunning = new DevExpress.Utils.WaitDialogForm();
                    msgRunning.Caption = "正在导入数据";
                    System.IO.FileInfo file = new System.IO.FileInfo(openFileDialog1.FileName);
                    if (file.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) ||
                        file.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        if (!GetMobileTelFromExcelFile(dt, openFileDialog1.FileName))
                        {
                            Utility.ShowMessage("导入失败，请检查！", "");
                        }
                    }
                    else if (file.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        GetMobileTelFromTxtFile(dt, openFileDialog1.FileName);
                    }
                    else
                    {
                        Utility.ShowMessage("不支持该类型文件", "");
                        return dt;
                    }
                }

            }
            finally
            {
                if (msgRunning != null)
                {
                    msgRunning.Caption = "完成";
                    msgRunning.Close();
                }
            }

            return dt;
        }

        private bool GetMobileTelFromExcelFile(DataTable dt, string fileName)
        {
            // The workbook is opened for reading only; the chosen file is not modified.
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            NPOI.SS.UserModel.IWorkbook wk = null;

            DataTable dt2 = dt.Clone();
            dt2.Columns.Add("No", typeof(Int32));

            bool flag = true;

            try
            {
                wk = NPOI.SS.UserModel.WorkbookFactory.Create(fs);
                NPOI.SS.UserModel.ISheet ws = wk.GetSheetAt(0);
                int RowCount = 0;
                // Row range of the first sheet. With a header in row 0 and data in rows 1 to 9,
                // LastRowNum is 9 and FirstRowNum is 0, so RowCount is 10 and j runs 1 to 9,
                // skipping the header.
                RowCount = ws.LastRowNum - ws.FirstRowNum + 1;

                DataRow _dr = null;
                for (int j = 1; j < RowCount; j++)
                {
                    // Only column 0 is read; a missing row, missing cell or blank text is skipped.
                    if (ws.GetRow(j) == null || ws.GetRow(j).GetCell(0) == null)
                    {
                        continue;
                    }
                    _dr = dt2.NewRow();
                    var email = Torvoza.Core.ConvertService.ConvertToString(ws.GetRow(j).GetCell(0)).Trim();
                    if (string.IsNullOrEmpty(email))
                    {
                        continue;
                    }
                    _dr["MobileTel"] = email;
                    dt2.Rows.Add(_dr);
                }

                if (dt2.DataSet == null)
                {
                    DataSet _ds = new DataSet();
                    _ds.Tables.Add(dt2);
                }
                // ToTable(true, ...) keeps distinct MobileTel values, and dt is cleared before
                // merging; rows "a", "b", "a" become "a", "b".
                dt.Clear();
                dt.Merge(dt2.DefaultView.ToTable(true, new string[] { "MobileTel" }));
            }
            finally
            {

                // The stream is closed even when NPOI fails to parse the file; the exception still
                // reaches the caller.
                fs.Close();
            }
            return flag;
        }
        private void GetMobileTelFromTxtFile(DataTable dt, string fileName)
        {
            System.IO.StreamReader sr = null;
            try
            {
                // The file is read with Encoding.Default. The first line must be non-empty and is
                // discarded as a header; otherwise the import stops with a message.
                sr = new System.IO.StreamReader(fileName, System.Text.Encoding.Default);
                string strText = "";
                strText = sr.ReadLine();
                if (string.IsNullOrEmpty(strText))
                {
                    Utility.ShowMessage("文件不符合要求", "");
                    return;
                }
                DataRow dr1 = null;
                // Every later non-empty line becomes a row exactly as read, untrimmed and not
                // deduplicated here; lines "h", "a", "", "a" give rows "a", "a".
                while ((strText = sr.ReadLine()) != null)
                {
                    if (string.IsNullOrEmpty(strText))
                    {
                        continue;
                    }
                    dr1 = dt.NewRow();
                    dt.Rows.Add(dr1);
                    dr1["MobileTel"] = strText;
                }
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }


        private void cboTemplateName_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void gvVipChoose_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid allows deleting rows. Newly added rows are removed outright, while rows
            // that were not newly added stay in the table marked Deleted, which is why sending
            // skips them.
            if (e.KeyCode == Keys.Delete)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除记录吗?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    gvVipChoose.DeleteRow(gvVipChoose.FocusedRowHandle);
            }
        }

        private void bteAddressID_EditValueChanged(object sender, EventArgs e)
        {


        }


        private void bteTemplateName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Lists Name and Type from the Sms_MessageTemplate table in a picker keyed on Name.
            DataTable dtTemplateName = Torvoza.Fgs.Agent.Generic.GetTableData("Sms_MessageTemplate", "Name,Type", "").Tables[0];
            Torvoza.Controls.SelectForm f = new Torvoza.Controls.SelectForm();
            f.FilterTable = dtTemplateName;
            f.FilterFieldID = "Name";
            f.FilterTagID = "模板名称";
            f.FieldCaptionList = new string[]{
                        "模板名称"
                        ,"短信类型"
                    };
            f.FieldList = new string[]{ 
                        "Name"
                        ,"Type"
                    };
            if (f.ShowDialog() == DialogResult.OK)
            {
                DataRow row = f.DataRowReturn;
                string name = row["Name"].ToString().Trim();
                // On OK, the template text fetched by name overwrites the memo, so any text typed
                // earlier is lost.
                bteTemplateName.Text = name;
                memoBackRemarkMore.Text = Torvoza.Fgs.Agent.Sms_MessageTemplate.GetMessageTemplate(Torvoza.Core.ConvertService.ConvertToString(name));
            }
            // The picker is disposed whether or not a template was chosen.
            f.Dispose();

        }
    }
}
