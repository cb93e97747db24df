/*
 * Base hooks for customer form extension: a settable form reference plus load and after-save
 * methods that return null unless overridden.
 */
using System.Collections.Generic;
using System.Data;

namespace Torvoza.Eip
{
    public class CustomerExtendObject
    {
        public virtual CustomerForm Form
        {
            get;
            set;
        }
        public virtual object FormLoadExtend()
        {
            return null;
        }
        /// <summary>
        /// This base version ignores all four arguments.
        /// </summary>
        public virtual object AfterCustomerSaveExtend(string sCustomerID, DataSet _DsMain, string UserID, Dictionary<string, object> DictExpand)
        {
            return null;
        }
    }
}
