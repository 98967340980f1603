/*
 * Invoked with no arguments once the bonus iterator is empty. It completes tcs, and any exception
 * from setResult goes to setTCSResult instead of escaping.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// The end of showInviteFriendsBonuses once every bonus was shown: the returned task ends.
	/// </summary>
	public class BaseLobbyController_showInviteFriendsBonuses_150__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showInviteFriendsBonuses_150__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(0, 0)
		{
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke0_o()
		{
			try
			{
				this.tcs.setResult(null);
			}
			catch (global::System.Exception resultEx)
			{
				// The caught exception is stored in haxe.lang.Exceptions.exception before it is
				// unwrapped.
				global::haxe.lang.Exceptions.exception = resultEx;
				object resultError = resultEx;
				// A HaxeException wraps a value thrown from Haxe code. Its obj is passed on, so
				// setTCSResult gets that value rather than the wrapper.
				if (resultError is global::haxe.lang.HaxeException)
				{
					resultError = ((global::haxe.lang.HaxeException) (resultEx) ).obj;
				}
				
				this.setTCSResult.__hx_invoke1_o(0.0, resultError);
			}
			
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
