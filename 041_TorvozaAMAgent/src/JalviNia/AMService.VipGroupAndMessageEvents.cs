/*
 * Exposes twenty-seven completion events on a SOAP client proxy, covering VIP group, customer
 * service, product, QR code and message operations. Each event uses explicit add and remove
 * accessors that forward to its own delegate field, named like the event with an Event suffix, so
 * that field holds the invocation list that subscribers build. These members only manage
 * subscriptions: none of them starts a request or invokes a handler.
 */
namespace Torvoza.AM.Agent.JalviNia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetAPPVIPGroupCompletedEventHandler GetAPPVIPGroupCompleted {
            // Adding combines the handler onto the end of the backing field's invocation list.
            // Subscribing handler A twice gives the list A, A, so A runs twice each time the field
            // is invoked.
            add { GetAPPVIPGroupCompletedEvent += value; }
            // Removal drops only the last matching entry, so one removal turns A, A into A.
            // Removing a handler that was never added leaves the field unchanged, and removing the
            // only handler sets the field back to null.
            remove { GetAPPVIPGroupCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAPPVIPGroupDetailCompletedEventHandler GetAPPVIPGroupDetailCompleted {
            // An event with no subscribers is a null field, not an empty list, so any code that
            // invokes one of these fields has to allow for null.
            add { GetAPPVIPGroupDetailCompletedEvent += value; }
            remove { GetAPPVIPGroupDetailCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ModifyAppVIPGroupCompletedEventHandler ModifyAppVIPGroupCompleted {
            // Each event pairs with exactly one field of its own delegate type. If an accessor
            // named the wrong field, subscribers would silently receive another operation's
            // completion or none at all.
            add { ModifyAppVIPGroupCompletedEvent += value; }
            remove { ModifyAppVIPGroupCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event DeleteAppVIPGroupCompletedEventHandler DeleteAppVIPGroupCompleted {
            add { DeleteAppVIPGroupCompletedEvent += value; }
            remove { DeleteAppVIPGroupCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAPPVIPBirthDateRemindCompletedEventHandler GetAPPVIPBirthDateRemindCompleted {
            // Outside the class, the event keyword permits only += and -=. Callers cannot invoke
            // the event or overwrite the field, so handler lists change only through these
            // accessors.
            add { GetAPPVIPBirthDateRemindCompletedEvent += value; }
            remove { GetAPPVIPBirthDateRemindCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetBuyersCountCompletedEventHandler GetBuyersCountCompleted {
            // Handlers run in subscription order. A handler that relies on another having run
            // first must be added after it.
            add { GetBuyersCountCompletedEvent += value; }
            remove { GetBuyersCountCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAppDictsTypeCompletedEventHandler GetAppDictsTypeCompleted {
            add { GetAppDictsTypeCompletedEvent += value; }
            remove { GetAppDictsTypeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserCustomerServiceCompletedEventHandler UserCustomerServiceCompleted {
            add { UserCustomerServiceCompletedEvent += value; }
            remove { UserCustomerServiceCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AddCustomerServiceCompletedEventHandler AddCustomerServiceCompleted {
            // The add, use and update customer service events are separate members with separate
            // fields. A handler attached to one never sees the other two complete.
            add { AddCustomerServiceCompletedEvent += value; }
            remove { AddCustomerServiceCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UpdateUserCustomerServiceCompletedEventHandler UpdateUserCustomerServiceCompleted {
            add { UpdateUserCustomerServiceCompletedEvent += value; }
            remove { UpdateUserCustomerServiceCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AllReplyCompletedEventHandler AllReplyCompleted {
            add { AllReplyCompletedEvent += value; }
            remove { AllReplyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAllProduct2CompletedEventHandler GetAllProduct2Completed {
            // An event whose name ends in 2 is unrelated to any similarly named event without the
            // suffix; subscribing to one does not subscribe to the other.
            add { GetAllProduct2CompletedEvent += value; }
            remove { GetAllProduct2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetQrCodeCompletedEventHandler GetQrCodeCompleted {
            add { GetQrCodeCompletedEvent += value; }
            remove { GetQrCodeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetNewMsgCompletedEventHandler GetNewMsgCompleted {
            add { GetNewMsgCompletedEvent += value; }
            remove { GetNewMsgCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetVipMsgByAccountNoCompletedEventHandler GetVipMsgByAccountNoCompleted {
            add { GetVipMsgByAccountNoCompletedEvent += value; }
            remove { GetVipMsgByAccountNoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessageCompletedEventHandler SendTextMessageCompleted {
            add { SendTextMessageCompletedEvent += value; }
            remove { SendTextMessageCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessage2CompletedEventHandler SendTextMessage2Completed {
            // SendTextMessage2Completed keeps its own list, apart from SendTextMessageCompleted,
            // so code that wants both outcomes must subscribe to each.
            add { SendTextMessage2CompletedEvent += value; }
            remove { SendTextMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessageMassCompletedEventHandler SendTextMessageMassCompleted {
            add { SendTextMessageMassCompletedEvent += value; }
            remove { SendTextMessageMassCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendGroupTextMessage2CompletedEventHandler SendGroupTextMessage2Completed {
            add { SendGroupTextMessage2CompletedEvent += value; }
            remove { SendGroupTextMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendNewGroupTextMessage2CompletedEventHandler SendNewGroupTextMessage2Completed {
            add { SendNewGroupTextMessage2CompletedEvent += value; }
            remove { SendNewGroupTextMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event NewSendTextMessageCompletedEventHandler NewSendTextMessageCompleted {
            // NewSendTextMessageCompleted is likewise independent of the other text message events
            // despite the similar name.
            add { NewSendTextMessageCompletedEvent += value; }
            remove { NewSendTextMessageCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMessageStatusCompletedEventHandler GetMessageStatusCompleted {
            add { GetMessageStatusCompletedEvent += value; }
            remove { GetMessageStatusCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendImageMessage2CompletedEventHandler SendImageMessage2Completed {
            add { SendImageMessage2CompletedEvent += value; }
            remove { SendImageMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendGroupImageMessage2CompletedEventHandler SendGroupImageMessage2Completed {
            // The group and new-group image events are separate lists, just like their text
            // message counterparts.
            add { SendGroupImageMessage2CompletedEvent += value; }
            remove { SendGroupImageMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendNewGroupImageMessage2CompletedEventHandler SendNewGroupImageMessage2Completed {
            add { SendNewGroupImageMessage2CompletedEvent += value; }
            remove { SendNewGroupImageMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetGroupMessageLogCompletedEventHandler GetGroupMessageLogCompleted {
            add { GetGroupMessageLogCompletedEvent += value; }
            remove { GetGroupMessageLogCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendNewsMessageCompletedEventHandler SendNewsMessageCompleted {
            // A new event added here should follow the same shape, an accessor pair over a
            // dedicated field. The field's type must match the event's delegate type, or the +=
            // and -= will not compile.
            add { SendNewsMessageCompletedEvent += value; }
            remove { SendNewsMessageCompletedEvent -= value; }
        }
    }
}
