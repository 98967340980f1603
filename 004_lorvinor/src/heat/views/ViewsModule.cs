/*
 * Registers the program's view classes with an Autofac container builder so that they are created
 * by resolution rather than by direct construction. Autofac calls Load when this module is added
 * to a ContainerBuilder. Each statement in Load adds one concrete type, exposed only as its own
 * class, with Autofac's default per-dependency lifetime and with disposal left to the caller. No
 * instances are made here: construction happens only when a view is resolved from the built
 * container, and so does any failure to satisfy a view's constructor. The module keeps no state.
 * No type appears twice, so the order of the lines does not change what any request receives.
 */
using Autofac;
using hxautofac;

namespace heat.views
{
	/// <summary>
	/// The module only takes effect once it is passed to a ContainerBuilder, for example with
	/// RegisterModule, which then calls Load with that builder. Load keeps no record of earlier
	/// calls, so each builder that receives the module gets the full set of registrations again.
	/// </summary>
	public class ViewsModule : Module, IInjectable
	{
		/// <summary>
		/// The constructor takes no arguments and sets nothing. The module can therefore be created
		/// with new, or through reflection wherever a parameterless constructor is required. All of
		/// its work happens in Load.
		/// </summary>
		public ViewsModule()
		{
		}

		/// <summary>
		/// Load runs once for each builder the module is registered with, before that builder's
		/// Build call. Every RegisterType call uses the non-generic Type overload with no As call,
		/// so the only service each line exposes is the exact concrete class; a consumer must ask
		/// for that class by its full name, not by a base class or interface. With no lifetime
		/// call, every resolve creates a fresh instance. ExternallyOwned stops the lifetime scope
		/// from keeping that instance for disposal, so any IDisposable view must be disposed by
		/// whoever resolved it.
		/// </summary>
		override protected void Load(ContainerBuilder builder)
		{
			// The class names below are qualified relative to heat.views, so C# looks each one up
			// from that namespace outward. typeof is bound at compile time, so a type that is
			// moved or renamed makes this file fail to compile instead of failing at resolve time.
			// These eight common.commonPopups types open the list, which runs through common, ext,
			// lobby and login in alphabetical order of namespace.
			builder.RegisterType (typeof(common.commonPopups.AgeListView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.PopupTechnicalView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.SceneAgeGateView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.SceneGenericBackgroundView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.SceneGenericPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.ScenePreloaderView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.SceneServiceView)).ExternallyOwned ();
			builder.RegisterType (typeof(common.commonPopups.ServiceItemView)).ExternallyOwned ();
			// A single type is registered from common.commonSounds. Registering it does not
			// construct it: if its constructor needs a service the container cannot supply, the
			// error appears only at the first Resolve for this class.
			builder.RegisterType (typeof(common.commonSounds.SoundsGenericView)).ExternallyOwned ();
			// ext.backgroundDecoration adds five types, including SceneTestAssetsReadyView and
			// SoundsView. Classes with those two simple names recur across many ext and lobby
			// namespaces. Each is a separate registration keyed by its full name, so resolving one
			// never returns another and none replaces the others.
			builder.RegisterType (typeof(ext.backgroundDecoration.LobbyDecorationTopView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgroundDecoration.LobbyDecorationView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgroundDecoration.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgroundDecoration.SoundsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgroundDecoration.TableDecorationView)).ExternallyOwned ();
			// Sixty-four registrations follow. Four namespaces, backgrounds_16x9, backgrounds_2x1,
			// backgrounds_3x2 and backgrounds_5x3, each supply the same sixteen class names:
			// SceneRoom0View through SceneRoom8View plus seven named rooms. This first block of
			// sixteen runs from SceneRoom0View to SceneRoomTurboHeatView. A room class added to
			// one namespace gets no registration from the others, so a new room needs its own line
			// in each block that holds the class.
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom0View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom1View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom2View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom3View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom4View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom5View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom6View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom7View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoom8View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomBlackAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomHeroRoyaleView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomHeroZeroView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomRedAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomReverseView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomRoyalView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_16x9.SceneRoomTurboHeatView)).ExternallyOwned ();
			// The backgrounds_2x1 block again has sixteen types with the same simple names as the
			// block above. The service key includes the namespace, so resolving
			// ext.backgrounds_2x1.SceneRoom0View yields only that class, even though three other
			// classes are also named SceneRoom0View.
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom0View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom1View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom2View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom3View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom4View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom5View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom6View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom7View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoom8View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomBlackAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomHeroRoyaleView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomHeroZeroView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomRedAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomReverseView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomRoyalView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_2x1.SceneRoomTurboHeatView)).ExternallyOwned ();
			// The backgrounds_3x2 block has sixteen types. Each block is sixteen consecutive
			// statements in the same order of names, so setting one block beside another shows at
			// once whether a name is absent.
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom0View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom1View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom2View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom3View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom4View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom5View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom6View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom7View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoom8View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomBlackAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomHeroRoyaleView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomHeroZeroView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomRedAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomReverseView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomRoyalView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_3x2.SceneRoomTurboHeatView)).ExternallyOwned ();
			// The backgrounds_5x3 block is the last of the four, bringing the room registrations
			// to 4 × 16 = 64. This module registers all four variants of each room together and
			// makes no choice among them. Which variant is created depends only on the full type
			// name that a caller resolves.
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom0View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom1View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom2View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom3View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom4View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom5View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom6View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom7View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoom8View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomBlackAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomHeroRoyaleView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomHeroZeroView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomRedAttackView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomReverseView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomRoyalView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.backgrounds_5x3.SceneRoomTurboHeatView)).ExternallyOwned ();
			// ext.gamesJumpLeagues adds three types. Like every registration in Load, each is
			// transient: two resolves of JumpProgressView give two separate objects, and neither
			// is tracked by the container for disposal.
			builder.RegisterType (typeof(ext.gamesJumpLeagues.JumpProgressView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.gamesJumpLeagues.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.gamesJumpLeagues.SoundsView)).ExternallyOwned ();
			// ext.leagueInfoDivisions adds eight types. They are a scene view, four page views
			// numbered 1 to 4, the recurring SceneTestAssetsReadyView and SoundsView, and
			// StringBenefitsItemView. Each page class is a separate service, so a page number on
			// its own cannot be resolved; a caller has to name the matching class.
			builder.RegisterType (typeof(ext.leagueInfoDivisions.SceneLeagueInfoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.ScenePage1View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.ScenePage2View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.ScenePage3View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.ScenePage4View)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.SoundsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueInfoDivisions.StringBenefitsItemView)).ExternallyOwned ();
			// ext.leagueLogosDivisions registers twelve types. LogoLeagueOpponentsView here is a
			// different class from lobby.games.LogoLeagueOpponentsView further down. Several
			// SceneLogo names here, such as SceneLogoBenefitInfoView and
			// SceneLogoSpecialBonusView, reappear under lobby.leagueLogosDefault, and a consumer
			// gets the one whose namespace it names.
			builder.RegisterType (typeof(ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsTopView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.LogoLeagueOpponentsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.LogoLeagueUserDivisionsTopView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.LogoLeagueUserDivisionsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoBenefitInfoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoLeagueEndedMedalView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoLeagueJumpingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoProfileLeftView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoSocialCenterView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneLogoSpecialBonusView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosDivisions.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.leagueLogosGeneralDivisions adds three types. SceneLogoInGameView and
			// SceneLogoInLobbyView share their simple names with classes in
			// lobby.leagueLogosDefault, which are registered separately below.
			builder.RegisterType (typeof(ext.leagueLogosGeneralDivisions.SceneLogoInGameView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosGeneralDivisions.SceneLogoInLobbyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.leagueLogosGeneralDivisions.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.megabonus adds seven types, among them SceneView and two sound views.
			// ext.megabonus.SceneView is one of four classes in this module with the simple name
			// SceneView; the other three are in lobby.games, lobby.selectTable and
			// login.splashScreen.
			builder.RegisterType (typeof(ext.megabonus.SceneActivateStreakView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.SceneNoStreakView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.ScenePopupActivateDSView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.SceneView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.SoundsCommonView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.megabonus.SoundsView)).ExternallyOwned ();
			// ext.playoffs.objects adds nine types. The playoffs area is split over four
			// sub-namespaces, objects, schedule, trophyVideo and win, and each has its own run of
			// lines.
			builder.RegisterType (typeof(ext.playoffs.objects.LobbyBackgroundPlayoffsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.SoundsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.TimerLightningView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.TrophyUserBottomView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.TrophyUserTopLeftView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.TrophyUserTopRightView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.UserLightningLobbyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.objects.UserLightningTableView)).ExternallyOwned ();
			// ext.playoffs.schedule adds three types, including its own SceneTestAssetsReadyView
			// and SoundsView.
			builder.RegisterType (typeof(ext.playoffs.schedule.ScenePlayoffsScheduleView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.schedule.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.schedule.SoundsView)).ExternallyOwned ();
			// ext.playoffs.trophyVideo adds three types. The lines are independent of each other:
			// removing one affects only requests for that class, which then get no registration
			// from this module.
			builder.RegisterType (typeof(ext.playoffs.trophyVideo.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.trophyVideo.SceneTrophyVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.trophyVideo.TrophyStartWonView)).ExternallyOwned ();
			// ext.playoffs.win adds three types. Its SoundView is singular, unlike the SoundsView
			// classes elsewhere, and is registered under that exact name.
			builder.RegisterType (typeof(ext.playoffs.win.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.win.SceneWinView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.playoffs.win.SoundView)).ExternallyOwned ();
			// ext.popupRewardedVideos adds two types. RewardedVideosView in
			// lobby.selectTable.rewardedVideos is a separate class with its own line.
			builder.RegisterType (typeof(ext.popupRewardedVideos.SceneRewardedVideosView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.popupRewardedVideos.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.prizesOnPlaces adds eleven types. BtnInfoMenuView and BtnInfoMenuPlayoffsView
			// are two services, so each must be requested by its own name.
			builder.RegisterType (typeof(ext.prizesOnPlaces.BtnInfoMenuPlayoffsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.BtnInfoMenuView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.CrownPrizeItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.CrownsOnPlacesView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.LeagueSeparatorItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.PrizeItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.PrizeOnPlacesView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.SceneShadowScreenView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.SoundsLeagueMenuView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.prizesOnPlaces.SoundsPrizesPanelView)).ExternallyOwned ();
			// ext.promotionButton adds two types: PromotionButtonView and, as in most ext
			// namespaces, a SceneTestAssetsReadyView.
			builder.RegisterType (typeof(ext.promotionButton.PromotionButtonView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.promotionButton.SceneTestAssetsReadyView)).ExternallyOwned ();
			// The ext.rings area runs through many sub-namespaces, down to ext.rings.sounds.
			// collectRingPoints adds six types. Its SndCrownAddingView and the one in
			// ext.rings.sounds are two classes, each with its own registration.
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SceneCrownLeagueResultView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SceneCrownView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SceneRingPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SndCrownAddingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.collectRingPoints.SoundsView)).ExternallyOwned ();
			// ext.rings.gameTableMission adds four types. Its SceneCrownView is distinct from the
			// collectRingPoints SceneCrownView just above.
			builder.RegisterType (typeof(ext.rings.gameTableMission.SceneCrownView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.gameTableMission.SceneGameTableMissionBoosterView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.gameTableMission.SceneGameTableMissionView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.gameTableMission.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.rings.popup.infoScreen pairs its scene view with its own
			// SceneTestAssetsReadyView. popup.mainScreen, next, follows the same pattern.
			builder.RegisterType (typeof(ext.rings.popup.infoScreen.SceneInfoScreenView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.infoScreen.SceneTestAssetsReadyView)).ExternallyOwned ();
			// SceneRingsPopupView here and rings.collectRingPoints.SceneRingPopupView differ by
			// one letter, and each is its own service.
			builder.RegisterType (typeof(ext.rings.popup.mainScreen.SceneRingsPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.mainScreen.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ring_1 to ring_5 repeat one pattern: a SceneRingView and a SceneTestAssetsReadyView
			// in each namespace, giving 5 × 2 = 10 registrations. All five SceneRingView classes
			// share one simple name. A request for ext.rings.popup.ring_3.SceneRingView, for
			// example, gets only that class.
			builder.RegisterType (typeof(ext.rings.popup.ring_1.SceneRingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_1.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_2.SceneRingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_2.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_3.SceneRingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_3.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_4.SceneRingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_4.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_5.SceneRingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.popup.ring_5.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.rings.ringButton adds SceneRingsLobbyButtonView and its own
			// SceneTestAssetsReadyView.
			builder.RegisterType (typeof(ext.rings.ringButton.SceneRingsLobbyButtonView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringButton.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.rings.ringsVideo holds ten sub-namespaces, ring1 to ring5 and ringSpeedUp1 to
			// ringSpeedUp5. Each has a SceneRingVideoView and a SceneTestAssetsReadyView, giving
			// 10 × 2 = 20 registrations. These namespaces are spelled ring1, without the
			// underscore used by popup.ring_1, so a full name has to match that spelling exactly.
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring1.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring1.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring2.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring2.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring3.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring3.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring4.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring4.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring5.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ring5.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ringSpeedUp1 to ringSpeedUp5 follow the same two-line pattern as ring1 to ring5
			// above. Each further variant would need both of its lines to be resolvable.
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp1.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp1.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp2.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp2.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp3.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp3.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp4.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp4.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp5.SceneRingVideoView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.ringsVideo.ringSpeedUp5.SceneTestAssetsReadyView)).ExternallyOwned ();
			// ext.rings.ringUnlockedPopup registers one type, its scene view.
			builder.RegisterType (typeof(ext.rings.ringUnlockedPopup.SceneRingUnlockedPopupView)).ExternallyOwned ();
			// ext.rings.sounds adds six types. The names are matched exactly by typeof, so each
			// line must spell its class exactly as it is declared.
			builder.RegisterType (typeof(ext.rings.sounds.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.sounds.SndCrownAddingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.sounds.SoundsGameTableMissionView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.sounds.SoundsInfoScreenPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.sounds.SoundsRingsPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.rings.sounds.SoundsUnlokedPopupView)).ExternallyOwned ();
			// ext.slotMachine is split into paytableV2, with two types, and slot, with four.
			builder.RegisterType (typeof(ext.slotMachine.paytableV2.ScenePaytableView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.slotMachine.paytableV2.SceneTestAssetsReadyView)).ExternallyOwned ();
			// The slot namespace has its own SceneTestAssetsReadyView, separate from the
			// paytableV2 one just above.
			builder.RegisterType (typeof(ext.slotMachine.slot.SceneIconsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.slotMachine.slot.SceneSlotMachineView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.slotMachine.slot.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.slotMachine.slot.SoundsSlotView)).ExternallyOwned ();
			// ext.social is the largest single namespace in the module, with twenty-five types:
			// item views, many scene views and two sound views. SceneFriendsView,
			// SceneFriendsFCUView and SceneFriendsGUView are three separate classes, and each is
			// resolved only by its own name. The same holds for the three SceneGifts classes.
			builder.RegisterType (typeof(ext.social.FriendsItemFriendView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.FriendsItemLiveView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.FriendsItemRequestingView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.FriendsSeparatorView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.GiftBonusItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.GiftItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.InviteTableItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneCollectAllView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendLiveView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendRequestReplayView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendRequestView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendsFCUView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendsGUView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneFriendsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneGiftsFCUView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneGiftsGUView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneGiftsView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneInviteFriendsStartView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneInviteTableView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.ScenePopupUnfriendView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneSocialTabView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneSocialView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SceneTestAssetsReadyView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SoundsLiveTooltipView)).ExternallyOwned ();
			builder.RegisterType (typeof(ext.social.SoundsView)).ExternallyOwned ();
			// The lobby area starts here and takes up most of the remaining lines. lobby.games and
			// its sub-namespaces backgrounds, cardRank, league and megabonus add fifteen types.
			builder.RegisterType (typeof(lobby.games.backgrounds.SceneBackgroundView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.cardRank.SceneCardRankView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.league.LeagueFtueView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.league.LeagueView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.league.SceneUserView)).ExternallyOwned ();
			// LogoLeagueOpponentsView, RingsView and the views after them sit directly in
			// lobby.games, listed between its sub-namespaces in alphabetical order.
			builder.RegisterType (typeof(lobby.games.LogoLeagueOpponentsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.megabonus.SceneMegaBonusConfirmationPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.RingsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneBtnChatLineView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneBtnChatWriteView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneCardsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneChipsWinView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneOrbView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.SceneView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.games.UserCardsView)).ExternallyOwned ();
			// lobby.leagueLogosDefault adds eight types whose names mirror ones under
			// ext.leagueLogosDivisions and ext.leagueLogosGeneralDivisions. All of them are
			// registered together, so the lobby and ext versions can be resolved side by side;
			// which one a caller gets depends only on the full name it asks for.
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoBenefitInfoView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoInGameView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoInLobbyView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoLeagueEndedMedalView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoLeagueJumpingView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoProfileLeftView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoSocialCenterView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.leagueLogosDefault.SceneLogoSpecialBonusView)).ExternallyOwned ();
			// lobby.loadingProgress and lobby.notifications add one type each.
			builder.RegisterType (typeof(lobby.loadingProgress.LoadingProgressView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.notifications.SceneGiftWaitingTooltipView)).ExternallyOwned ();
			// lobby.popups.fastPurchase adds six types. SceneFastPurchase2View and
			// SceneFastPurchase4View are separate classes, and so are SceneItemView and
			// SceneItem4View. This SceneItemView also differs from the one in
			// lobby.popups.paymentPage.
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SceneFastPurchase2View)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SceneFastPurchase4View)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SceneItem4View)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SceneItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SceneTopPanelView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.fastPurchase.SoundsFastPurchaseView)).ExternallyOwned ();
			// lobby.popups.inApp adds eight types. Six of them are InAppLine_ variants whose
			// suffix is part of the class name, so each suffix is a separate service.
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_NEBView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_PNBkView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_PNBView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_PNSView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_TSPBView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.InAppLine_TSPRView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.SceneInAppView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inApp.ScenePreregisterView)).ExternallyOwned ();
			// lobby.popups.inviteFriends.moreOptions adds seven button views. After them come
			// lobby.popups.inviteFriends.SceneInviteFriendsStartView and
			// lobby.popups.InviteFriendsItemView, which are distinct from the similarly named
			// ext.social classes.
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnEmailView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnFacebookView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnFacebookWebView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnOtherView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnSMSGuestView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnSMSView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.moreOptions.BtnWhatsappView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.inviteFriends.SceneInviteFriendsStartView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.InviteFriendsItemView)).ExternallyOwned ();
			// lobby.popups.leagueResultsV3 adds four types, including a SoundsView distinct from
			// every other SoundsView in the module.
			builder.RegisterType (typeof(lobby.popups.leagueResultsV3.SceneResultsMedalView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.leagueResultsV3.SceneResultsPlayoffsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.leagueResultsV3.SceneResultsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.leagueResultsV3.SoundsView)).ExternallyOwned ();
			// lobby.popups.levelUp registers a single view.
			builder.RegisterType (typeof(lobby.popups.levelUp.SceneLevelUpView)).ExternallyOwned ();
			// lobby.popups.mission adds nine types. No registration in Load passes parameters or a
			// factory. Autofac therefore builds each view through its constructor, choosing the
			// one with the most parameters it can supply, from container services or from
			// parameters given at the Resolve call.
			builder.RegisterType (typeof(lobby.popups.mission.SceneIGBadBeatBigView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneIGBadBeatSmallView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionDoSomethingView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionInfoSpecialView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionInfoView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionProgressView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionRewardAutocollectView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SceneMissionTimerView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.mission.SoundsView)).ExternallyOwned ();
			// lobby.popups.paymentPage and lobby.popups.personalOffer add three types between
			// them.
			builder.RegisterType (typeof(lobby.popups.paymentPage.SceneItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.paymentPage.ScenePaymentPageView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.personalOffer.ScenePersonalOfferPopupView)).ExternallyOwned ();
			// lobby.popups.profile adds five types. UserPanelView and SceneProfileLeftView, like
			// the rest, are created anew on each resolve rather than shared.
			builder.RegisterType (typeof(lobby.popups.profile.SceneAvatarsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.profile.SceneProfileLeftView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.profile.SceneProfileView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.profile.SoundsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.profile.UserPanelView)).ExternallyOwned ();
			// lobby.popups.purchaseSuccessfullV2 adds four types, and the namespace is spelled
			// that way in each full name.
			builder.RegisterType (typeof(lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.purchaseSuccessfullV2.ScenePurchaseSuccessfullView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView)).ExternallyOwned ();
			// lobby.popups.rateUs and lobby.popups.roomUnlocked each add one type.
			builder.RegisterType (typeof(lobby.popups.rateUs.SceneRateUsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.roomUnlocked.SceneRoomUnlockedView)).ExternallyOwned ();
			// Six types sit directly in lobby.popups, among them SceneSettingsPopupView and its
			// two item views, SettingsItemTitleView and SettingsItemView.
			builder.RegisterType (typeof(lobby.popups.SceneBuyInPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.SceneInviteFriendsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.SceneNamePopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.SceneSettingsPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.SettingsItemTitleView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.SettingsItemView)).ExternallyOwned ();
			// lobby.popups.transition adds two types.
			builder.RegisterType (typeof(lobby.popups.transition.ScenePopupTransitionView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.popups.transition.SceneSplashTransitionView)).ExternallyOwned ();
			// lobby.selectTable and its sub-namespaces rewardedVideos, roomBackgrounds and
			// topPanel add thirteen types.
			builder.RegisterType (typeof(lobby.selectTable.rewardedVideos.RewardedVideosView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneLeagueSeparatorItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneRingDisabledView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneRoomHeaderItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneRoyalItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneSpecialItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneTableItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneUserItemView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.SceneView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.topPanel.SceneTopPanelSizeView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.selectTable.topPanel.SceneTopPanelView)).ExternallyOwned ();
			// lobby.sounds adds sixteen sound views, the largest lobby namespace. Each is
			// registered like every other view, transient and externally owned, so a sound view
			// resolved twice yields two instances.
			builder.RegisterType (typeof(lobby.sounds.SoundsBuyInPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsClaimRewardPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsGameView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsInviteFriendsView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsLevelUpView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsLiveTooltipView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsMegabonusView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsNewTableUnlockGameScenePopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsPaymentPageStorePopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsPromotionView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsPurchaseSuccessPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsRoomUnlockPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsSelectTableView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsSpecialBonusCollectPopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsSpecialBonusIncreasePopupView)).ExternallyOwned ();
			builder.RegisterType (typeof(lobby.sounds.SoundsTargetListView)).ExternallyOwned ();
			// lobby.videoPlayer adds the last lobby type.
			builder.RegisterType (typeof(lobby.videoPlayer.SceneVideoPlayerView)).ExternallyOwned ();
			// login.splashScreen closes the list with three types, one of them the fourth
			// SceneView class.
			builder.RegisterType (typeof(login.splashScreen.SceneConnectFBView)).ExternallyOwned ();
			builder.RegisterType (typeof(login.splashScreen.SceneSplashBackgroundView)).ExternallyOwned ();
			// This is the 345th and final registration. Once Load returns, the builder holds every
			// view above and its Build call can create the container.
			builder.RegisterType (typeof(login.splashScreen.SceneView)).ExternallyOwned ();
		}
	}
}
