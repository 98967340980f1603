/*
 * Presents a player's profile panel: it fills a UserPanelView from a PlayerProfileModel and turns
 * the panel's button clicks into state changes or outgoing signals. The flow is construction
 * first, then initWithView to attach child nodes and subscribe handlers, then displayData (or
 * showNoData / showError) as often as needed, and Dispose to unsubscribe and release the child
 * nodes. Two pieces of state drive most decisions: _state switches between the Stats and Legacy
 * tabs, and _buttonState selects between own-profile editing (0) and the friend button states (1
 * to 3). The remaining methods at the end expose fields and methods to the Haxe runtime's dynamic
 * access by integer hash.
 */
using System;
using haxe.lang;
using hxautofac;
using heat.leagues;
using heat.views.lobby.popups.profile;
using momo.cs;
using momo.signals;
using momo.system;
using momo.widgets;
using Evtero;
using Evtero.Components;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using lorvinor.authentication.communicators.data;
using lorvinor.data.dto;
using lorvinor.data.providers;
using lorvinor.log;
using lorvinor.presenters;
using lorvinor.servercommunication.segmentation;
using lorvinor.socialcenter;
using lorvinor.sound;
using lorvinor.utils.text;
using sydenor.common.network;
using sydenor.common.ui;
using sydenor.common.ui.controls;
using Object = System.Object;
using _Signal0 = momo.signals._Signal0;
using _Signal1 = momo.signals._Signal1;
using _CsString = momo.cs._CsString;

namespace lorvinor.profile {
	/// <summary>
	/// Injectable presenter for UserPanelView; callers listen to its public signals rather than to
	/// the view's buttons.
	/// </summary>
	public class ProfilePlayerPresenter : HxObject, IDisposable, IInjectable, IPresenter<object>, IHxObject,
		IPresenter, IGenericObject {
		/// <summary>
		/// Constructs without running initialisation, leaving every field at its default; the Haxe
		/// runtime uses this form.
		/// </summary>
		public ProfilePlayerPresenter(EmptyObject empty) {
		}

		/// <summary>
		/// Injection constructor; all setup is done in the static helper so that a subclass can run
		/// the same steps.
		/// </summary>
		public ProfilePlayerPresenter(Game game, WebImageLoader webImageLoader, LeagueLogosHelper leagueLogosHelper,
			IProfilePopupAmountFormatter amountFormatter, ABTestProvider abTestProvider,
			SegmentationService segmentationService) {
			__hx_ctor_pf_profile_ProfilePlayerPresenter(this, game, webImageLoader, leagueLogosHelper, amountFormatter,
				abTestProvider, segmentationService);
		}

		/// <summary>
		/// Sets initial state, creates the signals and builds the two web image nodes that
		/// initWithView later attaches to the view, wiring their loaded signals to the visibility
		/// handlers.
		/// </summary>
		public static void __hx_ctor_pf_profile_ProfilePlayerPresenter(ProfilePlayerPresenter __hx_this, Game game,
			WebImageLoader webImageLoader, LeagueLogosHelper leagueLogosHelper, IProfilePopupAmountFormatter amountFormatter,
			ABTestProvider abTestProvider, SegmentationService segmentationService) {
			// Defaults to hiding the ring arrows and page dots in the legacy tab until the owner
			// sets ringsAllowed.
			__hx_this.ringsAllowed = false;
			__hx_this.addFriendClicked = _Signal0.Signal0_Impl_._new();
			__hx_this.importFacebookAvatarClicked = _Signal0.Signal0_Impl_._new();
			__hx_this.connectToFacebookClicked = _Signal0.Signal0_Impl_._new();
			__hx_this.avatarButtonClicked = _Signal0.Signal0_Impl_._new();
			// nameChanged carries the new full name, emitted from onNameFocusChanged after an
			// edit.
			__hx_this.nameChanged = _Signal1.Signal1_Impl_._new<Object>();
			__hx_this._facebookButtonAction = null;
			__hx_this._avatarMenuShown = false;
			// The panel starts on the Stats tab, which resetToStats also enforces on every
			// displayData.
			__hx_this._state = ProfileState.Stats;
			__hx_this._abTestProvider = abTestProvider;
			__hx_this._segmentationService = segmentationService;
			// The avatar and flag images are created here rather than in initWithView, so they
			// exist before a view is attached and are disposed together with the view children in
			// Dispose.
			__hx_this._avatarImage = new WebImageSceneObject(game, webImageLoader, null);
			SignalBase1<bool> avatarLoaded = __hx_this._avatarImage.loaded;
			// The numeric argument of each Closure is the same value that __hx_invokeField
			// switches on to reach the named method.
			avatarLoaded.add(new Closure(__hx_this, "onAvatarImageLoaded", 195643912));
			__hx_this._flagImage = new WebImageSceneObject(game, webImageLoader, null);
			SignalBase1<bool> flagLoaded = __hx_this._flagImage.loaded;
			flagLoaded.add(new Closure(__hx_this, "onFlagImageLoaded", 590161685));
			__hx_this._amountFormatter = amountFormatter;
			__hx_this._leagueLogosHelper = leagueLogosHelper;
		}

		/// <summary>
		/// Country names longer than this many characters are cut in setupCountryData.
		/// </summary>
		public static int MAX_COUNTRY_LENGTH;

		public WebImageSceneObject _avatarImage;

		public ABTestProvider _abTestProvider;

		public SegmentationService _segmentationService;

		public WebImageSceneObject _flagImage;

		public IProfilePopupAmountFormatter _amountFormatter;

		public LeagueLogosHelper _leagueLogosHelper;

		public UIControl _leagueLogoView;

		/// <summary>
		/// Event filter added to the view's user container so that the "showButtons" event reaches
		/// onShowButtonsEvent.
		/// </summary>
		public ParamEventFilter _userEventFilter;

		/// <summary>
		/// Wraps the view's name text node; set in initWithView and disposed in Dispose.
		/// </summary>
		public TextEditNodeWrapper _nameField;

		/// <summary>
		/// Current tab; switchProfileViewState flips it between Stats and Legacy.
		/// </summary>
		public ProfileState _state;

		/// <summary>
		/// 0 means the profile is editable (own profile); 1 means no relation, 2 a pending invite
		/// either way, 3 already friends. Set by setupEditing or setupSocialStatus and read by the
		/// click and show handlers.
		/// </summary>
		public int _buttonState;

		/// <summary>
		/// Untruncated player name; the name field itself shows the ellipsized form, and editing
		/// starts from this value.
		/// </summary>
		public string _fullName;

		/// <summary>
		/// Tracks whether the photo edit menu is open so clicks can toggle it and displayData can
		/// close it.
		/// </summary>
		public bool _avatarMenuShown;

		/// <summary>
		/// Chosen by displayData: importFacebookAvatar when the player is connected to Facebook,
		/// connectToFacebook otherwise; null until the first displayData.
		/// </summary>
		public Function _facebookButtonAction;

		public UserPanelView view;

		/// <summary>
		/// Each of the public signals below is raised from a view button handler; the presenter
		/// does not act on them itself.
		/// </summary>
		public SignalBase1<Object> nameChanged;

		public SignalBase0 avatarButtonClicked;

		public SignalBase0 connectToFacebookClicked;

		public SignalBase0 importFacebookAvatarClicked;

		public SignalBase0 addFriendClicked;

		/// <summary>
		/// When true, the legacy tab shows enabled arrows and page dots for paging between medals
		/// and rings.
		/// </summary>
		public bool ringsAllowed;

		public SoundsView sounds;

		/// <summary>
		/// Static initialiser setting the country length limit to 15.
		/// </summary>
		static ProfilePlayerPresenter() {
			MAX_COUNTRY_LENGTH = 15;
		}
		/// <summary>
		/// Returns the presenter itself whatever the type argument.
		/// </summary>
		public virtual Object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}

