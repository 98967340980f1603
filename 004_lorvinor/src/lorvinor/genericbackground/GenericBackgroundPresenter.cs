/*
 * Presenter that holds a SceneGenericBackgroundView. Unlike the slot presenters, it names its view
 * type through getViewType. When disposed, it disposes that view as a game component.
 */
namespace lorvinor.genericbackground
{
	/// <summary>
	/// The game's generic background (SceneGenericBackgroundView), the one presenter of it that the
	/// game keeps; GenericBackgroundService shows it.
	/// </summary>
	public class GenericBackgroundPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::hxautofac.IInjectable
	{
		public GenericBackgroundPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GenericBackgroundPresenter()
		{
			global::lorvinor.genericbackground.GenericBackgroundPresenter.__hx_ctor_lorvinor_genericbackground_GenericBackgroundPresenter(this);
		}
		
		
		public static void __hx_ctor_lorvinor_genericbackground_GenericBackgroundPresenter(global::lorvinor.genericbackground.GenericBackgroundPresenter __hx_this)
		{
		}
		
		
		public global::heat.views.common.commonPopups.SceneGenericBackgroundView view;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.common.commonPopups.SceneGenericBackgroundView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.common.commonPopups.SceneGenericBackgroundView view)
		{
			// No setup beyond keeping the view.
			this.view = view;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.common.commonPopups.SceneGenericBackgroundView);
		}
		
		
		public virtual void Dispose()
		{
			// The null check makes a second Dispose do nothing.
			if (( this.view != null ))
			{
				((global::Evtero.Components.GameComponent) (this.view) ).Dispose();
				// The reference is cleared after disposal, so the view is disposed at most once.
				this.view = null;
			}
			
		}
		
		
	}
}
