/*
 * Drives a slider for choosing a raise amount over an ordered list of values, layered on
 * SlideBarControl. The base class supplies `_model`, `_scaleBar`, `_container` and
 * `_scrollButton`. Values change in three ways: dragging (`valueChanged`), plus/minus steps, or up
 * to three fast-raise buttons plus an all-in button. Every path except dragging goes through
 * `selectRaiseValue`, which animates the bar by index. Each path records which option was last
 * used. `onConfirmButtonClicked` sends that to analytics with the chosen value and emits
 * `raiseValueConfirmed`. Scene events start a chain that reveals the fast-raise buttons one at a
 * time.
 */
using System;
using haxe.ds;
using haxe.lang;
using momo.ext;
using momo.signals;
using momo.system;
using lorvinor.controllers.analytics;
using lorvinor.data.dto;
using lorvinor.formatting.gametable;
using lorvinor.log;
using lorvinor.sound;
using lorvinor.utils;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Text;
using heat.views.lobby.sounds;
namespace lorvinor.presenters
{
	/// <summary>
	/// Button states are driven by sending named events to each node's state machine, so every
	/// state string used here must exist in the scene's state definitions.
	/// </summary>
	public class RaiseBarControl : SlideBarControl
	{
		static RaiseBarControl()
		{
			// Fractions of the value list at which the three scale labels are placed; the three
			// label loops index this array with 0–2.
			RaiseBarControl.INTERMIDIATE_VALUES = new Array<double>(new double[]{0.21, 0.57, 0.95});
			// Time for the animator to travel the whole index range; shorter moves get a
			// proportional share in `selectRaiseValue`.
			RaiseBarControl.ALL_IN_ANIM_DURATION = 350;
		}
		
		public static Array<double> INTERMIDIATE_VALUES;
		
		public static int ALL_IN_ANIM_DURATION;
		
