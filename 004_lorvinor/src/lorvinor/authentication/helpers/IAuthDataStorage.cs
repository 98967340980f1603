/*
 * Saves and reads the user's id, first and last names and email, along with a Facebook token flag
 * and an access token.
 */
using global::haxe.lang;
namespace lorvinor.authentication.helpers{
	public interface IAuthDataStorage : global::haxe.lang.IHxObject
	{
		    void saveUserId(double userId);
		
		    void saveUserFirstName(string name);
		
		    string getUserFirstName();
		
		    void saveUserLastName(string name);
		
		    string getUserLastName();
		
		    void saveUserEmail(string email);
		
		    string getUserEmail();
		
		    /// <summary>
		    /// Records only whether a token exists; no token string is passed in.
		    /// </summary>
		    void setFBToken(bool hasToken);
		
		    string getFBAccessToken();
		
		    double getUserId();
	}
}
