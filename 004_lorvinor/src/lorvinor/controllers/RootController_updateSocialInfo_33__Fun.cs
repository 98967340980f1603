/*
 * First step of the social update, run with the result of the friends request. A successful index
 * 0 result stores the friends in the social data provider. If requireGifts is false, the method
 * finishes here. Otherwise the coupons are requested, and the next step gets the same root
 * controller, flag, handlers and completion source. Every request failure goes to onFailure; a
 * throw from setResult goes to onError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The friends came: the social data keeps them. When gifts are wanted too, the coupons are asked
	/// for next.
	/// </summary>
	public class RootController_updateSocialInfo_33__Fun : global::haxe.lang.Function
	{
		public RootController_updateSocialInfo_33__Fun(global::lorvinor.controllers.RootController self, bool requireGifts, global::haxe.lang.Function onFailure, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.requireGifts = requireGifts;
			this.onFailure = onFailure;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// requireGifts is copied to each following step, although only this step reads it.
		/// </summary>
		public bool requireGifts;
		
		public global::haxe.lang.Function onFailure;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A faulted or cancelled request ends the chain at onFailure, with no friends stored
			// and completion unset.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFailure.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The task result is itself a wrapper, and value holds the CommunicatorResult, whose
			// index selects its case.
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Only the case with index 0 is read; its first parameter is cast to
			// SocialServiceResponseDTO. Any other case leaves the friends unchanged, but the chain
			// still goes on.
			if (( result.index == 0 ))
			{
				this.self._socialDataProvider.setFriends(((global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO) (result.@params[0]) ).users);
			}
			
			// Without gifts the method ends right after the friends. With gifts, completion is
			// left for the last coupon step.
			if ( ! (this.requireGifts) )
			{
				try
				{
					this.completion.setResult(global::Unit.NOTHING);
				}
				catch (global::System.Exception ex)
				{
					// The exception is recorded as current, and onError receives the unwrapped
					// Haxe value or the exception.
					global::haxe.lang.Exceptions.exception = ex;
					this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
				}
			
				return null;
			}
			
			// The coupon request is given the root controller's stop token, read at the moment
			// this step runs.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> awaiter = this.self._couponServiceCommunicator.getCoupons(this.self.get_stopToken()).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_updateSocialInfo_33__Fun_0(this.self, this.requireGifts, this.onFailure, this.completion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_updateSocialInfo_39__Fun_1(this.onFailure), null, null);
			return null;
		}
		
	}
}
