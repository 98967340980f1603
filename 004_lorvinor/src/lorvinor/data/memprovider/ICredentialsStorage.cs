/*
 * Returns a stored secret key as a string.
 */
using global::haxe.lang;
namespace lorvinor.data.memprovider{
	public interface ICredentialsStorage : global::haxe.lang.IHxObject
	{
		    string getSecretkey();
	}
}
