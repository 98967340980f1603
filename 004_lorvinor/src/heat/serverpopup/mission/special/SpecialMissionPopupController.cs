/*
 * Controls the special info mission popup. It differs from the base controller only by creating
 * the presenter through the factory method bound to SceneMissionInfoSpecialView and
 * SpecialMissionPopupPresenter.
 */
using hxautofac;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;

namespace heat.serverpopup.mission.special {
	public class SpecialMissionPopupController : BaseMissionPopupController {

		public SpecialMissionPopupController(PresenterFactory presenterFactory) : base(presenterFactory) {
		}

		public override IMissionPopupPresenter createPopupPresenter() {
			var presenter = _presenterFactory.createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionInfoSpecialView_heat_serverpopup_mission_special_SpecialMissionPopupPresenter(typeof(SpecialMissionPopupPresenter));
			return presenter;
		}
	}
}
