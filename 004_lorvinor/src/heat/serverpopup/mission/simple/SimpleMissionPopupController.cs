/*
 * Controls the plain info mission popup. It differs from the base controller only by creating the
 * presenter through the factory method bound to SceneMissionInfoView and
 * SimpleMissionPopupPresenter.
 */
using hxautofac;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;

namespace heat.serverpopup.mission.simple {
	public class SimpleMissionPopupController : BaseMissionPopupController {
		public SimpleMissionPopupController(PresenterFactory presenterFactory) : base(presenterFactory) {
		}

		public override IMissionPopupPresenter createPopupPresenter() {
			SimpleMissionPopupPresenter presenter = _presenterFactory.createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionInfoView_heat_serverpopup_mission_simple_SimpleMissionPopupPresenter(typeof(SimpleMissionPopupPresenter));
			return presenter;
		}
	}
}
