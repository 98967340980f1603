/*
 * Wraps, as a callable one-argument function object, a step that reads a SlotGameFeature and
 * returns its value field as a double.
 */
using lorvinor.gametable.slotMachine.communication;
namespace lorvinor.gametable.slotMachine.models
{
	public class SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun : haxe.lang.Function
	{

		public static SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun __hx_current;

		public SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_176__Fun():base(1, 1)
		{
		}


		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes in the dynamic slot unless that slot holds the runtime's
			// undefined marker, in which case the float slot is used; either is cast to
			// SlotGameFeature.
			global::lorvinor.gametable.slotMachine.communication.SlotGameFeature i = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (((object) (__fn_float1) )) )) : (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (__fn_dyn1) )) );
			return i.value;
		}

	}

}
