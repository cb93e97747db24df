/*
 * Wraps the outcomes of asynchronous operations so that completion handlers can read typed values
 * instead of a raw object array. Each class keeps the object array passed to its internal
 * constructor and gives the exception, cancellation flag and user state to
 * AsyncCompletedEventArgs. Each getter first calls RaiseExceptionIfNecessary and then casts one
 * array slot. Where a class has Result, it reads slot 0, and any returnId and returnMessage read
 * slots 1 and 2. The three classes without Result read returnId from slot 0 and returnMessage from
 * slot 1. Reading any getter after a failed or cancelled operation throws, so handlers should
 * check Error and Cancelled first.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Data;
    
    
    /// <summary>
    /// Holds a three-slot outcome: an int Result, an int returnId and a string returnMessage.
    /// DebuggerStepThrough makes the debugger step over these members rather than into them.
    /// DesignerCategory("code") makes Visual Studio open the class as code instead of in a
    /// designer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopSalesDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array given to the constructor. Nothing checks its length or element types, so
        /// a short or mistyped array fails only when a getter reads the bad slot.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The exception, cancellation flag and user state go to AsyncCompletedEventArgs, which
        /// exposes them as Error, Cancelled and UserState. RaiseExceptionIfNecessary uses Error and
        /// Cancelled to decide whether a getter may return data.
        /// </summary>
        internal ShopSalesDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the reference is stored, so a later change to that array by whoever holds it
            // shows up in every getter.
            this.results = results;
        }
        
        /// <summary>
        /// Unboxing slot 0 needs a boxed Int32 exactly. A null slot raises NullReferenceException,
        /// and a boxed long or short raises InvalidCastException.
        /// </summary>
        public int Result {
            get {
                // Throws TargetInvocationException wrapping Error when the operation failed, or
                // InvalidOperationException when it was cancelled. In both cases no slot is read.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Reads slot 1. For example, results {1, 0, "done"} give Result 1, returnId 0 and
        /// returnMessage "done".
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// A string cast of slot 2 is a reference cast, so a null slot comes back as null instead
        /// of throwing. An element of another type raises InvalidCastException.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot outcome holding only a byte array. No returnId or returnMessage exists here, so
    /// apart from the bytes, only the inherited Error, Cancelled and UserState describe the
    /// outcome.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckOrderSelectForCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckOrderSelectForCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the very array object stored in slot 0, so writing into it changes what later
        /// reads see. A null slot yields null, and an empty results array raises
        /// IndexOutOfRangeException.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same single byte-array layout as CheckOrderSelectForCheckCompletedEventArgs but a separate
    /// type, so a handler typed for one cannot be given the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckOrderSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckOrderSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Nothing is cached: each read repeats the error check and the cast. After a failure,
        /// every read throws again.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot outcome carrying one int and no status fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckOrderDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckOrderDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes slot 0. If the operation succeeded but the array is empty, the check passes and
        /// the index then raises IndexOutOfRangeException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot outcome whose only value is a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckOrderSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckOrderSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as a string. Null passes through unchanged, while a non-string element raises
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same one-string layout as CheckOrderSaveCompletedEventArgs, kept as its own type for its own
    /// completion handler signature.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckOrderSaveForZensaToCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckOrderSaveForZensaToCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same rules as the other string Result getters: the error and cancellation check runs
        /// first, and then slot 0 is cast, with null allowed.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot outcome holding a DataSet.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCheckOrderForSizeVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCheckOrderForSizeVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DataSet is returned as stored, so every reader shares the same tables and rows. A
        /// handler that edits rows changes what the next reader sees.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a string array, followed by returnId and returnMessage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopSalesIdListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopSalesIdListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to string[] without checking the elements. A null slot gives null, so guard
        /// before iterating. An empty array is returned as an empty array.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Unboxes slot 1. It has the same boxed-Int32 requirement as every int getter here.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 as a string, with null allowed.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome: a string Result, then returnId and returnMessage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveShopSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveShopSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as a string. A value of null and a value of "" stay distinct and are returned as
        /// they are.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 is read independently of Result, so reading only returnId still goes through the
        /// error and cancellation check.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2. It is the last index read, so a results array of length 2 fails here with
        /// IndexOutOfRangeException while the first two getters still work.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same string, int, string layout as SaveShopSalesCompletedEventArgs, under a different type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveShopSalesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveShopSalesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 string Result, read only after RaiseExceptionIfNecessary passes.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int. A null slot raises NullReferenceException on unboxing instead of returning
        /// 0.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string message, with null allowed.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Two-slot outcome with no Result: the status values move down to slots 0 and 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveShopSalesBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveShopSalesBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// With no Result slot, returnId sits at index 0. For example, results {3, "msg"} give
        /// returnId 3 and returnMessage "msg". Reading slot 1 as int here would be a mistake,
        /// because slot 1 holds the string.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 is the message in this layout. An array of length 1 makes only this getter fail.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome: a bool Result, then returnId and returnMessage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IsPostedShopSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsPostedShopSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes a bool from slot 0. A null slot raises NullReferenceException rather than
        /// reading as false, and a boxed int such as 1 raises InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status, read after the same error and cancellation check.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status, with null allowed.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same bool, int, string layout as IsPostedShopSalesCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IsExistsShopSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsExistsShopSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A bool must be boxed exactly as Boolean in slot 0. A string "true" would raise
        /// InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 unboxed to int.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 cast to string.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same bool, int, string layout again, as its own type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IsExistsShopSalesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsExistsShopSalesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 unboxed to bool, with the same null and type rules as the other bool getters.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 unboxed to int.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 cast to string.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a PosCompleteRate value in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPosCompleteRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPosCompleteRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to PosCompleteRate. An element of another type raises InvalidCastException.
        /// </summary>
        public PosCompleteRate Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PosCompleteRate)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a QueryShopSales array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetQueryShopSalesListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetQueryShopSalesListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to QueryShopSales[]. A null slot gives null, and no element inside the
        /// array is checked.
        /// </summary>
        public QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QueryShopSales[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status, available even when the array in slot 0 is null or empty.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same QueryShopSales array layout as GetQueryShopSalesListCompletedEventArgs, under its own
    /// type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetQueryShopSalesList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetQueryShopSalesList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as QueryShopSales[], returned as the stored array object.
        /// </summary>
        public QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QueryShopSales[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// A third type with the QueryShopSales array, int and string layout.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetQueryShopSalesList2ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetQueryShopSalesList2ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as QueryShopSales[]. Callers should handle null and empty arrays.
        /// </summary>
        public QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((QueryShopSales[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Two-slot outcome with no Result, laid out like SaveShopSalesBatchCompletedEventArgs:
    /// returnId at 0 and returnMessage at 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PostedShopSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PostedShopSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// returnId sits at index 0 because there is no Result slot ahead of it.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// returnMessage sits at index 1. A null element comes back as null.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a DataSet, followed by the int and string status values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopSalesListForRePrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopSalesListForRePrintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 DataSet, shared by reference with any other reader of this instance.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a single ShopAccept.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to ShopAccept. An element of another type raises InvalidCastException.
        /// </summary>
        public ShopAccept Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShopAccept)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same ShopAccept, int, string layout as GetShopAcceptContainsDetailCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 cast to ShopAccept after the error and cancellation check.
        /// </summary>
        public ShopAccept Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShopAccept)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a BillDetail2 array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptDetail2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptDetail2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to BillDetail2[]. A null slot gives null, and an empty array stays empty.
        /// </summary>
        public BillDetail2[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BillDetail2[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same BillDetail2 array layout as GetShopAcceptDetail2CompletedEventArgs, under a separate
    /// type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptDetail2AllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptDetail2AllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as BillDetail2[], returned as the stored array.
        /// </summary>
        public BillDetail2[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BillDetail2[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a BillDetail3 array, a different element type from the
    /// BillDetail2 classes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptDetail3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptDetail3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to BillDetail3[]. A BillDetail2 array in that slot would raise
        /// InvalidCastException.
        /// </summary>
        public BillDetail3[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BillDetail3[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is an array of ShopAccept.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopAcceptListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShopAcceptListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to ShopAccept[]. A single ShopAccept in that slot would raise
        /// InvalidCastException, unlike in GetShopAcceptCompletedEventArgs.
        /// </summary>
        public ShopAccept[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShopAccept[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome: a string Result, then the int and string status values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as a string, with null allowed.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Two-slot outcome with no Result, using the same index shift as the other status-only
    /// classes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PostedShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PostedShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// returnId is at index 0 here, not 1.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// returnMessage is at index 1 here, not 2.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is a Delivery array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryListForWarehouseAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryListForWarehouseAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to Delivery[]. Check for null before iterating.
        /// </summary>
        public Delivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same Delivery array layout as GetDeliveryListForWarehouseAcceptCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryListForWarehouseAccept2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryListForWarehouseAccept2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as Delivery[].
        /// </summary>
        public Delivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Another Delivery array outcome with the same three-slot layout.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryListForShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryListForShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as Delivery[], returned as the stored array object.
        /// </summary>
        public Delivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same Delivery array layout, as its own type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryListForShopAccept2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryListForShopAccept2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as Delivery[].
        /// </summary>
        public Delivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Delivery array outcome with the usual status slots.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as Delivery[]. Null and empty are both possible and are returned as they are.
        /// </summary>
        public Delivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery[])(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome whose Result is one Delivery rather than an array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to Delivery. A Delivery array there would raise InvalidCastException.
        /// </summary>
        public Delivery Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same single Delivery layout as GetDeliveryCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeliveryContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeliveryContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 as Delivery.
        /// </summary>
        public Delivery Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Delivery)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot outcome holding a DataSet, with no status fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeliveryGetReceiptUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeliveryGetReceiptUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 DataSet. Because there are no status slots, a results array of length 1 is enough
        /// for every getter here.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Three-slot outcome: an int Result, then returnId and returnMessage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetWarehouseStockByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWarehouseStockByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Unboxes slot 0 to int. A null slot throws instead of reading as 0, so a zero here came
        /// from a boxed 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status, separate from the int Result in slot 0. For example, results {12, 0,
        /// null} give Result 12, returnId 0 and a null returnMessage.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// Same int, int, string layout as GetWarehouseStockByGoodsCompletedEventArgs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCustomerStockByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerStockByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 unboxed to int, with the same exact-Int32 rule.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Slot 1 int status.
        /// </summary>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Slot 2 string status, the last slot read by this class.
        /// </summary>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
}
