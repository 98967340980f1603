/*
 * Callback used by megabonusAssetSuffix: tryGetString invokes it with the found suffix, which is
 * stored as a string in slot 0 of the shared array.
 */
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.megabonusservice{
	public class MegabonusConfigWrapper_megabonusAssetSuffix_90__Fun : global::haxe.lang.Function{
		
		public MegabonusConfigWrapper_megabonusAssetSuffix_90__Fun(string[] str) : base(1, 0){
			this.str = str;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			#line 58 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			// When the dynamic argument is the runtime's undefined marker, the float argument
			// holds the value and is turned into a string.
			string value = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			#line 58 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			this.str[0] = value;
			#line 58 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			return default(object);
		}
		
		
		public string[] str;
		
	}
}
