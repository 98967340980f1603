/*
 * Drives the fourth league-info page: a scrollable table of league benefit rows built from league
 * group DTOs, with the current group highlighted. initWithView must run first: it builds the
 * TableNode inside the view's item list, sizes rows from a throwaway item presenter, and
 * subscribes to page events through a ParamEventFilter attached to the view's page. setData then
 * fills the table and decides whether scrolling, and an automatic scroll to the bottom, apply. A
 * startShowStrings event reveals rows one after another through showNextItem, then onAllItemsShown
 * runs the auto scroll and arms the arrow buttons, while scrollToPoint animates the table offset
 * and blocks table input meanwhile. The __hx_* overrides expose the fields and methods by numeric
 * id for dynamic get, set and invoke.
 */
using System;
using global::haxe.lang;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::Autofac;
using global::Evtero.Components;
using global::Evtero.Events.Filters;
using global::momo.ext;
using global::momo.signals;
using global::momo.system;
using global::Evtero;
using global::Evtero.MVC;
using global::Evtero.Scene.V3;
using global::Evtero.Scene.V3.Widgets;
using global::lorvinor.presenters;
using global::lorvinor.sound;
using global::lorvinor.utils;
using global::Poker.Mobile.Infra;
using global::lorvinor.socialcenter;
using global::lorvinor.leagueservice.data;
using global::lorvinor.leagueservice.data.leaguegroup;
using global::sydenor.common.ui;
using global::heat.leagueinfo.models;
using global::heat.views.ext.leagueInfoDivisions;
using global::hxautofac;

namespace heat.leagueinfo.presenters {
	public class LeagueInfoPage4Presenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject, global::heat.leagueinfo.ILeagueInfoPage {
		/// <summary>
		/// Sets the shared constants once per type; MAX_SCROLL_TIME is the duration for a scroll
		/// across the full range, and the scroll methods scale it down by the distance left.
		/// </summary>
		static LeagueInfoPage4Presenter() {
			unchecked {
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.MAX_SCROLL_TIME = 500;
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.SPECIAL_BONUS_BENEFIT_KEY = 1;
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.STORE_BENEFIT_KEY = 2;
				// Row index at or past which a highlighted row is treated as off screen, so
				// setData turns on the automatic scroll to the bottom.
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.MAX_DISPLAYED_INDEX = 6;
			}
		}
		
		/// <summary>
		/// Leaves every field at its default and runs none of the setup in the static initializer
		/// below, so instances built this way have no signal or event filter until something
		/// assigns them.
		/// </summary>
		public LeagueInfoPage4Presenter(global::haxe.lang.EmptyObject empty) {
		}
		
		public LeagueInfoPage4Presenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.sound.SoundController soundController, global::lorvinor.socialcenter.SocialCenterFeatureStateModel socialCenterFeatureStateModel) {
			unchecked {
				// All real setup lives in the static initializer so it can also be applied to an
				// existing instance.
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.__hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage4Presenter(this, presenterFactory, soundController, socialCenterFeatureStateModel);
			}
		}
		
		public static void __hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage4Presenter(global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.sound.SoundController soundController, global::lorvinor.socialcenter.SocialCenterFeatureStateModel socialCenterFeatureStateModel) {
			unchecked {
				// Flags start false; setData and callers turn them on later, and the arrow buttons
				// stay inert while showScrollButtons is false.
				__hx_this._autoScrollOnShow = false;
				__hx_this._scrollAvailable = false;
				__hx_this.showScrollButtons = false;
				// showNextPage is created here so listeners can subscribe before initWithView;
				// onScrollNextPageEvent emits it.
				__hx_this.showNextPage = global::momo.signals._Signal0.Signal0_Impl_._new();
				// The filter exists from construction, but it only sees events once initWithView
				// adds it to the page's EventFilters.
				__hx_this._pageEventFilter = new global::momo.system.ParamEventFilter();
				__hx_this._presenterFactory = presenterFactory;
				__hx_this._socialCenterFeatureStateModel = socialCenterFeatureStateModel;
			}
		}
		
		
		public static int MAX_SCROLL_TIME;
		
		public static int SPECIAL_BONUS_BENEFIT_KEY;
		
		public static int STORE_BENEFIT_KEY;
		
		public static int MAX_DISPLAYED_INDEX;
		
