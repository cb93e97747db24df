namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in a private delegate field, here cj, and add and remove
        /// only combine into or take out of that field. The handler list lives in that field, so
        /// the field is the one to read when the call completes.
        /// </summary>
        public event IsDictExistsCompletedEventHandler IsDictExistsCompleted {
            // Delegate += on a field is not atomic, so handlers added from several threads at once
            // can be lost. Subscribe from one thread, or before starting the asynchronous call.
            add { cj += value; }
            // Removing a handler that was never added leaves the list unchanged, and removing the
            // last handler sets the field back to null. Code that raises the event therefore has
            // to check for null first.
            remove { cj -= value; }
        }
        
        /// <summary>
        /// Each event owns its own field, so clearing or replacing one list never touches another.
        /// Give any new event a fresh field and do not reuse one from this sequence.
        /// </summary>
        public event GetSizeClassListCompletedEventHandler GetSizeClassListCompleted {
            add { ck += value; }
            remove { ck -= value; }
        }
        
        public event GetSizeTypeListCompletedEventHandler GetSizeTypeListCompleted {
            add { cl += value; }
            remove { cl -= value; }
        }
        
        public event GetBrandListByUserCompletedEventHandler GetBrandListByUserCompleted {
            add { cm += value; }
            remove { cm -= value; }
        }
        
        public event MustBuisnessManIDCompletedEventHandler MustBuisnessManIDCompleted {
            add { cn += value; }
            remove { cn -= value; }
        }
        
        public event GetOptionsCompletedEventHandler GetOptionsCompleted {
            add { co += value; }
            remove { co -= value; }
        }
        
        public event SaveOptionsCompletedEventHandler SaveOptionsCompleted {
            add { cp += value; }
            remove { cp -= value; }
        }
        
        public event GetGoodsPictureUrlCompletedEventHandler GetGoodsPictureUrlCompleted {
            add { cq += value; }
            remove { cq -= value; }
        }
        
        public event SaveModeCompletedEventHandler SaveModeCompleted {
            add { cr += value; }
            remove { cr -= value; }
        }
        
        public event IsExistsModeCompletedEventHandler IsExistsModeCompleted {
            add { cs += value; }
            remove { cs -= value; }
        }
        
        public event GetModeListCompletedEventHandler GetModeListCompleted {
            add { ct += value; }
            remove { ct -= value; }
        }
        
        public event GetFreightCorpCompletedEventHandler GetFreightCorpCompleted {
            add { cu += value; }
            remove { cu -= value; }
        }
        
        public event GetFreightModeCompletedEventHandler GetFreightModeCompleted {
            add { cv += value; }
            remove { cv -= value; }
        }
        
        public event GetGoodsPriceCompletedEventHandler GetGoodsPriceCompleted {
            add { cw += value; }
            remove { cw -= value; }
        }
        
        public event GetPurchasePriceCompletedEventHandler GetPurchasePriceCompleted {
            add { cx += value; }
            remove { cx -= value; }
        }
        
        /// <summary>
        /// Handlers added here stay attached to this client instance after the call finishes. When
        /// the client is reused, drop them through remove so the next call does not invoke them
        /// twice.
        /// </summary>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { cy += value; }
            remove { cy -= value; }
        }
        
        public event DemoCompletedEventHandler DemoCompleted {
            add { cz += value; }
            remove { cz -= value; }
        }
        
        public event IsExistObjectCompletedEventHandler IsExistObjectCompleted {
            add { da += value; }
            remove { da -= value; }
        }
        
        public event IsExistGoodsCompletedEventHandler IsExistGoodsCompleted {
            add { db += value; }
            remove { db -= value; }
        }
        
        public event IsExistBarcodeCompletedEventHandler IsExistBarcodeCompleted {
            add { dc += value; }
            remove { dc -= value; }
        }
        
        public event GetRightAddListEx3CompletedEventHandler GetRightAddListEx3Completed {
            add { dd += value; }
            remove { dd -= value; }
        }
        
        public event IsExistColumnCompletedEventHandler IsExistColumnCompleted {
            add { de += value; }
            remove { de -= value; }
        }
        
        public event GetPasswordHistoryMaxBuildDateCompletedEventHandler GetPasswordHistoryMaxBuildDateCompleted {
            add { df += value; }
            remove { df -= value; }
        }
        
        public event VerifyPasswordHistoryCompletedEventHandler VerifyPasswordHistoryCompleted {
            add { dg += value; }
            remove { dg -= value; }
        }
        
        public event GetUnitPriceByRetailCompletedEventHandler GetUnitPriceByRetailCompleted {
            add { dh += value; }
            remove { dh -= value; }
        }
        
        public event GetMaxCheckBillIdCompletedEventHandler GetMaxCheckBillIdCompleted {
            add { di += value; }
            remove { di -= value; }
        }
        
        /// <summary>
        /// The add and remove pattern matches every other event in this part, and a new event
        /// should keep to it.
        /// </summary>
        public event IsLockedCompletedEventHandler IsLockedCompleted {
            add { dj += value; }
            remove { dj -= value; }
        }
        
        public event GetPriceByRetailCompletedEventHandler GetPriceByRetailCompleted {
            add { dk += value; }
            remove { dk -= value; }
        }
    }
}
