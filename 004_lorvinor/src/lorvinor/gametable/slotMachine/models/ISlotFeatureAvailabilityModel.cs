namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// Whether the slot can be offered at the table (feature on, assets and start data ready):
	/// state and stateChanged, read dynamically.
	/// </summary>
	public interface ISlotFeatureAvailabilityModel : global::haxe.lang.IHxObject
	{
	}
}
