/*
 * Tracks the platform soft keyboard and republishes its lifecycle through three signals: shown,
 * hidden and size changed. `start` attaches handlers to the platform's soft-input opened and
 * closed events and `stop` detaches them, so the calls should be paired. When the keyboard opens,
 * the shown signal fires at once and a one-shot game timer starts; when the timer elapses, the
 * keyboard height is measured, converted to resource-space pixels and emitted as a size change.
 * Closing the keyboard stops any pending timer and fires the hidden signal. Subclasses adjust the
 * wait and the measuring step through virtual methods.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.device.keyboard {
	public class CsKeyboardTracker : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.device.keyboard.IKeyboardTracker {
		
		public CsKeyboardTracker(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public CsKeyboardTracker(global::Evtero.Game game, global::lorvinor.logic.keyboard.IKeyboardLogic keyboard) {
			lorvinor.device.keyboard.CsKeyboardTracker.__hx_ctor_pf_device_keyboard_CsKeyboardTracker(this, game, keyboard);
		}
		
		
		/// <summary>
		/// Signals are created before the game and keyboard are stored, so listeners can be
		/// attached right after construction, before `start` is called.
		/// </summary>
		public static void __hx_ctor_pf_device_keyboard_CsKeyboardTracker(lorvinor.device.keyboard.CsKeyboardTracker __hx_this, global::Evtero.Game game, global::lorvinor.logic.keyboard.IKeyboardLogic keyboard) {
			{
				__hx_this.onKeyboardWasHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.onKeyboardWasShown = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.onKeyboardSizeChanged = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
				__hx_this._game = game;
				__hx_this._keyboard = keyboard;
			}
		}
		
		
		public global::Evtero.Game _game;
		
		public global::lorvinor.logic.keyboard.IKeyboardLogic _keyboard;
		
		/// <summary>
		/// Holds the most recent one-shot timer, started when the keyboard opened. It stays null
		/// until the first open event.
		/// </summary>
		public global::Evtero.GameTimer _gameTimer;
		
		public global::momo.signals.SignalBase1<double> onKeyboardSizeChanged;
		
		public global::momo.signals.SignalBase0 onKeyboardWasShown;
		
		public global::momo.signals.SignalBase0 onKeyboardWasHidden;
		
		/// <summary>
		/// The soft-input object is fetched from the platform by name through the dynamic field
		/// lookup each time, both here and in `stop`.
		/// </summary>
		public virtual void start() {
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(this._game.Platform, "SoftInput", 1969415840, true)) ).InputOpened += new global::System.Action<global::Evtero.Events.IEventListener>(this.onEvteroShowKeyboardEventHandler);
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(this._game.Platform, "SoftInput", 1969415840, true)) ).InputClosed += new global::System.Action(this.onEvteroHideKeyboardEventHandler);
		}
		
		
		/// <summary>
		/// Detaching works with new delegates because they compare equal to the ones added in
		/// `start` when they name the same method on the same object.
		/// </summary>
		public virtual void stop() {
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(this._game.Platform, "SoftInput", 1969415840, true)) ).InputOpened -= new global::System.Action<global::Evtero.Events.IEventListener>(this.onEvteroShowKeyboardEventHandler);
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(this._game.Platform, "SoftInput", 1969415840, true)) ).InputClosed -= new global::System.Action(this.onEvteroHideKeyboardEventHandler);
		}
		
		
		public virtual void keyboardWasShown() {
			this.onKeyboardWasShown.emit();
		}
		
		
		public virtual void keyboardWasHidden() {
			this.onKeyboardWasHidden.emit();
		}
		
		
		public virtual void keyboardSizeChanged(double height) {
			this.onKeyboardSizeChanged.emit(height);
		}
		
		
		/// <summary>
		/// The shown signal fires before the timer starts, so listeners learn the keyboard is up
		/// before its size is known.
		/// </summary>
		public virtual void onEvteroShowKeyboardEventHandler(global::Evtero.Events.IEventListener listener) {
			global::lorvinor.log.PFLog.d("Evtero has shown keyboard", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onEvteroShowKeyboardEventHandler", "pf.device.keyboard.CsKeyboardTracker", "CsKeyboardTracker.hx"}, new int[]{1981972957}, new double[]{51d}));
			this.keyboardWasShown();
			this.waitUntilKeyboardWasShown();
		}
		
		
		/// <summary>
		/// The pending timer is stopped first, then the hidden signal fires.
		/// </summary>
		public virtual void onEvteroHideKeyboardEventHandler() {
			global::lorvinor.log.PFLog.d("Evtero has hidden keyboard", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onEvteroHideKeyboardEventHandler", "pf.device.keyboard.CsKeyboardTracker", "CsKeyboardTracker.hx"}, new int[]{1981972957}, new double[]{56d}));
			this.stopAppearsTimer();
			this.keyboardWasHidden();
		}
		
		
		public virtual void keyboardShouldBeShownEventHandler() {
			// Measures the keyboard and emits its height in resource-space pixels.
			double keyboardHeight = this._keyboard.getHeight();
			string resourceHeightText = global::sydenor.common.resources.ResourceSettings.RESOURCE_HEIGHT;
			// The target resource height comes from a settings string parsed as an integer.
			int resourceHeight = global::Std.parseInt(resourceHeightText).value;
			global::Evtero.Graphics.RenderSupport renderSupport = this._game.RenderSupport;
			global::Evtero.Graphics.ViewPort viewPort = renderSupport.DefaultRasterizerContext.ViewPort;
			int ph = viewPort.Height;
			// This factor converts screen pixels to resource pixels; when both heights match, it
			// is 1.
			double scaleFactor = ((resourceHeight != ph) ? (((double) (resourceHeight) ) / ((double) (ph) )) : 1);
			// The keyboard height is multiplied by the viewport height, so it is used as a
			// fraction of the screen. Example: a fraction of 0.4 on a 2160 viewport with a
			// resource height of 1080 gives 0.4 × 2160 = 864 screen pixels, times 1080/2160 = 0.5,
			// so 432 is emitted. In both branches the result equals fraction × resource height.
			double keyboardHeightPX = ((double) (((double) (ph) * keyboardHeight) ) * scaleFactor );
			this.keyboardSizeChanged(keyboardHeightPX);
		}
		
		
		/// <summary>
		/// Starts a one-shot timer using the subclass-adjustable delay and runs the measuring step
		/// when it elapses.
		/// </summary>
		public virtual void waitUntilKeyboardWasShown() {
			double interval = this.getKeyboardShowingTime();
			global::Evtero.IFramePulse fp = this._game.FramePulse;
			// The timer is tied to the game's frame pulse when one exists, otherwise it is built
			// without one. Both cases use the run-once mode.
			global::Evtero.GameTimer timer = ((fp != null) ? new global::Evtero.GameTimer(((float) (interval) ), fp, global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE()) : new global::Evtero.GameTimer(((float) (interval) ), global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE()));
			this._gameTimer = timer;
			global::Evtero.GameTimer gameTimer = this._gameTimer;
			global::Evtero.GameTimer elapsedTimer = gameTimer;
			// Calling through a name-bound closure dispatches on this object, so a subclass
			// override of the measuring step is the one that runs.
			global::haxe.lang.Function listener = new global::haxe.lang.Closure(this, "keyboardShouldBeShownEventHandler", 635839460);
			// The one-slot array lets the lambda refer to its own delegate, so it can detach
			// itself after the first run.
			global::System.Action[] action = new global::System.Action[1];
			elapsedTimer.Elapsed += action[0] = new global::System.Action(() => {
				listener.__hx_invoke0_o();
				elapsedTimer.Elapsed -= action[0];
			}
			);
		}
		
		
		/// <summary>
		/// Does nothing before any timer has been created; otherwise it stops the last timer
		/// started.
		/// </summary>
		public virtual void stopAppearsTimer() {
			if ((((global::Evtero.GameTimer) (this._gameTimer) ) != default(global::Evtero.GameTimer))) {
				global::Evtero.GameTimer gameTimer = ((global::Evtero.GameTimer) (this._gameTimer) );
				global::Evtero.GameTimer elapsedTimer = gameTimer;
				elapsedTimer.Elapsed -= new global::System.Action(this.keyboardShouldBeShownEventHandler);
				global::Evtero.GameTimer timer = this._gameTimer;
				timer.Stop();
			}
		}
		
		
		/// <summary>
		/// This is the delay passed to the one-shot timer; `AndroidKeyboardTracker` overrides it
		/// with 1000.
		/// </summary>
		public virtual int getKeyboardShowingTime() {
			return 100;
		}
		
		
		/// <summary>
		/// Reflective write: each hash maps to one field and casts the value to that field's type.
		/// The size signal needs a generic cast to the double-typed signal.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 803986349:
					{
						this.onKeyboardWasHidden = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 838542830:
					{
						this.onKeyboardWasShown = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 1585366765:
					{
						this.onKeyboardSizeChanged = ((global::momo.signals.SignalBase1<double>) (global::momo.signals.SignalBase1<object>.__hx_cast<double>(((global::momo.signals.SignalBase1) (value) ))) );
						return value;
					}
					
					
					case 552806964:
					{
						this._gameTimer = ((global::Evtero.GameTimer) (value) );
						return value;
					}
					
					
					case 801092614:
					{
						this._keyboard = ((global::lorvinor.logic.keyboard.IKeyboardLogic) (value) );
						return value;
					}
					
					
					case 2003832785:
					{
						this._game = ((global::Evtero.Game) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective read: method names return closures bound to this object, field names return
		/// the stored value, and unknown hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 2048384597:
					{
						return new global::haxe.lang.Closure(this, "getKeyboardShowingTime", 2048384597);
					}
					
					
					case 635132361:
					{
						return new global::haxe.lang.Closure(this, "stopAppearsTimer", 635132361);
					}
					
					
					case 42745528:
					{
						return new global::haxe.lang.Closure(this, "waitUntilKeyboardWasShown", 42745528);
					}
					
					
					case 635839460:
					{
						return new global::haxe.lang.Closure(this, "keyboardShouldBeShownEventHandler", 635839460);
					}
					
					
					case 310449496:
					{
						return new global::haxe.lang.Closure(this, "onEvteroHideKeyboardEventHandler", 310449496);
					}
					
					
					case 1716933907:
					{
						return new global::haxe.lang.Closure(this, "onEvteroShowKeyboardEventHandler", 1716933907);
					}
					
					
					case 2005999820:
					{
						return new global::haxe.lang.Closure(this, "keyboardSizeChanged", 2005999820);
					}
					
					
					case 1992929228:
					{
						return new global::haxe.lang.Closure(this, "keyboardWasHidden", 1992929228);
					}
					
					
					case 1508342447:
					{
						return new global::haxe.lang.Closure(this, "keyboardWasShown", 1508342447);
					}
					
					
					case 1281093634:
					{
						return new global::haxe.lang.Closure(this, "stop", 1281093634);
					}
					
					
					case 67859554:
					{
						return new global::haxe.lang.Closure(this, "start", 67859554);
					}
					
					
					case 803986349:
					{
						return this.onKeyboardWasHidden;
					}
					
					
					case 838542830:
					{
						return this.onKeyboardWasShown;
					}
					
					
					case 1585366765:
					{
						return this.onKeyboardSizeChanged;
					}
					
					
					case 552806964:
					{
						return this._gameTimer;
					}
					
					
					case 801092614:
					{
						return this._keyboard;
					}
					
					
					case 2003832785:
					{
						return this._game;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective call: each method is invoked directly with arguments converted from the
		/// dynamic array, and void methods return null after the switch.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			{
				switch (hash) {
					case 2048384597:
					{
						return this.getKeyboardShowingTime();
					}
					
					
					case 635132361:
					{
						this.stopAppearsTimer();
						break;
					}
					
					
					case 42745528:
					{
						this.waitUntilKeyboardWasShown();
						break;
					}
					
					
					case 635839460:
					{
						this.keyboardShouldBeShownEventHandler();
						break;
					}
					
					
					case 310449496:
					{
						this.onEvteroHideKeyboardEventHandler();
						break;
					}
					
					
					case 1716933907:
					{
						this.onEvteroShowKeyboardEventHandler(((global::Evtero.Events.IEventListener) (dynargs[0]) ));
						break;
					}
					
					
					case 2005999820:
					{
						this.keyboardSizeChanged(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 1992929228:
					{
						this.keyboardWasHidden();
						break;
					}
					
					
					case 1508342447:
					{
						this.keyboardWasShown();
						break;
					}
					
					
					case 1281093634:
					{
						this.stop();
						break;
					}
					
					
					case 67859554:
					{
						this.start();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists this class's six field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("onKeyboardWasHidden");
			baseArr.push("onKeyboardWasShown");
			baseArr.push("onKeyboardSizeChanged");
			baseArr.push("_gameTimer");
			baseArr.push("_keyboard");
			baseArr.push("_game");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}



#pragma warning restore 109
