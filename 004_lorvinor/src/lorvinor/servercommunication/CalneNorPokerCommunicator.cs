using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// The poker server's communicator. Its DTO requests tell the game when the server is shut for
	/// maintenance (MAINTENANCE_RECEIVED); callers that read the maintenance answer themselves take
	/// the path without that handling. The check handlers are handed to onlyInCaseOfError by the
	/// request's owner and name the errors that need the reconnect popup.
	/// </summary>
	public class CalneNorPokerCommunicator : lorvinor.servercommunication.BaseServerCommunicator {
		
		public CalneNorPokerCommunicator(lorvinor.servercommunication.RequestManager requestManager, lorvinor.events.EventDispatcher eventDispatcher) : base(requestManager, eventDispatcher) {
		}
		
		
		public override hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processDtoRequest<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			return this.processDtoRequestWithoutErrorsHandling<TResult>(request, resultClass, cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<TResult>(new haxe.lang.Closure(this, "checkForMaintenance", 752404594)), null, null);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processDtoRequestWithoutErrorsHandling<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			return base.processDtoRequest<TResult>(request, resultClass, cancellationToken);
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult checkForMaintenance(lorvinor.servercommunication.commerrors.PFCommError error) {
			if (lorvinor.servercommunication.NetworkErrorHelper.isMaintenance(error)) {
				this._eventDispatcher.dispatchEvent("MAINTENANCE_RECEIVED", null);
			}
			
			return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(error);
		}
		
		
		/// <summary>
		/// No usable answer came: the reconnect popup is asked for with its default texts.
		/// </summary>
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult checkForReconnect(lorvinor.servercommunication.commerrors.PFCommError error) {
			if (lorvinor.servercommunication.NetworkErrorHelper.isConnectionError(error)) {
				this._eventDispatcher.dispatchEvent("SERVER_RECCONECT_ERROR_OCCURED", null);
			}
			
			return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(error);
		}
		
		
		/// <summary>
		/// The session was taken over by a login elsewhere: the reconnect popup says so.
		/// </summary>
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult handleMultisession(lorvinor.servercommunication.commerrors.PFCommError error) {
			if (lorvinor.servercommunication.NetworkErrorHelper.isMultisession(error)) {
				this._eventDispatcher.dispatchEvent("SERVER_RECCONECT_ERROR_OCCURED", new lorvinor.presenters.popup.SystemPopupData(lorvinor.text.generated.LocalizedText_en.multisessionErrorTitle, lorvinor.text.generated.LocalizedText_en.multisessionErrorMessage, default(string), default(string)));
			}
			
			return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(error);
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult checkForMultisession(lorvinor.servercommunication.commerrors.PFCommError error) {
			return this.handleMultisession(error);
		}
		
		
	}
	
	
}
