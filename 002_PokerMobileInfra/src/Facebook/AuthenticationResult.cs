/*
 * Plain pair of user id and access token strings.
 */
namespace Poker.Mobile.Infra.Facebook
{
	public class AuthenticationResult
	{
		public string UserId { get; set; }
		public string AccessToken { get; set; }
	}
}
