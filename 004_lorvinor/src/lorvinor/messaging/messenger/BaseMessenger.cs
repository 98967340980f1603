/*
 * Generic in-process message hub that parses raw messages, refuses repeats by message id, and
 * looks up the subscriptions for each message's type under a lock so the message can be delivered
 * to them. It also keeps a queue of unhandled messages per type, which a new subscriber can replay
 * in full, replay only the newest of, or not replay at all. Two AsyncSemaphores created with a
 * count of 1 guard the shared maps: _subscriptionsLock covers the subscription sets and
 * _unhandledMessageQueueLock covers delivery. Most async methods share one shape: create a
 * TaskCompletionSource, start the work, and let continuation closures or an error callback finish
 * it. Dispose throws while any subscription remains.
 */
using System;
using System.Threading.Tasks;
using hxasync;
using hxasync.cancellation;
using hxautofac;
using core.async;
using xlog;
using momo.cs;
using messaging;
using momo.utils;
using momo.cs.errors;
using hxasync.tools;
using evtero.ext;
using core.utils;
namespace lorvinor.messaging.messenger
{
		/// <summary>
		/// TRawMessage and TRawPayload are the raw shapes that the injected IMessageConverter turns
		/// into ParsedRawMessage values. Each subscriber supplies its own TPayload and payloadClass
		/// on every call.
		/// </summary>
		public class BaseMessenger<TRawMessage, TRawPayload> : global::System.IDisposable, global::lorvinor.messaging.messenger.IMessenger, global::hxautofac.IInjectable
	{
		/// <summary>
		/// logTag selects the logger from LogManager. Every collection and both semaphores are
		/// created here, so the instance is ready to use at once, and _disposed starts false.
		/// </summary>
		public BaseMessenger(string logTag, global::messaging.IMessageConverter<TRawMessage, TRawPayload> messageConverter, global::messaging.AmbientTaskFactoryTaskBool ambientTaskFactory)
		{
			unchecked
			{
				this._unhandledMessages = new global::haxe.ds.StringMap<object>();
				this._unhandledMessageQueueLock = new global::core.async.AsyncSemaphore(1, null);
				this._subscriptionComparer = new global::lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage, TRawPayload>();
				this._subscriptionsLock = new global::core.async.AsyncSemaphore(1, null);
				this._subscriptionSets = new global::haxe.ds.StringMap<object>();
				this._allMessagesIds = new global::haxe.ds.StringMap<bool>();
				this._disposed = false;
				this._log = global::xlog.LogManager.get_instance().getLogger(logTag, null);
				this._messageConverter = messageConverter;
				this._ambientTaskFactory = ambientTaskFactory;
			}
		}
		
		
		/// <summary>
		/// Logger for logTag. Every log helper below writes through it under
		/// messaging.Logging.CATEGORY.
		/// </summary>
		public global::xlog.Logger _log;
		
		/// <summary>
		/// Turns a TRawMessage into a ParsedRawMessage in deliverMessage. A throw from it is sent
		/// to onDeliveryError and does not escape the call.
		/// </summary>
		public global::messaging.IMessageConverter<TRawMessage, TRawPayload> _messageConverter;
		
		/// <summary>
		/// Supplies the TaskFactory that runs message handlers; see
		/// get_taskFactoryForMessageHandlers.
		/// </summary>
		public global::messaging.AmbientTaskFactoryTaskBool _ambientTaskFactory;
		
		/// <summary>
		/// Set by the first Dispose and never cleared. assertDisposed checks it at the start of
		/// subscribe and unsubscribe.
		/// </summary>
		public bool _disposed;
		
		/// <summary>
		/// Every message id that deliverMessage has accepted, kept so repeats can be refused. Ids
		/// are added here and never removed, so the map grows by one entry for each distinct
		/// message.
		/// </summary>
		public global::haxe.ds.StringMap<bool> _allMessagesIds;
		
		/// <summary>
		/// Maps a message type to a CsCustomSet of Subscription objects compared with
		/// _subscriptionComparer. A set emptied by removeSubscription stays in the map, but
		/// haveSubscriptions looks at set sizes, so empty sets don't count.
		/// </summary>
		public global::haxe.ds.StringMap<object> _subscriptionSets;
		
		/// <summary>
		/// Guards _subscriptionSets. subscribe and getSubscriptionsForMessageType take it
		/// asynchronously; unsubscribe takes it synchronously through executeLocked.
		/// </summary>
		public global::core.async.AsyncSemaphore _subscriptionsLock;
		
		/// <summary>
		/// One comparer instance, shared by every subscription set that
		/// ensureHasSubscriptionSetForType creates.
		/// </summary>
		public global::lorvinor.messaging.messenger.SubscriptionComparer<TRawMessage, TRawPayload> _subscriptionComparer;
		
		/// <summary>
		/// deliverMessage holds this around deliverMessageInternal, so deliveries made through
		/// deliverMessage run one at a time.
		/// </summary>
		public global::core.async.AsyncSemaphore _unhandledMessageQueueLock;
		
		/// <summary>
		/// Maps a message type to a queue of ParsedRawMessage objects kept for later replay.
		/// deliverPreviousMessagesAccordingReplayMode reads the queue for a type and writes it back
		/// when a subscriber arrives.
		/// </summary>
		public global::haxe.ds.StringMap<object> _unhandledMessages;
		
