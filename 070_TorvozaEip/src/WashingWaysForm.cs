/*
 * Edits washing-way entries in one grid: each row holds a number, Chinese and English
 * descriptions, an icon file name and the image bytes. On load the form builds the toolbar, reads
 * the WashingWays table sorted by number into _DsMain, binds the grid and switches to browse mode.
 * The Edit button enters update mode, where a button column picks an image file and stores it as
 * bytes, and new rows get a GUID and the next number. Save drops blank rows, requires an icon on
 * every remaining row, loads images known only by path and passes the DataSet to
 * WashingWays.SaveWashingWays. Cancel discards edits and reloads, and each deletion is checked
 * first with WashingWays.GetGoodsWashingWays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Repository;
using Torvoza.Core;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using System.Drawing;
using System.IO;

namespace Torvoza.Eip
{
    public class WashingWaysForm : FormBill
    {
        private DevGridControl dgWashingWays;
        private DevGridView gvWashingWays;
        private ToolbarManager _BarManager = null; // 工具栏管理器
        /// <summary>
        /// LoadData replaces this on every call, and the grid is bound to its MAINTABLE table, so
        /// edits in the grid land directly in these rows.
        /// </summary>
        private DataSet _DsMain = null;              // 数据集
        /// <summary>
        /// Key for finding the bound table in _DsMain; LoadData gives the sorted copy this name so
        /// the lookup succeeds.
        /// </summary>
        private String MAINTABLE = "WashingWays";    // 主表格名
        private System.ComponentModel.IContainer components = null;

        public WashingWaysForm()
        {
            this.InitializeComponent();
            // Default show mode lets cell editors open through the grid's normal click and typing
            // behaviour once editing is enabled.
            gvWashingWays.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }
        #region 窗体相关
        /// <summary>
        /// Order matters here: SetControlStatus uses _BarManager, which stays null until
        /// ToolBarSetting runs, and it indexes the FileName column, which exists only after
        /// LoadData binds the table.
        /// </summary>
        private void WashingWaysForm_Load(object sender, EventArgs e)
        {
            ToolBarSetting();
            LoadData();
            SetControlStatus(CurrentEditStatus);
        }
        /// <summary>
        /// 根据操作状态设置工具栏状态
        /// </summary>
        /// <param name="browse">当前操作状态</param>
        private void SetControlStatus(EditStatus browse)
        {
            // Browse makes the grid read-only and allows sorting; Insert and Update make it
            // editable, turn off header sorting and show the FileName button column used to pick
            // an image.
            switch (browse)
            {
                case EditStatus.Browse:
                    gvWashingWays.OptionsBehavior.Editable = false;
                    gvWashingWays.OptionsCustomization.AllowSort = true;
                    gvWashingWays.Columns["FileName"].Visible = false;
                    break;
                case EditStatus.Insert:
                case EditStatus.Update:
                    gvWashingWays.OptionsBehavior.Editable = true;
                    gvWashingWays.OptionsCustomization.AllowSort = false;
                    gvWashingWays.AllowAddRow = true;
                    gvWashingWays.Columns["FileName"].Visible = true;
                    // GridSetting sets this column to 20 pixels wide; this narrower width applies
                    // whenever the form switches to an edit state after binding.
                    gvWashingWays.Columns["FileName"].Width = 5;
                    break;
                default:
                    break;
            }
            // The field is set here even when callers already set it, so every path ends with the
            // stored state and the toolbar matching.
            CurrentEditStatus = browse; // 状态位
            _BarManager.SetBarItemStatus(browse); // 设置工具栏
        }
        #endregion

        #region 工具栏
        /// <summary>
        ///  工具栏设置
        /// </summary>
        private void ToolBarSetting()
        {
            // 初始化工具栏管理器
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus); 
            // The first array lists the buttons shown, the second the buttons passed to the
            // manager as immediate actions; Export gets no click handler on this form.
            _BarManager.InitToolbar(
                // 工具栏显示项
                new ToolbarItems[] { ToolbarItems.New,
                                     ToolbarItems.Save,
                                     ToolbarItems.Cancel,
                                     ToolbarItems.Copy,
                                     ToolbarItems.Export,
                                 },
                // 立刻操作项
                new ToolbarItems[] { ToolbarItems.Save,
                                     ToolbarItems.Export, });
            // 设置工具栏按钮的响应事件
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            // The New button is relabelled as Edit below, and its handler switches to Update
            // rather than Insert.
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            //工具栏名称设置-中文-英文
            _BarManager.GetBarItem(ToolbarItems.New).Caption = LanguageManager.GetLanguage("", "Eidt", "编辑(&E)");
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);
                // Copy is created by InitToolbar but hidden so it never shows.
                _BarManager.GetBarItem(ToolbarItems.Copy).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        }

        /// <summary>
        /// 撤销按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarCancel_Click(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default button is No, so pressing Enter keeps the edits.
            if (XtraMessageBox.Show("请确认是撤销？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Browse is restored before reverting so the grid is read-only again.
                // RejectChanges undoes in-memory edits, then LoadData rebuilds _DsMain from the
                // source, and clearing the focus leaves no row selected.
                CurrentEditStatus = EditStatus.Browse;
                SetControlStatus(CurrentEditStatus);
                _DsMain.RejectChanges();
                LoadData();
                gvWashingWays.FocusedRowHandle = -1;
            }
        }

        #endregion

        #region 数据相关
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Generic.GetTableData supplies the rows; the view sorts them by WashingWays_NO and
            // ToTable copies them out in that order.
            DataTable dtWashingWays = Generic.GetTableData("WashingWays");
            DataView dv = dtWashingWays.DefaultView;
            dv.Sort = "WashingWays_NO";
            DataTable dtSorted = dv.ToTable();
            dtSorted.TableName = MAINTABLE;
            // The sorted copy is wrapped in a new DataSet when it belongs to none, so
            // SaveWashingWays always receives a DataSet.
            if (dtSorted.DataSet != null)
                _DsMain = dtSorted.DataSet;
            else
            {
                _DsMain = new DataSet();
                _DsMain.Tables.Add(dtSorted);
            }
            // FileName holds the full path picked in the button column and is added locally when
            // the loaded table lacks it. Save reads it to load images whose bytes are still
            // missing.
            if (!_DsMain.Tables[MAINTABLE].Columns.Contains("FileName"))
                _DsMain.Tables[MAINTABLE].Columns.Add("FileName", typeof(String));
            // Binding raises DataSourceChanged, which sets captions and fits columns; GridSetting
            // then needs the named columns to exist on the bound table.
            dgWashingWays.DataSource = _DsMain.Tables[MAINTABLE];
            GridSetting(gvWashingWays);
        }
        #endregion

        #region 表格相关
        private void GridSetting(GridView gv)
        {
            // One upper-casing text editor is shared by the number and both description columns,
            // so typed letters are stored in capitals.
            RepositoryItemTextEdit myedit = new RepositoryItemTextEdit();
            myedit.CharacterCasing = CharacterCasing.Upper;
            gv.Columns["Description_CN"].ColumnEdit = myedit;
            gv.Columns["Description_EN"].ColumnEdit = myedit;
            gv.Columns["WashingWays_NO"].ColumnEdit = myedit;
            RepositoryItemButtonEdit BtnE = new RepositoryItemButtonEdit();
            // The picture editor renders the FileContent bytes squeezed into the cell, with a
            // blank in place of text when there is no image.
            RepositoryItemPictureEdit pciture = new RepositoryItemPictureEdit();
            pciture.NullText = " ";
            pciture.AutoHeight = true;
            pciture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pciture.BestFitWidth = 16;
            // With the text box disabled, the path can only be set through the button and its file
            // dialog.
            BtnE.TextEditStyle = TextEditStyles.DisableTextEditor;
            BtnE.ButtonClick += new ButtonPressedEventHandler(BtnE_ButtonClick);
            gv.Columns["FileContent"].ColumnEdit = pciture;
            gv.Columns["FileContent"].Width = 50;
            gv.Columns["FileContent"].MinWidth = 50;            
            gv.Columns["FileName"].ColumnEdit = BtnE;
            gv.Columns["FileName"].Width = 20;
            gv.Columns["FileName"].MaxWidth = 20;
            gv.Columns["WashingWays_GUID"].VisibleIndex = -1;
            gv.Columns["WashingWays_GUID"].Visible = false;
            gv.Columns["WashingWays_ICON"].Visible = false;
        }
        /// <summary>
        /// Writes the chosen path to FileName, its file name to WashingWays_ICON and, when
        /// Description_CN is blank, the name without extension. For example, C:\img\wool.png gives
        /// "wool.png" and "wool". Those cells stay set even if a later check returns early, and in
        /// that case FileContent keeps its old value.
        /// </summary>
        private void BtnE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.InitialDirectory = "C:\\";
            openfile.Filter = "Image Files(*.JPG;*.PNG;*.jpeg;*.GIF;*.BMP;*.icon)|*.JPG;*.PNG;*.GIF;*.BMP;*.jpeg;*.icon";
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRow dr = gvWashingWays.GetFocusedDataRow();
                gvWashingWays.SetFocusedRowCellValue("FileName", openfile.FileName);
                gvWashingWays.SetFocusedRowCellValue("WashingWays_ICON",Path.GetFileName(openfile.FileName));
                if (String.IsNullOrWhiteSpace(dr["Description_CN"].ToString()))
                    gvWashingWays.SetFocusedRowCellValue("Description_CN", Path.GetFileNameWithoutExtension(openfile.FileName));
                String name = ConvertService.ConvertToString(openfile.FileName);
                // Paths from the dialog are normally rooted; anything else skips the image load
                // entirely.
                if (Path.IsPathRooted(name))
                {
                    if (!File.Exists(name))
                    {
                        XtraMessageBox.Show(string.Format("待导入文件{0}不存在。", name), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Image image; 
                    try
                    {
                       image = Image.FromFile(name);
                    }
                    catch (System.Exception)
                    {
                        XtraMessageBox.Show(string.Format("文件{0}格式不正确，文件必须为图片。", name), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // A non-square image asks for confirmation with No as the default; No leaves
                    // FileContent unchanged.
                    if (image.Height != image.Width)
                    {
                        if (XtraMessageBox.Show("长宽不一致，可能会导致打印样式异常，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                    }
                    // FileContent stores the image as bytes, which the picture editor displays and
                    // the save sends on.
                    gvWashingWays.SetFocusedRowCellValue("FileContent", GenericCommon.ImageToBytes(image));
                }
            }

        } 
        #endregion

        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarNew_Click(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Entering Update makes the grid editable and adds rows through InitNewRow.
            CurrentEditStatus = EditStatus.Update;
            SetControlStatus(CurrentEditStatus);
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pushes any value still in an open cell editor into the row before the table is read.
            gvWashingWays.PostEditor();
            gvWashingWays.UpdateCurrentRow();
            _DsMain.AcceptChanges();
            if (gvWashingWays.HasColumnErrors) return;
            // Rows with both the number and the icon blank are deleted as empty.
            _DsMain.Tables[MAINTABLE].AsEnumerable().Where<DataRow>(dr => string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["WashingWays_NO"])) &&
                string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["WashingWays_ICON"]))).ToList<DataRow>().ForEach(r => r.Delete());
            // Accepting the deletions removes those rows from the table, so the loops below never
            // read fields of a deleted row.
            _DsMain.Tables[MAINTABLE].AcceptChanges();
            // Any remaining row without an icon stops the save; the rows already deleted stay
            // gone.
            if (_DsMain.Tables[MAINTABLE].AsEnumerable().Where<DataRow>(dr => string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["WashingWays_ICON"]))).Count() > 0)
            {
                XtraMessageBox.Show("图片不允许为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;            
            }
            // The loop reads FileContent, so the column is added when it is missing.
            if(!_DsMain.Tables[MAINTABLE].Columns.Contains("FileContent"))
                _DsMain.Tables[MAINTABLE].Columns.Add("FileContent", typeof(Image));
            for (int i = 0; i < _DsMain.Tables[MAINTABLE].Rows.Count; i++)
            {
                DataRow dr = _DsMain.Tables[MAINTABLE].Rows[i];
                String name = ConvertService.ConvertToString(dr["FileName"]);
                // An image is loaded from disk only when FileContent reads as blank and FileName
                // is a rooted path; images picked through the button already have bytes. Any
                // missing or unreadable file, or a No on the size prompt, aborts the whole save
                // before anything is sent.
                if ((dr["FileContent"]==null || String.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["FileContent"]))) && Path.IsPathRooted(name))
                {
                    if (!File.Exists(name))
                    {
                        XtraMessageBox.Show(string.Format("待导入文件{0}不存在。", name), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Image image; 
                    try
                    {
                       image = Image.FromFile(name);
                    }
                    catch (System.Exception)
                    {
                        XtraMessageBox.Show(string.Format("文件{0}格式不正确，文件必须为图片。", name), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (image.Height != image.Width)
                    {
                        if (XtraMessageBox.Show(string.Format("请确认图片{0}尺码正确（长宽必须一致，否则会导致打印样式异常）。",ConvertService.ConvertToString(dr["WashingWays_ICON"])), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No) return;
                    }
                    dr["FileContent"] = GenericCommon.ImageToBytes(image);     
                }
                // Rows still lacking a GUID get one here so every row sent has a key.
                if (String.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["WashingWays_GUID"])))
                    dr["WashingWays_GUID"] = Guid.NewGuid();
            }
            if (_DsMain.Tables[MAINTABLE] == null)
            {
                XtraMessageBox.Show("无数据可保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The whole DataSet goes to SaveWashingWays with the current user id, and the form
                // then returns to Browse.
                WashingWays.SaveWashingWays(GlobalObject.UserID, _DsMain);
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "SaveSucceed", "保存成功！"), "");
                _DsMain.AcceptChanges();
                CurrentEditStatus = EditStatus.Browse;
                SetControlStatus(CurrentEditStatus);
            }
        }

        #region 数据控件事件
        private void dgWashingWays_DataSourceChanged(object sender, EventArgs e)
        {
            // Maps column names to captions. FileName gets a blank caption so the narrow button
            // column shows no header text, and WashingWays_ICON and FileContent share the same
            // caption.
            Dictionary<string, string> dic = new Dictionary<string, string>(){
                                                            {"WashingWays_ICON","图片"},
                                                            {"Description_CN","中文说明"},
                                                            {"Description_EN","英文说明"},
                                                            {"FileName"," "},
                                                            {"WashingWays_NO","洗涤编号"},
                                                            {"FileContent","图片"}
                };
            LanguageManager.GridViewSetCaption(gvWashingWays, "", dic, true);
            // Column fitting runs after the captions are set, so the widths take the caption text
            // into account.
            GenericCommon.GridViewBestFitColumns(gvWashingWays); 
        }

        /// <summary>
        /// Commits the previous row's pending edit first, then fills the new row. It gets a fresh
        /// GUID, the next number, an empty icon name and an empty byte array, so Save will reject
        /// the row until an image is picked.
        /// </summary>
        private void gvWashingWays_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gvWashingWays.PostEditor();
            gvWashingWays.UpdateCurrentRow();
            DataRow dr = gvWashingWays.GetDataRow(e.RowHandle);
            dr["WashingWays_GUID"] = Guid.NewGuid();
            string tmp = "001";
            if (_DsMain != null && _DsMain.Tables[0] != null && _DsMain.Tables[0].Rows.Count > 0 )
            {
                // The maximum is taken over the numbers as strings, so it is right only while
                // numbers share one zero-padded width: "9" would outrank "010". If the maximum
                // does not parse as an integer, the new row keeps "001". Deleted rows are left out.
                string Num = ConvertService.ConvertToString(_DsMain.Tables[0].AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).Max(r => ConvertService.ConvertToString(r["WashingWays_NO"])));
                int no;
                // For example, a maximum of "007" parses to 7 and becomes "008". At "999" the
                // result "1000" is longer than the pad width and is kept as is.
                if (int.TryParse(Num, out no))
                    tmp = (no + 1).ToString().PadLeft(tmp.Length, '0');
            }
            dr["WashingWays_NO"] = tmp;
            dr["WashingWays_ICON"] = string.Empty;
            dr["FileContent"] = new byte[0];
        }

        /// <summary>
        /// Returning true lets the grid delete the row. The check uses the focused row, not the
        /// DeleteRow argument. A row without a GUID is deleted freely; otherwise a non-blank
        /// message from GetGoodsWashingWays is shown and blocks the deletion.
        /// </summary>
        private bool gvWashingWays_BeforeDeleteRow(int DeleteRow)
        {
            //返回true代表可以删除，false代表不能删除 
            DataRow mainRow = gvWashingWays.GetFocusedDataRow(); //获取行  
            string goodsWashgwaysGuid = ConvertService.ConvertToString(mainRow["WashingWays_GUID"]);
            if (string.IsNullOrWhiteSpace(goodsWashgwaysGuid))
                return true;
            string msg = WashingWays.GetGoodsWashingWays(goodsWashgwaysGuid);
            if (!string.IsNullOrWhiteSpace(msg))
            {
                XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base form disposes its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its view, and fills the image list inherited from FormBill with keys
        /// named after toolbar actions. It also wires Load, DataSourceChanged, InitNewRow and
        /// BeforeDeleteRow to the handlers above, so those handlers depend on this running in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WashingWaysForm));
            this.dgWashingWays = new Torvoza.Controls.DevGridControl();
            this.gvWashingWays = new Torvoza.Controls.DevGridView();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWashingWays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWashingWays)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // dgWashingWays
            // 
            this.dgWashingWays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWashingWays.Location = new System.Drawing.Point(0, 31);
            this.dgWashingWays.MainView = this.gvWashingWays;
            this.dgWashingWays.Name = "dgWashingWays";
            this.dgWashingWays.Size = new System.Drawing.Size(632, 395);
            this.dgWashingWays.TabIndex = 4;
            this.dgWashingWays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWashingWays});
            this.dgWashingWays.DataSourceChanged += new System.EventHandler(this.dgWashingWays_DataSourceChanged);
            // 
            // gvWashingWays
            // 
            this.gvWashingWays.AllowAddRow = true;
            this.gvWashingWays.AllowDeleteRow = true;
            this.gvWashingWays.AllowSetEditColumnColor = true;
            this.gvWashingWays.DisplayZeros = false;
            this.gvWashingWays.GridControl = this.dgWashingWays;
            this.gvWashingWays.Name = "gvWashingWays";
            this.gvWashingWays.OptionsView.ColumnAutoWidth = false;
            this.gvWashingWays.OptionsView.RowAutoHeight = true;
            this.gvWashingWays.OptionsView.ShowGroupPanel = false;
            this.gvWashingWays.ShowDeleteMessage = true;
            this.gvWashingWays.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvWashingWays_BeforeDeleteRow);
            this.gvWashingWays.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvWashingWays_InitNewRow);
            // 
            // WashingWaysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.dgWashingWays);
            this.Name = "WashingWaysForm";
            this.Text = "WashingWaysForm";
            this.Load += new System.EventHandler(this.WashingWaysForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWashingWays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWashingWays)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
