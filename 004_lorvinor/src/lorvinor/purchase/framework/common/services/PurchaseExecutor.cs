/*
 * Runs one in-app purchase from start to verification. buy picks how to get a transaction from the
 * mode: a new backend transaction, the store's promoted purchase, a pending store purchase for
 * restore, or a supplied transaction id. buyInternal then gets a store outcome, and
 * processPurchaseResult maps that outcome to a PurchaseServiceResult, sending completed purchases
 * on to verifyPurchase. The steps share state through fields: product, mode and transactionId must
 * be set before buy, while _currentTransactionId and _currentPurchase are filled along the way and
 * read at verification. Every async method returns the task of its own completion source, and
 * continuation objects or the onReject/onError pair complete it.
 */
using System;
using haxe.lang;

namespace lorvinor.purchase.framework.common.services{
    /// <summary>
    /// One object serves both the purchase and the restore interfaces, so both flows share product,
    /// mode and the pending list. No service field is assigned in this class except through
    /// __hx_setField, so the services must be set from outside before any method runs.
    /// </summary>
    public class PurchaseExecutor : haxe.lang.HxObject, hxautofac.IInjectable, lorvinor.purchase.framework.common.services.IRestorePurchaseExecutor, lorvinor.purchase.framework.common.services.IPurchaseExecutor
    {
        /// <summary>
        /// The four event names that are sent as the store buy dialog's user-action value.
        /// processPurchaseResult passes the same text as literals, so changing a value here does
        /// not change what is tracked.
        /// </summary>
        public static string PURCHASE_SUCCESS;
        
        public static string PURCHASE_INITIATED;
        
        public static string PURCHASE_CANCELED;
        
        public static string PURCHASE_ERROR;
        
        /// <summary>
        /// Assigns the four event names. The runtime runs this before any static field of the class
        /// is read.
        /// </summary>
        static PurchaseExecutor()
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor.PURCHASE_SUCCESS = "purchase_success";
            lorvinor.purchase.framework.common.services.PurchaseExecutor.PURCHASE_INITIATED = "purchase_initiated";
            lorvinor.purchase.framework.common.services.PurchaseExecutor.PURCHASE_CANCELED = "purchase_canceled";
            lorvinor.purchase.framework.common.services.PurchaseExecutor.PURCHASE_ERROR = "purchase_error";
        }
        
        
        /// <summary>
        /// Passing EmptyObject skips the construction body entirely, so every field keeps its
        /// default value.
        /// </summary>
        public PurchaseExecutor(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// The parameterless constructor forwards to the static construction body. That body is
        /// empty, so a new executor starts with every field at its default.
        /// </summary>
        public PurchaseExecutor() : base(haxe.lang.EmptyObject.EMPTY)
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor.__hx_ctor_pf_purchase_framework_common_services_PurchaseExecutor(this);
        }
        
        
        /// <summary>
        /// The construction body called by the parameterless constructor. It is empty, so nothing
        /// is set up here.
        /// </summary>
        public static void __hx_ctor_pf_purchase_framework_common_services_PurchaseExecutor(lorvinor.purchase.framework.common.services.PurchaseExecutor __hx_this)
        {
        }
        
        
        /// <summary>
        /// Passed to each payment-service call (createTransaction, isNps and verify). None of the
        /// purchase-manager calls here take a token.
        /// </summary>
        public hxasync.cancellation.CancellationToken cancellationToken;
        
        /// <summary>
        /// Receives the buy-dialog user-action events, the third-party error report, the purchase
        /// price and restore-only events.
        /// </summary>
        public lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker;
        
        /// <summary>
        /// The backend. It creates a transaction in Regular mode, answers isNps for the
        /// promoted-purchase and delay paths, and verifies purchases after the store succeeds.
        /// </summary>
        public IPaymentService paymentService;
        
        /// <summary>
        /// The store side. It lists pending purchases, reports the promoted-purchase flag and id,
        /// takes setTransactionId, buys by product id and processes a promoted purchase.
        /// </summary>
        public lorvinor.purchase.framework.store.IPurchaseManager purchaseManager;
        
        /// <summary>
        /// Emitted in processPurchaseResult when the store hands back a completed purchase, before
        /// verification starts. Listeners hear of the purchase even if verification later fails.
        /// </summary>
        public momo.signals.SignalBase0 finishedBuyingInStore;
        
        /// <summary>
        /// The product being bought. It is shared and changed in place: handlePromotedPurchase
        /// overwrites its id, and handleRestore sets its screen and may replace its id. buyInternal
        /// reads product.id.productId for the store call, and verify receives the whole object.
        /// </summary>
        public lorvinor.purchase.framework.common.services.data.Product product;
        
        /// <summary>
        /// Picks the branch in buy and the index path in buyInternal. It also gates
        /// trackRestoreEvent and is passed to verify.
        /// </summary>
        public lorvinor.purchase.framework.common.services.data.PurchaseMode mode;
        
        /// <summary>
        /// A transaction id supplied from outside, read only in ContinueTransaction mode. If it is
        /// null or empty, that mode falls through to the Cancelled seed in buy.
        /// </summary>
        public string transactionId;
        
        /// <summary>
        /// Store purchases that wait for restore. hasPendingPurchases checks its length, and
        /// handleRestore pops from its end, so the purchase added last is restored first.
        /// </summary>
        public Array<object> _pendingPurchases;
        
        public haxe.ds.StringMap<object> _pendingTransactions;
        