		/// <summary>
		/// Virtual so a subclass can run handlers on another factory. The default is the ambient
		/// factory's primary factory, and invokeHandlerAsync asks for it once per handler run.
		/// </summary>
		public virtual global::System.Threading.Tasks.TaskFactory<global::hxasync.Task<bool>> get_taskFactoryForMessageHandlers()
		{
			unchecked
			{
				return this._ambientTaskFactory.get_primaryTaskFactory();
			}
		}
		
		
		/// <summary>
		/// Disposal and replayMode are checked first, so a bad call throws synchronously rather
		/// than faulting the returned task. For example, replayMode 3 throws
		/// ArgumentOutOfRangeException before the lock is requested. The rest runs in a closure
		/// under _subscriptionsLock through executeLockedAsync with CancellationToken.NONE, so the
		/// subscription can't be cancelled. The returned task carries the SubscriptionToken that
		/// the closure produces.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> subscribe<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function asyncHandler, string messageType, int replayMode)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				this.assertDisposed();
				this.assertReplayMode(replayMode);
				// The DynamicObject is the pos value that logInfo forwards to the logger. It holds
				// this call site's method, class and file names, and every log call below builds
				// one the same way.
				this.logInfo(global::haxe.lang.Runtime.concat("Add subscription for ", messageType), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"subscribe", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{75}));
				global::hxasync.cancellation.CancellationToken cancellationToken = global::hxasync.cancellation.CancellationToken.NONE;
				// The closure captures every argument plus this. The context string only labels
				// the debug log lines that executeLockedAsync writes.
				return this.executeLockedAsync<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribe_78__Fun<TRawPayload, TRawMessage, TPayload>(replayMode, payloadClass, messageType, asyncHandler, _gthis), this._subscriptionsLock, cancellationToken, "subscribeInternalWithSubscriptionsLock");
			}
		}
		
		
		/// <summary>
		/// Unlike subscribe, this is synchronous. executeLocked blocks on _subscriptionsLock, runs
		/// the closure and rethrows any error, so the caller sees failures directly and the
		/// closure's work is done when the call returns. There is no replay-mode check here.
		/// </summary>
		public void unsubscribe<TPayload>(global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				this.assertDisposed();
				this.logInfo(global::haxe.lang.Runtime.concat("Unsubscribing from ", messageType), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unsubscribe", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{94}));
				this.executeLocked(new global::lorvinor.messaging.messenger.BaseMessenger_unsubscribe_96__Fun<TPayload, TRawPayload, TRawMessage>(payloadClass, messageType, asyncHandler, _gthis), this._subscriptionsLock, "unsubscribe");
			}
		}
		
		
		/// <summary>
		/// Repeat calls return at once. _disposed is set before onDisposing runs, so if
		/// assertUnsubscribed throws because subscriptions remain, the instance still counts as
		/// disposed. A second Dispose then returns silently, and both subscribe and unsubscribe
		/// throw ObjectDisposedException from then on.
		/// </summary>
		public void Dispose()
		{
			unchecked
			{
				if (this._disposed)
				{
					return;
				}
				
				this._disposed = true;
				this.onDisposing();
			}
		}
		
		
		/// <summary>
		/// Awaits the onSubscribeInternalWithSubscriptionsLock hook first, so a subclass can do
		/// async setup before the continuation closure runs. That closure receives the arguments,
		/// this and the completion source. A throw while starting the chain is unwrapped from
		/// HaxeException to the thrown value and passed to onError, which fails the returned task
		/// through setException.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> subscribeInternalWithSubscriptionsLock<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function asyncHandler, string messageType, int replayMode, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				// Completion source for the returned task. Nothing in this method body sets a
				// result, so the task finishes only through the closures.
				global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_546__Fun<TPayload>(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_366__Fun(setException);
				try
				{
					global::hxasync.Task<Unit> awaiter = this.onSubscribeInternalWithSubscriptionsLock().getAwaiter();
					// The first continuation runs after the hook finishes and receives every
					// argument, onError and the completion source. The second is chained after it
					// and is handed only onError.
					global::hxasync.tools.AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun<TRawPayload, TRawMessage, TPayload>(replayMode, payloadClass, messageType, asyncHandler, _gthis, onError, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_39__Fun_0(onError), null, null);
				}
				catch (global::System.Exception exception)
				{
					// Records the caught exception in the Haxe runtime, then unwraps HaxeException
					// to the object originally thrown, so onError sees the same value a Haxe catch
					// would. Every catch block in this class repeats this pattern.
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				// Returned at once and still pending. An await on it resumes only when a closure
				// or onError finishes it.
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Extension point awaited before each subscription. The default returns an already
		/// finished task holding Unit.NOTHING, so subscribe continues without waiting.
		/// </summary>
		public virtual global::hxasync.Task<Unit> onSubscribeInternalWithSubscriptionsLock()
		{
			unchecked
			{
				return global::hxasync.Task<object>.forResult<Unit>(new global::haxe.lang.Null<Unit>(Unit.NOTHING, true), null);
			}
		}
		
		
		/// <summary>
		/// Checks cancellation, then replays earlier messages according to replayMode, so replay
		/// has finished or failed before the continuation runs. The continuation receives the
		/// payload type, message type, token, handler and completion source, but not replayMode.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> subscribeInternalWithMessagesLock<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function asyncHandler, string messageType, int replayMode, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithMessagesLock_546__Fun<TPayload>(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithMessagesLock_366__Fun(setException);
				try
				{
					cancellationToken.throwIfCancellationRequested();
					global::hxasync.Task<Unit> awaiter1 = this.deliverPreviousMessagesAccordingReplayMode<TPayload>(payloadClass, asyncHandler, messageType, replayMode, cancellationToken).getAwaiter();
					global::hxasync.tools.AsyncCallStack.csWrap<Unit>(awaiter1).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithMessagesLock_33__Fun<TRawPayload, TRawMessage, TPayload>(payloadClass, messageType, cancellationToken, asyncHandler, _gthis, onError, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithMessagesLock_39__Fun(onError), null, null);
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Rebuilds the unhandled queue for messageType around a new subscriber. With no queue yet,
		/// an empty one is stored and the task completes at once. With a queue, mode 0 replays each
		/// stored message through a chained async loop, mode 1 offers only the newest message to
		/// the handler and keeps the older ones queued, and mode 2 leaves the queue untouched. The
		/// synchronous paths complete with null; the async ones complete through closures.
		/// </summary>
		public virtual global::hxasync.Task<Unit> deliverPreviousMessagesAccordingReplayMode<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function asyncHandler, string messageType, int replayMode, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<Unit> taskCompletionSource = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				// setException fails the returned task, and onError wraps it and carries every
				// caught error here. A throw from setResult goes to setException directly.
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_546__Fun(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_366__Fun(setException);
				try
				{
					// One-slot arrays act as shared mutable cells: the closures below capture the
					// array and read or replace element 0, which a plain local would not let them
					// do.
					global::Array<object>[] unhandledMessages = new global::Array<object>[1];
					global::Array<object>[] unhandledMessagesOfMessageType = new global::Array<object>[1];
					// tryGetValue reports through a callback that is handed the one-slot array.
					// Element 0 is read afterwards as the stored queue for this type.
					if (global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) ), messageType, new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_90__Fun<TRawPayload, TRawMessage>(unhandledMessagesOfMessageType)))
					{
						// Branch values: 0 replays all, 1 replays the last, 2 replays nothing.
						// These match the log text in each branch and the 0 to 2 range that
						// assertReplayMode enforces.
						switch (replayMode)
						{
							case 0:
							{
								this.logInfo("Replaying all messages of the type", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deliverPreviousMessagesAccordingReplayMode", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{165}));
								// The fresh queue goes into the shared cell that both
								// processUnhandledMessage and processNextMessage capture, while
								// the iterator walks the old stored queue.
								global::Array<object> messagesToProcess = global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>));
								unhandledMessages[0] = messagesToProcess;
								global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[] currentMessage = new global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[1];
								object messageIterator = new global::_Array.ArrayIterator<object>(unhandledMessagesOfMessageType[0]);
								global::haxe.lang.Function processUnhandledMessage = new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_150__Fun<TRawPayload, TRawMessage>(unhandledMessages, messageType, _gthis, taskCompletionSource, setException);
								// processNextMessage is stored in a one-slot array and captures
								// that array, so the closure can reach its own reference for the
								// next message after the current one's async handling. Calling it
								// once at the end starts the walk.
								global::haxe.lang.Function[] processNextMessage = new global::haxe.lang.Function[1];
								processNextMessage[0] = new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun<TPayload, TRawPayload, TRawMessage>(currentMessage, payloadClass, unhandledMessages, asyncHandler, _gthis, onError, messageIterator, processUnhandledMessage, processNextMessage);
								global::haxe.lang.Function startProcessing = processNextMessage[0];
								startProcessing.__hx_invoke0_o();
								break;
							}
							
							
							case 1:
							{
								this.logInfo("Replaying last message", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deliverPreviousMessagesAccordingReplayMode", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{174}));
								// Capacity equals the stored count, which is enough for every
								// message moved across.
								global::Array<object> messagesToQueue = global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, new global::haxe.lang.Null<int>(unhandledMessagesOfMessageType[0].length, true));
								unhandledMessages[0] = messagesToQueue;
								int index = 0;
								// Moves every message except the newest, oldest first, by shifting
								// them off the stored queue. Example: a stored queue [a, b, c]
								// gives lastIndex 2, the loop runs twice moving a then b, and c is
								// left. With one stored message lastIndex is 0 and nothing moves;
								// with none it is -1.
								int lastIndex = (unhandledMessagesOfMessageType[0].length - 1);
								while ((index < lastIndex))
								{
									index++;
									// shift returns a nullable wrapper, and .value is the message
									// itself.
									global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message = ((global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>) (unhandledMessagesOfMessageType[0].shift().value) );
									unhandledMessages[0].push(message);
								}
								
								// The handler is tried only when a message remains. The newest
								// message goes out with a null token, which invokeHandlerAsync
								// replaces with CancellationToken.NONE. The continuation receives
								// that message, the new queue and messageType.
								if (((unhandledMessagesOfMessageType[0].length) > 0))
								{
									global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> lastMessage = ((global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>) (unhandledMessagesOfMessageType[0].shift().value) );
									global::hxasync.Task<bool> awaiter2 = this.tryHandleMessageOnSubscribe<TPayload>(payloadClass, asyncHandler, lastMessage, null).getAwaiter();
									global::hxasync.tools.AsyncCallStack.csWrap<bool>(awaiter2).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_33__Fun<TRawPayload, TRawMessage>(unhandledMessages, messageType, lastMessage, _gthis, onError, taskCompletionSource, setException), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_39__Fun(onError), null, null);
								}
								else
								{
									// Empty stored queue: the new, still empty queue is written
									// back under messageType and the task completes with null.
									global::haxe.IMap<object, object> this1 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) );
									string key = messageType;
									global::Array<object> value = ( (unhandledMessages[0] != null) ? unhandledMessages[0] : global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>)) );
									key = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this1)) ), key));
									this1.@set(key, value);
									// setResult is guarded, and any throw from it goes to
									// setException rather than onError. The other synchronous
									// completions below do the same.
									try
									{
										taskCompletionSource.setResult(null);
									}
									catch (global::System.Exception exception1)
									{
										global::haxe.lang.Exceptions.exception = exception1;
										object e1 = exception1;
										if ((e1 is global::haxe.lang.HaxeException))
										{
											e1 = ((global::haxe.lang.HaxeException) (exception1) ).obj;
										}
										
										setException.__hx_invoke1_o(0.0, e1);
									}
									
								}
								
								break;
							}
							
							
							case 2:
							{
								this.logInfo("No replay", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deliverPreviousMessagesAccordingReplayMode", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{187}));
								// The stored queue itself is kept and written back under the same
								// key, so no message is handled and all stay queued in their
								// order.
								unhandledMessages[0] = unhandledMessagesOfMessageType[0];
								global::haxe.IMap<object, object> this3 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) );
								string key2 = messageType;
								global::Array<object> value2 = ( (unhandledMessages[0] != null) ? unhandledMessages[0] : global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>)) );
								key2 = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this3)) ), key2));
								this3.@set(key2, value2);
								try
								{
									taskCompletionSource.setResult(null);
								}
								catch (global::System.Exception exception2)
								{
									global::haxe.lang.Exceptions.exception = exception2;
									object e2 = exception2;
									if ((e2 is global::haxe.lang.HaxeException))
									{
										e2 = ((global::haxe.lang.HaxeException) (exception2) ).obj;
									}
									
									setException.__hx_invoke1_o(0.0, e2);
								}
								
								break;
							}
							
							
							// Only 0, 1 and 2 have branches. subscribe rejects other values
							// through assertReplayMode before any of this runs.
							default:
							{
								break;
							}
							
						}
						
					}
					else
					{
						// No queue exists for this type yet, and unhandledMessages[0] is still
						// null here. A new empty queue is therefore stored, so later steps find
						// one.
						global::haxe.IMap<object, object> this4 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) );
						string key3 = messageType;
						global::Array<object> value3 = ( (unhandledMessages[0] != null) ? unhandledMessages[0] : global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>)) );
						key3 = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this4)) ), key3));
						((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._unhandledMessages) ))) ).@set(key3, ((object) (value3) ));
						try
						{
							taskCompletionSource.setResult(null);
						}
						catch (global::System.Exception exception3)
						{
							global::haxe.lang.Exceptions.exception = exception3;
							object e3 = exception3;
							if ((e3 is global::haxe.lang.HaxeException))
							{
								e3 = ((global::haxe.lang.HaxeException) (exception3) ).obj;
							}
							
							setException.__hx_invoke1_o(0.0, e3);
						}
						
					}
					
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Does no locking of its own. It wraps the handler with getMessageHandler and keeps the
		/// original handler next to the wrapper in the Subscription, so removeSubscription can
		/// match on the original. The subscription is added to the set for messageType, which is
		/// created if missing, and equality inside the set comes from _subscriptionComparer. The
		/// token carries this messenger plus the same payload type, handler and message type.
		/// </summary>
		public virtual global::lorvinor.messaging.messenger.SubscriptionToken<TPayload> addSubscription<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function asyncHandler, string messageType)
		{
			unchecked
			{
				global::haxe.lang.Function handler = this.getMessageHandler<TPayload>(payloadClass, asyncHandler);
				global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> subscription = new global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>(((object) (asyncHandler) ), handler, payloadClass);
				global::momo.cs.CsCustomSet<object> set = this.ensureHasSubscriptionSetForType(messageType);
				set.@add(subscription);
				return new global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>(payloadClass, this, asyncHandler, messageType);
			}
		}
		
		
		/// <summary>
		/// Does nothing when the type never had a set. Otherwise removes each subscription whose
		/// originalHandler matches asyncHandler under isSubscriptionHandler. The wrapped delegate
		/// can't be used for matching because getMessageHandler returns a new closure on every
		/// call. An emptied set stays in _subscriptionSets, and payloadClass plays no part in
		/// matching.
		/// </summary>
		public virtual void removeSubscription<TPayload>(global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler)
		{
			unchecked
			{
				if (!(global::momo.cs._CsDictionary.CsDictionary_Impl_.containsKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) ), messageType)))
				{
					return;
				}
				
				global::momo.cs.CsCustomSet<object> subscriptionSet = ((global::momo.cs.CsCustomSet<object>) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) ), messageType).value) );
				// A runtime Closure bound to this and the method name, so the removeWhere
				// predicate can call isSubscriptionHandler like any Haxe function value.
				global::haxe.lang.Function isSubscriptionHandler = new global::haxe.lang.Closure(this, "isSubscriptionHandler", 342563939);
				object handler = asyncHandler;
				subscriptionSet.removeWhere(new global::lorvinor.messaging.messenger.BaseMessenger_removeSubscription_215__Fun<TRawPayload, TRawMessage>(isSubscriptionHandler, handler));
			}
		}
		
		
		/// <summary>
		/// Wraps the raw handler with getMessageHandler, as addSubscription does, so a replayed
		/// message reaches the handler through the same conversion as a live one. It then runs
		/// through invokeHandlerAsync.
		/// </summary>
		public virtual global::hxasync.Task<bool> tryHandleMessageOnSubscribe<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function handler, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> unhandledMessage, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::haxe.lang.Function convertedHandler = this.getMessageHandler<TPayload>(payloadClass, handler);
				return this.invokeHandlerAsync(convertedHandler, unhandledMessage, cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Runs executor while holding locker and returns its result as a task. Cancellation is
		/// checked before the lock is requested, and a throw there goes straight to onError because
		/// nothing is held yet. Later failures go through dispose, which captures the disposable
		/// cell and the log name so a held lock can be released and logged before the error reaches
		/// onError. The continuation after lockAsync receives the executor, token, dispose and
		/// completion source.
		/// </summary>
		public virtual global::hxasync.Task<TResult> executeLockedAsync<TResult>(global::haxe.lang.Function executor, global::core.async.AsyncSemaphore locker, global::hxasync.cancellation.CancellationToken cancellationToken, string context)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<TResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<TResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_546__Fun<TResult>(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_366__Fun_0(setException);
				try
				{
					string logFunction = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("executeLockedAsync", "("), context), ")");
					// Cell for the semaphore's release handle. It starts empty and is shared by
					// the continuation and dispose, so release works whichever of them ends the
					// call.
					global::System.IDisposable[] disposable = new global::System.IDisposable[1];
					cancellationToken.throwIfCancellationRequested();
					global::haxe.lang.Function dispose = new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_366__Fun<TRawPayload, TRawMessage>(logFunction, disposable, _gthis, onError);
					try
					{
						this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Acquiring lock."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLockedAsync", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{242}));
						global::hxasync.Task<global::messaging.SemaphoreReleaseDisposable> awaiter3 = global::messaging.SemaphoreUtils.lockAsync(locker, cancellationToken).getAwaiter();
						global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.SemaphoreReleaseDisposable>(awaiter3).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_33__Fun<TResult, TRawPayload, TRawMessage>(logFunction, disposable, executor, cancellationToken, _gthis, dispose, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_39__Fun_0(dispose), null, null);
					}
					catch (global::System.Exception lockException)
					{
						global::haxe.lang.Exceptions.exception = lockException;
						object lockError = lockException;
						if ((lockError is global::haxe.lang.HaxeException))
						{
							lockError = ((global::haxe.lang.HaxeException) (lockException) ).obj;
						}
						
						// A throw while requesting the lock goes to dispose, which has the error
						// and the disposable cell needed to release anything already taken.
						dispose.__hx_invoke1_o(0.0, lockError);
					}
					
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Blocking counterpart of executeLockedAsync: SemaphoreUtils.lock waits on the calling
		/// thread, and the executor runs synchronously with its return value ignored. The lock is
		/// released on both the success path and the error path. On error, the failure is logged
		/// and rethrown wrapped in HaxeException.
		/// </summary>
		public virtual void executeLocked(global::haxe.lang.Function executor, global::core.async.AsyncSemaphore locker, string context)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				string logFunction = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("executeLocked", "("), context), ")");
				// Stays null until the lock is held, which tells the catch block whether there is
				// anything to release.
				global::System.IDisposable disposable = default(global::System.IDisposable);
				try
				{
					this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Acquiring lock."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{269}));
					// Blocks the calling thread until locker is free. Disposing the returned
					// object releases it.
					disposable = global::messaging.SemaphoreUtils.@lock(locker);
					this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Lock acquired."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{271}));
					this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Start executor."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{272}));
					executor.__hx_invoke0_o();
					this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Result received from executor."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{274}));
					// Released and cleared at once, so the catch block can't release a second time
					// if the following log call throws.
					if (((object) (disposable) != null))
					{
						disposable.Dispose();
						disposable = default(global::System.IDisposable);
					}
					
					_gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Lock released."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{266}));
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					// Logs the failure with the error text. If acquiring the lock was what threw,
					// disposable is still null and nothing is released below.
					this.logError(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Exception received from excecutor. "), global::Std.@string(error)), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{277}));
					if (((object) (disposable) != null))
					{
						disposable.Dispose();
						disposable = default(global::System.IDisposable);
					}
					
					_gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "] Lock released."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeLocked", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{266}));
					// Wraps the unwrapped error again and throws it, so callers such as
					// unsubscribe see the executor's failure.
					throw global::haxe.lang.HaxeException.wrap(error);
				}
				
			}
		}
		
		
		/// <summary>
		/// Get-or-create: returns the existing set for subscriptionKey, or stores and returns a new
		/// empty set that uses _subscriptionComparer. It takes no lock itself, and later calls with
		/// the same key return the same set.
		/// </summary>
		public virtual global::momo.cs.CsCustomSet<object> ensureHasSubscriptionSetForType(string subscriptionKey)
		{
			unchecked
			{
				global::momo.cs.CsCustomSet<object>[] set = new global::momo.cs.CsCustomSet<object>[1];
				if (!(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) ), subscriptionKey, new global::lorvinor.messaging.messenger.BaseMessenger_ensureHasSubscriptionSetForType_90__Fun<TRawPayload, TRawMessage>(set))))
				{
					set[0] = new global::momo.cs.CsCustomSet<object>(((global::momo.IEqualityComparer<object>) (global::momo.IEqualityComparer__Statics_.__hx_cast<object>(this._subscriptionComparer)) ));
					global::haxe.IMap<object, object> this1 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) );
					string key = subscriptionKey;
					key = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this1)) ), key));
					((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._subscriptionSets) ))) ).@set(key, ((object) (set[0]) ));
				}
				
				return set[0];
			}
		}
		
		
		/// <summary>
		/// Entry point for incoming raw messages. The result is false when the message id was
		/// already seen; otherwise it comes from the locked delivery through the continuation.
		/// Parse failures and delivery failures both go to onDeliveryError, and only failures
		/// outside those blocks go straight to onError.
		/// </summary>
		public virtual global::hxasync.Task<bool> deliverMessage(TRawMessage rawMessage)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<bool> taskCompletionSource = new global::hxasync.TaskCompletionSource<bool>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_546__Fun(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_366__Fun_0(setException);
				try
				{
					string logFunction = "deliverMessage";
					this.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", logFunction), "]. Start"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deliverMessage", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{295}));
					global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> parsedMessage = default(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>);
					// Error route for this delivery. It also captures rawMessage, onError and the
					// completion source, so a failure can be handled with the original input at
					// hand.
					global::haxe.lang.Function onDeliveryError = new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_366__Fun<TRawPayload, TRawMessage>(rawMessage, _gthis, onError, taskCompletionSource, setException);
					try
					{
						// Parsing happens before and outside any lock, so a slow converter does
						// not hold up deliveries already under the queue lock.
						parsedMessage = this._messageConverter.getParsedRawMessage(rawMessage);
						try
						{
							// The duplicate check and the recording of the id both happen before
							// the queue lock is taken. Because the id is recorded before delivery
							// starts, a message whose delivery later fails is still treated as
							// seen: sending the same id again returns false with a warning instead
							// of retrying.
							if (global::momo.cs._CsDictionary.CsDictionary_Impl_.containsKey<object, bool>(((global::haxe.IMap<object, bool>) (global::haxe.IMap__Statics_.__hx_cast<object, bool>(this._allMessagesIds)) ), parsedMessage.messageId))
							{
								this.logWarn(global::momo.utils.FormatUtil.formatSingle("Message {0} has got already", parsedMessage.messageId), default(global::momo.cs.errors.CsException), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deliverMessage", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{306}));
								// Duplicate: finishes immediately with false, and nothing is
								// queued or delivered.
								taskCompletionSource.setResult(false);
							}
							else
							{
								global::momo.cs._CsDictionary.CsDictionary_Impl_.@add<object, bool>(((global::haxe.IMap<object, bool>) (global::haxe.IMap__Statics_.__hx_cast<object, bool>(this._allMessagesIds)) ), parsedMessage.messageId, true);
								// NONE means neither the lock wait nor the delivery can be
								// cancelled from here.
								global::hxasync.cancellation.CancellationToken cancellationToken = global::hxasync.cancellation.CancellationToken.NONE;
								// deliverMessageInternal is reached through a runtime Closure. The
								// wrapping closure passes it the parsed message, and
								// executeLockedAsync runs that while holding
								// _unhandledMessageQueueLock.
								global::haxe.lang.Function deliverFunction = new global::haxe.lang.Closure(this, "deliverMessageInternal", 1306952895);
								global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageToDeliver = parsedMessage;
								// While this path holds _unhandledMessageQueueLock,
								// deliverMessageInternal goes on to take _subscriptionsLock, so
								// the two locks are taken in that order. A path taking them in the
								// opposite order could leave two calls waiting on each other for
								// good.
								global::hxasync.Task<bool> awaiter4 = this.executeLockedAsync<bool>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_313__Fun<TRawPayload, TRawMessage>(deliverFunction, messageToDeliver), this._unhandledMessageQueueLock, cancellationToken, "deliverMessageInternal").getAwaiter();
								// The first continuation is handed onDeliveryError and the
								// completion source; the second gets only onDeliveryError.
								global::hxasync.tools.AsyncCallStack.csWrap<bool>(awaiter4).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_33__Fun(onDeliveryError, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessage_39__Fun(onDeliveryError), null, null);
							}
							
						}
						catch (global::System.Exception deliveryException)
						{
							global::haxe.lang.Exceptions.exception = deliveryException;
							object deliveryError = deliveryException;
							if ((deliveryError is global::haxe.lang.HaxeException))
							{
								deliveryError = ((global::haxe.lang.HaxeException) (deliveryException) ).obj;
							}
							
							onDeliveryError.__hx_invoke1_o(0.0, deliveryError);
						}
						
					}
					catch (global::System.Exception parseException)
					{
						global::haxe.lang.Exceptions.exception = parseException;
						object parseError = parseException;
						if ((parseError is global::haxe.lang.HaxeException))
						{
							parseError = ((global::haxe.lang.HaxeException) (parseException) ).obj;
						}
						
						onDeliveryError.__hx_invoke1_o(0.0, parseError);
					}
					
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Takes a snapshot of the subscriptions for message.messageType under _subscriptionsLock,
		/// then hands it to the continuation along with the message, log name, token and completion
		/// source. That continuation sets the bool result. The snapshot is null when no set was
		/// ever created for the type.
		/// </summary>
		public virtual global::hxasync.Task<bool> deliverMessageInternal(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<bool> taskCompletionSource = new global::hxasync.TaskCompletionSource<bool>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_546__Fun(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_366__Fun(setException);
				try
				{
					string logFunction = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("deliverMessageInternal", "("), message.messageType), ")");
					// Cancellation is checked before the subscriptions lock is requested, so a
					// cancelled token faults the task without touching either map.
					cancellationToken.throwIfCancellationRequested();
					global::hxasync.Task<global::Array<object>> awaiter5 = this.getSubscriptionsForMessageType(message.messageType, cancellationToken).getAwaiter();
					global::hxasync.tools.AsyncCallStack.csWrap<global::Array<object>>(awaiter5).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_33__Fun<TRawPayload, TRawMessage>(message, logFunction, cancellationToken, _gthis, onError, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_39__Fun_0(onError), null, null);
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Get-or-create for the unhandled queue of messageType, working like
		/// ensureHasSubscriptionSetForType but on _unhandledMessages. It takes no lock itself, and
		/// later calls return the same queue.
		/// </summary>
		public virtual global::Array<object> ensureHasQueueForType(string messageType)
		{
			unchecked
			{
				global::Array<object>[] eventsForType = new global::Array<object>[1];
				if (!(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) ), messageType, new global::lorvinor.messaging.messenger.BaseMessenger_ensureHasQueueForType_90__Fun<TRawPayload, TRawMessage>(eventsForType))))
				{
					global::Array<object> value = global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>));
					eventsForType[0] = value;
					global::haxe.IMap<object, object> this1 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._unhandledMessages)) );
					string key = messageType;
					key = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this1)) ), key));
					((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._unhandledMessages) ))) ).@set(key, ((object) (eventsForType[0]) ));
				}
				
				return eventsForType[0];
			}
		}
		
		
		/// <summary>
		/// Virtual hook that runs once, from the first Dispose. The base version throws through
		/// assertUnsubscribed while any subscription set is non-empty, so an override that still
		/// wants that check must call the base method.
		/// </summary>
		public virtual void onDisposing()
		{
			unchecked
			{
				this.logDebug("onDisposing", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDisposing", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{362}));
				this.assertUnsubscribed();
			}
		}
		
		
		/// <summary>
		/// Runs the wrapped delegate stored when the subscription was added, not originalHandler,
		/// so the conversion from getMessageHandler applies.
		/// </summary>
		public virtual global::hxasync.Task<bool> invokeSubscriptionHandlerAsync(global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> subscription, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				return this.invokeHandlerAsync(subscription.@delegate, message, cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Starts the handler on the task factory and races it against the cancellation token. The
		/// returned task takes the outcome of whichever finishes first, after passing through
		/// onCompleted, which also captures the message.
		/// </summary>
		public virtual global::hxasync.Task<bool> invokeHandlerAsync(global::haxe.lang.Function handler, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<bool> taskCompletionSource = new global::hxasync.TaskCompletionSource<bool>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function setException = new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_546__Fun(taskCompletionSource);
				global::haxe.lang.Function onError = new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_366__Fun_0(setException);
				try
				{
					// Replaces a null token, such as the one passed during last-message replay,
					// with NONE, so fromCancellationToken always gets a token to register on.
					cancellationToken = ( (cancellationToken != null) ? cancellationToken : global::hxasync.cancellation.CancellationToken.NONE );
					global::System.Threading.Tasks.TaskFactory<global::hxasync.Task<bool>> taskFactory = this.get_taskFactoryForMessageHandlers();
					global::haxe.lang.Function handlerCopy = handler;
					global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageCopy = message;
					global::haxe.lang.Function arrowFunction = new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_381__Fun_0<TRawPayload, TRawMessage>(handlerCopy, messageCopy);
					// The handler call is wrapped in a Func so TaskFactory.StartNew can run it.
					// StartNew yields a task of a task, which toHaxeTask1 converts and unwrap
					// flattens into the handler's own Task<bool>.
					global::System.Func<global::hxasync.Task<bool>> resultOfMessageHandling = new global::System.Func<global::hxasync.Task<bool>>(new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_381__Fun(arrowFunction).Delegate);
					global::hxasync.Task<bool> handlerTask = global::core.utils.TaskExtensions.unwrap<bool>(global::evtero.ext.TaskUtils.toHaxeTask1<global::hxasync.Task<bool>>(taskFactory.StartNew(resultOfMessageHandling)));
					// Task tied to the token. It also receives handlerTask as the task to discard.
					global::hxasync.Task<bool> cancellationTask = this.fromCancellationToken<bool>(cancellationToken, handlerTask);
					// onCompleted is the single exit both for a finished race and for a throw
					// while starting it.
					global::haxe.lang.Function onCompleted = new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_366__Fun<TRawPayload, TRawMessage>(message, _gthis, onError, taskCompletionSource);
					try
					{
						// whenAny finishes with the first of the two tasks, and unwrap yields that
						// task's own result or fault, so the wait ends with whichever finishes
						// first.
						global::hxasync.Task<bool> awaiter6 = global::core.utils.TaskExtensions.unwrap<bool>(global::hxasync.Task<object>.whenAny<bool>(new global::Array<object>(new object[]{handlerTask, cancellationTask}), null, null)).getAwaiter();
						global::hxasync.tools.AsyncCallStack.csWrap<bool>(awaiter6).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_33__Fun(onCompleted, taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_invokeHandlerAsync_39__Fun(onCompleted), null, null);
					}
					catch (global::System.Exception handlerException)
					{
						global::haxe.lang.Exceptions.exception = handlerException;
						object handlerError = handlerException;
						if ((handlerError is global::haxe.lang.HaxeException))
						{
							handlerError = ((global::haxe.lang.HaxeException) (handlerException) ).obj;
						}
						
						onCompleted.__hx_invoke1_o(0.0, handlerError);
					}
					
				}
				catch (global::System.Exception exception)
				{
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					if ((error is global::haxe.lang.HaxeException))
					{
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					onError.__hx_invoke1_o(0.0, error);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Returns a new wrapper closure on every call, capturing payloadClass, the raw handler and
		/// this messenger. Two calls for the same handler therefore give different objects, which
		/// is why removal compares originalHandler instead.
		/// </summary>
		public virtual global::haxe.lang.Function getMessageHandler<TPayload>(global::System.Type payloadClass, global::haxe.lang.Function handler)
		{
			unchecked
			{
				return new global::lorvinor.messaging.messenger.BaseMessenger_getMessageHandler_395__Fun<TPayload, TRawPayload, TRawMessage>(payloadClass, handler, this);
			}
		}
		
		
		/// <summary>
		/// Async, locked access to the subscriptions for messageType. The closure run under
		/// _subscriptionsLock gets messageType and this messenger.
		/// </summary>
		public virtual global::hxasync.Task<global::Array<object>> getSubscriptionsForMessageType(string messageType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				return this.executeLockedAsync<global::Array<object>>(new global::lorvinor.messaging.messenger.BaseMessenger_getSubscriptionsForMessageType_404__Fun<TRawPayload, TRawMessage>(messageType, _gthis), this._subscriptionsLock, cancellationToken, "getSubscriptionsForMessageType");
			}
		}
		
		
		/// <summary>
		/// Returns a copy of the set's items, so the caller can walk it after the lock is released
		/// even while the set keeps changing. It returns null, not an empty array, when the type
		/// has no set; a set emptied by removeSubscription yields an empty copy.
		/// </summary>
		public virtual global::Array<object> getSubscriptionsForMessageTypeLocked(string messageType)
		{
			unchecked
			{
				global::momo.cs.CsCustomSet<object>[] subscriptionSetOfMessageType = new global::momo.cs.CsCustomSet<object>[1];
				if (global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) ), messageType, new global::lorvinor.messaging.messenger.BaseMessenger_getSubscriptionsForMessageTypeLocked_90__Fun<TRawPayload, TRawMessage>(subscriptionSetOfMessageType)))
				{
					// copy() gives a new array holding the same Subscription objects.
					return subscriptionSetOfMessageType[0].items.copy();
				}
				
				return default(global::Array<object>);
			}
		}
		
		
		/// <summary>
		/// Throws ObjectDisposedException, carrying the runtime class name, once Dispose has set
		/// _disposed; otherwise it returns.
		/// </summary>
		public virtual void assertDisposed()
		{
			unchecked
			{
				if (this._disposed)
				{
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ObjectDisposedException(global::Type.getClassName(global::Type.getClass<object>(this))));
				}
				
			}
		}
		
		
		/// <summary>
		/// Accepts 0, 1 and 2 only. Example: -1 or 3 throws ArgumentOutOfRangeException naming
		/// replayMode, with the value as its text.
		/// </summary>
		public virtual void assertReplayMode(int replayMode)
		{
			unchecked
			{
				if (((replayMode < 0) || (replayMode > 2)))
				{
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("replayMode", global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (replayMode) ))), default(global::momo.cs.errors.CsException)));
				}
				
			}
		}
		
		
		/// <summary>
		/// Does nothing while every set is empty. Otherwise it lists the message types whose sets
		/// are non-empty, joined with ", ", then logs an error and throws it. Example: live
		/// subscriptions on types a and b plus an emptied set for c give a message naming only a
		/// and b.
		/// </summary>
		public virtual void assertUnsubscribed()
		{
			unchecked
			{
				if (this.haveSubscriptions())
				{
					global::Array<object> messageTypes = new global::Array<object>(new object[]{});
					global::haxe.IMap<object, object> subscriptionSets = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) );
					if ((subscriptionSets == null))
					{
						throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentNullException("dictionary cannot be null", "dictionary", default(global::momo.cs.errors.CsException)));
					}
					
					global::haxe.IMap map = subscriptionSets;
					object keyIterator = map.keys();
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keyIterator, "hasNext", 407283053, default(global::Array))))
					{
						string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keyIterator, "next", 1224901875, default(global::Array)));
						// Reads each set back through the map by its key. A null or empty set is
						// left out of the list.
						global::momo.cs.CsCustomSet<object> subscriptionsForKey = ((global::momo.cs.CsCustomSet<object>) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._subscriptionSets)) ), key).value) );
						if (((subscriptionsForKey != null) && (subscriptionsForKey.items.length > 0)))
						{
							messageTypes.push(key);
						}
						
					}
					
					string messageTypeNamesAsString = ((string) (messageTypes.join(", ")) );
					global::momo.cs.errors.CsException ex = new global::momo.cs.errors.CsException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Instance of BaseMessenger(", global::Type.getClassName(global::Type.getClass<object>(this))), ") still has subscriptions ("), messageTypeNamesAsString), ")."), default(global::momo.cs.errors.CsException));
					this.logError(ex.message, ex, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"assertUnsubscribed", "lorvinor.messaging.messenger.BaseMessenger", "BaseMessenger.hx"}, new int[]{1981972957}, new double[]{443}));
					throw global::haxe.lang.HaxeException.wrap(ex);
				}
				
			}
		}
		
		
		/// <summary>
		/// Scans the set values and stops at the first non-empty one. With no sets, or only emptied
		/// ones, it returns false.
		/// </summary>
		public virtual bool haveSubscriptions()
		{
			unchecked
			{
				bool keepGoing = false;
				// iterator is called by name through the runtime and yields the map's values,
				// which are the subscription sets.
				object setIterator = global::haxe.lang.Runtime.callField(((object) (this._subscriptionSets) ), "iterator", 328878574, default(global::Array));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(setIterator, "hasNext", 407283053, default(global::Array))))
				{
					global::momo.cs.CsCustomSet<object> item = ((global::momo.cs.CsCustomSet<object>) (global::haxe.lang.Runtime.callField(setIterator, "next", 1224901875, default(global::Array))) );
					if ((item.items.length > 0))
					{
						keepGoing = true;
						break;
					}
					
				}
				
				return keepGoing;
			}
		}
		
		
		public virtual bool doesNotHaveSubscriptions()
		{
			unchecked
			{
				return !(this.haveSubscriptions());
			}
		}
		
		
		/// <summary>
		/// Debug lines carry no exception. All four helpers log under messaging.Logging.CATEGORY
		/// with the caller's pos.
		/// </summary>
		public virtual void logDebug(string msg, object pos)
		{
			unchecked
			{
				this._log.debug_2(new global::haxe.lang.Null<int>(global::messaging.Logging.CATEGORY, true), msg, default(object), pos);
			}
		}
		
		
		/// <summary>
		/// A non-null ex is wrapped with CsException.wrap before logging, and null logs the message
		/// alone. logWarn and logError below follow the same rule.
		/// </summary>
		public virtual void logInfo(string msg, object ex, object pos)
		{
			unchecked
			{
				this._log.info_2(new global::haxe.lang.Null<int>(global::messaging.Logging.CATEGORY, true), msg, ( (ex != default(object)) ? global::momo.cs.errors.CsException.wrap(ex) : default(global::momo.cs.errors.CsException) ), pos);
			}
		}
		
		
		public virtual void logWarn(string msg, object ex, object pos)
		{
			unchecked
			{
				this._log.warn_2(new global::haxe.lang.Null<int>(global::messaging.Logging.CATEGORY, true), msg, ( (ex != default(object)) ? global::momo.cs.errors.CsException.wrap(ex) : default(global::momo.cs.errors.CsException) ), pos);
			}
		}
		
		
		public virtual void logError(string msg, object ex, object pos)
		{
			unchecked
			{
				this._log.error_2(new global::haxe.lang.Null<int>(global::messaging.Logging.CATEGORY, true), msg, ( (ex != default(object)) ? global::momo.cs.errors.CsException.wrap(ex) : default(global::momo.cs.errors.CsException) ), pos);
			}
		}
		
		
		/// <summary>
		/// Builds a task driven by the token. A callback registered on the token receives the
		/// completion source, and once that task finishes, a continuation receives taskToDiscard,
		/// the registration and this messenger.
		/// </summary>
		public virtual global::hxasync.Task<TResult> fromCancellationToken<TResult>(global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.Task<TResult> taskToDiscard)
		{
			unchecked
			{
				global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis = this;
				global::hxasync.TaskCompletionSource<TResult> source = new global::hxasync.TaskCompletionSource<TResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::hxasync.cancellation.CancellationTokenRegistration registration = cancellationToken.register(new global::lorvinor.messaging.messenger.BaseMessenger_fromCancellationToken_474__Fun<TResult>(source));
				source.task.continueWithVoid(new global::lorvinor.messaging.messenger.BaseMessenger_fromCancellationToken_475__Fun<TRawPayload, TRawMessage, TResult>(taskToDiscard, registration, _gthis), null, null);
				return source.task;
			}
		}
		
		
		/// <summary>
		/// Matches by function identity through Reflect.compareMethods on originalHandler. The
		/// handler given to unsubscribe must therefore be the same function as the one given to
		/// subscribe, not the wrapper from getMessageHandler.
		/// </summary>
		public virtual bool isSubscriptionHandler(object handler, global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> subscription)
		{
			unchecked
			{
				return global::Reflect.compareMethods(subscription.originalHandler, handler);
			}
		}
		
		
	}
}
