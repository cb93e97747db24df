using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Torvoza.Eip.Agent.Controls;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 选择窗体(FormSelect)左侧的查询条件控件
    /// </summary>
    public interface IQueryControl
    {
        event EventHandler InitializeDataCompleted;

        TextEdit IDTextEdit { get; }

        TextEdit ID2TextEdit { get; }

        bool AutoQuery { get; }

        IQueryControlDataAccess DataAccess { get; }

        string ModuleName { get; }

        string ConditonTableName { get; set; }

        bool IsControlRight { get; set; }

        Dictionary<string, object> Parameters { get; set; }

        Dictionary<string, string> DataCaption { get; }

        string[] ImportTemplateFieldList { get; }

        void SetFilterValue(DataSet queryCondition);

        void InitializeData();

        DataSet GetQueryCondition(QueryType queryType, DataTable selectData);

        DataSet GetQueryCondition(string text);

        DataTable ConvertImportData(DataTable data);

        void ClearControls();
    }

    /// <summary>
    /// 条件控件的条件值可保存(保存的字段标为蓝色)
    /// </summary>
    public interface IEffectiveConditionSave
    {
        bool IsNeedSaveCondition { get; set; }
    }

    /// <summary>
    /// 条件控件可按编辑权限查询
    /// </summary>
    public interface IEidtRightControl
    {
        bool IsEditRight { get; set; }
    }
}
