/*
 * Holds small callable objects, derived from haxe.lang.Function, that run parts of a
 * GameTableUserViewController's table behaviour when they are invoked. They cover balance and chip
 * updates, level-up display refresh, card dealing, win effects, orb particles and sound cues. Each
 * one overrides the __hx_invoke method that matches its argument count and reads every argument
 * from a (double, object) pair: the object slot is used unless it equals Runtime.undefined, and
 * then the double slot is used. Several are adapters that forward their arguments to another
 * captured Function, either directly, through a typed Delegate method, or with one argument fixed.
 * The only state they share is the controller they capture as _gthis and its _model, which they
 * read when they are invoked rather than when they are built.
 */
using System;
using System.Linq;
using Autofac;
using Autofac.Core;
using Evtero;
using momo.system.particles;
using Evtero.Actions;
using Evtero.Components;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene;
using Evtero.Scene.V3;
using Evtero.Text;
using Evtero.Utils;
using lorvinor.presenters;
using lorvinor.utils;

 namespace lorvinor.gametable.players{
 /// <summary>
 /// Takes no arguments and, when invoked, raises the "collect_slot_wins" event on the state machine
 /// of the controller's root scene.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_150__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_collectSlotWins_150__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The root scene is read from the controller at call time, so the event
       				    // goes to whatever state machine the scene holds at that moment.
       				    ControlNode sc = this._gthis._rootScene;
       					BaseState state = sc.StateMachine;
       					// The event is a ParamEvent<string> whose only content is the event name;
       					// whichever state the machine is in decides what the event does.
       					Event @event = new ParamEvent<string>("collect_slot_wins");
       					state.SendEvent(@event);
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// Takes three numbers (start, finish, amount) and returns the linear interpolation between start
 /// and finish, produced by MathHelper.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_158__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_158__Fun() : base(3, 1) {
}
       			
       				public override   double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
       				    double amount = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? (__fn_float3) : (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
       					double finish = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (__fn_float2) : (global::haxe.lang.Runtime.toDouble(__fn_dyn2)) );
       					double start = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       				    // All three values are narrowed to float before interpolation, and the
       				    // float result is widened back to double, so the arithmetic runs in single
       				    // precision.
       				    return Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate(((float) (start) ), ((float) (finish) ), ((float) (amount) ));
       					}
       				
       			
       			
       			/// <summary>
       			/// The closure captures nothing, so any instance behaves the same as any other;
       			/// this static field can hold one shared instance.
       			/// </summary>
       			public static GameTableUserViewController_collectSlotWins_158__Fun __hx_current;
   }
 
 /// <summary>
 /// Two-argument callback that turns its first argument into a whole number and writes it to the
 /// controller's balance display.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_159__Fun_0 : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_collectSlotWins_159__Fun_0(GameTableUserViewController _gthis) : base(2, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
       				    // The second argument, lerp, is unpacked but not used in the result; only
       				    // cur affects what is displayed.
       				    double lerp = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (__fn_float2) : (global::haxe.lang.Runtime.toDouble(__fn_dyn2)) );
       					double cur = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					// Floor rounds toward negative infinity, so an interpolated 1234.7 shows
       					// as 1234, and -0.5 becomes -1 rather than 0.
       					double nVal = global::System.Math.Floor(((double) (cur) ));
       					this._gthis.updateBalanceValueInternal(nVal);
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// One-argument adapter that calls a two-argument function f, passing the incoming value first and
 /// the stored a2 second, so a2 stays fixed across calls.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_159__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_159__Fun(haxe.lang.Function f, double a2) : base(1, 0) {
this.f = f;
this.a2 = a2;
}
       			
       				public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
       				    double a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					// Both arguments go in the double slots with Runtime.undefined in the
       					// object slots, which makes the callee use the plain doubles. For example,
       					// with a2 = 1 and an incoming 42.5, f is called with (42.5, 1).
       					this.f.__hx_invoke2_o(a, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
       					return null;
       					}
       				
       				/// <summary>
       				/// The two-argument function to call; its return value is discarded.
       				/// </summary>
       				public   haxe.lang.Function f;
       				
       				/// <summary>
       				/// The fixed second argument, taken at construction and used unchanged on every
       				/// call.
       				/// </summary>
       				public   double a2;
       			
       }
 
 /// <summary>
 /// Three-argument adapter that passes (start, finish, factor) on to intFunc and returns its double
 /// result.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_154__Fun_2 : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_154__Fun_2(haxe.lang.Function intFunc) : base(3, 1) {
