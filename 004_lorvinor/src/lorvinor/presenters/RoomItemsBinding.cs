/*
 * Routes lobby list rows to presenters: regular and special table models go to their own table
 * presenters, and room header models go to EmptyRoomHeaderPresenter. The constructor stores the
 * image cache and presenter factory, makes the three pairings with bind, then calls registers to
 * add one creation closure per presenter type. The two table closures hand the stored image cache
 * to each presenter they build. All three pairings share a single data-applying function.
 */
using System;
using lorvinor.models;
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
using momo.utils;
using sydenor.common.ui.controls;
using sydenor.common.ui.modelview;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomItemsBinding : DataViewBindingEx {
		
		public RoomItemsBinding(IWebImageCache imageCache, PresenterFactory presenterFactory) : base() {
			global::lorvinor.presenters.RoomItemsBinding.__hx_ctor_pf_presenters_RoomItemsBinding(this, imageCache, presenterFactory);
		}
		
		/// <summary>
		/// Both fields are set before bind and registers run, so the closures, which read them
		/// through the binding at call time, find them filled.
		/// </summary>
		protected static void __hx_ctor_pf_presenters_RoomItemsBinding(global::lorvinor.presenters.RoomItemsBinding __hx_this, global::sydenor.common.ui.controls.IWebImageCache imageCache, global::lorvinor.presenters.PresenterFactory presenterFactory) {
			__hx_this._imageCache = imageCache;
			__hx_this._presenterFactory = presenterFactory;
			__hx_this.bind<RegularTableModel,RegularTablePresenter>(typeof(global::lorvinor.models.RegularTableModel), typeof(global::lorvinor.presenters.lobby.RegularTablePresenter));
			__hx_this.bind<SpecialTableModel,SpecialTablePresenter>(typeof(global::lorvinor.models.SpecialTableModel), typeof(global::lorvinor.presenters.lobby.SpecialTablePresenter));
			__hx_this.bind<RoomHeaderModel,EmptyRoomHeaderPresenter>(typeof(global::lorvinor.models.RoomHeaderModel), typeof(global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter));
			__hx_this.registers();
		}
		
		
		public global::sydenor.common.ui.controls.IWebImageCache _imageCache;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Each closure holds this binding rather than copies of its fields. Later changes to
		/// _imageCache or _presenterFactory therefore reach presenters built afterward.
		/// </summary>
		public virtual void registers() {
			global::lorvinor.presenters.RoomItemsBinding _gthis = this;
			this.registerViewFactory<global::lorvinor.presenters.lobby.RegularTablePresenter>(typeof(global::lorvinor.presenters.lobby.RegularTablePresenter), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomItemsBinding_registers_590__Fun(_gthis)) ));
			this.registerViewFactory<global::lorvinor.presenters.lobby.SpecialTablePresenter>(typeof(global::lorvinor.presenters.lobby.SpecialTablePresenter), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomItemsBinding_registers_595__Fun(_gthis)) ));
			this.registerViewFactory<global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter>(typeof(global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomItemsBinding_registers_600__Fun(_gthis)) ));
		}
		
		
		/// <summary>
		/// Records the view type, then attaches the shared applier, which is created once on first
		/// use. All three model types map to that same instance, and it picks its action by the
		/// view's runtime type.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType) {
			this._dataTypeToViewType.set(dataType, viewType);
			if (( global::lorvinor.presenters.RoomItemsBinding_bind_609__Fun.__hx_current == null )) {
				global::lorvinor.presenters.RoomItemsBinding_bind_609__Fun.__hx_current = new global::lorvinor.presenters.RoomItemsBinding_bind_609__Fun();
			}
			this._dataViewBinding.set(dataType, ((global::haxe.lang.Function) (global::lorvinor.presenters.RoomItemsBinding_bind_609__Fun.__hx_current) ));
		}
		
	}
}
