/*
 * Pairs RoomHeaderModel data with RoomHeaderPresenter views and registers how those presenters are
 * built. The constructor stores the presenter factory, records the pairing with bind, then calls
 * registers to attach a creation closure. That closure keeps a reference to this binding and reads
 * _presenterFactory only when it is invoked.
 */
using System;
using lorvinor.models;
using lorvinor.presenters.lobby;
using haxe.lang;
using Evtero.MVC;
using momo.utils;
using sydenor.common.ui.modelview;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomHeaderBinding : DataViewBindingEx {
		
		public RoomHeaderBinding(PresenterFactory presenterFactory) : base() {
			global::lorvinor.presenters.RoomHeaderBinding.__hx_ctor_pf_presenters_RoomHeaderBinding(this, presenterFactory);
		}
		
		/// <summary>
		/// _presenterFactory is assigned before registers runs, so it is already set no matter how
		/// soon the registered closure is invoked.
		/// </summary>
		protected static void __hx_ctor_pf_presenters_RoomHeaderBinding(global::lorvinor.presenters.RoomHeaderBinding __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory) {
			__hx_this._presenterFactory = presenterFactory;
			__hx_this.bind<RoomHeaderModel,RoomHeaderPresenter>(typeof(global::lorvinor.models.RoomHeaderModel), typeof(global::lorvinor.presenters.lobby.RoomHeaderPresenter));
			__hx_this.registers();
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public virtual void registers() {
			global::lorvinor.presenters.RoomHeaderBinding _gthis = this;
			this.registerViewFactory<global::lorvinor.presenters.lobby.RoomHeaderPresenter>(typeof(global::lorvinor.presenters.lobby.RoomHeaderPresenter), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomHeaderBinding_registers_654__Fun(_gthis)) ));
		}
		
		
		/// <summary>
		/// Records viewType for dataType, then attaches the data-applying function for that type.
		/// That function is one shared static instance, created on the first bind and reused by
		/// every later call and every RoomHeaderBinding.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType) {
			this._dataTypeToViewType.set(dataType, viewType);
			if (( global::lorvinor.presenters.RoomHeaderBinding_bind_663__Fun.__hx_current == null )) {
				global::lorvinor.presenters.RoomHeaderBinding_bind_663__Fun.__hx_current = new global::lorvinor.presenters.RoomHeaderBinding_bind_663__Fun();
			}
			this._dataViewBinding.set(dataType, ((global::haxe.lang.Function) (global::lorvinor.presenters.RoomHeaderBinding_bind_663__Fun.__hx_current) ));
		}
		
	}
}
