using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Report.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 货品明细输出项目: ticks which of the fields (UserMustSelectList: FieldID, FieldName, IsMust)
    /// the goods grid shows and saves them as the user's scheme of the module (ModuleGoodsID);
    /// bModifyGoodsScheme tells that a scheme was saved, SchemeGoodsID which.
    /// </summary>
    public class GoodsOutputItemSelect : GridDialog
    {
        public string ModuleGoodsID = "";
        public string ModuleName = "";
        public string SchemeGoodsID = "";
        public DataTable UserMustSelectList;
        public bool bModifyGoodsScheme;

        public GoodsOutputItemSelect()
        {
            Text = "货品明细输出项目";
            view.OptionsBehavior.Editable = true;
            AddButton("保存", (s, e) => Save());
            Load += (s, e) => Fill();
        }

        private void Fill()
        {
            DataTable fields = UserMustSelectList.Copy();
            fields.Columns.Add("Selected", typeof(bool));
            HashSet<string> chosen = new HashSet<string>();
            if (!string.IsNullOrEmpty(SchemeGoodsID))
                foreach (DataRow row in ReportScheme.SelectSchemeFieldBySchemeID(SchemeGoodsID).Tables[0].Rows)
                    chosen.Add(ConvertService.ConvertToString(row["FieldID"]).Trim());
            foreach (DataRow row in fields.Rows)
                row["Selected"] = chosen.Count > 0 ? chosen.Contains(ConvertService.ConvertToString(row["FieldID"]).Trim()) : ConvertService.ConvertToBool(row["IsMust"]);
            grid.DataSource = fields;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Selected";
        }

        private void Save()
        {
            view.CloseEditor();
            DataTable fields = (DataTable)grid.DataSource;
            DataTable scheme = UserMustSelectList.Clone();
            int order = 0;
            foreach (DataRow row in fields.Rows.Cast<DataRow>().Where(r => ConvertService.ConvertToBool(r["Selected"])))
                scheme.Rows.Add(SchemeGoodsID, row["FieldID"], row["FieldName"], row["IsMust"], ++order);
            DataSet data = new DataSet();
            data.Tables.Add(scheme);
            if (string.IsNullOrEmpty(SchemeGoodsID))
            {
                ReportScheme.SaveAsScheme(ModuleName, ModuleGoodsID, GlobalObject.UserID, true, data);
                SchemeGoodsID = Torvoza.Eip.SchemeManager.GetModuleDefaultSchemeID(ModuleGoodsID, GlobalObject.UserID, true);
            }
            else
                ReportScheme.SaveScheme(SchemeGoodsID, data);
            bModifyGoodsScheme = true;
            DialogResult = DialogResult.OK;
        }
    }
}
