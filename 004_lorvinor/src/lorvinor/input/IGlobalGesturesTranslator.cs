/*
 * Registers and unregisters screen gesture handler functions.
 */
using global::haxe.lang;
namespace lorvinor.input{
	public interface IGlobalGesturesTranslator : global::haxe.lang.IHxObject
	{
		    void registerScreen(global::haxe.lang.Function handler);
		
		    void unregisterScreen(global::haxe.lang.Function handler);
	}
}
