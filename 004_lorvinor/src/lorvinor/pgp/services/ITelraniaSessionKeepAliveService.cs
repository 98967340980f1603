/*
 * Declares a cancellable async keep-alive call and a flag that says whether to show a spinner.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.pgp.services
{
	public interface ITelraniaSessionKeepAliveService : haxe.lang.IHxObject
	{
		bool get_shouldShowSpinner();
		
		Task<Unit> keepAlive(CancellationToken cancellationToken);
	}
}
