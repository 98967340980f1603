/*
 * Chooses which spin request to send: a plain SpinRequestDto, or one that also carries a cheat.
 * The class holds no state, and callers use the static getSpinRequest.
 */
using global::System.Collections.Generic;

namespace lorvinor.gametable.slotMachine.communication
{
	public class SpinRequestUtils : global::haxe.lang.HxObject
	{
		public    SpinRequestUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public    SpinRequestUtils()
		{
			global::lorvinor.gametable.slotMachine.communication.SpinRequestUtils.__hx_ctor_pf_gametable_slotMachine_communication_SpinRequestUtils(this);
		}


		public static    void __hx_ctor_pf_gametable_slotMachine_communication_SpinRequestUtils(global::lorvinor.gametable.slotMachine.communication.SpinRequestUtils __hx_this)
		{
		}


		/// <summary>
		/// Both null and NoCheat give a plain request; any other cheat gives a
		/// SpinWithCheatsRequestDto, returned as its base type so callers can handle both the same
		/// way.
		/// </summary>
		public static    global::lorvinor.gametable.slotMachine.communication.SpinRequestDto getSpinRequest(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet, global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat)
		{
			// NoCheat is matched by reference to the shared SlotGameCheat.NoCheat object.
			if (( ( cheat == null ) || ( ((object) (cheat) ) == ((object) (global::lorvinor.gametable.slotMachine.communication.SlotGameCheat.NoCheat) ) ) ))
			{
				return new global::lorvinor.gametable.slotMachine.communication.SpinRequestDto(bet);
			}
			else
			{
				return ((global::lorvinor.gametable.slotMachine.communication.SpinRequestDto) (new global::lorvinor.gametable.slotMachine.communication.SpinWithCheatsRequestDto(bet, cheat)) );
			}
		}


	}
}
