/*
 * Last step of the social update with gifts. A successful index 0 result is stored as the gift
 * limit information, and then completion is set. A failed or cancelled request goes to onFailure
 * and leaves completion unset.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gift limits came: the social data keeps them, and updateSocialInfo ends.
	/// </summary>
	public class RootController_updateSocialInfo_33__Fun_1 : global::haxe.lang.Function
	{
		public RootController_updateSocialInfo_33__Fun_1(global::lorvinor.controllers.RootController self, bool requireGifts, global::haxe.lang.Function onFailure, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.requireGifts = requireGifts;
			this.onFailure = onFailure;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public bool requireGifts;
		
		public global::haxe.lang.Function onFailure;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// This failure check runs before anything is stored, so the earlier friends and gifts
			// stay as they are.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFailure.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Only the index 0 case is read. Its first parameter is cast to UserStatsDTO and
			// stored whole.
			if (( result.index == 0 ))
			{
				this.self._socialDataProvider.setGiftLimitInfo(((global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO) (result.@params[0]) ));
			}
			
			try
			{
				// Completion is set even when the result is not index 0, so the awaiting code
				// resumes whether or not new limits were stored.
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// On a throw, the exception becomes current, and onError gets the Haxe value or
				// the exception.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
