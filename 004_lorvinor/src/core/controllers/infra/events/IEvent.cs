namespace core.controllers.infra.events
{
	/// <summary>
	/// An event that controllers pass up or down their tree; handlers tell events apart by type.
	/// </summary>
	public interface IEvent : global::haxe.lang.IHxObject
	{
	}
}
