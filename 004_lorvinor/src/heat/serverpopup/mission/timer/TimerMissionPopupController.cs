/*
 * Controls the timer mission popup. It differs from the base controller only by creating the
 * presenter through the factory method bound to SceneMissionTimerView and
 * TimerMissionPopupPresenter.
 */
using lorvinor.presenters;
using lorvinor.serverpopup.mission;

namespace heat.serverpopup.mission.timer {
	public class TimerMissionPopupController : BaseMissionPopupController {
		public TimerMissionPopupController(PresenterFactory presenterFactory) : base(presenterFactory) {
		}

		public override IMissionPopupPresenter createPopupPresenter() {
			TimerMissionPopupPresenter presenter = _presenterFactory.createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionTimerView_heat_serverpopup_mission_timer_TimerMissionPopupPresenter(typeof(TimerMissionPopupPresenter));
			return presenter;
		}
	}
}
