/*
 * Drives a two-page slot paytable overlay. SlotGamePaytableModel holds the open/close state and
 * the current page, and SlotGamePaytablePresenter turns each state change into view animations.
 * Closing is requested through the back-to-game button (onClosePaytable), and the model reports
 * back through paytableStateChanged, which the presenter handles in onPaytableStateChange. Each
 * animated step is queued on an ActionPlayer as play, wait, finish; the wait ends when the view
 * raises a named param event that onViewParamEvent turns into one of three signals. initWithView
 * must run before any click or state change, Dispose undoes its wiring, and the small Function
 * classes are the finish steps.
 */
using haxe.lang;
using heat.views.ext.slotMachine.paytableV2;
using hxautofac;
using momo;
using momo.ext.actions;
using momo.signals;
using momo.system;
using Evtero.Actions;
using Evtero.Components;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using evtero.ext.scene;
using lorvinor;
using lorvinor.gametable.slotMachine.paytable.models;
using lorvinor.presenters;
using lorvinor.sound;
using lorvinor.utils;
using System;
namespace lorvinor.gametable.slotMachine.paytable.views
{
	/// <summary>
	/// Presenter for ScenePaytableView. Besides the three completion signals, all of its state is
	/// the wiring that initWithView creates.
	/// </summary>
	public class SlotGamePaytablePresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject
	{
		public SlotGamePaytablePresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGamePaytablePresenter(global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel model, global::lorvinor.sound.SoundController soundController)
		{
			global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter.__hx_ctor_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter(this, model, soundController);
		}
		
		
		/// <summary>
		/// The three signals are created here rather than in initWithView, so they exist before the
		/// event filter can emit them. Only the POPUP generic sound set is fetched, and it is used
		/// for the buttons.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter(global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter __hx_this, global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel model, global::lorvinor.sound.SoundController soundController)
		{
			__hx_this._onHideAnimationEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._onShowAnimationEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._onPageTransitionEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._model = model;
			__hx_this._genericSounds = soundController.getGenericSound(@"POPUP");
		}
		
		
		public global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView view;
		
		/// <summary>
		/// Emitted when the view reports page1Shown or page2Shown; it ends the wait step of both
		/// onNextClicked and onBackClicked.
		/// </summary>
		public global::momo.signals.SignalBase0 _onPageTransitionEnded;
		
		/// <summary>
		/// Emitted on paytableShown; it ends the wait of the Opening sequence.
		/// </summary>
		public global::momo.signals.SignalBase0 _onShowAnimationEnded;
		
		/// <summary>
		/// Emitted on paytableClosed; it ends the wait of the Closing sequence.
		/// </summary>
		public global::momo.signals.SignalBase0 _onHideAnimationEnded;
		
		public global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel _model;
		
		public global::lorvinor.sound.GenericSoundsPresenter _genericSounds;
		
		/// <summary>
		/// Overlay sized to the view's bounding rectangle. It is shown by the Opening finish step
		/// and hidden by the Closing finish step or by a Closed state.
		/// </summary>
		public global::evtero.ext.scene.FadeSceneObject _fade;
		
