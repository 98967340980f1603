/*
 * Keeps one merge at a time in shared state. startMerge clears the merge store, saves the origin
 * from the auth data builder and raises _mergeInProgress. performMerge reads that state and builds
 * one request, which goes first to getMergeInfo and, only if that call returns no error, to merge.
 * The outcome comes back through a TaskCompletionSource: performMerge returns its task at once,
 * and the continuation classes set it later. performMerge never resets the store or the flag, so
 * the caller ends every merge with endMerge, whatever the outcome.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Joins a guest's account to the Facebook account the guest connects: startMerge keeps the
	/// guest's sign-in as the merge's origin (the Facebook sign-in that follows is its target),
	/// performMerge asks the user service whether the two can be merged and then merges them, and
	/// endMerge drops what was kept.
	/// </summary>
	public class TelraniaMergeService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.ITelraniaMergeService, global::hxautofac.IInjectable
	{
		public TelraniaMergeService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TelraniaMergeService(global::lorvinor.authentication.services.data.providers.MergeDataProvider mergeDataProvider, global::lorvinor.authentication.communicators.builders.ITelraniaAuthDataBuilder authDataBuilder, global::lorvinor.authentication.communicators.builders.ITelraniaMergeDataBuilder mergeDataBuilder, global::lorvinor.authentication.communicators.ITelraniaMergeCommunicator mergeCommunicator)
		{
			global::lorvinor.authentication.services.TelraniaMergeService.__hx_ctor_pf_authentication_services_TelraniaMergeService(this, mergeDataProvider, authDataBuilder, mergeDataBuilder, mergeCommunicator);
		}
		
		
		/// <summary>
		/// Both constructors that take arguments route here, so a new service never starts with a
		/// merge in progress.
		/// </summary>
		public static void __hx_ctor_pf_authentication_services_TelraniaMergeService(global::lorvinor.authentication.services.TelraniaMergeService __hx_this, global::lorvinor.authentication.services.data.providers.MergeDataProvider mergeDataProvider, global::lorvinor.authentication.communicators.builders.ITelraniaAuthDataBuilder authDataBuilder, global::lorvinor.authentication.communicators.builders.ITelraniaMergeDataBuilder mergeDataBuilder, global::lorvinor.authentication.communicators.ITelraniaMergeCommunicator mergeCommunicator)
		{
			__hx_this._mergeInProgress = false;
			__hx_this._mergeDataProvider = mergeDataProvider;
			__hx_this._authDataBuilder = authDataBuilder;
			__hx_this._mergeDataBuilder = mergeDataBuilder;
			__hx_this._mergeCommunicator = mergeCommunicator;
		}
		
		
		public global::lorvinor.authentication.services.data.providers.MergeDataProvider _mergeDataProvider;
		
		public global::lorvinor.authentication.communicators.builders.ITelraniaAuthDataBuilder _authDataBuilder;
		
		public global::lorvinor.authentication.communicators.builders.ITelraniaMergeDataBuilder _mergeDataBuilder;
		
		public global::lorvinor.authentication.communicators.ITelraniaMergeCommunicator _mergeCommunicator;
		
		/// <summary>
		/// Only startMerge raises this flag and only endMerge lowers it; performMerge reads it but
		/// never changes it.
		/// </summary>
		public bool _mergeInProgress;
		
		public virtual void startMerge()
		{
			// Clearing first means a merge started twice keeps only the latest origin.
			this._mergeDataProvider.clear();
			// The origin is whatever the auth data builder yields at this moment, so startMerge
			// must run while the guest is still the signed-in user, before the sign-in that
			// becomes the target.
			this._mergeDataProvider.saveOriginProfile(this._authDataBuilder.build());
			this._mergeInProgress = true;
		}
		
		
		public virtual void endMerge()
		{
			// The flag drops before the store is cleared, and endMerge is harmless when no merge
			// was started.
			this._mergeInProgress = false;
			this._mergeDataProvider.clear();
		}
		
		
		public virtual bool isMergeInProgress()
		{
			return this._mergeInProgress;
		}
		
		
		/// <summary>
		/// NOT_STARTED when no merge was started; otherwise SUCCESS, or ERROR with the service's
		/// error and the step that failed (getMergeInfo or merge).
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.MergeServiceResult> performMerge(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The completion source gets no cancellation source of its own; cancellationToken
			// reaches only the communicator calls.
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// This callback is shared by this method and both continuations, so every fault on the
			// way lands on the same tcs.
			global::haxe.lang.Function onError = new global::lorvinor.authentication.services.TelraniaMergeService_performMerge_546__Fun(tcs);
			try
			{
				// Both checks are needed: the flag alone would let an emptied store through, and
				// stored data alone would let a merge run after endMerge.
				if (( ! (this._mergeInProgress) ||  ! (this._mergeDataProvider.get_hasMergeData())  ))
				{
					tcs.setResult(global::lorvinor.authentication.services.data.MergeServiceResult.NOT_STARTED);
					return tcs.task;
				}
				
				// The request is built once here and reused unchanged by the merge step.
				global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto = this._mergeDataBuilder.build();
				global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> t = this._mergeCommunicator.getMergeInfo(dto, cancellationToken).getAwaiter();
				// The first continuation decides on the getMergeInfo answer and starts merge; the
				// second continuation is handed onError as well.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(t).continueWith<object>(new global::lorvinor.authentication.services.TelraniaMergeService_performMerge_33__Fun(dto, cancellationToken, this, onError, tcs), null, null).continueWith<object>(new global::lorvinor.authentication.services.TelraniaMergeService_performMerge_39__Fun(onError), null, null);
			}
			catch (global::System.Exception ex)
			{
				// Only exceptions thrown before the first server answer reach this catch; a
				// HaxeException is unwrapped to the object it carries before onError gets it.
				global::haxe.lang.Exceptions.exception = ex;
				onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			// The task goes back to the caller before the server answers, both on the normal path
			// and after a caught exception.
			return tcs.task;
		}
		
		
	}
}
