/*
 * Shows the user's current balance in the slot view's total-balance text and keeps it current. The
 * constructor only stores the balance model, the chips formatter and the A/B test provider.
 * initWithView then binds the view, hides the text unless the A/B flag is on, subscribes to the
 * model's currentBalanceChanged signal and draws the first value. Each time the signal fires, the
 * presenter reads currentBalance again and formats it, and Dispose removes the subscription.
 * initWithView must run before updateBalance or onBalanceChanged, because both read the view
 * field.
 */
using System;
using lorvinor.presenters;
using Evtero.Components;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.formatting.chips;
using lorvinor.data.providers;
using heat.views.ext.slotMachine.slot;
using hxautofac;
using momo.cs.errors;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::lorvinor.presenters;
using global::hxautofac;
using global::lorvinor.gametable.slotMachine.slotGame.models;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.views{
	public class SlotGameBalancePresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>{
		public SlotGameBalancePresenter(global::haxe.lang.EmptyObject empty){
		}
		
		
		public SlotGameBalancePresenter(global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel model, global::lorvinor.formatting.chips.IChipsAmountFormatter formatter, global::lorvinor.data.providers.IAbTestProvider abTestProvider){
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter.__hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotGameBalancePresenter(this, model, formatter, abTestProvider);
		}
		
		
		/// <summary>
		/// Stores the three dependencies only; there is no view and no signal subscription until
		/// initWithView runs.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_views_SlotGameBalancePresenter(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter __hx_this, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel model, global::lorvinor.formatting.chips.IChipsAmountFormatter formatter, global::lorvinor.data.providers.IAbTestProvider abTestProvider){
			__hx_this._model = model;
			__hx_this._formatter = formatter;
			__hx_this._abTestProvider = abTestProvider;
		}
		
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>(){
			return this;
		}
		
		
		/// <summary>
		/// Untyped IPresenter entry point. The cast means an object of any other type throws
		/// InvalidCastException, and a null view fails on the next line instead.
		/// </summary>
		public virtual void initWithView(object view){
			this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (((object) (view) )) )) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view){
			this.view = view;
			((global::Evtero.Components.GameComponent) (this.view.txtTotalBalance) ).Hidden = !this.isSlotBalanceDisplayed();
            ((global::momo.signals.SignalBase0)haxe.lang.Runtime.getField(((object) (this._model) ), "currentBalanceChanged", 1116412241, true)).@add(new global::haxe.lang.Closure(this, "onBalanceChanged", 1879598263));
			// Draws the balance at once, so the text is right before the first change signal
			// arrives.
			this.updateBalance();
		}
		
		
		public virtual global::System.Type getViewType(){
			// Throws a wrapped NotImplementedException whose message is the class name and method
			// name joined by a dot.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SlotGameBalancePresenter") ), ((string) (".") )), ((string) ("getViewType") ))));
		}
		
		
		/// <summary>
		/// Removes the handler by building a fresh Closure with the same target, name and hash as
		/// the one added in initWithView. It does not touch the view.
		/// </summary>
		public virtual void Dispose(){
            ((global::momo.signals.SignalBase0)haxe.lang.Runtime.getField(((object) (this._model) ), "currentBalanceChanged", 1116412241, true)).@remove(new global::haxe.lang.Closure(this, "onBalanceChanged", 1879598263));
		}
		
		
		public virtual void onBalanceChanged(){
			this.updateBalance();
		}
		
		
		/// <summary>
		/// Reads currentBalance from the model as a double by dynamic field access, formats it with
		/// default AmountFormatOptions and writes it into the text line. It throws if view is still
		/// null.
		/// </summary>
		public virtual void updateBalance(){
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtTotalBalance) ).FormattedTextLine) ).Text = this._formatter.format(haxe.lang.Runtime.getField_f(((object) (this._model) ), "currentBalance", 824316387, true), default(global::lorvinor.formatting.amount.AmountFormatOptions));
		}
		
		
		public virtual bool isSlotBalanceDisplayed(){
			// A missing test value defaults to 0, so the balance is hidden unless the provider
			// returns exactly 1; 0, 2 or any other value hides it.
			return this._abTestProvider.getTestValue(((string) ("slotBalanceDisplayEnabled") ), new global::haxe.lang.Null<int>(0, true)) == 1;
		}
		
		
		/// <summary>
		/// Haxe reflection setter: each case assigns one field chosen by name hash, and unknown
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			switch (hash){
				case 521162435:
				{
					this._abTestProvider = ((global::lorvinor.data.providers.IAbTestProvider) (value) );
					return value;
				}
				
				
				case 1963615947:
				{
					this._formatter = ((global::lorvinor.formatting.chips.IChipsAmountFormatter) (value) );
					return value;
				}
				
				
				case 138373866:
				{
					this._model = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel) (value) );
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
		/// Method hashes return a new Closure bound to this instance, and field hashes return the
		/// field's current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 741729677:
				{
					return new global::haxe.lang.Closure(this, "isSlotBalanceDisplayed", 741729677);
				}
				
				
				case 1862009363:
				{
					return new global::haxe.lang.Closure(this, "updateBalance", 1862009363);
				}
				
				
				case 1879598263:
				{
					return new global::haxe.lang.Closure(this, "onBalanceChanged", 1879598263);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 521162435:
				{
					return this._abTestProvider;
				}
				
				
				case 1963615947:
				{
					return this._formatter;
				}
				
				
				case 138373866:
				{
					return this._model;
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
		/// Cases for void methods break out and reach the final return null. initWithView takes its
		/// view from dynargs[0].
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			switch (hash){
				case 741729677:
				{
					return this.isSlotBalanceDisplayed();
				}
				
				
				case 1862009363:
				{
					this.updateBalance();
					break;
				}
				
				
				case 1879598263:
				{
					this.onBalanceChanged();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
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
		/// Adds the four instance field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_abTestProvider");
			baseArr.push("_formatter");
			baseArr.push("_model");
			baseArr.push("view");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Assigned only in initWithView or through the reflection setter.
		/// </summary>
		public global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel _model;
		
		public global::lorvinor.formatting.chips.IChipsAmountFormatter _formatter;
		
		public global::lorvinor.data.providers.IAbTestProvider _abTestProvider;
	}
}
