/*
 * Turns the popup data's layout string into a controller type, then builds that type through the
 * injected controller factory and binds it to the caller's view context. The switch only picks a
 * Type, and the single build after it serves every layout, so a new layout needs just a new case.
 */
namespace heat.serverpopup.mission
{
	/// <summary>
	/// Picks a mission popup's controller by the layout its server popup names ("layout"):
	/// simple, special, timer, reward (the reward collected into the balance), instantRewardBig and
	/// instantRewardSmall. An unknown layout has none (null).
	/// </summary>
	public class HeatMissionPopupFactory : global::haxe.lang.HxObject, global::lorvinor.serverpopup.mission.IMissionPopupFactory, global::hxautofac.IInjectable
	{
		public HeatMissionPopupFactory(global::haxe.lang.EmptyObject empty)
		{
		}

		/// <summary>
		/// Delegates to the static initializer, which stores the factory that every later build
		/// goes through.
		/// </summary>
		public HeatMissionPopupFactory(global::britevex.shared.ControllerFactory controllerFactory)
		{
			global::heat.serverpopup.mission.HeatMissionPopupFactory.__hx_ctor_heat_serverpopup_mission_HeatMissionPopupFactory(this, controllerFactory);
		}

		public static void __hx_ctor_heat_serverpopup_mission_HeatMissionPopupFactory(global::heat.serverpopup.mission.HeatMissionPopupFactory __hx_this, global::britevex.shared.ControllerFactory controllerFactory)
		{
			__hx_this._controllerFactory = controllerFactory;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public virtual global::lorvinor.serverpopup.mission.BaseMissionPopupController createMissionPopupControllerForData(global::lorvinor.serverpopup.mission.data.MissionPopupDataModel data, global::sydenor.common.ui.IViewContext viewContext)
		{
			global::System.Type type = null;
			// Matching is exact and case-sensitive, so "Timer" or "reward " matches nothing and
			// leaves type null. A null layout also matches no case.
			switch (data.layout)
			{
				case "simple":
				{
					type = typeof(global::heat.serverpopup.mission.simple.SimpleMissionPopupController);
					break;
				}

				case "special":
				{
					type = typeof(global::heat.serverpopup.mission.special.SpecialMissionPopupController);
					break;
				}

				case "timer":
				{
					type = typeof(global::heat.serverpopup.mission.timer.TimerMissionPopupController);
					break;
				}

				case "reward":
				{
					type = typeof(global::heat.serverpopup.mission.reward.CollectRewardMissionPopupController);
					break;
				}

				case "instantRewardBig":
				{
					type = typeof(global::heat.serverpopup.mission.instantreward.InstantRewardBigMissionPopupController);
					break;
				}

				case "instantRewardSmall":
				{
					type = typeof(global::heat.serverpopup.mission.instantreward.InstantRewardSmallMissionPopupController);
					break;
				}

			}

			// An unmatched layout returns null before the factory is touched, so the caller must
			// handle a missing controller.
			if (type == null)
			{
				return null;
			}

			// The built controller is typed as BaseMissionPopupController whatever concrete type
			// was chosen, and its view context is the one passed in, not one held by this factory.
			return this._controllerFactory.createEx<global::lorvinor.serverpopup.mission.BaseMissionPopupController>(type, null).withContext(viewContext).build();
		}
	}
}
