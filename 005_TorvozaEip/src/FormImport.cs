/*
 * Runs a modal import dialog that collects a source file, an import mode and either an Excel sheet
 * name or a text delimiter, and can also hand out an Excel template for the import. Choosing a
 * file through the browse button or by typing it triggers btneFile_EditValueChanged, which picks
 * which inputs are shown and, for .xls or .xlsx files, fills the sheet list through IniSheetName.
 * btnImport_Click checks the inputs, stores the sheet name or delimiter in _formatString, saves
 * the import mode under the user's _setID key and closes with DialogResult.OK. After that the
 * caller reads SelectFileName, FormatString and ImportType. btnDLTem_Click either copies a
 * template file from the program folder (building it first through CreateTemplate or
 * CreateTemplateNew if it is absent) or, for three fixed _setID values, writes a header-only .xls
 * with NPOI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using Torvoza.Controls;
using DevExpress.XtraTreeList;
using Torvoza.Core;
using DevExpress.XtraEditors.Controls;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI;

namespace Torvoza.Eip
{
    public partial class FormImport : Torvoza.Controls.Form
    {
        /// <summary>
        /// File name of the stored template under the Template\Import folder, used by
        /// GetTemplateURL. The constructor always replaces this default.
        /// </summary>
        private string _temName = "Goods.xls";
        /// <summary>
        /// Default file name offered in the save dialog when a stored template is copied out.
        /// </summary>
        private string _temSaveName = "货品资料.xls";
        /// <summary>
        /// Set only by btnImport_Click: the chosen sheet name for Excel files, or the delimiter for
        /// any other file. It stays null until a valid import has been confirmed.
        /// </summary>
        private string _formatString;
        /// <summary>
        /// Serves two roles: the key under which the import mode is loaded and saved in the user's
        /// settings, and the switch that decides which template btnDLTem_Click produces
        /// ("ImportCustomer", "ImportVIP", "ImportGoodsType" or any other value).
        /// </summary>
        private string _setID = "ImportGoodsType";
        /// <summary>
        /// Optional source for CreateTemplateNew. Its column captions become the header row, and
        /// the rows of its DefaultView become the data rows.
        /// </summary>
        public DataTable TemplteTable = null;
        /// <summary>
        /// Optional callback that btnDLTem_Click runs instead of CreateTemplateNew when the stored
        /// template file is missing. The file's existence is checked again after the call.
        /// </summary>
        public System.Action CreateTemplate;

        /// <summary>
        /// The three arguments fill _setID, _temName and _temSaveName after the designer controls
        /// exist, so every later handler sees the caller's values.
        /// </summary>
        public FormImport(string SetID, string TemName, string TemSaveName)
        {
            InitializeComponent();
            _setID = SetID;
            _temName = TemName;
            _temSaveName = TemSaveName;
        }

        /// <summary>
        /// Lets the caller hide or show the import-mode item (cboImportType with its caption).
        /// Nothing in this form changes that item after construction.
        /// </summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility Lay8Visibility
        {
            get
            {
                return layoutControlItem8.Visibility;
            }
            set
            {
                layoutControlItem8.Visibility = value;
            }
        }

        /// <summary>
        /// Lets the caller show or hide the format combo item. btneFile_EditValueChanged overwrites
        /// this visibility each time the file text changes, so a caller's setting only holds until
        /// a file is chosen.
        /// </summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility LayoutControlItem2ContentVisible
        {
            get
            {
                return layoutControlItem2.Visibility;
            }
            set
            {
                layoutControlItem2.Visibility = value;
            }
        }

        /// <summary>
        /// Same as the format item, but for the custom delimiter box. It is also overwritten
        /// whenever the file text changes.
        /// </summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility LayoutControlItem3ContentVisible
        {
            get
            {
                return layoutControlItem3.Visibility;
            }
            set
            {
                layoutControlItem3.Visibility = value;
            }
        }

        /// <summary>
        /// Returns the editor text as typed or picked. btnImport_Click checks that this file exists
        /// before the dialog can close with OK.
        /// </summary>
        public string SelectFileName
        {
            get
            {
                return btneFile.Text;
            }
        }

        /// <summary>
        /// The delimiter or sheet name that btnImport_Click stored. For example, with "TAB分隔符"
        /// selected it returns "\t".
        /// </summary>
        public string FormatString
        {
            get
            {
                return _formatString;
            }
        }

        /// <summary>
        /// 0 for the first item (追加), 1 for the second (更新). It is only -1 if nothing is selected,
        /// and btnImport_Click refuses to close in that case.
        /// </summary>
        public int ImportType
        {
            get
            {
                return cboImportType.SelectedIndex;
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormImport_Load(object sender, EventArgs e)
        {
            // Selecting index 0 makes cmbFormat_SelectedIndexChanged run, which disables the
            // custom delimiter box until the third format is chosen.
            cmbFormat.SelectedIndex = 0;

            // Restores the mode the user last confirmed for this _setID. btnImport_Click saves
            // SelectedIndex as text, so only "1" picks 更新, and any other stored value, including a
            // missing one, falls back to 追加.
            if (BusinessCommon.GetUserIni(Common.GlobalObject.UserID, _setID) == "1")
            {
                cboImportType.SelectedIndex = 1;
            }
            else
            {
                cboImportType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 文件选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btneFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The filter lists .xls, .xlsx and .txt first, but "*.*" is also allowed. Any
            // extension other than .xls or .xlsx is later treated as delimited text.
            OpenFileDialog FileName = new OpenFileDialog();
            FileName.DefaultExt = "xls";
            FileName.Filter = "常用类型 (*.xls,*.xlsx,*.txt)|*.xls;*.xlsx;*.txt|所有类型（*.*）|*.*";
            if (FileName.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // On cancel the method returns above, so the current file text is kept.
            btneFile.Text = FileName.FileName;

            // Called directly so the visibility and the sheet list refresh right after picking.
            // IniSheetName clears its list first, so running it more than once for the same file
            // leaves no duplicate sheet names.
            btneFile_EditValueChanged(null,null);
        }

        /// <summary>
        /// 模版下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDLTem_Click(object sender, EventArgs e)
        {
            // Any _setID other than the three built-in keys uses a stored template file from the
            // program folder. Those three keys instead write a fresh header-only workbook whose
            // custom columns reflect the current definition captions.
            if (_setID != "ImportGoodsType" && _setID != "ImportCustomer" && _setID != "ImportVIP")
            {
                // For example, with _temName "Goods.xls" this is the startup folder followed by
                // \Template\Import\Goods.xls.
                string TemplatePath = GetTemplateURL();

                if (!File.Exists(TemplatePath))
                {
                    // The callback takes precedence. CreateTemplateNew is used only when no
                    // callback was assigned, and it writes nothing if TemplteTable is null or has
                    // no columns.
                    if (CreateTemplate != null)
                    {
                        CreateTemplate();
                    }
                    else
                    {
                        CreateTemplateNew();
                    }

                    // Checked again because neither generator is known to have produced the file.
                    // If it is still absent, the user sees the expected path and nothing is
                    // copied.
                    if (!File.Exists(TemplatePath))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "找不到模版文件" + TemplatePath), "");
                        return;
                    }
                }

                SaveFileDialog FileName = new SaveFileDialog();
                FileName.Filter = "Excel文件(*.xls)|*.xls";
                FileName.Title = "选择保存位置";
                // Offers _temSaveName as the default name. The user may still change the name or
                // folder.
                FileName.FileName = _temSaveName;

                if (FileName.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The final true overwrites a file that already exists at the chosen location.
                File.Copy(TemplatePath, FileName.FileName, true);
            }
            else if (_setID == "ImportCustomer")
            {
                SaveFileDialog sfd = new SaveFileDialog();
                // Nothing is written if the dialog is cancelled. The workbook is built in memory
                // only after OK.
                sfd.FileName = "渠道资料导入(更新)模板.xls";
                sfd.DefaultExt = "xls";
                sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = sfd.FileName;
                    // HSSFWorkbook produces the older binary .xls format, which matches the .xls
                    // extension in the dialog filter.
                    HSSFWorkbook hssfworkbook = new HSSFWorkbook();

                    HSSFSheet sheet1 = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
                    HSSFRow headRow = (HSSFRow)sheet1.CreateRow(0);
                    sheet1.DefaultColumnWidth = 10;

                    // One style object is shared by every header cell, which keeps the workbook's
                    // style count at one no matter how many columns there are.
                    HSSFCellStyle hs = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                    HSSFFont boldFt = (HSSFFont)hssfworkbook.CreateFont();
                    hs.SetFont(boldFt);

                    // i is both the next column index and, once the headers are done, the count of
                    // header cells. The 68 fixed headers fill columns 0 to 67.
                    int i = 0;
                    headRow.CreateCell(i).SetCellValue("渠道编号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("渠道简称");
                    i++;
                    headRow.CreateCell(i).SetCellValue("渠道名称");
                    i++;
                    headRow.CreateCell(i).SetCellValue("建立日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("开业日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("停业日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("法人");
                    i++;
                    headRow.CreateCell(i).SetCellValue("联系人");
                    i++;
                    headRow.CreateCell(i).SetCellValue("手机");
                    i++;
                    headRow.CreateCell(i).SetCellValue("邮箱");
                    i++;
                    headRow.CreateCell(i).SetCellValue("传真");
                    i++;
                    headRow.CreateCell(i).SetCellValue("电话1");
                    i++;
                    headRow.CreateCell(i).SetCellValue("电话2");
                    i++;
                    headRow.CreateCell(i).SetCellValue("组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("公司编号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("组织编号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("国家");
                    i++;
                    headRow.CreateCell(i).SetCellValue("区域");
                    i++;
                    headRow.CreateCell(i).SetCellValue("省份");
                    i++;
                    headRow.CreateCell(i).SetCellValue("城市");
                    i++;
                    headRow.CreateCell(i).SetCellValue("地区");
                    i++;
                    headRow.CreateCell(i).SetCellValue("地址");
                    i++;
                    headRow.CreateCell(i).SetCellValue("邮政编码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("保证金");
                    i++;
                    headRow.CreateCell(i).SetCellValue("经营方式");
                    i++;
                    headRow.CreateCell(i).SetCellValue("经营模式");
                    i++;
                    headRow.CreateCell(i).SetCellValue("等级");
                    i++;
                    headRow.CreateCell(i).SetCellValue("类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("业务员");
                    i++;
                    headRow.CreateCell(i).SetCellValue("道具级别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("销售目标");
                    i++;
                    headRow.CreateCell(i).SetCellValue("经营费用");
                    i++;
                    headRow.CreateCell(i).SetCellValue("经营面积");
                    i++;
                    headRow.CreateCell(i).SetCellValue("项目");
                    i++;
                    headRow.CreateCell(i).SetCellValue("备注");
                    i++;
                    headRow.CreateCell(i).SetCellValue("信用额度");
                    i++;
                    headRow.CreateCell(i).SetCellValue("上级渠道");
                    i++;
                    headRow.CreateCell(i).SetCellValue("应收归集户口");
                    i++;
                    headRow.CreateCell(i).SetCellValue("是否作为应收户口");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价类型");
                    i++;
                    headRow.CreateCell(i).SetCellValue("结算标准价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("是否结算价从货品取");
                    i++;
                    headRow.CreateCell(i).SetCellValue("期货折扣");
                    i++;
                    headRow.CreateCell(i).SetCellValue("补货折扣");
                    i++;
                    headRow.CreateCell(i).SetCellValue("铺货折扣");
                    i++;
                    headRow.CreateCell(i).SetCellValue("买断折扣");
                    i++;
                    headRow.CreateCell(i).SetCellValue("商场扣点");
                    i++;
                    headRow.CreateCell(i).SetCellValue("期货换货率");
                    i++;
                    headRow.CreateCell(i).SetCellValue("期货换货周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("补货换货率");
                    i++;
                    headRow.CreateCell(i).SetCellValue("补货换货周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("铺货换货率");
                    i++;
                    headRow.CreateCell(i).SetCellValue("铺货换货周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("VIP卡顺序");
                    i++;
                    headRow.CreateCell(i).SetCellValue("配货周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("促销比例");
                    i++;
                    headRow.CreateCell(i).SetCellValue("会员使用组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("库存查询组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("营业员使用组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("会员储值组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("品牌");
                    i++;
                    headRow.CreateCell(i).SetCellValue("渠道调出范围组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("机器号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("货运公司");
                    i++;
                    headRow.CreateCell(i).SetCellValue("合作者身份");
                    i++;
                    headRow.CreateCell(i).SetCellValue("安全校验码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("卖家支付宝账号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("子商户号");
                    i++;

                    string strdefCaption = string.Empty;
                    DataTable deftb = DefinitionManager.GetCustomerDefinitionTable();
                    List<string> lstItemColumn = new List<string>();
                    // Always adds exactly 20 columns, one per custom field number, here columns 68
                    // to 87. For n = 3, a definition row whose OldCaption is 自定义3 supplies its
                    // trimmed Caption; with no such row, the header stays 自定义3.
                    for (int n = 1; n <= 20; n++)
                    {
                        DataRow[] drdefChoice = deftb.Select(string.Format("OldCaption = '自定义{0}'", n.ToString()));
                        strdefCaption = string.Empty;
                        // If several definition rows share an OldCaption, only the first row
                        // returned by Select is used.
                        if (drdefChoice.Length > 0)
                            strdefCaption = drdefChoice[0]["Caption"].ToString().Trim();
                        else
                            strdefCaption = string.Format("自定义{0}", n.ToString());
                        headRow.CreateCell(i).SetCellValue(strdefCaption);
                        i++;
                    }

                    // The last customer column lands at index 88, and i then becomes 89, the total
                    // header count.
                    headRow.CreateCell(i).SetCellValue("外部渠道编号");
                    i++;

                    //设置样式
                    for (int k = 0; k < i; k++)
                    {
                        // Every index from 0 to i-1 has a cell created above, so GetCell never
                        // returns a missing cell here. Adding a header without its i++ would leave
                        // the last cell unstyled.
                        headRow.GetCell(k).CellStyle = hs;
                    }

                    // FileMode.Create replaces an existing file of the same name. The using block
                    // disposes the stream even if Write throws.
                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        hssfworkbook.Write(stream);
                        stream.Close();
                    }
                }
            }
            else if (_setID == "ImportVIP")
            {
                // Same steps as the customer template, but with the VIP header list and the VIP
                // definition table.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "VIP导入模板.xls";
                sfd.DefaultExt = "xls";
                sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = sfd.FileName;
                    HSSFWorkbook hssfworkbook = new HSSFWorkbook();

                    HSSFSheet sheet1 = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
                    HSSFRow headRow = (HSSFRow)sheet1.CreateRow(0);
                    sheet1.DefaultColumnWidth = 10;

                    HSSFCellStyle hs = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                    HSSFFont boldFt = (HSSFFont)hssfworkbook.CreateFont();
                    hs.SetFont(boldFt);

                    // The 57 fixed VIP headers take columns 0 to 56.
                    int i = 0;
                    headRow.CreateCell(i).SetCellValue("VIP卡号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("姓名");
                    i++;
                    headRow.CreateCell(i).SetCellValue("发卡店铺");
                    i++;
                    headRow.CreateCell(i).SetCellValue("性别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("经办人");
                    i++;
                    headRow.CreateCell(i).SetCellValue("等级");
                    i++;
                    headRow.CreateCell(i).SetCellValue("出生年月日");
                    i++;
                    headRow.CreateCell(i).SetCellValue("电话");
                    i++;
                    headRow.CreateCell(i).SetCellValue("手机");
                    i++;
                    headRow.CreateCell(i).SetCellValue("状态");
                    i++;
                    headRow.CreateCell(i).SetCellValue("英文名");
                    i++;
                    headRow.CreateCell(i).SetCellValue("商场会员卡");
                    i++;
                    headRow.CreateCell(i).SetCellValue("注册店铺");
                    i++;
                    headRow.CreateCell(i).SetCellValue("组");
                    i++;
                    headRow.CreateCell(i).SetCellValue("失效日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("发卡日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("身份证");
                    i++;
                    headRow.CreateCell(i).SetCellValue("父卡");
                    i++;
                    headRow.CreateCell(i).SetCellValue("星座");
                    i++;
                    headRow.CreateCell(i).SetCellValue("国籍");
                    i++;
                    headRow.CreateCell(i).SetCellValue("职业");
                    i++;
                    headRow.CreateCell(i).SetCellValue("电话2");
                    i++;
                    headRow.CreateCell(i).SetCellValue("手机2");
                    i++;
                    headRow.CreateCell(i).SetCellValue("省");
                    i++;
                    headRow.CreateCell(i).SetCellValue("市");
                    i++;
                    headRow.CreateCell(i).SetCellValue("县(区)");
                    i++;
                    headRow.CreateCell(i).SetCellValue("地址");
                    i++;
                    headRow.CreateCell(i).SetCellValue("邮政编码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("E-Mail");
                    i++;
                    headRow.CreateCell(i).SetCellValue("QQ");
                    i++;
                    headRow.CreateCell(i).SetCellValue("微博");
                    i++;
                    headRow.CreateCell(i).SetCellValue("MSN");
                    i++;
                    headRow.CreateCell(i).SetCellValue("旺旺");
                    i++;
                    headRow.CreateCell(i).SetCellValue("身高");
                    i++;
                    headRow.CreateCell(i).SetCellValue("体重");
                    i++;
                    headRow.CreateCell(i).SetCellValue("类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("鞋码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("腰围");
                    i++;
                    headRow.CreateCell(i).SetCellValue("收入水平");
                    i++;
                    headRow.CreateCell(i).SetCellValue("上衣尺寸");
                    i++;
                    headRow.CreateCell(i).SetCellValue("下衣尺寸");
                    i++;
                    headRow.CreateCell(i).SetCellValue("资料");
                    i++;
                    headRow.CreateCell(i).SetCellValue("认跟人");
                    i++;
                    headRow.CreateCell(i).SetCellValue("使用状态");
                    i++;
                    headRow.CreateCell(i).SetCellValue("预存款");
                    i++;
                    headRow.CreateCell(i).SetCellValue("伴侣");
                    i++;
                    headRow.CreateCell(i).SetCellValue("历史积分");
                    i++;
                    headRow.CreateCell(i).SetCellValue("营业员");
                    i++;
                    headRow.CreateCell(i).SetCellValue("爱好");
                    i++;
                    headRow.CreateCell(i).SetCellValue("喜欢品牌");
                    i++;
                    headRow.CreateCell(i).SetCellValue("说明");
                    i++;
                    headRow.CreateCell(i).SetCellValue("活动场合");
                    i++;
                    headRow.CreateCell(i).SetCellValue("消费周期控制");
                    i++;
                    headRow.CreateCell(i).SetCellValue("发卡人");
                    i++;
                    headRow.CreateCell(i).SetCellValue("推荐人卡号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("拓展营业员");
                    i++;
                    headRow.CreateCell(i).SetCellValue("维护营业员");
                    i++;

                    string strdefCaption = string.Empty;
                    DataTable deftb = DefinitionManager.GetCustomerVIPDefinitionTable();
                    List<string> lstItemColumn = new List<string>();
                    // Adds 20 custom columns at indices 57 to 76, named as in the customer loop,
                    // so i ends at 77.
                    for (int n = 1; n <= 20; n++)
                    {
                        DataRow[] drdefChoice = deftb.Select(string.Format("OldCaption = '自定义{0}'", n.ToString()));
                        strdefCaption = string.Empty;
                        if (drdefChoice.Length > 0)
                            strdefCaption = drdefChoice[0]["Caption"].ToString().Trim();
                        else
                            strdefCaption = string.Format("自定义{0}", n.ToString());
                        headRow.CreateCell(i).SetCellValue(strdefCaption);
                        i++;
                    }

                    //设置样式
                    for (int k = 0; k < i; k++)
                    {
                        // k runs from 0 to 76, which covers each created header cell.
                        headRow.GetCell(k).CellStyle = hs;
                    }

                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        hssfworkbook.Write(stream);
                        stream.Close();
                    }
                }
            }
            else
            {
                // This branch is reached only when _setID is "ImportGoodsType". It builds the
                // goods template in the same way, with a longer header list.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "货品资料导入模板.xls";
                sfd.DefaultExt = "xls";
                sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = sfd.FileName;
                    HSSFWorkbook hssfworkbook = new HSSFWorkbook();

                    HSSFSheet sheet1 = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
                    HSSFRow headRow = (HSSFRow)sheet1.CreateRow(0);
                    sheet1.DefaultColumnWidth = 10;

                    HSSFCellStyle hs = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                    HSSFFont boldFt = (HSSFFont)hssfworkbook.CreateFont();
                    hs.SetFont(boldFt);

                    // The 28 fixed goods headers before the custom block take columns 0 to 27. The
                    // i++ after 填充成分 sits after a blank line but still belongs to that header.
                    int i = 0;
                    headRow.CreateCell(i).SetCellValue("货号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("货品名称");
                    i++;
                    headRow.CreateCell(i).SetCellValue("助记码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("尺码类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("输入日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("备注");
                    i++;
                    headRow.CreateCell(i).SetCellValue("品牌");
                    i++;
                    headRow.CreateCell(i).SetCellValue("类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("二级类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("系列");
                    i++;
                    headRow.CreateCell(i).SetCellValue("款型");
                    i++;
                    headRow.CreateCell(i).SetCellValue("项目");
                    i++;
                    headRow.CreateCell(i).SetCellValue("授权");
                    i++;
                    headRow.CreateCell(i).SetCellValue("性别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("季节");
                    i++;
                    headRow.CreateCell(i).SetCellValue("年份");
                    i++;
                    headRow.CreateCell(i).SetCellValue("属性");
                    i++;
                    headRow.CreateCell(i).SetCellValue("性质");
                    i++;
                    headRow.CreateCell(i).SetCellValue("单位");
                    i++;
                    headRow.CreateCell(i).SetCellValue("设计师");
                    i++;
                    headRow.CreateCell(i).SetCellValue("货期");
                    i++;

                    headRow.CreateCell(i).SetCellValue("面料");
                    i++;
                    headRow.CreateCell(i).SetCellValue("面料1");
                    i++;
                    headRow.CreateCell(i).SetCellValue("面料2");
                    i++;
                    headRow.CreateCell(i).SetCellValue("面料3");
                    i++;
                    headRow.CreateCell(i).SetCellValue("里料成分");
                    i++;
                    headRow.CreateCell(i).SetCellValue("填充成分");

                    i++;

                    string strdefCaption = string.Empty;
                    DataTable deftb = DefinitionManager.GetGoodsDefinitionTable();
                    List<string> lstItemColumn = new List<string>();
                    // Adds 20 custom columns at indices 28 to 47 from the goods definition table,
                    // so i is 48 afterwards.
                    for (int n = 1; n <= 20; n++)
                    {
                        DataRow[] drdefChoice = deftb.Select(string.Format("OldCaption = '自定义{0}'", n.ToString()));
                        strdefCaption = string.Empty;
                        if (drdefChoice.Length > 0)
                            strdefCaption = drdefChoice[0]["Caption"].ToString().Trim();
                        else
                            strdefCaption = string.Format("自定义{0}", n.ToString());
                        headRow.CreateCell(i).SetCellValue(strdefCaption);
                        i++;
                    }
                    // The next 25 headers, up to 吊牌价10, take columns 48 to 72.
                    headRow.CreateCell(i).SetCellValue("厂家编号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("供应商");
                    i++;
                    headRow.CreateCell(i).SetCellValue("产地");
                    i++;
                    headRow.CreateCell(i).SetCellValue("回货周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("执行标准");
                    i++;
                    headRow.CreateCell(i).SetCellValue("号型编号");
                    i++;
                    headRow.CreateCell(i).SetCellValue("保留字段");
                    i++;
                    headRow.CreateCell(i).SetCellValue("安全类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌成份");
                    i++;
                    headRow.CreateCell(i).SetCellValue("返单周期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("预计交货日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("上货日期");
                    i++;
                    headRow.CreateCell(i).SetCellValue("折扣类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("换货类别");
                    i++;
                    headRow.CreateCell(i).SetCellValue("客户");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价2");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价3");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价4");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价5");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价6");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价7");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价8");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价9");
                    i++;
                    headRow.CreateCell(i).SetCellValue("吊牌价10");
                    i++;
                   
                    // 吊牌价11 and 吊牌价12 take columns 73 and 74. The following 17 headers, up to
                    // 货号生成规则, take 75 to 91.
                    headRow.CreateCell(i).SetCellValue("吊牌价11");
                    i++;
                   
                    headRow.CreateCell(i).SetCellValue("吊牌价12");
                    i++;

                    headRow.CreateCell(i).SetCellValue("建议零售价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("进货价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("税率");
                    i++;
                    headRow.CreateCell(i).SetCellValue("期货价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("补货价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("铺货价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("买断价");
                    i++;
                    headRow.CreateCell(i).SetCellValue("颜色");
                    i++;
                    headRow.CreateCell(i).SetCellValue("颜色说明");
                    i++;
                    headRow.CreateCell(i).SetCellValue("内长");
                    i++;
                    headRow.CreateCell(i).SetCellValue("尺码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("条形码");
                    i++;
                    headRow.CreateCell(i).SetCellValue("加工价格");
                    i++;
                    headRow.CreateCell(i).SetCellValue("物料价格");
                    i++;
                    headRow.CreateCell(i).SetCellValue("条形码生成规则");
                    i++;
                    headRow.CreateCell(i).SetCellValue("上市波段");
                    i++;
                    headRow.CreateCell(i).SetCellValue("货号生成规则");
                    i++;
                    // This last header is written at index 92 with no increment, so i still points
                    // at an existing cell.
                    headRow.CreateCell(i).SetCellValue("洗涤方式组");

                    //设置样式
                    for (int k = 0; k <= i; k++)
                    {
                        // Uses <= because i is the index of the last cell (92), not a count. This
                        // styles all 93 header cells, 0 through 92.
                        headRow.GetCell(k).CellStyle = hs;
                    }

                    // As with the other templates, an existing file at the chosen path is
                    // overwritten.
                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        hssfworkbook.Write(stream);
                        stream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first failure shows a message and leaves the dialog
            // open with nothing saved.
            if (btneFile.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择导入文件！"), "");
                return;
            }

            // A path that is not blank but points nowhere is rejected here, before the extension
            // is inspected.
            if (!File.Exists(btneFile.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "输入的文件不存在，请检查！"), "");
                return;
            }

            // The mode combo does not allow free text, so -1 here means no item is selected.
            if (cboImportType.SelectedIndex == -1)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择导入方式！"), "");
                return;
            }

            // Uses the same case-insensitive extension test as btneFile_EditValueChanged, so the
            // inputs the user saw match the inputs checked here.
            if (btneFile.Text.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || btneFile.Text.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                if (cboSheetName.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择工作表名！"), "");
                    return;
                }

                // The sheet name comes from the combo text, which IniSheetName set to the first
                // sheet of the file unless the user picked another.
                _formatString = cboSheetName.Text.Trim();
            }
            else
            {
                // Only an empty delimiter is rejected. A text of only spaces passes, so a single
                // space can serve as the delimiter.
                if (cmbFormat.SelectedIndex == 2 && txtString.Text == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入分隔符！"), "");
                    return;
                }

                // Index 0 maps to ",", index 1 to a tab, and any other index to the user's text.
                if (cmbFormat.SelectedIndex == 0)
                {
                    _formatString = ",";
                }
                else if (cmbFormat.SelectedIndex == 1)
                {
                    // This is the actual tab character, not the two-character text backslash-t.
                    _formatString = "\t";
                }
                else
                {
                    _formatString = txtString.Text;
                }
            }

            // Saved only after every check has passed, so a failed attempt does not change the
            // mode restored by FormImport_Load next time.
            BusinessCommon.SaveUserIni(Common.GlobalObject.UserID, _setID, cboImportType.SelectedIndex.ToString());
            // Setting DialogResult before Close lets a caller that used ShowDialog tell a
            // confirmed import from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so a modal caller receives the WinForms default of
            // Cancel when the form closes.
            this.Close();
        }

        /// <summary>
        /// 格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delimiter box is editable only for the third format (其他分隔符). The first two
            // formats have fixed delimiters in btnImport_Click.
            if (cmbFormat.SelectedIndex == 2)
            {
                txtString.Enabled = true;
            }
            else
            {
                txtString.Enabled = false;
            }
        }


        /// <summary>
        /// 文件变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btneFile_EditValueChanged(object sender, EventArgs e)
        {
            //选择的是Excel
            if (btneFile.Text.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || btneFile.Text.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                // Excel input needs a sheet name, not a delimiter, so both the format and
                // delimiter items are hidden.
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //初始化
                this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Opens the file to list its sheets. This runs on every text change, and
                // IniSheetName returns at once while the text is not an existing file.
                IniSheetName(btneFile.Text);
            }
            else
            {
                //txt
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Any other extension, including a partly typed path, counts as delimited text.
                // The format and delimiter items are shown and the sheet item is hidden.
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //初始化
                this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 初始化SheetName
        /// </summary>
        /// <param name="FileName"></param>
        private void IniSheetName(string FileName)
        {
            // Returns before clearing, so a path that does not exist leaves the previous sheet
            // list as it was.
            if (!File.Exists(FileName))
            {
                return;
            }
            // Clearing before reading keeps entries from an earlier file out of the list.
            cboSheetName.Properties.Items.Clear();

            try
            {
            using (FileStream file = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                DataTable dt = new DataTable();

                // WorkbookFactory.Create detects the format from the stream, so one call handles
                // both .xls and .xlsx files.
                IWorkbook workbook = WorkbookFactory.Create(file);

                // Sheet names are added in workbook order, so index 0 in the combo is the
                // workbook's first sheet.
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    cboSheetName.Properties.Items.Add(workbook.GetSheetName(i));
                }
            }
            }
            catch (Exception ex)
            {
                // A file that cannot be read as a workbook shows the exception message and returns
                // with the cleared, empty list, so no sheet is preselected.
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return;
            }

            // An empty list leaves the selection alone. In that case btnImport_Click can reject
            // the import when the sheet text is blank.
            if (cboSheetName.Properties.Items.Count > 0)
            {
                cboSheetName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获取模板路径
        /// </summary>
        /// <returns></returns>
        public string GetTemplateURL()
        {
            // Built from Application.StartupPath, so the template folder is tied to the program's
            // install location and not to the current directory.
            return Application.StartupPath + "\\Template\\Import\\" + _temName;
        }
        /// <summary>
        /// 创建模板
        /// </summary>
        private void CreateTemplateNew()
        {
            // Nothing is written when there is no source table or it has no columns. The caller
            // then reports the template as missing.
            if (TemplteTable == null || TemplteTable.Columns.Count == 0)
            {
                return;
            }

            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            HSSFSheet sheet1 = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
            // Each column gets a default width of 15 characters, wider than the 10 used by the
            // built-in header templates.
            sheet1.DefaultColumnWidth = 15;

            HSSFRow headRow = (HSSFRow)sheet1.CreateRow(0);

            int k = 0;
            // Headers use each column's Caption, so a table can show user-facing names that differ
            // from its column names.
            foreach (DataColumn _dc in TemplteTable.Columns)
            {
                headRow.CreateCell(k).SetCellValue(_dc.Caption);
                k++;
            }

            k = 0;
            // Rows come from DefaultView, so any sort or row filter set on the view decides which
            // rows go into the template and in what order. Row i of the view becomes sheet row i +
            // 1, under the header.
            for (int i = 0; i < TemplteTable.DefaultView.Count; i++)
            {
                DataRow _templetedr = TemplteTable.DefaultView[i].Row;

                headRow = (HSSFRow)sheet1.CreateRow(i + 1);
                int m = 0;
                foreach (DataColumn _dc in TemplteTable.Columns)
                {
                    // Every value is written as text through ConvertToString, so numbers and dates
                    // show up in the template as strings.
                    headRow.CreateCell(m).SetCellValue(_templetedr[_dc].ConvertToString());
                    m++;
                }
            }

            try
            {
                // Writes to GetTemplateURL, replacing any file that is there. btnDLTem_Click then
                // checks for this exact path before offering the copy.
                using (FileStream stream = new FileStream(GetTemplateURL(), FileMode.Create, FileAccess.Write))
                {
                    hssfworkbook.Write(stream);
                    stream.Close();
                }
            }
            catch(Exception ex)
            {
                // A write failure, such as a missing Template\Import folder, is only shown here.
                // btnDLTem_Click then finds no file and reports the missing template.
                BusinessCommon.ShowMessage(ex.Message, "提醒");
            }
        }
    }
}
