namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// A payline bet becomes the bet on all the game's paylines: the same id, the value times the
	/// line count.
	/// </summary>
	public class SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_179__Fun : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_179__Fun(global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload currentStartGame) : base(1, 0)
		{
			this.currentStartGame = currentStartGame;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.slotMachine.models.SlotGameBet bet = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.gametable.slotMachine.models.SlotGameBet) (((object) (__fn_float1) )) )) : (((global::lorvinor.gametable.slotMachine.models.SlotGameBet) (__fn_dyn1) )) );
			return new global::lorvinor.gametable.slotMachine.models.SlotGameBet(bet.id, ( bet.value * this.currentStartGame.linesCount ));
		}


		public global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload currentStartGame;

	}
}