this.intFunc = intFunc;
}
       			
       				public override   double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
       				    // The third argument is narrowed to float here and widened again below, so
       				    // the factor passed on keeps only single-precision accuracy.
       				    float lerpFactor = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? (((float) (__fn_float3) )) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ) );
       					double finish = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (__fn_float2) : (global::haxe.lang.Runtime.toDouble(__fn_dyn2)) );
       					double start = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					// Arguments are passed in their original order in the double slots, each
       					// marked undefined in its object slot, so intFunc reads the plain values.
       					return ((double) (this.intFunc.__hx_invoke3_f(start, global::haxe.lang.Runtime.undefined, finish, global::haxe.lang.Runtime.undefined, ((double) (lerpFactor) ), global::haxe.lang.Runtime.undefined)) );
       					}
       				
       				public   haxe.lang.Function intFunc;
       			
       }
 
 /// <summary>
 /// One-argument adapter that hands its value to action and returns null, whatever action returns.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_154__Fun_1 : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_154__Fun_1(haxe.lang.Function action) : base(1, 0) {
this.action = action;
}
       			
       				public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
       				    double value = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					// The value travels in the double slot with the object slot set to
       					// Runtime.undefined, so action receives it as a plain number.
       					this.action.__hx_invoke1_o(value, global::haxe.lang.Runtime.undefined);
       					return null;
       					}
       				
       				public   haxe.lang.Function action;
       			
       }
 
 /// <summary>
 /// Three-argument adapter whose invoke unpacks the arguments and then goes through the typed
 /// Delegate method to intFuncWrapper.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_154__Fun_0 : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_154__Fun_0(haxe.lang.Function intFuncWrapper) : base(3, 1) {
