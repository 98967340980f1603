/*
 * Predicate over game features that reads the user level from the model's user data provider
 * afresh on every call. Example: with user level 5, a feature with levelFrom 5 is kept and one
 * with levelFrom 6 is dropped.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// Keeps the bets the user's level has reached.
	/// </summary>
	public class SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_175__Fun : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_getSlotGameStartInfoFromResponse_175__Fun(global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGameFeature feature = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (((object) (__fn_float1) )) )) : (((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (__fn_dyn1) )) );
			return ( feature.levelFrom <= this._gthis._userDataProvider.userLevel );
		}


		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis;

	}
}
