using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Torvoza.Eip;
using Xunit;

namespace StockIn.Tests
{
    /// <summary>
    /// The stock-in bench (入库工作台) on the services' stand-in: notice AR0001 (an arrival notice of 4 S and 6 M of
    /// G001 for warehouse W01) with box B0001 (2 S) packed.
    /// </summary>
    public class StockInCenterTests
    {
        private const string OnNotice = "6900000000002", OffNotice = "6900000000019";

        // The bench as the user finds it: loaded, the notices searched, the first notice chosen.
        private static StockInCenterForm Open(params string[] warehouseOptions)
        {
            DataTable options = new DataTable();
            foreach (string c in new[] { "ChannelID", "Name", "Data" }) options.Columns.Add(c);
            for (int i = 0; i < warehouseOptions.Length; i += 2) options.Rows.Add("W01", warehouseOptions[i], warehouseOptions[i + 1]);
            typeof(CacheManager).GetField("_WarehouseOptions", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, warehouseOptions.Length == 0 ? null : options);
            StockInCenterForm form = new StockInCenterForm();
            form.Show();
            Host.Run(form, "btnSearch_Click", null, null);
            Host.Run(form, "gvBillData_DoubleClick", null, EventArgs.Empty);
            return form;
        }

        private static void Scan(StockInCenterForm form, string barcode, int quantity = 1)
        {
            BarcodeScan scan = Host.Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").barcodeScan1;
            scan.GetQtSpinEdit.Value = quantity;
            Host.Field<TextBox>(scan, "txtBarcode").Text = barcode;
            Host.Run(scan, "Input_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        // 读取文件: the file is picked in the open-file dialog; other dialogs (the wait dialog, an error list) are closed.
        private static void ScanFromFile(StockInCenterForm form, string file)
        {
            using (Timer pick = new Timer { Interval = 200 })
            {
                pick.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        System.Collections.Generic.List<Control> all = new System.Collections.Generic.List<Control>();
                        Action<Control> walk = null;
                        walk = c => { foreach (Control x in c.Controls) { all.Add(x); walk(x); } };
                        walk(dialog);
                        ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*"));
                        if (name != null) { name.Text = file; all.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick(); }
                        else dialog.DialogResult = DialogResult.OK;
                    }
                };
                pick.Start();
                Host.Run(form, "bbiScanFromFile_ItemClick", null, null);
            }
        }

        private static void ScanBox(StockInCenterForm form, string boxNo)
        {
            TextBox input = Host.Field<TextBox>(Host.Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").boxScan1, "txtBoxNo");
            input.Text = boxNo;
            Host.Run(input, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        private static DataTable Table(StockInCenterForm form, string grid)
        {
            return (DataTable)Host.Field<GridControl>(form, grid).DataSource;
        }

        private static int Sum(StockInCenterForm form, string grid, string column, string filter)
        {
            return Convert.ToInt32(Table(form, grid).Compute("SUM(" + column + ")", filter));
        }

        private static string Status(StockInCenterForm form)
        {
            return Host.Field<DataSet>(form, "_DsMain").Tables[0].Rows[0]["状态"].ToString();
        }

        [Fact]
        public void Searching_PagesTheNoticeList_AndChoosingANotice_ShowsItsBoxesAndDifference()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Assert.Single(Host.Calls(log, "ReceiveStockWorkFindCount("));
                Assert.Contains("pageIndex=1, pageSize=", Host.Calls(log, "ReceiveStockWorkFindByPageIndex(")[0]);
                Assert.Equal("AR0001", Host.Field<ButtonEdit>(form, "bteBill").Text);
                Assert.Equal("W01", Host.Field<string>(form, "WarehouseNo"));
                Assert.Contains("billType=WareArrival, billID=AR0001", Host.Calls(log, "ReceiveStockWorkSelectDataByID(")[0]);
                Assert.Equal("B0001", Table(form, "dgMain").Rows[0]["BoxNo"]);
                Assert.Equal(10, Sum(form, "dgDiff", "ImportQty", ""));
                Assert.Equal(2, Sum(form, "dgDiff", "CurrentQty", ""));
            }
        }

        [Fact]
        public void ScanningABarcode_PutsItInTheOpenBox_AndCountsItAgainstTheNotice()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open())
            {
                Assert.Empty(Host.Answering(DialogResult.OK, () => { Scan(form, OnNotice); Scan(form, OnNotice); }));
                DataRow open = Table(form, "dgSizeDetail").Select("BoxNo = ''").Single();
                Assert.Equal(2, Convert.ToInt32(open["S2"]));
                Assert.Equal(2, Sum(form, "dgMain", "Quantity", "BoxNo = ''"));
                Assert.Equal(2, Sum(form, "dgDiff", "CurrentQty", "Size = 'M'"));
                Assert.Equal("2", Host.Field<TextEdit>(form, "txtBoxGoodsCount").Text);
            }
        }