		/// <summary>
		/// Reports which view type this presenter expects in initWithView.
		/// </summary>
		public virtual System.Type getViewType() {
			return typeof(UserPanelView);
		}

		/// <summary>
		/// Untyped entry point; a view of any other type fails the cast with an
		/// InvalidCastException.
		/// </summary>
		public virtual void initWithView(Object view) {
			this.initWithView(((UserPanelView) (view) ));
		}

		/// <summary>
		/// Must run before displayData, showNoData, showError or Dispose, since all of them
		/// dereference view. It attaches the image and logo nodes, subscribes the button handlers,
		/// and creates the name field wrapper and event filter.
		/// </summary>
		public virtual void initWithView(UserPanelView view) {
			this.view = view;
			// The league logo is created here, so setupLeagues only works after initWithView.
			this._leagueLogoView = this._leagueLogosHelper.createLogoView(LeagueLogoType.Profile);
			this.view.userImage.AddChild((AbstractNode) this._avatarImage);
			this.view.flag.AddChild((AbstractNode) this._flagImage);
			this.view.logoLeague.AddChild((AbstractNode) this._leagueLogoView);
			// Both tab buttons route to the same toggle; only one of them is enabled at a time, so
			// the toggle always goes to the other tab.
			this.view.btnLegacy.Clicked += new Action(this.onLegacyClicked);
			this.view.btnStats.Clicked += new Action(this.onStatsClicked);
			this.view.btnEditName.Clicked += new Action(this.onEditNameButtonClicked);
			this.view.btnEditPhoto.Clicked += new Action(this.onEditPhotoClicked);
			this.view.btnUser.Clicked += new Action(this.onUserImageClicked);
			this.view.btnAvatar.Clicked += new Action(this.onAvatarsButtonClicked);
			this.view.btnFB.Clicked += new Action(this.onFacebookButtonClicked);
			this.view.btnFriends.Clicked += new Action(
				this.onAddFriendButtonClicked);
			this.view.btnArrowRight.Clicked += new Action(this.onLegacyRightClicked);
			this.view.btnArrowLeft.Clicked += new Action(this.onLegacyLeftClicked);
			this._nameField = new TextEditNodeWrapper(this.view.name, 0, new Null<int>(16, true), null);
			// Focus changes drive the name commit in onNameFocusChanged, so this subscription is
			// what makes name editing take effect.
			this._nameField.focusChanged.add(new Closure(this, "onNameFocusChanged", 915132966));
			this._nameField.textChanged.add(new Closure(this, "onNameTextChanged", 918286557));
			this._nameField.textFieldClicked.add(new Closure(this, "onNameClicked", 1205991613));
			// The filter catches the "showButtons" event on the user container and invokes
			// onShowButtonsEvent.
			this._userEventFilter = new ParamEventFilter();
			this._userEventFilter.addEventListener("showButtons",
				new Closure(this, "onShowButtonsEvent", 1841884661));
			((ContainerNode) (this.view.user) ).EventFilters.Add(
				this._userEventFilter);
			// Raw events on the edit photo button are used to close the photo menu on touches
			// outside it.
			this.view.btnEditPhoto.EventOccured += new Action<WidgetNode, Event>(this.onTouchEventOccured);
		}

		/// <summary>
		/// Undoes initWithView in the same order of subscriptions, then disposes the name field and
		/// removes the three child nodes with ComponentRemoveMode.Dispose so they are freed with
		/// the panel.
		/// </summary>
		public virtual void Dispose() {
			this.view.btnLegacy.Clicked -= new Action(this.onLegacyClicked);
			this.view.btnStats.Clicked -= new Action(this.onStatsClicked);
			this.view.btnEditName.Clicked -= new Action(this.onEditNameButtonClicked);
			this.view.btnEditPhoto.Clicked -= new Action(this.onEditPhotoClicked);
			this.view.btnUser.Clicked -= new Action(this.onUserImageClicked);
			this.view.btnAvatar.Clicked -= new Action(this.onAvatarsButtonClicked);
			this.view.btnFB.Clicked -= new Action(this.onFacebookButtonClicked);
			this.view.btnFriends.Clicked -= new Action(
				this.onAddFriendButtonClicked);
			this.view.btnEditPhoto.EventOccured -= new Action<WidgetNode, Event>(this.onTouchEventOccured);
			this.view.btnArrowRight.Clicked -= new Action(this.onLegacyRightClicked);
			this.view.btnArrowLeft.Clicked -= new Action(this.onLegacyLeftClicked);
			// Removal passes fresh Closure objects carrying the same target, name and hash as the
			// ones added in initWithView.
			this._nameField.focusChanged.remove(new Closure(this, "onNameFocusChanged", 915132966));
			this._nameField.textChanged.remove(new Closure(this, "onNameTextChanged", 918286557));
			this._nameField.textFieldClicked.remove(new Closure(this, "onNameClicked", 1205991613));
			this._nameField.Dispose();
			this.view.userImage.RemoveChild((AbstractNode) this._avatarImage,
				ComponentRemoveMode.Dispose);
			this.view.flag.RemoveChild((AbstractNode) this._flagImage,
				ComponentRemoveMode.Dispose);
			this.view.logoLeague.RemoveChild((AbstractNode) this._leagueLogoView,
				ComponentRemoveMode.Dispose);
		}

