/*
 * Builds and owns the whole slot machine screen. From one SceneSlotMachineView it creates eight
 * child presenters through the presenter factory, passing the same view to each: bet, win lines,
 * spin button, balance, reels, cheats, jackpot and total win. It also links the total-win
 * presenter to the jackpot presenter, routes the paytable button to the paytable model and
 * attaches button sounds to the spin button. Dispose undoes the subscriptions and disposes every
 * child, so it must be called only after initWithView has run.
 */
using System;
using lorvinor.presenters;
using lorvinor.gametable.slotMachine.paytable.models;
using heat.views.ext.slotMachine.slot;
using lorvinor.sound;
using Evtero.Scene.V3.Widgets;
using lorvinor.gametable.slotMachine.slotGame.reels.views;
using lorvinor.gametable.slotMachine.slotGame.cheats;
using hxautofac;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::lorvinor.presenters;
using global::lorvinor.gametable.slotMachine.paytable.models;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.views{
	public class SlotMachinePresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>{
		public SlotMachinePresenter(global::haxe.lang.EmptyObject empty){
		}
		
		
		public SlotMachinePresenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel paytableModel, global::lorvinor.sound.SoundController soundController){
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter.__hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter(this, presenterFactory, paytableModel, soundController);
		}
		
		
		/// <summary>
		/// Stores the factory and the paytable model, and resolves the POPUP generic sound
		/// presenter here, so the sound presenter exists before any view is bound.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter(global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel paytableModel, global::lorvinor.sound.SoundController soundController){
			__hx_this._presenterFactory = presenterFactory;
			__hx_this._paytableModel = paytableModel;
			__hx_this._genericSounds = soundController.getGenericSound(((string) ("POPUP") ));
		}
		
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>(){
			return this;
		}
		
		
		/// <summary>
		/// IPresenter entry point; the cast makes any view that is not a SceneSlotMachineView throw
		/// InvalidCastException.
		/// </summary>
		public virtual void initWithView(object view){
			this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (((object) (view) )) )) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view){
			this.view = view;
			// Each factory call is a type-specific method that takes the presenter type and the
			// shared view. Its result is cast to the concrete presenter so that Dispose can reach
			// it later.
			this._betPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameBetView_pf_gametable_slotMachine_slotGame_views_SlotGameBetPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter), view)) );
			this._winLinePresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameWinView_pf_gametable_slotMachine_slotGame_views_SlotGameWinPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter), view)) );
			this._spinButtonPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameSpinButtonView_pf_gametable_slotMachine_slotGame_views_SlotGameSpinButtonPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter), view)) );
			this._balancePresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameBalanceView_pf_gametable_slotMachine_slotGame_views_SlotGameBalancePresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter), view)) );
			this._reelsPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsContainerView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter), view)) );
			// The cheat presenter goes through the same reels-container-view factory path as the
			// reels presenter above, with a different presenter type.
			this._cheatPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsContainerView_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter), view)) );
			this._jackpotPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotJackpotView_pf_gametable_slotMachine_slotGame_views_SlotJackpotPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter), view)) );
			this._totalWinPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter) (this._presenterFactory.createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinView_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinPresenter(typeof(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter), view)) );
			// This must come after the jackpot presenter is created on the line above; if the
			// order were swapped, jackpotPanel would be set to null.
			this._totalWinPresenter.jackpotPanel = this._jackpotPresenter;
			// Copies the paytable button into locals before subscribing. The handler is a plain
			// Action bound to this instance's onPaytableButtonClicked.
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode a = view.btnPaytable;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode b = a;
			b.Clicked += new global::System.Action(onPaytableButtonClicked);
			// btnSpin is the only button in the array passed for sounds. The whole view goes in as
			// well, and Dispose later hands the same view to disposeButtonsSound.
			this._genericSounds.initButtonsSound(view, new global::Array<object>(new object[]{view.btnSpin}));
		}
		
		
		/// <summary>
		/// Forwards the paytable button click to the paytable model; no other state changes here.
		/// </summary>
		public virtual void onPaytableButtonClicked(){
			this._paytableModel.onOpenPaytable();
		}
		
		
		/// <summary>
		/// Tells the factory which view type this presenter works with.
		/// </summary>
		public virtual global::System.Type getViewType(){
			return typeof(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView);
		}
		
		
		/// <summary>
		/// Disposes all eight children, but not in creation order: the paytable unsubscribe and the
		/// sound cleanup happen between the balance and the reels. Calling this before initWithView
		/// throws on the null _betPresenter.
		/// </summary>
		public virtual void Dispose(){
			this._betPresenter.Dispose();
			this._winLinePresenter.Dispose();
			this._spinButtonPresenter.Dispose();
			this._balancePresenter.Dispose();
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode a = this.view.btnPaytable;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode b = a;
			// A new Action for the same method on the same instance compares equal to the one
			// added earlier, so -= removes the handler subscribed in initWithView.
			b.Clicked -= new global::System.Action(onPaytableButtonClicked);
			this._genericSounds.disposeButtonsSound(this.view);
			this._reelsPresenter.Dispose();
			this._cheatPresenter.Dispose();
			this._jackpotPresenter.Dispose();
			this._totalWinPresenter.Dispose();
		}
		
		
		/// <summary>
		/// Haxe reflection setter over all twelve fields by name hash; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			switch (hash){
				case 1158723345:
				{
					this._totalWinPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter) (value) );
					return value;
				}
				
				
				case 1939759057:
				{
					this._jackpotPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter) (value) );
					return value;
				}
				
				
				case 110501684:
				{
					this._cheatPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter) (value) );
					return value;
				}
				
				
				case 1723903278:
				{
					this._reelsPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter) (value) );
					return value;
				}
				
				
				case 1560259196:
				{
					this._genericSounds = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
					return value;
				}
				
				
				case 107427275:
				{
					this._balancePresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter) (value) );
					return value;
				}
				
				
				case 479313717:
				{
					this._spinButtonPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter) (value) );
					return value;
				}
				
				
				case 312043063:
				{
					this._winLinePresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter) (value) );
					return value;
				}
				
				
				case 1051038582:
				{
					this._betPresenter = ((global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter) (value) );
					return value;
				}
				
				
				case 374864996:
				{
					this._paytableModel = ((global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel) (value) );
					return value;
				}
				
				
				case 1378451425:
				{
					this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The four method hashes return bound Closures, the field hashes return the current field
		/// values, and any other hash falls through to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1638490544:
				{
					return new global::haxe.lang.Closure(this, "onPaytableButtonClicked", 1638490544);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 1158723345:
				{
					return this._totalWinPresenter;
				}
				
				
				case 1939759057:
				{
					return this._jackpotPresenter;
				}
				
				
				case 110501684:
				{
					return this._cheatPresenter;
				}
				
				
				case 1723903278:
				{
					return this._reelsPresenter;
				}
				
				
				case 1560259196:
				{
					return this._genericSounds;
				}
				
				
				case 107427275:
				{
					return this._balancePresenter;
				}
				
				
				case 479313717:
				{
					return this._spinButtonPresenter;
				}
				
				
				case 312043063:
				{
					return this._winLinePresenter;
				}
				
				
				case 1051038582:
				{
					return this._betPresenter;
				}
				
				
				case 374864996:
				{
					return this._paytableModel;
				}
				
				
				case 1378451425:
				{
					return this._presenterFactory;
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Void methods break out and reach the final return null; getViewType returns its Type.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			switch (hash){
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				case 1638490544:
				{
					this.onPaytableButtonClicked();
					break;
				}
				
				
				case 1169282747:
				{
					this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds all twelve instance field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_totalWinPresenter");
			baseArr.push("_jackpotPresenter");
			baseArr.push("_cheatPresenter");
			baseArr.push("_reelsPresenter");
			baseArr.push("_genericSounds");
			baseArr.push("_balancePresenter");
			baseArr.push("_spinButtonPresenter");
			baseArr.push("_winLinePresenter");
			baseArr.push("_betPresenter");
			baseArr.push("_paytableModel");
			baseArr.push("_presenterFactory");
			baseArr.push("view");
			base.__hx_getFields(baseArr);
		}
		
		
		public global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view;
		
		/// <summary>
		/// Used only in initWithView, to create the child presenters.
		/// </summary>
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel _paytableModel;
		
		/// <summary>
		/// This and the other child presenter fields stay null until initWithView, and Dispose
		/// disposes each of them.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter _betPresenter;
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter _winLinePresenter;
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter _spinButtonPresenter;
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter _balancePresenter;
		
		/// <summary>
		/// Created once in the constructor from the POPUP sound, not for each view. It is used for
		/// the spin button sounds and their cleanup.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _genericSounds;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _reelsPresenter;
		
		public global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter _cheatPresenter;
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter _jackpotPresenter;
		
		/// <summary>
		/// Receives _jackpotPresenter through its jackpotPanel field in initWithView.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _totalWinPresenter;
	}
}
