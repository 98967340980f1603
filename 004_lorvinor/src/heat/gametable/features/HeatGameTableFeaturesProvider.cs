namespace heat.gametable.features
{
	/// <summary>
	/// The table features of this game as controllers the table starts with it: the in-game
	/// promotion's badge, the slot machine and the ring mission. Which corner feature shows when (megabonus indicator or promotion) is the
	/// table's HeatInGameFeaturesModel's choice.
	/// </summary>
	public class HeatGameTableFeaturesProvider : global::haxe.lang.HxObject, global::lorvinor.gametable.features.IGameTableFeaturesProvider, global::hxautofac.IInjectable
	{
		public HeatGameTableFeaturesProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HeatGameTableFeaturesProvider(global::britevex.shared.IControllerFactory controllerFactory)
		{
			global::heat.gametable.features.HeatGameTableFeaturesProvider.__hx_ctor_heat_gametable_features_HeatGameTableFeaturesProvider(this, controllerFactory);
		}
		
		
		public static void __hx_ctor_heat_gametable_features_HeatGameTableFeaturesProvider(global::heat.gametable.features.HeatGameTableFeaturesProvider __hx_this, global::britevex.shared.IControllerFactory controllerFactory)
		{
			__hx_this._controllerFactory = controllerFactory;
		}
		
		
		public global::britevex.shared.IControllerFactory _controllerFactory;
		
		public virtual global::Array<object> createGameTableFeaturesControllers()
		{
			return new global::Array<object>(new object[]{this._controllerFactory.createEx<global::lorvinor.gametable.features.IGameTableFeatureController>(typeof(global::heat.igpromo.InGamePromotionController), null), this._controllerFactory.createEx<global::lorvinor.gametable.features.IGameTableFeatureController>(typeof(global::lorvinor.gametable.slotMachine.SlotMachineController), null), this._controllerFactory.createEx<global::lorvinor.gametable.features.IGameTableFeatureController>(typeof(global::heat.rings.gametablemission.GameTableRingsMissionController), null)});
		}
	}
}
