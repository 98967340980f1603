/*
 * Base class for list row presenters that wrap one view. init casts the root scene node to TView,
 * puts it in the list returned by Views through fillViews, and then calls the onInit hook. init
 * must run before Views, ItemSize or Dispose are used. getViewType and getItemSize throw
 * NotImplementedException unless a subclass overrides them, so reading ItemSize on the base class
 * throws. Dispose calls onDispose first and then disposes the view.
 */
using System;
using System.Collections.Generic;
using sydenor.common.ui;
using Evtero.Scene.V3;
using momo.cs.errors;
using haxe.lang;
using Evtero.MVC;
namespace lorvinor.presenters.list
{
	public class BaseListItemPresenter<TView> : haxe.lang.HxObject, hxautofac.IInjectable, IListItemPresenter<TView>, IListItemInit, Evtero.MVC.IScrollItem, System.IDisposable
	{
		public BaseListItemPresenter()
		{
		}


		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public TView view;
		
		public virtual void init(Evtero.Scene.V3.ContainerNode rootSceneObject)
		{
			unchecked
			{
				// The root node must really be a TView. The view must also be a GameComponent,
				// because fillViews and Dispose cast it to one.
				this.view = global::haxe.lang.Runtime.genericCast<TView>(rootSceneObject);
				this._views = new System.Collections.Generic.List<Evtero.Components.GameComponent>();
				this.fillViews();
				this.onInit();
			}
		}
		
		
		/// <summary>
		/// Subclasses can override this to add more components to Views. The list is created empty
		/// in init just before this runs.
		/// </summary>
		public virtual void fillViews()
		{
			unchecked
			{
				this._views.Add(((Evtero.Components.GameComponent) (((object) (this.view) )) ));
			}
		}
		
		
		public virtual void onInit()
		{
			unchecked
			{
			}
		}
		
		
		public virtual global::System.Type getViewType()
		{
			throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException("BaseListItemPresenter | getViewType"));
		}
		
		
		/// <summary>
		/// The subclass cleanup in onDispose runs while the view is still alive.
		/// </summary>
		public virtual void Dispose()
		{
			unchecked
			{
				this.onDispose();
				((Evtero.Components.GameComponent) (((object) (this.view) )) ).Dispose();
			}
		}
		
		
		public global::System.Collections.Generic.List<Evtero.Components.GameComponent> _views;
		
		public Evtero.Size ItemSize
		{
			get
			{
				return this._get_ItemSize();
			}
			
		}
		
		
		public System.Collections.Generic.IReadOnlyList<Evtero.Components.GameComponent> Views
		{
			get
			{
				return this._get_Views();
			}
			
		}
		
		
		public virtual void onDispose()
		{
			unchecked
			{
			}
		}
		
		
		private System.Collections.Generic.IReadOnlyList<Evtero.Components.GameComponent> _get_Views()
		{
			unchecked
			{
				return this._views;
			}
		}
		
		
		private Evtero.Size _get_ItemSize()
		{
			unchecked
			{
				return this.getItemSize();
			}
		}
		
		
		public virtual Evtero.Size getItemSize()
		{
			unchecked
			{
				throw global::haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException("BaseListItemPresenter | getItemSize"));
			}
		}
		
		
	}
}