        [Fact]
        public void CompletingTheBox_SavesItAsANewBox_WithTheNextManualNumber()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Assert.Empty(Host.Answering(DialogResult.OK, () => { Scan(form, OnNotice); Host.Run(form, "bbiCompleteBox_ItemClick", null, null); }));
                Assert.Single(Host.Calls(log, "BoxesSaveBoxes("));
                Assert.Empty(Table(form, "dgSizeDetail").Select("BoxNo = ''"));
                DataRow box = Table(form, "dgMain").Select("BoxNo = 'B0002'").Single();
                Assert.Equal("00002", box["Manual_ID"]);
                Assert.Equal(1, Convert.ToInt32(box["Quantity"]));
            }
        }

        [Fact]
        public void CompletingTheBill_RecordsTheReceipt_AndLocksTheBench_UntilReverted()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Answering(DialogResult.Yes, () => Host.Run(form, "bbiCompleteBill_ItemClick", null, null));
                Assert.Contains("billType=12, billID=AR0001", Host.Calls(log, "ReceiveStockWorkCompleteBill(").Single());
                Assert.Equal("已处理", Status(form));
                Assert.Equal("PR0001", Host.Field<DataSet>(form, "_DsMain").Tables[0].Rows[0]["收货单"]);
                Assert.False(Host.Field<DevExpress.XtraBars.BarButtonItem>(form, "bbiCompleteBox").Enabled);

                Host.Answering(DialogResult.Yes, () => Host.Run(form, "bbiCompleteBillRevert_ItemClick", null, null));
                Assert.Single(Host.Calls(log, "ReceiveStockWorkUpdateBuildBoxFlag("));
                Assert.Equal("未处理", Status(form));
                Assert.True(Host.Field<DevExpress.XtraBars.BarButtonItem>(form, "bbiCompleteBox").Enabled);
            }
        }

        [Fact]
        public void DeletingTheNoticesBoxes_EmptiesTheBench()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Answering(DialogResult.Yes, () => Host.Run(form, "bbiDeleteBox_ItemClick", null, null));
                Assert.Contains("billType=WareArrival, billID=AR0001", Host.Calls(log, "ReceiveStockWorkDeleteBill(").Single());
                Assert.Equal(0, Table(form, "dgMain").Rows.Count);
                Assert.Equal(0, Table(form, "dgSizeDetail").Rows.Count);
            }
        }

        [Fact]
        public void VoidingABox_FlagsIt_AndTakesItOffTheBench()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Answering(DialogResult.Yes, () => Host.Run(form, "bbiFlagBox_ItemClick", null, null));
                Assert.Contains("boxNo=B0001, isFlag=True", Host.Calls(log, "BoxesUpdateBoxFlag(").Single());
                Assert.Single(Host.Calls(log, "BoxesUpdateBoxStatus("));
                Assert.Empty(Table(form, "dgSizeDetail").Select("BoxNo = 'B0001'"));
                Assert.Equal(0, Sum(form, "dgDiff", "CurrentQty", ""));
            }
        }

        [Fact]
        public void AnUnfinishedBox_StopsTheBillFromBeingCompleted()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                var shown = Host.Answering(DialogResult.Yes, () => { Scan(form, OnNotice); Host.Run(form, "bbiCompleteBill_ItemClick", null, null); });
                Assert.Contains(shown, s => s.Contains("存在未完成的箱"));
                Assert.Empty(Host.Calls(log, "ReceiveStockWorkCompleteBill("));
            }
        }

        [Fact]
        public void WithDifferencesNotAllowed_ANoticeThatDiffersFromThePacking_IsNotCompleted()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open("Ware_PureceiptAndArrivalDifference", "2"))
            {
                Host.Answering(DialogResult.Yes, () => Host.Run(form, "bbiCompleteBill_ItemClick", null, null));
                Assert.Empty(Host.Calls(log, "ReceiveStockWorkCompleteBill("));
                Assert.Equal("未处理", Status(form));
            }
        }

        [Fact]
        public void WithDifferencesNotAllowed_GoodsOffTheNotice_AreNotScanned()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open("Ware_PureceiptAndArrivalDifference", "2"))
            {
                var shown = Host.Answering(DialogResult.OK, () => Scan(form, OffNotice));
                Assert.Contains(shown, s => s.Contains("当前通知单不存在该条码"));
                Assert.Empty(Table(form, "dgSizeDetail").Select("Goods_No = 'G002'"));
            }
        }

        [Fact]
        public void UnderTotalControl_ScanningPastTheNoticesTotal_IsRefused()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open("Ware_PureceiptAndArrivalDifference", "3"))
            {
                var shown = Host.Answering(DialogResult.OK, () => Scan(form, OnNotice, 9));
                Assert.Contains(shown, s => s.Contains("厂家来货总数不能超出厂家到货通知总数"));
                Assert.Empty(Table(form, "dgSizeDetail").Select("BoxNo = ''"));
            }
        }

        [Fact]
        public void TakingOffGoodsThatAreNotInTheOpenBox_IsRefused()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open())
            {
                var shown = Host.Answering(DialogResult.OK, () => Scan(form, OnNotice, -1));
                Assert.Contains(shown, s => s.Contains("冲减不允许负数"));
                Assert.Empty(Table(form, "dgSizeDetail").Select("BoxNo = ''"));
            }
        }

        [Fact]
        public void ScanningABoxOfTheNotice_AddsItsGoods_AndSavesItToBeStocked()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Assert.Empty(Host.Answering(DialogResult.OK, () => ScanBox(form, "B0009")));
                Assert.Equal(2, Sum(form, "dgMain", "Quantity", "BoxNo = 'B0009'"));
                Assert.Equal(4, Sum(form, "dgDiff", "CurrentQty", ""));
                Assert.Single(Host.Calls(log, "BoxesSaveBoxes("));
            }
        }

        [Fact]
        public void ABoxOfAnotherNotice_IsNotTaken()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Assert.Contains(Host.Answering(DialogResult.OK, () => ScanBox(form, "B0008")), s => s.Contains("该箱不属于当前单据"));
                Assert.Empty(Table(form, "dgMain").Select("BoxNo = 'B0008'"));
                Assert.Empty(Host.Calls(log, "BoxesSaveBoxes("));
            }
        }

        [Fact]
        public void AdjustingABox_SavesTheFocusedBoxsNewQuantities_AndShowsTheBoxesAgain()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            using (Timer adjust = new Timer { Interval = 200 })
            {
                adjust.Tick += (s, e) =>
                {
                    foreach (Torvoza.Wms.WMS_BoxAdjustForm box in Application.OpenForms.OfType<Torvoza.Wms.WMS_BoxAdjustForm>().ToList())
                    {
                        Host.Field<DataSet>(box, "_DsBox").Tables["BoxDetail"].Rows[0]["S1"] = 3;
                        Host.Field<SimpleButton>(box, "btnSave").PerformClick();
                    }
                };
                adjust.Start();
                int shownBefore = Host.Calls(log, "ReceiveStockWorkSelectDataByID(").Length;
                Host.Run(form, "bbiBoxAdjust_ItemClick", null, null);
                string saved = Host.Calls(log, "BoxesSaveBoxes(").Single();
                Assert.Contains("<S1>3</S1>", saved);
                Assert.Contains("isModify=True, boxNo=B0001", saved);
                Assert.Equal(shownBefore + 1, Host.Calls(log, "ReceiveStockWorkSelectDataByID(").Length);
            }
        }

        [Fact]
        public void PrintingTheBoxList_PreviewsTheTickedBoxes()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open())
            {
                Assert.Contains(Host.Answering(DialogResult.OK, () => Host.Run(form, "bbiPrintBoxDetail_ItemClick", null, null)), s => s.Contains("未选择箱"));
                Host.Run(form, "barButtonSelectAll_ItemClick", null, null);
                Assert.Contains(Host.Answering(DialogResult.Cancel, () => Host.Run(form, "bbiPrintBoxDetail_ItemClick", null, null)), s => s.Contains("BoxDetail"));
            }
        }

        [Fact]
        public void TagPrinting_OpensTheTagsOfTheTickedBoxes()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Run(form, "barButtonSelectAll_ItemClick", null, null);
                Host.Run(form, "bbiDpCardPrint_ItemClick", null, null);
                Form tags = Application.OpenForms.Cast<Form>().Single(f => f is Torvoza.Eip.DpCardPrint.DpCardPrintForm);
                tags.Close();
                Assert.Contains("B0001", Host.Calls(log, "CommonInvokeMember(assemblyName=Torvoza.Fgs.BLL.dll, typeName=Torvoza.Fgs.BLL.DpCardPrint, methodName=SelectGoodsLabelDataByID").Single());
            }
        }

        [Fact]
        public void SavingTheOutputScheme_SavesTheChosenFieldsAsTheModulesScheme()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Run(form, "barPopupMenuSchemeDtlSave_Click", null, null);
                string saved = Host.Calls(log, "CallAction(action=Torvoza.Report.Server.BLL.ReportScheme.SaveAsScheme").Single();
                Assert.Contains("Torvoza.Fgs.DAL.ReceiveStockWorkFind", saved);
                Assert.Contains("ReceiveItemID", saved);
            }
        }

        [Fact]
        public void MergingBoxes_SavesTheirGoodsAsOneNewBox_AndVoidsTheOldOnes()
        {
            StringWriter log = new ServiceHost.HostLog();
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                Host.Answering(DialogResult.OK, () => ScanBox(form, "B0009"));
                Torvoza.Controls.DevGridView boxes = Host.Field<Torvoza.Controls.DevGridView>(form, "gvMain");
                boxes.SelectAll();
                // The merge ends by printing the new box's list, which fails where no printer is installed.
                Host.Answering(DialogResult.Yes, () => { try { Host.Run(form, "bbiMergeBox_ItemClick", null, null); } catch (System.Drawing.Printing.InvalidPrinterException) { } });
                Assert.Equal(2, Host.Calls(log, "BoxesUpdateBoxFlag(").Length);
                DataRow merged = Table(form, "dgMain").Rows.Cast<DataRow>().Single();
                Assert.Equal("B0002", merged["BoxNo"]);
                Assert.Equal(4, Convert.ToInt32(merged["Quantity"]));
            }
        }

        [Fact]
        public void ClosingWithAnUnfinishedBox_AsksFirst_AndNoKeepsTheBenchOpen()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open())
            {
                Host.Answering(DialogResult.OK, () => Scan(form, OnNotice));
                Assert.Contains(Host.Answering(DialogResult.No, () => form.Close()), s => s.Contains("存在未完成的箱"));
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ReadingAFile_PacksItsBarcodesIntoANewBox_ForTheShopThatEachLineNames()
        {
            StringWriter log = new ServiceHost.HostLog();
            string file = Path.Combine(Path.GetTempPath(), "stockin-scan.txt");
            File.WriteAllText(file, "编号,条形码,数量\n\"C01\",6900000000002,3\n", System.Text.Encoding.Default);
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                ScanFromFile(form, file);
                string saved = Host.Calls(log, "BoxesSaveBoxes(").Single();
                Assert.Contains("<Goods_No>G001</Goods_No>", saved);
                Assert.Contains("<S2>3</S2>", saved);
                Assert.Contains("<Customer_ID>C01</Customer_ID>", saved);
            }
        }

        [Fact]
        public void ReadingAFile_WithAnEmptyPrice_PacksTheGoodsAtTheBarcodesPrice()
        {
            StringWriter log = new ServiceHost.HostLog();
            string file = Path.Combine(Path.GetTempPath(), "stockin-price.txt");
            File.WriteAllText(file, "条形码,数量,价格\n6900000000002,3,\n", System.Text.Encoding.Default);
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                ScanFromFile(form, file);
                Assert.Contains("<DpPrice>99</DpPrice>", Host.Calls(log, "BoxesSaveBoxes(").Single());
            }
        }

        [Fact]
        public void ReadingAnExcelFile_PacksItsRowsOfOneBarcodeIntoOneLine()
        {
            StringWriter log = new ServiceHost.HostLog();
            string file = Path.Combine(Path.GetTempPath(), "stockin-scan.xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            string[][] rows = { new[] { "指令号", "订布单位", "订仓单号", "条形码", "数量" }, new[] { "O1", "C01", "M1", OnNotice, "1" }, new[] { "O1", "C01", "M1", OnNotice, "2" } };
            for (int i = 0; i < rows.Length; i++) for (int j = 0; j < 5; j++) (sheet.GetRow(i) ?? sheet.CreateRow(i)).CreateCell(j).SetCellValue(rows[i][j]);
            using (FileStream stream = File.Create(file)) book.Write(stream);
            using (Host.Start(log))
            using (StockInCenterForm form = Open())
            {
                ScanFromFile(form, file);
                Assert.Contains("<S2>3</S2>", Host.Calls(log, "BoxesSaveBoxes(").Single());
            }
        }

        [Fact]
        public void TakingOffABoxOfTwoGoods_TakesBothOffTheBench()
        {
            using (Host.Start(new ServiceHost.HostLog()))
            using (StockInCenterForm form = Open())
            {
                // B0001 as the bench shows a box of two goods: a line of each.
                DataRow second = Table(form, "dgSizeDetail").Rows.Add(Table(form, "dgSizeDetail").Rows[0].ItemArray);
                second["Goods_No"] = "G002";
                BoxScan box = Host.Field<GoodsIntegrateInputer>(form, "goodsIntegrateInputer1").boxScan1;
                Host.Field<CheckBox>(box, "chkRemoveBox").Checked = true;
                Assert.Empty(Host.Answering(DialogResult.OK, () => ScanBox(form, "B0001")));
                Assert.Empty(Table(form, "dgSizeDetail").Select("BoxNo = 'B0001'"));
            }
        }
    }
}
