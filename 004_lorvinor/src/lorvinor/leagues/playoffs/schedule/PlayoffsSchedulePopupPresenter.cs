/*
 * Fills and drives the playoffs schedule popup view, with its schedule, more-info and hall-of-fame
 * screens and a benefits page reached from more info. onInit creates the trophy video and sounds
 * child views, installs a ParamEventFilter that turns view events into sounds, and wires the
 * buttons to screen transitions; Dispose reverses those steps. The setup methods, called by the
 * controller after init, write texts from benefits, config, hall-of-fame and schedule data, and
 * disable the more-info or hall-of-fame button when their data is missing. _moreInfoConfig is
 * shared state: setupConfig stores it, and onHallFameSchedule checks it before re-enabling more
 * info.
 */
using System;


namespace lorvinor.leagues.playoffs.schedule {
    public class PlayoffsSchedulePopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView>, global::System.IDisposable, global::hxautofac.IInjectable {
        
        public PlayoffsSchedulePopupPresenter(global::britevex.shared.UIFactory uiFactory, global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter multiplierFormatter, global::lorvinor.formatting.chips.IChipsAmountFormatter amountFormatter, global::sydenor.common.network.WebImageLoader webImageLoader) {
            this._uiFactory = uiFactory;
            this._multiplierFormatter = multiplierFormatter;
            this._amountFormatter = amountFormatter;
            this._webImageLoader = webImageLoader;
            this._eventFilter = new global::momo.system.ParamEventFilter();
        }
        
        
        /// <summary>
        /// Builds the trophy video and sounds views in onInit.
        /// </summary>
        public global::britevex.shared.UIFactory _uiFactory;
        
        /// <summary>
        /// Formats the gift, store and special bonus multipliers in setupBenefits.
        /// </summary>
        public global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter _multiplierFormatter;
        
        /// <summary>
        /// Formats the final prize pool in setupScheduleWithData.
        /// </summary>
        public global::lorvinor.formatting.chips.IChipsAmountFormatter _amountFormatter;
        
        /// <summary>
        /// Passed to every hall-of-fame image node created in initializeUser.
        /// </summary>
        public global::sydenor.common.network.WebImageLoader _webImageLoader;
        
        /// <summary>
        /// Created in the constructor so that onInit can add this instance to the popup's
        /// EventFilters and Dispose can remove the same one.
        /// </summary>
        public global::momo.system.ParamEventFilter _eventFilter;
        
        /// <summary>
        /// A child of the view's trothyCont from onInit until Dispose.
        /// </summary>
        public global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView _trophyVideo;
        
        /// <summary>
        /// Holds the sound players that onEventOccured restarts.
        /// </summary>
        public global::heat.views.ext.playoffs.schedule.SoundsView _sounds;
        
        /// <summary>
        /// Null when no playoff config was supplied, in which case onHallFameSchedule leaves more
        /// info disabled.
        /// </summary>
        public global::lorvinor.config.PlayoffConfigResponseDTO _moreInfoConfig;
        
