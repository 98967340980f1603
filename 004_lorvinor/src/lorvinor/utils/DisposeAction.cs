namespace lorvinor.utils
{
	/// <summary>
	/// A subscription's handle: disposing it calls the function it was made with.
	/// </summary>
	public class DisposeAction : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public DisposeAction(global::haxe.lang.EmptyObject empty)
		{
		}


		public DisposeAction(global::haxe.lang.Function onDispose)
		{
			global::lorvinor.utils.DisposeAction.__hx_ctor_pf_utils_DisposeAction(this, onDispose);
		}


		public static void __hx_ctor_pf_utils_DisposeAction(global::lorvinor.utils.DisposeAction __hx_this, global::haxe.lang.Function onDispose)
		{
			__hx_this._onDispose = onDispose;
		}


		public global::haxe.lang.Function _onDispose;

		public virtual void Dispose()
		{
			this._onDispose.__hx_invoke0_o();
		}

	}
}
