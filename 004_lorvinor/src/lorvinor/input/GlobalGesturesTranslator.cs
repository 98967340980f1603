namespace lorvinor.input
{
	/// <summary>
	/// Keeps the screens that take the game's global gestures, by their handlers, in the order they
	/// registered: the last one registered is the screen on top.
	/// </summary>
	public class GlobalGesturesTranslator : global::haxe.lang.HxObject, global::lorvinor.input.IGlobalGesturesTranslator, global::hxautofac.IInjectable
	{
		public GlobalGesturesTranslator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GlobalGesturesTranslator()
		{
			global::lorvinor.input.GlobalGesturesTranslator.__hx_ctor_pf_input_GlobalGesturesTranslator(this);
		}
		
		
		public static void __hx_ctor_pf_input_GlobalGesturesTranslator(global::lorvinor.input.GlobalGesturesTranslator __hx_this)
		{
			__hx_this._screens = new global::Array<object>();
		}
		
		
		public global::Array<object> _screens;
		
		/// <summary>
		/// A screen registered again moves to the top.
		/// </summary>
		public virtual void registerScreen(global::haxe.lang.Function handler)
		{
			this._screens.remove(handler);
			this._screens.push(handler);
		}
		
		
		public virtual void unregisterScreen(global::haxe.lang.Function handler)
		{
			this._screens.remove(handler);
		}
		
		
	}
}
