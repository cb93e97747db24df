/*
 * Declares a one-method contract that takes conditions as a DataSet and returns nothing.
 */
using System.Data;

namespace Torvoza.Eip
{
    public interface IQueryStock
    {
        void QueryStock(DataSet dsCondition);
    }
}
