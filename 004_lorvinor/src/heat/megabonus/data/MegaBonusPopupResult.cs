namespace heat.megabonus.data
{
	/// <summary>
	/// How the mega bonus popup ended: the player has seen the wheel's outcome and closed it.
	/// </summary>
	public class MegaBonusPopupResult : global::haxe.lang.Enum
	{
		static MegaBonusPopupResult()
		{
			global::heat.megabonus.data.MegaBonusPopupResult.__hx_constructs = new string[]{"Finished"};
			global::heat.megabonus.data.MegaBonusPopupResult.Finished = new global::heat.megabonus.data.MegaBonusPopupResult(0);
		}
		
		
		public MegaBonusPopupResult(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.megabonus.data.MegaBonusPopupResult Finished;
		
		public override string getTag()
		{
			return global::heat.megabonus.data.MegaBonusPopupResult.__hx_constructs[this.index];
		}
		
		
	}
}
