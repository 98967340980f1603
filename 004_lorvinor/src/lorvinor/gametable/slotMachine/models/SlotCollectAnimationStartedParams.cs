/*
 * Holds one collected amount as the payload for the start of a slot collect animation. It exposes
 * that value to the runtime's dynamic field access by matching the field's hash in each getter and
 * setter override, and hands any other field to the base class.
 */
namespace lorvinor.gametable.slotMachine.models {
    public class SlotCollectAnimationStartedParams : haxe.lang.HxObject {
        public double collectedAmount;

        /// <summary>
        /// Skips the initializing routine, so collectedAmount stays at its default of 0 until a
        /// caller sets it.
        /// </summary>
        public SlotCollectAnimationStartedParams(haxe.lang.EmptyObject empty) {
        }

        public SlotCollectAnimationStartedParams(double collectedAmount) {
            __hx_ctor_pf_gametable_slotMachine_models_SlotCollectAnimationStartedParams(this, collectedAmount);
        }

        public static void __hx_ctor_pf_gametable_slotMachine_models_SlotCollectAnimationStartedParams(SlotCollectAnimationStartedParams __hx_this, double collectedAmount) {
            __hx_this.collectedAmount = collectedAmount;
        }

        /// <summary>
        /// Numeric path for dynamic writes; a hash that does not match falls through to HxObject,
        /// so inherited and unknown fields still reach the base handling.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            if (hash == 1396592449) {
                collectedAmount = value;
                return value;
            }
            return base.__hx_setField_f(@field, hash, value, handleProperties);
        }

        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            if (hash == 1396592449) {
                collectedAmount = haxe.lang.Runtime.toDouble(value);
                return value;
            }
            return base.__hx_setField(@field, hash, value, handleProperties);
        }

        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            if (hash == 1396592449) {
                return collectedAmount;
            }
            return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            if (hash == 1396592449) {
                return collectedAmount;
            }
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }

        /// <summary>
        /// Adds this class's field name before the base class appends its own, so reflection lists
        /// the amount together with any inherited fields.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("collectedAmount");
            base.__hx_getFields(baseArr);
        }
    }
}