		/// <summary>
		/// Builds the benefits table binding and the measuring item presenter in initWithView.
		/// </summary>
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.socialcenter.SocialCenterFeatureStateModel _socialCenterFeatureStateModel;
		
		/// <summary>
		/// The benefits table; created in initWithView, so every method that touches it needs
		/// initWithView to have run.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.TableNode _leagueTable;
		
		/// <summary>
		/// A single item presenter used only to read ItemSize for column width, row height and the
		/// visible row count; dispose releases it.
		/// </summary>
		public global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter _tempItem;
		
		/// <summary>
		/// Routes named page events to this presenter's handlers; dispose removes both its
		/// listeners and the filter itself.
		/// </summary>
		public global::momo.system.ParamEventFilter _pageEventFilter;
		
		/// <summary>
		/// Holds the sound players; it is null until setupSounds runs, and both sound handlers read
		/// it.
		/// </summary>
		public global::heat.views.ext.leagueInfoDivisions.SoundsView _sounds;
		
		public global::heat.views.ext.leagueInfoDivisions.ScenePage4View view;
		
		/// <summary>
		/// Emitted each time the page raises scrollNextPage.
		/// </summary>
		public global::momo.signals.SignalBase0 showNextPage;
		
		/// <summary>
		/// Number of rows that fit the item list, rounding a partial row up; only rows below this
		/// index are revealed one at a time.
		/// </summary>
		public int _visibleIndexCount;
		
		/// <summary>
		/// Arrows are shown, hidden or wired only when this and _scrollAvailable are both true.
		/// </summary>
		public bool showScrollButtons;
		
		/// <summary>
		/// True when the table content is taller than the item list; set in setData.
		/// </summary>
		public bool _scrollAvailable;
		
		/// <summary>
		/// The animator for the current scroll; scrollToPoint disposes the old one before making
		/// the next.
		/// </summary>
		public global::momo.ext.ReversibleProgressAnimator _scrollAnimator;
		
		/// <summary>
		/// Start and end content offsets that onScrollProgressChanged interpolates between.
		/// </summary>
		public double _scrollStart;
		
		public double _scrollFinish;
		
		/// <summary>
		/// Set in setData, consumed and cleared by onAllItemsShown so the automatic scroll to the
		/// bottom happens at most once per setData.
		/// </summary>
		public bool _autoScrollOnShow;
		
