/*
 * Keeps, for the RegentWarehouse SOAP client, a separate list of subscribers for each of
 * twenty-three completion events covering ShopTin, ShopTout, size-cancel and owe-sorting
 * operations. Each private delegate field backs exactly one public event of matching name, and
 * that event's add and remove accessors rebuild the field with Delegate.Combine and
 * Delegate.Remove instead of using compiler-generated accessors. Code outside the class can only
 * subscribe or unsubscribe, while only code inside the class, in any of its partial parts, can
 * read or invoke a field. A field stays null while its event has no subscribers, and every change
 * replaces the field with a new delegate instead of altering the old one.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the multicast delegate behind ShopTinPostCompleted. It starts null and is
        /// replaced, never mutated, on each add or remove, because delegates are immutable and
        /// Combine and Remove return new instances.
        /// </summary>
        private ShopTinPostCompletedEventHandler shopTinPostCompletedHandler;
        
        /// <summary>
        /// Each field has its own distinct delegate type, so a handler written for one event cannot
        /// be attached to another event's list.
        /// </summary>
        private ShopTinGetPrintDataByIDCompletedEventHandler shopTinGetPrintDataByIDCompletedHandler;
        
        private ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler shopTinGetPrintSizeVerticalDataByIDCompletedHandler;
        
        private ShopTinDeliveryIDIsBeQuotedCompletedEventHandler shopTinDeliveryIDIsBeQuotedCompletedHandler;
        
        private ShopTinArrivalIDIsBeQuotedCompletedEventHandler shopTinArrivalIDIsBeQuotedCompletedHandler;
        
        private ShopTinJiZhangCompletedEventHandler shopTinJiZhangCompletedHandler;
        
        private ShopTinBySupplyExportBarcodeDetailCompletedEventHandler shopTinBySupplyExportBarcodeDetailCompletedHandler;
        
        private ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler shopTinBySupplySelectGoodsLabelDataByIDCompletedHandler;
        
        /// <summary>
        /// From here the fields serve the ShopTout events, following the same one-field-per-event
        /// rule as the ShopTin fields above.
        /// </summary>
        private ShopToutPostCompletedEventHandler shopToutPostCompletedHandler;
        
        private ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler shopToutGetPrintSizeVerticalDataByIDCompletedHandler;
        
        private ShopToutSelectForShopTinCompletedEventHandler shopToutSelectForShopTinCompletedHandler;
        
        private ShopToutSelectForShopTinExCompletedEventHandler shopToutSelectForShopTinExCompletedHandler;
        
        private ShopToutJiZhangCompletedEventHandler shopToutJiZhangCompletedHandler;
        
        private ShopToutSelectShopToutGoodsDetailCompletedEventHandler shopToutSelectShopToutGoodsDetailCompletedHandler;
        
        private ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler shopToutGetShopToutAndShopApplyOutDifferenceCompletedHandler;
        
        private ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler shopToutShopApplyOutExistGoodsColorLongSizeCompletedHandler;
        
        private ShopToutShopApplyOutExistGoodsCompletedEventHandler shopToutShopApplyOutExistGoodsCompletedHandler;
        
        private ShopToutSelectGoodsLabelDataByIDCompletedEventHandler shopToutSelectGoodsLabelDataByIDCompletedHandler;
        
        /// <summary>
        /// SizeCacnel is spelled this way in the field, the event and the delegate type alike.
        /// Renaming only one of them would break the pairing the accessors rely on.
        /// </summary>
        private SizeCacnelSelectSizeCancelCompletedEventHandler sizeCacnelSelectSizeCancelCompletedHandler;
        
        private SizeCancelSaveCompletedEventHandler sizeCancelSaveCompletedHandler;
        
        private GetGoodsSizeCancelDataCompletedEventHandler getGoodsSizeCancelDataCompletedHandler;
        
        /// <summary>
        /// The last two fields back the SmartOweSorting events. The Ex variant has its own field,
        /// so subscribing to one does not add a handler to the other's list.
        /// </summary>
        private SmartOweSortingSelectSortingDataCompletedEventHandler smartOweSortingSelectSortingDataCompletedHandler;
        
        private SmartOweSortingSelectSortingDataExCompletedEventHandler smartOweSortingSelectSortingDataExCompletedHandler;
        
        /// <summary>
        /// Explicit accessors store this event's handlers in shopTinPostCompletedHandler rather
        /// than in a hidden compiler field, which lets code in the class reach the same list by its
        /// field name.
        /// </summary>
        public event ShopTinPostCompletedEventHandler ShopTinPostCompleted {
            add {
                // Combine appends value to the end of the invocation list, so handlers run in
                // subscription order when the field is invoked. Combine(null, A) yields A, and
                // Combine(x, null) returns x unchanged, so subscribing null does nothing.
                this.shopTinPostCompletedHandler = ((ShopTinPostCompletedEventHandler)(System.Delegate.Combine(this.shopTinPostCompletedHandler, value)));
            }
            remove {
                // Remove drops the last occurrence of value: with the list [A, B, A], removing A
                // leaves [A, B]. Removing a handler that was never added leaves the list as it is,
                // and removing the only remaining handler sets the field back to null.
                this.shopTinPostCompletedHandler = ((ShopTinPostCompletedEventHandler)(System.Delegate.Remove(this.shopTinPostCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The same add/remove pattern repeats for every event below. When adding an event, change
        /// the field name and the delegate type together, since the cast must match the field's
        /// type.
        /// </summary>
        public event ShopTinGetPrintDataByIDCompletedEventHandler ShopTinGetPrintDataByIDCompleted {
            add {
                // The cast back to the specific handler type is needed because Combine returns the
                // base Delegate type. It cannot fail here, since both operands already have that
                // type or are null.
                this.shopTinGetPrintDataByIDCompletedHandler = ((ShopTinGetPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(this.shopTinGetPrintDataByIDCompletedHandler, value)));
            }
            remove {
                this.shopTinGetPrintDataByIDCompletedHandler = ((ShopTinGetPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(this.shopTinGetPrintDataByIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice here makes it run twice per invocation, and it needs
        /// two removes to be detached fully.
        /// </summary>
        public event ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler ShopTinGetPrintSizeVerticalDataByIDCompleted {
            add {
                this.shopTinGetPrintSizeVerticalDataByIDCompletedHandler = ((ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler)(System.Delegate.Combine(this.shopTinGetPrintSizeVerticalDataByIDCompletedHandler, value)));
            }
            remove {
                // Because each remove assigns a fresh delegate, code that copied the field into a
                // local before this call keeps the old list and can still invoke the handler just
                // removed.
                this.shopTinGetPrintSizeVerticalDataByIDCompletedHandler = ((ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler)(System.Delegate.Remove(this.shopTinGetPrintSizeVerticalDataByIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The Delivery and Arrival variants below are separate events with separate fields, so a
        /// handler must be attached to each one it should follow.
        /// </summary>
        public event ShopTinDeliveryIDIsBeQuotedCompletedEventHandler ShopTinDeliveryIDIsBeQuotedCompleted {
            add {
                this.shopTinDeliveryIDIsBeQuotedCompletedHandler = ((ShopTinDeliveryIDIsBeQuotedCompletedEventHandler)(System.Delegate.Combine(this.shopTinDeliveryIDIsBeQuotedCompletedHandler, value)));
            }
            remove {
                this.shopTinDeliveryIDIsBeQuotedCompletedHandler = ((ShopTinDeliveryIDIsBeQuotedCompletedEventHandler)(System.Delegate.Remove(this.shopTinDeliveryIDIsBeQuotedCompletedHandler, value)));
            }
        }
        
        public event ShopTinArrivalIDIsBeQuotedCompletedEventHandler ShopTinArrivalIDIsBeQuotedCompleted {
            add {
                this.shopTinArrivalIDIsBeQuotedCompletedHandler = ((ShopTinArrivalIDIsBeQuotedCompletedEventHandler)(System.Delegate.Combine(this.shopTinArrivalIDIsBeQuotedCompletedHandler, value)));
            }
            remove {
                this.shopTinArrivalIDIsBeQuotedCompletedHandler = ((ShopTinArrivalIDIsBeQuotedCompletedEventHandler)(System.Delegate.Remove(this.shopTinArrivalIDIsBeQuotedCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Adding null and removing null are both no-ops here, as with every accessor in this
        /// class, so a caller need not check value before subscribing.
        /// </summary>
        public event ShopTinJiZhangCompletedEventHandler ShopTinJiZhangCompleted {
            add {
                this.shopTinJiZhangCompletedHandler = ((ShopTinJiZhangCompletedEventHandler)(System.Delegate.Combine(this.shopTinJiZhangCompletedHandler, value)));
            }
            remove {
                this.shopTinJiZhangCompletedHandler = ((ShopTinJiZhangCompletedEventHandler)(System.Delegate.Remove(this.shopTinJiZhangCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Each accessor touches only its own field, so subscribing to this barcode-export event
        /// leaves the label-data event on the next field unaffected.
        /// </summary>
        public event ShopTinBySupplyExportBarcodeDetailCompletedEventHandler ShopTinBySupplyExportBarcodeDetailCompleted {
            add {
                this.shopTinBySupplyExportBarcodeDetailCompletedHandler = ((ShopTinBySupplyExportBarcodeDetailCompletedEventHandler)(System.Delegate.Combine(this.shopTinBySupplyExportBarcodeDetailCompletedHandler, value)));
            }
            remove {
                this.shopTinBySupplyExportBarcodeDetailCompletedHandler = ((ShopTinBySupplyExportBarcodeDetailCompletedEventHandler)(System.Delegate.Remove(this.shopTinBySupplyExportBarcodeDetailCompletedHandler, value)));
            }
        }
        
        public event ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler ShopTinBySupplySelectGoodsLabelDataByIDCompleted {
            add {
                this.shopTinBySupplySelectGoodsLabelDataByIDCompletedHandler = ((ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler)(System.Delegate.Combine(this.shopTinBySupplySelectGoodsLabelDataByIDCompletedHandler, value)));
            }
            remove {
                this.shopTinBySupplySelectGoodsLabelDataByIDCompletedHandler = ((ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler)(System.Delegate.Remove(this.shopTinBySupplySelectGoodsLabelDataByIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// ShopToutPostCompleted starts with a null field like every other event here, and stays
        /// null until the first non-null handler is added.
        /// </summary>
        public event ShopToutPostCompletedEventHandler ShopToutPostCompleted {
            add {
                this.shopToutPostCompletedHandler = ((ShopToutPostCompletedEventHandler)(System.Delegate.Combine(this.shopToutPostCompletedHandler, value)));
            }
            remove {
                this.shopToutPostCompletedHandler = ((ShopToutPostCompletedEventHandler)(System.Delegate.Remove(this.shopToutPostCompletedHandler, value)));
            }
        }
        
        public event ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler ShopToutGetPrintSizeVerticalDataByIDCompleted {
            add {
                this.shopToutGetPrintSizeVerticalDataByIDCompletedHandler = ((ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler)(System.Delegate.Combine(this.shopToutGetPrintSizeVerticalDataByIDCompletedHandler, value)));
            }
            remove {
                this.shopToutGetPrintSizeVerticalDataByIDCompletedHandler = ((ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler)(System.Delegate.Remove(this.shopToutGetPrintSizeVerticalDataByIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Any code that invokes one of these fields must allow for null first, since calling a
        /// null delegate throws NullReferenceException.
        /// </summary>
        public event ShopToutSelectForShopTinCompletedEventHandler ShopToutSelectForShopTinCompleted {
            add {
                this.shopToutSelectForShopTinCompletedHandler = ((ShopToutSelectForShopTinCompletedEventHandler)(System.Delegate.Combine(this.shopToutSelectForShopTinCompletedHandler, value)));
            }
            remove {
                this.shopToutSelectForShopTinCompletedHandler = ((ShopToutSelectForShopTinCompletedEventHandler)(System.Delegate.Remove(this.shopToutSelectForShopTinCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The Ex event is separate from ShopToutSelectForShopTinCompleted above, with its own
        /// delegate type and field; handlers on one are not copied to the other.
        /// </summary>
        public event ShopToutSelectForShopTinExCompletedEventHandler ShopToutSelectForShopTinExCompleted {
            add {
                this.shopToutSelectForShopTinExCompletedHandler = ((ShopToutSelectForShopTinExCompletedEventHandler)(System.Delegate.Combine(this.shopToutSelectForShopTinExCompletedHandler, value)));
            }
            remove {
                this.shopToutSelectForShopTinExCompletedHandler = ((ShopToutSelectForShopTinExCompletedEventHandler)(System.Delegate.Remove(this.shopToutSelectForShopTinExCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// When a multicast field like this one is invoked and a handler throws, the handlers after
        /// it in the list do not run, so subscription order also decides which handlers are
        /// skipped.
        /// </summary>
        public event ShopToutJiZhangCompletedEventHandler ShopToutJiZhangCompleted {
            add {
                this.shopToutJiZhangCompletedHandler = ((ShopToutJiZhangCompletedEventHandler)(System.Delegate.Combine(this.shopToutJiZhangCompletedHandler, value)));
            }
            remove {
                this.shopToutJiZhangCompletedHandler = ((ShopToutJiZhangCompletedEventHandler)(System.Delegate.Remove(this.shopToutJiZhangCompletedHandler, value)));
            }
        }
        
        public event ShopToutSelectShopToutGoodsDetailCompletedEventHandler ShopToutSelectShopToutGoodsDetailCompleted {
            add {
                this.shopToutSelectShopToutGoodsDetailCompletedHandler = ((ShopToutSelectShopToutGoodsDetailCompletedEventHandler)(System.Delegate.Combine(this.shopToutSelectShopToutGoodsDetailCompletedHandler, value)));
            }
            remove {
                this.shopToutSelectShopToutGoodsDetailCompletedHandler = ((ShopToutSelectShopToutGoodsDetailCompletedEventHandler)(System.Delegate.Remove(this.shopToutSelectShopToutGoodsDetailCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern: Combine on add, Remove on remove, each result cast back and stored in the
        /// matching field.
        /// </summary>
        public event ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler ShopToutGetShopToutAndShopApplyOutDifferenceCompleted {
            add {
                this.shopToutGetShopToutAndShopApplyOutDifferenceCompletedHandler = ((ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler)(System.Delegate.Combine(this.shopToutGetShopToutAndShopApplyOutDifferenceCompletedHandler, value)));
            }
            remove {
                this.shopToutGetShopToutAndShopApplyOutDifferenceCompletedHandler = ((ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler)(System.Delegate.Remove(this.shopToutGetShopToutAndShopApplyOutDifferenceCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// This event and ShopToutShopApplyOutExistGoodsCompleted just below use different fields
        /// and delegate types, even though their names share a prefix.
        /// </summary>
        public event ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler ShopToutShopApplyOutExistGoodsColorLongSizeCompleted {
            add {
                this.shopToutShopApplyOutExistGoodsColorLongSizeCompletedHandler = ((ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler)(System.Delegate.Combine(this.shopToutShopApplyOutExistGoodsColorLongSizeCompletedHandler, value)));
            }
            remove {
                this.shopToutShopApplyOutExistGoodsColorLongSizeCompletedHandler = ((ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler)(System.Delegate.Remove(this.shopToutShopApplyOutExistGoodsColorLongSizeCompletedHandler, value)));
            }
        }
        
        public event ShopToutShopApplyOutExistGoodsCompletedEventHandler ShopToutShopApplyOutExistGoodsCompleted {
            add {
                this.shopToutShopApplyOutExistGoodsCompletedHandler = ((ShopToutShopApplyOutExistGoodsCompletedEventHandler)(System.Delegate.Combine(this.shopToutShopApplyOutExistGoodsCompletedHandler, value)));
            }
            remove {
                this.shopToutShopApplyOutExistGoodsCompletedHandler = ((ShopToutShopApplyOutExistGoodsCompletedEventHandler)(System.Delegate.Remove(this.shopToutShopApplyOutExistGoodsCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// ShopTin and ShopTout each have a SelectGoodsLabelDataByID event, the first under the
        /// ShopTinBySupply prefix. They use different fields and delegate types, so a label handler
        /// must be wired to each side separately.
        /// </summary>
        public event ShopToutSelectGoodsLabelDataByIDCompletedEventHandler ShopToutSelectGoodsLabelDataByIDCompleted {
            add {
                this.shopToutSelectGoodsLabelDataByIDCompletedHandler = ((ShopToutSelectGoodsLabelDataByIDCompletedEventHandler)(System.Delegate.Combine(this.shopToutSelectGoodsLabelDataByIDCompletedHandler, value)));
            }
            remove {
                this.shopToutSelectGoodsLabelDataByIDCompletedHandler = ((ShopToutSelectGoodsLabelDataByIDCompletedEventHandler)(System.Delegate.Remove(this.shopToutSelectGoodsLabelDataByIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Trace: add A gives [A], add B gives [A, B], remove A gives [B], remove B sets the field
        /// back to null.
        /// </summary>
        public event SizeCacnelSelectSizeCancelCompletedEventHandler SizeCacnelSelectSizeCancelCompleted {
            add {
                this.sizeCacnelSelectSizeCancelCompletedHandler = ((SizeCacnelSelectSizeCancelCompletedEventHandler)(System.Delegate.Combine(this.sizeCacnelSelectSizeCancelCompletedHandler, value)));
            }
            remove {
                this.sizeCacnelSelectSizeCancelCompletedHandler = ((SizeCacnelSelectSizeCancelCompletedEventHandler)(System.Delegate.Remove(this.sizeCacnelSelectSizeCancelCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Like the others, this accessor pair holds no lock around reading, combining and writing
        /// the field.
        /// </summary>
        public event SizeCancelSaveCompletedEventHandler SizeCancelSaveCompleted {
            add {
                this.sizeCancelSaveCompletedHandler = ((SizeCancelSaveCompletedEventHandler)(System.Delegate.Combine(this.sizeCancelSaveCompletedHandler, value)));
            }
            remove {
                this.sizeCancelSaveCompletedHandler = ((SizeCancelSaveCompletedEventHandler)(System.Delegate.Remove(this.sizeCancelSaveCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Unsubscribing a handler that was never added here leaves the field unchanged and raises
        /// no error.
        /// </summary>
        public event GetGoodsSizeCancelDataCompletedEventHandler GetGoodsSizeCancelDataCompleted {
            add {
                this.getGoodsSizeCancelDataCompletedHandler = ((GetGoodsSizeCancelDataCompletedEventHandler)(System.Delegate.Combine(this.getGoodsSizeCancelDataCompletedHandler, value)));
            }
            remove {
                this.getGoodsSizeCancelDataCompletedHandler = ((GetGoodsSizeCancelDataCompletedEventHandler)(System.Delegate.Remove(this.getGoodsSizeCancelDataCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Same Combine/Remove pattern as above, storing the result in
        /// smartOweSortingSelectSortingDataCompletedHandler.
        /// </summary>
        public event SmartOweSortingSelectSortingDataCompletedEventHandler SmartOweSortingSelectSortingDataCompleted {
            add {
                this.smartOweSortingSelectSortingDataCompletedHandler = ((SmartOweSortingSelectSortingDataCompletedEventHandler)(System.Delegate.Combine(this.smartOweSortingSelectSortingDataCompletedHandler, value)));
            }
            remove {
                this.smartOweSortingSelectSortingDataCompletedHandler = ((SmartOweSortingSelectSortingDataCompletedEventHandler)(System.Delegate.Remove(this.smartOweSortingSelectSortingDataCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The last event follows the same pattern; its remove below sets
        /// smartOweSortingSelectSortingDataExCompletedHandler back to null once its final handler
        /// is taken off.
        /// </summary>
        public event SmartOweSortingSelectSortingDataExCompletedEventHandler SmartOweSortingSelectSortingDataExCompleted {
            add {
                this.smartOweSortingSelectSortingDataExCompletedHandler = ((SmartOweSortingSelectSortingDataExCompletedEventHandler)(System.Delegate.Combine(this.smartOweSortingSelectSortingDataExCompletedHandler, value)));
            }
            remove {
                this.smartOweSortingSelectSortingDataExCompletedHandler = ((SmartOweSortingSelectSortingDataExCompletedEventHandler)(System.Delegate.Remove(this.smartOweSortingSelectSortingDataExCompletedHandler, value)));
            }
        }
    }
}
