/*
 * Runs the age-gate popup, where the user scrolls a horizontal strip of year cells to pick an age
 * from 1 to 100 and Play emits that age on playClicked. onInit builds the countdown timer, hooks
 * the Play button and finds the tick sound, then calls initTable and reset, so Play starts
 * disabled. Each Scroll event goes to onTableScroll, which turns the content offset into an age,
 * ticks on each change, enables Play on the first change and restyles the cells. ScrollFinished
 * goes to onScrollFinish, which snaps the offset to a whole column, and showWaiting disables Play
 * and runs the countdown.
 */
using System;
using momo;
using momo.widgets;
using lorvinor.presenters.popup;
using heat.views.common.commonPopups;
using haxe.lang;
namespace lorvinor.presenters.popup.agegate
{
	public class AgeGatePopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<global::Unit, heat.views.common.commonPopups.SceneAgeGateView>, System.IDisposable, hxautofac.IInjectable
	{
		/// <summary>
		/// Only stores dependencies, resets the selection state and creates the two outgoing
		/// signals; all work that touches popup.view happens in onInit.
		/// </summary>
		public AgeGatePopupPresenter(lorvinor.presenters.PresenterFactory presenterFactory, Evtero.Game @game) : base()
		{
			this._selectionChanged = false;
			this._playSound = false;
			this._lastAge = 0;
			this.timerFinished = momo.signals._Signal0.Signal0_Impl_._new();
			this.playClicked = momo.signals._Signal1.Signal1_Impl_._new<int>();
			this._presenterFactory = presenterFactory;
			this._game = @game;
		}
		
		
		public static double DEFAULT_VALUE;
		
		/// <summary>
		/// Carries the age chosen when Play is pressed, always clamped to 1..100.
		/// </summary>
		public momo.signals.SignalBase1<int> playClicked;
		
		/// <summary>
		/// Fired when the countdown started by showWaiting finishes, relayed through
		/// onTimerCountdownFinished.
		/// </summary>
		public momo.signals.SignalBase0 timerFinished;
		
		/// <summary>
		/// First SoundPlayerNode found under the view's "sndTick" node; played on each age change
		/// once _playSound is set.
		/// </summary>
		public Evtero.Scene.V3.SoundPlayerNode _tickSounds;
		
		public lorvinor.presenters.CountDownTimerControl _countDownTimer;
		
		public momo.widgets.TableNodeWithItemAccess _table;
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Horizontal content offset from the latest Scroll event; onScrollFinish and onPlayClicked
		/// derive the age from it rather than from the table.
		/// </summary>
		public double _lastPosition;
		
		/// <summary>
		/// Age from the previous Scroll event; it starts at 0, which no computed age (1..100)
		/// equals, so the first scroll always counts as a change.
		/// </summary>
		public int _lastAge;
		
		/// <summary>
		/// Stays false until initTable has set the starting offset, so building the table does not
		/// play the tick.
		/// </summary>
		public bool _playSound;
		
		/// <summary>
		/// Set by the first age change; initView enables Play only when it is true.
		/// </summary>
		public bool _selectionChanged;
		
		public lorvinor.presenters.popup.agegate.AgeSelectorScrollBehavior _scrollBehaviour;
		
		public Evtero.Game _game;
		
