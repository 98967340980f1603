using global::haxe.lang;
namespace lorvinor.gametable{
	/// <summary>
	/// A poker round as the game table model holds it (the round the server reports,
	/// PokerRoundInfoDTO).
	/// </summary>
	public interface IPokerRoundModel : global::haxe.lang.IHxObject
	{
	}
}
