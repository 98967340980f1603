namespace lorvinor.formatting
{
	/// <summary>
	/// The table blinds' formatter the social center registers; nothing in the game asks it to
	/// format yet, so it has no members beyond its constructors.
	/// </summary>
	public class BlindsFormatter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public BlindsFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public BlindsFormatter()
		{
		}

	}
}
