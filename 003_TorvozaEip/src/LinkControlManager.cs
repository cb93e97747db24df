/*
 * Turns layout captions, link labels and grid columns into links that open the record named by a
 * data control or cell in its own business form. Each Add overload stores a link in the shared
 * _List table under a string key and hooks mouse events only when that key is new; adding an
 * existing key again only swaps its data control and link type. On a left click, the matching
 * handler finds the key again and reads the id from the data control's Text, a SelectControl's
 * Value or the clicked grid cell. It then finds the owning form and hands all three to OpenForm,
 * which skips blank ids, checks the user's right for the link type and loads the target form from
 * a plugin assembly under the owning form's MDI parent. Layout captions are also underlined and
 * show a hand cursor while the pointer is over them.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

using Torvoza.Fgs.Agent;

using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// Keeps every registered link of one owner in a single table, so one instance can serve
    /// several layouts, labels and grid views. All handlers it attaches point back to this
    /// instance, so the instance must stay alive as long as the controls it watches.
    /// </summary>
    public class LinkControlManager
    {
        /// <summary>
        /// Registers a layout item's caption as a link whose id is the Text of a TextEdit. The
        /// item's Name is the key, so two items with the same name on different layouts share one
        /// entry.
        /// </summary>
        public void Add(LayoutControlItem linkControl, TextEdit dataControl, LinkType linkType)
        {
            string key = linkControl.Name;

            // A new key gets its events and underline here; a known key falls to the else branch,
            // which attaches nothing, so calling Add twice for one item never doubles its MouseUp
            // handler.
            if (!_List.Contains(key))
            {
                LinkControlObject linkControlObject = new LinkControlObject();
                linkControlObject.LinkControl = linkControl;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                // MouseUp on the layout item is what fires the link; linkControl_MouseUp recovers
                // the entry from the item's Name, not from this object reference.
                linkControl.MouseUp += new MouseEventHandler(linkControl_MouseUp);

                // The cast assumes the item's Owner is a LayoutControl. Each new item adds another
                // MouseMove subscription to its layout, and all of them compute the same cursor
                // from the same hit test.
                LayoutControl layControl = (LayoutControl)linkControl.Owner;
                layControl.MouseMove += new MouseEventHandler(layControl_MouseMove);

                // The Font(Font, FontStyle) constructor keeps the family and size but sets the
                // given style as the whole style, so a bold caption becomes plain underlined.
                linkControl.AppearanceItemCaption.Font = new System.Drawing.Font(linkControl.AppearanceItemCaption.Font, System.Drawing.FontStyle.Underline);
            }
            else
            {
                // Re-registration keeps the original LinkControl and only points the link at a new
                // data control and type; the underline and handlers from the first call stay as
                // they were.
                LinkControlObject linkControlObject = (LinkControlObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// Same registration as the TextEdit overload, for a ButtonEdit; the click handler also
        /// reads its id from Text.
        /// </summary>
        public void Add(LayoutControlItem linkControl, ButtonEdit dataControl, LinkType linkType)
        {
            string key = linkControl.Name;

            if (!_List.Contains(key))
            {
                LinkControlObject linkControlObject = new LinkControlObject();
                linkControlObject.LinkControl = linkControl;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                linkControl.MouseUp += new MouseEventHandler(linkControl_MouseUp);

                LayoutControl layControl = (LayoutControl)linkControl.Owner;
                layControl.MouseMove += new MouseEventHandler(layControl_MouseMove);

                linkControl.AppearanceItemCaption.Font = new System.Drawing.Font(linkControl.AppearanceItemCaption.Font, System.Drawing.FontStyle.Underline);
            }
            else
            {
                LinkControlObject linkControlObject = (LinkControlObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// Same registration for a SelectControl; at click time the handler sees the exact
        /// SelectControl type and reads its Value instead of Text.
        /// </summary>
        public void Add(LayoutControlItem linkControl, Torvoza.Controls.SelectControl dataControl, LinkType linkType)
        {
            string key = linkControl.Name;

            if (!_List.Contains(key))
            {
                LinkControlObject linkControlObject = new LinkControlObject();
                linkControlObject.LinkControl = linkControl;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                linkControl.MouseUp += new MouseEventHandler(linkControl_MouseUp);

                LayoutControl layControl = (LayoutControl)linkControl.Owner;
                layControl.MouseMove += new MouseEventHandler(layControl_MouseMove);

                linkControl.AppearanceItemCaption.Font = new System.Drawing.Font(linkControl.AppearanceItemCaption.Font, System.Drawing.FontStyle.Underline);
            }
            else
            {
                LinkControlObject linkControlObject = (LinkControlObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// Registers a WinForms LinkLabel, keyed by its Name, whose click opens the record whose id
        /// is the TextEdit's Text. Labels get no cursor or font handling here, and their entries
        /// are stored as LinkLableObject rather than LinkControlObject.
        /// </summary>
        public void Add(LinkLabel linkLabel, TextEdit dataControl, LinkType linkType)
        {
            string key = linkLabel.Name;
            // TabStop is cleared on every call, including re-registration, so keyboard focus moves
            // past the label.
            linkLabel.TabStop = false;

            if (!_List.Contains(key))
            {
                LinkLableObject linkControlObject = new LinkLableObject();
                linkControlObject.LinkLabel = linkLabel;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                // Only MouseUp is hooked, so the link opens on a mouse release, not on the label's
                // LinkClicked event.
                linkLabel.MouseUp += new MouseEventHandler(linkLabel_MouseUp);
            }
            else
            {
                LinkLableObject linkControlObject = (LinkLableObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// LinkLabel registration whose id comes from a ButtonEdit's Text; otherwise the same as
        /// the TextEdit overload.
        /// </summary>
        public void Add(LinkLabel linkLabel, ButtonEdit dataControl, LinkType linkType)
        {
            string key = linkLabel.Name;
            linkLabel.TabStop = false;

            if (!_List.Contains(key))
            {
                LinkLableObject linkControlObject = new LinkLableObject();
                linkControlObject.LinkLabel = linkLabel;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                linkLabel.MouseUp += new MouseEventHandler(linkLabel_MouseUp);
            }
            else
            {
                LinkLableObject linkControlObject = (LinkLableObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// LinkLabel registration whose id comes from a SelectControl's Value, chosen at click time
        /// by the exact type test in linkLabel_MouseUp.
        /// </summary>
        public void Add(LinkLabel linkLabel, Torvoza.Controls.SelectControl dataControl, LinkType linkType)
        {
            string key = linkLabel.Name;
            linkLabel.TabStop = false;

            if (!_List.Contains(key))
            {
                LinkLableObject linkControlObject = new LinkLableObject();
                linkControlObject.LinkLabel = linkLabel;
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;

                _List.Add(key, linkControlObject);

                linkLabel.MouseUp += new MouseEventHandler(linkLabel_MouseUp);
            }
            else
            {
                LinkLableObject linkControlObject = (LinkLableObject)_List[key];
                linkControlObject.DataControl = dataControl;
                linkControlObject.Type = linkType;
            }
        }

        /// <summary>
        /// Turns grid columns into hyperlink cells; each field name becomes one entry keyed by the
        /// view name and field name. Field names already registered for this view are skipped
        /// entirely, so unlike the control overloads their type is not updated.
        /// </summary>
        public void Add(DevExpress.XtraGrid.Views.Grid.GridView gridView, LinkType[] linkTypes, string[] fieldNames)
        {
            int count = 0;

            bool isSuccess = false;

            foreach (string fieldName in fieldNames)
            {
                // Example: a view named "gvMain" with field "CustID" gives the key
                // "gvMain_CustID", which gridView_RowCellClick rebuilds from the clicked column.
                string key = GenKey(gridView.Name, fieldName);

                if (!_List.Contains(key))
                {
                    LinkControlObject linkControlObject = new LinkControlObject();
                    linkControlObject.GridViewControl = gridView;
                    linkControlObject.FieldName = fieldName;
                    // count advances only for newly added fields, so link types pair with the new
                    // fields in order, not with positions in fieldNames. With fieldNames {A, B,
                    // C}, A already known and linkTypes {X, Y, Z}, B gets X and C gets Y. A field
                    // with no type left keeps the default value 0, which is Customer.
                    if (linkTypes.Length > count)
                    {
                        linkControlObject.Type = linkTypes[count];
                    }

                    _List.Add(key, linkControlObject);

                    DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

                    // Columns[fieldName] is looked up by field name, so the column must already
                    // exist on the view. ShowAlways keeps the hyperlink editor drawn in every
                    // cell, not only in the focused one.
                    gridView.Columns[fieldName].ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    gridView.Columns[fieldName].ColumnEdit = repositoryItemHyperLinkEdit;

                    isSuccess = true;

                    // Incremented only inside the new-key branch; see the pairing rule above.
                    count += 1;
                }
            }

            // The click handler is attached only when a new field was registered. Calling Add
            // again with new fields on the same view keeps a single attachment.
            if (isSuccess)
            {
                gridView.RowCellClick -= new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView_RowCellClick);
                gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView_RowCellClick);
            }
        }

        /// <summary>
        /// Entry for a layout caption or a grid column. Layout entries fill LinkControl and
        /// DataControl; grid entries fill GridViewControl and FieldName. Both fill Type.
        /// </summary>
        private class LinkControlObject
        {
            private DevExpress.XtraLayout.LayoutControlItem _LinkControl;
            public DevExpress.XtraLayout.LayoutControlItem LinkControl
            {
                get { return _LinkControl; }
                set { _LinkControl = value; }
            }

            /// <summary>
            /// Typed as Control so one property holds a TextEdit, ButtonEdit or SelectControl; the
            /// click handlers tell them apart by runtime type.
            /// </summary>
            private Control _DataControl;
            public Control DataControl
            {
                get { return _DataControl; }
                set { _DataControl = value; }
            }

            private LinkType _Type;
            public LinkType Type
            {
                get { return _Type; }
                set { _Type = value; }
            }

            /// <summary>
            /// Set only for grid entries; the grid click handler itself uses the key built from the
            /// clicked column.
            /// </summary>
            private string _FieldName;
            public string FieldName
            {
                get { return _FieldName; }
                set { _FieldName = value; }
            }

            /// <summary>
            /// The grid view of a grid entry, kept with the field name that together formed its
            /// key.
            /// </summary>
            private DevExpress.XtraGrid.Views.Grid.GridView _GridViewControl;
            public DevExpress.XtraGrid.Views.Grid.GridView GridViewControl
            {
                get { return _GridViewControl; }
                set { _GridViewControl = value; }
            }

        }

        /// <summary>
        /// Entry for a LinkLabel, holding the label, its data control and link type. It is a
        /// separate class from LinkControlObject, so linkLabel_MouseUp casts to this type while the
        /// layout and grid handlers cast to the other.
        /// </summary>
        private class LinkLableObject
        {
            private LinkLabel _LinkLabel;
            public LinkLabel LinkLabel
            {
                get { return _LinkLabel; }
                set { _LinkLabel = value; }
            }

            private Control _DataControl;
            public Control DataControl
            {
                get { return _DataControl; }
                set { _DataControl = value; }
            }

            private LinkType _Type;
            public LinkType Type
            {
                get { return _Type; }
                set { _Type = value; }
            }

            private string _FieldName;
            public string FieldName
            {
                get { return _FieldName; }
                set { _FieldName = value; }
            }

            private DevExpress.XtraGrid.Views.Grid.GridView _GridViewControl;
            public DevExpress.XtraGrid.Views.Grid.GridView GridViewControl
            {
                get { return _GridViewControl; }
                set { _GridViewControl = value; }
            }

        }

        /// <summary>
        /// One table for all three kinds of link: keys are item names, label names or GenKey
        /// results, and values are LinkControlObject or LinkLableObject. Each handler casts the
        /// value to the class its own Add overloads stored.
        /// </summary>
        private Hashtable _List = new Hashtable();

        #region 单击的时候产生的事件

        /// <summary>
        /// Handles left clicks on any cell of a view that has at least one registered field; clicks
        /// on unregistered columns build a key that is not in the table and do nothing.
        /// </summary>
        private void gridView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // Uses the clicked column's FieldName and the sender's current Name, so renaming
                // the view after Add breaks the match.
                string key = GenKey(gridView.Name, e.Column.FieldName);

                if (_List.Contains(key))
                {
                    LinkControlObject linkControlObject = (LinkControlObject)_List[key];
                    if (linkControlObject != null)
                    {
                        string id = "";
                        Form ownerForm = null;

                        // The id is the clicked cell's value for this row, turned into a string by
                        // ConvertService.
                        id = ConvertService.ConvertToString(gridView.GetRowCellValue(e.RowHandle, e.Column));
                        // The form that contains the GridControl; OpenForm uses its MdiParent as
                        // the parent of the form it opens.
                        ownerForm = gridView.GridControl.FindForm();
                        OpenForm(linkControlObject.Type, id, ownerForm);
                    }
                }
            }
        }

        #region 桌面上控件

        /// <summary>
        /// Runs on every pointer move over a layout that holds at least one registered caption,
        /// showing a hand cursor over links and the default cursor everywhere else.
        /// </summary>
        private void layControl_MouseMove(object sender, MouseEventArgs e)
        {
            LayoutControl layControl = (LayoutControl)sender;
            // Over empty space the hit test gives no item, which IsLinkControl treats as not a
            // link.
            BaseLayoutItem item = layControl.CalcHitInfo(e.Location).Item;
            
            if (IsLinkControl(item))
            {
                layControl.Cursor = Cursors.Hand;
            }
            else
            {
                layControl.Cursor = Cursors.Default;
                
            }
        }

        /// <summary>
        /// Decides whether a layout item is a link by whether its Name is a key in _List; a null
        /// item gives false.
        /// </summary>
        private bool IsLinkControl(BaseLayoutItem control)
        {
            if (_List != null && control != null)
            {
                string key = control.Name;
                return _List.Contains(key);
            }
            return false;
        }

        /// <summary>
        /// Opens the record for a clicked layout caption. Only the left button counts, and the item
        /// is found again by its Name.
        /// </summary>
        private void linkControl_MouseUp(object sender, MouseEventArgs e)
        {
            // 单击的时候想控件发射产生的事件
            if (e.Button == MouseButtons.Left)
            {
                LayoutControlItem layoutControlItem = (LayoutControlItem)sender;
                string key = layoutControlItem.Name;

                if (_List.Contains(key))
                {
                    LinkControlObject linkControlObject = (LinkControlObject)_List[key];
                    if (linkControlObject != null)
                    {
                        string id = "";
                        Form ownerForm = null;

                        // The test compares exact runtime types, so a class derived from
                        // SelectControl takes the Text branch.
                        if (linkControlObject.DataControl.GetType() == typeof(Torvoza.Controls.SelectControl))
                        {
                            id = ((Torvoza.Controls.SelectControl)linkControlObject.DataControl).Value;
                        }
                        else
                        {
                            id = linkControlObject.DataControl.Text;
                        }

                        // Asks the item's hosted control for its form, which is the owner passed
                        // to OpenForm.
                        ownerForm = layoutControlItem.Control.FindForm();

                        OpenForm(linkControlObject.Type, id, ownerForm);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the record for a clicked LinkLabel, in the same way as the layout handler, but
        /// finds the owning form from the label itself.
        /// </summary>
        private void linkLabel_MouseUp(object sender, MouseEventArgs e)
        {
            // 单击的时候想控件发射产生的事件
            if (e.Button == MouseButtons.Left)
            {
                LinkLabel linkLabel = (LinkLabel)sender;
                string key = linkLabel.Name;

                if (_List.Contains(key))
                {
                    LinkLableObject linkControlObject = (LinkLableObject)_List[key];
                    if (linkControlObject != null)
                    {
                        string id = "";
                        Form ownerForm = null;

                        // Same exact type test as the layout handler: only a SelectControl itself
                        // supplies Value; every other data control supplies Text.
                        if (linkControlObject.DataControl.GetType() == typeof(Torvoza.Controls.SelectControl))
                        {
                            id = ((Torvoza.Controls.SelectControl)linkControlObject.DataControl).Value;
                        }
                        else
                        {
                            id = linkControlObject.DataControl.Text;
                        }

                        // The label's own form gives the MDI parent for the opened form.
                        ownerForm = linkLabel.FindForm();

                        OpenForm(linkControlObject.Type, id, ownerForm);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Selects which target form OpenForm opens. Several names are aliases that share a value,
        /// so OpenForm treats them exactly like the member they equal.
        /// </summary>
        public enum LinkType
        {
            /// <summary>
            /// Customer is 0. CustomerLink and SelectControl are set equal to it, so both reach the
            /// Customer branch in OpenForm.
            /// </summary>
            Customer,
            // The customer link under the name that the order-processing form (105) gives it.
            CustomerLink = Customer,
            /// <summary>
            /// Counting restarts after the alias, so Warehouse is 1 and the list runs up to Demo at
            /// 27.
            /// </summary>
            Warehouse,
            Supplier,
            /// <summary>
            /// Goods has no branch in OpenForm, so a Goods link opens nothing.
            /// </summary>
            Goods,
            Purchase,
            WareArrival,
            WareDelivery,
            WarePuRenotice,
            Renotice,
            ApplyOut,
            WareLoadOut,
            Orders,
            Sorting,
            ShopDealereturn,
            ShopApplyOut,
            ShopLoadOut,
            ShopArrival,
            ShopPuRenotice,
            Apply,
            WMS_ShelftDownAdvice,
            WMS_ShelfUpAdvice,
            PreReceiptNotify,
            PreReceipt,
            PuReturn,
            WareReceiveReturn,
            VIP,
            GiftCard,
            /// <summary>
            /// Demo also has no branch in OpenForm; clicking such a link does nothing.
            /// </summary>
            Demo,
            // The shop receipt form (011) names its links after their controls: a shop selector
            // holds a customer, the transfer-out bill box a shop load-out bill.
            SelectControl = Customer,
            /// <summary>
            /// Equal to ShopLoadOut (15), so a ButtonEdit link goes to the ShopLoadOut branch.
            /// </summary>
            ButtonEdit = ShopLoadOut
        }

        /// <summary>
        /// Trims both parts before joining them with an underscore, so "gvMain " and " CustID"
        /// still give "gvMain_CustID" at both Add time and click time.
        /// </summary>
        private string GenKey(string gridViewName, string fieldName)
        {
            return gridViewName.Trim() + "_" + fieldName.Trim();
        }

        /// <summary>
        /// Opens the form for one record. Each branch checks one or two UI-module rights and, if
        /// they pass, asks BusinessCommon.OpenFormByCheckPlugin for a form by class and assembly
        /// name. The Type array and object array passed with it must stay the same length and in
        /// the same order. Without the right, or for a type with no branch, nothing happens and no
        /// message is shown.
        /// </summary>
        private void OpenForm(LinkType type,  string id, Form ownerForm)
        {
            Form dialogForm = null;
            System.Data.DataTable tableOrders;

            // A blank or whitespace id, such as an empty data control or cell, ends here before
            // any right check.
            if (string.IsNullOrEmpty(id.Trim())) return;

            // The chain of else-if tests compares enum values, so alias members land in the branch
            // of the value they share.
            if (type == LinkType.Warehouse)
            {
                // Warehouse needs the "AWarehouse" right and passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("AWarehouse"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Base.WarehouseForm",
                        "Torvoza.Base.Warehouse.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.Supplier)
            {
                // Supplier loads a class and assembly outside the Torvoza name scheme, passing
                // only the id.
                if (AccessRightManager.IsHaveRightByUIModule("ASupply"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Regent.Supply.FormSupply",
                        "Supply.dll",
                        new Type[] { typeof(string) },
                        new object[] { id }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.Customer)
            {
                // Reached by Customer and by its aliases CustomerLink and SelectControl.
                if (AccessRightManager.IsHaveRightByUIModule("AgentCustomer"))
                {
                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.CustomerForm",
                        "Torvoza.Eip.Customer.dll",
                         new Type[] { typeof(string) },
                        new object[] { id }, 
                        ownerForm.MdiParent,false);
                }
            }
            else if (type == LinkType.Purchase)
            {
                // Purchase passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("WPurchase"))
                {
                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.PurchaseForm",
                        "Torvoza.Eip.Purchase.dll",
                        new Type[] { typeof(string) },
                        new object[] { id }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WareArrival)
            {
                // The right name "Arrival" differs from the link type name WareArrival; only the
                // id is passed.
                if (AccessRightManager.IsHaveRightByUIModule("Arrival"))
                {
                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.WareArrivalForm",
                        "Torvoza.Eip.WareArrival.dll",
                         new Type[] {typeof(string)},
                        new object[]{id},
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WareDelivery)
            {
                // WareDelivery passes the id together with HandleBillType.DirectEdit as the second
                // argument.
                if (AccessRightManager.IsHaveRightByUIModule("Wout"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.WareDeliveryForm",
                        "Torvoza.Eip.WareDelivery.dll",
                        new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) },
                        new object[] { id, Common.HandleBillType.DirectEdit }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WarePuRenotice)
            {
                // WarePuRenotice is the one branch whose first argument is a fixed string and
                // whose id comes second.
                if (AccessRightManager.IsHaveRightByUIModule("WarePuRenotice"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.WarePuRenoticeForm",
                        "Torvoza.Eip.WarePuRenotice.dll",
                         new Type[] {typeof(string),typeof(string)},
                        new object[]{"WarePuRenotice",id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.Renotice)
            {
                // Renotice passes the id with DirectEdit, like WareDelivery.
                if (AccessRightManager.IsHaveRightByUIModule("Renotice"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.RenoticeForm",
                        "Torvoza.Eip.Renotice.dll",
                        new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) },
                        new object[] { id, Common.HandleBillType.DirectEdit }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ApplyOut)
            {
                // ApplyOut passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("ApplyOut"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ApplyOutForm",
                        "Torvoza.Eip.ApplyOut.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WareLoadOut)
            {
                // WareLoadOut is guarded by the "WMoveOut" right.
                if (AccessRightManager.IsHaveRightByUIModule("WMoveOut"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.WareLoadOutForm",
                        "Torvoza.Eip.WareLoadOut.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.Orders)
            {
                //固定值
                tableOrders = Generic.SelectTableDataByID("Orders", "Type", "OrderID", id);

                // The order type is read from the first row and first column of the lookup result,
                // and only the futures value picks the futures screen and right; every other value
                // goes to the reorder screen. An unknown order ID gives an empty table and opens
                // nothing.
                if (tableOrders == null || tableOrders.Rows.Count == 0) return;
                if (tableOrders.Rows[0][0].ToString().Trim() == "期货")
                {
                    // Both order branches open the same form and assembly; the second string
                    // argument names the mode and matches the right that was checked.
                    if (AccessRightManager.IsHaveRightByUIModule("OrderFutures"))
                    {

                        //固定值
                        dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                            "Torvoza.Eip.OrdersForm",
                            "Torvoza.Eip.Orders.dll",
                            new Type[] { typeof(string), typeof(string) },
                            new object[] { id, "OrderFutures" }, 
                            ownerForm.MdiParent, false);
                    }
                }
                else
                {
                    // Every type value other than the futures one lands here, and this branch
                    // needs the "ReNewOrder" right.
                    if (AccessRightManager.IsHaveRightByUIModule("ReNewOrder"))
                    {

                        //固定值
                        dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                            "Torvoza.Eip.OrdersForm",
                            "Torvoza.Eip.Orders.dll",
                            new Type[] { typeof(string), typeof(string) },
                            new object[] { id, "ReNewOrder" },
                        ownerForm.MdiParent, false);
                    }
                }
            }
            else if (type == LinkType.Sorting)
            {
                // Sorting passes the id with DirectEdit.
                if (AccessRightManager.IsHaveRightByUIModule("WSorting"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.SortingForm",
                        "Torvoza.Eip.Sorting.dll",
                        new Type[]{typeof(string),typeof(Torvoza.Common.HandleBillType)},
                        new object[] { id, Common.HandleBillType.DirectEdit }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ShopDealereturn)
            {
                // Either of the two rights is enough to open a shop return.
                if (AccessRightManager.IsHaveRightByUIModule("CShopRtn") || AccessRightManager.IsHaveRightByUIModule("LShopRtn"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ShopDealereturnForm",
                        "Torvoza.Eip.ShopDealereturn.dll",
                        new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) },
                        new object[] { id, Common.HandleBillType.DirectEdit },
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ShopApplyOut)
            {
                // ShopApplyOut passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("ShopApplyOut"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ShopApplyOutForm",
                        "Torvoza.Eip.ShopApplyOut.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ShopLoadOut)
            {
                // Reached by ShopLoadOut and its alias ButtonEdit; either right is enough.
                if (AccessRightManager.IsHaveRightByUIModule("CMoveOut") || AccessRightManager.IsHaveRightByUIModule("LMoveOut"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ShopLoadOutForm",
                        "Torvoza.Eip.ShopLoadOut.dll",
                        new Type[] { typeof(string), typeof(Torvoza.Common.HandleBillType) },
                        new object[] { id, Common.HandleBillType.DirectEdit }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ShopArrival)
            {
                //经销调入
                if (AccessRightManager.IsHaveRightByUIModule("ShopArrivalBySupply"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ShopArrivalForm",
                        "Torvoza.Eip.ShopArrival.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.ShopPuRenotice)
            {
                // ShopPuRenotice is guarded by "ShopRenoticeBySupply" and passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("ShopRenoticeBySupply"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ShopPuRenoticeForm",
                        "Torvoza.Eip.ShopPuRenotice.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.Apply)
            {
                //申请单
                if (AccessRightManager.IsHaveRightByUIModule("Apply"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.ApplyForm",
                        "Torvoza.Eip.Apply.dll",
                         new Type[] {typeof(string), typeof(Torvoza.Common.HandleBillType)},
                        new object[]{id,Common.HandleBillType.DirectEdit}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WMS_ShelftDownAdvice)
            {
                //下架单
                if (AccessRightManager.IsHaveRightByUIModule("WMS_ShelfDownAdvice"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Wms.WMS_ShelftDownAdviceForm",
                        "Torvoza.Wms.WMS_ShelftDownAdvice.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WMS_ShelfUpAdvice)
            {
                //上架单
                if (AccessRightManager.IsHaveRightByUIModule("WMS_ShelfUpAdvice"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Wms.WMS_ShelfUpAdviceForm",
                        "Torvoza.Wms.WMS_ShelfUpAdvice.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.PreReceiptNotify)
            {
                // PreReceiptNotify and PreReceipt load forms from the Torvoza.Wms assemblies.
                if (AccessRightManager.IsHaveRightByUIModule("WMS_PreReceiptNotify"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Wms.PreReceiptNotifyForm",
                        "Torvoza.Wms.PreReceiptNotify.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.PreReceipt)
            {
                // PreReceipt passes only the id.
                if (AccessRightManager.IsHaveRightByUIModule("WMS_PreReceipt"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Wms.PreReceiptForm",
                        "Torvoza.Wms.PreReceipt.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.PuReturn)
            {
                // PuReturn is guarded by "WPurchaseRtn".
                if (AccessRightManager.IsHaveRightByUIModule("WPurchaseRtn"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.PuReturnForm",
                        "Torvoza.Eip.PuReturn.dll",
                        new Type[] { typeof(string) },
                        new object[] { id },
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.WareReceiveReturn)
            {
                //退换货
                if (AccessRightManager.IsHaveRightByUIModule("WReturn"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Eip.WareReceiveReturnForm",
                        "Torvoza.Eip.WareReceiveReturn.dll",
                         new Type[] {typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.VIP)
            {
                // VIP and GiftCard load forms from the Torvoza.Vip assemblies, each guarded by a
                // right of the same name.
                if (AccessRightManager.IsHaveRightByUIModule("VIP"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Vip.UserVIPForm",
                        "Torvoza.Vip.UserVIP.dll",
                         new Type[] { typeof(string) },
                        new object[] { id }, 
                        ownerForm.MdiParent, false);
                }
            }
            else if (type == LinkType.GiftCard)
            {
                // GiftCard is the last branch; any type after it in the chain opens nothing.
                if (AccessRightManager.IsHaveRightByUIModule("GiftCard"))
                {

                    //固定值
                    dialogForm = BusinessCommon.OpenFormByCheckPlugin(
                        "Torvoza.Vip.GiftCardForm",
                        "Torvoza.Vip.GiftCard.dll",
                         new Type[] { typeof(string)},
                        new object[]{id}, 
                        ownerForm.MdiParent, false);
                }
            }
        }

        #endregion
    }
}
