/*
 * Sends three service calls. Each one builds a message with the ServiceRequestFactory and hands
 * it, with a cancellation token, to the CalneNorPokerCommunicator. Device token update and ping
 * pass a string result type and a function that turns the raw result into a string. Client
 * tracking instead passes a result DTO type to processDtoRequest. Both collaborators are set only
 * in the constructor and are used without null checks.
 */
namespace lorvinor.servercommunication {
	public class ServiceCommunicator : global::hxautofac.IInjectable {
		
		/// <summary>
		/// userId, deviceToken and deviceType are packed into an UpdateDeviceTokenRequestDTO before
		/// the factory sees them.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> updateDeviceTokenAsync(double userId, string deviceToken, string deviceType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createUpdateDeviceTokenRequest(new global::lorvinor.authentication.communicators.data.UpdateDeviceTokenRequestDTO(userId, deviceToken, deviceType));
			// The converter is created on first use and kept in a static field, so later calls
			// reuse the same instance.
			global::lorvinor.servercommunication.ServiceCommunicator_updateDeviceTokenAsync_25__Fun toStringFun = global::lorvinor.servercommunication.ServiceCommunicator_updateDeviceTokenAsync_25__Fun.__hx_current;
			if (toStringFun == null) {
				toStringFun = new global::lorvinor.servercommunication.ServiceCommunicator_updateDeviceTokenAsync_25__Fun();
				global::lorvinor.servercommunication.ServiceCommunicator_updateDeviceTokenAsync_25__Fun.__hx_current = toStringFun;
			}
			
			return this._communicator.processRequest<object>(request, typeof(string), cancellationToken, ((global::haxe.lang.Function) (toStringFun) ));
		}
		
		
		/// <summary>
		/// Same flow as updateDeviceTokenAsync, with a request that takes no arguments and its own
		/// cached converter.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> pingAsync(global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPingRequest();
			global::lorvinor.servercommunication.ServiceCommunicator_pingAsync_30__Fun toStringFun = global::lorvinor.servercommunication.ServiceCommunicator_pingAsync_30__Fun.__hx_current;
			if (toStringFun == null) {
				toStringFun = new global::lorvinor.servercommunication.ServiceCommunicator_pingAsync_30__Fun();
				global::lorvinor.servercommunication.ServiceCommunicator_pingAsync_30__Fun.__hx_current = toStringFun;
			}
			
			return this._communicator.processRequest<object>(request, typeof(string), cancellationToken, ((global::haxe.lang.Function) (toStringFun) ));
		}
		
		
		/// <summary>
		/// No converter is passed here; the result type given is PostClientTrackingResultDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> postClientTrackOnLaunchAsync(global::lorvinor.data.dto.PostClientTrackingRequestDTO data, global::hxasync.cancellation.CancellationToken cancellationToken) {
			return this._communicator.processDtoRequest<object>(this._requestFactory.createPostClientTrackingDataRequest(data), typeof(global::lorvinor.data.dto.PostClientTrackingResultDTO), cancellationToken);
		}
		public global::lorvinor.servercommunication.ServiceRequestFactory _requestFactory;
		public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		
		public ServiceCommunicator(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.ServiceRequestFactory requestFactory) {
			unchecked {
				this._communicator = communicator;
				this._requestFactory = requestFactory;
			}
		}
		
	}
}

namespace lorvinor.servercommunication {
	/// <summary>
	/// Converter used by updateDeviceTokenAsync; its shared instance lives in __hx_current.
	/// </summary>
	public class ServiceCommunicator_updateDeviceTokenAsync_25__Fun : global::haxe.lang.Function {
		
		public ServiceCommunicator_updateDeviceTokenAsync_25__Fun() : base(1, 0) {
		}
		
		
		/// <summary>
		/// When the dynamic argument is Runtime.undefined, the float argument is turned into text
		/// instead; otherwise the dynamic value is converted with Runtime.toString.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				string data = ( (( ( (__fn_dyn1) == (global::haxe.lang.Runtime.undefined) ) )) ? (((string) (global::haxe.lang.Runtime.toString(((double) (__fn_float1) )))) ) : (global::haxe.lang.Runtime.toString(((object) (__fn_dyn1) ))) );
				return data;
			}
		}
		public static global::lorvinor.servercommunication.ServiceCommunicator_updateDeviceTokenAsync_25__Fun __hx_current;
		
	}
}

namespace lorvinor.servercommunication {
	/// <summary>
	/// The same converter, kept separately for pingAsync.
	/// </summary>
	public class ServiceCommunicator_pingAsync_30__Fun : global::haxe.lang.Function {
		
		public ServiceCommunicator_pingAsync_30__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				string data = ( (( ( (__fn_dyn1) == (global::haxe.lang.Runtime.undefined) ) )) ? (((string) (global::haxe.lang.Runtime.toString(((double) (__fn_float1) )))) ) : (global::haxe.lang.Runtime.toString(((object) (__fn_dyn1) ))) );
				return data;
			}
		}
		public static global::lorvinor.servercommunication.ServiceCommunicator_pingAsync_30__Fun __hx_current;
		
	}
}
