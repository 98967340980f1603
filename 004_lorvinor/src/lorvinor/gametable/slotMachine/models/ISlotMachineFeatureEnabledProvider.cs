namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// Whether the slot feature is on for the player: state (1 is on) and stateChanged, read
	/// dynamically.
	/// </summary>
	public interface ISlotMachineFeatureEnabledProvider : global::haxe.lang.IHxObject
	{
	}
}
