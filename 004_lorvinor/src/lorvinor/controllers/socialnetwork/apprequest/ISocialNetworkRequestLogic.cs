/*
 * Sends a social network request to users with a title, a message, a recipients type and a
 * metadata string.
 */
using global::haxe.lang;
namespace lorvinor.controllers.socialnetwork.apprequest{
	public interface ISocialNetworkRequestLogic : global::haxe.lang.IHxObject
	{
		    void requestUsers(string title, string message, SocialNetworkRecipientsType recipientsType, string metaData);
	}
}