		/// <summary>
		/// `_scaleBar` and `_container` are read here, so the base constructor must have assigned
		/// them. `initFastRaiseLabels` runs last because it appends a model for `_allInButton`,
		/// which must already be looked up.
		/// </summary>
		public RaiseBarControl(Evtero.Scene.V3.ControlNode rootNode, SoundsGameView gameSounds, lorvinor.formatting.gametable.IGameTableFormatter formatter, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(rootNode)
		{
			this.hiddenWhileEditing = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
			this.raiseValueConfirmed = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
			// The default option name and id that `saveLastAction` also restores when it gets no
			// arguments.
			this._lastUsedOptionName = "Confirm";
			this._lastUsedOptionId = 0;
			this._disposeActions = new Array<object>(new object[]{});
			this._gameSounds = gameSounds;
			this._formatter = formatter;
			this._analyticsTracker = analyticsTracker;
			this._scaleLabels = new Array<object>(new object[]{});
			{
				// Finds the nodes "label1", "label2" and "label3", in that order, so
				// `_scaleLabels[i]` pairs with `INTERMIDIATE_VALUES[i]`.
				int labelCounter = 0;
				while (( labelCounter < 3 )){
					int i = labelCounter++;
					BitmapTextNode label = rootNode.FindById<BitmapTextNode>(( "label" + Runtime.toString(( i + 1 )) ));
					this._scaleLabels.push(label);
				}
			}
			this._raiseAmount = rootNode.FindById<ControlNode>("riseAmount");
			this._raiseAmountTxt = this._raiseAmount.FindById<BitmapTextNode>("txtRiseAmount");
			// The plus and minus buttons sit inside the scale bar, not under the root node.
			this._plusButton = this._scaleBar.FindById<ButtonNode>("btnPlus");
			this._minusButton = this._scaleBar.FindById<ButtonNode>("btnMinus");
			this._confirmButton = rootNode.FindById<ButtonNode>("btnConfirm");
			this._raiseAmountButton = rootNode.FindById<ButtonNode>("btnRaiseAmount");
			this._allInButton = rootNode.FindById<ButtonNode>("btnAllIn");
			this._confirmButton.Clicked += new System.Action(this.onConfirmButtonClicked);
			// The confirm button and the raise-amount button share one handler, so tapping the
			// amount display also confirms.
			this._raiseAmountButton.Clicked += new System.Action(this.onConfirmButtonClicked);
			this._allInButton.Clicked += new System.Action(this.onAllInButtonClicked);
			this._plusButton.Clicked += new System.Action(this.onPlusButtonClicked);
			this._minusButton.Clicked += new System.Action(this.onMinusButtonClicked);
			this._pointerFilter = new PointerEventFilter();
			this._eventFilter = new ParamEventFilter();
			// The scene can send "startDynamicRise" to begin revealing fast-raise buttons, and
			// each "showNextBtn" reveals the next one.
			this._eventFilter.addEventListener("startDynamicRise", new Closure(this, "onStartDynamicRaiseEvent", 393672106));
			this._eventFilter.addEventListener("showNextBtn", new Closure(this, "onShowNextButtonEvent", 1529423929));
			// Both filters are removed again in `dispose`; the pointer filter is kept as a field
			// only for that removal.
			this._container.EventFilters.Add(this._pointerFilter);
			this._container.EventFilters.Add(this._eventFilter);
			this.initFastRaiseLabels(rootNode);
		}
		
		
		/// <summary>
		/// Zero-argument functions registered through `doOnDispose`, run once by `dispose` in
		/// registration order.
		/// </summary>
		public Array<object> _disposeActions;
		
		public IGameTableFormatter _formatter;
		
		public IAnalyticsTracker _analyticsTracker;
		
		public int _lastUsedOptionId;
		
		public string _lastUsedOptionName;
		
		public Array<object> _scaleLabels;
		
		/// <summary>
		/// Progress-bar nodes "dynamicRise_1" to "dynamicRise_3"; their fill marks where each
		/// fast-raise option sits on the scale.
		/// </summary>
		public Array<object> _fastRaiseControls;
		
		/// <summary>
		/// Four models: slots 0–2 for the fast-raise buttons, slot 3 for the all-in button. Loops
		/// over this list treat all four alike.
		/// </summary>
		public Array<object> _fastRaiseModels;
		
		public ButtonNode _confirmButton;
		
		public ButtonNode _raiseAmountButton;
		
		public ButtonNode _plusButton;
		
		public ButtonNode _minusButton;
		
		public ButtonNode _allInButton;
		
		public ControlNode _raiseAmount;
		
		public BitmapTextNode _raiseAmountTxt;
		
		public ReversibleProgressAnimator _progressAnimator;
		
		public SoundsGameView _gameSounds;
		
		public PointerEventFilter _pointerFilter;
		
		public ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Position in `_fastRaiseModels` of the next button to reveal; reset to 0 by
		/// "startDynamicRise".
		/// </summary>
		public int _buttonShowIndex;
		
		/// <summary>
		/// Set by any value change after `show` and cleared by `show` and `hide`. `forceHide` uses
		/// it to decide whether to report an unconfirmed edit.
		/// </summary>
		public bool _raiseValueChanged;
		
		/// <summary>
		/// Emitted by `forceHide` with the current value when the bar closes after an edit that was
		/// never confirmed.
		/// </summary>
		public SignalBase1<double> hiddenWhileEditing;
		
		/// <summary>
		/// Emitted by `onConfirmButtonClicked` with the model's current value, after the analytics
		/// event is tracked.
		/// </summary>
		public SignalBase1<double> raiseValueConfirmed;
		
		public override void dispose()
		{
			// The handlers can be removed by creating new delegates, because C# delegate equality
			// compares target and method.
			base.dispose();
			this._confirmButton.Clicked -= new System.Action(this.onConfirmButtonClicked);
			this._raiseAmountButton.Clicked -= new System.Action(this.onConfirmButtonClicked);
			this._allInButton.Clicked -= new System.Action(this.onAllInButtonClicked);
			this._plusButton.Clicked -= new System.Action(this.onPlusButtonClicked);
			this._minusButton.Clicked -= new System.Action(this.onMinusButtonClicked);
			this._eventFilter.removeAllEventListeners();
			this._container.EventFilters.Remove(this._pointerFilter);
			this._container.EventFilters.Remove(this._eventFilter);
			{
				// Runs the cleanup actions in the order they were added, for example the
				// fast-raise wrapper cleanups from `initFastRaiseLabels`.
				int actionIndex = 0;
				Array<object> actions = this._disposeActions;
				while (( actionIndex < actions.length )){
					Function action = ((Function) (actions[actionIndex]) );
					++actionIndex;
					action.__hx_invoke0_o();
				}
			}
			// Replacing the list means a second `dispose` call does not run the same cleanups
			// again.
			this._disposeActions = new Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Actions are not run immediately; they wait for `dispose`.
		/// </summary>
		public virtual void doOnDispose(Function action)
		{
			this._disposeActions.push(action);
		}
		
		
		/// <summary>
		/// Fills the three scale labels from the value list, or hides all three when it has two or
		/// fewer entries.
		/// </summary>
		public virtual void setupIntermediateLabels(Array<double> raiseValues)
		{
			{
				int labelCounter = 0;
				while (( labelCounter < 3 )){
					int i = labelCounter++;
					BitmapTextNode label = ((BitmapTextNode) (this._scaleLabels[i]) );
					double intermediatePercent = RaiseBarControl.INTERMIDIATE_VALUES[i];
					// Rounds up to a valid index. For 11 values, (11-1)*0.21=2.1 gives 3, 5.7
					// gives 6 and 9.5 gives 10; the result never exceeds length-1.
					int intermediateIndex = ((int) (global::System.Math.Ceiling(((double) (((raiseValues.length - 1)) * intermediatePercent) ))) );
					double intermediateValue = 0;
					// The index is computed before this check but is read only when there are more
					// than two values.
					if (( raiseValues.length > 2 )) {
						intermediateValue = raiseValues[intermediateIndex];
						label.Visible = true;
						((FormattedTextLine) (object) (((AbstractTextRendererNode) (label) ).FormattedTextLine) ).Text = this._formatter.formatRaiseBar(intermediateValue);
					}
					else {
						label.Visible = false;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Builds the three fast-raise models from the scene nodes, then appends the all-in model
		/// at slot 3.
		/// </summary>
		public virtual void initFastRaiseLabels(Evtero.Scene.V3.ControlNode rootNode)
		{
			this._fastRaiseControls = new Array<object>(new object[]{});
			this._fastRaiseModels = new Array<object>(new object[]{});
			{
				int controlCounter = 0;
				while (( controlCounter < 3 )){
					int i = controlCounter++;
					// Node ids are 1-based ("dynamicRise_1"), while the loop and model indices are
					// 0-based.
					ProgressBarNode progressBar = rootNode.FindById<ProgressBarNode>(( "dynamicRise_" + Runtime.toString(( i + 1 )) ));
					ButtonNode button = progressBar.FindById<ButtonNode>("btnDynamicRise");
					// Single and double clicks arrive through this wrapper's `clicked` and
					// `doubleClicked` signals, not through the button's `Clicked` event.
					DoubleClickButtonWrapper wrapper = new DoubleClickButtonWrapper(button);
					this._fastRaiseControls.push(progressBar);
					this._fastRaiseModels.push(new FastRaiseModel(button, i));
					// Copied into fresh locals so each callback keeps its own index, which is
					// passed to `onOptionalButtonClicked` or `onOptionalButtonDoubleClicked`.
					int buttonIndex = i;
					Function onSingleClickFn = new RaiseBarControl_initFastRaiseLabels_171__Fun(new Closure(this, "onOptionalButtonClicked", 937151350), buttonIndex);
					wrapper.clicked.@add(onSingleClickFn);
					int doubleClickButtonIndex = i;
					Function onDoubleClickFn = new RaiseBarControl_initFastRaiseLabels_174__Fun(new Closure(this, "onOptionalButtonDoubleClicked", 1868087717), doubleClickButtonIndex);
					wrapper.doubleClicked.@add(onDoubleClickFn);
					// Registers a cleanup built from both callbacks and the wrapper, which
					// `dispose` runs later.
					this.doOnDispose(new RaiseBarControl_initFastRaiseLabels_177__Fun(onDoubleClickFn, onSingleClickFn, wrapper));
				}
			}
			// The all-in model takes slot 3, right after the three fast-raise models.
			this._fastRaiseModels.push(new FastRaiseModel(this._allInButton, 3));
		}
		
		
		/// <summary>
		/// Maps server-supplied raise options onto the three fast-raise buttons. It sets each
		/// model's label, amount, index and active flag, and positions each progress bar. Options
		/// too close to the previous one are nudged or dropped. Assumes `raiseValues` is non-empty.
		/// </summary>
		public virtual void setupFastRaiseLabels(Array<object> raiseOptions, Array<double> raiseValues)
		{
			double maxValue = raiseValues[( raiseValues.length - 1 )];
			double prevPercent = 0;
			// True only when there are at least three options and the last one's `actionId` is not
			// 5. It affects only the second button, in the spacing check below.
			bool hasAllInFastRaise = ( ( raiseOptions.length >= 3 ) && ( ((RaiseOptionDataDto) (raiseOptions[( raiseOptions.length - 1 )]) ).actionId != 5 ) );
			{
				int controlCounter = 0;
				while (( controlCounter < 3 )){
					int i = controlCounter++;
					ProgressBarNode control = ((ProgressBarNode) (this._fastRaiseControls[i]) );
					ButtonNode button = control.FindById<ButtonNode>("btnDynamicRise");
					BitmapTextNode txt = button.FindById<BitmapTextNode>("txt");
					BitmapTextNode txtGlow = button.FindById<BitmapTextNode>("txtGlow");
					BitmapTextNode txtGlowSelected = button.FindById<BitmapTextNode>("txtGlowSelected");
					// A slot with no option, or an option whose `actionId` is 5, is deactivated.
					if (( ( i < raiseOptions.length ) && ( ((RaiseOptionDataDto) (raiseOptions[i]) ).actionId != 5 ) )) {
						double amount = ((RaiseOptionDataDto) (raiseOptions[i]) ).amount;
						int amountIndex = raiseValues.indexOf(amount, default(global::haxe.lang.Null<int>));
						string label = ((RaiseOptionDataDto) (raiseOptions[i]) ).label;
						FastRaiseModel model = ((FastRaiseModel) (this._fastRaiseModels[i]) );
						FormattedTextLine txtLine = ((FormattedTextLine) (object) (((AbstractTextRendererNode) (txt) ).FormattedTextLine) );
						((FormattedTextLine) (object) (((AbstractTextRendererNode) (txtGlow) ).FormattedTextLine) ).Text = ((FormattedTextLine) (object) (((AbstractTextRendererNode) (txtGlowSelected) ).FormattedTextLine) ).Text = label;
						txtLine.Text = label;
						model.actionName = label;
						// The option's position as a fraction of the scale. For example, index 2
						// of 11 values gives 2/10 = 0.2.
						double percent = ( ((double) (amountIndex) ) / ((double) (( raiseValues.length - 1 )) ) );
						// Buttons whose positions differ by less than 0.21 of the scale count as
						// too close; 0.21 is also the first intermediate label's fraction.
						bool isTooCloseToPrevious = ( ( percent - prevPercent ) < 0.21 );
						// The second button is dropped rather than moved when it is too close to
						// the first and `hasAllInFastRaise` holds. `prevPercent` is then not
						// updated.
						if (( ( hasAllInFastRaise && ( i == 1 ) ) && isTooCloseToPrevious )) {
							((FastRaiseModel) (this._fastRaiseModels[i]) ).set_active(false);
							((FastRaiseModel) (this._fastRaiseModels[i]) ).misplaced = true;
						}
						else {
							// For example, a first button at 0.1 and a second at 0.2 (when not
							// dropped) moves the second to 0.31. It is drawn on a 0..1 range
							// instead of the index range and is flagged so that "_short" states
							// are used.
							if (( ( i > 0 ) && isTooCloseToPrevious )) {
								percent = ( prevPercent + 0.21 );
								control.Numeric.SetValues(((float) (0) ), ((float) (percent) ), ((float) (1) ));
								((FastRaiseModel) (this._fastRaiseModels[i]) ).misplaced = true;
							}
							else {
								// Normal case: the bar's range is the index range, so its fill
								// ends exactly at the option's index.
								control.Numeric.SetValues(((float) (0) ), ((float) (amountIndex) ), ((float) (( raiseValues.length - 1 )) ));
								((FastRaiseModel) (this._fastRaiseModels[i]) ).misplaced = false;
							}
							// Holds the adjusted position when the button was nudged, so the next
							// button is spaced from where this one is drawn.
							prevPercent = percent;
							((FastRaiseModel) (this._fastRaiseModels[i]) ).amount = amount;
							((FastRaiseModel) (this._fastRaiseModels[i]) ).amountIndex = amountIndex;
							((FastRaiseModel) (this._fastRaiseModels[i]) ).set_active(true);
						}
					}
					else {
						((FastRaiseModel) (this._fastRaiseModels[i]) ).set_active(false);
						((FastRaiseModel) (this._fastRaiseModels[i]) ).misplaced = false;
					}
					((BaseState) (((ControlNode) (button) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("dis")) ));
				}
			}
			// The all-in model always targets the last value and is activated on every setup.
			FastRaiseModel maxButtonModel = ((FastRaiseModel) (this._fastRaiseModels[3]) );
			maxButtonModel.amount = maxValue;
			maxButtonModel.amountIndex = ( raiseValues.length - 1 );
			maxButtonModel.set_active(true);
		}
		
		
		/// <summary>
		/// Restarts the reveal sequence at slot 0.
		/// </summary>
		public virtual void onStartDynamicRaiseEvent()
		{
			global::lorvinor.log.PFLog.d("onStartDynamicRaiseEvent", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStartDynamicRaiseEvent", "lorvinor.presenters.RaiseBarControl", "RaiseBarControl.hx"}, new int[]{1981972957}, new double[]{248}));
			this._buttonShowIndex = 0;
			this.onShowNextButtonEvent();
		}
		
		
		/// <summary>
		/// The post-increment shows the current slot and advances the counter for the next
		/// "showNextBtn".
		/// </summary>
		public virtual void onShowNextButtonEvent()
		{
			this.showFastRaiseLabel(this._buttonShowIndex++);
		}
		
		
		/// <summary>
		/// Reveals one button. Inactive slots are skipped by moving straight on to the next one,
		/// and an index past the last model ends the chain.
		/// </summary>
		public virtual void showFastRaiseLabel(int index)
		{
			global::lorvinor.log.PFLog.d(( ( "showFastRaiseLabel(" + Runtime.toString(index) ) + ")" ), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showFastRaiseLabel", "lorvinor.presenters.RaiseBarControl", "RaiseBarControl.hx"}, new int[]{1981972957}, new double[]{259}));
			if (( index < this._fastRaiseModels.length )) {
				FastRaiseModel model = ((FastRaiseModel) (this._fastRaiseModels[index]) );
				if (model.active) {
					// A button whose amount equals the model's current value is revealed already
					// selected; a flagged one gets the "_short" state variant.
					string stateName = ( (( model.amount == this._model.currentValue )) ? ("show_selected") : ("show_btn") );
					if (model.misplaced) {
						stateName = ( stateName + "_short" );
					}
					((BaseState) (((ControlNode) (model.button) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>(stateName)) ));
				}
				else {
					// Recursion advances `_buttonShowIndex`, so one event can pass over several
					// inactive slots.
					this.onShowNextButtonEvent();
				}
			}
		}
		
		
		/// <summary>
		/// Moves the bar to a value index with animation, while updating the model and button
		/// highlights at once.
		/// </summary>
		public virtual void selectRaiseValue(int valueIndex)
		{
			this._progressAnimator = new ReversibleProgressAnimator(((ControlNode) (this._scaleBar) ).FramePulse, ((double) (this._scaleBar.Numeric.Value) ), ((Function) (new Closure(this, "onProgressValueChanged", 1068753807)) ), ((Function) (new Closure(this, "onProgressStarted", 128654005)) ), ((Function) (new Closure(this, "onProgressFinished", 7464830)) ));
			// The duration scales with distance. With lastIndex 10, moving from index 2 to 10
			// takes 350*8/10 = 280.
			this._progressAnimator.animate(((double) (valueIndex) ), ( ( RaiseBarControl.ALL_IN_ANIM_DURATION * global::System.Math.Abs(((double) (( valueIndex - ((double) (this._scaleBar.Numeric.Value) ) )) )) ) / ((double) (this._model.get_lastIndex()) ) ));
			// The model is updated before the animation ends; `onProgressValueChanged` drives only
			// the bar position, text and plus/minus states along the way.
			this._model.selectValueAtIndex(valueIndex);
			this.selectRaiseButton(this._model.getValueAtIndex(valueIndex));
			this._raiseValueChanged = true;
		}
		
		
		/// <summary>
		/// A single click only selects the option's value. Confirming needs the confirm button or a
		/// double click.
		/// </summary>
		public virtual void onOptionalButtonClicked(int buttonIndex)
		{
			global::lorvinor.log.PFLog.d(( "optionalButtonClicked " + Runtime.toString(buttonIndex) ), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onOptionalButtonClicked", "lorvinor.presenters.RaiseBarControl", "RaiseBarControl.hx"}, new int[]{1981972957}, new double[]{287}));
			// Fast-raise buttons are recorded with 1-based ids 1–3 and their display label,
			// overwriting the default "Confirm"/0.
			this.saveLastAction(new global::haxe.lang.Null<int>(( buttonIndex + 1 ), true), ((FastRaiseModel) (this._fastRaiseModels[buttonIndex]) ).actionName);
			this.selectRaiseValue(((FastRaiseModel) (this._fastRaiseModels[buttonIndex]) ).amountIndex);
		}
		
		
		/// <summary>
		/// A double click plays the sound and confirms with whatever value the model currently
		/// holds.
		/// </summary>
		public virtual void onOptionalButtonDoubleClicked(int buttonIndex)
		{
			global::lorvinor.log.PFLog.d(( "optionalButtonDoubleClicked " + Runtime.toString(buttonIndex) ), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onOptionalButtonDoubleClicked", "lorvinor.presenters.RaiseBarControl", "RaiseBarControl.hx"}, new int[]{1981972957}, new double[]{294}));
			SoundPlayerNodeExtensions.stopAndPlay(this._gameSounds.sndRaiseBarSmartSound);
			this.onConfirmButtonClicked();
		}
		
		
		/// <summary>
		/// Records the all-in choice, then animates to the last index.
		/// </summary>
		public virtual void onAllInButtonClicked()
		{
			int activeFastRaiseValue = 4;
			{
				int modelIndex = 0;
				Array<object> models = this._fastRaiseModels;
				// The id ends as `buttonIndex` + 2 of the last active model in list order, or 4 if
				// no model is active.
				while (( modelIndex < models.length )){
					FastRaiseModel model = ((FastRaiseModel) (models[modelIndex]) );
					++modelIndex;
					if (model.active) {
						activeFastRaiseValue = ( model.buttonIndex + 2 );
					}
				}
			}
			this.saveLastAction(new global::haxe.lang.Null<int>(activeFastRaiseValue, true), "All In");
			this.selectRaiseValue(this._model.get_lastIndex());
		}
		
		
		/// <summary>
		/// Runs when an animation begins and puts the amount display into its counting state.
		/// </summary>
		public virtual void onProgressStarted()
		{
			((BaseState) (((ControlNode) (this._raiseAmount) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("amount_counting")) ));
		}
		
		
		/// <summary>
		/// After an animation, the all-in sound and state play only if it stopped on the last
		/// value.
		/// </summary>
		public virtual void onProgressFinished()
		{
			if (( this._model.currentValue == this._model.get_lastValue() )) {
				this._gameSounds.raiseBarMoveToAllinSound.Play();
				((BaseState) (((ControlNode) (this._raiseAmount) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("amount_all_in")) ));
			}
		}
		
		
		/// <summary>
		/// Called for each animation step with a fractional index. The bar takes the exact value,
		/// while the text and buttons use the nearest whole index.
		/// </summary>
		public virtual void onProgressValueChanged(double value)
		{
			int valueIndex = global::haxe.lang.Runtime.toInt(Math.round(value));
			this._scaleBar.Numeric.Value = ((float) (value) );
			double realValue = this._model.getValueAtIndex(valueIndex);
			((FormattedTextLine) (object) (((AbstractTextRendererNode) (this._raiseAmountTxt) ).FormattedTextLine) ).Text = this.valueToString(realValue);
			this.updatePlusMinusButtonsStateForIndex(valueIndex);
		}
		
		
		/// <summary>
		/// Returns true when the touch falls inside the bar's bounding rectangle or on any active
		/// fast-raise or all-in button.
		/// </summary>
		public virtual bool processTouchEvent(TouchEvent @event)
		{
			bool overRaiseBar = this._container.IsInPoint(@event.Touch.Location, this._container.BoundingRect);
			{
				bool overFastRaise = false;
				int modelIndex = 0;
				Array<object> models = this._fastRaiseModels;
				while (( modelIndex < models.length )){
					FastRaiseModel model = ((FastRaiseModel) (models[modelIndex]) );
					++modelIndex;
					if ( ! (overFastRaise) ) {
						overFastRaise = ( (( model.active )) ? (model.button.IsInPoint(@event.Touch.Location)) : (false) );
					}
					else {
						overFastRaise = true;
					}
				}
				// Reduces to `overRaiseBar || overFastRaise`. Once a button matches, the loop
				// keeps the result true.
				return ! (( ! (overRaiseBar) )) || ( overFastRaise );
			}
		}
		
		
		/// <summary>
		/// A missing `currentIndex` starts the bar at index 0.
		/// </summary>
		public override void show(Array<double> raiseValues, global::haxe.lang.Null<int> currentIndex)
		{
			// The container is sent "show" before the base class lays out the values, and the
			// labels are filled afterwards.
			int index = ( (( ! (currentIndex.hasValue) )) ? (0) : (currentIndex.value) );
			((BaseState) (((ControlNode) (this._container) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("show")) ));
			base.show(raiseValues, new global::haxe.lang.Null<int>(index, true));
			this.setupIntermediateLabels(raiseValues);
			this._raiseValueChanged = false;
			// Each opening starts with the default "Confirm" option and a cleared edit flag.
			this.saveLastAction(default(global::haxe.lang.Null<int>), default(string));
		}
		
		
		/// <summary>
		/// Stops the looping move sound so it does not outlive the hidden bar.
		/// </summary>
		public override void hide()
		{
			base.hide();
			this._gameSounds.raiseBarMoveSound.Stop();
			((BaseState) (((ControlNode) (this._container) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("hide")) ));
			this._raiseValueChanged = false;
		}
		
		
		/// <summary>
		/// Reports an unconfirmed edit through `hiddenWhileEditing` before hiding. Plain `hide`
		/// does not report it.
		/// </summary>
		public virtual void forceHide()
		{
			if (this._raiseValueChanged) {
				this.hiddenWhileEditing.emit(this._model.currentValue);
			}
			this.hide();
		}
		
		
		/// <summary>
		/// Only switches the container to its "empty" state. It does not call `hide`, stop sounds
		/// or clear the edit flag.
		/// </summary>
		public virtual void immediatlyHide()
		{
			((BaseState) (((ControlNode) (this._container) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("empty")) ));
		}
		
		
		/// <summary>
		/// Handles value changes from dragging. Updates the amount text, plays sounds, highlights
		/// matching buttons and resets the recorded option to "Confirm".
		/// </summary>
		public override void valueChanged(double value)
		{
			base.valueChanged(value);
			string oldValue = ((FormattedTextLine) (object) (((AbstractTextRendererNode) (this._raiseAmountTxt) ).FormattedTextLine) ).Text;
			string newValue = this.valueToString(value);
			((FormattedTextLine) (object) (((AbstractTextRendererNode) (this._raiseAmountTxt) ).FormattedTextLine) ).Text = newValue;
			// Sounds play only when the displayed text changes, so steps that format to the same
			// string stay silent.
			if (( ! (string.Equals(oldValue, newValue)) )) {
				this._gameSounds.raiseBarMoveSound.Play();
				// Reaching the last value plays the all-in sound and state; any other change
				// resets the display to "amount_static".
				if (( this._model.get_lastValue() == value )) {
					this._gameSounds.raiseBarMoveToAllinSound.Play();
					((BaseState) (((ControlNode) (this._raiseAmount) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("amount_all_in")) ));
				}
				else {
					((BaseState) (((ControlNode) (this._raiseAmount) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("amount_static")) ));
				}
			}
			// The plus/minus state uses the bar's position converted to an integer, not the value.
			this.selectRaiseButton(value);
			this.updatePlusMinusButtonsStateForIndex(global::haxe.lang.Runtime.toInt(((double) (this._scaleBar.Numeric.Value) )));
			this._raiseValueChanged = true;
			// A manual drag replaces any previously chosen fast-raise or all-in option in the
			// analytics record.
			this.saveLastAction(default(global::haxe.lang.Null<int>), default(string));
		}
		
		
		/// <summary>
		/// Highlights every active button whose amount equals `raiseValue` as "selected" and sets
		/// the rest to "up". Does nothing before `initFastRaiseLabels` has created the list.
		/// </summary>
		public virtual void selectRaiseButton(double raiseValue)
		{
			if (( this._fastRaiseModels != null )) {
				{
					int modelIndex = 0;
					Array<object> models = this._fastRaiseModels;
					while (( modelIndex < models.length )){
						FastRaiseModel model = ((FastRaiseModel) (models[modelIndex]) );
						++modelIndex;
						if (model.active) {
							// Several buttons can be "selected" at once if they share an amount,
							// for example an option equal to the all-in value.
							string state = ( (( model.amount == raiseValue )) ? ("selected") : ("up") );
							if (model.misplaced) {
								state = ( state + "_short" );
							}
							((BaseState) (((ControlNode) (model.button) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>(state)) ));
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// The last value in the list is always shown as "ALL IN" instead of a formatted number.
		/// </summary>
		public virtual string valueToString(double value)
		{
			bool isMaxValue = ((bool) (( value == this._model.get_lastValue() )) );
			return ( (( isMaxValue )) ? ("ALL IN") : (this._formatter.formatRaiseBar(value)) );
		}
		
		
		/// <summary>
		/// A null name becomes "Confirm" and a missing id becomes 0. Callers pass neither to reset
		/// the record.
		/// </summary>
		public virtual void saveLastAction(global::haxe.lang.Null<int> actionId, string actionName)
		{
			if (( actionName == null )) {
				actionName = "Confirm";
			}
			int id = ( (( ! (actionId.hasValue) )) ? (0) : (actionId.value) );
			this._lastUsedOptionId = id;
			this._lastUsedOptionName = actionName;
		}
		
		
		/// <summary>
		/// Both analytics values are read from whatever `saveLastAction` last stored. The two flags
		/// are sent as constant strings.
		/// </summary>
		public virtual void onConfirmButtonClicked()
		{
			StringMap<object> eventParams = new StringMap<object>();
			eventParams.@set("ButtonUsed", Std.@string(this._lastUsedOptionId));
			eventParams.@set("ButtonName", this._lastUsedOptionName);
			eventParams.@set("IsRaiseBarOpen", "1");
			eventParams.@set("IsPending", "0");
			this._analyticsTracker.trackEvent("MadeAction", eventParams, default(global::haxe.lang.Null<int>));
			// Emitted after tracking, with the model's value at click time, even if an animation
			// is still running.
			this.raiseValueConfirmed.emit(this._model.currentValue);
		}
		
		
		/// <summary>
		/// Steps one index up. Does nothing when the bar is already at its maximum.
		/// </summary>
		public virtual void onPlusButtonClicked()
		{
			if (( this._scaleBar.Numeric.Value < this._scaleBar.Numeric.Max )) {
				this.selectRaiseValue(global::haxe.lang.Runtime.toInt(( this._scaleBar.Numeric.Value + 1 )));
				this.updatePlusMinusButtonsStateForIndex(global::haxe.lang.Runtime.toInt(( this._scaleBar.Numeric.Value + 1 )));
				this.saveLastAction(default(global::haxe.lang.Null<int>), default(string));
			}
		}
		
		
		/// <summary>
		/// Steps one index down. Does nothing when the bar is already at its minimum.
		/// </summary>
		public virtual void onMinusButtonClicked()
		{
			if (( this._scaleBar.Numeric.Value > this._scaleBar.Numeric.Min )) {
				this.selectRaiseValue(global::haxe.lang.Runtime.toInt(( this._scaleBar.Numeric.Value - 1 )));
				this.updatePlusMinusButtonsStateForIndex(global::haxe.lang.Runtime.toInt(( this._scaleBar.Numeric.Value - 1 )));
				this.saveLastAction(default(global::haxe.lang.Null<int>), default(string));
			}
		}
		
		
		/// <summary>
		/// The maximum index disables plus and the minimum disables minus. If the minimum equals
		/// the maximum, only "up_plusoff" is sent.
		/// </summary>
		public virtual void updatePlusMinusButtonsStateForIndex(int valueIndex)
		{
			if (( valueIndex == this._scaleBar.Numeric.Max )) {
				((BaseState) (((ControlNode) (this._scrollButton) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("up_plusoff")) ));
			}
			else {
				if (( valueIndex == this._scaleBar.Numeric.Min )) {
					((BaseState) (((ControlNode) (this._scrollButton) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("up_minusoff")) ));
				}
				else {
					((BaseState) (((ControlNode) (this._scrollButton) ).StateMachine) ).SendEvent(((Event) (new ParamEvent<string>("up")) ));
				}
			}
		}
		
		
	}
	
	
	/// <summary>
	/// Turns a one-argument callback plus a fixed index into a zero-argument function, so a signal
	/// that calls with no arguments still delivers the button index.
	/// </summary>
	public class RaiseBarControl_initFastRaiseLabels_171__Fun : Function
	{
		public RaiseBarControl_initFastRaiseLabels_171__Fun(Function f, int a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The callback receives the stored index; the result is discarded and the wrapper
			// returns null.
			this.f.__hx_invoke1_o(this.a1, global::haxe.lang.Runtime.undefined);
			return null;
		}
		public Function f;
		public int a1;
		
	}
	
	
	/// <summary>
	/// Same adapter as above, used for the double-click signal so it carries its own copy of the
	/// button index.
	/// </summary>
	public class RaiseBarControl_initFastRaiseLabels_174__Fun : Function
	{
		public RaiseBarControl_initFastRaiseLabels_174__Fun(Function f1, int a11) : base(0, 0)
		{
			this.f1 = f1;
			this.a11 = a11;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.f1.__hx_invoke1_o(this.a11, global::haxe.lang.Runtime.undefined);
			return null;
		}
		public Function f1;
		public int a11;
		
	}
}
