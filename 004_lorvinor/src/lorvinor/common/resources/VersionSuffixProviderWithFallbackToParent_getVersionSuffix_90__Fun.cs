/*
 * The one-argument callback given to tryGetString: it turns the delivered value into a string and
 * stores it in the shared array at index 0, where getVersionSuffix reads it.
 */
using haxe.lang;


namespace lorvinor.common.resources
{
	public class VersionSuffixProviderWithFallbackToParent_getVersionSuffix_90__Fun : global::haxe.lang.Function
	{
		public    VersionSuffixProviderWithFallbackToParent_getVersionSuffix_90__Fun(string[] result) : base(1, 0)
		{
			this.result = result;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the object slot is undefined, the value came in the numeric slot, so that
			// number is converted to a string instead.
			string value = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			#line 27 "VersionSuffixProviderWithFallbackToParent.hx"
			this.result[0] = ((string) (value) );
			#line 27 "VersionSuffixProviderWithFallbackToParent.hx"
			// Returns nothing; the result is passed back only through the shared array.
			return default(object);
		}
		
		public string[] result;
	}
}
