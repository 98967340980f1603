/*
 * Checks the rough shape of an email address with a single regular expression; null or empty input
 * is invalid.
 */
using momo.cs;
using haxe.lang;
namespace lorvinor.utils{
	public class EmailValidationUtils : haxe.lang.HxObject
	{
		public    EmailValidationUtils(haxe.lang.EmptyObject empty)
		{
		}
		
		public    EmailValidationUtils()
		{
			lorvinor.utils.EmailValidationUtils.__hx_ctor_pf_utils_EmailValidationUtils(this);
		}
		
		public static    void __hx_ctor_pf_utils_EmailValidationUtils(lorvinor.utils.EmailValidationUtils __hx_this)
		{
		}
		
		
		public static   bool isEmailValid(string email){
			if ((email == default(string)) || (email == "")) {
				return false;
			}
			
			return new global::EReg("^[^@]+@[^@]{2,}\\.[^@]{2,}$", "").match(email);
		}
		
	}
}
