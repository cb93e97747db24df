using System;
using System.Data;

namespace Torvoza.Finance.Common
{
    /// <summary>
    /// 付款收銀檔
    /// </summary>
    public partial class DSPayCharge : DataSet
    {
        public DSPayCharge()
        {
            DataSetName = "DSPayCharge";
            Tables.Add(new PayChargeHeadDataTable());
        }

        public PayChargeHeadDataTable PayChargeHead
        {
            get { return (PayChargeHeadDataTable)Tables["PayChargeHead"]; }
        }

        public partial class PayChargeHeadDataTable : DataTable
        {
            public PayChargeHeadDataTable() : base("PayChargeHead")
            {
            }

            public PayChargeHeadRow NewPayChargeHeadRow()
            {
                return (PayChargeHeadRow)NewRow();
            }

            public void AddPayChargeHeadRow(PayChargeHeadRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new PayChargeHeadDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(PayChargeHeadRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PayChargeHeadRow(builder);
            }
        }

        public partial class PayChargeHeadRow : DataRow
        {
            internal PayChargeHeadRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }

    /// <summary>
    /// 付款收銀列印資料
    /// </summary>
    public partial class DSPayChargePrint : DataSet
    {
        public DSPayChargePrint()
        {
            DataSetName = "DSPayChargePrint";
        }
    }

    /// <summary>
    /// 付款結算檔
    /// </summary>
    public partial class DSPayment : DataSet
    {
        public DSPayment()
        {
            DataSetName = "DSPayment";
        }
    }
}
