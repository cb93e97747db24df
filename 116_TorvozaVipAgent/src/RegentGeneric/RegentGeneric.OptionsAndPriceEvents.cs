/*
 * Declares the completion events of the RegentGeneric SOAP client proxy, which derives from
 * SoapHttpClientProtocol; there are 28, one for each service operation. Every event uses explicit
 * add and remove accessors that combine into, or take out of, a delegate field named after the
 * event with Event appended. Those fields hold all of the subscriber state, so any code that
 * raises a completion reads the matching field. No accessor here raises an event or calls the
 * service.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in a private delegate field, here IsDictExistsCompletedEvent, and add and remove
        /// only combine into or take out of that field. The handler list lives in that field, so
        /// the field is the one to read when the call completes.
        /// </summary>
        public event IsDictExistsCompletedEventHandler IsDictExistsCompleted {
            // Adding null leaves the field unchanged, because delegate combination ignores a null
            // operand. Adding the same handler twice puts it in the list twice, so it runs twice
            // for each raise of the event.
            add { IsDictExistsCompletedEvent += value; }
            // Removal takes out only the last matching entry: if handler h was added twice, one
            // remove leaves one h in the list. Removing a handler that was never added leaves the
            // list unchanged and throws nothing. Removing the only handler sets the field back to
            // null.
            remove { IsDictExistsCompletedEvent -= value; }
        }
        
        /// <summary>
        /// The accessors must name the field of this event's own delegate type. If two events
        /// pointed at one field, they would share a single handler list.
        /// </summary>
        public event GetSizeClassListCompletedEventHandler GetSizeClassListCompleted {
            add { GetSizeClassListCompletedEvent += value; }
            remove { GetSizeClassListCompletedEvent -= value; }
        }
        
        public event GetSizeTypeListCompletedEventHandler GetSizeTypeListCompleted {
            add { GetSizeTypeListCompletedEvent += value; }
            remove { GetSizeTypeListCompletedEvent -= value; }
        }
        
        public event GetBrandListByUserCompletedEventHandler GetBrandListByUserCompleted {
            add { GetBrandListByUserCompletedEvent += value; }
            remove { GetBrandListByUserCompletedEvent -= value; }
        }
        
        /// <summary>
        /// The event and its field keep the operation's name exactly as spelled, so subscribers
        /// must use that spelling.
        /// </summary>
        public event MustBuisnessManIDCompletedEventHandler MustBuisnessManIDCompleted {
            add { MustBuisnessManIDCompletedEvent += value; }
            remove { MustBuisnessManIDCompletedEvent -= value; }
        }
        
        public event GetOptionsCompletedEventHandler GetOptionsCompleted {
            add { GetOptionsCompletedEvent += value; }
            remove { GetOptionsCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Subscribing to SaveOptionsCompleted changes only SaveOptionsCompletedEvent, never
        /// GetOptionsCompletedEvent, even though the two operations are related.
        /// </summary>
        public event SaveOptionsCompletedEventHandler SaveOptionsCompleted {
            add { SaveOptionsCompletedEvent += value; }
            remove { SaveOptionsCompletedEvent -= value; }
        }
        
        public event GetGoodsPictureUrlCompletedEventHandler GetGoodsPictureUrlCompleted {
            add { GetGoodsPictureUrlCompletedEvent += value; }
            remove { GetGoodsPictureUrlCompletedEvent -= value; }
        }
        
        public event SaveModeCompletedEventHandler SaveModeCompleted {
            add { SaveModeCompletedEvent += value; }
            remove { SaveModeCompletedEvent -= value; }
        }
        
        public event IsExistsModeCompletedEventHandler IsExistsModeCompleted {
            add { IsExistsModeCompletedEvent += value; }
            remove { IsExistsModeCompletedEvent -= value; }
        }
        
        public event GetModeListCompletedEventHandler GetModeListCompleted {
            add { GetModeListCompletedEvent += value; }
            remove { GetModeListCompletedEvent -= value; }
        }
        
        public event GetFreightCorpCompletedEventHandler GetFreightCorpCompleted {
            add { GetFreightCorpCompletedEvent += value; }
            remove { GetFreightCorpCompletedEvent -= value; }
        }
        
        public event GetFreightModeCompletedEventHandler GetFreightModeCompleted {
            add { GetFreightModeCompletedEvent += value; }
            remove { GetFreightModeCompletedEvent -= value; }
        }
        
        /// <summary>
        /// Each event has its own handler delegate type. A single method can subscribe to several
        /// of these events only if its signature fits each of those delegate types.
        /// </summary>
        public event GetGoodsPriceCompletedEventHandler GetGoodsPriceCompleted {
            add { GetGoodsPriceCompletedEvent += value; }
            remove { GetGoodsPriceCompletedEvent -= value; }
        }
        
        public event GetPurchasePriceCompletedEventHandler GetPurchasePriceCompleted {
            add { GetPurchasePriceCompletedEvent += value; }
            remove { GetPurchasePriceCompletedEvent -= value; }
        }
        
        /// <summary>
        /// A subscribed handler, and any object it is bound to, stays reachable for as long as this
        /// client object does, unless the handler is removed.
        /// </summary>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { WriteLogCompletedEvent += value; }
            remove { WriteLogCompletedEvent -= value; }
        }
        
        public event DemoCompletedEventHandler DemoCompleted {
            add { DemoCompletedEvent += value; }
            remove { DemoCompletedEvent -= value; }
        }
        
        public event IsExistObjectCompletedEventHandler IsExistObjectCompleted {
            add { IsExistObjectCompletedEvent += value; }
            remove { IsExistObjectCompletedEvent -= value; }
        }
        
        public event IsExistGoodsCompletedEventHandler IsExistGoodsCompleted {
            add { IsExistGoodsCompletedEvent += value; }
            remove { IsExistGoodsCompletedEvent -= value; }
        }
        
        public event IsExistBarcodeCompletedEventHandler IsExistBarcodeCompleted {
            add { IsExistBarcodeCompletedEvent += value; }
            remove { IsExistBarcodeCompletedEvent -= value; }
        }
        
        /// <summary>
        /// The Ex3 suffix is part of the operation name, so this event is distinct from any other
        /// operation with a similar base name.
        /// </summary>
        public event GetRightAddListEx3CompletedEventHandler GetRightAddListEx3Completed {
            add { GetRightAddListEx3CompletedEvent += value; }
            remove { GetRightAddListEx3CompletedEvent -= value; }
        }
        
        public event IsExistColumnCompletedEventHandler IsExistColumnCompleted {
            add { IsExistColumnCompletedEvent += value; }
            remove { IsExistColumnCompletedEvent -= value; }
        }
        
        public event GetPasswordHistoryMaxBuildDateCompletedEventHandler GetPasswordHistoryMaxBuildDateCompleted {
            add { GetPasswordHistoryMaxBuildDateCompletedEvent += value; }
            remove { GetPasswordHistoryMaxBuildDateCompletedEvent -= value; }
        }
        
        public event VerifyPasswordHistoryCompletedEventHandler VerifyPasswordHistoryCompleted {
            add { VerifyPasswordHistoryCompletedEvent += value; }
            remove { VerifyPasswordHistoryCompletedEvent -= value; }
        }
        
        public event GetUnitPriceByRetailCompletedEventHandler GetUnitPriceByRetailCompleted {
            add { GetUnitPriceByRetailCompletedEvent += value; }
            remove { GetUnitPriceByRetailCompletedEvent -= value; }
        }
        
        public event GetMaxCheckBillIdCompletedEventHandler GetMaxCheckBillIdCompleted {
            add { GetMaxCheckBillIdCompletedEvent += value; }
            remove { GetMaxCheckBillIdCompletedEvent -= value; }
        }
        
        public event IsLockedCompletedEventHandler IsLockedCompleted {
            add { IsLockedCompletedEvent += value; }
            remove { IsLockedCompletedEvent -= value; }
        }
        
        /// <summary>
        /// This is the last completion event here, and it follows the same combine-and-remove
        /// pattern on GetPriceByRetailCompletedEvent.
        /// </summary>
        public event GetPriceByRetailCompletedEventHandler GetPriceByRetailCompleted {
            add { GetPriceByRetailCompletedEvent += value; }
            remove { GetPriceByRetailCompletedEvent -= value; }
        }
    }
}
