/*
 * Resolves the messaging service from the Autofac container at initialize time and starts its
 * connect, mapping the outcome to a MessagingInitializationResult. A missing registration gives an
 * already completed result. Otherwise InitializeMessagingService_initialize_40__Fun turns the
 * finished connect task into the result.
 */
namespace lorvinor.messaging.initialization
{
	/// <summary>
	/// Starts the server messaging after the login: the messaging service the container holds
	/// connects. A game without one, or a connect that failed, ends with messaging not initialized;
	/// the game goes on without it.
	/// </summary>
	public class InitializeMessagingService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public InitializeMessagingService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public InitializeMessagingService(global::Autofac.IComponentContext componentContext)
		{
			global::lorvinor.messaging.initialization.InitializeMessagingService.__hx_ctor_pf_messaging_initialization_InitializeMessagingService(this, componentContext);
		}
		
		
		public static void __hx_ctor_pf_messaging_initialization_InitializeMessagingService(global::lorvinor.messaging.initialization.InitializeMessagingService __hx_this, global::Autofac.IComponentContext componentContext)
		{
			__hx_this._componentContext = componentContext;
		}
		
		
		/// <summary>
		/// Kept so the service is looked up on each initialize call, not at construction.
		/// </summary>
		public global::Autofac.IComponentContext _componentContext;
		
		public virtual global::hxasync.Task<global::lorvinor.messaging.initialization.MessagingInitializationResult> initialize(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			object service = null;
			// TryResolve reports a missing registration through its return value instead of
			// throwing.
			if ( ! (global::Autofac.ResolutionExtensions.TryResolve(this._componentContext, typeof(global::lorvinor.messaging.IMessagingService), out service)) )
			{
				global::lorvinor.log.PFLog.d("No messaging service: the game goes on without server messages.", default(string), null);
				// A default connect result, not a failed one: a missing service is not treated as
				// an error.
				return global::hxasync.Task<object>.forResult<global::lorvinor.messaging.initialization.MessagingInitializationResult>(new global::haxe.lang.Null<global::lorvinor.messaging.initialization.MessagingInitializationResult>(new global::lorvinor.messaging.initialization.MessagingInitializationResult(default(global::messaging.MessagingConnectResult)), true), cancellationToken);
			}
			
			// The passed token reaches only connect. The continuation is registered with a default
			// token, so it still runs for a cancelled connect and reports it as a failure.
			return ((global::lorvinor.messaging.IMessagingService) (service) ).connect(cancellationToken).continueWith<global::lorvinor.messaging.initialization.MessagingInitializationResult>(new global::lorvinor.messaging.initialization.InitializeMessagingService_initialize_40__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
