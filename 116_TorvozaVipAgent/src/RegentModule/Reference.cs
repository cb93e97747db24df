/*
 * Carries the outcome of asynchronous calls to completion handlers. Each class derives from
 * AsyncCompletedEventArgs and keeps the raw object[] it was built with, exposing element 0 as a
 * typed Result, element 1 as an int returnId and element 2 as a string returnMessage. Every getter
 * first calls RaiseExceptionIfNecessary, so a failed or cancelled call surfaces as an exception on
 * first read rather than as bad data. The classes differ only in name and in the type of Result:
 * DataSet, decimal, bool, byte[], string or int. The trailing CredentialSoapHeader holds a user
 * name and password as a SOAP header object.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopStocktakeForMergSizeQuantityCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array passed in at construction by reference, not a copy, so later writes to
        /// that array by the code that built it show up in every getter below. Positions 0, 1 and 2
        /// are the contract between the code that fills the array and the code that reads it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create the args. The base class records
        /// exception and cancelled, and the getters consult them before touching results. userState
        /// is handed back unchanged through UserState, so a handler can tell concurrent calls
        /// apart.
        /// </summary>
        internal GetShopStocktakeForMergSizeQuantityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // When Error is set this throws a TargetInvocationException wrapping it, and when
                // Cancelled is true it throws InvalidOperationException. Either way results is
                // never read, so a null array on a failed call causes no NullReferenceException
                // here.
                this.RaiseExceptionIfNecessary();
                // A reference cast: a null element yields a null DataSet rather than an exception,
                // while an element of another type throws InvalidCastException. For results {ds,
                // 3, "done"} this returns ds itself, the same instance on every read.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs the exact boxed type. A boxed int 3 returns 3, a boxed long 3
                // throws InvalidCastException, and a null element throws NullReferenceException
                // because int cannot hold null.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads the last of the three slots. An array with fewer than three elements
                // throws IndexOutOfRangeException here, while a null element simply returns null.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopStocktakeForSizeHorizontalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same three-slot layout as the class above: results[0] is the DataSet, results[1] the id
        /// and results[2] the message.
        /// </summary>
        private object[] results;
        
        internal GetShopStocktakeForSizeHorizontalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Each read re-runs the error check, so a handler that catches the exception and
                // reads again gets the same exception again.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                // The check runs before the index, so for a cancelled call this throws
                // InvalidOperationException even if results is complete.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                // Returns whatever string reference sits in slot 2, passing null through
                // unchanged.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopStocktakeForSizeVerticalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Stores only the array. The failure state lives in the base class, which is why each
        /// getter checks it instead of the constructor validating results.
        /// </summary>
        internal GetShopStocktakeForSizeVerticalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The DataSet is not copied, so tables or rows changed through one read are
                // visible to every later read of Result on this same args object.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 1 must be boxed as int. A short or a string there fails the cast at read
                // time, not at construction.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopOrdersForMergSizeQuantityCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// No argument checks: a null or short results array is accepted here and fails only when a
        /// getter indexes it on a successful call.
        /// </summary>
        internal GetShopOrdersForMergSizeQuantityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Throws before the cast whenever the call ended with an error or was cancelled.
                this.RaiseExceptionIfNecessary();
                // Slot 0 is read as a DataSet without inspecting its tables, so an empty DataSet
                // comes back as it is.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Worked case: results {ds, 7, "x"} gives 7 here, and results {ds, null, "x"}
                // throws NullReferenceException on this line.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopOrdersForSizeHorizontalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Shared by all three getters, none of which writes to it. What the args report therefore
        /// changes after construction only if the array itself is altered.
        /// </summary>
        private object[] results;
        
        internal GetShopOrdersForSizeHorizontalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // After a successful call this returns without effect, letting the cast below
                // proceed.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // The int id and the string message come from the same array as the DataSet, so
                // all three belong to one args instance.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopOrdersForSizeVerticalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The base constructor runs first and records exception, cancelled and userState; only
        /// then is results stored.
        /// </summary>
        internal GetShopOrdersForSizeVerticalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unlike the int slot, a null here is legal and comes back as null. A handler that
                // goes straight to Tables on the result would then hit a NullReferenceException of
                // its own.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading returnMessage alone still triggers the error check, so it cannot fetch a
                // message from a failed call. The failure itself is available through Error.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopSalesForSizeVerticalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// userState is whatever object the caller supplied; it is neither inspected nor cloned,
        /// and it may be null.
        /// </summary>
        internal GetShopSalesForSizeVerticalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed value of another type in slot 0, such as a byte[], fails here with
                // InvalidCastException.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: a boxed 0 gives returnId 0, while a boxed 0L throws, because unboxing
                // neither widens nor narrows.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopSalesForSizeVertical2CompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Indexed by position only, with no name lookup. If elements 1 and 2 were swapped in the
        /// array, both the int cast and the string cast would throw InvalidCastException.
        /// </summary>
        private object[] results;
        
        internal GetShopSalesForSizeVertical2CompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same layout and checks as the GetShopSalesForSizeVertical args; only the class
                // name differs.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopBalanceForSizeHorizontalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A three-element array holding a DataSet, an int and a string, in that order.
        /// </summary>
        private object[] results;
        
        internal GetShopBalanceForSizeHorizontalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Because failures arrive as TargetInvocationException, a handler must look at
                // InnerException to see the original error.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed non-string here, such as an int, throws InvalidCastException, because a
                // reference cast never converts values to text.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPosPaymentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// results is kept even when exception is non-null. It is simply never read in that case,
        /// because every getter throws first.
        /// </summary>
        internal GetPosPaymentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // With results {ds, -1, "m"} this returns -1. The getter applies no range check,
                // so negative ids pass through.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPosPaymentExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same shape as the GetPosPayment args, but the two classes share only their base type.
        /// Code that must handle both can rely only on Error, Cancelled and UserState.
        /// </summary>
        private object[] results;
        
        internal GetPosPaymentExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 becomes a null DataSet with no exception.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopDailyDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDailyDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Cancellation is checked as well as failure. When both are set, the error takes
                // precedence and a TargetInvocationException is thrown rather than
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Index 1 is fixed. Nothing here enumerates the array, so an extra output at
                // another position would need its own getter.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopDailyDataExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Takes the same four parameters as every other args constructor here, and exception,
        /// cancelled and userState are passed to the base in the base constructor's own order.
        /// </summary>
        internal GetShopDailyDataExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast neither clones the DataSet nor validates its schema, so handlers
                // receive exactly what was placed in slot 0.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // A null results array on a successful call fails here with
                // NullReferenceException, as it would in any of the three getters.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShopClassDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Private and never reassigned after the constructor, so the array reference is fixed for
        /// the object's lifetime.
        /// </summary>
        private object[] results;
        
        internal GetShopClassDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: results {ds, 12, "m"} yields 12, while results {ds, "12", "m"} throws
                // InvalidCastException, because no parsing is done.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserDiscountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same layout as the others, except that slot 0 holds a boxed decimal rather than a
        /// DataSet.
        /// </summary>
        private object[] results;
        
        internal GetUserDiscountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to decimal needs a boxed decimal. A boxed 0.95m returns 0.95, a boxed
                // double 0.95 throws InvalidCastException, and a null element throws
                // NullReferenceException.
                return ((decimal)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Read separately from Result; the id has no effect on what Result returns.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVipDiscountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Nothing in the constructor touches the decimal, so a wrong type in slot 0 surfaces only
        /// when Result is read.
        /// </summary>
        internal GetVipDiscountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Decimal is a value type, so the caller gets a copy. Changing it does not alter
                // the boxed value held in results.
                return ((decimal)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVipDiscount2CompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same layout as GetVipDiscountCompletedEventArgs, but a separate type.
        /// </summary>
        private object[] results;
        
        internal GetVipDiscount2CompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                // There is no default on failure: a missing decimal throws instead of returning 0.
                // A result of zero therefore always means a boxed zero was actually present in
                // slot 0.
                return ((decimal)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVipAmountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Construction succeeds whatever the arguments are; all checking is deferred to the
        /// getters.
        /// </summary>
        internal GetVipAmountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A DataSet slot again, unlike the decimal discounts above; a boxed decimal placed
                // here would throw InvalidCastException.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetIntegralByVipIntegralSetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Three slots read by position, with no length check beyond the runtime's own bounds check
        /// on each index.
        /// </summary>
        private object[] results;
        
        internal GetIntegralByVipIntegralSetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Each getter indexes independently. On a two-element array, returnId succeeds
                // while returnMessage throws IndexOutOfRangeException.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetVipIntegralCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipIntegralCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Runs before every read, so the success state is checked again each time rather
                // than cached.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Like returnId, this getter does not depend on slot 0, so a bad DataSet entry
                // does not stop the message from being read.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IsExistPGetVipAmountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Layout matches the rest, but slot 0 is a boxed bool.
        /// </summary>
        private object[] results;
        
        internal IsExistPGetVipAmountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed true returns true, while a null element throws NullReferenceException
                // instead of giving false. A false result therefore always means a stored false.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IsExistTCheckVipAmountCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Like its bool neighbour above, it stores the array without examining it.
        /// </summary>
        internal IsExistTCheckVipAmountCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed int 1 in slot 0 is not taken as true. Unboxing to bool requires a boxed
                // bool and throws InvalidCastException otherwise.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetRightDataSetByTimestampCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightDataSetByTimestampCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored DataSet unchanged; nothing in the getter filters or merges
                // it.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Worked case: results {ds, 2, "m"} yields 2. Because the array is shared, a
                // change to results[1] after construction would be seen by the next read.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetGoodsDataSetByTimestampCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 here is a byte array rather than a DataSet, and the getter hands over the raw
        /// bytes without interpreting them.
        /// </summary>
        private object[] results;
        
        internal GetGoodsDataSetByTimestampCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned by reference, so writing into the bytes changes what every
                // later read of Result returns on this args object. A null element yields null.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetGoodsDataSetByBrandTimestampCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Mirrors the other constructors; nothing about the byte payload is checked at this point.
        /// </summary>
        internal GetGoodsDataSetByBrandTimestampCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty byte array comes back as a zero-length array, which is distinct from
                // the null returned for a null element.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetBarcodeDataSetByBrandTimestampCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBarcodeDataSetByBrandTimestampCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                // Throws when Error is set, so Result never returns data from a call that ended in
                // an error.
                this.RaiseExceptionIfNecessary();
                // A boxed DataSet in slot 0 would throw InvalidCastException at this cast.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetBarcodeDataSetByTimestampCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetBarcodeDataSetByTimestampCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same byte[] handling as the brand variant above: the reference is returned and
                // null is passed through.
                return ((byte[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // returnId keeps its int slot even when the payload is bytes, so code that reads
                // it works the same way across all these classes.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChargesExSaveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds a string here, so Result and returnMessage are both strings, read from
        /// positions 0 and 2.
        /// </summary>
        private object[] results;
        
        internal ChargesExSaveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element returns null. A non-string, such as a boxed int, throws
                // InvalidCastException rather than being converted with ToString.
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Mixing up Result and returnMessage still compiles, because both are strings;
                // only the index tells them apart.
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChargesExFindCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same construction path as the save args; the result type differs, but the array is
        /// stored the same way.
        /// </summary>
        internal ChargesExFindCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading again yields the same DataSet instance from slot 0, not a fresh result.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChargesExSelectByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ChargesExSelectByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // If the call failed, this throws TargetInvocationException even when results
                // holds values, because the stored array is never consulted.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 2 is read with a plain reference cast, with no trimming and no replacement
                // of null.
                return ((string)(this.results[2]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChargesExDeleteByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slots 0 and 1 are both ints here; they come from different positions and are never
        /// combined.
        /// </summary>
        private object[] results;
        
        internal ChargesExDeleteByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed as int: results {5, 0, "m"} gives Result 5 and returnId 0. A null in
                // slot 0 throws NullReferenceException, so no default value is supplied.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                // Independent of Result; reading one int slot does not validate the other.
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChargesExPostCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// As elsewhere, the args keep the array itself, not copies of its values.
        /// </summary>
        internal ChargesExPostCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed long or decimal in slot 0 throws InvalidCastException, because unboxing
                // never narrows to int.
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopSalesSaveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same string-in-slot-0 layout as the ChargesExSave args.
        /// </summary>
        private object[] results;
        
        internal ShopSalesSaveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Worked case: results {"A1", 0, "m"} gives "A1" here and "m" from returnMessage.
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopSalesFindCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopSalesFindCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                // Same guard as the other getters. Reading Error or Cancelled directly on the base
                // class avoids the throw when a handler only wants to test the outcome.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopSalesSelectByIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Follows the same constructor contract as all the other args classes in this namespace.
        /// </summary>
        internal ShopSalesSelectByIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the DataSet reference from slot 0, passes null through, and rejects any
                // other type with InvalidCastException.
                return ((global::System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int returnId {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                this.RaiseExceptionIfNecessary();
                // Like every returnMessage in this namespace, it reads index 2 only after the
                // error check passes.
                return ((string)(this.results[2]));
            }
        }
    }
}

namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
}
