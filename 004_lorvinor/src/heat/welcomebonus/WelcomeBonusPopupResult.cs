/*
 * Popup outcomes as a Haxe-style enum whose single case, Collected, is index 0.
 */
namespace heat.welcomebonus
{
	/// <summary>
	/// How the welcome bonus popup ended: the bonus collected.
	/// </summary>
	public class WelcomeBonusPopupResult : global::haxe.lang.Enum
	{
		public WelcomeBonusPopupResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::heat.welcomebonus.WelcomeBonusPopupResult.__hx_constructs[this.index];
		}

		/// <summary>
		/// getTag looks names up here by index, so each case's index must match its name's
		/// position; any other index throws.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Collected"};

		public static readonly global::heat.welcomebonus.WelcomeBonusPopupResult Collected = new global::heat.welcomebonus.WelcomeBonusPopupResult(0);
	}
}
