/*
 * Builds and manages a DevExpress toolbar of record buttons for bill forms, keyed by the integer
 * value of each ToolbarItems member stored as the button Id. InitToolbar or one of its preset
 * wrappers must run first, because every later lookup finds buttons by scanning the bar's links
 * for a matching Id. The form then calls SetBarItemStatus and the post and charge helpers to
 * switch buttons on or off. SetBarItemEnable is the single path for enabling: it combines the
 * requested state with the access right that SetBarItemAccessRight stores in each item's Tag. The
 * navigation handlers move either a grid or the form's CurrencyManager and then refresh the
 * arrows.
 */
using System;

using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraLayout;
using Torvoza.Core;

namespace Torvoza.Controls
{
    /// <summary>
    /// Holds no record data itself; it reads the owning form through barTool.Manager.Form, so the
    /// bar must belong to a FormBill or every status method fails on the cast.
    /// </summary>
    public class ToolbarManager
    {
        /// <summary>
        /// The toolbar that every ToolbarItems lookup, insert and status change works on.
        /// </summary>
        private Bar barTool;
        /// <summary>
        /// The status bar that the StatusbarItems overload of GetBarItem searches.
        /// </summary>
        private Bar barStatus;
        /// <summary>
        /// The image source for button glyphs; images are looked up by the enum member's name, so a
        /// key must match the member name exactly.
        /// </summary>
        private ImageList imgLstToolbar;
        /// <summary>
        /// Chooses how Import behaves: when true, Import is a drop-down with a batch entry and an
        /// online entry; when false, it is a plain button that is enabled or disabled as a whole.
        /// </summary>
        private bool m_IsBatchImport;
        /// <summary>
        /// The first handler list taken from the Print button's "DelgPostHandle" event; it is
        /// captured once and re-attached whenever the Print button has data to print again.
        /// </summary>
        private Delegate dlgtPostHandler = null;

        /// <summary>
        /// Write-only; swapping the bar after InitToolbar leaves every lookup pointed at the new
        /// bar, which holds none of the buttons that InitToolbar created.
        /// </summary>
        public Bar Toolbar
        {
            set { barTool = value; }
        }

        /// <summary>
        /// Read both while building the Import button and on every status update, so set it before
        /// InitToolbar, or the Import button will lack the drop-down that SetImportMenuEnable
        /// expects.
        /// </summary>
        public bool IsBatchImport
        {
            set { m_IsBatchImport = value; }
        }

        /// <summary>
        /// 創建實例
        /// </summary>
        /// <param name="toolbar"></param>
        public ToolbarManager(Bar toolbar, ImageList imgList, Bar statusBar)
        {
            // The fields are reset before they are assigned, so batch import defaults to true
            // unless the version check below turns it off.
            barTool = null;
            barStatus = null;
            imgLstToolbar = null;
            m_IsBatchImport = true;
            dlgtPostHandler = null;

            barTool = toolbar;
            imgLstToolbar = imgList;
            barStatus = statusBar;

            // When the application's product version string begins with "3.0", Import is built as
            // a plain button with no batch or online drop-down.
            if (Application.ProductVersion.Substring(0, 3) == "3.0") m_IsBatchImport = false;
        }