this.intFuncWrapper = intFuncWrapper;
}
       			
       				public override   double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
       				    float param3 = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? (((float) (__fn_float3) )) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ) );
       					double param2 = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (__fn_float2) : (global::haxe.lang.Runtime.toDouble(__fn_dyn2)) );
       					double param1 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					return this.Delegate(param1, param2, param3);
       					}
       				
       				public   haxe.lang.Function intFuncWrapper;
       				/// <summary>
       				/// Typed entry point that C# code can call directly with (double, double,
       				/// float) without the paired-slot convention. It forwards to intFuncWrapper and
       				/// returns its result as a double.
       				/// </summary>
       				public double Delegate(double param1, double param2, float param3) {
       						return ((double) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
       					}
       				
       			
       }
 
 /// <summary>
 /// One-argument adapter: the invoke path unpacks the value and calls Delegate, which passes it on
 /// to actionWrapper.
 /// </summary>
 public class GameTableUserViewController_collectSlotWins_154__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_collectSlotWins_154__Fun(haxe.lang.Function actionWrapper) : base(1, 0) {
this.actionWrapper = actionWrapper;
}
       			
       				public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
       				    double param = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
       					this.Delegate(param);
       					return null;
       					}
       				
       				public   haxe.lang.Function actionWrapper;
       				/// <summary>
       				/// Typed entry point taking a plain double; the return value of actionWrapper
       				/// is dropped.
       				/// </summary>
       				public void Delegate(double param1) {
       						this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
       					}
       				
       			
       }
 
 /// <summary>
 /// Refreshes the level display after a level-up animation finishes: label text, progress bar,
 /// levelUp signal and a sound.
 /// </summary>
 public class GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun_0 : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun_0(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				/// <summary>
       				/// The label text is the model's level turned into a string with Std.string, so
       				/// a level of 7 shows as "7".
       				/// </summary>
       				public override   object __hx_invoke0_o() {
       				    ((AbstractTextRendererNode) (this._gthis._levelTxt) ).FormattedTextLine.Text = Std.@string(((object) (this._gthis._model.level) ));
       					// The progress bar's numeric value is set from the model's levelProgress,
       					// narrowed to float.
       					this._gthis._levelProgress.Numeric.Value = ((float) (this._gthis._model.levelProgress) );
       					// The levelUp signal fires after the label and progress bar have been
       					// updated, so listeners run while the display already shows the new level.
       					this._gthis.levelUp.emit(this._gthis._model.level);
       					// The sound node is fetched from the controller's sound set at call time
       					// and played last, after the visual update.
       					SoundPlayerNode state = this._gthis._gameTableSound.newLevelNumberSound;
       					state.Play();
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// One-shot handler for an action's Done event: it runs listener once and then removes action[0]
 /// from this2.Done.
 /// </summary>
 public class GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_onLevelAnimFinishedWithLevelUp_376__Fun(Evtero.Actions.AbstractAction this2, haxe.lang.Function listener, System.Action[] action) : base(0, 0) {
this.this2 = this2;
this.listener = listener;
this.action = action;
}
       			
       				public override   object __hx_invoke0_o() {
       				    this.Delegate();
       					return null;
       					}
       				
       				/// <summary>
       				/// The action whose Done event this handler is attached to.
       				/// </summary>
       				public   Evtero.Actions.AbstractAction this2;
       				
       				public   haxe.lang.Function listener;
       				
       				/// <summary>
       				/// A one-element array; element 0 is read at call time, so it can be filled in
       				/// after this object is built. That lets the delegate stored there be the same
       				/// one removed from Done.
       				/// </summary>
       				public   System.Action[] action;
       				public void Delegate() {
       						this.listener.__hx_invoke0_o();
       						// Removal runs after listener, so if listener throws, the handler
       						// stays subscribed to Done.
       						this.this2.Done -= this.action[0];
       					}
       				
       			
       }
 
 /// <summary>
 /// After a level-up animation, resets the level label, clears the XP level-up flag and redisplays
 /// the level.
 /// </summary>
 public class GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun_0 : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun_0(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The label is reset to its default look before _xpLvlUp is cleared and
       				    // before displayLevel runs.
       				    this._gthis.levelLabel_Default();
       					this._gthis._xpLvlUp = false;
       					// displayLevel gets true when the model is not in a playoff league, and
       					// false when it is.
       					this._gthis.displayLevel(((bool) (!(this._gthis._model.isPlayoffLeague)) ));
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// Same one-shot pattern as the earlier Done handler, bound to its own action, listener and
 /// one-element delegate array.
 /// </summary>
 public class GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_onLevelAnimFinishedWithLevelUp_383__Fun(Evtero.Actions.AbstractAction this4, haxe.lang.Function listener1, System.Action[] action1) : base(0, 0) {
this.this4 = this4;
this.listener1 = listener1;
this.action1 = action1;
}
       			
       				public override   object __hx_invoke0_o() {
       				    this.Delegate();
       					return null;
       					}
       				
       				public   Evtero.Actions.AbstractAction this4;
       				
       				public   haxe.lang.Function listener1;
       				
       				public   System.Action[] action1;
       				public void Delegate() {
       						this.listener1.__hx_invoke0_o();
       						// Unsubscribing with the delegate held in action1[0] leaves any other
       						// handlers on this4.Done in place.
       						this.this4.Done -= this.action1[0];
       					}
       				
       			
       }
 
 /// <summary>
 /// Lowers the model's total chips by a captured amount and switches the balance display between
 /// hidden and all-in.
 /// </summary>
 public class GameTableUserViewController_changeTotalChipsAction_392__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_changeTotalChipsAction_392__Fun(double decreaseBy, GameTableUserViewController _gthis) : base(0, 0) {
this.decreaseBy = decreaseBy;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // While the player view is in the REBUY state the closure does nothing:
       				    // neither the model nor the balance display changes.
       				    if ((this._gthis._playerState != lorvinor.gametable.players.PlayerViewState.REBUY)) {
       						// The subtraction changes _model.totalChipsAmount itself, so every
       						// later reader sees the reduced total.
       						this._gthis._model.totalChipsAmount -= this.decreaseBy;
       						// Only a total strictly above zero hides the balance. For example, 500
       						// chips reduced by 200 leaves 300, and the balance is hidden; 500
       						// reduced by 500 leaves 0, and all-in is shown, as is any negative
       						// result.
       						if ((this._gthis._model.totalChipsAmount > 0)) {
       							this._gthis.balance_hide();
       						}
       						 else {
       							this._gthis.balance_showAllIn();
       						}
       						
       					}
       					
       					return null;
       					}
       				
       				public   double decreaseBy;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Places a dealt card view under the controller's _cardsPoint node and switches it to its small
 /// look.
 /// </summary>
 public class GameTableUserViewController_receiveCardsAnimation_440__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_receiveCardsAnimation_440__Fun(lorvinor.presenters.GameTableCardView card, GameTableUserViewController _gthis) : base(0, 0) {
this.card = card;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The card is attached to the scene first, so that sceneCards_ShowSmall
       				    // acts on a node that is already on display.
       				    this._gthis._cardsPoint.AddChild(((AbstractNode) (this.card) ));
       					this.card.sceneCards_ShowSmall();
       					return null;
       					}
       				
       				public   lorvinor.presenters.GameTableCardView card;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Interpolates between two Vector2D points with PFMathHelper.sinusoidalInterpolation, using a
 /// float factor as the third argument.
 /// </summary>
 public class GameTableUserViewController_receiveCardsAnimation_445__Fun_0 : haxe.lang.Function
   {
       			public GameTableUserViewController_receiveCardsAnimation_445__Fun_0() : base(3, 0) {
}
       			
       				public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
       				    float interpolationFactor = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? (((float) (__fn_float3) )) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ) );
       					// Vector2D arguments are read from the object slots; callers such as the
       					// Delegate below pass the points there and default(double) in the double
       					// slots.
       					Vector2D to = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((Evtero.Vector2D) (((object) (((double) (__fn_float2) )) )) )) : ((Evtero.Vector2D) (__fn_dyn2) ) );
       					Vector2D from = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((Evtero.Vector2D) (((object) (((double) (__fn_float1) )) )) )) : ((Evtero.Vector2D) (__fn_dyn1) ) );
       					// The result is returned as an object from the object-returning
       					// three-argument invoke.
       					return PFMathHelper.sinusoidalInterpolation(from, to, interpolationFactor);
       					}
       				
       			
       			
       			public static GameTableUserViewController_receiveCardsAnimation_445__Fun_0 __hx_current;
   }
 
 /// <summary>
 /// Adapter that forwards (from, to, factor) to funcWrapper and casts its result to Vector2D, with
 /// a typed Delegate for direct C# calls.
 /// </summary>
 public class GameTableUserViewController_receiveCardsAnimation_445__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_receiveCardsAnimation_445__Fun(haxe.lang.Function funcWrapper) : base(3, 0) {
this.funcWrapper = funcWrapper;
}
       			
       				public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
       				    float param3 = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? (((float) (__fn_float3) )) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ) );
       					Vector2D param2 = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((Evtero.Vector2D) (((object) (((double) (__fn_float2) )) )) )) : ((Evtero.Vector2D) (__fn_dyn2) ) );
       					Vector2D param1 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((Evtero.Vector2D) (((object) (((double) (__fn_float1) )) )) )) : ((Evtero.Vector2D) (__fn_dyn1) ) );
       					return this.Delegate(param1, param2, param3);
       					}
       				
       				public   haxe.lang.Function funcWrapper;
       				public Vector2D Delegate(Vector2D param1, Vector2D param2, float param3) {
       						// The points travel in the object slots with default(double) in the
       						// double slots, and the factor travels as a double with an undefined
       						// object slot, matching how the interpolator above reads them. The
       						// result is cast to Vector2D.
       						return ((Vector2D) (this.funcWrapper.__hx_invoke3_o(default(double), ((object) (param1) ), default(double), ((object) (param2) ), ((double) (param3) ), global::haxe.lang.Runtime.undefined)) );
       					}
       				
       			
       }
 
 /// <summary>
 /// Plays the card-dealing sound from the controller's game-table sound set.
 /// </summary>
 public class GameTableUserViewController_receiveCardsAnimation_448__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_receiveCardsAnimation_448__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    SoundPlayerNode state = this._gthis._gameTableSound.dealingCard1Sound;
       					state.Play();
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// Swaps a dealt card for its masked version: the card leaves _cardsPoint and the masked card is
 /// added to holder.
 /// </summary>
 public class GameTableUserViewController_receiveCardsAnimation_452__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_receiveCardsAnimation_452__Fun(lorvinor.presenters.GameTableMaskedCardView maskedCard, ContainerNode holder, lorvinor.presenters.GameTableCardView card, GameTableUserViewController _gthis) : base(0, 0) {
this.maskedCard = maskedCard;
this.holder = holder;
this.card = card;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // ComponentRemoveMode.Dispose is passed, so the card view is released on
       				    // removal, and the card field must not be used after this call.
       				    this._gthis._cardsPoint.RemoveChild(((AbstractNode) (this.card) ), ComponentRemoveMode.Dispose);
       					// Removing first and then adding means the plain and masked cards are
       					// never children at the same time.
       					this.holder.AddChild(((AbstractNode) (this.maskedCard) ));
       					return null;
       					}
       				
       				public   lorvinor.presenters.GameTableMaskedCardView maskedCard;
       				
       				public   ContainerNode holder;
       				
       				public   lorvinor.presenters.GameTableCardView card;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Emits the player model's winAnimationStarted signal when invoked.
 /// </summary>
 public class GameTableUserViewController_notifyWinAnimationStartedAction_468__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_notifyWinAnimationStartedAction_468__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				/// <summary>
       				/// The winAnimationStarted field is looked up by name at run time through
       				/// Runtime.getField on _playerModel, cast to a zero-argument SignalBase0, and
       				/// emitted.
       				/// </summary>
       				public override   object __hx_invoke0_o() {
       				    ((momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._gthis._playerModel) ), @"winAnimationStarted", ((int) (98404057) ), true)) ).emit();
       					return null;
       					}
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Starts the large win effect: sets the win chips amount, starts their animation, moves the view
 /// to WIN and plays the win sound.
 /// </summary>
 public class GameTableUserViewController_winAnimation_551__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_winAnimation_551__Fun(double winAmount, GameTableUserViewController _gthis) : base(0, 0) {
this.winAmount = winAmount;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The amount is set before startWinAnimation, so the animation starts with
       				    // the captured winAmount.
       				    this._gthis._winChips.setWinAmount(this.winAmount);
       					this._gthis._winChips.startWinAnimation();
       					// The WIN state is set through set_playerState rather than by assigning
       					// the field, so whatever that setter does runs here.
       					this._gthis.set_playerState(PlayerViewState.WIN);
       					this._gthis.playWinSound();
       					return null;
       					}
       				
       				public   double winAmount;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Pushes the new chip total, the current total plus the captured win, into
 /// forceUpdateTotalChipsForWin.
 /// </summary>
 public class GameTableUserViewController_winAnimation_559__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_winAnimation_559__Fun(double winAmount, GameTableUserViewController _gthis) : base(0, 0) {
this.winAmount = winAmount;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The total is read when the closure runs, not when it is built. With 1000
       				    // chips in the model at that moment and a win of 250, the value passed is
       				    // 1250.
       				    this._gthis.forceUpdateTotalChipsForWin(this._gthis._model.totalChipsAmount + this.winAmount);
       					return null;
       					}
       				
       				public   double winAmount;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Same sequence as the large win effect, except that the view moves to WIN_SMALL.
 /// </summary>
 public class GameTableUserViewController_simpleWinAnimation_569__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_simpleWinAnimation_569__Fun(double winAmount, GameTableUserViewController _gthis) : base(0, 0) {
this.winAmount = winAmount;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    this._gthis._winChips.setWinAmount(this.winAmount);
       					this._gthis._winChips.startWinAnimation();
       					// WIN_SMALL is the only difference from the large win sequence; the
       					// amount, animation and sound steps are the same.
       					this._gthis.set_playerState(PlayerViewState.WIN_SMALL);
       					this._gthis.playWinSound();
       					return null;
       					}
       				
       				public   double winAmount;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Like the large-win total update, it adds winAmount to the model total read at call time; 800
 /// plus a win of 40 gives 840.
 /// </summary>
 public class GameTableUserViewController_simpleWinAnimation_577__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_simpleWinAnimation_577__Fun(double winAmount, GameTableUserViewController _gthis) : base(0, 0) {
this.winAmount = winAmount;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    this._gthis.forceUpdateTotalChipsForWin(this._gthis._model.totalChipsAmount + this.winAmount);
       					return null;
       					}
       				
       				public   double winAmount;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Writes a captured amount to the balance display and then returns the balance to its default
 /// look.
 /// </summary>
 public class GameTableUserViewController_forceUpdateTotalChipsForWin_590__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_forceUpdateTotalChipsForWin_590__Fun(double amount, GameTableUserViewController _gthis) : base(0, 0) {
this.amount = amount;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The value is passed to updateBalanceValueInternal as it is, with no
       				    // rounding.
       				    this._gthis.updateBalanceValueInternal(this.amount);
       					// balance_default runs after the value is written, so the default look
       					// shows the updated number.
       					this._gthis.balance_default();
       					return null;
       					}
       				
       				public   double amount;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Adds the orb particle node to the scene and starts its effect around the user image, with
 /// removeParticles as the completion callback.
 /// </summary>
 public class GameTableUserViewController_showOrbsAnimation_619__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_showOrbsAnimation_619__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The radius is 1.5 times the user image's bounding width, halved. For
       				    // example, a width of 80 gives 1.5 * 80 / 2 = 60.
       				    double orbRadius = ( (1.5 * ((AbstractNode) (this._gthis._userImage) ).BoundingRect.Width) / 2 );
       					// The emitter sits at (0, 0) in the particle node's own coordinates, and
       					// orbRadius is measured from that origin.
       					Vector2D emitterLocal = new Vector2D(((float) (0) ), ((float) (0) ));
       					Arc area = new Arc(((double) (4) ), ((double) (4.8) ));
       					// 13 is passed below, wrapped in a Null<int> that is marked as having a
       					// value.
       					int maxOrbItemCount = 13;
       					// The particle node goes under _orbPoint before its effect starts, so the
       					// effect begins on a node that is already attached.
       					this._gthis._orbPoint.AddChild(((AbstractNode) (this._gthis._orbParticles) ));
       					// The effect runs with 1300, uses the animation builder from
       					// GameTableAnimationsHelper with the emitter, radius, arc and the
       					// controller's leaguePointsPositionGetter, and receives a Closure that
       					// invokes the controller's removeParticles method by name.
       					this._gthis._orbParticles.startEffectAnimation(((double) (1300) ), GameTableAnimationsHelper.orbsAnimationBuilder(((double) (0.385) ), ((double) (0.5) ), emitterLocal, orbRadius, area, this._gthis.leaguePointsPositionGetter), new haxe.lang.Null<int>(maxOrbItemCount, true), new haxe.lang.Closure(this._gthis, "removeParticles", 1403247241));
       					return null;
       					}
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Plays the sound for orbs leaving the player, taken from the controller's sound set when
 /// invoked.
 /// </summary>
 public class GameTableUserViewController_showOrbsAnimation_632__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_showOrbsAnimation_632__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    SoundPlayerNode state = this._gthis._gameTableSound.orbsBirthFromPlayerSound;
       					state.Play();
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// Plays the sound for orbs being absorbed into the player cell, taken from the controller's sound
 /// set when invoked.
 /// </summary>
 public class GameTableUserViewController_showOrbsAnimation_635__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController _gthis;
       			public GameTableUserViewController_showOrbsAnimation_635__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    SoundPlayerNode state = this._gthis._gameTableSound.orbsAbsorbedInPlayerCellSound;
       					state.Play();
       					return null;
       					}
       				
       			
       }
 
 /// <summary>
 /// Shows the show-cards button only if the player view is in FOLD or REGULAR at the moment the
 /// closure runs.
 /// </summary>
 public class GameTableUserViewController_displayShowCardsButtonAction_660__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_displayShowCardsButtonAction_660__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // The state is checked at call time, so if the view has moved to any other
       				    // state by then, such as WIN, the button stays hidden.
       				    if ((this._gthis.get_playerState() == lorvinor.gametable.players.PlayerViewState.FOLD)|| (this._gthis.get_playerState() == lorvinor.gametable.players.PlayerViewState.REGULAR)) {
       						this._gthis.displayShowCardsButton();
       					}
       					
       					return null;
       					}
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Shows the show-cards button only when the player view is in FOLD at call time; unlike the
 /// similar closure above, REGULAR does not qualify here.
 /// </summary>
 public class GameTableUserViewController_showCardsAnimation_725__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_showCardsAnimation_725__Fun(GameTableUserViewController _gthis) : base(0, 0) {
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    if ((this._gthis.get_playerState() == lorvinor.gametable.players.PlayerViewState.FOLD)) {
       						this._gthis.displayShowCardsButton();
       					}
       					
       					return null;
       					}
       				
       				public   GameTableUserViewController _gthis;
       			
       }
 
 /// <summary>
 /// Applies a balance value after passing it through the controller's _playerBalanceSlotSync.
 /// </summary>
 public class GameTableUserViewController_updateBalanceValue_814__Fun : haxe.lang.Function
   {
       			public GameTableUserViewController_updateBalanceValue_814__Fun(double value, GameTableUserViewController _gthis) : base(0, 0) {
this.value = value;
this._gthis = _gthis;
}
       			
       				public override   object __hx_invoke0_o() {
       				    // processBalanceUpdate decides which value is displayed: the number it
       				    // returns, not the captured value, goes to the balance display.
       				    double syncValue = this._gthis._playerBalanceSlotSync.processBalanceUpdate(this.value);
       					this._gthis.updateBalanceValueInternal(syncValue);
       					return null;
       					}
       				
       				public   double value;
       				
       				public   GameTableUserViewController _gthis;
       			
       }
   }