		/// <summary>
		/// Empty state: hides the avatar and clears both the edit and friend button areas before
		/// switching the user panel to its no-data look.
		/// </summary>
		public virtual void showNoData() {
			((GameComponent) this._avatarImage).Visible = false;
			this.view.editUser_EditUserEmpty();
			this.view.friends_FriendStatusEmpty();
			this.view.user_UserNoData();
		}

		/// <summary>
		/// Only switches the user panel's visual state; other fields keep what the last displayData
		/// set.
		/// </summary>
		public virtual void showError() {
			this.view.user_UserShowError();
		}

		/// <summary>
		/// Fills the whole panel from one model. Avatar, main info, country, statistics, league and
		/// legacy are set first; then either editing or social status fixes _buttonState; then the
		/// Facebook action is picked; finally any open photo menu is closed and the panel returns
		/// to the Stats tab.
		/// </summary>
		public virtual void displayData(PlayerProfileModel playerModel, bool isShowAnimationRequired) {
			// Hides the avatar until the new image finishes loading.
			this.setupAvatar(playerModel.currentAvatar);
			this.setupMainInfo(playerModel.name, playerModel.get_ellipsizedName(), playerModel.totalChips, playerModel.level);
			this.setupCountryData(playerModel.countryName, playerModel.countryFlagImageUrl);
			this.setupStatistic(playerModel.playerStatistics);
			this.setupLeagues(playerModel.leagueId);
			this.setupLegacy(playerModel.achievedRingIds, playerModel.medals, playerModel.trophies);
			// Hover on the name is off by default and turned back on only for editable profiles in
			// setupEditing.
			WidgetNodeExtensions.disableHover(this.view.name);
			// Own profile gets _buttonState 0; any other profile gets a friend state from its
			// friendship type.
			if (playerModel.editable) {
				this.setupEditing();
			} else {
				this.setupSocialStatus(playerModel.friendshipType);
			}
			// Stores which action the Facebook button runs; onFacebookButtonClicked invokes it
			// later.
			if (playerModel.get_isFacebookConnected()) {
				this._facebookButtonAction = new Closure(this, "importFacebookAvatar", 223605828);
			} else {
				this._facebookButtonAction = new Closure(this, "connectToFacebook", 1979181163);
			}
			// The show animation and tab sound play only when the caller asks, so refreshing data
			// on an open panel stays silent.
			if (isShowAnimationRequired) {
				this.view.user_UserShow();
				SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
			}
			// Closes a photo menu left open from the previous profile.
			if (this._avatarMenuShown) {
				this.showPhotoEditMenu(false);
			}
			// Every display starts on the Stats tab, even if Legacy was showing before.
			this.resetToStats();
			this.view.editTextShadow_Default();
		}

		/// <summary>
		/// Hides the avatar and starts loading the URL; onAvatarImageLoaded shows it again only if
		/// the load succeeds.
		/// </summary>
		public virtual void setupAvatar(string imageUrl) {
			((GameComponent) this._avatarImage).Visible = false;
			this._avatarImage.set_url(imageUrl);
		}

		/// <summary>
		/// Keeps the full name for editing while the field shows displayName; balance goes through
		/// the injected formatter and level is shown as a plain number.
		/// </summary>
		public virtual void setupMainInfo(string fullName, string displayName, double balance, int level) {
			this._fullName = fullName;
			this._nameField.set_text(displayName);
			this.view.balance.FormattedTextLine.Text = this._amountFormatter.formatBalance(balance);
			this.view.txtLevel.FormattedTextLine.Text = Std.@string(level);
		}

		/// <summary>
		/// Null country gives an empty label; otherwise the name is upper-cased and cut to
		/// MAX_COUNTRY_LENGTH, so "united arab emirates" shows as "UNITED ARAB EMI". The flag is
		/// hidden until its image loads.
		/// </summary>
		public virtual void setupCountryData(string countryName, string flagUrl) {
			string countryText = (Runtime.eq(countryName, null))
				? ""
				: StringExt.substr(countryName.ToUpperInvariant(), 0, new Null<int>(MAX_COUNTRY_LENGTH, true));
			this.view.txtCountry.FormattedTextLine.Text = countryText;
			((GameComponent) this._flagImage).Visible = false;
			this._flagImage.set_url(flagUrl);
		}

		/// <summary>
		/// Splits the statistics DTO into the three displays; the statistics object must not be
		/// null.
		/// </summary>
		public virtual void setupStatistic(PlayerStatisticsDTO statistic) {
			this.displayHandsWon(statistic.get_handsWon());
			this.displayAggressionFrequency(statistic.get_agressionFrequency());
			this.displayFoldStatistic(statistic.get_foldsRatio());
		}

