/*
 * Binds the generic instant-reward presenter to SceneIGBadBeatBigView. It reports that view type
 * so the base can build the popup, and it exposes the view's mission node, under which the base
 * presenter looks up each named widget by id.
 */
using lorvinor.formatting.amount;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using Evtero;
using Evtero.Scene.V3;
using sydenor.common.network;
using britevex.shared;
using System;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.instantreward {
	public class InstantRewardBigMissionPopupPresenter : InstantRewardMissionPopupPresenter<SceneIGBadBeatBigView> {
		public InstantRewardBigMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config, IAmountFormatter formatter) : base(game, webImageLoader, uiFactory, config, formatter) {
		}

		public override System.Type getViewType() {
			return typeof(SceneIGBadBeatBigView);
		}

		public override ControlNode get_missionView() {
			return this.popup.view.mission;
		}
	}
}
