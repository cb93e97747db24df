/*
 * Declares public events on a partial SOAP client class derived from SoapHttpClientProtocol, one
 * per remote operation name, each typed by its own delegate. The events are field-like, so each
 * holds a delegate list that starts null and grows as callers subscribe with +=. Raising an event
 * that has no subscribers throws a NullReferenceException unless the raiser checks for null first.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event is a separate delegate field, so subscribing to one does not affect the
        /// others. A handler added twice with += runs twice, and each -= removes one copy.
        /// </summary>
        public event CustomerExchangeGetcPureturnTableCompletedEventHandler CustomerExchangeGetcPureturnTableCompleted;
        
        public event CustomerExchangeGetColorSizeQuantityCompletedEventHandler CustomerExchangeGetColorSizeQuantityCompleted;
        
        /// <summary>
        /// These events share a stem and differ only by suffix, yet each keeps its own handler
        /// list, so a handler attached to one is not called for the others.
        /// </summary>
        public event CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideCompleted;
        
        public event CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompleted;
        
        public event CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompleted;
        
        public event CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompleted;
        
        public event CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventHandler CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompleted;
        
        /// <summary>
        /// Handlers run in the order they were subscribed, on whatever thread raises the event, so
        /// code that touches UI or shared state must marshal or lock itself.
        /// </summary>
        public event CustomerPerformanceGuideSaveCompletedEventHandler CustomerPerformanceGuideSaveCompleted;
        
        public event CustomerVipExFindTokenCoilCompletedEventHandler CustomerVipExFindTokenCoilCompleted;
        
        public event CustomerVipExFindTokenCoilByVipCompletedEventHandler CustomerVipExFindTokenCoilByVipCompleted;
        
        public event CustomerVipExGetVipInfoExCompletedEventHandler CustomerVipExGetVipInfoExCompleted;
        
        public event CustomerVipExFindCompletedEventHandler CustomerVipExFindCompleted;
        
        /// <summary>
        /// Subscribe before starting the matching call, because a handler added after the event has
        /// fired does not receive that result.
        /// </summary>
        public event CustomerVipFindByPageIndexCompletedEventHandler CustomerVipFindByPageIndexCompleted;
        
        public event CustomerVipFindCountCompletedEventHandler CustomerVipFindCountCompleted;
    }
}