		/// <summary>
		/// Runs the queued three-step sequences and is driven from view.FramePulse; it is null
		/// after Dispose.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		
		/// <summary>
		/// Attached to view.paytable so that named events from its animations reach
		/// onViewParamEvent.
		/// </summary>
		public global::momo.system.ParamEventFilter _eventFilter;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView);
		}
		
		
		/// <summary>
		/// Untyped entry point. A non-ScenePaytableView argument makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual void initWithView(object view)
		{
			this.initWithView(( (global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView) (view) ));
		}
		
		
		/// <summary>
		/// Wires, in order, the action player, the model listener, the button handlers, the fade
		/// overlay, the param-event filter and the button sounds, then fills the page texts. It
		/// must run once before any click or state change, because those paths dereference view,
		/// _actionPlayer and _fade.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView view)
		{
			this.view = view;
			// Every sequence pushed later runs on this player, so none can run before this line.
			this._actionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
			// From here on, each model state change calls onPaytableStateChange; Dispose removes
			// the listener with an equal closure.
			this._model.paytableStateChanged.add(new global::haxe.lang.Closure(this, "onPaytableStateChange", 691012732));
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode backToGameButton = view.btnBackToGame;
			backToGameButton.Clicked += new global::System.Action(this.onBackButtonClicked);
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode nextButton = view.btnNext;
			nextButton.Clicked += new global::System.Action(this.onNextClicked);
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode backButton = view.btnBack;
			backButton.Clicked += new global::System.Action(this.onBackClicked);
			// The fade becomes a child of the view, covers the view's bounds as read now, and
			// stays hidden until a show sequence finishes.
			this._fade = new global::evtero.ext.scene.FadeSceneObject(((global::Evtero.Components.GameComponent) (view) ).Game, ((double) (0) ));
			this._fade.set_fadeRectangle(global::Evtero.Rectangle.ToRectangleF(((global::Evtero.Scene.V3.AbstractNode) (view) ).BoundingRect));
			this._fade.DrawOrder = -1;
			((global::Evtero.Components.GameComponent) (this._fade) ).Visible = false;
			((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._fade) ));
			// Animation end events are listened for on view.paytable, and onViewParamEvent maps
			// their names to signals.
			this._eventFilter = new global::momo.system.ParamEventFilter();
			this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(this, "onViewParamEvent", 415739025));
			((global::Evtero.Scene.V3.ContainerNode) (view.paytable) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			// Button sounds are attached across the whole view, and Dispose detaches them with
			// disposeButtonsSound.
			this._genericSounds.initButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (view) ), null);
			// Texts are filled once here from the model, so rawPaytable and jackpotMultipliers
			// must already be set.
			this.update();
		}
		
		
		/// <summary>
		/// Maps view event names to signals. Both page events end the same wait, because only one
		/// page transition runs at a time while the buttons are disabled. Unknown names match no
		/// case and do nothing.
		/// </summary>
		public virtual void onViewParamEvent(string eventName)
		{
			switch (eventName)
			{
				case (@"page1Shown"):
				{
					this._onPageTransitionEnded.emit();
					break;
				}
				
				
				case (@"page2Shown"):
				{
					this._onPageTransitionEnded.emit();
					break;
				}
				
				
				case (@"paytableClosed"):
				{
					this._onHideAnimationEnded.emit();
					break;
				}
				
				
				case (@"paytableShown"):
				{
					this._onShowAnimationEnded.emit();
					break;
				}
				
				
			}
		}
		
		
		/// <summary>
		/// Re-enables all three buttons. The finish steps of page transitions and of the Opening
		/// sequence call it.
		/// </summary>
		public virtual void enableButtons()
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode backToGameButton = this.view.btnBackToGame;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (backToGameButton) ).Disabled = false;
			global::Evtero.Scene.V3.Widgets.ButtonNode nextButton = this.view.btnNext;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (nextButton) ).Disabled = false;
			global::Evtero.Scene.V3.Widgets.ButtonNode backButton = this.view.btnBack;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (backButton) ).Disabled = false;
		}
		
		
		/// <summary>
		/// Disables all three buttons so that no second transition or close can start while a
		/// sequence runs. Page transitions and both closing paths call it.
		/// </summary>
		public virtual void disableButtons()
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode backToGameButton = this.view.btnBackToGame;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (backToGameButton) ).Disabled = true;
			global::Evtero.Scene.V3.Widgets.ButtonNode nextButton = this.view.btnNext;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (nextButton) ).Disabled = true;
			global::Evtero.Scene.V3.Widgets.ButtonNode backButton = this.view.btnBack;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (backButton) ).Disabled = true;
		}
		
		
		/// <summary>
		/// Queues Page1ToPage2, waits for the next page-shown signal, then re-enables the buttons
		/// and records the Paytable page. The model's page changes only after the animation ends,
		/// so a hide started mid-transition still hides the page the model last recorded.
		/// </summary>
		public virtual void onNextClicked()
		{
			global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis = this;
			this.disableButtons();
			global::Evtero.Actions.FuncAction playTransition = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "paytable_Page1ToPage2", 1786264127));
			object onceOnly = null;
			// The wait is handed the addOnce of _onPageTransitionEnded, which ties it to the next
			// page1Shown or page2Shown event.
			global::momo.ext.actions.WaitAction waitTransition = new global::momo.ext.actions.WaitAction(onceOnly = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._onPageTransitionEnded, "addOnce", 99598402)) )}, new int[]{}, new double[]{}));
			global::Evtero.Actions.FuncAction finishTransition = global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter_onNextClicked_101__Fun(_gthis));
			// The order matters. If the finish step ran before the wait, the buttons would come
			// back and the page would be recorded before the animation ends.
			this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{playTransition, waitTransition, finishTransition})), null);
		}
		
		
		/// <summary>
		/// Mirror of onNextClicked. It plays Page2ToPage1 and finishes by recording the Jackpot
		/// page, which the view shows as page 1.
		/// </summary>
		public virtual void onBackClicked()
		{
			global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis = this;
			this.disableButtons();
			global::Evtero.Actions.FuncAction playTransition = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "paytable_Page2ToPage1", 598387805));
			object onceOnly = null;
			global::momo.ext.actions.WaitAction waitTransition = new global::momo.ext.actions.WaitAction(onceOnly = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._onPageTransitionEnded, "addOnce", 99598402)) )}, new int[]{}, new double[]{}));
			global::Evtero.Actions.FuncAction finishTransition = global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter_onBackClicked_113__Fun(_gthis));
			this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{playTransition, waitTransition, finishTransition})), null);
		}
		
		
		/// <summary>
		/// Only asks the model to close. The hide animation starts when the model's state change
		/// comes back through onPaytableStateChange.
		/// </summary>
		public virtual void onBackButtonClicked()
		{
			this._model.onClosePaytable();
		}
		
		
		/// <summary>
		/// Reacts to the model's new state by index: 3 (Closed) clears at once, 2 (Closing)
		/// animates out and 0 (Opening) animates in. Index 1 (Opened) and any other index do
		/// nothing.
		/// </summary>
		public virtual void onPaytableStateChange()
		{
			global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis = this;
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState state = this._model.paytableState;
			switch (state.index)
			{
				// Closed: there is no animation. The fade is hidden and the view is emptied
				// straight away; the model enters this state only through onCloseSlotMachine.
				case (3):
				{
					this.disableButtons();
					((global::Evtero.Components.GameComponent) (this._fade) ).Visible = false;
					// paytable_Empty runs at once, without waiting on any signal.
					this.view.paytable_Empty();
					break;
				}
				
				
				// Closing: hides the page the model currently holds, waits for paytableClosed,
				// then hides the fade and resets the model to the Jackpot page so the next opening
				// starts there.
				case (2):
				{
					this.disableButtons();
					global::Evtero.Actions.FuncAction hideAnimation = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "playHideAnimation", 20147022));
					object onceOnly = null;
					global::momo.ext.actions.WaitAction waitHide = new global::momo.ext.actions.WaitAction(onceOnly = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._onHideAnimationEnded, "addOnce", 99598402)) )}, new int[]{}, new double[]{}));
					global::Evtero.Actions.FuncAction onHidden = global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter_onPaytableStateChange_140__Fun(_gthis));
					// The buttons stay disabled after closing; only a later Opening sequence
					// enables them again.
					this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{hideAnimation, waitHide, onHidden})), null);
					break;
				}
				
				
				// Opening: the buttons are not touched at the start, and the finish step enables
				// them and shows the fade once paytableShown arrives.
				case (0):
				{
					global::Evtero.Actions.FuncAction showAnimation = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "paytable_ShowPaytable", 1355162972));
					object onceOnly1 = null;
					global::momo.ext.actions.WaitAction waitShow = new global::momo.ext.actions.WaitAction(onceOnly1 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._onShowAnimationEnded, "addOnce", 99598402)) )}, new int[]{}, new double[]{}));
					global::Evtero.Actions.FuncAction onShown = global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter_onPaytableStateChange_130__Fun(_gthis));
					this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{showAnimation, waitShow, onShown})), null);
					break;
				}
				
				
			}
		}
		
		
		public virtual void playShowAnimation()
		{
			this.view.paytable_ShowPaytable();
		}
		
		
		/// <summary>
		/// Picks the hide clip from the model's page: Jackpot (index 0) is page 1 and Paytable
		/// (index 1) is page 2. Any other index hides nothing.
		/// </summary>
		public virtual void playHideAnimation()
		{
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage page = this._model.get_currentPage();
			switch (page.index)
			{
				case (0):
				{
					this.view.paytable_HidePage1();
					break;
				}
				
				
				case (1):
				{
					this.view.paytable_HidePage2();
					break;
				}
				
				
			}
		}
		
		
		/// <summary>
		/// Refills both pages from the model, the symbol prizes first and then the jackpot
		/// multipliers.
		/// </summary>
		public virtual void update()
		{
			this.fillPaytablePage();
			this.fillJackpotPage();
		}
		
		
		/// <summary>
		/// Expects rawPaytable to hold at least 10 entries, each a SlotPaytableItemInfo. Fewer
		/// entries, or another element type, makes this loop fail for that symbol.
		/// </summary>
		public virtual void fillPaytablePage()
		{
			{
				int _g = 0;
				while (( _g < 10 ))
				{
					int symbolIndex = _g++;
					// Symbols are numbered from 0 in the text ids, so the ids match symbolIndex.
					this.fillPayValues(symbolIndex, ( (global::lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo) (this._model.rawPaytable[symbolIndex]) ).prizes);
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes one text per prize. For prize position index, the node id is txtIcon, then
		/// symbolIndex, an underscore and index+1. For example, symbolIndex 3 with values [0, 5,
		/// 20] hides txtIcon3_1, sets txtIcon3_2 to 2•5 and sets txtIcon3_3 to 3•20.
		/// </summary>
		public virtual void fillPayValues(int symbolIndex, global::Array<int> values)
		{
			{
				int _g1 = 0;
				int _g = values.length;
				while (( _g1 < _g ))
				{
					int index = _g1++;
					int value = values[index];
					int number = ( index + 1 );
					string textId = ( ( ( @"txtIcon" + global::haxe.lang.Runtime.toString(( symbolIndex )) ) + (@"_") ) + global::haxe.lang.Runtime.toString(( number )) );
					global::Evtero.Scene.V3.BitmapTextNode txtNum = this.view.paytable.FindById<global::Evtero.Scene.V3.BitmapTextNode>(textId);
					// A missing node is skipped, so a prizes array longer than the layout's text
					// slots does not fail.
					if (( txtNum != default(global::Evtero.Scene.V3.BitmapTextNode) ))
					{
						((global::Evtero.Components.GameComponent) (txtNum) ).Visible = ( value != 0 );
						// A zero prize hides its slot and leaves the old text in place; only
						// non-zero prizes are rewritten.
						if (( value != 0 ))
						{
							string strValue = global::haxe.lang.Runtime.toString(value);
							( (global::Evtero.Text.FormattedTextLine) ((object) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (txtNum) ).FormattedTextLine)) ).Text = ( ( ( @"" + global::haxe.lang.Runtime.toString(( number )) ) + (@"•") ) + strValue );
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Needs at least two jackpotMultipliers. The first goes to txtMultiplierWin1 and the
		/// second to txtMultiplierWin2, each converted with Std.string.
		/// </summary>
		public virtual void fillJackpotPage()
		{
			( (global::Evtero.Text.FormattedTextLine) ((object) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtMultiplierWin1) ).FormattedTextLine)) ).Text = global::Std.@string(this._model.jackpotMultipliers[0]);
			( (global::Evtero.Text.FormattedTextLine) ((object) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtMultiplierWin2) ).FormattedTextLine)) ).Text = global::Std.@string(this._model.jackpotMultipliers[1]);
		}
		
		
		/// <summary>
		/// Undoes initWithView: the model listener, the button handlers, the button sounds, the
		/// fade overlay, the queued actions and the param-event filter. It assumes initWithView
		/// ran, because view and _fade are used without checks.
		/// </summary>
		public virtual void Dispose()
		{
			// Removal passes a new Closure with the same target, name and hash as the one added in
			// initWithView.
			this._model.paytableStateChanged.remove(new global::haxe.lang.Closure(this, "onPaytableStateChange", 691012732));
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode backToGameButton = this.view.btnBackToGame;
			backToGameButton.Clicked -= new global::System.Action(this.onBackButtonClicked);
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode nextButton = this.view.btnNext;
			nextButton.Clicked -= new global::System.Action(this.onNextClicked);
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode backButton = this.view.btnBack;
			backButton.Clicked -= new global::System.Action(this.onBackClicked);
			this._genericSounds.disposeButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (this.view) ));
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._fade) ), ((global::Evtero.Components.ComponentRemoveMode) (1) ));
			((global::Evtero.Components.GameComponent) (this._fade) ).Dispose();
			// The player and the filter are cleared and set to null, so these two blocks are
			// skipped if Dispose runs again.
			if (( this._actionPlayer != default(global::lorvinor.utils.ActionPlayer) ))
			{
				this._actionPlayer.clear();
				this._actionPlayer = default(global::lorvinor.utils.ActionPlayer);
			}
			
			if (( this._eventFilter != default(global::momo.system.ParamEventFilter) ))
			{
				((global::Evtero.Scene.V3.ContainerNode) (this.view.paytable) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
				this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onViewParamEvent", 415739025));
				this._eventFilter = default(global::momo.system.ParamEventFilter);
			}
			
		}
		
		
		/// <summary>
		/// Dynamic write by name hash. Each case casts the value to the field's type, so a value of
		/// the wrong type throws; unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1313813093:
				{
					this.view = ( (global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView) (value) );
					return value;
				}
				
				
				case 1239231736:
				{
					this._onPageTransitionEnded = ( (global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1931307025:
				{
					this._onShowAnimationEnded = ( (global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 587396758:
				{
					this._onHideAnimationEnded = ( (global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 138373866:
				{
					this._model = ( (global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel) (value) );
					return value;
				}
				
				
				case 1560259196:
				{
					this._genericSounds = ( (global::lorvinor.sound.GenericSoundsPresenter) (value) );
					return value;
				}
				
				
				case 1992741211:
				{
					this._fade = ( (global::evtero.ext.scene.FadeSceneObject) (value) );
					return value;
				}
				
				
				case 1612896918:
				{
					this._actionPlayer = ( (global::lorvinor.utils.ActionPlayer) (value) );
					return value;
				}
				
				
				case 1049368947:
				{
					this._eventFilter = ( (global::momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a bound Closure, and field hashes return the field's current value.
		/// Unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 415739025:
				{
					return new global::haxe.lang.Closure(this, "onViewParamEvent", 415739025);
				}
				
				
				case 1551954430:
				{
					return new global::haxe.lang.Closure(this, "enableButtons", 1551954430);
				}
				
				
				case 1207213369:
				{
					return new global::haxe.lang.Closure(this, "disableButtons", 1207213369);
				}
				
				
				case 861932309:
				{
					return new global::haxe.lang.Closure(this, "onNextClicked", 861932309);
				}
				
				
				case 1463125089:
				{
					return new global::haxe.lang.Closure(this, "onBackClicked", 1463125089);
				}
				
				
				case 804541455:
				{
					return new global::haxe.lang.Closure(this, "onBackButtonClicked", 804541455);
				}
				
				
				case 691012732:
				{
					return new global::haxe.lang.Closure(this, "onPaytableStateChange", 691012732);
				}
				
				
				case 1300523955:
				{
					return new global::haxe.lang.Closure(this, "playShowAnimation", 1300523955);
				}
				
				
				case 20147022:
				{
					return new global::haxe.lang.Closure(this, "playHideAnimation", 20147022);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 32207416:
				{
					return new global::haxe.lang.Closure(this, "fillPaytablePage", 32207416);
				}
				
				
				case 49573991:
				{
					return new global::haxe.lang.Closure(this, "fillPayValues", 49573991);
				}
				
				
				case 166401922:
				{
					return new global::haxe.lang.Closure(this, "fillJackpotPage", 166401922);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				case 1239231736:
				{
					return this._onPageTransitionEnded;
				}
				
				
				case 1931307025:
				{
					return this._onShowAnimationEnded;
				}
				
				
				case 587396758:
				{
					return this._onHideAnimationEnded;
				}
				
				
				case 138373866:
				{
					return this._model;
				}
				
				
				case 1560259196:
				{
					return this._genericSounds;
				}
				
				
				case 1992741211:
				{
					return this._fade;
				}
				
				
				case 1612896918:
				{
					return this._actionPlayer;
				}
				
				
				case 1049368947:
				{
					return this._eventFilter;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments from dynargs. Only getViewType returns a value and
		/// the other cases return null; fillPayValues converts its second argument to
		/// Array&lt;int&gt;.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1169282747:
				{
					this.initWithView(( (global::heat.views.ext.slotMachine.paytableV2.ScenePaytableView) (dynargs[0]) ));
					break;
				}
				
				
				case 415739025:
				{
					this.onViewParamEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1551954430:
				{
					this.enableButtons();
					break;
				}
				
				
				case 1207213369:
				{
					this.disableButtons();
					break;
				}
				
				
				case 861932309:
				{
					this.onNextClicked();
					break;
				}
				
				
				case 1463125089:
				{
					this.onBackClicked();
					break;
				}
				
				
				case 804541455:
				{
					this.onBackButtonClicked();
					break;
				}
				
				
				case 691012732:
				{
					this.onPaytableStateChange();
					break;
				}
				
				
				case 1300523955:
				{
					this.playShowAnimation();
					break;
				}
				
				
				case 20147022:
				{
					this.playHideAnimation();
					break;
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 32207416:
				{
					this.fillPaytablePage();
					break;
				}
				
				
				case 49573991:
				{
					this.fillPayValues(( (int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ( (global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (dynargs[1]) ))) ));
					break;
				}
				
				
				case 166401922:
				{
					this.fillJackpotPage();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names first, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push(@"_eventFilter");
			baseArr.push(@"_actionPlayer");
			baseArr.push(@"_fade");
			baseArr.push(@"_genericSounds");
			baseArr.push(@"_model");
			baseArr.push(@"_onHideAnimationEnded");
			baseArr.push(@"_onShowAnimationEnded");
			baseArr.push(@"_onPageTransitionEnded");
			baseArr.push(@"view");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace lorvinor.gametable.slotMachine.paytable.views {
	/// <summary>
	/// Finish step of onNextClicked: turns the buttons back on and sets the model page to Paytable.
	/// </summary>
	public class SlotGamePaytablePresenter_onNextClicked_101__Fun : global::haxe.lang.Function
	{
		public SlotGamePaytablePresenter_onNextClicked_101__Fun(global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.enableButtons();
			this._gthis._model.switchPage(global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage.Paytable);
			return default(object);
		}
		
		
		public global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis;
		
	}
	
	
}


namespace lorvinor.gametable.slotMachine.paytable.views {
	/// <summary>
	/// Finish step of onBackClicked: turns the buttons back on and sets the model page to Jackpot.
	/// </summary>
	public class SlotGamePaytablePresenter_onBackClicked_113__Fun : global::haxe.lang.Function
	{
		public SlotGamePaytablePresenter_onBackClicked_113__Fun(global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.enableButtons();
			this._gthis._model.switchPage(global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage.Jackpot);
			return default(object);
		}
		
		
		public global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis;
		
	}
	
	
}


namespace lorvinor.gametable.slotMachine.paytable.views {
	/// <summary>
	/// Finish step of the Opening sequence: shows the fade and enables the buttons once
	/// paytableShown has arrived.
	/// </summary>
	public class SlotGamePaytablePresenter_onPaytableStateChange_130__Fun : global::haxe.lang.Function
	{
		public SlotGamePaytablePresenter_onPaytableStateChange_130__Fun(global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			((global::Evtero.Components.GameComponent) (this._gthis._fade) ).Visible = true;
			this._gthis.enableButtons();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis;
		
	}
	
	
}


namespace lorvinor.gametable.slotMachine.paytable.views {
	/// <summary>
	/// Finish step of the Closing sequence: after paytableClosed, hides the fade and resets the
	/// model page to Jackpot.
	/// </summary>
	public class SlotGamePaytablePresenter_onPaytableStateChange_140__Fun : global::haxe.lang.Function
	{
		public SlotGamePaytablePresenter_onPaytableStateChange_140__Fun(global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			((global::Evtero.Components.GameComponent) (this._gthis._fade) ).Visible = false;
			this._gthis._model.reset();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter _gthis;
		
	}
	
	
}


namespace lorvinor.gametable.slotMachine.paytable.models
{
	/// <summary>
	/// Paytable state by index: 0 Opening, 1 Opened, 2 Closing, 3 Closed. The presenter and the
	/// model switch on these indices, so reordering the constants changes their behaviour.
	/// </summary>
	public class SlotGamePaytableState : global::haxe.lang.Enum
	{
		
		public SlotGamePaytableState(int index)
			: base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Opening", "Opened", "Closing", "Closed"};
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState Opening = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState(0);
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState Opened = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState(1);
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState Closing = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState(2);
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState Closed = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState(3);
		
		/// <summary>
		/// An index outside 0 to 3 throws, because it indexes __hx_constructs directly.
		/// </summary>
		public override string getTag()
		{
			return SlotGamePaytableState.__hx_constructs[this.index];
		}
		
	}

}


namespace lorvinor.gametable.slotMachine.paytable.models
{
	/// <summary>
	/// Holds the paytable data, the open/close state and the current page, and reports state
	/// changes through paytableStateChanged. It also closes itself when the slot machine container
	/// reports state index 3.
	/// </summary>
	public class SlotGamePaytableModel : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable
	{
		public SlotGamePaytableModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGamePaytableModel(global::Array<object> paytable, global::Array<double> jackpotMutipliers, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel slotMachineModel)
		{
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel.__hx_ctor_pf_gametable_slotMachine_paytable_models_SlotGamePaytableModel(this, paytable, jackpotMutipliers, slotMachineModel);
		}
		
		
		/// <summary>
		/// Starts Closed on the Jackpot page. The container's containerStateChanged signal is
		/// looked up by name, so the model passed in must expose that field; Dispose uses the same
		/// lookup to unsubscribe.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_paytable_models_SlotGamePaytableModel(global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableModel __hx_this, global::Array<object> paytable, global::Array<double> jackpotMutipliers, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel slotMachineModel)
		{
			__hx_this.currentPage = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage.Jackpot;
			__hx_this.paytableState = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState.Closed;
			__hx_this.paytableStateChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			// Both data arrays are kept by reference as passed.
			__hx_this.rawPaytable = paytable;
			__hx_this.jackpotMultipliers = jackpotMutipliers;
			__hx_this._slotMachineModel = slotMachineModel;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(__hx_this._slotMachineModel, "containerStateChanged", 564647364, true)) ).add(new global::haxe.lang.Closure(__hx_this, "onContainerStateChanged", 1541670437));
		}
		
		
		public global::momo.signals.SignalBase0 paytableStateChanged;
		
		public global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState paytableState;
		
		public global::Array<object> rawPaytable;
		
		public global::Array<double> jackpotMultipliers;
		
		public global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage currentPage;
		
		public global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel _slotMachineModel;
		
		/// <summary>
		/// Returns the page to Jackpot without changing state or emitting, so the next opening
		/// starts on the Jackpot page.
		/// </summary>
		public virtual void reset()
		{
			this.currentPage = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage.Jackpot;
		}
		
		
		public virtual global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage get_currentPage()
		{
			return this.currentPage;
		}
		
		
		public virtual void switchPage(global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage page)
		{
			this.currentPage = page;
		}
		
		
		/// <summary>
		/// Closes the paytable at once when the container's state index is 3; any other state is
		/// ignored.
		/// </summary>
		public virtual void onContainerStateChanged()
		{
			global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState containerState = ( (global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState) (global::haxe.lang.Runtime.getField(this._slotMachineModel, "containerState", 894420240, true)) );
			if (( containerState.index == 3 ))
			{
				this.onCloseSlotMachine();
			}
			
		}
		
		
		/// <summary>
		/// Ignores a repeat while Opening. From any other state, including Opened, it moves to
		/// Opening and emits.
		/// </summary>
		public virtual void onOpenPaytable()
		{
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState state = this.paytableState;
			if (( state.index == 0 ))
			{
				return;
			}
			
			this.paytableState = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState.Opening;
			this.paytableStateChanged.emit();
		}
		
		
		/// <summary>
		/// Ignores a repeat while Closed. Otherwise it sets Closed and emits before reset, so
		/// listeners run while currentPage still holds the old page.
		/// </summary>
		public virtual void onCloseSlotMachine()
		{
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState state = this.paytableState;
			if (( state.index == 3 ))
			{
				return;
			}
			
			this.paytableState = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState.Closed;
			this.paytableStateChanged.emit();
			this.reset();
		}
		
		
		/// <summary>
		/// Ignores a repeat while Closing. From any other state, including Closed, it moves to
		/// Closing and emits, and the presenter then runs the hide sequence.
		/// </summary>
		public virtual void onClosePaytable()
		{
			global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState state = this.paytableState;
			if (( state.index == 2 ))
			{
				return;
			}
			
			this.paytableState = global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState.Closing;
			this.paytableStateChanged.emit();
		}
		
		
		/// <summary>
		/// Unsubscribes from the container with a Closure equal to the one added in the
		/// constructor.
		/// </summary>
		public virtual void Dispose()
		{
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._slotMachineModel, "containerStateChanged", 564647364, true)) ).remove(new global::haxe.lang.Closure(this, "onContainerStateChanged", 1541670437));
		}
		
		
		/// <summary>
		/// Array fields are converted with __hx_cast when set dynamically; the other cases cast
		/// directly.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 48476968:
				{
					this.currentPage = ( (global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage) (value) );
					return value;
				}
				
				
				case 1893288991:
				{
					this._slotMachineModel = ( (global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (value) );
					return value;
				}
				
				
				case 377223580:
				{
					this.jackpotMultipliers = ( (global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1525876654:
				{
					this.rawPaytable = ( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1337548427:
				{
					this.paytableState = ( (global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytableState) (value) );
					return value;
				}
				
				
				case 936391081:
				{
					this.paytableStateChanged = ( (global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// currentPage is read through get_currentPage only when handleProperties is true; both
		/// paths read the same field.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1765956195:
				{
					return new global::haxe.lang.Closure(this, "switchPage", 1765956195);
				}
				
				
				case 1137011391:
				{
					return new global::haxe.lang.Closure(this, "get_currentPage", 1137011391);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1179779295:
				{
					return new global::haxe.lang.Closure(this, "onClosePaytable", 1179779295);
				}
				
				
				case 1113372560:
				{
					return new global::haxe.lang.Closure(this, "onCloseSlotMachine", 1113372560);
				}
				
				
				case 466831183:
				{
					return new global::haxe.lang.Closure(this, "onOpenPaytable", 466831183);
				}
				
				
				case 1541670437:
				{
					return new global::haxe.lang.Closure(this, "onContainerStateChanged", 1541670437);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1893288991:
				{
					return this._slotMachineModel;
				}
				
				
				case 48476968:
				{
					if (handleProperties)
					{
						return this.get_currentPage();
					}
					else
					{
						return this.currentPage;
					}
					
				}
				
				
				case 1337548427:
				{
					return this.paytableState;
				}
				
				
				case 1525876654:
				{
					return this.rawPaytable;
				}
				
				
				case 377223580:
				{
					return this.jackpotMultipliers;
				}
				
				
				case 936391081:
				{
					return this.paytableStateChanged;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// get_currentPage is the only method in this switch that returns a value; the others
		/// return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1765956195:
				{
					this.switchPage(((global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage) (dynargs[0])));
					break;
				}
				
				
				case 1137011391:
				{
					return this.get_currentPage();
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 1179779295:
				{
					this.onClosePaytable();
					break;
				}
				
				
				case 1113372560:
				{
					this.onCloseSlotMachine();
					break;
				}
				
				
				case 466831183:
				{
					this.onOpenPaytable();
					break;
				}
				
				
				case 1541670437:
				{
					this.onContainerStateChanged();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push(@"_slotMachineModel");
			baseArr.push(@"currentPage");
			baseArr.push(@"jackpotMultipliers");
			baseArr.push(@"rawPaytable");
			baseArr.push(@"paytableState");
			baseArr.push(@"paytableStateChanged");
			base.__hx_getFields(baseArr);
		}
		
	}

}


namespace lorvinor.gametable.slotMachine.paytable.models
{
	/// <summary>
	/// Page by index: 0 is Jackpot, which the view shows as page 1, and 1 is Paytable, which the
	/// view shows as page 2.
	/// </summary>
	public class SlotGamePaytablePage : global::haxe.lang.Enum
	{
		
		public SlotGamePaytablePage(int index)
			: base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Jackpot", "Paytable"};
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage Jackpot = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage(0);
		
		public static readonly global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage Paytable = new global::lorvinor.gametable.slotMachine.paytable.models.SlotGamePaytablePage(1);
		
		public override string getTag()
		{
			return SlotGamePaytablePage.__hx_constructs[this.index];
		}
		
	}

}
