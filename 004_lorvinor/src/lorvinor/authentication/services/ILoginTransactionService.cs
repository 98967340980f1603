/*
 * Login transaction contract: startTransaction takes nothing, getTransactionResult awaits a
 * SessionResult with cancellation, and endTransaction is given a SessionResult to finish with.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	using SessionResult = global::lorvinor.authentication.services.data.SessionResult;
	public interface ILoginTransactionService : global::haxe.lang.IHxObject
	{
		    void startTransaction();
		
		    global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> getTransactionResult(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    void endTransaction(global::lorvinor.authentication.services.data.SessionResult result);
	}
}
