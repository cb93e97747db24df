using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.DevGridEx;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.PlatformSetting.Authorize;
using static Torvoza.Controls.FormBill;

namespace Torvoza.Kingshop.PlatformSetting
{
    /// <summary>
    /// 平台设置: the shops (电商渠道) that orders are downloaded from, each with its platform,
    /// credentials, defaults and switches (Common.DicFileName names them). A shop is added, changed,
    /// saved and deleted through the Kingshop agent; 授权 gets its session key, 发货地址设置 opens the
    /// waybill address settings.
    /// </summary>
    public class frmPlatformSetting : Torvoza.Controls.Form
    {
        private const string ModuleName = "平台设置";
        private const string FileName = "Torvoza.Kingshop.PlatformSetting.dll";
        private const string BILLID = "KSCustomer_ID";

        private DataSet _DsMain;
        private EditStatus _Status = EditStatus.Browse;
        private readonly DevGridControl dgList = new DevGridControl();
        private readonly DevGridView gvList = new DevGridView();
        private readonly DevGridControl dgDetail = new DevGridControl();
        private readonly DevGridView gvDetail = new DevGridView();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        private readonly SimpleButton btnQuery = new SimpleButton();
        private readonly SimpleButton btnNew = new SimpleButton();
        private readonly SimpleButton btnModify = new SimpleButton();
        private readonly SimpleButton btnSave = new SimpleButton();
        private readonly SimpleButton btnDelete = new SimpleButton();
        private readonly SimpleButton btnAuthorize = new SimpleButton();
        private readonly SimpleButton btnWaybillAddress = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        public frmPlatformSetting()
        {
            Text = ModuleName;
            ClientSize = new Size(900, 600);
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 32;
            foreach (var pair in new[] {
                Tuple.Create(btnQuery, "查询", (EventHandler)((s, e) => Query())),
                Tuple.Create(btnNew, "新增", (EventHandler)((s, e) => NewCustomer())),
                Tuple.Create(btnModify, "修改", (EventHandler)((s, e) => SetEditStatus(EditStatus.Modify))),
                Tuple.Create(btnSave, "保存", (EventHandler)((s, e) => SaveCustomer())),
                Tuple.Create(btnDelete, "删除", (EventHandler)((s, e) => DeleteCustomer())),
                Tuple.Create(btnAuthorize, "授权", (EventHandler)((s, e) => AuthorizeCustomer())),
                Tuple.Create(btnWaybillAddress, "发货地址设置", (EventHandler)((s, e) => { using (frmWaybillAddressSetting frm = new frmWaybillAddressSetting()) frm.ShowDialog(this); })),
                Tuple.Create(btnClose, "退出", (EventHandler)((s, e) => Close())) })
            {
                pair.Item1.Text = pair.Item2;
                pair.Item1.Click += pair.Item3;
                pnlButtons.Controls.Add(pair.Item1);
            }
            dgList.MainView = gvList;
            gvList.GridControl = dgList;
            dgList.Dock = DockStyle.Fill;
            gvList.OptionsBehavior.Editable = false;
            dgDetail.MainView = gvDetail;
            gvDetail.GridControl = dgDetail;
            dgDetail.Dock = DockStyle.Bottom;
            dgDetail.Height = 160;
            Controls.Add(dgList);
            Controls.Add(dgDetail);
            Controls.Add(pnlButtons);
            gvList.FocusedRowChanged += (s, e) => ShowData(ListID);
            Load += (s, e) => Query();
        }

        /// <summary>当前电商渠道编号; 新增时为所填的编号</summary>
        public string BillID
        {
            get { return _DsMain == null || _DsMain.Tables[0].Rows.Count == 0 ? "" : ConvertService.ConvertToString(_DsMain.Tables[0].Rows[0][BILLID]).Trim(); }
        }

        private string ListID
        {
            get { DataRow row = gvList.GetFocusedDataRow(); return row == null ? "" : ConvertService.ConvertToString(row[BILLID]); }
        }

        /// <summary>查询全部电商渠道</summary>
        public void Query()
        {
            DataSet ds = KS2_Customer.Find(BusinessCommon.GetFilterDataSet());
            dgList.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (ds.Tables.Count > 0)
                DevGrid.SetCaption(gvList, false, true, Common.DicFileName);
            ShowData(ListID);
        }

        /// <summary>电商渠道 id 的设置, below the list</summary>
        public void ShowData(string id)
        {
            _DsMain = KS2_Customer.SelectByID(id);
            dgDetail.DataSource = _DsMain.Tables.Count > 0 ? _DsMain.Tables[0] : null;
            if (_DsMain.Tables.Count > 0)
                DevGrid.SetCaption(gvDetail, false, true, Common.DicFileName);
            SetEditStatus(EditStatus.Browse);
        }

        private void SetEditStatus(EditStatus status)
        {
            if (status == EditStatus.Modify && BillID == "")
                return;
            _Status = status;
            bool editing = status != EditStatus.Browse;
            gvDetail.OptionsBehavior.Editable = editing;
            btnSave.Enabled = editing;
            btnNew.Enabled = btnModify.Enabled = btnDelete.Enabled = !editing;
        }

        private void NewCustomer()
        {
            ShowData("");
            if (_DsMain.Tables.Count == 0)
                return;
            _DsMain.Tables[0].Rows.Add(_DsMain.Tables[0].NewRow());
            SetEditStatus(EditStatus.New);
        }

        private void SaveCustomer()
        {
            gvDetail.PostEditor();
            string id = BillID;
            if (id == "")
            {
                BusinessCommon.ShowMessage("电商渠道编号不能为空", "");
                return;
            }
            KS2_Customer.Save(_DsMain, _Status == EditStatus.Modify, id, GlobalObject.UserID);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", id, "");
            Query();
        }

        private void DeleteCustomer()
        {
            string id = BillID;
            if (id == "" || XtraMessageBox.Show("确定删除电商渠道 " + id + "?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            KS2_Customer.DeleteByID(id, GlobalObject.UserID);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", id, "");
            Query();
        }

        /// <summary>
        /// 授权: the platform's own authorization where it can be reached, else a session key chosen
        /// from the connections that the server holds. The key is written into the shop being edited.
        /// </summary>
        private void AuthorizeCustomer()
        {
            if (_DsMain == null || _DsMain.Tables.Count == 0 || _DsMain.Tables[0].Rows.Count == 0)
                return;
            DataRow row = _DsMain.Tables[0].Rows[0];
            IPlatformAuthorize platform = Common.CreatePlatform(ConvertService.ConvertToInt(row["PlatformID"]));
            if (platform == null)
            {
                BusinessCommon.ShowMessage("该平台无需授权", "");
                return;
            }
            string sessionKey, message;
            if (!platform.Authorize(ConvertService.ConvertToString(row["AppKey"]), ConvertService.ConvertToString(row["AppSecret"]), out sessionKey, out message))
            {
                BusinessCommon.ShowMessage(message, "");
                using (frmSelectSessionKey frm = new frmSelectSessionKey())
                {
                    if (frm.ShowDialog(this) != DialogResult.OK)
                        return;
                    sessionKey = frm.SessionKey;
                    row["AppKey"] = frm.AppKey;
                    row["AppSecret"] = frm.AppSecret;
                }
            }
            if (_Status == EditStatus.Browse)
                SetEditStatus(EditStatus.Modify);
            row["SessionKey"] = sessionKey;
        }
    }
}
