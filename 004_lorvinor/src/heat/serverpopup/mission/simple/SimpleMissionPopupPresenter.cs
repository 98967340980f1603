/*
 * Presents the plain info mission popup by routing the base presenter's hooks to named widgets of
 * SceneMissionInfoView. Text, button and container accessors go straight to the view's fields, and
 * the show, hide and background-loaded steps call the view's generated transitions. It keeps no
 * state of its own, so every call reads the current view.
 */
using lorvinor.log;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.network;
using britevex.shared;
using System;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.simple {
	public class SimpleMissionPopupPresenter : BaseMissionPopupPresenter<SceneMissionInfoView> {

		public SimpleMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config) : base(game, webImageLoader, uiFactory, config) {
		}

		public override System.Type getViewType() {
			return typeof(SceneMissionInfoView);
		}

		public virtual SceneMissionInfoView get_popupView() {
			return this.popup.view;
		}

		public override string set_headerText(string text) {
			this.get_popupView().txtTitle.FormattedTextLine.Text = text;
			return text;
		}

		public override string set_bodyText(string text) {
			// The body is written to both the text and its shadow copy, so the two layers show the
			// same string.
			this.get_popupView().txtInfo.FormattedTextLine.Text = text;
			this.get_popupView().txtInfoShadow.FormattedTextLine.Text = text;
			return text;
		}

		public override ButtonNode get_clickButton() {
			return this.get_popupView().btnClick;
		}

		public override ControlNode get_missionView() {
			return this.get_popupView().mission;
		}

		public override ContainerNode get_backgroundContView() {
			return this.get_popupView().backgroundCont;
		}

		public override void showMission() {
			this.get_popupView().mission_ShowMission();
		}

		public override void hideMission() {
			this.get_popupView().mission_HideMission();
		}

		public override void showBackgroundImage() {
			this.get_popupView().background_Downloaded();
		}
	}
}