        /// <summary>
        /// 指定Toolbar的按鈕
        /// </summary>
        /// <param name="items"></param>
        public void InitToolbar(ToolbarItems[] items, ToolbarItems[] barItemsGroup)
        {
            BarButtonItem barItem = null;

            // Buttons are created in array order; each one gets its caption from GetToolbarString,
            // a glyph keyed by the enum name and its enum value as Id, and then the
            // member-specific wiring below.
            foreach (ToolbarItems item in items)
            {
                barItem = InsertToolBarItem(
                    barTool,
                    GetToolbarString(item),
                    imgLstToolbar.Images[item.ToString()],
                    null,
                    item);

                // Only the four navigation buttons and Exit get their click logic here; the other
                // buttons are only built and styled, and their click handlers must be attached
                // elsewhere.
                if (item == ToolbarItems.First)
                {
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_First_TestItemClick);
                }
                else if (item == ToolbarItems.Next)
                {
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_Next_TestItemClick);
                }
                else if (item == ToolbarItems.Previous)
                {
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_Previous_TestItemClick);
                }
                else if (item == ToolbarItems.Last)
                {
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_Last_TestItemClick);
                }
                else if (item == ToolbarItems.Exit)
                {
                    barItem.ItemClick += new ItemClickEventHandler(barButtonItem_Exit_TestItemClick);
                }
                else if (item == ToolbarItems.Print)
                {
                    // The first entry prints the delivery note; the second is marked by
                    // Description "BTN_BARCODE", and that marker is how IsPrintLabelMenu picks out
                    // the label entry for separate access rights.
                    barItem.ButtonStyle = BarButtonStyle.DropDown;
                    PopupMenu pmInOut = new PopupMenu(barTool.Manager);
                    barItem.DropDownControl = pmInOut;

                    BarButtonItem barSubItem;

                    barSubItem = new BarButtonItem();
                    ///列印發貨單
                    barSubItem.Caption = "列印發貨單";
                    pmInOut.AddItem(barSubItem);

                    barSubItem = new BarButtonItem();
                    ///列印貨品標籤
                    barSubItem.Caption = "列印貨品標籤";
                    barSubItem.Description = "BTN_BARCODE";
                    pmInOut.AddItem(barSubItem);
                }
                else if (item == ToolbarItems.Copy)
                {
                    // The copy button drops down a menu that a form fills with its own entries
                    // (050 puts its two imports there).
                    barItem.ButtonStyle = BarButtonStyle.DropDown;
                    barItem.DropDownControl = new PopupMenu(barTool.Manager);
                }
                else if (item == ToolbarItems.Save)
                {
                    // CausesValidation, together with the handler below, makes a click on Save
                    // first move focus away from the control being edited, so that control's
                    // validation runs.
                    barItem.CausesValidation = true;
                    barItem.ItemClick += new ItemClickEventHandler(barItem_ItemClick);
                }
                else if (item == ToolbarItems.Export)
                {
                    barItem.ButtonStyle = BarButtonStyle.DropDown;
                    PopupMenu pmInOut = new PopupMenu(barTool.Manager);
                    barItem.DropDownControl = pmInOut;

                    BarButtonItem barSubItem;

                    barSubItem = new BarButtonItem();
                    ///匯出簡單資料
                    barSubItem.Caption = "匯出簡單資料";
                    pmInOut.AddItem(barSubItem);

                    barSubItem = new BarButtonItem();
                    ///匯出完整資料
                    barSubItem.Caption = "匯出完整資料";
                    pmInOut.AddItem(barSubItem);
                }

                else if (item == ToolbarItems.Import && m_IsBatchImport)
                {
                    // The order of these two entries matters: SetImportMenuEnable addresses them
                    // by position, index 0 for batch and index 1 for online.
                    barItem.ButtonStyle = BarButtonStyle.DropDown;

                    PopupMenu pmInOut = new PopupMenu(barTool.Manager);
                    barItem.DropDownControl = pmInOut;

                    BarButtonItem barSubItem;

                    ///分批匯入
                    barSubItem = new BarButtonItem();
                    barSubItem.Caption = "分批匯入";
                    pmInOut.AddItem(barSubItem);

                    ///線上匯入
                    barSubItem = new BarButtonItem();
                    barSubItem.Caption = "線上匯入";
                    pmInOut.AddItem(barSubItem);
                }
            }

            // Each listed member that exists on the bar gets BeginGroup on its first link, which
            // draws a separator before it. For example, the normal preset's group of New, Save,
            // Print, Import and Exit splits the bar into navigation, editing, output and exit
            // sections. Members missing from the bar are skipped.
            if (barItemsGroup != null)
            {
                foreach (ToolbarItems item in barItemsGroup)
                {
                    BarItem groupItem = GetBarItem(item);
                    if (groupItem != null)
                    {
                        groupItem.Links[0].BeginGroup = true;
                    }
                }
            }
        }

        private void barItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves focus forward from the active control so that leaving it fires that control's
            // validation before the save goes ahead.
            Form activeForm = (Form)e.Item.Manager.Form;
            activeForm.SelectNextControl(activeForm.ActiveControl, true, false, true, true);
        }

        /// <summary>
        ///   得到工具條按鍵的標題
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string GetToolbarString(ToolbarItems e)
        {
            // Members with no case here, such as the four navigation members, get an empty
            // caption, so those buttons show only their glyph.
            string strText = "";
            switch (e)
            {
                case ToolbarItems.New:
                    strText = "新增";
                    break;
                case ToolbarItems.Modify:
                    strText = "修改";
                    break;
                case ToolbarItems.Delete:
                    strText = "刪除";
                    break;
                case ToolbarItems.Save:
                    strText = "保存";
                    break;
                case ToolbarItems.Cancel:
                    strText = "放棄";
                    break;
                case ToolbarItems.Barcode:
                    strText = "條碼生成";
                    break;
                case ToolbarItems.Print:
                    strText = "打印";
                    break;
                case ToolbarItems.Post:
                    strText = "審核";
                    break;
                case ToolbarItems.Import:
                    strText = "匯入";
                    break;
                case ToolbarItems.Export:
                    strText = "匯出";
                    break;
                case ToolbarItems.Exit:
                    strText = "退出";
                    break;
                case ToolbarItems.GoodsSize:
                    strText = "尺碼管理";
                    break;
                case ToolbarItems.Copy:
                    strText = "複製";
                    break;
                case ToolbarItems.AssignSize:
                    strText = "分配尺碼";
                    break;
                case ToolbarItems.Disabled:
                    strText = "作廢";
                    break;
                case ToolbarItems.Charge:
                    strText = "掛賬";
                    break;
            }

            return strText;
        }

        /// <summary>
        /// 取得工具條按鍵
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public BarItem GetBarItem(ToolbarItems item)
        {
            // A linear scan that returns the first link whose Id equals the enum value, or null if
            // no button has that Id. Every SetBarItemEnable call on a missing button turns into a
            // no-op through this null.
            foreach (BarItemLink link in barTool.ItemLinks)
            {
                if (link.Item.Id == (int)item)
                {
                    return link.Item;
                }
            }

            return null;
        }

        /// <summary>
        /// 取得狀態欄按鍵
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public BarItem GetBarItem(StatusbarItems item)
        {
            // The same Id match as the toolbar overload, but run against the status bar and its
            // StatusbarItems values.
            foreach (BarItemLink link in barStatus.ItemLinks)
            {
                if (link.Item.Id == (int)item)
                {
                    return link.Item;
                }
            }

            return null;
        }

        /// <summary>
        /// 指定標準Toolbar按鈕樣式
        /// </summary>
        public void InitToolbarNormal()
        {
            // Full preset; Import's form depends on m_IsBatchImport at the time of the call.
            InitToolbar(new ToolbarItems[]{
                    ToolbarItems.First,
                    ToolbarItems.Previous,
                    ToolbarItems.Next,
                    ToolbarItems.Last,
                    ToolbarItems.New,
                    ToolbarItems.Modify,
                    ToolbarItems.Delete,
                    ToolbarItems.Save,
                    ToolbarItems.Cancel,
                    ToolbarItems.Print,
                    ToolbarItems.Post,
                    ToolbarItems.Import,
                    ToolbarItems.Export,
                    ToolbarItems.Barcode, //第一组完
                    ToolbarItems.Exit
                },
                   new ToolbarItems[]{
                    ToolbarItems.New,
                    ToolbarItems.Save,
                    ToolbarItems.Print,
                    ToolbarItems.Import,
                    ToolbarItems.Exit
                   });
        }

        /// <summary>
        /// 指定標準Toolbar按鈕樣式
        /// </summary>
        public void InitToolbarNormal2()
        {
            // The same as the normal preset without Import, Export and Barcode; the group list
            // drops Import to match.
            InitToolbar(new ToolbarItems[]{
                    ToolbarItems.First,
                    ToolbarItems.Previous,
                    ToolbarItems.Next,
                    ToolbarItems.Last,
                    ToolbarItems.New,
                    ToolbarItems.Modify,
                    ToolbarItems.Delete,
                    ToolbarItems.Save,
                    ToolbarItems.Cancel,
                    ToolbarItems.Print,
                    ToolbarItems.Post,
                    ToolbarItems.Exit
                },
                   new ToolbarItems[]{
                    ToolbarItems.New,
                    ToolbarItems.Save,
                    ToolbarItems.Print,
                    ToolbarItems.Exit
                   });
        }

        /// <summary>
        /// 指定原料、成品、配件基本資料Toolbar按鈕樣式
        /// </summary>
        public void InitToolbarBase2()
        {
            // Has no Print button, so none of the Print drop-down handling in SetBarItemEnable
            // ever runs for forms that use this preset.
            InitToolbar(new ToolbarItems[]{
                    ToolbarItems.First,
                    ToolbarItems.Previous,
                    ToolbarItems.Next,
                    ToolbarItems.Last,
                    ToolbarItems.New,
                    ToolbarItems.Modify,
                    ToolbarItems.Delete,
                    ToolbarItems.Save,
                    ToolbarItems.Cancel,
                    ToolbarItems.Post,
                    ToolbarItems.Exit
                },
                   new ToolbarItems[]{
                    ToolbarItems.New,
                    ToolbarItems.Save,
                    ToolbarItems.Post,
                    ToolbarItems.Exit
                   });
        }

        /// <summary>
        /// 指定基本資料Toolbar按鈕樣式
        /// </summary>
        public void InitToolbarBase()
        {
            // Has Print and Export but no Post, so the post-related status methods find no Post
            // button and skip those steps.
            InitToolbar(new ToolbarItems[]{
                    ToolbarItems.First,
                    ToolbarItems.Previous,
                    ToolbarItems.Next,
                    ToolbarItems.Last,
                    ToolbarItems.New,
                    ToolbarItems.Modify,
                    ToolbarItems.Delete,
                    ToolbarItems.Save,
                    ToolbarItems.Cancel,
                    ToolbarItems.Print,
                    ToolbarItems.Export,
                    ToolbarItems.Exit
                },
                   new ToolbarItems[]{
                    ToolbarItems.New,
                    ToolbarItems.Save,
                    ToolbarItems.Exit
                   });
        }

        /// <summary>
        /// 插入工具按鍵
        /// </summary>
        /// <param name="barTool"></param>
        /// <param name="caption"></param>
        /// <param name="img"></param>
        /// <param name="beforeBarItem"></param>
        /// <returns></returns>
        public BarButtonItem InsertToolBarItem(Bar barTool, string caption, Image img, BarItem beforeBarItem, ToolbarItems item)
        {
            // Builds a button with an explicit caption and image; the Id is what makes it findable
            // later through GetBarItem.
            BarButtonItem barItem = new BarButtonItem();
            barItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barItem.Caption = caption;
            barItem.Glyph = img;
            barItem.Id = (int)item;

            // Anchors the new button at the first link of beforeBarItem when one is given;
            // InitToolbar always passes null.
            barTool.InsertItem(
                beforeBarItem == null ? null : beforeBarItem.Links[0],
                barItem);

            return barItem;
        }

        /// <summary>
        /// 插入工具按鍵
        /// </summary>
        /// <param name="beforeItem"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public BarButtonItem InsertToolBarItem(ToolbarItems beforeItem, ToolbarItems item)
        {
            // Inserts a single button by enum after setup, using the bar's existing button for
            // beforeItem as the anchor; if that button is absent, the anchor is null.
            BarItem existItem = GetBarItem(beforeItem);

            BarButtonItem barItem = new BarButtonItem();
            barItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barItem.Caption = GetToolbarString(item);
            // Unlike InitToolbar, the glyph is set only when the image list holds the key, so a
            // member with no image gets a caption-only button.
            if (imgLstToolbar.Images.ContainsKey(item.ToString()))
                barItem.Glyph = imgLstToolbar.Images[item.ToString()];
            barItem.Id = (int)item;

            barTool.InsertItem(
                existItem == null ? null : existItem.Links[0],
                barItem);

            // Repeats InitToolbar's Import drop-down so that a button added later still has the
            // two positional entries that SetImportMenuEnable relies on.
            if (item == ToolbarItems.Import && m_IsBatchImport)
            {
                barItem.ButtonStyle = BarButtonStyle.DropDown;

                PopupMenu pmInOut = new PopupMenu(barTool.Manager);
                barItem.DropDownControl = pmInOut;

                BarButtonItem barSubItem;

                ///分批匯入
                barSubItem = new BarButtonItem();
                barSubItem.Caption = "分批匯入";
                pmInOut.AddItem(barSubItem);

                ///線上匯入
                barSubItem = new BarButtonItem();
                barSubItem.Caption = "線上匯入";
                pmInOut.AddItem(barSubItem);
            }

            return barItem;
        }

        /// <summary>
        /// 插入狀態欄按鍵
        /// </summary>
        /// <param name="barTool"></param>
        /// <param name="caption"></param>
        /// <param name="img"></param>
        /// <param name="beforeBarItem"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public BarStaticItem InsertToolBarItem(Bar barTool, string caption, Image img, BarItem beforeBarItem, StatusbarItems item)
        {
            // The status-bar form of the insert: it makes a static, non-clickable item whose Id is
            // a StatusbarItems value.
            BarStaticItem barItem = new BarStaticItem();
            barItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barItem.Caption = caption;
            barItem.Glyph = img;
            barItem.Id = (int)item;

            barTool.InsertItem(
                beforeBarItem == null ? null : beforeBarItem.Links[0],
                barItem);

            return barItem;
        }

        private void barButtonItem_Next_TestItemClick(object sender, ItemClickEventArgs e)
        {
            // The cast assumes the bar's form is a FormBill. The early return on a null
            // DataManager also applies to grid forms, so with no data manager the click does
            // nothing and the arrows are not refreshed.
            FormBill theForm = (FormBill)e.Item.Manager.Form;

            CurrencyManager dataManager = theForm.DataManager;
            if (theForm.DataManager == null)
                return;

            // The check compares the direct base type, so only forms that derive straight from
            // FormBillEx move their grid; FormBillEx itself, or a deeper subclass, falls through
            // to the CurrencyManager path.
            if (theForm.GetType().BaseType.Equals(typeof(FormBillEx)))
            {
                FormBillEx buyBill = (FormBillEx)theForm;
                buyBill.devGridView1.MoveNext();
            }
            else
            {
                // Moves the binding position one row forward; SetNavigationStatus then reads the
                // new position to decide which arrows stay enabled.
                dataManager.Position++;
            }

            this.SetNavigationStatus();
        }

        private void barButtonItem_First_TestItemClick(object sender, ItemClickEventArgs e)
        {
            FormBill theForm = (FormBill)e.Item.Manager.Form;

            CurrencyManager dataManager = theForm.DataManager;
            if (theForm.DataManager == null)
                return;

            if (theForm.GetType().BaseType.Equals(typeof(FormBillEx)))
            {
                FormBillEx buyBill = (FormBillEx)theForm;
                buyBill.devGridView1.MoveFirst();
            }
            else
            {
                // Position 0 is the first row, which is why SetNavigationStatus then disables
                // First and Previous.
                dataManager.Position = 0;
            }
            this.SetNavigationStatus();
        }

        private void barButtonItem_Previous_TestItemClick(object sender, ItemClickEventArgs e)
        {
            FormBill theForm = (FormBill)e.Item.Manager.Form;

            CurrencyManager dataManager = theForm.DataManager;
            if (theForm.DataManager == null)
                return;

            if (theForm.GetType().BaseType.Equals(typeof(FormBillEx)))
            {
                FormBillEx buyBill = (FormBillEx)theForm;
                buyBill.devGridView1.MovePrev();
            }
            else
            {
                dataManager.Position--;
            }

            this.SetNavigationStatus();
        }

        private void barButtonItem_Last_TestItemClick(object sender, ItemClickEventArgs e)
        {
            FormBill theForm = (FormBill)e.Item.Manager.Form;

            CurrencyManager dataManager = theForm.DataManager;
            if (theForm.DataManager == null)
                return;

            if (theForm.GetType().BaseType.Equals(typeof(FormBillEx)))
            {
                FormBillEx buyBill = (FormBillEx)theForm;
                buyBill.devGridView1.MoveLast();
            }
            else
            {
                // With 5 rows this sets position 4, which SetNavigationStatus recognises as the
                // end and disables Next and Last.
                dataManager.Position = dataManager.Count - 1;
            }

            this.SetNavigationStatus();
        }

        /// <summary>
        /// Static because it needs no manager state; it closes the form that owns the toolbar.
        /// </summary>
        private static void barButtonItem_Exit_TestItemClick(object sender, ItemClickEventArgs e)
        {
            FormBill theForm = (FormBill)e.Item.Manager.Form;
            theForm.Close();
        }

        /// <summary>
        /// 設置導航條的狀態
        /// </summary>
        public void SetNavigationStatus()
        {
            // Turns all four arrows on and then turns off the ones that do not apply. No data
            // disables all four; position 0 or below disables First and Previous; the last row
            // disables Next and Last. For example, with 1 row at position 0, both rules apply and
            // all four are disabled.
            FormBill activeForm = (FormBill)barTool.Manager.Form;
            CurrencyManager dataManager = activeForm.DataManager;
            int position = 0;
            // Grid forms use the grid's focused row handle as the position, while the empty check
            // further down still uses the form's DataManager in both cases.
            if (activeForm.GetType().BaseType.Equals(typeof(FormBillEx)))
            {
                FormBillEx BillEx = (FormBillEx)activeForm;
                position = BillEx.devGridView1.FocusedRowHandle;
            }
            else if (dataManager != null)
            {
                position = dataManager.Position;
            }

            BarItem barItem = GetBarItem(ToolbarItems.First);
            BarItem barItem2 = GetBarItem(ToolbarItems.Previous);
            BarItem barItem3 = GetBarItem(ToolbarItems.Next);
            BarItem barItem4 = GetBarItem(ToolbarItems.Last);
            ///第一筆
            SetBarItemEnable(ToolbarItems.First, true);
            ///上一筆
            SetBarItemEnable(ToolbarItems.Previous, true);
            ///下一筆
            SetBarItemEnable(ToolbarItems.Next, true);
            ///最後
            SetBarItemEnable(ToolbarItems.Last, true);

            if ((dataManager == null) || (dataManager.Count == 0))
            {
                ///第一筆
                SetBarItemEnable(ToolbarItems.First, false);
                ///上一筆
                SetBarItemEnable(ToolbarItems.Previous, false);
                ///下一筆
                SetBarItemEnable(ToolbarItems.Next, false);
                ///最後
                SetBarItemEnable(ToolbarItems.Last, false);
            }
            else
            {
                // Using "<= 0" also covers a negative grid row handle, which is treated as being
                // at the start.
                if (position <= 0)
                {
                    ///第一筆
                    SetBarItemEnable(ToolbarItems.First, false);
                    ///上一筆
                    SetBarItemEnable(ToolbarItems.Previous, false);
                }

                // Grid forms measure the end against the grid's RowCount rather than the
                // DataManager's Count, because the focused row handle indexes the grid.
                if (activeForm.GetType().BaseType.Equals(typeof(FormBillEx)))
                {
                    FormBillEx BillEx = (FormBillEx)activeForm;
                    if (BillEx.devGridView1.FocusedRowHandle == (BillEx.devGridView1.RowCount - 1))
                    {
                        ///下一筆
                        SetBarItemEnable(ToolbarItems.Next, false);
                        ///最後
                        SetBarItemEnable(ToolbarItems.Last, false);
                    }
                }
                else
                {
                    if (position == dataManager.Count - 1)
                    {
                        ///下一筆
                        SetBarItemEnable(ToolbarItems.Next, false);
                        ///最後
                        SetBarItemEnable(ToolbarItems.Last, false);
                    }
                }
            }
        }

        /// <summary>
        /// 設置匯入選單的可用狀態
        /// </summary>
        /// <param name="editStatus"></param>
        private void SetImportMenuEnable(FormBill.EditStatus editStatus, bool enable)
        {
            // Only acts when Import was built as a drop-down. In Browse, only the online entry
            // (index 1) can be on; in any other status, only the batch entry (index 0). Either way
            // the entry also needs the Import button's Tag right.
            BarItem barItemImport = GetBarItem(ToolbarItems.Import);
            if (barItemImport != null)
            {
                PopupMenu pmInOut = (PopupMenu)((BarButtonItem)barItemImport).DropDownControl;
                if (pmInOut != null)
                {
                    if (editStatus == FormBill.EditStatus.Browse)
                    {
                        ///分批匯入
                        if (pmInOut.ItemLinks.Count > 0) pmInOut.ItemLinks[0].Item.Enabled = false;
                        ///線上匯入
                        if (pmInOut.ItemLinks.Count > 1) pmInOut.ItemLinks[1].Item.Enabled = enable && (ConvertService.ConvertToBool(barItemImport.Tag));
                    }
                    else
                    {
                        ///分批匯入
                        if (pmInOut.ItemLinks.Count > 0) pmInOut.ItemLinks[0].Item.Enabled = enable && (ConvertService.ConvertToBool(barItemImport.Tag));
                        ///線上匯入
                        if (pmInOut.ItemLinks.Count > 1) pmInOut.ItemLinks[1].Item.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 依編輯狀態設置標準Toolbar按鈕可用狀態
        /// </summary>
        /// <param name="editStatus"></param>
        public void SetFunctionStatusToolbarNormal(FormBill.EditStatus editStatus)
        {
            // Any status that is Browse, or whose value is at or above NoEditHasData, counts as
            // not editing; this depends on the enum's numeric order, so inserting new statuses
            // changes which side they land on. Not editing enables New and the data-dependent
            // buttons and turns off Save, Cancel and Barcode. Editing reverses this and turns off
            // navigation.
            Bar barbar = barTool;
            FormBill theForm = (FormBill)barbar.Manager.Form;
            CurrencyManager dataManager = theForm.DataManager;
            BarItem barItemPost = GetBarItem(ToolbarItems.Post);

            //未處於編輯狀態
            if (editStatus == FormBill.EditStatus.Browse || editStatus >= FormBill.EditStatus.NoEditHasData)
            {
                ///新增
                SetBarItemEnable(ToolbarItems.New, true);

                bool isEnabled = false;
                bool isDataWindowEmpty = false;
                // An empty or missing data manager leaves Modify, Delete, Post, AssignSize, Copy
                // and Export disabled, while New and Print stay enabled.
                if ((dataManager == null) || (dataManager.Count == 0))
                {
                    isEnabled = false;
                    isDataWindowEmpty = true;

                    ///審核初期為False
                    SetBarItemEnable(ToolbarItems.Post, false);
                    SetBarItemEnable(ToolbarItems.Charge, false);
                }
                else
                {
                    isEnabled = true;
                }

                ///修改
                SetBarItemEnable(ToolbarItems.Modify, isEnabled);

                ///刪除
                SetBarItemEnable(ToolbarItems.Delete, isEnabled);

                ///保存
                SetBarItemEnable(ToolbarItems.Save, false);

                ///放棄
                SetBarItemEnable(ToolbarItems.Cancel, false);

                ///條碼生成
                SetBarItemEnable(ToolbarItems.Barcode, false);

                ///打印
                SetBarItemEnable(ToolbarItems.Print, true);

                ///審核
                SetBarItemEnable(ToolbarItems.Post, !isDataWindowEmpty);

                ///指定貨號
                SetBarItemEnable(ToolbarItems.GoodsSize, false);

                ///分配尺碼
                SetBarItemEnable(ToolbarItems.AssignSize, !isDataWindowEmpty);

                ///複製
                SetBarItemEnable(ToolbarItems.Copy, !isDataWindowEmpty);

                ///匯入
                if (!m_IsBatchImport) SetBarItemEnable(ToolbarItems.Import, false);
                else SetImportMenuEnable(editStatus, true);

                ///匯出
                SetBarItemEnable(ToolbarItems.Export, !isDataWindowEmpty);
            }
            else  ///處於編輯狀態
            {
                ///新增
                SetBarItemEnable(ToolbarItems.New, false);

                ///修改
                SetBarItemEnable(ToolbarItems.Modify, false);

                ///刪除
                SetBarItemEnable(ToolbarItems.Delete, false);

                ///打印
                SetBarItemEnable(ToolbarItems.Print, false);

                ///匯出
                SetBarItemEnable(ToolbarItems.Export, true);

                ///複製
                SetBarItemEnable(ToolbarItems.Copy, false);

                ///保存
                SetBarItemEnable(ToolbarItems.Save, true);

                ///放棄
                SetBarItemEnable(ToolbarItems.Cancel, true);

                ///條碼生成
                SetBarItemEnable(ToolbarItems.Barcode, true);

                ///指定貨號
                SetBarItemEnable(ToolbarItems.GoodsSize, true);

                ///作廢
                SetBarItemEnable(ToolbarItems.Disabled, false);

                ///掛賬
                SetBarItemEnable(ToolbarItems.Charge, false);

                ///審核
                SetBarItemEnable(ToolbarItems.Post, false);

                ///匯入
                if (!m_IsBatchImport) SetBarItemEnable(ToolbarItems.Import, true);
                else SetImportMenuEnable(editStatus, true);

                ///第一筆
                SetBarItemEnable(ToolbarItems.First, false);
                ///上一筆
                SetBarItemEnable(ToolbarItems.Previous, false);
                ///下一筆
                SetBarItemEnable(ToolbarItems.Next, false);
                ///最後
                SetBarItemEnable(ToolbarItems.Last, false);
            }
        }

        /// <summary>
        /// 設置審核的資訊按鍵狀態
        /// </summary>
        /// <param name="isPost"></param>
        public void SetBarItemStatusByPost(bool isPost)
        {
            // Posted records lock Post, Modify and Delete, but only on bars that have a Post
            // button. Unposted records with data get Post enabled only in Browse. Disabled and
            // Charge are enabled only when there is data and the record is posted.
            BarItem barItemPost = GetBarItem(ToolbarItems.Post);

            Bar barbar = barTool;
            FormBill theForm = (FormBill)barbar.Manager.Form;
            CurrencyManager dataManager = theForm.DataManager;

            // Empty means the DataManager is null or has zero rows; the non-short-circuit "&" used
            // below still gives false for "!isEmpty & isPost" whenever either side is false.
            bool isEmpty = false;
            if ((dataManager == null) || (dataManager.Count == 0))
            {
                isEmpty = true;
            }

            //審核過了
            if (isPost)
            {
                if (barItemPost != null)
                {
                    SetBarItemEnable(ToolbarItems.Post, false);
                    SetBarItemEnable(ToolbarItems.Modify, false);
                    SetBarItemEnable(ToolbarItems.Delete, false);
                }
            }
            else
            {
                if (!isEmpty)
                {
                    if (barItemPost != null)
                    {
                        bool blnPost = false;
                        // Outside Browse, for example while editing, Post stays disabled even for
                        // an unposted record.
                        if (theForm.CurrentEditStatus == FormBill.EditStatus.Browse) blnPost = true;
                        SetBarItemEnable(ToolbarItems.Post, blnPost);
                    }
                }
            }

            ///作廢
            SetBarItemEnable(ToolbarItems.Disabled, !isEmpty & isPost);
            ///掛賬
            SetBarItemEnable(ToolbarItems.Charge, !isEmpty & isPost);
        }

        /// <summary>
        /// 設置掛帳的資訊按鍵狀態
        /// </summary>
        /// <param name="isPost"></param>
        public void SetBarItemStatusByCharge(bool isChareg, bool isPost)
        {
            // Returns at once on bars without a Charge button. Otherwise the caption is reset to
            // 掛賬 on every call, so a record that is no longer charged loses the 收回 caption set by
            // an earlier call.
            BarItem barItemCharge = GetBarItem(ToolbarItems.Charge);
            if (barItemCharge == null) return;

            Bar barbar = barTool;
            FormBill theForm = (FormBill)barbar.Manager.Form;
            CurrencyManager dataManager = theForm.DataManager;

            bool isEmpty = false;
            if ((dataManager == null) || (dataManager.Count == 0))
            {
                isEmpty = true;
            }

            //原為掛帳 改為Barcaption改為收回
            barItemCharge.Caption = "掛賬";
            // A charged record shows 收回 and locks Charge, Modify and Delete.
            if (isChareg)
            {
                if (barItemCharge != null)
                {
                    barItemCharge.Caption = "收回";
                    SetBarItemEnable(ToolbarItems.Charge, false);
                    SetBarItemEnable(ToolbarItems.Modify, false);
                    SetBarItemEnable(ToolbarItems.Delete, false);
                }
            }
            else
            {
                // An uncharged record with data that is posted gets Charge enabled, except while
                // the form is in Modify status.
                if (!isEmpty & isPost)
                {
                    if (barItemCharge != null)
                    {
                        if (theForm.CurrentEditStatus == FormBill.EditStatus.Modify)
                            SetBarItemEnable(ToolbarItems.Charge, false);
                        else
                            SetBarItemEnable(ToolbarItems.Charge, true);
                    }
                }
            }
        }

        /// <summary>
        /// 設置按鍵可用
        /// </summary>
        /// <param name="item"></param>
        /// <param name="enabled"></param>
        public void SetBarItemEnable(ToolbarItems item, bool enabled)
        {
            // The single gate for enabling a button: a non-null Tag is treated as an access right
            // and ANDed with the request, so a button whose right is false stays disabled no
            // matter what the status methods ask. A null Tag means no right was recorded, and the
            // request is used as given.
            BarItem barItem = GetBarItem(item);
            if (barItem != null)
            {
                if ((barItem.Tag != null))
                {
                    barItem.Enabled = enabled && (ConvertService.ConvertToBool(barItem.Tag));
                }
                else
                {
                    barItem.Enabled = enabled;
                }

                // Print is handled apart because its drop-down entries and click behaviour depend
                // on whether there is data, not only on the requested state.
                if (item == ToolbarItems.Print)
                {
                    Bar barbar = barTool;
                    FormBill theForm = (FormBill)barbar.Manager.Form;
                    CurrencyManager dataManager = theForm.DataManager;

                    bool isEmpty = false;
                    if ((dataManager == null) || (dataManager.Count == 0))
                    {
                        isEmpty = true;
                    }

                    // The label entry follows its own Tag right. The other entries also need rows,
                    // so the delivery note cannot be chosen on an empty data set.
                    PopupMenu pmInOut = (PopupMenu)((BarButtonItem)barItem).DropDownControl;
                    foreach (BarItemLink barItemLink in pmInOut.ItemLinks)
                    {
                        if (IsPrintLabelMenu(barItemLink.Item))
                        {
                            barItemLink.Item.Enabled = enabled && (ConvertService.ConvertToBool(barItemLink.Item.Tag));
                        }
                        else
                        {
                            barItemLink.Item.Enabled = enabled && (!isEmpty);
                        }
                    }

                    // Strips the handlers on the "DelgPostHandle" event (capturing them the first
                    // time). With no data, clicking Print then only opens the drop-down; with
                    // data, the captured handlers are re-attached.
                    SetEventRegisterStatus(barItem, "DelgPostHandle", true);
                    if (isEmpty)
                    {
                        // The detaching above took off the one that an earlier call added.
                        barItem.ItemClick += new ItemClickEventHandler(ToolbarManager_ItemClick);
                    }
                    else
                    {
                        // The restore path re-adds the handlers captured from the first strip, so
                        // print handlers added after that first capture are not what gets
                        // restored.
                        SetEventRegisterStatus(barItem, "DelgPostHandle", false);
                    }
                }
            }
        }

        private void ToolbarManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the Print drop-down at the cursor. It assumes the clicked item is a
            // BarButtonItem whose DropDownControl is a PopupMenu, as InitToolbar sets up for
            // Print.
            PopupMenu pmInOut = (PopupMenu)((BarButtonItem)e.Item).DropDownControl;
            pmInOut.ShowPopup(Control.MousePosition);
        }

        private void SetEventRegisterStatus(BarItem item, string eventName, bool enable)
        {
            // Reads a private event key by reflection. The "Events" property and the static field
            // named eventName are looked up two base types above the item's runtime type, and the
            // key is then used to pull the delegate out of the item's EventHandlerList.
            if (item == null) return;
            if (String.IsNullOrEmpty(eventName)) return;

            BindingFlags bindingFlags = (BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Instance);
            BindingFlags eventBindingFlags = (BindingFlags.NonPublic | BindingFlags.Static);

            Type objType = item.GetType().BaseType.BaseType;
            PropertyInfo pptEventsInfo = objType.GetProperty("Events", bindingFlags);
            System.ComponentModel.EventHandlerList eventHandlerList = (EventHandlerList)pptEventsInfo.GetValue(item, null);

            FieldInfo dlgtFieldInfo = null;
            // The field name match ignores case; if no field matches, the method does nothing.
            foreach (FieldInfo fieldInfo in objType.GetFields(eventBindingFlags))
            {
                if (fieldInfo.Name.Equals(eventName, StringComparison.OrdinalIgnoreCase))
                {
                    dlgtFieldInfo = fieldInfo;
                    break;
                }
            }

            if (dlgtFieldInfo == null) return;

            Delegate dlgt = null;
            if (enable)
            {
                // Removal mode takes whatever is registered now and keeps the first non-null
                // result in dlgtPostHandler for later restoring.
                dlgt = (Delegate)eventHandlerList[dlgtFieldInfo.GetValue(item)];

                if (dlgtPostHandler == null) dlgtPostHandler = dlgt;
            }
            else
            {
                // Restore mode works from the captured delegate; if nothing has been captured yet,
                // the early return below leaves the event untouched.
                dlgt = dlgtPostHandler;
            }
            // No handlers to strip, or none captured yet to restore.
            if (dlgt == null) return;

            // Each delegate in the invocation list is removed one by one. In restore mode this
            // removes the captured handlers before adding them back, so repeated restores do not
            // stack duplicate handlers.
            EventInfo eventInfo = objType.GetEvent(eventName);
            foreach (Delegate currentDlg in dlgt.GetInvocationList())
                eventInfo.RemoveEventHandler(item, currentDlg);

            if (!enable)
            {
                eventInfo.AddEventHandler(item, dlgtPostHandler);
            }
        }

        public void SetBarItemAccessRight(ToolbarItems item, bool isHaveRight)
        {
            // Records the right in Tag, where SetBarItemEnable reads it. The right only takes
            // effect on the next SetBarItemEnable call for that button.
            BarItem barItem = GetBarItem(item);
            if (barItem == null) return;

            // For Print, the right is written only to the label entry of the drop-down; the Print
            // button's own Tag stays unset, so the button itself is never blocked by this right.
            if (item != ToolbarItems.Print)
            {
                barItem.Tag = isHaveRight;
            }
            else
            {
                PopupMenu pmInOut = (PopupMenu)((BarButtonItem)barItem).DropDownControl;
                if (pmInOut != null)
                {
                    foreach (BarItemLink barItemLink in pmInOut.ItemLinks)
                    {
                        if (IsPrintLabelMenu(barItemLink.Item))
                        {
                            barItemLink.Item.Tag = isHaveRight;
                        }
                    }
                }
            }
        }

        private bool IsPrintLabelMenu(BarItem item)
        {
            // Identifies the label-printing entry by its Description marker, set in InitToolbar,
            // using a case-insensitive match.
            if (item.Description.Equals("BTN_BARCODE", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 依狀態指定按鍵可用不可用
        /// </summary>
        /// <param name="editStatus"></param>
        public void SetBarItemStatus(FormBill.EditStatus editStatus)
        {
            // The order matters: navigation runs first, and in edit status the function pass then
            // turns the arrows off. Running them the other way round would let SetNavigationStatus
            // turn the arrows back on during editing.
            SetNavigationStatus();
            SetFunctionStatusToolbarNormal(editStatus);
        }
        /// <summary>
        /// Turns off only the barcode button, leaving every other button as it is.
        /// </summary>
        public void SetBarItemStatusChargeModify()
        {
            ///條碼生成
            SetBarItemEnable(ToolbarItems.Barcode, false);
        }
    }
}
