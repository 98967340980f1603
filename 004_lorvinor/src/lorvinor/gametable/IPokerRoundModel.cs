namespace lorvinor.gametable
{
	/// <summary>
	/// The current poker round as the table model holds it; its fields are read dynamically.
	/// </summary>
	public interface IPokerRoundModel : global::haxe.lang.IHxObject
	{
	}
}
