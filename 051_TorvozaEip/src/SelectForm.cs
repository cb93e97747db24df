using System.Data;

namespace Torvoza.Eip
{
    /// <summary>
    /// 条件选择窗体的基类：ReturnValue 为所选条件（每种条件一张表）；
    /// ConvertDataset 把条件表中某组的记录还原为所选条件，GetData 把所选条件写回该组
    /// </summary>
    public abstract class SelectForm : DevExpress.XtraEditors.XtraForm
    {
        protected DataSet _ReturnValue = null;

        public DataSet ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }

        public abstract DataSet ConvertDataset(int groupID, DataTable dtDataSource);

        public abstract void GetData(DataSet selectData, int groupID, DataTable dtDataSource);

        public abstract string GetFieldCaption(string fieldName);
    }

    /// <summary>
    /// 条件的选择类别
    /// </summary>
    public enum SelectType
    {
        Customer,
        Goods
    }

    /// <summary>
    /// 按选择类别建立条件选择窗体
    /// </summary>
    public static class CreateSelect
    {
        public static SelectForm GetSelect(SelectType selectType)
        {
            if (selectType == SelectType.Goods)
                return new SelectGoods();
            return new SelectCustomer();
        }
    }
}
