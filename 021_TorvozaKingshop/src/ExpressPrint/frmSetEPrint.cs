/*
 * Shows a dialog where the user picks a logistics company, an e-bill type and, when enabled, a
 * product code, and turns that choice into a print template name. Each constructor runs
 * InitializeComponent and then InitData, which reads an option flag and fills the three pickers
 * from database tables. The EditValueChanged handlers show, hide or lock controls according to the
 * current type and company. btnSure_Click checks the input, fills the public properties and sets
 * DialogResult to OK. The preview button reuses that handler before calling PreviewAction, so
 * callers read LogisticsName, LogisticsId and the other properties once the dialog returns OK.
 */
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Kingshop.ExpressPrint
{
    /// <summary>
    /// 选择打印方式
    /// </summary>
    public partial class frmSetEPrint : Torvoza.Controls.Form
    {
        /// <summary>
        /// 打印模板名称
        /// </summary>
        private string logisticsName;
        /// <summary>
        /// Display text of the chosen company, copied from lupLogistics.Text when the user
        /// confirms.
        /// </summary>
        private string _logisticsChineseName;
        private DataSet DtSet;

        /// <summary>
        /// 打印类型名称
        /// </summary>
        public string LogisticsName
        {
            get { return logisticsName; }
            set { logisticsName = value; }
        }
        /// <summary>
        /// 物流Id
        /// </summary>
        public string LogisticsId { get;private set; }
        /// <summary>
        /// 物流中文名 
        /// </summary>
        public string LogisticsChineseName
        {
            get { return _logisticsChineseName; }
            set { _logisticsChineseName = value; }
        }

        public bool IsPreview = false;
        private bool enablePrintJITXEBillByJson = false;

        public bool IsShowPreview
        {
            set { this.simpleButton1.Visible = value; }
        }

        /// <summary>
        /// 电子面单类型
        /// </summary>
        public int EExpressType { get; set; }

        /// <summary>
        /// 电子面单类型名称
        /// </summary>
        public string EExpressTypeName { get; set; }

        /// <summary>
        /// Backs IsVisibleProductCode; lupLogistics_EditValueChanged does nothing while this is
        /// false.
        /// </summary>
        private bool isVisibleProductCode = false;
        /// <summary>
        /// 可见性快递类型
        /// </summary>
        public bool IsVisibleProductCode
        {
            get
            {
                return isVisibleProductCode;
            }
            set
            {
                isVisibleProductCode = value;
                // The caption and the selector are shown or hidden together.
                label2.Visible = value;
                sltProductCode.Visible = value;
            }
        }
        private string productCode;
        /// <summary>
        /// 快递类型
        /// </summary>
        public string ProductCode
        {
            get
            {
                return productCode;
            }
            set
            {
                productCode = value;
            }
        }
        /// <summary>
        /// Runs only from the preview button, and only after btnSure_Click has accepted the input.
        /// </summary>
        public Action<object, System.EventArgs> PreviewAction = null;
        public frmSetEPrint()
        {
            InitializeComponent();
            // InitData must run after InitializeComponent because it writes into the controls that
            // method creates.
            InitData();            
        }
        public frmSetEPrint(string FormTextName)
        {            
            InitializeComponent();
            this.Text = FormTextName;
            InitData();
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="FormTextName"></param>
        /// <param name="isShowPreview"></param>
        public frmSetEPrint(string FormTextName,bool isShowPreview):this(FormTextName)
        {
            // This runs after InitData, so the call to lupLogistics_EditValueChanged inside
            // InitData returned early; the product-code lock is first applied when the company
            // value changes.
            this.IsVisibleProductCode=true;
            this.IsShowPreview = isShowPreview;
            if (isShowPreview)
            {
                this.btnSure.Text = "打印";
            }
        }
        /// <summary>
        /// 物流
        /// </summary>
        public LookUpEdit LupLogistics
        {
            get { return lupLogistics; }
        }
        /// <summary>
        /// 电子面单类型
        /// </summary>
        public LookUpEdit LueEExpressType
        {
            get { return lueEExpressType; }
        }

        public Torvoza.Controls.SelectControl SltProductCode
        {
            get { return this.sltProductCode; }
        }
        public RadioGroup SfChoiceGroup
        {
            get { return JDWJIsSF; }
        }

        private void InitData()
        {
            // Read once per dialog; it changes both the blank-company check and the template name
            // for type 4.
            enablePrintJITXEBillByJson = ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KS2_EnablePrintJITXEBillByJson"));

            // Only companies whose ShutOut is null or 0 are listed; Copy gives the picker a table
            // apart from the returned DataSet.
            DataTable dt = Generic.GetTableData("KS2_Logistics", "LogisticsID,LogisticsName", "AND ISNULL(ShutOut,0) = 0").Tables[0].Copy();//查询所有物流公司
            lupLogistics.Properties.DataSource = dt;
            lupLogistics.Properties.DisplayMember = "LogisticsName";
            lupLogistics.Properties.ValueMember = "LogisticsID";
            DataTable lueEExpressTypeDataTable = Generic.GetTableData("KS2_ExpressEBillType");

            lueEExpressType.Properties.DataSource = lueEExpressTypeDataTable;
            lueEExpressType.Properties.DisplayMember = "EExpressType";
            lueEExpressType.Properties.ValueMember = "ID";
            // PopulateColumns builds columns from the table, then an EExpressType column is added,
            // and the popup is shown without a header.
            lueEExpressType.Properties.PopulateColumns();
            lueEExpressType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EExpressType"));
            lueEExpressType.Properties.PopupFormMinSize = new System.Drawing.Size(lueEExpressType.Size.Width - 16, 0);
            lueEExpressType.Properties.ShowHeader = false;
            lueEExpressType.Properties.NullText = "";
            // Starts at 0, so btnSure_Click and lueEExpressType_EditValueChanged have a value to
            // convert even before the user picks a type.
            lueEExpressType.EditValue = 0;

            // Product codes are loaded only for LogisticsID 'SF' and only where ShutOut is null or
            // 0.
            DataTable table = Generic.GetTableData("KS2_LogisticsProductCode", "[ProductCode],[Description]", "AND LogisticsID = 'SF' AND ISNULL(ShutOut,0) = 0").Tables[0].Copy();

            this.sltProductCode.DataSource = table;
            this.sltProductCode.DisplayMember = "Description";
            this.sltProductCode.ValueMember = "ProductCode";
            sltProductCode.FilterCaption = "快递类型";
            sltProductCode.FieldCaptionList = new string[] { "产品编码", "描述" };
            sltProductCode.FieldList = new string[] { "ProductCode", "Description" };

            lupLogistics_EditValueChanged(null,null);
        }
        private void btnSure_Click(object sender, EventArgs e)
        {
            // The type is read first because the blank-company check depends on it.
            EExpressType = ConvertService.ConvertToInt(lueEExpressType.EditValue.ToString());
            if (lupLogistics.Text.ToString().Trim() == "")
            {
                // A blank company is allowed for types 5 and 2, and for type 4 when the JSON
                // option is off; for example, type 4 with the option on shows the message and
                // stops.
                if (EExpressType != 5 && EExpressType != 2 && (enablePrintJITXEBillByJson || EExpressType != 4))
                {
                    MessageBox.Show("快递公司不能为空！");
                    return;
                }
            }            
            // LogisticsName and LogisticsId both get the selected ID, not the display text; the
            // branches below may then replace LogisticsName with a template name.
            LogisticsName = ConvertService.ConvertToString(lupLogistics.EditValue).Trim();
            LogisticsId = ConvertService.ConvertToString(lupLogistics.EditValue).Trim();
            LogisticsChineseName = lupLogistics.Text.Trim();
            EExpressType = ConvertService.ConvertToInt(lueEExpressType.EditValue.ToString());
            EExpressTypeName = lueEExpressType.Text.Trim();
            ProductCode = sltProductCode.Value.Trim();
            // For type 0 or below, LogisticsName stays as the plain company ID.
            if (EExpressType > 0)
            {
                if (EExpressType == 2)
                {
                    if (lupLogistics.Text.ToString().Trim() == "")
                    {
                        logisticsName = "E_JDY";
                    }
                    else if (JDWJIsSF.SelectedIndex == 0)
                    {
                        string templateType = "0";
                        // Looks up the row keyed by company ID and type 2, for example "ABC,2",
                        // and waits for the result; with no row the template type stays "0".
                        DataTable LogisticsEExpressAdddt = KS2_Commons.GetCustomTableColumns("KS2_LogisticsEExpressAdd", "LogisticsID,EExpressType", LogisticsName + ",2", "TemplateType").Result.Tables[0];
                        if (LogisticsEExpressAdddt.Rows.Count > 0)
                        {
                            templateType = ConvertService.ConvertToString(LogisticsEExpressAdddt.Rows[0]["TemplateType"]);
                        }
                        if (templateType == "6")
                        {
                            logisticsName = "JDExpressNoPrint_SingleSection";
                        }
                        else
                        {
                            logisticsName = "JDExpressNoPrint";
                        }
                        
                    }
                    else
                    {
                        // Reached when the radio group has any index other than 0, including -1
                        // when nothing is selected.
                        logisticsName = "JDSFExpressNoPrint";
                    }                    
                }
                else if (EExpressType == 4)
                {
                   
                    if(!enablePrintJITXEBillByJson)
                    {                        
                        logisticsName = "E_VIP";
                    }
                    else
                    {
                        // Prefixes the company ID, so ID "ABC" becomes "VIP_ABC".
                        logisticsName = "VIP_" + logisticsName;
                    }
                }
                else if (EExpressType == 5) 
                {
                    logisticsName = "E_PDD";
                }
                else if (EExpressType == 6)
                {
                    logisticsName = "E_XD";
                }
                else 
                {
                    // Any other positive type prefixes the ID, so ID "ABC" becomes "E_ABC".
                    logisticsName = "E_" + logisticsName;
                }
            }            
            // Setting DialogResult on a modal form closes it and hands OK back to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        private void frmSetEPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void lueEExpressType_EditValueChanged(object sender, EventArgs e)
        {
            // The radio group is visible only for type 2; btnSure_Click reads its selection only
            // for that type.
            int type = ConvertService.ConvertToInt(lueEExpressType.EditValue.ToString());
            if (type == 2)
            {
                JDWJIsSF.Visible = true;
            }
            else
            {
                JDWJIsSF.Visible = false;
            }
            if(type==4)
            {
                // When the JSON option is on, type 4 keeps the company picker in whatever state it
                // already had.
                if (!enablePrintJITXEBillByJson)
                {
                    labelControl1.Visible = false;
                    lupLogistics.Visible = false;
                }

            }
            else
            {
                labelControl1.Visible = true;
                lupLogistics.Visible = true;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The result is cleared first, so if btnSure_Click returns early the result stays None
            // and the preview is skipped.
            this.DialogResult = DialogResult.None;
            btnSure_Click(null, null);
            if (this.DialogResult != DialogResult.OK)
            {
                return;
            }
            if (PreviewAction != null)
            {
                PreviewAction(sender, e);
            }
            // Set after PreviewAction runs, so the caller can tell a preview from a plain confirm
            // once the dialog closes.
            IsPreview = true;
        }

        private void lupLogistics_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsVisibleProductCode) return;
            // The selector can be edited only when the company's display text contains the name
            // string tested here; for any other company its value is cleared and its button is
            // turned off.
            if (lupLogistics.Text.Contains("顺丰"))
            {
                this.sltProductCode.Properties.ReadOnly = false;
                this.sltProductCode.Properties.Buttons[0].Enabled = true;
            }
            else
            {
                this.sltProductCode.EditValue = "";
                this.sltProductCode.Properties.ReadOnly = true;
                this.sltProductCode.Properties.Buttons[0].Enabled = false;
            }
        }
    }
}
