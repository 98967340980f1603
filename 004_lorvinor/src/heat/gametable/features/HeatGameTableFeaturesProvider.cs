namespace heat.gametable.features
{
	/// <summary>
	/// The table features of this game as controllers the table starts with it: none; its corner
	/// features (megabonus indicator, in-game promotion) are models the table itself shows
	/// (HeatInGameFeaturesModel).
	/// </summary>
	public class HeatGameTableFeaturesProvider : global::haxe.lang.HxObject, global::lorvinor.gametable.features.IGameTableFeaturesProvider, global::hxautofac.IInjectable
	{
		public HeatGameTableFeaturesProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HeatGameTableFeaturesProvider()
		{
			global::heat.gametable.features.HeatGameTableFeaturesProvider.__hx_ctor_heat_gametable_features_HeatGameTableFeaturesProvider(this);
		}
		
		
		public static void __hx_ctor_heat_gametable_features_HeatGameTableFeaturesProvider(global::heat.gametable.features.HeatGameTableFeaturesProvider __hx_this)
		{
		}
		
		
		public virtual global::Array<object> createGameTableFeaturesControllers()
		{
			return new global::Array<object>(new object[]{});
		}
	}
}
