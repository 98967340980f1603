/*
 * Holds the state of one quick-raise button: the button node, its position index, a bet amount and
 * that amount's index, an action name, an active flag and a misplaced flag. Setting active through
 * set_active also sets the button's Disabled state, which keeps the flag and the button in step.
 * The remaining methods let the dynamic runtime read, write, call and list these members by a hash
 * of their name. The numeric fields can also be reached through double-only paths.
 */
using System;
namespace lorvinor.presenters {
	public class FastRaiseModel : global::haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field at its default and skips the initializer, so the button is never
		/// touched and active stays false without set_active running.
		/// </summary>
		public FastRaiseModel(global::haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Delegates to the static initializer, which can also run on an instance created by other
		/// means.
		/// </summary>
		public FastRaiseModel(global::Evtero.Scene.V3.Widgets.ButtonNode button, int buttonIndex) {
			global::lorvinor.presenters.FastRaiseModel.__hx_ctor_pf_presenters_FastRaiseModel(this, button, buttonIndex);
		}
		/// <summary>
		/// Starts with amount 0, amountIndex 0 and misplaced false, and leaves actionName null. It
		/// goes through set_active(false) rather than the field so the button starts out disabled,
		/// which means button must be non-null here.
		/// </summary>
		public static void __hx_ctor_pf_presenters_FastRaiseModel(global::lorvinor.presenters.FastRaiseModel __hx_this, global::Evtero.Scene.V3.Widgets.ButtonNode button, int buttonIndex) {
			__hx_this.button = button;
			__hx_this.buttonIndex = buttonIndex;
			__hx_this.amount = ((double) (0) );
			__hx_this.amountIndex = 0;
			__hx_this.set_active(false);
			__hx_this.misplaced = false;
		}
		public global::Evtero.Scene.V3.Widgets.ButtonNode button;
		public int buttonIndex;
		public double amount;
		public int amountIndex;
		public string actionName;
		public bool active;
		/// <summary>
		/// Property setter: stores the flag and sets button.Disabled to its inverse, so true leaves
		/// the button enabled. It returns the value it was given, so the call can act as an
		/// assignment result.
		/// </summary>
		public virtual bool set_active(bool isActive) {
			this.active = isActive;
			global::Evtero.Scene.V3.Widgets.ButtonNode button = this.button;
			button.Disabled = !( isActive );
			return isActive;
		}
		
		
		public bool misplaced;
		/// <summary>
		/// Double-only write path for the three numeric fields. The int cast truncates amountIndex
		/// and buttonIndex, so 2.9 stores 2. Unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1603750426:
				{
					this.amountIndex = ((int) (value) );
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((double) (value) );
					return value;
				}
				
				
				case 197090240:
				{
					this.buttonIndex = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Boxed write path for all seven fields, converting each value with the runtime helpers;
		/// unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1507877362:
				{
					this.button = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (value) );
					return value;
				}
				
				
				case 197090240:
				{
					this.buttonIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1603750426:
				{
					this.amountIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1413868833:
				{
					this.actionName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 373703110:
				{
					// Only with handleProperties set does the write go through set_active and
					// change the button; otherwise only the flag changes and button.Disabled keeps
					// its old state.
					if (handleProperties) {
						this.set_active(((bool) (global::haxe.lang.Runtime.toBool(value)) ));
					} else {
						this.active = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					}
					
					return value;
				}
				
				
				case 742856340:
				{
					this.misplaced = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Returns each field boxed; the set_active entry returns a closure bound to this instance
		/// instead of a value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1507877362:
				{
					return ((object) (this.button) );
				}
				
				
				case 197090240:
				{
					return this.buttonIndex;
				}
				
				
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1603750426:
				{
					return this.amountIndex;
				}
				
				
				case 1413868833:
				{
					return ((object) (this.actionName) );
				}
				
				
				case 373703110:
				{
					return this.active;
				}
				
				
				case 742856340:
				{
					return this.misplaced;
				}
				
				
				case 172707843:
				{
					return new global::haxe.lang.Closure(this, "set_active", 172707843);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Numeric read path; the two int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1603750426:
				{
					return ((double) (this.amountIndex) );
				}
				
				
				case 197090240:
				{
					return ((double) (this.buttonIndex) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Dynamic call entry: only set_active is handled here, and its single argument is
		/// dynargs[0] converted to bool.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
			switch (hash) {
				case 172707843:
				{
					return this.set_active(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Appends this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("misplaced");
			baseArr.push("active");
			baseArr.push("actionName");
			baseArr.push("amountIndex");
			baseArr.push("amount");
			baseArr.push("buttonIndex");
			baseArr.push("button");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