		/// <summary>
		/// Returns this whatever the type argument is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				return this;
			}
		}
		
		/// <summary>
		/// Untyped entry point; a view that is not a ScenePage4View makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual void initWithView(object view) {
			unchecked {
				this.initWithView(((global::heat.views.ext.leagueInfoDivisions.ScenePage4View) (view) ));
			}
		}
		
		
		public virtual void initWithView(global::heat.views.ext.leagueInfoDivisions.ScenePage4View view) {
			unchecked {
				this.view = view;
				// The table is created over the view's Game with a binding that produces benefit
				// item presenters through the factory.
				this._leagueTable = new global::Evtero.Scene.V3.Widgets.TableNode(((global::Evtero.Components.GameComponent) (view) ).Game, ((global::Evtero.MVC.IDataViewBinding) (new global::heat.leagueinfo.presenters.LeagueBenefitsBinding(this._presenterFactory)) ), 0);
				((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._leagueTable) ).SizeMode = global::Evtero.Scene.SizeMode.Fixed;
				{
					// Touch area and bounds both copy the item list's rectangle, so the table
					// fills exactly the visible list area.
					global::Evtero.Scene.V3.Widgets.TableNode this1 = this._leagueTable;
					this1.TouchableArea = ((global::Evtero.Scene.V3.AbstractNode) (view.itemsList) ).BoundingRect;
				}
				{
					((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BoundingRect = ((global::Evtero.Scene.V3.AbstractNode) (view.itemsList) ).BoundingRect;
				}
				// The measuring item must exist before the two size assignments below, which read
				// its ItemSize.
				this._tempItem = this._presenterFactory.createAndInitializeListItem_heat_leagueinfo_presenters_LeagueBenefitsItemPresenter(typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter));
				{
					this._leagueTable.DefaultColumnWidth = this._tempItem.ItemSize.Width;
				}
				{
					this._leagueTable.DefaultRowHeight = this._tempItem.ItemSize.Height;
				}
				((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).Scroll += new global::System.Action<global::Evtero.Vector2D>(this.onTableScroll);
				this.view.itemsList.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ));
				((global::Evtero.Scene.V3.ContainerNode) (this.view.page) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
				// scrollNextPage and sndShowPage4 stay subscribed; startShowStrings and
				// benefitsScreen are handled once only.
				this._pageEventFilter.addEventListener("scrollNextPage", new global::haxe.lang.Closure(this, "onScrollNextPageEvent", 1795857836));
				this._pageEventFilter.addOnceEventListener("startShowStrings", new global::haxe.lang.Closure(this, "onStartShowStringsEvent", 1105848));
				this._pageEventFilter.addOnceEventListener("benefitsScreen", new global::haxe.lang.Closure(this, "onBenefitsScreenEvent", 1563278675));
				this._pageEventFilter.addEventListener("sndShowPage4", new global::haxe.lang.Closure(this, "onShowPageSoundEvent", 1059641046));
				int height = ((global::Evtero.Scene.V3.AbstractNode) (view.itemsList) ).BoundingRect.Height;
				// Rounds up so a partly visible row counts, e.g. a 500 px list with 80 px rows
				// gives 500/80 = 6.25, so 7 rows.
				this._visibleIndexCount = ((int) (global::System.Math.Ceiling(((double) (((double) (height) / ((double) (this._tempItem.ItemSize.Height) ))) ))) );
			}
		}
		
		
		/// <summary>
		/// Blocks events on the whole view; enablePage clears the same flag.
		/// </summary>
		public virtual void disablePage() {
			unchecked {
				((global::Evtero.Scene.V3.AbstractNode) (this.view) ).BlockEvents = true;
			}
		}
		
		
		public virtual void enablePage() {
			unchecked {
				((global::Evtero.Scene.V3.AbstractNode) (this.view) ).BlockEvents = false;
			}
		}
		
		
		public virtual global::System.Type getViewType() {
			unchecked {
				return typeof(global::heat.views.ext.leagueInfoDivisions.ScenePage4View);
			}
		}
		
		
		/// <summary>
		/// Tears down in reverse of setup: the measuring item, the scroll handler, the table
		/// (removed in Dispose mode), the page listeners and filter, then the view itself.
		/// </summary>
		public virtual void dispose() {
			unchecked {
				this._tempItem.Dispose();
				((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).Scroll -= new global::System.Action<global::Evtero.Vector2D>(this.onTableScroll);
				this.view.itemsList.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
				this._pageEventFilter.removeAllEventListeners();
				((global::Evtero.Scene.V3.ContainerNode) (this.view.page) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
				((global::Evtero.Components.GameComponent) (this.view) ).Dispose();
			}
		}
		
		
		/// <summary>
		/// Arrows call scrollToTop and scrollToBottom; onAllItemsShown is the only caller shown,
		/// and it runs this each time the reveal sequence ends.
		/// </summary>
		public virtual void setupScrollButtons() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = this.view.leagArrowTopbtnLeagArrow;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this1 = tmp;
				this1.Clicked += new global::System.Action(this.scrollToTop);
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = this.view.leagArrowBottombtnLeagArrow;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this2 = tmp1;
				this2.Clicked += new global::System.Action(this.scrollToBottom);
			}
		}
		
		
		/// <summary>
		/// Casts the control to SoundsView; the sound event handlers need this to have run before
		/// their events fire.
		/// </summary>
		public virtual void setupSounds(global::sydenor.common.ui.UIControl sounds) {
			unchecked {
				this._sounds = ((global::heat.views.ext.leagueInfoDivisions.SoundsView) (((object) (sounds) )) );
			}
		}
		
		
		/// <summary>
		/// The four page transition methods hand straight to the view's matching animations.
		/// </summary>
		public virtual void hideToLeft() {
			unchecked {
				this.view.page_HideToLeft();
			}
		}
		
		
		public virtual void hideToRight() {
			unchecked {
				this.view.page_HideToRight();
			}
		}
		
		
		public virtual void showFromLeft() {
			unchecked {
				this.view.page_ShowFromLeft();
			}
		}
		
		
		public virtual void showFromRight() {
			unchecked {
				this.view.page_ShowFromRight();
			}
		}
		
		
		/// <summary>
		/// Needs initWithView first, since it writes the DataModel of the table built there.
		/// </summary>
		public virtual void setData(global::Array<object> leagueGroups, int currentLeagueId) {
			unchecked {
				// The list ends with one extra blank row, so the table always has at least one
				// row, even for an empty list of groups.
				global::Array<object> models = this.getModelsFromDtos(leagueGroups, currentLeagueId);
				((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._leagueTable) ).DataModel = ((global::Evtero.MVC.IDataModel) (new global::heat.leagueinfo.models.LeagueBenefitsDataModel(models)) );
				// Compared after the new DataModel is assigned, so it reflects the rows just set;
				// the scroll progress strings are shown only when it is true.
				this._scrollAvailable = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentSize.Height > ((global::Evtero.Scene.V3.AbstractNode) (this.view.itemsList) ).BoundingRect.Height;
				((global::Evtero.Components.GameComponent) (this.view.scrollStrings) ).Visible = this._scrollAvailable;
				if (this._scrollAvailable) {
					// Stays 0 when no row is highlighted, which leaves the auto scroll off.
					int highlightedIndex = 0;
					{
						int _g = 0;
						int _g1 = models.length;
						while (_g < _g1) {
							int index = _g++;
							global::heat.leagueinfo.models.LeagueBenefitsItemModel item = ((global::heat.leagueinfo.models.LeagueBenefitsItemModel) (models[index]) );
							if (item.highlighted) {
								highlightedIndex = index;
								break;
							}
						}
					}
					// First highlighted row decides, e.g. index 7 of 10 rows gives 7 >= 6, so
					// onAllItemsShown scrolls to the bottom; index 3 gives no auto scroll.
					this._autoScrollOnShow = highlightedIndex >= global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.MAX_DISPLAYED_INDEX;
				}
			}
		}
		
		
		/// <summary>
		/// Turns each LeagueGroupDto into a LeagueBenefitsItemModel in input order, marking the row
		/// whose id equals currentGroupId as highlighted; several DTOs with that id are all
		/// highlighted.
		/// </summary>
		public virtual global::Array<object> getModelsFromDtos(global::Array<object> leagueGroups, int currentGroupId) {
			unchecked {
				global::Array<object> models = new global::Array<object>(new object[]{});
				int _g = 0;
				while (_g < leagueGroups.length) {
					global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto dto = ((global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto) (leagueGroups[_g++]) );
					int id = dto.id;
					string name = dto.name;
					double specialBonus = dto.specialBonusMultiplier;
					double leagueStoreMultiplier = dto.leagueStoreMultiplier;
					double gift = dto.giftMultiplier;
					int giftLimit = dto.giftsLimit;
					bool highlighted = id == currentGroupId;
					// The last argument is an empty nullable double, passed for every row.
					global::heat.leagueinfo.models.LeagueBenefitsItemModel model = new global::heat.leagueinfo.models.LeagueBenefitsItemModel(id, name, specialBonus, leagueStoreMultiplier, gift, giftLimit, highlighted, default(global::haxe.lang.Null<double>));
					models.push(model);
				}
				{
					// Appends a blank trailing row with id -1, empty name, zero values and no
					// highlight, so n groups give n + 1 rows.
					global::heat.leagueinfo.models.LeagueBenefitsItemModel this1 = new global::heat.leagueinfo.models.LeagueBenefitsItemModel(-1, "", ((double) (0) ), ((double) (0) ), ((double) (0) ), 0, false, default(global::haxe.lang.Null<double>));
					models.push(this1);
				}
				return models;
			}
		}
		
		
		/// <summary>
		/// Fires on every table scroll, whether by drag or by scrollToPoint.
		/// </summary>
		public virtual void onTableScroll(global::Evtero.Vector2D contentOffset) {
			unchecked {
				double max = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentSize.Height - ((global::Evtero.Scene.V3.AbstractNode) (this.view.itemsList) ).BoundingRect.Height;
				// Normalised position 0..1 for the progress strings, e.g. offset 150 with a 300 px
				// scroll range gives 0.5.
				this.view.scrollStrings.Numeric.Value = ((float) (((contentOffset.Y) / max)) );
				if (this._scrollAvailable && this.showScrollButtons) {
					// Top arrow appears once scrolled down from 0, bottom arrow until the offset
					// reaches the full range.
					if (contentOffset.Y > 0) {
						this.view.leagArrowTop_ShowBtn();
					}
					else {
						this.view.leagArrowTop_HideBtn();
					}
					if (contentOffset.Y < max) {
						this.view.leagArrowBottom_ShowBtn();
					}
					else {
						this.view.leagArrowBottom_HideBtn();
					}
				}
			}
		}
		
		
		/// <summary>
		/// Forwards the page event to showNextPage subscribers.
		/// </summary>
		public virtual void onScrollNextPageEvent() {
			unchecked {
				this.showNextPage.emit();
			}
		}
		
		
		/// <summary>
		/// Blocks table input for the whole reveal sequence; showNextItem unblocks it after the
		/// last row.
		/// </summary>
		public virtual void onStartShowStringsEvent() {
			unchecked {
				((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BlockEvents = true;
				this.showNextItem(0);
			}
		}
		
		
		/// <summary>
		/// Reveals rows in order. Rows below _visibleIndexCount are shown with
		/// raiseShowEvent(true), and the sequence resumes only when that model emits showNext,
		/// through a one-shot listener. Rows past the visible count get raiseShowEvent(false) and
		/// are passed straight on by recursion. Past the last row it unblocks the table and calls
		/// onAllItemsShown. For 12 rows and 7 visible: rows 0 to 6 wait in turn, rows 7 to 11
		/// follow at once, then index 12 ends.
		/// </summary>
		public virtual void showNextItem(int itemIndex) {
			unchecked {
				global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter _gthis = this;
				global::heat.leagueinfo.models.LeagueBenefitsDataModel dataModel = ((global::heat.leagueinfo.models.LeagueBenefitsDataModel) (((object) (((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._leagueTable) ).DataModel) )) );
				int count = ((global::Evtero.MVC.AbstractModel) (dataModel) ).RowsCount;
				if (itemIndex < count) {
					global::heat.leagueinfo.models.LeagueBenefitsItemModel model = ((global::heat.leagueinfo.models.LeagueBenefitsItemModel) (((object) (((global::Evtero.MVC.AbstractModel) (dataModel) ).Data(new global::Evtero.MVC.Index(itemIndex, 0))) )) );
					if (itemIndex < this._visibleIndexCount) {
						// addOnce keeps the listener from firing again if the model emits showNext
						// later.
						model.showNext.addOnce(( (( global::haxe.lang.Function ) (new global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter_showNextItem_211__Fun(itemIndex, _gthis)) )));
						model.raiseShowEvent(true);
					}
					else {
						model.raiseShowEvent(false);
						this.showNextItem(itemIndex + 1);
					}
				}
				else {
					((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BlockEvents = false;
					this.onAllItemsShown();
				}
			}
		}
		
		
		/// <summary>
		/// Runs the pending auto scroll, then, when scrolling and arrows are both enabled, wires
		/// the arrow clicks and shows the bottom arrow.
		/// </summary>
		public virtual void onAllItemsShown() {
			unchecked {
				if (this._autoScrollOnShow) {
					this.scrollToBottom();
					// Cleared after the call so another reveal does not scroll again unless
					// setData sets it.
					this._autoScrollOnShow = false;
				}
				if (this._scrollAvailable && this.showScrollButtons) {
					this.setupScrollButtons();
					this.view.leagArrowBottom_ShowBtn();
				}
			}
		}
		
		
		/// <summary>
		/// Both sound handlers play a player held by _sounds.
		/// </summary>
		public virtual void onBenefitsScreenEvent() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode benefitsSound = this._sounds.benefitsScreenSound;
				benefitsSound.Play();
			}
		}
		
		
		/// <summary>
		/// Duration scales with the distance to the top, e.g. offset 150 of a 300 px range gives
		/// 500 * 150 / 300 = 250.
		/// </summary>
		public virtual void scrollToTop() {
			unchecked {
				float y = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentOffset.Y;
				int max = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentSize.Height - ((global::Evtero.Scene.V3.AbstractNode) (this.view.itemsList) ).BoundingRect.Height;
				int finalPoint = 0;
				double duration = (((float) (global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.MAX_SCROLL_TIME) * y) / max);
				this.scrollToPoint(finalPoint, duration);
			}
		}
		
		
		/// <summary>
		/// Duration scales with the distance left, e.g. offset 150 of a 300 px range gives 500 * (1
		/// - 0.5) = 250; at the bottom it is 0.
		/// </summary>
		public virtual void scrollToBottom() {
			unchecked {
				float y = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentOffset.Y;
				int max = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentSize.Height - ((global::Evtero.Scene.V3.AbstractNode) (this.view.itemsList) ).BoundingRect.Height;
				int finalPoint = max;
				double duration = ((float) (global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter.MAX_SCROLL_TIME * (1 - ((y / max)))) );
				this.scrollToPoint(finalPoint, duration);
			}
		}
		
		
		/// <summary>
		/// Ignored while the table blocks events, so requests during the reveal sequence or a
		/// running scroll are dropped. Otherwise it disposes any finished animator, records start
		/// and end offsets, and animates progress from 0.0 to 1.0 over the given duration, which
		/// the three callbacks below turn into offsets.
		/// </summary>
		public virtual void scrollToPoint(double finalPoint, double duration) {
			unchecked {
				if (!(((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BlockEvents)) {
					if (this._scrollAnimator != null) {
						this._scrollAnimator.Dispose();
					}
					// The start is read at call time, so the animation continues from wherever the
					// table is.
					this._scrollStart = ((double) (((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentOffset.Y) );
					this._scrollFinish = finalPoint;
					this._scrollAnimator = new global::momo.ext.ReversibleProgressAnimator(((global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse, 0.0, ( (( global::haxe.lang.Function ) (new global::haxe.lang.Closure(this, "onScrollProgressChanged", 1685018523)) )), ( (( global::haxe.lang.Function ) (new global::haxe.lang.Closure(this, "onScrollAnimStarted", 970497028)) )), ( (( global::haxe.lang.Function ) (new global::haxe.lang.Closure(this, "onScrollAnimFinished", 907381583)) )));
					this._scrollAnimator.animate(1.0, duration);
				}
			}
		}
		
		
		/// <summary>
		/// Cancels any drag scroll in progress and blocks table input, so the animation alone moves
		/// the offset until it finishes.
		/// </summary>
		public virtual void onScrollAnimStarted() {
			unchecked {
				((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ScrollBehaviour.Cancel();
				((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BlockEvents = true;
			}
		}
		
		
		/// <summary>
		/// Eases between the start and end offsets with a sinusoidal curve, keeping X at 0;
		/// progress runs 0..1 from the animator.
		/// </summary>
		public virtual void onScrollProgressChanged(double progress) {
			unchecked {
				double newY = global::lorvinor.utils.PFMathHelper.sinusoidalInterpolationF(this._scrollStart, this._scrollFinish, progress);
				((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._leagueTable) ).ContentOffset = new global::Evtero.Vector2D(((float) (0) ), ((float) (newY) ));
			}
		}
		
		
		/// <summary>
		/// Clears the block set when the animation started, which lets scrollToPoint accept the
		/// next request.
		/// </summary>
		public virtual void onScrollAnimFinished() {
			unchecked {
				((global::Evtero.Scene.V3.AbstractNode) (this._leagueTable) ).BlockEvents = false;
			}
		}
		
		
		public virtual void onShowPageSoundEvent() {
			unchecked {
				global::Evtero.Scene.V3.SoundPlayerNode showPageSound = this._sounds.showPage4Sound;
				showPageSound.Play();
			}
		}
		
		
		/// <summary>
		/// Typed setter used for the three numeric fields; an unknown id falls through to the base
		/// class, and _visibleIndexCount truncates the double to int.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 871525142:
					{
						this._scrollStart = ((double) (value) );
						return value;
					}
					
					
					case 26450992:
					{
						this._visibleIndexCount = ((int) (value) );
						return value;
					}
					
					
					case 1085286175:
					{
						this._scrollFinish = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Untyped setter keyed by the same numeric ids as the getters; values are converted or
		/// cast to the field type, and unknown ids go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 745289239:
					{
						this._autoScrollOnShow = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1085286175:
					{
						this._scrollFinish = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 871525142:
					{
						this._scrollStart = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1581493555:
					{
						this._scrollAnimator = ((global::momo.ext.ReversibleProgressAnimator) (value) );
						return value;
					}
					
					
					case 1228782205:
					{
						this._scrollAvailable = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1534119543:
					{
						this.showScrollButtons = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 26450992:
					{
						this._visibleIndexCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 564909823:
					{
						this.showNextPage = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 1313813093:
					{
						this.view = ((global::heat.views.ext.leagueInfoDivisions.ScenePage4View) (value) );
						return value;
					}
					
					
					case 547732067:
					{
						this._sounds = ((global::heat.views.ext.leagueInfoDivisions.SoundsView) (value) );
						return value;
					}
					
					
					case 441417700:
					{
						this._pageEventFilter = ((global::momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					
					case 1556727206:
					{
						this._tempItem = ((global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter) (value) );
						return value;
					}
					
					
					case 326159328:
					{
						this._leagueTable = ((global::Evtero.Scene.V3.Widgets.TableNode) (value) );
						return value;
					}
					
					
					case 281472173:
					{
						this._socialCenterFeatureStateModel = ((global::lorvinor.socialcenter.SocialCenterFeatureStateModel) (value) );
						return value;
					}
					
					
					case 1378451425:
					{
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Untyped getter: method ids return a new Closure bound to this instance, field ids return
		/// the field value, and unknown ids go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1059641046:
					{
						return new global::haxe.lang.Closure(this, "onShowPageSoundEvent", 1059641046);
					}
					
					
					case 907381583:
					{
						return new global::haxe.lang.Closure(this, "onScrollAnimFinished", 907381583);
					}
					
					
					case 1685018523:
					{
						return new global::haxe.lang.Closure(this, "onScrollProgressChanged", 1685018523);
					}
					
					
					case 970497028:
					{
						return new global::haxe.lang.Closure(this, "onScrollAnimStarted", 970497028);
					}
					
					
					case 89857096:
					{
						return new global::haxe.lang.Closure(this, "scrollToPoint", 89857096);
					}
					
					
					case 413693939:
					{
						return new global::haxe.lang.Closure(this, "scrollToBottom", 413693939);
					}
					
					
					case 1576493197:
					{
						return new global::haxe.lang.Closure(this, "scrollToTop", 1576493197);
					}
					
					
					case 1563278675:
					{
						return new global::haxe.lang.Closure(this, "onBenefitsScreenEvent", 1563278675);
					}
					
					
					case 1251296403:
					{
						return new global::haxe.lang.Closure(this, "onAllItemsShown", 1251296403);
					}
					
					
					case 488227267:
					{
						return new global::haxe.lang.Closure(this, "showNextItem", 488227267);
					}
					
					
					case 1105848:
					{
						return new global::haxe.lang.Closure(this, "onStartShowStringsEvent", 1105848);
					}
					
					
					case 1795857836:
					{
						return new global::haxe.lang.Closure(this, "onScrollNextPageEvent", 1795857836);
					}
					
					
					case 1770889180:
					{
						return new global::haxe.lang.Closure(this, "onTableScroll", 1770889180);
					}
					
					
					case 1997127998:
					{
						return new global::haxe.lang.Closure(this, "getModelsFromDtos", 1997127998);
					}
					
					
					case 132617964:
					{
						return new global::haxe.lang.Closure(this, "setData", 132617964);
					}
					
					
					case 235600213:
					{
						return new global::haxe.lang.Closure(this, "showFromRight", 235600213);
					}
					
					
					case 1359555758:
					{
						return new global::haxe.lang.Closure(this, "showFromLeft", 1359555758);
					}
					
					
					case 861161407:
					{
						return new global::haxe.lang.Closure(this, "hideToRight", 861161407);
					}
					
					
					case 351213956:
					{
						return new global::haxe.lang.Closure(this, "hideToLeft", 351213956);
					}
					
					
					case 316950305:
					{
						return new global::haxe.lang.Closure(this, "setupSounds", 316950305);
					}
					
					
					case 1986659575:
					{
						return new global::haxe.lang.Closure(this, "setupScrollButtons", 1986659575);
					}
					
					
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 807316085:
					{
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 597668466:
					{
						return new global::haxe.lang.Closure(this, "enablePage", 597668466);
					}
					
					
					case 442664023:
					{
						return new global::haxe.lang.Closure(this, "disablePage", 442664023);
					}
					
					
					case 1169282747:
					{
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 745289239:
					{
						return this._autoScrollOnShow;
					}
					
					
					case 1085286175:
					{
						return this._scrollFinish;
					}
					
					
					case 871525142:
					{
						return this._scrollStart;
					}
					
					
					case 1581493555:
					{
						return this._scrollAnimator;
					}
					
					
					case 1228782205:
					{
						return this._scrollAvailable;
					}
					
					
					case 1534119543:
					{
						return this.showScrollButtons;
					}
					
					
					case 26450992:
					{
						return this._visibleIndexCount;
					}
					
					
					case 564909823:
					{
						return this.showNextPage;
					}
					
					
					case 1313813093:
					{
						return this.view;
					}
					
					
					case 547732067:
					{
						return this._sounds;
					}
					
					
					case 441417700:
					{
						return this._pageEventFilter;
					}
					
					
					case 1556727206:
					{
						return this._tempItem;
					}
					
					
					case 326159328:
					{
						return this._leagueTable;
					}
					
					
					case 281472173:
					{
						return this._socialCenterFeatureStateModel;
					}
					
					
					case 1378451425:
					{
						return this._presenterFactory;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Typed getter for the same three numeric fields that __hx_setField_f handles.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 871525142:
					{
						return this._scrollStart;
					}
					
					
					case 26450992:
					{
						return this._visibleIndexCount;
					}
					
					
					case 1085286175:
					{
						return this._scrollFinish;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the method with the given id, converting arguments from dynargs; only
		/// getModelsFromDtos and getViewType return a value, the rest fall through to a null
		/// result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1059641046:
					{
						this.onShowPageSoundEvent();
						break;
					}
					
					
					case 907381583:
					{
						this.onScrollAnimFinished();
						break;
					}
					
					
					case 1685018523:
					{
						this.onScrollProgressChanged(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 970497028:
					{
						this.onScrollAnimStarted();
						break;
					}
					
					
					case 89857096:
					{
						this.scrollToPoint(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 413693939:
					{
						this.scrollToBottom();
						break;
					}
					
					
					case 1576493197:
					{
						this.scrollToTop();
						break;
					}
					
					
					case 1563278675:
					{
						this.onBenefitsScreenEvent();
						break;
					}
					
					
					case 1251296403:
					{
						this.onAllItemsShown();
						break;
					}
					
					
					case 488227267:
					{
						this.showNextItem(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 1105848:
					{
						this.onStartShowStringsEvent();
						break;
					}
					
					
					case 1795857836:
					{
						this.onScrollNextPageEvent();
						break;
					}
					
					
					case 1770889180:
					{
						this.onTableScroll(((global::Evtero.Vector2D) (dynargs[0]) ));
						break;
					}
					
					
					case 1997127998:
					{
						return this.getModelsFromDtos(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					}
					
					
					case 132617964:
					{
						this.setData(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 235600213:
					{
						this.showFromRight();
						break;
					}
					
					
					case 1359555758:
					{
						this.showFromLeft();
						break;
					}
					
					
					case 861161407:
					{
						this.hideToRight();
						break;
					}
					
					
					case 351213956:
					{
						this.hideToLeft();
						break;
					}
					
					
					case 316950305:
					{
						this.setupSounds(((global::sydenor.common.ui.UIControl) (dynargs[0]) ));
						break;
					}
					
					
					case 1986659575:
					{
						this.setupScrollButtons();
						break;
					}
					
					
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					
					case 597668466:
					{
						this.enablePage();
						break;
					}
					
					
					case 442664023:
					{
						this.disablePage();
						break;
					}
					
					
					case 1169282747:
					{
						this.initWithView(((global::heat.views.ext.leagueInfoDivisions.ScenePage4View) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_autoScrollOnShow");
				baseArr.push("_scrollFinish");
				baseArr.push("_scrollStart");
				baseArr.push("_scrollAnimator");
				baseArr.push("_scrollAvailable");
				baseArr.push("showScrollButtons");
				baseArr.push("_visibleIndexCount");
				baseArr.push("showNextPage");
				baseArr.push("view");
				baseArr.push("_sounds");
				baseArr.push("_pageEventFilter");
				baseArr.push("_tempItem");
				baseArr.push("_leagueTable");
				baseArr.push("_socialCenterFeatureStateModel");
				baseArr.push("_presenterFactory");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
	}
	
	
	/// <summary>
	/// One-shot callback for showNextItem: when a revealed row emits showNext, it resumes the
	/// reveal sequence at the following row of the captured presenter.
	/// </summary>
	public class LeagueInfoPage4Presenter_showNextItem_211__Fun : global::haxe.lang.Function {
		public LeagueInfoPage4Presenter_showNextItem_211__Fun(int itemIndex, global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter _gthis) : base(0, 0) {
			unchecked {
				this.itemIndex = itemIndex;
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				// Moves on to the row after the captured index, keeping the chain going.
				this._gthis.showNextItem(itemIndex + 1);
				return default(object);
			}
		}
		
		
		/// <summary>
		/// The index of the row whose reveal this callback waits on.
		/// </summary>
		public int itemIndex;
		
		public global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter _gthis;
		
	}
	
	
}
