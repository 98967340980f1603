/*
 * Two one-argument callables that pull an integer id out of an item: the first reads it through
 * the item's value field, the second reads it straight off the item. Each takes its argument as a
 * boxed object or, when that slot is undefined, as a plain double.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
    public class SlotReelsSequenceHelper_findSequence_32__Fun : haxe.lang.Function
    {
        public static lorvinor.gametable.slotMachine.slotGame.models.SlotReelsSequenceHelper_findSequence_32__Fun __hx_current;

        public SlotReelsSequenceHelper_findSequence_32__Fun() 
			: base(1, 1)
        {
        }
        
        
        public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
        {
            // Falls back to the double when no object was passed, so a number still reaches the
            // field lookup.
            object b = (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? ((object) (__fn_float1)) : ((object) (__fn_dyn1));
            return ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(b, "value", 834174833, true), "id", 23515, true)) );
        }
        
    }

    public class SlotReelsSequenceHelper_findSequence_36__Fun : haxe.lang.Function
    {
        public static lorvinor.gametable.slotMachine.slotGame.models.SlotReelsSequenceHelper_findSequence_36__Fun __hx_current;

        public SlotReelsSequenceHelper_findSequence_36__Fun() 
			: base(1, 1)
        {
        }
        
        
        public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
        {
            object b1 = (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? ((object) (__fn_float1)) : ((object) (__fn_dyn1));
            // Casting to int drops any fractional part of id before the result is widened back to
            // double for return, so 3.7 comes back as 3.0.
            return ((int) (global::haxe.lang.Runtime.getField_f(b1, "id", 23515, true)) );
        }
        
    }
}
