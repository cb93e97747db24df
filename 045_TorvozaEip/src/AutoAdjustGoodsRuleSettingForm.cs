using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 自动调货规则方案设置：维护 AutoAdjustGoodsRuleScheme 表
    /// </summary>
    public class AutoAdjustGoodsRuleSettingForm : Torvoza.Controls.Form
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton btnSave = new SimpleButton();
        private DataTable dtScheme;

        public AutoAdjustGoodsRuleSettingForm()
        {
            Text = "自动调货规则设置";
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += BtnSave_Click;
            Controls.Add(gridControl1);
            Controls.Add(btnSave);
            Load += (s, e) => LoadScheme();
        }

        private void LoadScheme()
        {
            dtScheme = Generic.GetTableData("AutoAdjustGoodsRuleScheme", "*", "").Tables[0];
            dtScheme.TableName = "AutoAdjustGoodsRuleScheme";
            gridControl1.DataSource = dtScheme;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            Generic.SaveDataTable(dtScheme);
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "保存成功"), "");
            DialogResult = DialogResult.OK;
        }
    }
}
