namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Shows popups over its view: a popup goes on the view with its showing behaviour (the generic
	/// one when none is given), goes on the navigation stack unless told not to, and stays until it
	/// closes; then it is taken off and the task gives its result. A cancelled token, or disposing
	/// the context, takes it off with a result that is not completed.
	/// </summary>
	public class ViewContext : global::haxe.lang.HxObject, global::sydenor.common.ui.IViewContext
	{
		public ViewContext(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ViewContext(global::Evtero.Scene.V3.ContainerNode view, string name, global::core.INavigationStack navigationStack)
		{
			global::sydenor.common.ui.viewcontext.ViewContext.__hx_ctor_sf_common_ui_viewcontext_ViewContext(this, view, name, navigationStack);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_ViewContext(global::sydenor.common.ui.viewcontext.ViewContext __hx_this, global::Evtero.Scene.V3.ContainerNode view, string name, global::core.INavigationStack navigationStack)
		{
			__hx_this._view = view;
			__hx_this.name = name;
			__hx_this._navigationStack = navigationStack;
			__hx_this._shown = new global::Array<object>();
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode _view;
		
		public string name;
		
		public global::core.INavigationStack _navigationStack;
		
		public global::Array<object> _shown;
		
		public virtual global::Evtero.Scene.V3.ContainerNode get_view()
		{
			return this._view;
		}
		
		
		public virtual global::hxasync.Task<global::core.OperationResult<T>> show<T>(global::sydenor.common.ui.Popup<T> popup, global::hxasync.cancellation.CancellationToken cancellationToken, global::sydenor.common.ui.IShowingBehavior showingBehavior, global::haxe.lang.Null<bool> addToNavigationStack)
		{
			global::sydenor.common.ui.IShowingBehavior behavior = ( (showingBehavior != null) ? (showingBehavior) : (new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(default(global::haxe.lang.Function))) );
			bool onNavigationStack = ( ( ! (addToNavigationStack.hasValue) || addToNavigationStack.@value ) && ( this._navigationStack != null ) );
			global::sydenor.common.ui.viewcontext.ShownPopup<T> shown = new global::sydenor.common.ui.viewcontext.ShownPopup<T>(this, popup, onNavigationStack);
			this._shown.push(shown);
			shown.hide = behavior.show(this._view, popup);
			if (onNavigationStack)
			{
				this._navigationStack.register(popup);
			}
			
			shown.closeListener = new global::sydenor.common.ui.viewcontext.ViewContext_show_63__Fun<T>(shown);
			popup.close.addOnce(shown.closeListener);
			popup.onShow();
			if (( cancellationToken != null ))
			{
				shown.cancellation = cancellationToken.register(new global::haxe.lang.Closure(shown, "Dispose", 144550015));
			}
			
			return shown.result.task;
		}
		
		
		/// <summary>
		/// Popups still shown are taken off first.
		/// </summary>
		public virtual void Dispose()
		{
			global::Array<object> shown = this._shown.copy();
			int i = shown.length - 1;
			while (( i >= 0 ))
			{
				((global::System.IDisposable) (shown[i]) ).Dispose();
				i--;
			}
			
		}
		
	}
}


namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// A popup while its view context shows it; finish ends it once, and Dispose finishes it with a
	/// result that is not completed.
	/// </summary>
	public class ShownPopup<T> : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public ShownPopup(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ShownPopup(global::sydenor.common.ui.viewcontext.ViewContext context, global::sydenor.common.ui.Popup<T> popup, bool onNavigationStack)
		{
			global::sydenor.common.ui.viewcontext.ShownPopup<object>.__hx_ctor_sydenor_common_ui_viewcontext_ShownPopup<T>(this, context, popup, onNavigationStack);
		}
		
		
		public static void __hx_ctor_sydenor_common_ui_viewcontext_ShownPopup<T_c>(global::sydenor.common.ui.viewcontext.ShownPopup<T_c> __hx_this, global::sydenor.common.ui.viewcontext.ViewContext context, global::sydenor.common.ui.Popup<T_c> popup, bool onNavigationStack)
		{
			__hx_this.context = context;
			__hx_this.popup = popup;
			__hx_this.onNavigationStack = onNavigationStack;
			__hx_this.result = new global::hxasync.TaskCompletionSource<global::core.OperationResult<T_c>>(default(global::hxasync.cancellation.CancellationTokenSource));
		}
		
		
		public global::sydenor.common.ui.viewcontext.ViewContext context;
		
		public global::sydenor.common.ui.Popup<T> popup;
		
		public bool onNavigationStack;
		
		public global::System.IDisposable hide;
		
		public global::haxe.lang.Function closeListener;
		
		public global::hxasync.cancellation.CancellationTokenRegistration cancellation;
		
		public global::hxasync.TaskCompletionSource<global::core.OperationResult<T>> result;
		
		public virtual void finish(global::core.OperationResult<T> operationResult)
		{
			if (this.result.task.get_isCompleted())
			{
				return;
			}
			
			this.context._shown.@remove(this);
			this.popup.close.@remove(this.closeListener);
			if (( this.cancellation != null ))
			{
				this.cancellation.Dispose();
			}
			
			if (this.onNavigationStack)
			{
				this.context._navigationStack.unregister(this.popup);
			}
			
			this.hide.Dispose();
			this.result.setResult(operationResult);
		}
		
		
		public virtual void Dispose()
		{
			this.finish(new global::core.OperationResult<T>(global::haxe.lang.EmptyObject.EMPTY));
		}
		
	}
}
