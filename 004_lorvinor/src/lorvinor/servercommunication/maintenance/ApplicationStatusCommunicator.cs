/*
 * Asks the server for a user's application status and turns a maintenance error into a normal
 * answer. getApplicationStatusAsync builds the request DTO and turns it into a request through the
 * injected request factory. It sends the request through the injected communicator with
 * ApplicationStatusDTO as the response type, and chains handleMaintenance as a continuation.
 * handleMaintenance inspects the finished result: a maintenance-type error becomes a success
 * carrying a status of OFF. Results at indices 0 to 3 that are not maintenance errors pass through
 * unchanged.
 */
using lorvinor.data;
using hxasync;
using lorvinor.data.dto.maintenance;
using lorvinor.servercommunication.commerrors;
using hxasync.cancellation;
using lorvinor.servercommunication;
using hxautofac;
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.maintenance{
	public class ApplicationStatusCommunicator : global::hxautofac.IInjectable{
		
		/// <summary>
		/// Both dependencies are stored as given; neither is checked for null here.
		/// </summary>
		public ApplicationStatusCommunicator(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.ServiceRequestFactory requestFactory) {
			unchecked {
				#line 25 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				this._communicator = communicator;
				#line 26 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				this._requestFactory = requestFactory;
			}
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getApplicationStatusAsync(double userId, global::hxasync.cancellation.CancellationToken cancellationToken){
			unchecked {
				#line 30 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				// userId is a double and goes into the DTO unchanged.
				global::lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO requestData = new global::lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO(((double) (userId) ));
				#line 31 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				global::lorvinor.servercommunication.PFRequestMessage request = this._requestFactory.createGetApplicationStatusRequest(requestData);
				#line 33 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				// The continuation is bound to handleMaintenance by name and hash, so renaming
				// that method needs this string kept in step. Only the request call receives
				// cancellationToken; the continuation gets default values for its token and
				// executor.
				return  this._communicator.processDtoRequestWithoutErrorsHandling<object>(request, typeof(global::lorvinor.data.dto.maintenance.ApplicationStatusDTO), cancellationToken).continueWith<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(new global::haxe.lang.Closure(this, "handleMaintenance", 569681739), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult handleMaintenance(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task){
			unchecked {
				#line 73 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				// Reads the completed task's result; the cases below decide by its index.
				global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().value;
				#line 74 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
				switch (result.index){
					case 1:
					{
						#line 76 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
						// Index 1 carries a PFCommError as its first parameter.
						global::lorvinor.servercommunication.commerrors.PFCommError error = ((global::lorvinor.servercommunication.commerrors.PFCommError) (((global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult) (result) ).@params[0]) );
						#line 77 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
						global::lorvinor.servercommunication.commerrors.PFCommError e = error;
						#line 78 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
						// When NetworkErrorHelper.isMaintenance accepts the error, the caller gets
						// SUCCESS with a new ApplicationStatusDTO whose status is
						// MaintenanceStatus.OFF instead of the error. Any other index-1 error is
						// returned as received.
						if (global::lorvinor.servercommunication.NetworkErrorHelper.isMaintenance(e)){
							#line 79 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
							global::lorvinor.data.dto.maintenance.ApplicationStatusDTO dto = new global::lorvinor.data.dto.maintenance.ApplicationStatusDTO();
							#line 80 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
							dto.status = global::lorvinor.servercommunication.@base.data.MaintenanceStatus.OFF;
							#line 81 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
							return global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.SUCCESS(dto);
						}
						else {
							#line 83 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
							return task.get_result().value;
						}
					}
					
					
					// Indices 0, 2 and 3 are passed through untouched.
					case 0:
					case 2:
					case 3:
					{
						#line 86 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
						return task.get_result().value;
					}
					
					
					// Any other index yields null, so callers must be ready for a null result.
					default:
					{
						#line 88 "../../../src/pf/servercommunication/maintenance/ApplicationStatusCommunicator.hx"
						return default(global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult);
					}
					
				}
				
			}
		}
		
		
		public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		
		public global::lorvinor.servercommunication.ServiceRequestFactory _requestFactory;
		
	}
}
