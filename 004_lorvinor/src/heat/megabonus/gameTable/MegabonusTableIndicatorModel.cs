namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The hand mission of the mega bonus indicator at the table: the lobby indicator's model, plus
	/// whether the indicator is in the middle of a progress animation.
	/// </summary>
	public class MegabonusTableIndicatorModel : global::heat.megabonus.MegabonusIndicatorModel
	{
		public MegabonusTableIndicatorModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MegabonusTableIndicatorModel(int progress, int target) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.megabonus.gameTable.MegabonusTableIndicatorModel.__hx_ctor_heat_megabonus_gameTable_MegabonusTableIndicatorModel(this, progress, target);
		}
		
		
		public static void __hx_ctor_heat_megabonus_gameTable_MegabonusTableIndicatorModel(global::heat.megabonus.gameTable.MegabonusTableIndicatorModel __hx_this, int progress, int target)
		{
			global::heat.megabonus.MegabonusIndicatorModel.__hx_ctor_heat_megabonus_MegabonusIndicatorModel(__hx_this, progress, target);
			__hx_this.updateAnimationInProgress = false;
		}
		
		
		public bool updateAnimationInProgress;
		
		public virtual void updateAnimationStarted()
		{
			this.updateAnimationInProgress = true;
		}
		
		
		public virtual void updateAnimationFinished()
		{
			this.updateAnimationInProgress = false;
		}
		
		
	}
}
