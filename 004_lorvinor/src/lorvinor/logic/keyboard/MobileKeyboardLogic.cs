/*
 * Gives the logic layer the on-screen keyboard height by forwarding to an IKeyboard supplied at
 * construction. The public constructor delegates to the static
 * __hx_ctor_pf_logic_keyboard_MobileKeyboardLogic, which only stores that keyboard. The reflective
 * hooks let dynamic code read or replace _keyboard and call getHeight by hash.
 */
using System;
using haxe.lang;
using Poker.Mobile.Infra.Keyboard;

namespace lorvinor.logic.keyboard {
    public class MobileKeyboardLogic : HxObject, IKeyboardLogic {

        /// <summary>
        /// Leaves _keyboard null, so getHeight throws NullReferenceException until _keyboard is
        /// assigned, for example through __hx_setField.
        /// </summary>
        public MobileKeyboardLogic(EmptyObject empty) {
        }
        public MobileKeyboardLogic(IKeyboard keyboard) {
            __hx_ctor_pf_logic_keyboard_MobileKeyboardLogic(this, keyboard);
        }

        public static void __hx_ctor_pf_logic_keyboard_MobileKeyboardLogic(MobileKeyboardLogic __hx_this, IKeyboard keyboard) {
            __hx_this._keyboard = keyboard;
        }

        public IKeyboard _keyboard;

        /// <summary>
        /// Nothing is cached: each call returns whatever IKeyboard.Height reports at that moment.
        /// </summary>
        public virtual double getHeight() {
            IKeyboard keyboard = this._keyboard;
            return keyboard.Height;
        }


        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 801092614: {
                    this._keyboard = (IKeyboard)value;
                    return value;
                }

                default: {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

            }
        }


        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 801092614: {
                    return this._keyboard;
                }

                // Reading getHeight as a field yields a Closure bound to this instance, which
                // dynamic callers invoke later through __hx_invokeField.
                case 2124583197: {
                    return new global::haxe.lang.Closure(this, "getHeight", 2124583197);
                }

                default: {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }
        }


        /// <summary>
        /// Only getHeight is callable by hash here; any other hash falls through to the base class.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            switch (hash) {
                case 2124583197: {
                    return this.getHeight();
                }

                default: {
                    return base.__hx_invokeField(field, hash, dynargs);
                }

            }
        }


        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("_keyboard");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}
