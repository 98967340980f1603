using global::haxe.lang;
namespace lorvinor.data.providers{
	/// <summary>
	/// The signed-in player's data as handed to the payment service and the game table model
	/// (UserDataProvider).
	/// </summary>
	public interface IUserDataProvider : global::haxe.lang.IHxObject
	{
	}
}