        /// <summary>
        /// The id of the transaction in progress. buy sets it when a transaction id comes back and
        /// passes it to the store and later to verify. The no-transaction path in buy does not
        /// write it.
        /// </summary>
        public string _currentTransactionId;
        
        /// <summary>
        /// The store purchase being worked on. handleRestore sets it, as do the purchase-carrying
        /// results in processPurchaseResult. buyInternal's index-1 path wraps it as Success, and
        /// verify receives it.
        /// </summary>
        public lorvinor.purchase.framework.store.IPurchase _currentPurchase;
        
        /// <summary>
        /// Asks the store for its pending purchases and returns a Unit task. The first continuation
        /// receives this executor together with the store's list, and the task completes or fails
        /// through that chain.
        /// </summary>
        public virtual hxasync.Task<Unit> collectPendingPurchasesFromStore()
        {
            // Captured so the continuation object can reach this executor's fields.
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals1549 = this;
            // The completion source behind the returned task. The method body never completes it
            // directly; only continuations or onError do.
            hxasync.TaskCompletionSource<Unit> __async_vars_tcs2 = new hxasync.TaskCompletionSource<Unit>(default(hxasync.cancellation.CancellationTokenSource));
            // onError fails the task by passing the error value to setError (see the function
            // class at the end of the file).
            haxe.lang.Function __async_vars_onError3 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_collectPendingPurchasesFromStore_546__Fun(__async_vars_tcs2);
            // onReject wraps onError. Both the catch block and the chained continuations report
            // failures through it.
            haxe.lang.Function __async_vars_onReject4 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_collectPendingPurchasesFromStore_366__Fun(__async_vars_onError3);
            try
            {
                // getAwaiter and csWrap turn the store task into one that takes continuations, so
                // this method returns before the store answers.
                hxasync.Task<Array<object>> __temp_awaiter6 = this.purchaseManager.getPendingPurchases().getAwaiter();
                // The first continuation gets the awaited list along with this executor, onReject,
                // the completion source and onError. A second continuation, given only onReject,
                // is chained after it. Neither call passes a cancellation token or executor.
                hxasync.tools.AsyncCallStack.csWrap<Array<object>>(__temp_awaiter6).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_collectPendingPurchasesFromStore_33__Fun(__temp_this_locals1549, __async_vars_onReject4, __async_vars_tcs2, __async_vars_onError3), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_collectPendingPurchasesFromStore_39__Fun(__async_vars_onReject4), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (System.Exception e5)
            {
                // Records the exception as the runtime's current exception before it is forwarded.
                haxe.lang.Exceptions.exception = e5;
                object e = e5;
                // A HaxeException wraps a value thrown from Haxe code. Unwrapping it gives the
                // reject handler the thrown value itself, not the wrapper.
                if (e is haxe.lang.HaxeException)
                {
                    e = ((haxe.lang.HaxeException) (e) ).obj;
                }
            
                object exception = e;
                // Synchronous failures, such as a null purchaseManager, reach the returned task
                // this way instead of escaping to the caller.
                __async_vars_onReject4.__hx_invoke1_o(default(double), exception);
            }
        
            // Returned at once, whatever state the chain is in. Callers see completion or failure
            // only through this task.
            return __async_vars_tcs2.task;
        }
        
        
        /// <summary>
        /// True when at least one purchase is still waiting. buy uses this to choose the restore
        /// path, and each handleRestore call removes one. With three pending purchases, three
        /// restore buys pop them, and the fourth falls through to the Cancelled seed.
        /// </summary>
        public virtual bool hasPendingPurchases()
        {
            return this._pendingPurchases.length > 0;
        }
        
        
        /// <summary>
        /// The entry point for one purchase. The first three branches get a CreateTransactionResult
        /// asynchronously and hand the shared slot to their continuations. The final else decides
        /// with the slot's current value, either ending the purchase or going on to buyInternal.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> buy()
        {
            // Captured for the continuation objects of each branch.
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals1567 = this;
            // The completion source for the PurchaseServiceResult. The NotCharged and Cancelled
            // cases complete it here; the other outcomes complete it through continuations.
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __async_vars_tcs = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError = new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_546__Fun(__async_vars_tcs);
            haxe.lang.Function __async_vars_onReject = new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_366__Fun(__async_vars_onError);
            try
            {
                // A one-element array used as a mutable slot that the continuation objects can
                // also write. It starts as Cancelled, which is what the final switch sees when no
                // condition below sets it.
                lorvinor.purchase.framework.common.services.data.CreateTransactionResult[] createTransactionResult = new lorvinor.purchase.framework.common.services.data.CreateTransactionResult[]{lorvinor.purchase.framework.common.services.data.CreateTransactionResult.Cancelled};
                // Regular mode always asks the backend for a new transaction for the current
                // product; no other condition is checked.
                if (lorvinor.purchase.framework.common.services.data.PurchaseMode.Regular == this.mode)
                {
                    // A debug log with a position record that names the method, class and file.
                    lorvinor.log.PFLog.d("Regular purchase.", default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{66.0}))) ));
                    // The backend creates a transaction for the product under the executor's
                    // cancellation token.
                    hxasync.Task<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> __temp_awaiter3 = this.paymentService.createTransaction(this.product, this.cancellationToken).getAwaiter();
                    // The continuation receives the slot, this executor, onReject and the
                    // completion source, so it can record the result and finish the purchase.
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(__temp_awaiter3).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_10(createTransactionResult, __temp_this_locals1567, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun_21(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if ((lorvinor.purchase.framework.common.services.data.PurchaseMode.PromotedPurchase == this.mode && this.purchaseManager.get_hasPromotedPurchase()))
                {
                    lorvinor.log.PFLog.d("Promoted purchase.", default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{71.0}))) ));
                    // The transaction outcome comes from handlePromotedPurchase, which has already
                    // retargeted product.id by the time its task completes.
                    hxasync.Task<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> __temp_awaiter7 = this.handlePromotedPurchase().getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(__temp_awaiter7).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_4(createTransactionResult, __temp_this_locals1567, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun_9(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if ((lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore == this.mode && this.hasPendingPurchases()))
                {
                    lorvinor.log.PFLog.d("Restore.", default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{76.0}))) ));
                    // handleRestore pops the purchase and completes synchronously, but its result
                    // is still read through a continuation.
                    hxasync.Task<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> __temp_awaiter11 = this.handleRestore().getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(__temp_awaiter11).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_1(createTransactionResult, __temp_this_locals1567, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun_3(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else
                {
                    // ContinueTransaction with a non-empty transactionId skips the backend and
                    // treats the supplied id as already created. For example, transactionId "t1"
                    // makes the switch store "t1" as _currentTransactionId. An empty id leaves the
                    // Cancelled seed in place.
                    if ((lorvinor.purchase.framework.common.services.data.PurchaseMode.ContinueTransaction == this.mode && !(momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.transactionId))))
                    {
                        lorvinor.log.PFLog.d("Nps personal offer.", default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{81.0}))) ));
                        createTransactionResult[0] = lorvinor.purchase.framework.common.services.data.CreateTransactionResult.Created(this.transactionId);
                    }
                    
                    
                    // Branches on the variant index. The first case carries an id, the next two
                    // end the purchase without touching the store, and the last buys with no
                    // transaction.
                    int idx = (createTransactionResult[0].index);
                    switch (idx)
                    {
                        case 0:
                        {
                            // Parameter 0 of the variant is the transaction id, converted to a
                            // string.
                            string id = haxe.lang.Runtime.toString(createTransactionResult[0].@params[0]);
                            lorvinor.log.PFLog.d(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Transaction created: ", id), "."), default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{93.0}))) ));
                            // Stored before buyInternal runs, so verifyPurchase can send it with
                            // the purchase. The store gets it through setTransactionId before the
                            // buy.
                            this._currentTransactionId = id;
                            this.purchaseManager.setTransactionId(this._currentTransactionId);
                            hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __temp_awaiter13 = this.buyInternal().getAwaiter();
                            // The task completes with whatever the continuation gets from
                            // buyInternal.
                            hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(__temp_awaiter13).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_0(__async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun_0(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // Ends the purchase as NotCharged without reaching the store.
                            __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.NotCharged);
                            break;
                        }
                        
                        
                        case 2:
                        {
                            // Ends the purchase as Cancelled without reaching the store.
                            __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Cancelled);
                            break;
                        }
                        
                        
                        case 3:
                        {
                            // No transaction was created, but the store purchase still goes ahead.
                            // _currentTransactionId is not written on this path.
                            lorvinor.log.PFLog.d("No transaction.", default(haxe.lang.Null<int>), ((haxe.lang.DynamicObject) (haxe.lang.DynamicObject.__hx_anon_init(new Array<int>(new int[]{302979532, 1547539107, 1648581351}), new Array<object>(new object[]{"buy", "lorvinor.purchase.framework.common.services.PurchaseExecutor", "PurchaseExecutor.hx"}), new Array<int>(new int[]{1981972957}), new Array<double>(new double[]{89.0}))) ));
                            hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __temp_awaiter15 = this.buyInternal().getAwaiter();
                            hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(__temp_awaiter15).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun(__async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                            break;
                        }
                        
                    }
                    
                }
            
            }
            catch (System.Exception e16)
            {
                haxe.lang.Exceptions.exception = e16;
                object e17 = e16;
                if (e17 is haxe.lang.HaxeException)
                {
                    e17 = ((haxe.lang.HaxeException) (e17) ).obj;
                }
            
                object exception1 = e17;
                // Exceptions thrown before any continuation was scheduled, such as a null product
                // in Regular mode, fail the returned task through onReject.
                __async_vars_onReject.__hx_invoke1_o(default(double), exception1);
            }
        
            return __async_vars_tcs.task;
        }
        
        
        /// <summary>
        /// Points product.id at the store's promoted purchase, then asks the payment service for
        /// isNps. The continuation receives that boolean along with this executor and the
        /// completion source, and produces the CreateTransactionResult.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> handlePromotedPurchase()
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals1680 = this;
            // The completion source for the CreateTransactionResult. It is completed only by the
            // continuation or by the error path.
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> __async_vars_tcs2 = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError3 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_546__Fun(__async_vars_tcs2);
            haxe.lang.Function __async_vars_onReject4 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_366__Fun(__async_vars_onError3);
            try
            {
                string promotedPurchaseId = this.purchaseManager.get_promotedPurchaseId();
                // Overwrites the shared product's id before any backend call. Even if isNps fails,
                // the product now refers to the promoted id.
                this.product.id = lorvinor.purchase.framework.common.services.data.ProductId.fromProductId(promotedPurchaseId);
                hxasync.Task<bool> __temp_awaiter5 = this.paymentService.isNps(this.cancellationToken).getAwaiter();
                // The second continuation, given only onReject, follows the one that handles the
                // isNps answer.
                hxasync.tools.AsyncCallStack.csWrap<bool>(__temp_awaiter5).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_33__Fun(__temp_this_locals1680, __async_vars_onReject4, __async_vars_tcs2), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_39__Fun_1(__async_vars_onReject4), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (System.Exception e6)
            {
                haxe.lang.Exceptions.exception = e6;
                object e = e6;
                if (e is haxe.lang.HaxeException)
                {
                    e = ((haxe.lang.HaxeException) (e) ).obj;
                }
            
                object exception = e;
                // Failures while reading the promoted id or starting isNps fail the task rather
                // than throwing to buy.
                __async_vars_onReject4.__hx_invoke1_o(default(double), exception);
            }
        
            return __async_vars_tcs2.task;
        }
        
        
        /// <summary>
        /// Takes one pending store purchase and derives the transaction outcome from the purchase
        /// itself. It completes the task synchronously with no await.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> handleRestore()
        {
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.CreateTransactionResult> __async_vars_tcs = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError = new lorvinor.purchase.framework.common.services.PurchaseExecutor_handleRestore_546__Fun(__async_vars_tcs);
            haxe.lang.Function __async_vars_onReject = new lorvinor.purchase.framework.common.services.PurchaseExecutor_handleRestore_366__Fun(__async_vars_onError);
            try
            {
                // pop removes the last element. buy calls this only after hasPendingPurchases is
                // true, so the list is non-empty here. The popped purchase becomes
                // _currentPurchase for buyInternal and verify.
                this._currentPurchase = ((lorvinor.purchase.framework.store.IPurchase) (this._pendingPurchases.pop().value) );
                // Marks the shared product with the Restore screen for anything that reads it
                // later, including verify.
                this.product.screen = lorvinor.purchase.framework.common.services.data.PurchaseScreen.Restore;
                // The existing product id is kept when the purchase has none.
                if (this._currentPurchase.get_hasProductId())
                {
                    // productId is read by dynamic field lookup on the purchase object and
                    // converted to a string.
                    this.product.id = lorvinor.purchase.framework.common.services.data.ProductId.fromProductId(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this._currentPurchase, "productId", 1698535658, true)));
                }
            
                // A purchase that carries its own transaction id yields Created with that id;
                // otherwise the result is NoTransaction. Both are set before the task is returned.
                if (this._currentPurchase.get_hasTransactionId())
                {
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.CreateTransactionResult.Created(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this._currentPurchase, "transactionId", 2051364185, true))));
                }
                else
                {
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.CreateTransactionResult.NoTransaction);
                }
            
            }
            catch (System.Exception e7)
            {
                haxe.lang.Exceptions.exception = e7;
                object e = e7;
                if (e is haxe.lang.HaxeException)
                {
                    e = ((haxe.lang.HaxeException) (e) ).obj;
                }
            
                object exception = e;
                // An exception from pop, such as an empty list when called directly, fails the
                // task through onReject.
                __async_vars_onReject.__hx_invoke1_o(default(double), exception);
            }
        
            return __async_vars_tcs.task;
        }
        
        
        /// <summary>
        /// Gets a store outcome for the mode's variant index. Index 1 needs no store call and goes
        /// straight to processPurchaseResult; the other paths hand their store task, the slot and
        /// this executor to continuation objects.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> buyInternal()
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals1733 = this;
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __async_vars_tcs = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError = new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_546__Fun(__async_vars_tcs);
            haxe.lang.Function __async_vars_onReject = new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_366__Fun(__async_vars_onError);
            try
            {
                // A one-element slot shared with the continuations, seeded with Cancelled.
                lorvinor.purchase.framework.store.PurchaseManagerResult[] purchaseResult = new lorvinor.purchase.framework.store.PurchaseManagerResult[]{lorvinor.purchase.framework.store.PurchaseManagerResult.Cancelled};
                lorvinor.purchase.framework.common.services.data.PurchaseMode __temp_switch1747 = (this.mode);
                // Branches on the mode's variant index, not on named modes.
                int __int_pattern1748 = (__temp_switch1747).index;
                if (__int_pattern1748 == 0)
                {
                    // Asks the store to buy product.id.productId. Indices 0 and 3 make the same
                    // store call but pass the result to different continuation objects.
                    hxasync.Task<lorvinor.purchase.framework.store.PurchaseManagerResult> __temp_awaiter5 = this.purchaseManager.buy(this.product.id.productId).getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.store.PurchaseManagerResult>(__temp_awaiter5).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_33__Fun_4(purchaseResult, __temp_this_locals1733, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_39__Fun_5(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if (__int_pattern1748 == 1)
                {
                    // Skips the store. The current purchase, for example one popped by
                    // handleRestore, is wrapped as Success and processed like a fresh store
                    // result.
                    purchaseResult[0] = lorvinor.purchase.framework.store.PurchaseManagerResult.Success(this._currentPurchase);
                    hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __temp_awaiter6 = this.processPurchaseResult(purchaseResult[0]).getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(__temp_awaiter6).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_33__Fun_3(__async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_39__Fun_3(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if (__int_pattern1748 == 2)
                {
                    // Lets the store finish its promoted purchase instead of starting a buy by
                    // product id.
                    hxasync.Task<lorvinor.purchase.framework.store.PurchaseManagerResult> __temp_awaiter4 = this.purchaseManager.processPromotedPurchase().getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.store.PurchaseManagerResult>(__temp_awaiter4).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_33__Fun_1(purchaseResult, __temp_this_locals1733, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_39__Fun_2(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if (__int_pattern1748 == 3)
                {
                    hxasync.Task<lorvinor.purchase.framework.store.PurchaseManagerResult> __temp_awaiter7 = this.purchaseManager.buy(this.product.id.productId).getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.store.PurchaseManagerResult>(__temp_awaiter7).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_33__Fun(purchaseResult, __temp_this_locals1733, __async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_39__Fun_0(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                
            }
            catch (System.Exception e9)
            {
                haxe.lang.Exceptions.exception = e9;
                object e10 = e9;
                if (e10 is haxe.lang.HaxeException)
                {
                    e10 = ((haxe.lang.HaxeException) (e10) ).obj;
                }
            
                object exception1 = e10;
                __async_vars_onReject.__hx_invoke1_o(default(double), exception1);
            }
        
            return __async_vars_tcs.task;
        }
        
        
        /// <summary>
        /// Maps a store outcome to a PurchaseServiceResult and tracks a buy-dialog event for most
        /// outcomes. Only the outcome that carries a completed purchase continues into
        /// verification; every other branch completes the task immediately.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> processPurchaseResult(lorvinor.purchase.framework.store.PurchaseManagerResult result)
        {
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __async_vars_tcs = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError = new lorvinor.purchase.framework.common.services.PurchaseExecutor_processPurchaseResult_546__Fun(__async_vars_tcs);
            haxe.lang.Function __async_vars_onReject = new lorvinor.purchase.framework.common.services.PurchaseExecutor_processPurchaseResult_366__Fun(__async_vars_onError);
            try
            {
                lorvinor.purchase.framework.store.PurchaseManagerResult __temp_switch1915 = (result);
                int __int_pattern1916 = (__temp_switch1915).index;
                if (__int_pattern1916 == 0)
                {
                    lorvinor.purchase.framework.store.IPurchase purchase = ((lorvinor.purchase.framework.store.IPurchase) (result.@params[0]) );
                    // Stored before verifyPurchase runs, because verify reads _currentPurchase
                    // rather than taking the purchase as an argument.
                    this._currentPurchase = purchase;
                    // Emitted before verification, so listeners learn that the store step finished
                    // regardless of the verify outcome.
                    this.finishedBuyingInStore.emit();
                    // The event value equals PURCHASE_SUCCESS but is written as a literal.
                    this.analyticsTracker.trackEvent("PROVIDER_BUY_DIALOG_USER_ACTION", lorvinor.analytics.eventstreaming.ES.providerBuyDialogUserActionEvent("purchase_success"), default(haxe.lang.Null<int>));
                    hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __temp_awaiter7 = this.verifyPurchase().getAwaiter();
                    hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(__temp_awaiter7).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_processPurchaseResult_33__Fun(__async_vars_onReject, __async_vars_tcs), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_processPurchaseResult_39__Fun(__async_vars_onReject), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else if (__int_pattern1916 == 1)
                {
                    // The error variant carries a message string. It goes into the third-party
                    // error map under exception_message. For example, a store error "timeout" ends
                    // as NotCharged with exception_message "timeout".
                    string errorMsg = haxe.lang.Runtime.toString(result.@params[0]);
                    this.analyticsTracker.trackEvent("PROVIDER_BUY_DIALOG_USER_ACTION", lorvinor.analytics.eventstreaming.ES.providerBuyDialogUserActionEvent("purchase_error"), default(haxe.lang.Null<int>));
                    lorvinor.controllers.analytics.IAnalyticsTracker __temp_analyticsTracker1917 = (this.analyticsTracker);
                    haxe.ds.StringMap<object> __temp_eventParameters1918 = new haxe.ds.StringMap<object>();
                    {
                        __temp_eventParameters1918.@set("exception_message", (errorMsg));
                    }
                    
                    // The store error is reported under a fixed tag with the one-entry map built
                    // above.
                    __temp_analyticsTracker1917.track3rdPartyError("FACEBOOK_PURCHASE", __temp_eventParameters1918);
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.NotCharged);
                }
                else if (__int_pattern1916 == 2)
                {
                    lorvinor.purchase.framework.store.IPurchase purchase1 = ((lorvinor.purchase.framework.store.IPurchase) (result.@params[0]) );
                    // The initiated outcome keeps its purchase as current but does not verify it;
                    // the task ends as Initiated.
                    this._currentPurchase = purchase1;
                    this.analyticsTracker.trackEvent("PROVIDER_BUY_DIALOG_USER_ACTION", lorvinor.analytics.eventstreaming.ES.providerBuyDialogUserActionEvent("purchase_initiated"), default(haxe.lang.Null<int>));
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Initiated);
                }
                else if (__int_pattern1916 == 3)
                {
                    // NotAvailable is returned without any analytics event.
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.NotAvailable);
                }
                else if (__int_pattern1916 == 4)
                {
                    this.analyticsTracker.trackEvent("PROVIDER_BUY_DIALOG_USER_ACTION", lorvinor.analytics.eventstreaming.ES.providerBuyDialogUserActionEvent("purchase_canceled"), default(haxe.lang.Null<int>));
                    // A cancelled store dialog is tracked and ends as Cancelled.
                    __async_vars_tcs.setResult(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Cancelled);
                }
                
            }
            catch (System.Exception e10)
            {
                haxe.lang.Exceptions.exception = e10;
                object e11 = e10;
                if (e11 is haxe.lang.HaxeException)
                {
                    e11 = ((haxe.lang.HaxeException) (e11) ).obj;
                }
            
                object exception1 = e11;
                __async_vars_onReject.__hx_invoke1_o(default(double), exception1);
            }
        
            return __async_vars_tcs.task;
        }
        
        
        /// <summary>
        /// Sends the current purchase, product, mode and transaction id to the payment service. The
        /// continuation receives the VerifyResult with this executor. shouldCloseTransaction,
        /// getEventName and toPurchaseServiceResult each take a VerifyResult of this kind.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> verifyPurchase()
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals1986 = this;
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __async_vars_tcs2 = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError3 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_546__Fun(__async_vars_tcs2);
            haxe.lang.Function __async_vars_onReject4 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_366__Fun(__async_vars_onError3);
            try
            {
                // A restore-only event. trackRestoreEvent drops it in any other mode, and the
                // default parameters pass no map.
                this.trackRestoreEvent("RESTORE_PURCHASE_STARTED", default(haxe.ds.StringMap<object>));
                // Reads _currentPurchase and _currentTransactionId as earlier steps left them,
                // under the executor's cancellation token.
                hxasync.Task<lorvinor.purchase.framework.common.services.data.VerifyResult> __temp_awaiter5 = this.paymentService.verify(this._currentPurchase, this.product, this.mode, this._currentTransactionId, this.cancellationToken).getAwaiter();
                hxasync.tools.AsyncCallStack.csWrap<lorvinor.purchase.framework.common.services.data.VerifyResult>(__temp_awaiter5).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_33__Fun(__temp_this_locals1986, __async_vars_onReject4, __async_vars_tcs2), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_39__Fun_0(__async_vars_onReject4), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (System.Exception e6)
            {
                haxe.lang.Exceptions.exception = e6;
                object e = e6;
                if (e is haxe.lang.HaxeException)
                {
                    e = ((haxe.lang.HaxeException) (e) ).obj;
                }
            
                object exception = e;
                __async_vars_onReject4.__hx_invoke1_o(default(double), exception);
            }
        
            return __async_vars_tcs2.task;
        }
        
        
        /// <summary>
        /// True for variant 0, which carries VerifyData, and for variant 2; false for every other
        /// variant. For example, variant 1 returns false and variant 2 returns true.
        /// </summary>
        public virtual bool shouldCloseTransaction(lorvinor.purchase.framework.common.services.data.VerifyResult verifyResult)
        {
            lorvinor.purchase.framework.common.services.data.VerifyResult __temp_switch2112 = (verifyResult);
            switch (__temp_switch2112.index)
            {
                case 0:
                {
                    lorvinor.purchase.framework.common.services.data.VerifyData data = ((lorvinor.purchase.framework.common.services.data.VerifyData) (verifyResult.@params[0]) );
                    return true;
                }
                
                
                case 2:
                {
                    return true;
                }
                
                
                default:
                {
                    return false;
                }
                
            }
        
        }
        
        
        /// <summary>
        /// Names the verify outcome with the same split as shouldCloseTransaction. Variant 0 is
        /// "success", variant 2 is "already_processed", and any other variant, for example 3, is
        /// "error".
        /// </summary>
        public virtual string getEventName(lorvinor.purchase.framework.common.services.data.VerifyResult verifyResult)
        {
            lorvinor.purchase.framework.common.services.data.VerifyResult __temp_switch2073 = (verifyResult);
            switch (__temp_switch2073.index)
            {
                case 0:
                {
                    lorvinor.purchase.framework.common.services.data.VerifyData data = ((lorvinor.purchase.framework.common.services.data.VerifyData) (verifyResult.@params[0]) );
                    return "success";
                }
                
                
                case 2:
                {
                    return "already_processed";
                }
                
                
                default:
                {
                    return "error";
                }
                
            }
        
        }
        
        
        /// <summary>
        /// Translates variants 0 to 3 one-to-one. For example, variant 0 with price 4.99,
        /// chipsAmount 1000 and totalChips 5000 becomes Success(4.99, 1000, 5000), and variant 2
        /// becomes Rejected.
        /// </summary>
        public virtual lorvinor.purchase.framework.common.services.data.PurchaseServiceResult toPurchaseServiceResult(lorvinor.purchase.framework.common.services.data.VerifyResult verifyResult)
        {
            lorvinor.purchase.framework.common.services.data.VerifyResult __temp_switch2051 = (verifyResult);
            int __int_pattern2052 = (__temp_switch2051).index;
            if (__int_pattern2052 == 0)
            {
                lorvinor.purchase.framework.common.services.data.VerifyData data = ((lorvinor.purchase.framework.common.services.data.VerifyData) (verifyResult.@params[0]) );
                // The parameter order matters here: trackPurchaseEvents reads position 0 as the
                // price.
                return lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Success(data.price, data.chipsAmount, data.totalChips);
            }
            else if (__int_pattern2052 == 1)
            {
                return lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Cancelled;
            }
            else if (__int_pattern2052 == 2)
            {
                return lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Rejected;
            }
            else if (__int_pattern2052 == 3)
            {
                return lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.RestoreNeeded;
            }
            else
            {
                // Any variant index above 3 gives the type's default value instead of a named
                // result.
                return default(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult);
            }
        
        }
        
        
        /// <summary>
        /// Reports the price of a Success result (index 0) and returns the input unchanged, so a
        /// caller can pass it on. Results that are not Success pass through without tracking.
        /// </summary>
        public virtual lorvinor.purchase.framework.common.services.data.PurchaseServiceResult trackPurchaseEvents(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result)
        {
            if (result.index == 0)
            {
                double usdPrice = ((double) (haxe.lang.Runtime.toDouble(result.@params[2])) );
                double coins = ((double) (haxe.lang.Runtime.toDouble(result.@params[1])) );
                double price = ((double) (haxe.lang.Runtime.toDouble(result.@params[0])) );
                // Only the first parameter is reported. With Success(4.99, 1000, 5000),
                // trackPurchase receives 4.99.
                this.analyticsTracker.trackPurchase(price);
            }
        
            return result;
        }
        
        
        /// <summary>
        /// Queries isNps and hands the answer, the incoming result and this executor to the
        /// continuation, which decides what completes the task. The result itself is not inspected
        /// here.
        /// </summary>
        public virtual hxasync.Task<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> addDelayForNewPayments(lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result)
        {
            lorvinor.purchase.framework.common.services.PurchaseExecutor __temp_this_locals2153 = this;
            hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> __async_vars_tcs2 = new hxasync.TaskCompletionSource<lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(default(hxasync.cancellation.CancellationTokenSource));
            haxe.lang.Function __async_vars_onError3 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_546__Fun(__async_vars_tcs2);
            haxe.lang.Function __async_vars_onReject4 = new lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_366__Fun(__async_vars_onError3);
            try
            {
                hxasync.Task<bool> __temp_awaiter5 = this.paymentService.isNps(this.cancellationToken).getAwaiter();
                // The cancellation token covers only the isNps call; the continuations are chained
                // with default tokens.
                hxasync.tools.AsyncCallStack.csWrap<bool>(__temp_awaiter5).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_33__Fun(result, __temp_this_locals2153, __async_vars_onReject4, __async_vars_tcs2), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_39__Fun(__async_vars_onReject4), default(hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (System.Exception e6)
            {
                haxe.lang.Exceptions.exception = e6;
                object e = e6;
                if (e is haxe.lang.HaxeException)
                {
                    e = ((haxe.lang.HaxeException) (e) ).obj;
                }
            
                object exception = e;
                __async_vars_onReject4.__hx_invoke1_o(default(double), exception);
            }
        
            return __async_vars_tcs2.task;
        }
        
        
        /// <summary>
        /// Forwards an event only in Restore mode. In any other mode the call does nothing, so
        /// callers can invoke it unconditionally.
        /// </summary>
        public virtual void trackRestoreEvent(string @event, haxe.ds.StringMap<object> parameters)
        {
            if (this.mode == lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore)
            {
                this.analyticsTracker.trackEvent(@event, parameters, default(haxe.lang.Null<int>));
            }
        
        }
        
        
        /// <summary>
        /// Handles dynamic field writes. Each case is keyed by the hash of a field name, and
        /// unknown hashes go to the base class. Adding a field needs a case here, one in
        /// __hx_getField and one in __hx_getFields.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 252391596:
                {
                    this.purchaseManager = ((lorvinor.purchase.framework.store.IPurchaseManager) (value) );
                    return value;
                }
                
                
                case 468557878:
                {
                    this.cancellationToken = ((hxasync.cancellation.CancellationToken) (value) );
                    return value;
                }
                
                
                case 527253010:
                {
                    this.analyticsTracker = ((lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
                    return value;
                }
                
                
                case 552923035:
                {
                    this._currentPurchase = ((lorvinor.purchase.framework.store.IPurchase) (value) );
                    return value;
                }
                
                
                case 1198056911:
                {
                    this.paymentService = ((lorvinor.purchase.framework.common.services.IPaymentService) (value) );
                    return value;
                }
                
                
                case 1214305123:
                {
                    this.mode = ((lorvinor.purchase.framework.common.services.data.PurchaseMode) (value) );
                    return value;
                }
                
                
                case 1785930559:
                {
                    // String fields are converted through Runtime.toString rather than cast.
                    this._currentTransactionId = haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1792664269:
                {
                    // Untyped maps and arrays are cast to their object-typed forms before
                    // assignment.
                    this._pendingTransactions = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                
                case 1796098202:
                {
                    this._pendingPurchases = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                
                case 1912598319:
                {
                    this.product = ((lorvinor.purchase.framework.common.services.data.Product) (value) );
                    return value;
                }
                
                
                case 1999968494:
                {
                    this.finishedBuyingInStore = ((momo.signals.SignalBase0) (value) );
                    return value;
                }
                
                
                case 2051364185:
                {
                    this.transactionId = haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    // Unmatched names, including ones that only differ in case, are handled by the
                    // base class.
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        
        }
        
        
        /// <summary>
        /// Handles dynamic reads. Field hashes return the current value, and method hashes return a
        /// new Closure bound to this executor that carries the method's name and hash. A new
        /// Closure is made on every read.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 4899654:
                {
                    return new haxe.lang.Closure(this, "buy", 4899654);
                }
                
                
                case 52777094:
                {
                    return new haxe.lang.Closure(this, "handleRestore", 52777094);
                }
                
                
                case 123934735:
                {
                    return new haxe.lang.Closure(this, "getEventName", 123934735);
                }
                
                
                case 135632151:
                {
                    return new haxe.lang.Closure(this, "trackRestoreEvent", 135632151);
                }
                
                
                case 252391596:
                {
                    return this.purchaseManager;
                }
                
                
                case 261687309:
                {
                    return new haxe.lang.Closure(this, "handlePromotedPurchase", 261687309);
                }
                
                
                case 468557878:
                {
                    return this.cancellationToken;
                }
                
                
                case 527253010:
                {
                    return this.analyticsTracker;
                }
                
                
                case 552923035:
                {
                    return this._currentPurchase;
                }
                
                
                case 647580918:
                {
                    return new haxe.lang.Closure(this, "toPurchaseServiceResult", 647580918);
                }
                
                
                case 710598053:
                {
                    return new haxe.lang.Closure(this, "trackPurchaseEvents", 710598053);
                }
                
                
                case 1162037685:
                {
                    return new haxe.lang.Closure(this, "hasPendingPurchases", 1162037685);
                }
                
                
                case 1198056911:
                {
                    return this.paymentService;
                }
                
                
                case 1214305123:
                {
                    return this.mode;
                }
                
                
                case 1424614738:
                {
                    return new haxe.lang.Closure(this, "collectPendingPurchasesFromStore", 1424614738);
                }
                
                
                case 1433298777:
                {
                    return new haxe.lang.Closure(this, "shouldCloseTransaction", 1433298777);
                }
                
                
                case 1775604301:
                {
                    return new haxe.lang.Closure(this, "processPurchaseResult", 1775604301);
                }
                
                
                case 1785930559:
                {
                    return this._currentTransactionId;
                }
                
                
                case 1792664269:
                {
                    return this._pendingTransactions;
                }
                
                
                case 1796098202:
                {
                    return this._pendingPurchases;
                }
                
                
                case 1836096675:
                {
                    return new haxe.lang.Closure(this, "buyInternal", 1836096675);
                }
                
                
                case 1888146522:
                {
                    return new haxe.lang.Closure(this, "verifyPurchase", 1888146522);
                }
                
                
                case 1912598319:
                {
                    return this.product;
                }
                
                
                case 1999968494:
                {
                    return this.finishedBuyingInStore;
                }
                
                
                case 2051364185:
                {
                    return this.transactionId;
                }
                
                
                case 2091883494:
                {
                    return new haxe.lang.Closure(this, "addDelayForNewPayments", 2091883494);
                }
                
                
                default:
                {
                    // Names not listed here, including the static event names, are resolved by the
                    // base class.
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        
        }
        
        
        /// <summary>
        /// Calls a method by hash, casting entries of dynargs to the parameter types. Entries
        /// beyond those a method uses are ignored.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            switch (hash)
            {
                case 4899654:
                {
                    return this.buy();
                }
                
                
                case 52777094:
                {
                    return this.handleRestore();
                }
                
                
                case 123934735:
                {
                    return this.getEventName(((lorvinor.purchase.framework.common.services.data.VerifyResult) (dynargs[0]) ));
                }
                
                
                case 135632151:
                {
                    // trackRestoreEvent returns nothing, so this case breaks and the method
                    // returns the default object.
                    this.trackRestoreEvent(haxe.lang.Runtime.toString(dynargs[0]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[1]) ))) ));
                    break;
                }
                
                
                case 261687309:
                {
                    return this.handlePromotedPurchase();
                }
                
                
                case 647580918:
                {
                    return this.toPurchaseServiceResult(((lorvinor.purchase.framework.common.services.data.VerifyResult) (dynargs[0]) ));
                }
                
                
                case 710598053:
                {
                    return this.trackPurchaseEvents(((lorvinor.purchase.framework.common.services.data.PurchaseServiceResult) (dynargs[0]) ));
                }
                
                
                case 1162037685:
                {
                    return this.hasPendingPurchases();
                }
                
                
                case 1424614738:
                {
                    return this.collectPendingPurchasesFromStore();
                }
                
                
                case 1433298777:
                {
                    return this.shouldCloseTransaction(((lorvinor.purchase.framework.common.services.data.VerifyResult) (dynargs[0]) ));
                }
                
                
                case 1775604301:
                {
                    return this.processPurchaseResult(((lorvinor.purchase.framework.store.PurchaseManagerResult) (dynargs[0]) ));
                }
                
                
                case 1836096675:
                {
                    return this.buyInternal();
                }
                
                
                case 1888146522:
                {
                    return this.verifyPurchase();
                }
                
                
                case 2091883494:
                {
                    return this.addDelayForNewPayments(((lorvinor.purchase.framework.common.services.data.PurchaseServiceResult) (dynargs[0]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Appends the names of the twelve instance fields, then the base class's names, for
        /// reflection over this object.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("_currentPurchase");
            baseArr.push("_currentTransactionId");
            baseArr.push("_pendingTransactions");
            baseArr.push("_pendingPurchases");
            baseArr.push("transactionId");
            baseArr.push("mode");
            baseArr.push("product");
            baseArr.push("finishedBuyingInStore");
            baseArr.push("purchaseManager");
            baseArr.push("paymentService");
            baseArr.push("analyticsTracker");
            baseArr.push("cancellationToken");
            base.__hx_getFields(baseArr);
        }
    }
}


namespace lorvinor.purchase.framework.common.services{
    /// <summary>
    /// The error handler for collectPendingPurchasesFromStore. It is a one-argument function that
    /// fails that method's task with whatever value it receives; onReject wraps it.
    /// </summary>
    public class PurchaseExecutor_collectPendingPurchasesFromStore_546__Fun : haxe.lang.Function
    {
        public PurchaseExecutor_collectPendingPurchasesFromStore_546__Fun(hxasync.TaskCompletionSource<Unit> ___tcs) : base(1, 0)
        {
            // Keeps the completion source that this handler will fail.
            this.___tcs = ___tcs;
        }
        
        
        public hxasync.TaskCompletionSource<Unit> ___tcs;
        
        /// <summary>
        /// Called with an unboxed double and an object. The object is used unless it is the
        /// runtime's undefined marker, in which case the double is boxed instead. For example, a
        /// call carrying 2.0 and undefined fails the task with 2.0.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            object param = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1);
            this.___tcs.setError(param);
            // The effect is the setError call; the return value is always the default object.
            return default(object);
        }
    }
}
