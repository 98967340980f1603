/*
 * A factory that holds one INavigationStack, given at construction. It passes that stack to every
 * ViewContext it creates, together with the caller's container node and name.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Makes the view contexts that controllers show their popups in, each over its own container.
	/// </summary>
	public class ViewContextFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ViewContextFactory(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ViewContextFactory(global::core.INavigationStack navigationStack)
		{
			global::sydenor.common.ui.viewcontext.ViewContextFactory.__hx_ctor_sf_common_ui_viewcontext_ViewContextFactory(this, navigationStack);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_ViewContextFactory(global::sydenor.common.ui.viewcontext.ViewContextFactory __hx_this, global::core.INavigationStack navigationStack)
		{
			__hx_this._navigationStack = navigationStack;
		}
		
		
		public global::core.INavigationStack _navigationStack;
		
		public virtual global::sydenor.common.ui.IViewContext create(global::Evtero.Scene.V3.ContainerNode view, string name)
		{
			// Builds a new ViewContext on every call. Nothing is cached per view or name, so two
			// calls with the same view give two separate contexts that share one navigation stack.
			return new global::sydenor.common.ui.viewcontext.ViewContext(view, name, this._navigationStack);
		}
		
	}
}
