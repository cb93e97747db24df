using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip.Promotion
{
    /// <summary>
    /// 促销单的公用方法：促销参数(SPromoExProp)的读写、条件与选择窗体条件的转换、把条件页放上促销窗体的页签
    /// </summary>
    public class Utility : Regent.Common.Utility
    {
        /// <summary>
        /// 促销参数的值(整数)，无此参数时为 null
        /// </summary>
        public static object GetPromoOption(DataTable dtPromotion, string optionName)
        {
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(dtPromotion, string.Format("Name = '{0}'", optionName));
            if (dr != null)
                return ConvertService.ConvertToInt(dr["Value"]);
            return null;
        }

        /// <summary>
        /// 促销参数的值(文本)，无此参数时为空串
        /// </summary>
        public static string GetPromoOptionEx(DataTable dtPromotion, string optionName)
        {
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(dtPromotion, string.Format("Name = '{0}'", optionName));
            return dr == null ? "" : ConvertService.ConvertToString(dr["Value"]);
        }

        /// <summary>
        /// 写促销参数，无此参数时加一行
        /// </summary>
        public static void SetPromoOption(DataTable dtPromotion, string optionName, object value)
        {
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(dtPromotion, string.Format("Name = '{0}'", optionName));
            if (dr == null)
            {
                dr = dtPromotion.NewRow();
                dr["Name"] = optionName;
                dtPromotion.Rows.Add(dr);
            }
            dr["Value"] = ConvertService.ConvertToString(value);
        }

        /// <summary>
        /// 把一组条件中某字段的值转为选择窗体的多选条件(条件表 ds.Tables[0] 加一行，值表加入 ds)
        /// </summary>
        /// <param name="selectField">选择窗体中的字段名，空时同 fieldName</param>
        /// <param name="nameField">值表另带的名称列，空时不带</param>
        public static void ConvertConditionTable(DataSet ds, DataTable source, int groupID, string fieldName, string caption, string selectField, string nameField)
        {
            string id = string.IsNullOrEmpty(selectField) ? fieldName : selectField;
            DataRow[] drs = source.Select(string.Format("FieldName = '{0}' and GroupID = {1}", fieldName, groupID));
            if (drs.Length == 0)
                return;
            DataTable dtValue = new DataTable(QueryManager.GetDataTableNameByID(ds.Tables[0].TableName, id));
            dtValue.Columns.Add(id, typeof(string));
            if (!string.IsNullOrEmpty(nameField))
                dtValue.Columns.Add(nameField, typeof(string));
            foreach (DataRow dr in drs)
                dtValue.Rows.Add(dr["Value"]);
            ds.Tables.Add(dtValue);
            ds.Tables[0].Rows.Add(id, caption, dtValue.TableName, (int)QueryManager.ConditionType.多选);
        }

        /// <summary>
        /// 把选择窗体的条件按字段对照(ShowFieldName, SelectFieldName)写为一组条件行
        /// </summary>
        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, int groupID, DataTable fieldMap)
        {
            if (selectData == null || selectData.Tables.Count == 0)
                return;
            foreach (DataRow map in fieldMap.Rows)
            {
                string selectField = ConvertService.ConvertToString(map["SelectFieldName"]);
                foreach (DataRow condition in selectData.Tables[0].Rows)
                {
                    if (!string.Equals(ConvertService.ConvertToString(condition["ID"]), selectField, StringComparison.OrdinalIgnoreCase))
                        continue;
                    string data = ConvertService.ConvertToString(condition["Data"]);
                    if (selectData.Tables.Contains(data))
                    {
                        DataTable dtValue = selectData.Tables[data];
                        int column = dtValue.Columns.Contains(selectField) ? dtValue.Columns.IndexOf(selectField) : 0;
                        foreach (DataRow value in dtValue.Rows)
                            AddCondition(dtCondition, groupID, map["ShowFieldName"], value[column]);
                    }
                    else
                    {
                        foreach (string value in data.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            AddCondition(dtCondition, groupID, map["ShowFieldName"], value.Trim());
                    }
                }
            }
        }

        private static void AddCondition(DataTable dtCondition, int groupID, object fieldName, object value)
        {
            DataRow dr = dtCondition.NewRow();
            dr["GroupID"] = groupID;
            dr["FieldName"] = fieldName;
            dr["Value"] = ConvertService.ConvertToString(value);
            dtCondition.Rows.Add(dr);
        }

        /// <summary>
        /// 一组条件中某字段的值，作选择窗体已选的导入表(列 ID)
        /// </summary>
        public static DataSet GetSelectIDData(DataTable source, int groupID, string fieldName)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Import");
            dt.Columns.Add("ID", typeof(string));
            foreach (DataRow dr in source.Select(string.Format("FieldName = '{0}' and GroupID = {1}", fieldName, groupID)))
                dt.Rows.Add(dr["Value"]);
            return ds;
        }

        public static PromoCustomerCondition LoadCustomerPage(PromoMainForm form, int index)
        {
            return LoadPage(form, index, "渠道条件", new PromoCustomerCondition());
        }

        public static PromoCustomerCondition LoadCustomerPage(PromoMainForm form, PromoTabPage page)
        {
            return LoadCustomerPage(form, (int)page);
        }

        public static PromoGoodsCondition LoadGoodsConditionPage(PromoMainForm form, int index)
        {
            return LoadPage(form, index, "货品条件", new PromoGoodsCondition());
        }

        public static PromoGoodsCondition LoadGoodsConditionPage(PromoMainForm form, PromoTabPage page)
        {
            return LoadGoodsConditionPage(form, (int)page);
        }

        public static PromoGoodsCondition LoadGoodsContentPage(PromoMainForm form, int index)
        {
            return LoadPage(form, index, "促销内容", new PromoGoodsCondition());
        }

        public static PromoGoodsCondition LoadGoodsContentPage(PromoMainForm form, PromoTabPage page)
        {
            return LoadGoodsContentPage(form, (int)page);
        }

        public static PromoVIPCondition LoadVipPage(PromoMainForm form, int index)
        {
            return LoadPage(form, index, "VIP条件", new PromoVIPCondition());
        }

        public static PromoVIPCondition LoadVipPage(PromoMainForm form, PromoTabPage page)
        {
            return LoadVipPage(form, (int)page);
        }

        public static PromoTicketSetting LoadTicketSettingPage(PromoMainForm form, int index)
        {
            return LoadPage(form, index, "券设置", new PromoTicketSetting());
        }

        /// <summary>
        /// 把条件页放在促销窗体明细页签的第 index 页(超出时放在最后)
        /// </summary>
        private static T LoadPage<T>(PromoMainForm form, int index, string caption, T page) where T : Control
        {
            XtraTabPage tabPage = new XtraTabPage();
            tabPage.Text = caption;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            form.tcDetail.TabPages.Insert(Math.Min(index, form.tcDetail.TabPages.Count), tabPage);
            return page;
        }
    }
}

namespace Torvoza.Eip
{
    /// <summary>
    /// 促销窗体的页签：条件页按此序号插入明细页签
    /// </summary>
    public enum PromoTabPage
    {
        PromoCustomerConditionPage = 0,
        PromoGoodsConditionPage = 1,
        PromoGoodsContentPage = 2,
        PromoVipPage = 4
    }

    /// <summary>
    /// 本程序窗体所用的 Utility：即促销的公用方法
    /// </summary>
    internal class Utility : Promotion.Utility
    {
    }
}
