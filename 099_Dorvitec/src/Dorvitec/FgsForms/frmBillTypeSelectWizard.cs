/*
 * Lets the user choose one of a fixed set of bill types, a date and a required remark, then opens
 * a matching search form and files one UnPostApply request for each bill picked there.
 * GetModuleData gets the user's allowed types from the agent and keeps the ten named ones. It then
 * adds their ancestor rows by following ParentID through CreateBillData. That table fills the
 * combo and backs GetBillType's check. GetBillType sets the shared ModuleID and ID fields,
 * btnOK_Click uses ModuleID to pick the search form, and WizardCheckData reads ModuleID, the date
 * and the remark when it saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Pos;

namespace Dorvitec.FgsForms
{
    public partial class frmBillTypeSelectWizard : Torvoza.Controls.Form
    {
        private enum NodeType
        {
            ntNone,
            ntRoot,
            ntGroup,
            ntChild
        }

        private DataTable rsUIModuleData = new DataTable();
        /// <summary>
        /// Set to "" here and not assigned anywhere in this class.
        /// </summary>
        public string TxtBillType = "";
        /// <summary>
        /// Holds the bill-type name that GetBillType accepted, or empty when it rejected the text.
        /// The search-form choice and each saved BillType come from it.
        /// </summary>
        public string ModuleID = "";
        /// <summary>
        /// Set by GetBillType from UnPostBillType, or by the picker dialog in
        /// btnBillType_ButtonClick.
        /// </summary>
        public string ID = "";
        private string BillModuleName = "";

        public frmBillTypeSelectWizard()
        {
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// Fills the bill-type combo and sets today's date before the user can act.
        /// </summary>
        private void frmBillTypeSelectWizard_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Checks run in order: type, remark, then a fresh GetBillType. A name accepted earlier and
        /// then edited is checked again here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cboBillType.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("单据类型不能为空 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtRemark.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("申请说明为必填项 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GetBillType();
            if (string.IsNullOrWhiteSpace(ModuleID))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("单据类型输入不正确, 请重新输入 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboBillType.Text = string.Empty;
                return;
            }

            iSaveCheckSelectedData gridForm = null;
            string strFilter = string.Empty;
            // Each name matches one entry of the list in GetModuleData, ignoring case. If no
            // branch matches, gridForm stays null and the click does nothing further.
            if (ModuleID.Equals("订货单", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new FindGoodsOrder(true, true, ModuleID);
            }
            else if (ModuleID.Equals("配货", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new SortingFind(true, true, ModuleID);
            }
            else if (ModuleID.Equals("出货", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new WareDeliveryFind(true, true, ModuleID);
            }
            else if (ModuleID.Equals("收退货", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new WareReceiveReturnFind(true, true, ModuleID);
            }
            else if (ModuleID.Equals("店铺核销(自营)", StringComparison.InvariantCultureIgnoreCase))
            {
                // Both store-check types use Check2Find and differ only in the ChekingType value
                // passed.
                gridForm = new Check2Find(true, true, (int)Check2Find.ChekingType.自营);
            }
            else if (ModuleID.Equals("店铺核销(加盟)", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new Check2Find(true, true, (int)Check2Find.ChekingType.加盟);
            }
            else if (ModuleID.Equals("店铺盘点", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new ShopPdStockFind(true, true);
            }
            else if (ModuleID.Equals("店铺损益", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new ShopBalanceFind(true, true);
            }
            else if (ModuleID.Equals("仓库盘点", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new WarePdStockFind(true, true);
            }
            else if (ModuleID.Equals("店铺调出通知", StringComparison.InvariantCultureIgnoreCase))
            {
                gridForm = new ShopApplyOutFind(true, true);
            }

            if (gridForm != null)
            {
                // The search form calls WizardCheckData with the rows the user picked. That
                // callback does the duplicate check and the saving, so this form only reports
                // success after the search form returns OK.
                gridForm.SaveCheckSelectedData = WizardCheckData;
                // gridForm is typed by the interface, so it is shown only if the object is also a
                // Form.
                var frm = gridForm as Form;
                if (frm != null)
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("反审核申请生成成功 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Clears ModuleID and ID first, so every failing path leaves both empty. Callers treat an
        /// empty ModuleID as an invalid entry.
        /// </summary>
        private void GetBillType()
        {
            var txtBillType = cboBillType.Text.Trim();
            ModuleID = string.Empty;
            ID = string.Empty;
            if (!string.IsNullOrWhiteSpace(txtBillType))
            {
                // The name is matched against the UnPostBillType table and must also be one of the
                // user's allowed types from GetModuleData. Single quotes are doubled so the name
                // stays inside the SQL string literal.
                DataTable UIModuleData = Torvoza.Fgs.Agent.Generic.GetTableData("UnPostBillType", "TOP 1 ID ", " AND ModuleName = '" + txtBillType.Replace("'", "''") + "'").Tables[0];
                // The name must exist in UnPostBillType and also in GetModuleData's rows, compared
                // after trimming and ignoring case. GetModuleData queries the agent again on each
                // call.
                if (UIModuleData != null && UIModuleData.Rows.Count > 0
                    && GetModuleData().AsEnumerable().Any(r => Torvoza.Core.ConvertService.ConvertToString(r["ModuleName"]).Trim().Equals(txtBillType, StringComparison.InvariantCultureIgnoreCase)))
                {
                    ModuleID = txtBillType;
                    // ID is taken from the single row the TOP 1 query returns.
                    ID = Torvoza.Core.ConvertService.ConvertToString(UIModuleData.Rows[0]["ID"]).Trim();
                }
            }
        }

        /// <summary>
        /// Offers the same filtered type list in a picker. On OK it copies the chosen name and ID.
        /// GetBillType, run on validation or by btnOK_Click, later sets ID again from the
        /// UnPostBillType lookup.
        /// </summary>
        private void btnBillType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmBillTypeSelect frm = new frmBillTypeSelect();
            frm.ModuleData = GetModuleData();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cboBillType.Text = frm.TxtBillType.Trim();
                ID = frm.ID;
                BillModuleName = frm.TxtBillType.Trim();
            }
        }

        private void cboBillType_DoubleClick(object sender, EventArgs e)
        {
            // Opens the picker only while btnBillType's own text is empty. The handler is called
            // with null sender and args, which it does not read.
            if (string.IsNullOrWhiteSpace(btnBillType.Text))
            {
                btnBillType_ButtonClick(null, null);
            }
        }

        private void cboBillType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text is left for btnOK_Click to reject. e.Cancel is never set, so focus still
            // moves on, and an unknown name is cleared after the message.
            if (!string.IsNullOrWhiteSpace(cboBillType.Text))
            {
                GetBillType();
                if (string.IsNullOrWhiteSpace(ModuleID))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("单据类型输入不正确, 请重新输入 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBillType.Text = string.Empty;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion ////////////

        #region 方法

        private void OpenData()
        {
            // The application date defaults to today; WizardCheckData saves only its date part.
            dateBegin.DateTime = DateTime.Now;
            DataTable dtUIModuleData = GetModuleData();
            Torvoza.Common.GenericCommon.InitCombobox(cboBillType, dtUIModuleData, "ModuleName");
        }

        /// <summary>
        /// Visits rows whose ModuleID is longer than 7 characters and whose last 7 characters,
        /// lowercased, differ from the literal. It runs EncryptEx on SoftExplain and, if "***"
        /// occurs after position 0, keeps only the text after it. A marker at position 0 is left in
        /// place.
        /// </summary>
        private void FilterSoftType(DataTable rs)
        {
            string T;
            for (int i = 0; i < rs.Rows.Count; i++)
            {
                if (rs.Rows[i]["ModuleID"].ToString().Length > 7)
                {
                    if (rs.Rows[i]["ModuleID"].ToString().ToLower().Substring(rs.Rows[i]["ModuleID"].ToString().Length - 7) != "x模块组")
                    {
                        T = EncryptEx((rs.Rows[i]["SoftExplain"].ToString() ?? ""), "TorvoZa");
                        if (T.IndexOf("***") > 0)
                        {
                            T = T.Substring(T.IndexOf("***") + 3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps each text character through rotations of the character table Temp, keyed by the
        /// code word's characters in turn.
        /// </summary>
        public static string EncryptEx(string mstext, string CodeWord)
        {
            string Temp = "8x3p5BeabcdfghijklmnoqrstuvwyzACDEFGHIJKLMNOPQRSTUVWXYZ1246790-.#/\\!@$<>&*()[]{};:,?=+~`^|%_";						//一个用来加密的字符串
            #region 生成所有加密组合
            int j = 1;
            int i, k;
            int len = Temp.Length;
            string[] tmp = new string[93];		//定义一组字符串允许的组合，远远大于定义的字符串的长度。
            tmp[1] = Temp;
            // tmp[k] is Temp rotated left by k-1 places, so tmp[1] is Temp itself. Index 0 is not
            // filled, which is why the loops start at 1.
            for (k = 2; k <= len; k++)
            {
                string s1 = tmp[j].Substring(0, 1);
                string s2 = tmp[j].Substring(1);
                tmp[k] = s2 + s1;
                j++;
            }
            #endregion
            #region 核心加密算法
            string k1, k2;
            string Text = mstext;  	//要加密的字符串
            int Slen = Text.Length;//长度
            int Mlen = CodeWord.Length;//长度
            string s, T;
            T = "";
            int Flag = 0;
            // For the character at Temp index k3, the loop finds the rotation whose character at
            // k3 equals the key character and outputs that rotation's first character. That works
            // out to Temp[(m - k3) mod len], where m is the key character's index. Example: k3 = 2
            // and m = 5 give k = 4 and output Temp[3].
            for (i = 0; i < Slen; i++)//加密开始
            {
                k1 = Text.Substring(i, 1);
                // A text character missing from Temp gives -1 here, and the Substring call below
                // then throws ArgumentOutOfRangeException.
                k2 = Temp.IndexOf(k1, 0).ToString();
                int k3 = int.Parse(k2);
                string m1 = CodeWord.Substring(Flag, 1);//取得密码值
                for (k = 1; k <= len; k++)//用整理出来的组合进行加密
                {
                    // If the key character is not in Temp, no rotation matches and nothing is
                    // added for this position.
                    if (tmp[k].Substring(k3, 1) == m1)//在组合中查询，让组合中的字符与密码的对应位置的值组合起来
                    {
                        s = tmp[k].Substring(0, 1);
                        T = T + s;
                        break;
                    }
                }
                // Steps through the code word cyclically, starting over when the text is longer
                // than the key.
                Flag++;
                if (Flag >= Mlen) Flag = 0;
            }
            #endregion
            return T;
        }
        #endregion ////////////////////

        /// <summary>
        /// Returns false only when a picked bill already has an open request. It returns true
        /// otherwise, including when ModuleID is empty or no rows were picked; in those cases
        /// nothing is saved.
        /// </summary>
        private bool WizardCheckData(DataTable dtSelectedData)
        {
            if (!string.IsNullOrWhiteSpace(ModuleID))
            {
                if (dtSelectedData != null && dtSelectedData.Rows.Count > 0)
                {
                    DataTable dtError = new DataTable();
                    dtError.Columns.Add("BillType", typeof(string));
                    dtError.Columns.Add("BillNo", typeof(string));
                    dtError.Columns.Add("ErrInfo", typeof(string));
                    string strBillNo = string.Join(",", dtSelectedData.AsEnumerable().Select(s => Torvoza.Core.ConvertService.ConvertToString(s["单号"]).Trim().Replace("'", "''")));
                    if (!string.IsNullOrWhiteSpace(strBillNo))
                    {
                        string strBillNoErr = string.Empty;
                        strBillNo = strBillNo.Replace(",", "','");
                        // A request counts as open while both UnPostedUser and UnPostedDate are
                        // null or empty. Each open match adds one error row.
                        DataTable dtA = Torvoza.Fgs.Agent.Generic.GetTableData("UnPostApply", "UnPostApplyID,BillNo", " AND BillType = '" + ModuleID.Replace("'", "''") + "' AND BillNo IN ('" + strBillNo + "') AND ISNULL(UnPostedUser,'') = '' AND ISNULL(UnPostedDate,'') = '' ").Tables[0];
                        if (dtA != null && dtA.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtA.Rows)
                            {
                                strBillNoErr = Torvoza.Core.ConvertService.ConvertToString(dr["BillNo"]).Trim();
                                dtError.Rows.Add(new object[] { ModuleID, strBillNoErr, "单据已申请, 不能重复申请, 申请单号" + Torvoza.Core.ConvertService.ConvertToString(dr["UnPostApplyID"]).Trim() + " !" });
                            }
                        }
                    }

                    if (dtError != null && dtError.Rows.Count > 0)
                    {
                        // If any bill is already requested, the errors are listed and none of the
                        // picked bills is saved.
                        GridViewerForm frm = new GridViewerForm(dtError);
                        frm.Text = Text;
                        frm.FieldCaptionListStrings = "单据类型,单号,异常信息";
                        frm.FieldListStrings = "BillType,BillNo,ErrInfo";
                        frm.ShowDialog();

                        return false;
                    }

                    // The result of SelectByID("") serves as a template for the table layout. Each
                    // pass clears it, adds one new row and saves it, so there is one Save call per
                    // picked bill.
                    DataSet dsFormData = Torvoza.Fgs.Agent.UnPostApply.SelectByID("");
                    foreach (DataRow dr in dtSelectedData.Rows)
                    {
                        dsFormData.Tables[0].Rows.Clear();
                        DataRow drFormData = dsFormData.Tables[0].NewRow();
                        dsFormData.Tables[0].Rows.Add(drFormData);

                        drFormData["UnPostApplyID"] = string.Empty;
                        drFormData["UnPostApplyDate"] = dateBegin.DateTime.Date.ToString("yyyy-MM-dd");
                        drFormData["UnPostApplyUser"] = GlobalObject.UserID;
                        drFormData["BillType"] = ModuleID;
                        drFormData["BillNo"] = Torvoza.Core.ConvertService.ConvertToString(dr["单号"]).Trim();
                        drFormData["Remark"] = Torvoza.Core.ConvertService.ConvertToString(txtRemark.Text).Trim();

                        Torvoza.Fgs.Agent.UnPostApply.Save(dsFormData, false, "", GlobalObject.UserID);
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// 获取模块数据
        /// <para>parentid 包含的模块需包含在结果集中</para>
        /// </summary>
        /// <returns></returns>
        private DataTable GetModuleData()
        {
            // Returns the user's permitted types plus, through CreateBillData, the rows those
            // types point to via ParentID, at any depth.
            DataTable dtModuleData = Torvoza.Fgs.Agent.UnPostApply.GetUnPostBillType(GlobalObject.UserID);
            // Clone copies only the columns, so dtResult starts empty.
            var dtResult = dtModuleData.Clone();
            List<string> lstMain = new List<string>();
            List<string> lst = new List<string>();
            lst.Add("订货单");
            lst.Add("配货");
            lst.Add("出货");
            lst.Add("收退货");
            lst.Add("店铺核销(自营)");
            lst.Add("店铺核销(加盟)");
            lst.Add("店铺盘点");
            lst.Add("店铺损益");
            lst.Add("仓库盘点");
            lst.Add("店铺调出通知");
            // Joining with "," and replacing it with "','" builds the quoted list for the
            // DataTable.Select IN filter.
            var strModuleName = string.Join(",", lst.ToList()).Replace(",", "','");
            var arrModuleData = dtModuleData.Select("ModuleName IN ('" + strModuleName + "')");
            foreach (var dr in arrModuleData)
            {
                dtResult.ImportRow(dr);
                // Collects each kept row's ParentID as the first set of IDs to pull in.
                lstMain.Add(Torvoza.Core.ConvertService.ConvertToString(dr["ParentID"]).Trim());
            }
            CreateBillData(dtModuleData, dtResult, lstMain);

            FilterSoftType(dtResult);

            return dtResult;
        }

        /// <summary>
        /// 生成模块属性集结果集
        /// </summary>
        /// <param name="dtBillType">单据类型集</param>
        /// <param name="dtBillTypeResult">单据类型结果集</param>
        /// <param name="lstMain">ID列表</param>
        private void CreateBillData(DataTable dtBillType, DataTable dtBillTypeResult, List<string> lstMain)
        {
            // Each round imports rows whose ID is in lstMain, gathers their ParentIDs and recurses
            // with them. Example: type to G to R takes two rounds and stops once a round matches
            // no rows. No parents are sought when no allowed type matched.
            if (dtBillTypeResult.Rows.Count > 0)
            {
                // Removes repeated parent IDs within one round so the IN list has no repeats.
                lstMain = lstMain.Distinct().ToList();
                string strBillTypeID = string.Join(",", lstMain.ToList()).Replace(",", "','");
                var arrBillData = dtBillType.Select("[ID] IN ('" + strBillTypeID + "')");
                List<string> lstMainNext = new List<string>();
                foreach (DataRow dr in arrBillData)
                {
                    dtBillTypeResult.ImportRow(dr);
                    lstMainNext.Add(Torvoza.Core.ConvertService.ConvertToString(dr["ParentID"]).Trim());
                }
                if (lstMainNext.Count > 0)
                    CreateBillData(dtBillType, dtBillTypeResult, lstMainNext);
            }
        }
    }
}
