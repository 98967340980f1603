namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The slot's start data: startGameInfo (null until loaded) and startGameInfoChanged, read
	/// dynamically.
	/// </summary>
	public interface ISlotMachineStartGameModel : global::haxe.lang.IHxObject
	{
	}
}
