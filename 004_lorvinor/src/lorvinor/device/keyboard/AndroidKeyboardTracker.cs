/*
 * Extends the base keyboard tracker to detect the soft keyboard closing by polling its height on
 * every frame pulse. After the base class measures the keyboard and emits its size, the height at
 * that moment is recorded as the open height and a per-frame check is attached. Once the height
 * drops noticeably below the open height, the hidden signal is emitted and the check is detached.
 * It also waits ten times longer than the base tracker before measuring the keyboard.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.device.keyboard {
	public class AndroidKeyboardTracker : global::lorvinor.device.keyboard.CsKeyboardTracker {
		
		public AndroidKeyboardTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AndroidKeyboardTracker(global::Evtero.Game game, global::lorvinor.logic.keyboard.IKeyboardLogic keyboard) : base(global::haxe.lang.EmptyObject.EMPTY) {
			lorvinor.device.keyboard.AndroidKeyboardTracker.__hx_ctor_pf_device_keyboard_AndroidKeyboardTracker(this, game, keyboard);
		}
		
		
		public static void __hx_ctor_pf_device_keyboard_AndroidKeyboardTracker(lorvinor.device.keyboard.AndroidKeyboardTracker __hx_this, global::Evtero.Game game, global::lorvinor.logic.keyboard.IKeyboardLogic keyboard) {
			{
				// The open height is reset to zero before base initialization runs.
				__hx_this._keyboardHeghtInOpenState = 0;
				global::lorvinor.device.keyboard.CsKeyboardTracker.__hx_ctor_pf_device_keyboard_CsKeyboardTracker(__hx_this, game, keyboard);
			}
		}
		
		
		public double _keyboardHeghtInOpenState;
		
		/// <summary>
		/// Order matters: the base handler measures and emits the size first, then a new height
		/// reading is stored as the open reference for later comparisons.
		/// </summary>
		public override void keyboardShouldBeShownEventHandler() {
			{
				base.keyboardShouldBeShownEventHandler();
				this._keyboardHeghtInOpenState = this._keyboard.getHeight();
				// From here the check runs on every frame until it sees the keyboard close.
				this._game.FramePulse.FramePulsate += new global::System.Action<float>(this.checkKeyboardState);
			}
		}
		
		
		/// <summary>
		/// This is the delay before the keyboard is measured after it opens; the base tracker uses
		/// 100.
		/// </summary>
		public override int getKeyboardShowingTime() {
			return 1000;
		}
		
		
		public virtual void checkKeyboardState(float time) {
			if (this.isKeyboardWasHidden()) {
				this.keyboardWasHidden();
				// Removing a fresh delegate for the same method on the same object detaches the
				// handler added earlier, because delegate equality compares target and method.
				this._game.FramePulse.FramePulsate -= new global::System.Action<float>(this.checkKeyboardState);
			}
		}
		
		
		public virtual bool isKeyboardWasHidden() {
			double keyboardHeight = this._keyboard.getHeight();
			// Hidden means the height moved by more than 0.05 and went down. For example, with an
			// open height of 0.4, a reading of 0.3 counts as hidden. A reading of 0.37 is within
			// tolerance and 0.5 is an increase, so both are ignored.
			return (((global::System.Math.Abs(((double) (((double) (keyboardHeight) - this._keyboardHeghtInOpenState) )) ) > 0.05) && (keyboardHeight < this._keyboardHeghtInOpenState)) ? true : false);
		}
		
		
		/// <summary>
		/// Numeric reflective write for the open-height field; other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 420300978:
					{
						this._keyboardHeghtInOpenState = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 420300978:
					{
						this._keyboardHeghtInOpenState = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1838222466:
					{
						return new global::haxe.lang.Closure(this, "isKeyboardWasHidden", 1838222466);
					}
					
					
					case 21153282:
					{
						return new global::haxe.lang.Closure(this, "checkKeyboardState", 21153282);
					}
					
					
					case 2048384597:
					{
						return new global::haxe.lang.Closure(this, "getKeyboardShowingTime", 2048384597);
					}
					
					
					case 635839460:
					{
						return new global::haxe.lang.Closure(this, "keyboardShouldBeShownEventHandler", 635839460);
					}
					
					
					case 420300978:
					{
						return this._keyboardHeghtInOpenState;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			{
				switch (hash) {
					case 420300978:
					{
						return this._keyboardHeghtInOpenState;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The two overridden methods go through the name-based call, while the new methods are
		/// invoked directly. Void methods return null after the switch.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			{
				switch (hash) {
					case 635839460:
					case 2048384597:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1838222466:
					{
						return this.isKeyboardWasHidden();
					}
					
					
					case 21153282:
					{
						this.checkKeyboardState(((float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_keyboardHeghtInOpenState");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}



#pragma warning restore 109
