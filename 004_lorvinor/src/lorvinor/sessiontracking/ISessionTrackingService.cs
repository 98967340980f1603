/*
 * Session tracking contract initialized from a deeplink, install data and redirector parameters.
 * It fills tracking fields into installation, auth and event-stream requests, adds social network
 * inviters, and has a dispose method.
 */
using lorvinor.authentication.communicators.data;

using lorvinor.redirector.data;

using haxe.ds;

namespace lorvinor.sessiontracking {
	public interface ISessionTrackingService : haxe.lang.IHxObject {
		void initialize (string deeplink, StringMap<object> installData, RedirectorParamsDto redirectorParams);

		void fillSessionTrackingParameters (InstallationParametersRequestDTO installationParameters);

		void fillWithSocialNetworkInviters (Array<object> invitersIds);

		void fillCSharpSessionTrackingParameters (AuthRequestDTO authRequest);

		void fillEventStreamSessionTrackingParameters (StringMap<object> parameters);

		void dispose ();
	}
}
