/*
 * Binds the generic instant-reward presenter to SceneIGBadBeatSmallView, reporting that view type
 * to the base and exposing the view's mission node.
 */
using haxe.lang;
using lorvinor.formatting.amount;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using Evtero;
using Evtero.Scene.V3;
using sydenor.common.network;
using sydenor.common.ui;
using britevex.shared;
using System;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.instantreward {
	public class InstantRewardSmallMissionPopupPresenter : InstantRewardMissionPopupPresenter<SceneIGBadBeatSmallView> {
		public InstantRewardSmallMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config, IAmountFormatter formatter) : base(game, webImageLoader, uiFactory, config, formatter) {
		}

		public override System.Type getViewType() {
			return typeof(SceneIGBadBeatSmallView);
		}

		/// <summary>
		/// Every FindById lookup in the base presenter searches under this node.
		/// </summary>
		public override ControlNode get_missionView() {
			return this.popup.view.mission;
		}
	}
}