        /// <summary>
        /// Reaches the view through popup, so it works only once popup is set. Most view access in
        /// this class goes through this getter.
        /// </summary>
        public virtual global::heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView get_popupView() {
            return this.popup.view;
        }
        
        
        public override global::System.Type getViewType() {
            return typeof(global::heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView);
        }
        
        
        /// <summary>
        /// Every handler registered here has a matching removal in Dispose. Adding a button or
        /// listener needs both halves.
        /// </summary>
        public override void onInit() {
            this._trophyVideo = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView>(typeof(global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView));
            this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.schedule.SoundsView>(typeof(global::heat.views.ext.playoffs.schedule.SoundsView));
            // The trophy video goes into trothyCont, while the sounds view attaches to the view
            // root.
            this.get_popupView().trothyCont.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._trophyVideo) ));
            this.get_popupView().AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ));
            // The filter sees the popup's events and raises onParamEvent, which reaches
            // onEventOccured through a Closure bound by method name.
            this.get_popupView().popup.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
            this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(this, "onEventOccured", 633326352));
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_close388 = this.get_popupView().btnClose;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this389 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_close388) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_389 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this389) );
            // btnClose closes the popup. btnMoreInfo and btnSchedule move between schedule and
            // more info, and btnHallFame and btnScheduleInHoll move between schedule and hall of
            // fame.
            __temp_actf_Clicked_2972_389.Clicked += new global::System.Action(this.onCloseButtonClicked);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_moreInfo390 = this.get_popupView().btnMoreInfo;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this391 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_moreInfo390) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_391 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this391) );
            __temp_actf_Clicked_2972_391.Clicked += new global::System.Action(this.onMoreInfo);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_hallFame392 = this.get_popupView().btnHallFame;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this393 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_hallFame392) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_393 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this393) );
            __temp_actf_Clicked_2972_393.Clicked += new global::System.Action(this.onHallFame);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_scheduleInHoll394 = this.get_popupView().btnScheduleInHoll;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this395 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_scheduleInHoll394) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_395 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this395) );
            __temp_actf_Clicked_2972_395.Clicked += new global::System.Action(this.onHallFameSchedule);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_schedule396 = this.get_popupView().btnSchedule;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this397 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_schedule396) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_397 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this397) );
            __temp_actf_Clicked_2972_397.Clicked += new global::System.Action(this.onMoreInfoSchedule);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_next398 = this.get_popupView().btnNext;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this399 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_next398) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_399 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this399) );
            // btnNext and btnBack call view methods directly. Each Closure is wrapped in a
            // zero-argument function object whose Delegate serves as the System.Action for
            // Clicked.
            __temp_actf_Clicked_2972_399.Clicked += new global::System.Action(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter_onInit_79__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.get_popupView(), "popup_MoreInfoToBenefits", 671311341)) )).Delegate);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_back400 = this.get_popupView().btnBack;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this401 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_back400) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_401 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this401) );
            __temp_actf_Clicked_2972_401.Clicked += new global::System.Action(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter_onInit_80__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.get_popupView(), "popup_BenefitsToMoreInfo", 193625901)) )).Delegate);
        }
        
        
        /// <summary>
        /// Reverses onInit. It removes the button handlers, the event listeners and the filter,
        /// then detaches the trophy video and sounds views.
        /// </summary>
        public virtual void Dispose() {
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_close402 = this.get_popupView().btnClose;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this403 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_close402) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_403 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this403) );
            __temp_actf_Clicked_2972_403.Clicked -= new global::System.Action(this.onCloseButtonClicked);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_moreInfo404 = this.get_popupView().btnMoreInfo;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this405 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_moreInfo404) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_405 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this405) );
            __temp_actf_Clicked_2972_405.Clicked -= new global::System.Action(this.onMoreInfo);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_hallFame406 = this.get_popupView().btnHallFame;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this407 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_hallFame406) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_407 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this407) );
            __temp_actf_Clicked_2972_407.Clicked -= new global::System.Action(this.onHallFame);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_scheduleInHoll408 = this.get_popupView().btnScheduleInHoll;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this409 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_scheduleInHoll408) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_409 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this409) );
            __temp_actf_Clicked_2972_409.Clicked -= new global::System.Action(this.onHallFameSchedule);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_schedule410 = this.get_popupView().btnSchedule;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this411 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_schedule410) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_411 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this411) );
            __temp_actf_Clicked_2972_411.Clicked -= new global::System.Action(this.onMoreInfoSchedule);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_next412 = this.get_popupView().btnNext;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this413 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_next412) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_413 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this413) );
            // Builds new wrapper objects around new Closures for the removal, mirroring the ones
            // added in onInit.
            __temp_actf_Clicked_2972_413.Clicked -= new global::System.Action(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter_Dispose_91__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.get_popupView(), "popup_MoreInfoToBenefits", 671311341)) )).Delegate);
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_back414 = this.get_popupView().btnBack;
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this415 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_back414) );
            global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_actf_Clicked_2972_415 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (_this415) );
            __temp_actf_Clicked_2972_415.Clicked -= new global::System.Action(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter_Dispose_92__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.get_popupView(), "popup_BenefitsToMoreInfo", 193625901)) )).Delegate);
            // All listeners on the filter are cleared first, then the onEventOccured closure is
            // removed explicitly.
            this._eventFilter.removeAllEventListeners();
            this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onEventOccured", 633326352));
            this.get_popupView().popup.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
            // Both child views are removed with the same ComponentRemoveMode value.
            this.get_popupView().trothyCont.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._trophyVideo) ), ((global::Evtero.Components.ComponentRemoveMode) (2) ));
            this.get_popupView().RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ), ((global::Evtero.Components.ComponentRemoveMode) (2) ));
        }
        
        
        public override void onPopupShow() {
            // Triggers the view's popup_ScheduleShow each time the base calls onPopupShow.
            this.get_popupView().popup_ScheduleShow();
        }
        
        
        public virtual void onCloseButtonClicked() {
            // Closes with Unit.NOTHING because the popup's result type is Unit.
            this.popup.doClose(global::Unit.NOTHING);
        }
        
        
        public virtual void onEventOccured(string eventName) {
            // Every call is logged with the event name before any filtering.
            global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("PlayoffsSchedulePopupPresenter::onEventOccured(", eventName), ")"), default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onEventOccured", "pf.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter", "PlayoffsSchedulePopupPresenter.hx"}, new int[]{1981972957}, new double[]{111}));
            // Names other than the four sound events return early, so the final else below is
            // reached only for sndScheduleScreen. Supporting a new sound needs both this guard and
            // a branch of its own.
            if (( (( ! ((bool) (("sndFirstAppearance" == ((string) (eventName) ))) )) && ! ((bool) (("sndMoreInfoScreen" == ((string) (eventName) ))) )) && ! ((bool) (("sndMoreInfoScreenEnter" == ((string) (eventName) ))) )) && ! ((bool) (("sndScheduleScreen" == ((string) (eventName) ))) )) {
                return;
            }
            if (("sndFirstAppearance" == ((string) (eventName) ))) {
                // Each event name maps to the SoundsView player of the same name with a Sound
                // suffix, for example sndMoreInfoScreen to sndMoreInfoScreenSound.
                global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndFirstAppearanceSound);
            }
            else if (("sndMoreInfoScreen" == ((string) (eventName) ))) {
                global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndMoreInfoScreenSound);
            }
            else if (("sndMoreInfoScreenEnter" == ((string) (eventName) ))) {
                global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndMoreInfoScreenEnterSound);
            }
            else {
                global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndScheduleScreenSound);
            }
        }
        
        
        /// <summary>
        /// The multipliers go through _multiplierFormatter, while the gift limit is written as a
        /// plain integer string, so 25 becomes "25".
        /// </summary>
        public virtual void setupBenefits(double giftMultiplier, int giftLimit, double storeMultiplier, double specialBonusMultiplier) {
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtGiftsValue) ).FormattedTextLine) ).Text = this._multiplierFormatter.format(giftMultiplier);
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtGiftsLimit) ).FormattedTextLine) ).Text = global::System.Convert.ToString(((int) (giftLimit) ));
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtChipStore) ).FormattedTextLine) ).Text = this._multiplierFormatter.format(storeMultiplier);
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtSpecialBonus) ).FormattedTextLine) ).Text = this._multiplierFormatter.format(specialBonusMultiplier);
        }
        
        
        public virtual void setupConfig(global::lorvinor.config.PlayoffConfigResponseDTO config) {
            // Stored before the null check so that onHallFameSchedule later sees the same value,
            // null included.
            this._moreInfoConfig = config;
            // A non-null config fills the quarter, semi and final titles and the quarter and semi
            // messages. The view fields numbered 3, 2 and 1 take quarter, semi and final.
            if (( this._moreInfoConfig != default(global::lorvinor.config.PlayoffConfigResponseDTO) )) {
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().playersAmount3txt) ).FormattedTextLine) ).Text = config.quarterTitle;
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().playersAmount2txt) ).FormattedTextLine) ).Text = config.semiTitle;
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().playersAmount1txt) ).FormattedTextLine) ).Text = config.finalTitle;
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().ranks3txt) ).FormattedTextLine) ).Text = config.quarterMessage;
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().ranks2txt) ).FormattedTextLine) ).Text = config.semiMessage;
            }
            else {
                // Without a config, the button gets its disabled look from btnMoreInfo_Dis and its
                // Disabled flag from disableMoreInfo.
                this.get_popupView().btnMoreInfo_Dis();
                this.disableMoreInfo();
            }
        }
        
        
        public virtual void setupHallOfFame(global::Array<object> hallOfFame) {
            // Needs at least five entries and shows only the first five, in slots user0 to user4.
            // Seven entries show indices 0 to 4, while four entries or null disable the
            // hall-of-fame button.
            if (((hallOfFame != default(global::Array<object>)) && (hallOfFame.length >= 5))) {
                this.initializeUser(((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO) (hallOfFame[0]) ), this.get_popupView().user0userName, this.get_popupView().user0photoCont, this.get_popupView().user0trophyCount);
                this.initializeUser(((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO) (hallOfFame[1]) ), this.get_popupView().user1userName, this.get_popupView().user1photoCont, this.get_popupView().user1trophyCount);
                this.initializeUser(((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO) (hallOfFame[2]) ), this.get_popupView().user2userName, this.get_popupView().user2photoCont, this.get_popupView().user2trophyCount);
                this.initializeUser(((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO) (hallOfFame[3]) ), this.get_popupView().user3userName, this.get_popupView().user3photoCont, this.get_popupView().user3trophyCount);
                this.initializeUser(((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO) (hallOfFame[4]) ), this.get_popupView().user4userName, this.get_popupView().user4photoCont, this.get_popupView().user4trophyCount);
            }
            else {
                // Both the disabled look and the Disabled flag are set, matching what setupConfig
                // does for more info.
                this.get_popupView().btnHallFame_Dis();
                global::Evtero.Scene.V3.Widgets.ButtonNode __temp_disabled416 = this.get_popupView().btnHallFame;
                __temp_disabled416.Disabled = true;
            }
        }
        
        
        /// <summary>
        /// Used for an empty schedule. The top lines show the next-event title and the coming-soon
        /// text, and the bottom lines are cleared.
        /// </summary>
        public virtual void setupScheduleWithComingSoon() {
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleTop) ).FormattedTextLine) ).Text = global::lorvinor.text.generated.LocalizedText_en.playoffsNextEventTitle;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTop) ).FormattedTextLine) ).Text = global::lorvinor.text.generated.LocalizedText_en.playoffsComingSoonText;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleBottom) ).FormattedTextLine) ).Text = "";
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtBottom) ).FormattedTextLine) ).Text = "";
        }
        
        
        public virtual void setupScheduleWithDynamicTexts(string dateText, string prizePoolText, bool isActivePlayoff) {
            // isActivePlayoff picks the happening-now title over the next-event title. The
            // caller's texts are upper-cased with the invariant culture.
            string titleText = (isActivePlayoff ? global::lorvinor.text.generated.LocalizedText_en.playoffsHappeningNowTitle : global::lorvinor.text.generated.LocalizedText_en.playoffsNextEventTitle);
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleTop) ).FormattedTextLine) ).Text = titleText;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTop) ).FormattedTextLine) ).Text = dateText.ToUpperInvariant();
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleBottom) ).FormattedTextLine) ).Text = global::lorvinor.text.generated.LocalizedText_en.playoffsPrizePoolTitle;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtBottom) ).FormattedTextLine) ).Text = prizePoolText.ToUpperInvariant();
        }
        
        
        public virtual void setupScheduleWithData(double startDateTs, double endDateTs, double finalStagePrizePool, bool isActivePlayoff) {
            // Same layout as setupScheduleWithDynamicTexts, but the date range comes from
            // dateTimestampsToString and the prize pool from the chips amount formatter with
            // default options.
            string titleText = (isActivePlayoff ? global::lorvinor.text.generated.LocalizedText_en.playoffsHappeningNowTitle : global::lorvinor.text.generated.LocalizedText_en.playoffsNextEventTitle);
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleTop) ).FormattedTextLine) ).Text = titleText;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTop) ).FormattedTextLine) ).Text = this.dateTimestampsToString(startDateTs, endDateTs).ToUpperInvariant();
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtTitleBottom) ).FormattedTextLine) ).Text = global::lorvinor.text.generated.LocalizedText_en.playoffsPrizePoolTitle;
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_popupView().txtBottom) ).FormattedTextLine) ).Text = this._amountFormatter.format(finalStagePrizePool, default(global::lorvinor.formatting.amount.AmountFormatOptions));
        }
        
        
        /// <summary>
        /// The start always carries month and day, and the end carries only the day unless its
        /// month differs. A range from March 30 to April 2 gives monthName(2) + " " +
        /// dayOfMonth(30) + " - " + monthName(3) + " " + dayOfMonth(2). A range from March 3 to
        /// March 9 ends with just dayOfMonth(9).
        /// </summary>
        public virtual string dateTimestampsToString(double startDateTs, double endDateTs) {
            // Treats the timestamp as milliseconds: multiplying by 10000 gives 100-nanosecond
            // DateTime ticks, which are offset by Date.epochTicks and converted to local time. The
            // day shown therefore follows the device's time zone.
            global::Date startDate = new global::Date(global::System.TimeZone.CurrentTimeZone.ToLocalTime(new global::System.DateTime(( ((long) ((startDateTs * 10000)) ) + global::Date.epochTicks ))));
            global::Date endDate = new global::Date(global::System.TimeZone.CurrentTimeZone.ToLocalTime(new global::System.DateTime(( ((long) ((endDateTs * 10000)) ) + global::Date.epochTicks ))));
            string start = ( global::Std.@string(( global::lorvinor.utils.DateUtils.monthName(( (( global::System.DateTime) (startDate.date) ).Month - 1) ) )) + (" " + global::Std.@string(( global::lorvinor.utils.DateUtils.dayOfMonth(( ( (( global::System.DateTime) (startDate.date) ).Day) ) ) ))) );
            string end = global::lorvinor.utils.DateUtils.dayOfMonth(( ( (( global::System.DateTime) (endDate.date) ).Day) ) );
            // DateTime.Month runs from 1 to 12, and the minus one gives the 0 to 11 index passed
            // to monthName.
            if (( ( (( global::System.DateTime) (startDate.date) ).Month - 1) != ( (( global::System.DateTime) (endDate.date) ).Month - 1) )) {
                end = ( global::Std.@string(( global::lorvinor.utils.DateUtils.monthName(( (( global::System.DateTime) (endDate.date) ).Month - 1) ) )) + (" " + global::Std.@string(end)) );
            }
            return ( global::Std.@string(start) + (" - " + global::Std.@string(end)) );
        }
        
        
        public virtual void onMoreInfo() {
            // Moves from the schedule screen to more info.
            this.get_popupView().popup_ScheduleToMoreInfo();
        }
        
        
        public virtual void onMoreInfoSchedule() {
            // Moves from more info back to the schedule screen.
            this.get_popupView().popup_MoreInfoToSchedule();
        }
        
        
        public virtual void onHallFame() {
            this.get_popupView().popup_ScheduleToHall();
            // More info is disabled while the hall of fame is showing.
            this.disableMoreInfo();
        }
        
        
        public virtual void onHallFameSchedule() {
            this.get_popupView().popup_HallToSchedule();
            // Re-enabled only when setupConfig received a config, so a popup without one keeps
            // more info disabled after a round trip through the hall of fame.
            if (( this._moreInfoConfig != default(global::lorvinor.config.PlayoffConfigResponseDTO) )) {
                this.enableMoreInfo();
            }
        }
        
        
        public virtual void disableMoreInfo() {
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_disabled417 = this.get_popupView().btnMoreInfo;
            __temp_disabled417.Disabled = true;
        }
        
        
        public virtual void enableMoreInfo() {
            global::Evtero.Scene.V3.Widgets.ButtonNode __temp_disabled418 = this.get_popupView().btnMoreInfo;
            __temp_disabled418.Disabled = false;
        }
        
        
        public virtual void initializeUser(global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO user, global::Evtero.Scene.V3.LayeredBitmap2TextNode nameField, global::Evtero.Scene.V3.ContainerNode imageContainer, global::Evtero.Scene.V3.LayeredBitmap2TextNode trophyCountField) {
            // A null user name becomes empty. Otherwise it is upper-cased, and formatName then
            // fits it to nameField.
            string userName = (string.Equals(user.userName, default(string)) ? "" : user.userName.ToUpperInvariant());
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (nameField) ).FormattedTextLine) ).Text = global::lorvinor.utils.NameFormatterUtils.formatName(nameField, userName);
            ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (trophyCountField) ).FormattedTextLine) ).Text = global::Std.@string(user.trophies);
            // Each call creates a new image node with _webImageLoader, adds it to imageContainer,
            // and only then sets its URL.
            global::sydenor.common.ui.controls.WebImageSceneObject imageLoader = new global::sydenor.common.ui.controls.WebImageSceneObject(((global::Evtero.Components.GameComponent) (this.get_popupView()) ).Game, this._webImageLoader, null);
            imageContainer.AddChild(((global::Evtero.Scene.V3.AbstractNode) (imageLoader) ));
            imageLoader.set_url(user.userImageUrl);
        }
    }
}
