/*
 * Base class of overridable hooks, each taking sale data as a DataTable, DataSet or string-keyed
 * dictionary and returning an Object. Every default implementation does nothing and returns null,
 * so a subclass overrides only the hooks it needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Torvoza.Pos
{
    public class PosExtendObject
    {
        /// <summary>
        /// Form is virtual and unset by default. ReplaceVip and SetSaleList are handed a form as an
        /// argument rather than reading this property.
        /// </summary>
        public virtual PosForm Form { get; set; }

        public virtual Object FormLoadExtend()
        {
            return null;
        }

        public virtual Object Upload(Dictionary<string, Object> data)
        {
            return null;
        }

        public virtual Object Reset(Dictionary<string, Object> data)
        {
            return null;
        }

        public virtual Object SaleStatusChanging(string status, Dictionary<string, Object> data)
        {
            return null;
        }

        public virtual Object SetReturnEditAbled(Dictionary<string, Object> data)
        {
            return null;
        }

        public virtual Object ReplaceVip(string strID, bool isMobile, PosForm from)
        {
            return null;
        }

        public virtual Object SetSaleList(DataSet dsDepositList, DataTable _DtCheckOrderDetail, PosForm Form, Dictionary<string, Object> data)
        {
            return null;
        }

        public virtual Object RecalPrice(DataTable dtDetail, Dictionary<string, Object> args)
        {
            return null;
        }

        public virtual Object SetTotal(Dictionary<string, Object> args)
        {
            return null;
        }

        public virtual Object DisposeNotInComePrice(DataTable dtDetailHaveIntegral, Dictionary<string, Object> args)
        {
            return null;
        }
    }
}
