namespace Torvoza.AM.Agent.JalviNia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetAPPVIPGroupCompletedEventHandler GetAPPVIPGroupCompleted {
            // The add and remove accessors must name the same member; if they differed, a handler
            // added through this event could never be taken off through it.
            add { br += value; }
            remove { br -= value; }
        }
        
        /// <remarks/>
        public event GetAPPVIPGroupDetailCompletedEventHandler GetAPPVIPGroupDetailCompleted {
            // Each completion event keeps its subscriptions in its own member. Two events sharing
            // one member would make their subscriber lists indistinguishable.
            add { bs += value; }
            remove { bs -= value; }
        }
        
        /// <remarks/>
        public event ModifyAppVIPGroupCompletedEventHandler ModifyAppVIPGroupCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        /// <remarks/>
        public event DeleteAppVIPGroupCompletedEventHandler DeleteAppVIPGroupCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        /// <remarks/>
        public event GetAPPVIPBirthDateRemindCompletedEventHandler GetAPPVIPBirthDateRemindCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        /// <remarks/>
        public event GetBuyersCountCompletedEventHandler GetBuyersCountCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        /// <remarks/>
        public event GetAppDictsTypeCompletedEventHandler GetAppDictsTypeCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        /// <remarks/>
        public event UserCustomerServiceCompletedEventHandler UserCustomerServiceCompleted {
            // The member for this event does not follow the alphabetical run of the events before
            // it. Keep add and remove naming the same one when editing.
            add { bz += value; }
            remove { bz -= value; }
        }
        
        /// <remarks/>
        public event AddCustomerServiceCompletedEventHandler AddCustomerServiceCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }
        
        /// <remarks/>
        public event UpdateUserCustomerServiceCompletedEventHandler UpdateUserCustomerServiceCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }
        
        /// <remarks/>
        public event AllReplyCompletedEventHandler AllReplyCompleted {
            add { cc += value; }
            remove { cc -= value; }
        }
        
        /// <remarks/>
        public event GetAllProduct2CompletedEventHandler GetAllProduct2Completed {
            add { cd += value; }
            remove { cd -= value; }
        }
        
        /// <remarks/>
        public event GetQrCodeCompletedEventHandler GetQrCodeCompleted {
            add { ce += value; }
            remove { ce -= value; }
        }
        
        /// <remarks/>
        public event GetNewMsgCompletedEventHandler GetNewMsgCompleted {
            add { cf += value; }
            remove { cf -= value; }
        }
        
        /// <remarks/>
        public event GetVipMsgByAccountNoCompletedEventHandler GetVipMsgByAccountNoCompleted {
            add { cg += value; }
            remove { cg -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessageCompletedEventHandler SendTextMessageCompleted {
            add { ch += value; }
            remove { ch -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessage2CompletedEventHandler SendTextMessage2Completed {
            add { ci += value; }
            remove { ci -= value; }
        }
        
        /// <remarks/>
        public event SendTextMessageMassCompletedEventHandler SendTextMessageMassCompleted {
            add { cj += value; }
            remove { cj -= value; }
        }
        
        /// <remarks/>
        public event SendGroupTextMessage2CompletedEventHandler SendGroupTextMessage2Completed {
            add { ck += value; }
            remove { ck -= value; }
        }
        
        /// <remarks/>
        public event SendNewGroupTextMessage2CompletedEventHandler SendNewGroupTextMessage2Completed {
            add { cl += value; }
            remove { cl -= value; }
        }
        
        /// <remarks/>
        public event NewSendTextMessageCompletedEventHandler NewSendTextMessageCompleted {
            add { cm += value; }
            remove { cm -= value; }
        }
        
        /// <remarks/>
        public event GetMessageStatusCompletedEventHandler GetMessageStatusCompleted {
            add { cn += value; }
            remove { cn -= value; }
        }
        
        /// <remarks/>
        public event SendImageMessage2CompletedEventHandler SendImageMessage2Completed {
            add { co += value; }
            remove { co -= value; }
        }
        
        /// <remarks/>
        public event SendGroupImageMessage2CompletedEventHandler SendGroupImageMessage2Completed {
            add { cp += value; }
            remove { cp -= value; }
        }
        
        /// <remarks/>
        public event SendNewGroupImageMessage2CompletedEventHandler SendNewGroupImageMessage2Completed {
            add { cq += value; }
            remove { cq -= value; }
        }
        
        /// <remarks/>
        public event GetGroupMessageLogCompletedEventHandler GetGroupMessageLogCompleted {
            add { cr += value; }
            remove { cr -= value; }
        }
        
        /// <remarks/>
        public event SendNewsMessageCompletedEventHandler SendNewsMessageCompleted {
            add { cs += value; }
            remove { cs -= value; }
        }
    }
}
