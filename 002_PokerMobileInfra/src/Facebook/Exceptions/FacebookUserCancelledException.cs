/*
 * Facebook exception for an operation the user cancelled, carrying a message.
 */
namespace Poker.Mobile.Infra.Facebook.Exceptions
{
	public class FacebookUserCancelledException : FacebookException
	{
		public FacebookUserCancelledException(string message) : base(message)
		{
		}
	}
}
