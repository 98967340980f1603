namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// A bet feature becomes a bet of its id and value, the value being the bet on one payline.
	/// </summary>
	public class SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun : global::haxe.lang.Function
	{
		public static global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun __hx_current;

		public SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_177__Fun() : base(1, 0)
		{
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGameFeature feature = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (((object) (__fn_float1) )) )) : (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (__fn_dyn1) )) );
			return new global::lorvinor.gametable.slotMachine.models.SlotGameBet(feature.id, feature.value);
		}

	}
}
