/*
 * Contract for one tag page of the smart-allocation editor: identity and display properties, a
 * DataSet source, and calls to initialize, clear, refresh, set edit status by bill state and
 * validate before save.
 */
using Torvoza.Controls;
using System;
using System.Data;

namespace Torvoza.Eip.SmartAllocation
{
    //标签状态呈现接口
    interface ITagInfo
    {
        string SmartAllocationType { get; set; }//自动分配类型
        string Type { get; }
        string TagName { get; set; }//标签名
        string TagTitle { get; set; }//标签标题
        DataSet DataSource { get; set; }
        int DisplayIndex { get; set; }
        string Description { get; set; }
        bool IsShow { get; set; }

        void Init();
        bool ClearData();
        bool SetControlStatus(FormBill.EditStatus currentEditStatus);
        bool RefreshData();
        bool CheckBeforeSave();
    }
}
