/*
 * Carries everything the Validator checks read: the form and its module, the bill DataSet, the
 * bill-date control name, and keys such as warehouse, customer, supplier and bill ID. The backing
 * fields start as empty strings, the validator type defaults to Save and the edit status to
 * Normal. Controls is resolved lazily from Form and then kept.
 */
using System.Windows.Forms;
using System.Data;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    public class ValidatorParameters
    {
        string _WarehuseNo = "";
        Torvoza.Controls.FormBill.EditStatus _CurrentEditStatus = FormBill.EditStatus.Normal;
        ValidatorType validatorType = ValidatorType.Save;

        string _BillID = "";
        string _BillIDField = "";
        string _MainTable = "";        
        string _SupplyNo = "";
        string _CustomerID = "";
        string optionForIsBillDateValid = "";

        string channelOptionsForCheckNewBillDateMustMoreThanMaxHStockDate = string.Empty;

        /// <summary>
        /// When true, most date, empty-row and posted checks in Validator return true without
        /// checking.
        /// </summary>
        bool _IsJzModify = false;
        string goodsTableName = string.Empty;
        string detailTableName = string.Empty;
        /// <summary>
        /// When non-empty, BillCheckEmptyRows uses this column as the key instead of the goods
        /// table's first column.
        /// </summary>
        string detailIdField = string.Empty;

        public string DetailIdField
        {
            get { return detailIdField; }
            set { detailIdField = value; }
        }

        /// <summary>
        /// Used only when DetailTableName is also non-empty; otherwise the DataSet's second and
        /// third tables are used.
        /// </summary>
        public string GoodsTableName
        {   get{return goodsTableName;}
            set { goodsTableName = value; }
        }

        public string DetailTableName
        {
            get { return detailTableName; }
            set { detailTableName = value; }
        }

        Control.ControlCollection _Controls = null;
        /// <summary>
        /// The first get with a Form picks the controls of the second tab page for FormBillNormal
        /// (checked first) or FormBillNormalEx, including derived forms, and the form's own
        /// controls otherwise. The result is kept, so a later change of Form has no effect unless
        /// Controls is set.
        /// </summary>
        public Control.ControlCollection Controls
        {
            get
            {
                if (_Controls == null && Form != null)
                {
                    FormBillNormal x = Form as FormBillNormal;
                    if (x != null)
                    {
                        // TabPages[1] is the second page, so the tab control must have at least
                        // two pages.
                        _Controls = x.xtraTabControl1.TabPages[1].Controls;
                    }
                    else
                    {
                        FormBillNormalEx y = Form as FormBillNormalEx;
                        if (y != null)
                        {
                            _Controls = y.xtraTabControl1.TabPages[1].Controls;
                        }
                        else
                        {
                            _Controls = Form.Controls;
                        }
                    }
                }
                return _Controls;
            }
            set
            {
                _Controls = value;
            }
        }
        public string OptionForIsBillDateValid
        {
            get { return optionForIsBillDateValid; }
            set { optionForIsBillDateValid = value; }
        }
        /// <summary>
        /// 当前渠道自定义的设置，值可以为多渠道的值，中间用#号分隔。
        /// </summary>
        public string ChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate
        {
            // CheckBillDateStockDate tests this only for null, so the empty default still lets the
            // channel option be queried there when checkOtherChannel is set.
            get { return channelOptionsForCheckNewBillDateMustMoreThanMaxHStockDate; }
            set { channelOptionsForCheckNewBillDateMustMoreThanMaxHStockDate = value; }
        }

        string _checkOtherChannel = "";
        /// <summary>
        /// 当前渠道自定义的设置having值为1时需要判断的渠道代码，值可以为多渠道的值，中间用#号分隔。
        /// </summary>
        public string checkOtherChannel
        {
            get { return _checkOtherChannel; }
            set { _checkOtherChannel = value; }
        }

        /// <summary>
        /// 校验类型，用于区分是否执行post校验
        /// </summary>
        public ValidatorType ValidatorType
        {
            // Decides which CheckDataSetting rules run (Save "1", Post "2") and when the
            // posted-state check applies.
            get { return validatorType; }
            set { validatorType = value; }
        }
        /// <summary>
        /// 模块Module的ID，对应的是Menu表中的MenuID
        /// </summary>
        public string ModuleID { get; set; }

        /// <summary>
        /// 需要校验的form
        /// </summary>
        public System.Windows.Forms.Form Form { get; set; }

        /// <summary>
        /// 需要校验的单据dataSet
        /// </summary>
        public DataSet DsMain { get; set; }

        /// <summary>
        /// 需要校验的提示信息是多语言
        /// </summary>
        public string LanguageModuleID { get; set; }

        /// <summary>
        /// 单据日期控件
        /// </summary>
        public string BillDateControlName { get; set; }

        public string WarehouseNo
        {
            get { return _WarehuseNo; }
            set { _WarehuseNo = value; }
        }

        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }

        public string SupplyNo
        {
            get { return _SupplyNo; }
            set { _SupplyNo = value; }
        }

        /// <summary>
        /// BillCheckIsPosed compares this as an integer with EditNew on Save.
        /// </summary>
        public FormBill.EditStatus CurrentEditStatus
        {
            get { return _CurrentEditStatus; }
            set { _CurrentEditStatus = value; }
        }

        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        public string BillIDField
        {
            get { return _BillIDField; }
            set { _BillIDField = value; }
        }

        public string MainTable
        {
            get { return _MainTable; }
            set { _MainTable = value; }
        }
            
        public bool IsJzModify
        {
            get { return _IsJzModify; }
            set { _IsJzModify = value; }
        }

    }
}
