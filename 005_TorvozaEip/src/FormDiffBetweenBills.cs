/*
 * Shows a table of quantity differences between a current bill and a referenced bill, and lets the
 * user filter, print or export it. The caller passes the table to the constructor and sets the
 * caption and visibility properties before the form loads. Load binds the table to the grid, which
 * fires DataSourceChanged to set captions, footer sums and cell merging. The check box swaps the
 * grid between the full table and a filtered copy. The size export reads the full table again and
 * writes an XLS workbook with one column per size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Eip;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Torvoza.Eip
{
    public class FormDiffBetweenBills : Torvoza.Controls.Form
    {
        string sLanguageID = "";//语言ID
        /// <summary>
        /// The table passed to the constructor. The grid returns to it when the filter is cleared,
        /// and the size export copies it. The parameterless constructor leaves it null.
        /// </summary>
        System.Data.DataTable dtMain;
        /// <summary>
        /// When non-empty, replaces the ImportQty header. It is applied in DataSourceChanged, so it
        /// must be set before Load.
        /// </summary>
        private string _ImportQtyCaption = "";
        private string _CurrentQtyCaption = "";
        private DevExpress.XtraGrid.GridControl dataGridViewRegent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SimpleButton buttonRegent1;
        /// <summary>
        /// Read only in Load. When true, the form opens with the filter box shown and checked.
        /// </summary>
        private bool isShowCheckDiff = false;
        private SimpleButton btnClose;
        private SimpleButton bteExport;
        private CheckEdit checkEdit_IsShowDiff;
        private bool isShowSizePrint = false;
        private SimpleButton btnPrint;
        private SimpleButton btnSizePrint;

        public bool IsShowCheckDiff
        {
            get { return isShowCheckDiff; }
            set { isShowCheckDiff = value; }
        }

        public bool IsShowSizePrint
        {
            get { return isShowSizePrint; }
            set { isShowSizePrint = value; }
        }

        public string ImportQtyCaption
        {
            set { _ImportQtyCaption = value; }
        }

        public string CurrentQtyCaption
        {
            set { _CurrentQtyCaption = value; }
        }

        /// <summary>
        /// Reads the footer Sum of DifferentQty, so it is only valid after Load has bound the data.
        /// The filter drops only zero-difference rows, so the value is the same whether or not the
        /// box is checked.
        /// </summary>
        public int DiffSum
        {
            get { return ConvertService.ConvertToInt(gridView1.Columns["DifferentQty"].SummaryItem.SummaryValue); }
        }

        private System.ComponentModel.IContainer components = null;

        public FormDiffBetweenBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数。传入参数则显示外部数据
        /// </summary>
        /// <param name="dt"></param>
        public FormDiffBetweenBills(System.Data.DataTable dt)
        {
            InitializeComponent();
            dtMain = dt;
        }

        private void ControlName()
        {
        }

        /// <summary>
        /// Binding the table fires DataSourceChanged. Setting Checked to true then fires
        /// CheckedChanged, which swaps in the filtered copy, so the form opens already filtered.
        /// </summary>
        private void FormDiffDeliveryAccept_Load(object sender, EventArgs e)
        {
            //设定数据
            this.dataGridViewRegent1.DataSource = dtMain;
            this.dataGridViewRegent1.RefreshDataSource();

            if (isShowCheckDiff)
            {
                this.checkEdit_IsShowDiff.Visible = true;
                this.checkEdit_IsShowDiff.Checked = true;
            }
            else
            {
                this.checkEdit_IsShowDiff.Visible = false;
            }           

            btnSizePrint.Visible = isShowSizePrint;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bteExport_Click(object sender, EventArgs e)
        {
            Torvoza.Eip.BusinessCommon.GridViewExportToExcel(gridView1);
        }

        private void checkEdit_IsShowDiff_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_IsShowDiff.Checked)
            {
                // The copy keeps the RowFilter off dtMain, which unchecking restores as the
                // source. ToTable turns the filtered view into a plain table for the grid. Each
                // swap fires DataSourceChanged again.
                DataTable dt = (DataTable)dataGridViewRegent1.DataSource;

                dt = dt.Copy();

                dt.DefaultView.RowFilter = "DifferentQty <> 0";
                dt = dt.DefaultView.ToTable();

                dataGridViewRegent1.DataSource = dt;
            }
            else
            {
                dataGridViewRegent1.DataSource = dtMain;
            }
        }

        private void dataGridViewRegent1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs on every source swap, so the new columns get their captions, footer sums and
            // merge settings each time.
            Torvoza.Common.GenericCommon.GridViewSetCaption(gridView1, ""
                                                , new string[] { "Goods_No", "CurrentQty", "ColorID", "Color", "ImportQty", "DifferentQty", "Long", "Goods_Name", "Size", "Item", "BoxNo" }
                                                , new string[] { "货号", "当前单据数", "颜色编号", "颜色说明", "引用单据数", "差异数", "内长", "货品名称", "尺码", "项目", "箱号" }
                                                );

            gridView1.Columns["DifferentQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns["ImportQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns["CurrentQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            gridView1.OptionsView.AllowCellMerge = true;

            // Contains is a substring test on this comma list. BoxNo, CurrentQty and Item are not
            // found, so those columns get AllowMerge True. Listed fields keep their default
            // setting.
            string sMargeFields = "Goods_No,Goods_Name,ColorID,Color,Long,Size,ImportQty,DifferentQty";

            //合并字段的处理，不需要合并的需要关闭该属性
            foreach (GridColumn col in gridView1.Columns)
            {
                if (!sMargeFields.Contains(col.FieldName))
                    col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            }

            if (!string.IsNullOrEmpty(_ImportQtyCaption)) gridView1.Columns["ImportQty"].Caption = _ImportQtyCaption;
            if (!string.IsNullOrEmpty(_CurrentQtyCaption)) gridView1.Columns["CurrentQty"].Caption = _CurrentQtyCaption;
        }

        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            // For every column except BoxNo, Handled is set, so the grid uses the event's own
            // merge decision rather than its default comparison.
            string fieldName = e.Column.FieldName;
            if (fieldName != "BoxNo")
            {
                e.Handled = true;
            }
            else
            {
                // ConvertToString turns each value into a string, so the comparison below runs
                // even when a cell is empty.
                string zinv1 = ConvertService.ConvertToString(gridView1.GetRowCellValue(e.RowHandle1, "BoxNo"));
                string zinv2 = ConvertService.ConvertToString(gridView1.GetRowCellValue(e.RowHandle2, "BoxNo"));

                if (zinv1.Equals(zinv2, StringComparison.OrdinalIgnoreCase))
                {//如果这个值和上一个值是一样的， 那么就合并， 否则不合并
                    e.Handled = false;
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridView1.Print();
        }

        /// <summary>
        /// Builds the export from a copy of the full table, not from the grid. The check box state
        /// decides which rows are included.
        /// </summary>
        private void btnSizePrint_Click(object sender, EventArgs e)
        {
            DataTable dt = dtMain.Copy();
                      
            List<string> TempSizeType = new List<string>();
            Dictionary<string, string> goodsSizeClass = new Dictionary<string, string>();
            // First pass: find the size class of each goods number that will be printed.
            foreach (DataRow row in dt.Rows)
            {
                // When filtering, a row whose Goods_No/ColorID/Long group has no non-zero-difference
                // row adds no size class.
                if (checkEdit_IsShowDiff.Checked)
                {
                    System.Data.DataRow[] drDiffQty;
                    drDiffQty = dt.Select(String.Format("Goods_No='{0}'and ColorID='{1}' and Long='{2}' and DifferentQty <> 0"
                                     , row["Goods_No"].ToString().Trim()
                                     , row["ColorID"].ToString().Trim()
                                     , row["Long"].ToString().Trim()));

                    if (drDiffQty.Length<1)
                    {
                        continue;
                    }
                }
                

                // Issues one lookup per table row and takes the first cell of the first result
                // row. Apostrophes in the goods number are doubled for the filter text.
                string zcommand = Torvoza.Fgs.Agent.Generic.GetTableData("Goods", "Size_Class"
                                     , String.Format(" and Goods_No='{0}'", row["Goods_No"].ToString().Trim().Replace("'", "''")))
                                     .Tables[0].Rows[0][0].ToString().Trim();
                goodsSizeClass[row["Goods_No"].ToString().Trim()] = zcommand;
                // Each size class is kept once, in first-seen order, and gets its own header row
                // below.
                if (!TempSizeType.Contains(zcommand))
                {
                    TempSizeType.Add(zcommand);
                }
            }

            // Running totals per size column, keyed S1 to Sn across all printed lines. These
            // totals feed the final total row.
            System.Collections.Generic.Dictionary<string, int> zimportdepartuerhs = new Dictionary<string, int>();

            string fileName;
            SaveFileDialog sf = new SaveFileDialog();
            sf.FileName = "差异数尺码横排导出.xls";
            sf.DefaultExt = "xls";
            sf.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            // Cancelling the dialog returns before any workbook is built.
            if (sf.ShowDialog() == DialogResult.OK)
            {
                fileName = sf.FileName;
            }
            else
            {
                return;
            }
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            ISheet sheet1 = hssfworkbook.CreateSheet("Sheet1");
            sheet1.DefaultColumnWidth = 15;
            // Hides zeros, so size columns with no difference show blank.
            sheet1.DisplayZeros = false;

            int rows = 0;

            IRow rowTitle = sheet1.CreateRow(rows);//创建表头行

            int rowStart = 0;
            int rowTitleIndex =rows;

            // Row 0 is created again, replacing the row above. rowTitle2 keeps row 0 so the total
            // header can be written there later.
            rowTitle = sheet1.CreateRow(rows);//创建表头行
            
            IRow rowTitle2 =rowTitle;
            int cellIndex = -1;
            //添加表头
                         
                rowTitle.CreateCell(cellIndex += 1).SetCellValue("货号");
                rowTitle.CreateCell(cellIndex += 1).SetCellValue("货品名称");
                rowTitle.CreateCell(cellIndex += 1).SetCellValue("颜色");
                rowTitle.CreateCell(cellIndex += 1).SetCellValue("颜色说明");
                rowTitle.CreateCell(cellIndex += 1).SetCellValue("内长");
            
            
            int sizeMaxNum = 0;
            rows++;
            //写入动态表头
                        
            foreach (string typeCaption in TempSizeType)
            {
               // rows is already 1 here, so the first size class goes on row 1 and each class gets
               // its own row.
               if (rows > 0)                
               {
                   rowTitle = sheet1.CreateRow(rows);
               }
               
               string[] zsize = CacheManager.GetGoodsSizeList(typeCaption);
               

              

               if (zsize.Length > sizeMaxNum)
               {
                   sizeMaxNum = zsize.Length;
               }

               for (int i = 0; i < zsize.Length; i++)
               {
                   // Keys are added up to the longest size list, so every size column has a total
                   // slot.
                   if (!zimportdepartuerhs.Keys.Contains("S" + (i + 1).ToString()))
                       zimportdepartuerhs.Add("S" + (i + 1).ToString(), 0);                   
                   rowTitle.CreateCell(cellIndex + i + 1).SetCellValue(zsize[i]);
               }
               rows++;
            }
                           
            // Example: classes with 3 and 5 sizes put their sizes in columns 5 to 7 and 5 to 9.
            // sizeMaxNum is 5, so the total header lands in column 10 of row 0.
            cellIndex += sizeMaxNum;
            rowTitle2.CreateCell(cellIndex += 1).SetCellValue("合计");

            
            // Merges the five fixed columns and the total column from row 0 down to the last size
            // header row, here rows 0 to 2.
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 0, 0));
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 1, 1));
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 2, 2));
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 3, 3));
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 4, 4));
            sheet1.AddMergedRegion(new CellRangeAddress(rowTitleIndex, rows - 1, 4+sizeMaxNum + 1, 4+sizeMaxNum + 1));

            // Location and box headers go on the last header row. In the example that is columns
            // 11 and 12 of row 2, and these cells are not merged.
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("仓位");
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("箱号");
            // Distinct goods, name, colour and length combinations. Each one becomes at most one
            // output line.
            DataTable dtGoodsColor = dt.DefaultView.ToTable(true, "Goods_No", "Goods_Name", "ColorID","Color", "Long");
            
            for (int i = 0; i < dtGoodsColor.Rows.Count; i++)
            {
                System.Data.DataRow row = dtGoodsColor.Rows[i];//（货号、颜色编号、内长）为条件
                string sGoodsNo = row["Goods_No"].ToString().Trim();
                string sColorID = row["ColorID"].ToString().Trim();
                string sLong = row["Long"].ToString().Trim();
                string sLocation = "";
                string sBoxNo = "";
                
                int iAmount = 0;
                System.Data.DataRow[] drDiffQty = null;
                // Applies the same condition as the first pass, so a line is printed only when its
                // goods number has a size class recorded.
                if (checkEdit_IsShowDiff.Checked)
                {
                    drDiffQty = dt.Select(String.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and DifferentQty <> 0"
                     , sGoodsNo, sColorID, sLong));
                }
                else
                {
                    drDiffQty = dt.Select(String.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}'"
                     , sGoodsNo, sColorID, sLong));
                }

                // With the filter on, a group with only zero differences prints no line.
                if (drDiffQty.Length < 1) continue;

                rowTitle = sheet1.CreateRow(rows);
                cellIndex = -1;

                rowTitle.CreateCell(cellIndex += 1).SetCellValue(sGoodsNo);
                rowTitle.CreateCell(cellIndex += 1).SetCellValue(row["Goods_Name"].ToString().Trim());
                rowTitle.CreateCell(cellIndex += 1).SetCellValue(sColorID);
                rowTitle.CreateCell(cellIndex += 1).SetCellValue(ConvertService.ConvertToString(row["Color"]).Trim());
                rowTitle.CreateCell(cellIndex += 1).SetCellValue(sLong);

                // The goods' own size list gives positions that match the header columns of its
                // class.
                string[] sizes = CacheManager.GetGoodsSizeList(goodsSizeClass[sGoodsNo]);
                for (int j = 1; j <= drDiffQty.Length; j++)
                {
                    // Each row goes to the column of its size, S(i+1) for size i of the goods'
                    // class, and adds to that column's total Si. Rows of the same size, say from
                    // several boxes, add up in one cell. Example: differences 2 (size 1) and
                    // -1 (size 3) fill columns 5 and 7 and give a line total of 1.
                    int iSize = Array.IndexOf(sizes, drDiffQty[j - 1]["Size"].ToString().Trim()) + 1;
                    int iQty=ConvertService.ConvertToInt(drDiffQty[j - 1]["DifferentQty"]) + ConvertService.ConvertToInt(zimportdepartuerhs["S" + iSize.ToString()]);
                    zimportdepartuerhs["S" + iSize.ToString()] = iQty;
                    iAmount += ConvertService.ConvertToInt(drDiffQty[j - 1]["DifferentQty"]);

                    ICell sizeCell = rowTitle.GetCell(cellIndex + iSize) ?? rowTitle.CreateCell(cellIndex + iSize);
                    sizeCell.SetCellValue(sizeCell.NumericCellValue + ConvertService.ConvertToInt(drDiffQty[j-1]["DifferentQty"]));
                    // Whole entries are compared to skip repeats, and an empty value is never
                    // added. The trailing comma is cut when the cell is written.
                    if (!sLocation.Split(',').Contains(drDiffQty[j - 1]["Location"].ToString().Trim()))
                        sLocation = sLocation + drDiffQty[j - 1]["Location"].ToString().Trim() + ",";

                    if (!sBoxNo.Split(',').Contains(drDiffQty[j - 1]["BoxNo"].ToString().Trim()))
                        sBoxNo = sBoxNo + drDiffQty[j - 1]["BoxNo"].ToString().Trim() + ",";
                }

                // Moves past all size columns, so the total, location and box cells line up with
                // their headers whatever the goods' own size count.
                cellIndex += sizeMaxNum;
                rowTitle.CreateCell(cellIndex += 1).SetCellValue(iAmount);

                if (sLocation == "")
                    rowTitle.CreateCell(cellIndex += 1).SetCellValue("");
                else
                    rowTitle.CreateCell(cellIndex += 1).SetCellValue(sLocation.Substring(0, sLocation.Length - 1));

                if (sBoxNo == "")
                    rowTitle.CreateCell(cellIndex += 1).SetCellValue("");
                else
                    rowTitle.CreateCell(cellIndex += 1).SetCellValue(sBoxNo.Substring(0, sBoxNo.Length - 1));

                rows += 1;
                

            }

            // Final line: per-size totals from zimportdepartuerhs and their grand total.
            rowTitle = sheet1.CreateRow(rows);
            
            cellIndex = -1;
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("合计");
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("");
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("");
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("");
            rowTitle.CreateCell(cellIndex += 1).SetCellValue("");

            int tempAmount = 0;
            // In the example, S1 to S5 fill columns 5 to 9 and their sum goes in column 10, under
            // the total header.
            for (int i = 1; i <= sizeMaxNum; i++)
            {
                tempAmount += ConvertService.ConvertToInt(zimportdepartuerhs["S" + i.ToString()]);
                rowTitle.CreateCell(cellIndex + i).SetCellValue(ConvertService.ConvertToInt(zimportdepartuerhs["S" + i.ToString()]));
            }

            cellIndex += sizeMaxNum;
            rowTitle.CreateCell(cellIndex += 1).SetCellValue(tempAmount);

            //表格生成完毕开始写入Excel文件
            try
            {
                // FileMode.Create overwrites an existing file. On a write error, a message is
                // shown and the file is not opened.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    hssfworkbook.Write(fs);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return;
            }
            if (File.Exists(fileName) == true)
            {
                // Opens the saved workbook with the program the system associates with .xls files.
                System.Diagnostics.Process.Start(fileName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成代码
        /// <summary>
        /// buttonRegent1 has zero height and is the form's CancelButton with DialogResult Cancel,
        /// so Escape closes the form. The footer is shown so the Sum summaries are visible, and
        /// cells are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewRegent1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bteExport = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_IsShowDiff = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSizePrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsShowDiff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewRegent1
            // 
            this.dataGridViewRegent1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRegent1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewRegent1.MainView = this.gridView1;
            this.dataGridViewRegent1.Name = "dataGridViewRegent1";
            this.dataGridViewRegent1.Size = new System.Drawing.Size(925, 388);
            this.dataGridViewRegent1.TabIndex = 0;
            this.dataGridViewRegent1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dataGridViewRegent1.DataSourceChanged += new System.EventHandler(this.dataGridViewRegent1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.GridControl = this.dataGridViewRegent1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView1_CellMerge);
            // 
            // buttonRegent1
            // 
            this.buttonRegent1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonRegent1.Appearance.Options.UseForeColor = true;
            this.buttonRegent1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRegent1.Location = new System.Drawing.Point(30, 395);
            this.buttonRegent1.Name = "buttonRegent1";
            this.buttonRegent1.Size = new System.Drawing.Size(55, 0);
            this.buttonRegent1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(824, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bteExport
            // 
            this.bteExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.bteExport.Appearance.Options.UseForeColor = true;
            this.bteExport.Location = new System.Drawing.Point(740, 402);
            this.bteExport.Name = "bteExport";
            this.bteExport.Size = new System.Drawing.Size(78, 24);
            this.bteExport.TabIndex = 3;
            this.bteExport.Text = "导出(&E)";
            this.bteExport.Click += new System.EventHandler(this.bteExport_Click);
            // 
            // checkEdit_IsShowDiff
            // 
            this.checkEdit_IsShowDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_IsShowDiff.Location = new System.Drawing.Point(381, 404);
            this.checkEdit_IsShowDiff.Name = "checkEdit_IsShowDiff";
            this.checkEdit_IsShowDiff.Properties.Caption = "只显示差异数";
            this.checkEdit_IsShowDiff.Size = new System.Drawing.Size(104, 19);
            this.checkEdit_IsShowDiff.TabIndex = 5;
            this.checkEdit_IsShowDiff.CheckedChanged += new System.EventHandler(this.checkEdit_IsShowDiff_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(656, 402);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(78, 24);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSizePrint
            // 
            this.btnSizePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSizePrint.Location = new System.Drawing.Point(507, 402);
            this.btnSizePrint.Name = "btnSizePrint";
            this.btnSizePrint.Size = new System.Drawing.Size(143, 24);
            this.btnSizePrint.TabIndex = 7;
            this.btnSizePrint.Text = "差异数尺码横排导出";
            this.btnSizePrint.Click += new System.EventHandler(this.btnSizePrint_Click);
            // 
            // FormDiffBetweenBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.buttonRegent1;
            this.ClientSize = new System.Drawing.Size(925, 436);
            this.Controls.Add(this.btnSizePrint);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.checkEdit_IsShowDiff);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.bteExport);
            this.Controls.Add(this.dataGridViewRegent1);
            this.Controls.Add(this.buttonRegent1);
            this.Name = "FormDiffBetweenBills";
            this.Text = "单据差异";
            this.Load += new System.EventHandler(this.FormDiffDeliveryAccept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsShowDiff.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
