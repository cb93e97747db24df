/*
 * Base class for the Base_Dict extension hooks. Form holds the main dictionary form, and both
 * virtual hooks return null here, so a subclass overrides only the hooks it needs. A null result
 * from a hook means this base adds nothing for that hook.
 */
using System;
using System.Collections.Generic;
using Torvoza.Erp;
using System.Data;

namespace Torvoza.Erp
{
    /// <summary>
    /// 基础资料(XXX拓展)模块使用
    /// 在始化控件的时候通过反射调用XXXExtend所继承得父类XXXExtendObject的方法
    /// </summary>
    public class BaseDictExtendObject
    {
        /// <summary>
        /// 该参数在Base_Dict主程序中显式初始化，指向base_dict主窗体
        /// </summary>
        public virtual Base_Dict Form { get; set; }
        /// <summary>
        /// 基础资料中规格描述选项卡    
        /// 生成对应按钮                     
        /// </summary>
        public virtual Object GoodsDefinitionCountExtend()
        {
            return null;
        }

        /// <summary>
        /// 基础资料左侧的树形列表
        /// </summary>
        public virtual Object DictTreeManagerExtend(DataTable dtTreeData, System.Collections.Generic.Dictionary<string, object> DictExpand)
        {
            return null;
        }



    }
   
    
}