		public override void onInit()
		{
			// The timer drives the view's txtTimer text and is added to the view so it runs in the
			// scene; its finish is routed to onTimerCountdownFinished.
			this._countDownTimer = new lorvinor.presenters.CountDownTimerControl(this._game, ((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).txtTimer);
			this._countDownTimer.onCountDownFinished.add(((haxe.lang.Function) (new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTimerCountdownFinished"), 1433227325)) ));
			((Evtero.Scene.V3.ContainerNode) (((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) )) ).AddChild(this._countDownTimer);
			Evtero.Scene.V3.Widgets.AbstractButtonNode playButtonNode = ((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).btnPlay;
			Evtero.Scene.V3.Widgets.AbstractButtonNode playButton = playButtonNode;
			{
				Evtero.Scene.V3.Widgets.AbstractButtonNode clickTarget = playButton;
				clickTarget.Clicked += new System.Action(this.onPlayClicked);
			}
			Evtero.Scene.V3.ContainerNode tickContainer = default(Evtero.Scene.V3.ContainerNode);
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> foundSounds = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> soundsBuffer = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> soundsTarget = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tickSoundList = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			// Expects a "sndTick" container with at least one SoundPlayerNode below it; FindByType
			// fills the supplied list and index 0 is used as the tick sound.
			tickContainer = ((Evtero.Scene.V3.ContainerNode) (((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) )) ).FindById<Evtero.Scene.V3.ContainerNode>("sndTick");
			foundSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			soundsBuffer = foundSounds;
			soundsTarget = soundsBuffer;
			tickContainer.FindByType<Evtero.Scene.V3.SoundPlayerNode>(soundsTarget);
			tickSoundList = null;
			if (( soundsBuffer == null ))
			{
				tickSoundList = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				tickSoundList = soundsBuffer;
			}
			this._tickSounds = tickSoundList[0];
			// initTable runs before reset so the table exists when Play is disabled; clearing
			// _selectionChanged afterwards means only a later scroll that changes the age enables
			// Play.
			this.initTable();
			this.reset();
			this._selectionChanged = false;
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(heat.views.common.commonPopups.SceneAgeGateView);
		}
		
		
		/// <summary>
		/// Builds the year table inside ageList with ageList's size as bounds and touch area;
		/// column width and row height are read from a throwaway YearPresenter that is disposed
		/// once measured.
		/// </summary>
		public virtual void initTable()
		{
			lorvinor.presenters.popup.agegate.YearItemBinding binding = new lorvinor.presenters.popup.agegate.YearItemBinding(this._presenterFactory);
			this._table = new momo.widgets.TableNodeWithItemAccess(this._game, binding);
			((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).SizeMode = Evtero.Scene.SizeMode.Fixed;
			Evtero.Rectangle rect = new Evtero.Rectangle(((Evtero.Scene.V3.AbstractNode) (((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).ageList) ).BoundingRect.Size);
			momo.widgets.TableNodeWithItemAccess tableForTouch = this._table;
			((Evtero.Scene.V3.Widgets.WidgetNode) (tableForTouch) ).TouchableArea = rect;
			((Evtero.Scene.V3.AbstractNode) (this._table) ).BoundingRect = rect;
			lorvinor.presenters.popup.agegate.YearPresenter presenter = this._presenterFactory.createAndInitialize_heat_views_common_commonPopups_AgeListView_pf_presenters_popup_agegate_YearPresenter(typeof(lorvinor.presenters.popup.agegate.YearPresenter));
			momo.widgets.TableNodeWithItemAccess tableForWidth = this._table;
			double itemWidth = presenter.ItemSize.Width;
			tableForWidth.DefaultColumnWidth = ((int) (itemWidth) );
			momo.widgets.TableNodeWithItemAccess tableForHeight = this._table;
			double itemHeight = presenter.ItemSize.Height;
			tableForHeight.DefaultRowHeight = ((int) (itemHeight) );
			momo.widgets.TableNodeWithItemAccess tableForPulse = this._table;
			// The scroll behaviour gets the table's frame pulse and column width; it is disposed
			// in Dispose.
			this._scrollBehaviour = new lorvinor.presenters.popup.agegate.AgeSelectorScrollBehavior(tableForPulse.FramePulse, ((double) (this._table.DefaultColumnWidth) ));
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour = this._scrollBehaviour;
			((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).ageList.AddChild(this._table);
			presenter.Dispose();
			// 106 cells: three age-0 padding cells, ages 1..100, then three more padding cells.
			// Age 1 sits in column 3, so offset k*columnWidth matches age k+1, which
			// onTableScroll, onScrollFinish and onPlayClicked all assume.
			Array<object> years = new Array<object>();
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			{
				int firstAge = 1;
				{
					int nextAge = firstAge;
					while (( nextAge < 101 ))
					{
						int i = nextAge++;
						years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (i) )));
					}
				}
			}
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			years.push(new lorvinor.presenters.popup.agegate.YearModel(((int) (0) )));
			((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel = new lorvinor.presenters.popup.agegate.YearListModel(years);
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll += new System.Action<Evtero.Vector2D>(this.onTableScroll);
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour.ScrollFinished += new System.Action(this.onScrollFinish);
			momo.widgets.TableNodeWithItemAccess tableForOffset = this._table;
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (tableForOffset) ).ContentOffset = new Evtero.Vector2D(((float) (0) ), ((float) (0) ));
			// Turned on only now, after the starting offset is in place.
			this._playSound = true;
		}
		
		
		public override void onCancel()
		{
		}
		
		
		/// <summary>
		/// Rounds the offset to the nearest column and adds one, then clamps to 1..100; e.g. column
		/// width 80 and X 250 give (250+40)/80 = 3.625, truncated to 3, so age 4.
		/// </summary>
		public virtual void onTableScroll(Evtero.Vector2D position)
		{
			this._lastPosition = position.X;
			int age = ((int) ((global::haxe.lang.Runtime.toDouble((global::haxe.lang.Runtime.plus(this._lastPosition, (this._table.DefaultColumnWidth / 2.0)))) / this._table.DefaultColumnWidth )) ) + 1;
			if (( age > 100 ))
			{
				age = ((int) (100) );
			}
			else if (( age < 1 ))
			{
				age = ((int) (1) );
			}
			else
			{
				age = ((int) (age) );
			}
			
			// The tick and the Play enabling happen only when the age moves to a different column,
			// not on every Scroll event.
			if (( this._lastAge != age ))
			{
				if (this._playSound)
				{
					Evtero.Scene.V3.SoundPlayerNode tickSound = this._tickSounds;
					tickSound.Play();
				}
				
				// Only the first change calls initView; later changes leave the button state
				// alone, including after showWaiting has disabled it.
				if (( ! (this._selectionChanged) ))
				{
					this._selectionChanged = true;
					this.initView();
				}
				
			}
			
			this._lastAge = age;
			{
				// Restyles every cell in row 0: each goes back to regular, then becomes Selected
				// if it holds the current age or Empty if it is an age-0 padding cell.
				// getItemAtIndex returns null for cells without a live item, and those are
				// skipped.
				int column = 0;
				
				int columnCount = ((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel.ColumnsCount;
				
				while (( column < columnCount ))
				{
					int i = column++;
					Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(new Evtero.MVC.Index(((int) (0) ), ((int) (i) )));
					if (( item != null ))
					{
						lorvinor.presenters.popup.agegate.YearPresenter presenter = ((lorvinor.presenters.popup.agegate.YearPresenter) (item) );
						presenter.view.ageList_Regular();
						if (( presenter.year.age == age ))
						{
							presenter.view.ageList_Selected();
						}
						else if (( presenter.year.age == 0 ))
						{
							presenter.view.ageList_Empty();
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Snaps to the nearest whole column with the same rounding as onTableScroll but without
		/// the +1, clamped to 0..99 so the snapped cell is always an age from 1 to 100; e.g. width
		/// 80 and last X 250 give index 3, offset 240, age 4.
		/// </summary>
		public virtual void onScrollFinish()
		{
			int age = ((int) ((global::haxe.lang.Runtime.toDouble(this._lastPosition) + (((float) (this._table.DefaultColumnWidth) ) / 2.0)) / this._table.DefaultColumnWidth ) );
			if (( age > 99 ))
			{
				age = ((int) (99) );
			}
			else if (( age < 0 ))
			{
				age = ((int) (0) );
			}
			else
			{
				age = ((int) (age) );
			}
			
			momo.widgets.TableNodeWithItemAccess table = this._table;
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (table) ).ContentOffset = new Evtero.Vector2D(((float) (( this._table.DefaultColumnWidth * age )) ), ((float) (0) ));
		}
		
		
		/// <summary>
		/// Disposes the scroll behaviour and removes the countdown, ScrollFinished and Scroll
		/// handlers added in onInit and initTable.
		/// </summary>
		public virtual void Dispose()
		{
			if (( this._scrollBehaviour != null ))
			{
				this._scrollBehaviour.dispose();
			}
			
			this._countDownTimer.onCountDownFinished.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTimerCountdownFinished"), 1433227325)) ));
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinish);
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll -= new System.Action<Evtero.Vector2D>(this.onTableScroll);
		}
		
		
		/// <summary>
		/// Blocks input on Play and shows the disabled button and default gate state; used by
		/// onInit and showWaiting.
		/// </summary>
		public virtual void reset()
		{
			((Evtero.Scene.V3.AbstractNode) (((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).btnPlay) ).BlockEvents = true;
			((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).btnPlay_Dis();
			((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).ageGate_Default();
		}
		
		
		/// <summary>
		/// Does nothing until a selection has been made, so Play is enabled no earlier than the
		/// first age change.
		/// </summary>
		public virtual void initView()
		{
			if (this._selectionChanged)
			{
				((Evtero.Scene.V3.AbstractNode) (((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).btnPlay) ).BlockEvents = false;
				((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).btnPlay_Up();
				((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).ageGate_Default();
			}
			
		}
		
		/// <summary>
		/// Disables Play, shows the waiting state, loads the remaining seconds and starts counting;
		/// the end of the count fires timerFinished.
		/// </summary>
		public virtual void showWaiting(double secondsLeft)
		{
			this.reset();
			((heat.views.common.commonPopups.SceneAgeGateView) (this.popup.view) ).ageGate_Waiting();
			this._countDownTimer.set_currentTime(secondsLeft);
			this._countDownTimer.isCounting = true;
		}
		
		
		/// <summary>
		/// Uses the same formula and 1..100 clamp as onTableScroll on _lastPosition, so the emitted
		/// age matches the highlighted cell.
		/// </summary>
		public virtual void onPlayClicked()
		{
			int age = ((int) ((global::haxe.lang.Runtime.toDouble((global::haxe.lang.Runtime.plus(this._lastPosition, (this._table.DefaultColumnWidth / 2.0)))) / this._table.DefaultColumnWidth )) ) + 1;
			if (( age > 100 ))
			{
				age = ((int) (100) );
			}
			else if (( age < 1 ))
			{
				age = ((int) (1) );
			}
			else
			{
				age = ((int) (age) );
			}
			
			this.playClicked.emit(age);
		}
		
		
		/// <summary>
		/// Relays the countdown's end to listeners of timerFinished.
		/// </summary>
		public virtual void onTimerCountdownFinished()
		{
			this.timerFinished.emit();
		}
		
		
	}
}
