/*
 * Controls the auto-collect reward popup. Its only change to the base controller is creating the
 * presenter through the factory method bound to SceneMissionRewardAutocollectView, passing the
 * CollectRewardMissionPopupPresenter type.
 */
using hxautofac;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using sydenor.common.ui;
using lorvinor.data.providers;
using lorvinor.utils;
using heat.serverpopup.mission.instantreward;

namespace heat.serverpopup.mission.reward {
	public class CollectRewardMissionPopupController : BaseMissionPopupController {

		public CollectRewardMissionPopupController(PresenterFactory presenterFactory) : base(presenterFactory) {
		}

		public override IMissionPopupPresenter createPopupPresenter() {
			var presenter = _presenterFactory.createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionRewardAutocollectView_heat_serverpopup_mission_reward_CollectRewardMissionPopupPresenter(typeof(CollectRewardMissionPopupPresenter));
			return presenter;
		}
	}
}