		/// <summary>
		/// Updates the logo node created in initWithView to the given league.
		/// </summary>
		public virtual void setupLeagues(int leagueId) {
			this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, leagueId);
		}

		/// <summary>
		/// Marks the profile as editable and re-enables hover on the name that displayData turned
		/// off.
		/// </summary>
		public virtual void setupEditing() {
			this._buttonState = 0;
			WidgetNodeExtensions.enableHover(this.view.name);
		}

		/// <summary>
		/// Maps friendship to a friend button state: IN_GAME or SOCIAL_NETWORK gives 3, an outgoing
		/// or incoming invite gives 2, and anything else, including null, gives 1.
		/// </summary>
		public virtual void setupSocialStatus(FriendshipType friendshipType) {
			if (Runtime.eq(friendshipType, FriendshipType.IN_GAME)
				|| Runtime.eq(friendshipType, FriendshipType.SOCIAL_NETWORK)) {
				this._buttonState = 3;
			} else if (Runtime.eq(friendshipType, FriendshipType.OUTCOMING_INVITE)
			           || Runtime.eq(friendshipType, FriendshipType.INCOMING_INVITE)) {
				this._buttonState = 2;
			} else {
				this._buttonState = 1;
			}
		}

		/// <summary>
		/// Shows the percentage as given, without rounding.
		/// </summary>
		public virtual void displayHandsWon(HandsWon handsWon) {
			this.view.txtHandsWon.FormattedTextLine.Text = Std.@string(handsWon.percentage);
		}

		/// <summary>
		/// Rounds the percentage to a whole number before showing it, so 33.4 shows as 33.
		/// </summary>
		public virtual void displayAggressionFrequency(AggressionFrequency aggressionFrequency) {
			int percentage = Math.round(aggressionFrequency.percentage);
			this.view.txtAggressFactor.FormattedTextLine.Text = Std.@string(percentage);
		}

		/// <summary>
		/// Shows each street's fold value rounded to an integer, then passes the rounded values to
		/// the progress bars, so the bars match the shown numbers.
		/// </summary>
		public virtual void displayFoldStatistic(PlayerFoldsRatioStatisticsDTO foldStatistic) {
			int preFlop = Math.round(foldStatistic.preflopValue);
			this.view.txtPreFlop.FormattedTextLine.Text = Std.@string(preFlop);
			int flop = Math.round(foldStatistic.flopValue);
			this.view.txtFlop.FormattedTextLine.Text = Std.@string(flop);
			int turn = Math.round(foldStatistic.turnValue);
			this.view.txtTurn.FormattedTextLine.Text = Std.@string(turn);
			int river = Math.round(foldStatistic.riverValue);
			this.view.txtRiver.FormattedTextLine.Text = Std.@string(river);
			this.updateFoldProgressBar(preFlop, flop, turn, river);
		}

		/// <summary>
		/// Draws stacked bars: each bar's value is the running sum of the fractions up to and
		/// including its street. For preflop 20, flop 10, turn 5, river 15 the sum is 50, giving
		/// 0.4, 0.6 and 0.7 for the first three bars. Every bar is hidden first and shown only when
		/// its own value is positive; only visibility is set for the river bar.
		/// </summary>
		public virtual void updateFoldProgressBar(double preflop, double flop, double turn, double river) {
			((GameComponent) this.view.progrPreFlop).Visible = false;
			((GameComponent) this.view.progrFlop).Visible = false;
			((GameComponent) this.view.progrTurn).Visible = false;
			((GameComponent) this.view.progrRiver).Visible = false;
			double sum = ((preflop + flop) + turn) + river;
			// A zero sum leaves all four bars hidden and also avoids dividing by zero.
			if (sum > (double) (0) ) {
				double preFlopFraction = preflop / sum;
				double flopFraction = preFlopFraction + (flop / sum);
				double turnFraction = flopFraction + (turn / sum);
				if (preflop > (double) (0) ) {
					this.view.progrPreFlop.Numeric.Value = ((float) (preFlopFraction) );
					((GameComponent) this.view.progrPreFlop).Visible = true;
				}
				if (flop > (double) (0) ) {
					this.view.progrFlop.Numeric.Value = ((float) (flopFraction) );
					((GameComponent) this.view.progrFlop).Visible = true;
				}
				if (turn > (double) (0) ) {
					this.view.progrTurn.Numeric.Value = ((float) (turnFraction) );
					((GameComponent) this.view.progrTurn).Visible = true;
				}
				if (river > (double) (0) ) {
					((GameComponent) this.view.progrRiver).Visible = true;
				}
			}
		}

		/// <summary>
		/// Legacy tab content: rings, medals and trophies are set independently.
		/// </summary>
		public virtual void setupLegacy(global::Array<int> achievedRingIds, Medals medals, int trophies) {
			this.setupRings(achievedRingIds);
			this.setupMedals(medals);
			this.setupTrophies(trophies);
		}

		/// <summary>
		/// Turns every ring off first so rings from a previously shown profile do not remain, then
		/// turns on each listed id from 1 to 5. A null list leaves all rings off, and duplicate ids
		/// just turn the same ring on again.
		/// </summary>
		public virtual void setupRings(global::Array<int> achievedRingIds) {
			this.disableAllRings();
			if (achievedRingIds != null) {
				int index = 0;
				while (index < achievedRingIds.length) {
					int id = achievedRingIds[index];
					++index;
					switch (id) {
						case 1:
							this.view.ring1_On();
							break;
						case 2:
							this.view.ring2_On();
							break;
						case 3:
							this.view.ring3_On();
							break;
						case 4:
							this.view.ring4_On();
							break;
						case 5:
							this.view.ring5_On();
							break;
						default:
							// Unknown ids are logged and skipped; the loop continues with the next
							// id.
							PFLog.d(("Unknown ring id " + Runtime.toString(id) ), null, new DynamicObject(new int[] {302979532, 1547539107, 1648581351}, new Object[] {"setupRings", "lorvinor.profile.ProfilePlayerPresenter", "ProfilePlayerPresenter.hx"}, new int[] {1981972957}, new double[] {318d}));
							break;
					}
				}
			}
		}

		public virtual void disableAllRings() {
			this.view.ring1_Off();
			this.view.ring2_Off();
			this.view.ring3_Off();
			this.view.ring4_Off();
			this.view.ring5_Off();
		}

		/// <summary>
		/// A null medals object counts as zero of each kind; each medal icon is on only for a
		/// positive count, and its count text is always written, including "0".
		/// </summary>
		public virtual void setupMedals(Medals medals) {
			int goldMedalCount = (Runtime.eq(medals, null)
				? 0
				: medals.gold);
			int silverMedalCount = (Runtime.eq(medals, null)
				? 0
				: medals.silver);
			int bronzeMedalCount = (Runtime.eq(medals, null)
				? 0
				: medals.bronze);
			if (goldMedalCount > 0) {
				this.view.medalGold_On();
			} else {
				this.view.medalGold_Off();
			}
			this.view.medalGoldtxtMedalSum.FormattedTextLine.Text = Std.@string(goldMedalCount);
			if (silverMedalCount > 0) {
				this.view.medalSilver_On();
			} else {
				this.view.medalSilver_Off();
			}
			this.view.medalSilvertxtMedalSum.FormattedTextLine.Text = Std.@string(silverMedalCount);
			if (bronzeMedalCount > 0) {
				this.view.medalBronze_On();
			} else {
				this.view.medalBronze_Off();
			}
			this.view.medalBronzetxtMedalSum.FormattedTextLine.Text = Std.@string(bronzeMedalCount);
		}

		/// <summary>
		/// Zero or negative trophies switch the icon off and leave the count text unchanged.
		/// </summary>
		public virtual void setupTrophies(int trophies) {
			if (trophies > 0) {
				this.view.trophy_On();
				this.view.txtTrophySum.FormattedTextLine.Text = Std.@string(trophies);
			} else {
				this.view.trophy_Off();
			}
		}

		public virtual void onLegacyClicked() {
			this.switchProfileViewState();
		}

		public virtual void onStatsClicked() {
			this.switchProfileViewState();
		}

		/// <summary>
		/// Plays the tab sound and moves to the other tab; any state other than Stats or Legacy
		/// only plays the sound.
		/// </summary>
		public virtual void switchProfileViewState() {
			SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
			if (Runtime.eq(this._state, ProfileState.Stats)) {
				this.showLegacyView();
			} else if (Runtime.eq(this._state, ProfileState.Legacy)) {
				this.showStatsView();
			}
		}

		/// <summary>
		/// Switches the user panel to its status look, then applies the Stats button and arrow
		/// state.
		/// </summary>
		public virtual void showStatsView() {
			this.view.user_UserStatus();
			this.resetToStats();
		}

		/// <summary>
		/// Disables the Stats button (it is the current tab), enables Legacy, and empties and
		/// disables both arrows, then records Stats as the state.
		/// </summary>
		public virtual void resetToStats() {
			((WidgetNode) (this.view.btnStats) ).Disabled = true;
			this.view.btnStats_Dis();
			((WidgetNode) (this.view.btnLegacy) ).Disabled = false;
			this.view.btnLegacy_Up();
			this.view.btnArrowLeft_BtnEmpty();
			this.view.btnArrowRight_BtnEmpty();
			((WidgetNode) (this.view.btnArrowLeft) ).Disabled = true;
			((WidgetNode) (this.view.btnArrowRight) ).Disabled = true;
			this._state = ProfileState.Stats;
		}

		/// <summary>
		/// Switches to the Legacy tab and mirrors the button states of resetToStats. Arrows and
		/// page dots appear only when ringsAllowed; the left arrow starts disabled because the tab
		/// opens on the medal page.
		/// </summary>
		public virtual void showLegacyView() {
			// When this feature is available for the player, the legacy container is first set to
			// its static medal page.
			if (this._segmentationService.isFeatureAvailable(15127)) {
				this.view.legacyCont_MedalStatic();
			}
			this.view.user_UserLegacy();
			((WidgetNode) (this.view.btnLegacy) ).Disabled = true;
			this.view.btnLegacy_Dis();
			((WidgetNode) (this.view.btnStats) ).Disabled = false;
			this.view.btnStats_Up();
			// Without rings the arrows are both hidden and disabled, so paging between medals and
			// rings is not possible.
			if (this.ringsAllowed) {
				((WidgetNode) (this.view.btnArrowLeft) ).Disabled = true;
				((WidgetNode) (this.view.btnArrowRight) ).Disabled = false;
				this.view.btnArrowRight_Up();
				((GameComponent) this.view.point0).Visible = true;
				((GameComponent) this.view.point1).Visible = true;
			} else {
				this.view.btnArrowLeft_BtnEmpty();
				this.view.btnArrowRight_BtnEmpty();
				((GameComponent) this.view.btnArrowLeft).Visible = false;
				((WidgetNode) (this.view.btnArrowLeft) ).Disabled = true;
				((GameComponent) this.view.btnArrowRight).Visible = false;
				((WidgetNode) (this.view.btnArrowRight) ).Disabled = true;
				((GameComponent) this.view.point0).Visible = false;
				((GameComponent) this.view.point1).Visible = false;
			}
			this._state = ProfileState.Legacy;
		}

		/// <summary>
		/// The image stays hidden after a failed load, because visibility follows the success flag.
		/// </summary>
		public virtual void onAvatarImageLoaded(bool success) {
			((GameComponent) this._avatarImage).Visible = success;
		}

		public virtual void onFlagImageLoaded(bool success) {
			((GameComponent) this._flagImage).Visible = success;
		}

		/// <summary>
		/// Clicking the user image toggles the photo menu only on an editable profile.
		/// </summary>
		public virtual void onUserImageClicked() {
			if (this._buttonState == 0) {
				SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
				this.showPhotoEditMenu(!this._avatarMenuShown);
			}
		}

		/// <summary>
		/// The edit photo button toggles the menu without checking _buttonState.
		/// </summary>
		public virtual void onEditPhotoClicked() {
			SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
			this.showPhotoEditMenu(!this._avatarMenuShown);
		}

		/// <summary>
		/// Plays the menu show or hide animation and records the new state; every other path that
		/// opens or closes the menu goes through here.
		/// </summary>
		public virtual void showPhotoEditMenu(bool show) {
			if (show) {
				this.view.menuProfilePhoto_MenuShow();
			} else {
				this.view.menuProfilePhoto_MenuHide();
			}
			this._avatarMenuShown = show;
		}

		/// <summary>
		/// Emits the avatar signal and closes the menu; the caller decides what to open next.
		/// </summary>
		public virtual void onAvatarsButtonClicked() {
			this.avatarButtonClicked.emit();
			this.showPhotoEditMenu(false);
		}

		/// <summary>
		/// Runs the Facebook action chosen in displayData, then closes the menu; before any
		/// displayData the action is null and only the menu closes.
		/// </summary>
		public virtual void onFacebookButtonClicked() {
			if (this._facebookButtonAction != null) {
				((Function) (this._facebookButtonAction) ).__hx_invoke0_o();
			}
			this.showPhotoEditMenu(false);
		}

		public virtual void importFacebookAvatar() {
			this.importFacebookAvatarClicked.emit();
		}

		public virtual void connectToFacebook() {
			this.connectToFacebookClicked.emit();
		}

		/// <summary>
		/// Starts editing with the full name, not the ellipsized text shown in the field.
		/// </summary>
		public virtual void onEditNameButtonClicked() {
			SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
			this._nameField.startEditing(this._fullName);
		}

		/// <summary>
		/// Only acts on an editable profile. Gaining focus switches the text shadow to edit mode;
		/// losing it restores the default shadow and commits the name.
		/// </summary>
		public virtual void onNameFocusChanged(bool focused) {
			if (this._buttonState != 0) {
				return;
			}
			if (focused) {
				this.view.editTextShadow_Edit();
			} else {
				this.view.editTextShadow_Default();
				// A name is committed only when the old and new names are both non-empty and
				// differ, so clearing the field or leaving it unchanged emits nothing.
				if (!_CsString.CsString_Impl_.isNullOrEmpty(this._fullName)
				    && !_CsString.CsString_Impl_.isNullOrEmpty(this._nameField.get_text())
				    && !string.Equals(this._fullName, this._nameField.get_text())) {
					// _fullName is updated before the emit so listeners and later edits see the
					// new name.
					this._fullName = this._nameField.get_text();
					this.nameChanged.emit(this._fullName);
				}
			}
		}

		/// <summary>
		/// Writes the edited text back into the field wrapper.
		/// </summary>
		public virtual void onNameTextChanged(string text) {
			this._nameField.set_text(text);
		}

		/// <summary>
		/// Only gives click sound feedback on an editable profile; editing itself starts from the
		/// edit name button.
		/// </summary>
		public virtual void onNameClicked() {
			if (this._buttonState == 0) {
				SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndGeneralTabSound);
			}
		}

		/// <summary>
		/// Moves the legacy container from medals to rings and swaps which arrow is enabled, so
		/// only the way back can be taken.
		/// </summary>
		public virtual void onLegacyRightClicked() {
			((WidgetNode) (this.view.btnArrowRight) ).Disabled = true;
			((WidgetNode) (this.view.btnArrowLeft) ).Disabled = false;
			this.view.legacyCont_MedalToRings();
		}

		/// <summary>
		/// Reverse of onLegacyRightClicked: back to medals, with the right arrow enabled again.
		/// </summary>
		public virtual void onLegacyLeftClicked() {
			((WidgetNode) (this.view.btnArrowRight) ).Disabled = false;
			((WidgetNode) (this.view.btnArrowLeft) ).Disabled = true;
			this.view.legacyCont_RingsToMedal();
		}

		/// <summary>
		/// Only a profile with no relation (state 1) can send a request; moving to state 2 at once
		/// blocks repeated requests from further clicks.
		/// </summary>
		public virtual void onAddFriendButtonClicked() {
			if (this._buttonState == 1) {
				this._buttonState = 2;
				this.view.btnFriends_RequestSent();
				this.addFriendClicked.emit();
				SoundPlayerNodeExtensions.stopAndPlay(this.sounds.sndAddFriendSound);
			}
		}

		/// <summary>
		/// Editable profiles show the edit buttons and hide the friend area; otherwise the friend
		/// button is shown in the look for the current state.
		/// </summary>
		public virtual void onShowButtonsEvent() {
			if (this._buttonState == 0) {
				this.view.editUser_EditUserShow();
				this.view.friends_FriendStatusEmpty();
			} else {
				this.view.editUser_EditUserEmpty();
				this.view.friends_FriendStatusShow();
				// State 0 never reaches this switch, and any value outside 1 to 3 leaves the
				// friend button in its current look.
				switch (this._buttonState) {
					case 1:
						this.view.btnFriends_Up();
						break;
					case 2:
						this.view.btnFriends_RequestSent();
						break;
					case 3:
						this.view.btnFriends_Friends();
						break;
				}
			}
		}

		/// <summary>
		/// Only touch events matter; other event types are ignored.
		/// </summary>
		public virtual void onTouchEventOccured(ContainerNode node, Event @event) {
			TouchEvent touchEvent = @event as TouchEvent;
			if (touchEvent != null) {
				bool isHidePhotoMenu = false;
				// The menu closes only when the touch is outside both the menu's bounding
				// rectangle and the edit photo button, so touches on the button itself are left to
				// onEditPhotoClicked.
				isHidePhotoMenu =
					!(((AbstractNode) (this.view.menuProfilePhoto) ).IsInPoint(
						((AbstractPointerEvent) (touchEvent) ).Touch.Location,
						((AbstractNode) (this.view.menuProfilePhoto) ).BoundingRect))
					&& !(((WidgetNode) (this.view.btnEditPhoto) ).IsInPoint(
						((AbstractPointerEvent) (touchEvent) ).Touch.Location));
				if (isHidePhotoMenu) {
					this.showPhotoEditMenu(false);
				}
			}
		}

		/// <summary>
		/// Numeric dynamic writes are handled here only for _buttonState; every other hash goes to
		/// the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			if (hash == 935322816) {
				this._buttonState = ((int) (value) );
				return value;
			} else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		/// <summary>
		/// Dynamic field writes by hash; each case casts the value to the field's type, and unknown
		/// hashes go to the base class.
		/// </summary>
		public override Object __hx_setField(string field, int hash, Object value, bool handleProperties) {
			switch (hash) {
				case 841918660: {
					this.sounds = ((SoundsView) (value) );
					return value;
				}


				case 163638437: {
					this.ringsAllowed = Runtime.toBool(value);
					return value;
				}


				case 212355336: {
					this.addFriendClicked = ((SignalBase0) (value) );
					return value;
				}


				case 548829891: {
					this.importFacebookAvatarClicked = ((SignalBase0) (value) );
					return value;
				}


				case 770206076: {
					this.connectToFacebookClicked = ((SignalBase0) (value) );
					return value;
				}


				case 1228681980: {
					this.avatarButtonClicked = ((SignalBase0) (value) );
					return value;
				}


				case 932713961: {
					// The signal is cast through SignalBase1's own cast helper rather than a
					// direct cast.
					this.nameChanged = ((SignalBase1<Object>) (SignalBase1<Object>.__hx_cast<Object>((SignalBase1) (value) )) );
					return value;
				}


				case 1313813093: {
					this.view = ((UserPanelView) (value) );
					return value;
				}


				case 1539081613: {
					this._facebookButtonAction = ((Function) (value) );
					return value;
				}


				case 17517018: {
					this._avatarMenuShown = Runtime.toBool(value);
					return value;
				}


				case 615051993: {
					this._fullName = Runtime.toString(value);
					return value;
				}


				case 935322816: {
					this._buttonState = Runtime.toInt(value);
					return value;
				}


				case 2146614610: {
					this._state = ((ProfileState) (value) );
					return value;
				}


				case 1441455664: {
					this._nameField = ((TextEditNodeWrapper) (value) );
					return value;
				}


				case 2124484968: {
					this._userEventFilter = ((ParamEventFilter) (value) );
					return value;
				}


				case 569060062: {
					this._leagueLogoView = ((UIControl) (value) );
					return value;
				}


				case 1977613192: {
					this._leagueLogosHelper = ((LeagueLogosHelper) (value) );
					return value;
				}


				case 1233256595: {
					this._amountFormatter = ((IProfilePopupAmountFormatter) (value) );
					return value;
				}


				case 1242902480: {
					this._flagImage = ((WebImageSceneObject) (value) );
					return value;
				}


				case 351160628: {
					this._segmentationService = ((SegmentationService) (value) );
					return value;
				}


				case 521162435: {
					this._abTestProvider = ((ABTestProvider) (value) );
					return value;
				}


				case 1541390979: {
					this._avatarImage = ((WebImageSceneObject) (value) );
					return value;
				}


				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Dynamic reads by hash: method hashes return a new Closure bound to this object, field
		/// hashes return the current field value, and anything else goes to the base class.
		/// </summary>
		public override Object __hx_getField(string field, int hash, bool throwErrors, bool isCheck,
			bool handleProperties) {
			switch (hash) {
				case 1738284433: {
					return new Closure(this, "onTouchEventOccured", 1738284433);
				}


				case 1841884661: {
					return new Closure(this, "onShowButtonsEvent", 1841884661);
				}


				case 1354806389: {
					return new Closure(this, "onAddFriendButtonClicked", 1354806389);
				}


				case 767983992: {
					return new Closure(this, "onLegacyLeftClicked", 767983992);
				}


				case 918998803: {
					return new Closure(this, "onLegacyRightClicked", 918998803);
				}


				case 1205991613: {
					return new Closure(this, "onNameClicked", 1205991613);
				}


				case 918286557: {
					return new Closure(this, "onNameTextChanged", 918286557);
				}


				case 915132966: {
					return new Closure(this, "onNameFocusChanged", 915132966);
				}


				case 928744577: {
					return new Closure(this, "onEditNameButtonClicked", 928744577);
				}


				case 1979181163: {
					return new Closure(this, "connectToFacebook", 1979181163);
				}


				case 223605828: {
					return new Closure(this, "importFacebookAvatar", 223605828);
				}


				case 1566924816: {
					return new Closure(this, "onFacebookButtonClicked", 1566924816);
				}


				case 1026216698: {
					return new Closure(this, "onAvatarsButtonClicked", 1026216698);
				}


				case 1940713566: {
					return new Closure(this, "showPhotoEditMenu", 1940713566);
				}


				case 82237566: {
					return new Closure(this, "onEditPhotoClicked", 82237566);
				}


				case 1581268662: {
					return new Closure(this, "onUserImageClicked", 1581268662);
				}


				case 590161685: {
					return new Closure(this, "onFlagImageLoaded", 590161685);
				}


				case 195643912: {
					return new Closure(this, "onAvatarImageLoaded", 195643912);
				}


				case 1102383275: {
					return new Closure(this, "showLegacyView", 1102383275);
				}


				case 1114507413: {
					return new Closure(this, "resetToStats", 1114507413);
				}


				case 816894823: {
					return new Closure(this, "showStatsView", 816894823);
				}


				case 1121967383: {
					return new Closure(this, "switchProfileViewState", 1121967383);
				}


				case 41425415: {
					return new Closure(this, "onStatsClicked", 41425415);
				}


				case 2124764863: {
					return new Closure(this, "onLegacyClicked", 2124764863);
				}


				case 1125548779: {
					return new Closure(this, "setupTrophies", 1125548779);
				}


				case 1601689849: {
					return new Closure(this, "setupMedals", 1601689849);
				}


				case 875522026: {
					return new Closure(this, "disableAllRings", 875522026);
				}


				case 1265399558: {
					return new Closure(this, "setupRings", 1265399558);
				}


				case 2065176742: {
					return new Closure(this, "setupLegacy", 2065176742);
				}


				case 1766562204: {
					return new Closure(this, "updateFoldProgressBar", 1766562204);
				}


				case 1643736941: {
					return new Closure(this, "displayFoldStatistic", 1643736941);
				}


				case 474598630: {
					return new Closure(this, "displayAggressionFrequency", 474598630);
				}


				case 1177351668: {
					return new Closure(this, "displayHandsWon", 1177351668);
				}


				case 1845960924: {
					return new Closure(this, "setupSocialStatus", 1845960924);
				}


				case 1676449819: {
					return new Closure(this, "setupEditing", 1676449819);
				}


				case 1234885863: {
					return new Closure(this, "setupLeagues", 1234885863);
				}


				case 2103347475: {
					return new Closure(this, "setupStatistic", 2103347475);
				}


				case 2026852387: {
					return new Closure(this, "setupCountryData", 2026852387);
				}


				case 1314741476: {
					return new Closure(this, "setupMainInfo", 1314741476);
				}


				case 1527914102: {
					return new Closure(this, "setupAvatar", 1527914102);
				}


				case 710276492: {
					return new Closure(this, "displayData", 710276492);
				}


				case 562966923: {
					return new Closure(this, "showError", 562966923);
				}


				case 2070756328: {
					return new Closure(this, "showNoData", 2070756328);
				}


				case 144550015: {
					return new Closure(this, "Dispose", 144550015);
				}


				case 1169282747: {
					return new Closure(this, "initWithView", 1169282747);
				}


				case 807316085: {
					return new Closure(this, "getViewType", 807316085);
				}


				case 841918660: {
					return this.sounds;
				}


				case 163638437: {
					return this.ringsAllowed;
				}


				case 212355336: {
					return this.addFriendClicked;
				}


				case 548829891: {
					return this.importFacebookAvatarClicked;
				}


				case 770206076: {
					return this.connectToFacebookClicked;
				}


				case 1228681980: {
					return this.avatarButtonClicked;
				}


				case 932713961: {
					return this.nameChanged;
				}


				case 1313813093: {
					return this.view;
				}


				case 1539081613: {
					return this._facebookButtonAction;
				}


				case 17517018: {
					return this._avatarMenuShown;
				}


				case 615051993: {
					return this._fullName;
				}


				case 935322816: {
					return this._buttonState;
				}


				case 2146614610: {
					return this._state;
				}


				case 1441455664: {
					return this._nameField;
				}


				case 2124484968: {
					return this._userEventFilter;
				}


				case 569060062: {
					return this._leagueLogoView;
				}


				case 1977613192: {
					return this._leagueLogosHelper;
				}


				case 1233256595: {
					return this._amountFormatter;
				}


				case 1242902480: {
					return this._flagImage;
				}


				case 351160628: {
					return this._segmentationService;
				}


				case 521162435: {
					return this._abTestProvider;
				}


				case 1541390979: {
					return this._avatarImage;
				}


				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		/// <summary>
		/// Numeric dynamic read, handled here only for _buttonState.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 935322816) {
				return ((double) (this._buttonState) );
			} else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		/// <summary>
		/// Dynamic calls by hash, converting each entry of dynargs to the method's parameter type;
		/// these are the hashes used by the Closures created above.
		/// </summary>
		public override Object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 1738284433: {
					this.onTouchEventOccured(((ContainerNode) (dynargs[0]) ), ((Event) (dynargs[1]) ));
					break;
				}


				case 1841884661: {
					this.onShowButtonsEvent();
					break;
				}


				case 1354806389: {
					this.onAddFriendButtonClicked();
					break;
				}


				case 767983992: {
					this.onLegacyLeftClicked();
					break;
				}


				case 918998803: {
					this.onLegacyRightClicked();
					break;
				}


				case 1205991613: {
					this.onNameClicked();
					break;
				}


				case 918286557: {
					this.onNameTextChanged(Runtime.toString(dynargs[0]));
					break;
				}


				case 915132966: {
					this.onNameFocusChanged(Runtime.toBool(dynargs[0]));
					break;
				}


				case 928744577: {
					this.onEditNameButtonClicked();
					break;
				}


				case 1979181163: {
					this.connectToFacebook();
					break;
				}


				case 223605828: {
					this.importFacebookAvatar();
					break;
				}


				case 1566924816: {
					this.onFacebookButtonClicked();
					break;
				}


				case 1026216698: {
					this.onAvatarsButtonClicked();
					break;
				}


				case 1940713566: {
					this.showPhotoEditMenu(Runtime.toBool(dynargs[0]));
					break;
				}


				case 82237566: {
					this.onEditPhotoClicked();
					break;
				}


				case 1581268662: {
					this.onUserImageClicked();
					break;
				}


				case 590161685: {
					this.onFlagImageLoaded(Runtime.toBool(dynargs[0]));
					break;
				}


				case 195643912: {
					this.onAvatarImageLoaded(Runtime.toBool(dynargs[0]));
					break;
				}


				case 1102383275: {
					this.showLegacyView();
					break;
				}


				case 1114507413: {
					this.resetToStats();
					break;
				}


				case 816894823: {
					this.showStatsView();
					break;
				}


				case 1121967383: {
					this.switchProfileViewState();
					break;
				}


				case 41425415: {
					this.onStatsClicked();
					break;
				}


				case 2124764863: {
					this.onLegacyClicked();
					break;
				}


				case 1125548779: {
					this.setupTrophies(Runtime.toInt(dynargs[0]));
					break;
				}


				case 1601689849: {
					this.setupMedals(((Medals) (dynargs[0]) ));
					break;
				}


				case 875522026: {
					this.disableAllRings();
					break;
				}


				case 1265399558: {
					this.setupRings(((global::Array<int>) (global::Array<Object>.__hx_cast<int>((Array) (dynargs[0]) )) ));
					break;
				}


				case 2065176742: {
					this.setupLegacy(((global::Array<int>) (global::Array<Object>.__hx_cast<int>((Array) (dynargs[0]) )) ),
						((Medals) (dynargs[1]) ), Runtime.toInt(dynargs[2]));
					break;
				}


				case 1766562204: {
					this.updateFoldProgressBar(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]),
						Runtime.toDouble(dynargs[2]), Runtime.toDouble(dynargs[3]));
					break;
				}


				case 1643736941: {
					this.displayFoldStatistic(((PlayerFoldsRatioStatisticsDTO) (dynargs[0]) ));
					break;
				}


				case 474598630: {
					this.displayAggressionFrequency(((AggressionFrequency) (dynargs[0]) ));
					break;
				}


				case 1177351668: {
					this.displayHandsWon(((HandsWon) (dynargs[0]) ));
					break;
				}


				case 1845960924: {
					this.setupSocialStatus(((FriendshipType) (dynargs[0]) ));
					break;
				}


				case 1676449819: {
					this.setupEditing();
					break;
				}


				case 1234885863: {
					this.setupLeagues(Runtime.toInt(dynargs[0]));
					break;
				}


				case 2103347475: {
					this.setupStatistic(((PlayerStatisticsDTO) (dynargs[0]) ));
					break;
				}


				case 2026852387: {
					this.setupCountryData(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
					break;
				}


				case 1314741476: {
					this.setupMainInfo(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]),
						Runtime.toDouble(dynargs[2]), Runtime.toInt(dynargs[3]));
					break;
				}


				case 1527914102: {
					this.setupAvatar(Runtime.toString(dynargs[0]));
					break;
				}


				case 710276492: {
					this.displayData(((PlayerProfileModel) (dynargs[0]) ), Runtime.toBool(dynargs[1]));
					break;
				}


				case 562966923: {
					this.showError();
					break;
				}


				case 2070756328: {
					this.showNoData();
					break;
				}


				case 144550015: {
					this.Dispose();
					break;
				}


				case 1169282747: {
					this.initWithView(((UserPanelView) (dynargs[0]) ));
					break;
				}


				// getViewType is the one method here whose result is returned; the others break
				// out and return null.
				case 807316085: {
					return this.getViewType();
				}


				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}


			return null;
		}

		/// <summary>
		/// Adds this class's field names for runtime reflection; methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("sounds");
			baseArr.push("ringsAllowed");
			baseArr.push("addFriendClicked");
			baseArr.push("importFacebookAvatarClicked");
			baseArr.push("connectToFacebookClicked");
			baseArr.push("avatarButtonClicked");
			baseArr.push("nameChanged");
			baseArr.push("view");
			baseArr.push("_facebookButtonAction");
			baseArr.push("_avatarMenuShown");
			baseArr.push("_fullName");
			baseArr.push("_buttonState");
			baseArr.push("_state");
			baseArr.push("_nameField");
			baseArr.push("_userEventFilter");
			baseArr.push("_leagueLogoView");
			baseArr.push("_leagueLogosHelper");
			baseArr.push("_amountFormatter");
			baseArr.push("_flagImage");
			baseArr.push("_segmentationService");
			baseArr.push("_abTestProvider");
			baseArr.push("_avatarImage");
			// Fields of the base class are added after this class's own fields.
			base.__hx_getFields(baseArr);
		}
	}
}
