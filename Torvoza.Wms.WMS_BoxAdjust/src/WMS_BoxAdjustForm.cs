using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Wms.Agent;

namespace Torvoza.Wms
{
    /// <summary>
    /// 箱调整: the size quantities of one box (BoxNo) are changed and saved back to the box.
    /// </summary>
    public class WMS_BoxAdjustForm : Torvoza.Controls.Form
    {
        private readonly DevGridControl dgDetail = new DevGridControl { Dock = DockStyle.Fill };
        private readonly GridView gvDetail = new GridView();
        private readonly PanelControl panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "保存", Dock = DockStyle.Right };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", Dock = DockStyle.Right };
        private DataSet _DsBox;

        public WMS_BoxAdjustForm()
        {
            dgDetail.MainView = gvDetail;
            gvDetail.GridControl = dgDetail;
            gvDetail.OptionsView.ShowGroupPanel = false;
            panelButtons.Controls.Add(btnSave);
            panelButtons.Controls.Add(btnCancel);
            Controls.Add(dgDetail);
            Controls.Add(panelButtons);
            Text = "箱调整";
            Width = 800;
            Height = 500;
            Load += (s, e) => LoadBox();
            btnSave.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; Close(); };
            btnCancel.Click += (s, e) => Close();
        }

        /// <summary>调整的箱号</summary>
        public string BoxNo { get; set; } = "";

        private void LoadBox()
        {
            _DsBox = WMS_Boxes.SelectByID(BoxNo);
            dgDetail.DataSource = _DsBox.Tables["BoxDetail"];
            Text = "箱调整 " + BoxNo;
        }

        private void Save()
        {
            gvDetail.PostEditor();
            gvDetail.UpdateCurrentRow();
            WMS_Boxes.SaveBoxes(_DsBox, true, BoxNo, GlobalObject.UserID);
        }
    }
}
