/*
 * Extends a poker action control with two extra raise-option slots, each shown either as a button
 * or as a checkbox beside the base control. Labels, amounts and action ids come from the model's
 * raiseOptions list at indexes 0 and 1. The constructor finds the inner widgets of the four slot
 * controls, hooks their click events and subscribes to two call-to-action tooltip events on the
 * shared dispatcher. Showing or hiding the base button or checkbox also shows or hides the
 * matching slots, while the tooltip events hide the slots and hold them back until the tooltip is
 * hidden again. Slot clicks either fire an immediate action with a sound and an analytics event,
 * or select a pending action through the checkboxes; the remaining members are the runtime's
 * reflection tables for fields and methods.
 */
using System;
using haxe.lang;
using haxe.ds;
using lorvinor.gametable.actions;
using Evtero.Scene.V3.Widgets;
using Evtero.Scene.V3;
using heat.views.lobby.sounds;
using lorvinor.controllers.analytics;
using lorvinor.events;
using lorvinor.log;
using lorvinor.data.dto;
using lorvinor.sound;
using Evtero.Events;
using lorvinor.presenters;
using lorvinor.formatting.gametable;
namespace lorvinor{
	/// <summary>
	/// Two flags decide whether slots may appear: _raiseOptionsBlocked gates the buttons and
	/// _showRaiseOptions gates the checkboxes, and the tooltip handlers drive both. Slot 0 always
	/// reads raiseOptions[0] and slot 1 reads raiseOptions[1]; no code in this class shows any
	/// further entries of the list.
	/// </summary>
	public class PokerActionButtonControlWithRaiseOptions : global::lorvinor.presenters.PokerActionButtonControl {
		/// <summary>
		/// Builds an instance without running the static constructor helper, so no widget is looked
		/// up, no click is hooked and no event is subscribed. Both bool flags keep the language
		/// default of false, unlike the normal constructor, which starts _showRaiseOptions at true.
		/// </summary>
		public PokerActionButtonControlWithRaiseOptions(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// All work is done by the static helper below; the base receives the EMPTY marker here and
		/// is initialised inside that helper instead.
		/// </summary>
		public PokerActionButtonControlWithRaiseOptions(global::lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, global::Evtero.Scene.V3.ControlNode buttonControl, global::Evtero.Scene.V3.ControlNode checkBoxControl, global::Array<object> glows, global::Evtero.Scene.V3.ControlNode optionalButtonControl1, global::Evtero.Scene.V3.ControlNode optionalCheckboxControl1, global::Evtero.Scene.V3.ControlNode optionalButtonControl2, global::Evtero.Scene.V3.ControlNode optionalCheckboxControl2, global::heat.views.lobby.sounds.SoundsGameView gameTableSounds, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.EventDispatcher eventDispatcher, global::lorvinor.gametable.actions.PokerActionModel model) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 47 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				global::lorvinor.PokerActionButtonControlWithRaiseOptions.__hx_ctor_pf_PokerActionButtonControlWithRaiseOptions(this, gameTableFormatter, buttonControl, checkBoxControl, glows, optionalButtonControl1, optionalCheckboxControl1, optionalButtonControl2, optionalCheckboxControl2, gameTableSounds, analyticsTracker, eventDispatcher, model);
			}
		}
		
		/// <summary>
		/// Order matters here. The two flags are set first, then the base is initialised with the
		/// formatter, main controls, glows and model, then the slot widgets are found and hooked,
		/// then sounds, tracker and dispatcher are stored, and subscription runs last because it
		/// dereferences _eventDispatcher. Every slot control must hold a node with id "action", and
		/// that node a label with id "btnName"; the lookup results are used without a null check.
		/// </summary>
		public static void __hx_ctor_pf_PokerActionButtonControlWithRaiseOptions(global::lorvinor.PokerActionButtonControlWithRaiseOptions __hx_this, global::lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, global::Evtero.Scene.V3.ControlNode buttonControl, global::Evtero.Scene.V3.ControlNode checkBoxControl, global::Array<object> glows, global::Evtero.Scene.V3.ControlNode optionalButtonControl1, global::Evtero.Scene.V3.ControlNode optionalCheckboxControl1, global::Evtero.Scene.V3.ControlNode optionalButtonControl2, global::Evtero.Scene.V3.ControlNode optionalCheckboxControl2, global::heat.views.lobby.sounds.SoundsGameView gameTableSounds, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.EventDispatcher eventDispatcher, global::lorvinor.gametable.actions.PokerActionModel model) {
			unchecked {
				#line 41 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Starts unblocked, so showOptionalButtons may run as soon as the model reports
				// raise options.
				__hx_this._raiseOptionsBlocked = false;
				#line 38 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Starts true, so showOptionalCheckboxes is allowed until hideRaiseOptions clears
				// it.
				__hx_this._showRaiseOptions = true;
				#line 47 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// _gthis is handed to the click closure object so that its Delegate can call back
				// into this instance.
				global::lorvinor.PokerActionButtonControlWithRaiseOptions _gthis = __hx_this;
				#line 47 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Base initialisation runs before the slot lookups; the model is passed only to
				// it, and later methods read it back as _model.
				global::lorvinor.presenters.PokerActionButtonControl.__hx_ctor_pf_presenters_PokerActionButtonControl(__hx_this, gameTableFormatter, buttonControl, checkBoxControl, glows, model);
				#line 48 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// The four slot controls are stored as given; the slot-0 button control later
				// doubles as the null guard in both hide methods.
				__hx_this._raiseOption1BtnControl = optionalButtonControl1;
				#line 49 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption1ChkControl = optionalCheckboxControl1;
				#line 50 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption2BtnControl = optionalButtonControl2;
				#line 51 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption2ChkControl = optionalCheckboxControl2;
				#line 52 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// The interactive widget sits under the same id "action" in button and checkbox
				// controls alike; the cast result is dereferenced in the lines below.
				__hx_this._raiseOption1Btn = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (__hx_this._raiseOption1BtnControl.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("action")) );
				#line 53 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption1Chk = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (__hx_this._raiseOption1ChkControl.FindById<global::Evtero.Scene.V3.Widgets.CheckBoxNode>("action")) );
				#line 54 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Labels are looked up inside the widget, not the control, under id "btnName"; the
				// show methods overwrite their text every time a slot is shown.
				__hx_this._raiseOption1BtnLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (__hx_this._raiseOption1Btn.FindById<global::Evtero.Scene.V3.BitmapTextNode>("btnName")) );
				#line 55 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption1ChkLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (__hx_this._raiseOption1Chk.FindById<global::Evtero.Scene.V3.BitmapTextNode>("btnName")) );
				#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				{
					#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// The slot-0 button's Clicked handler is the Delegate of a closure object
					// holding _gthis, and that Delegate calls onOptionalButtonClicked(0). No code
					// in this class removes the handler, dispose included.
					global::Evtero.Scene.V3.Widgets.ButtonNode button = __hx_this._raiseOption1Btn;
					#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked13 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (button) );
					#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked14 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_expr_clicked13) );
					#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					__temp_expr_clicked14.Clicked += new global::lorvinor.PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_71__Fun(_gthis).Delegate;
				}
				
				#line 59 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				{
					#line 59 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// The slot-0 checkbox is hooked the same way as the button above; its handler
					// reads Checked at the moment it runs and routes a tick through
					// selectPendingAction.
					global::Evtero.Scene.V3.Widgets.CheckBoxNode checkBox = __hx_this._raiseOption1Chk;
					#line 59 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked17 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (checkBox) );
					#line 59 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked18 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_expr_clicked17) );
					#line 59 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Clicks on slot 0 call onOptionalCheckboxClicked(0).
					__temp_expr_clicked18.Clicked += new global::lorvinor.PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_74__Fun(_gthis).Delegate;
				}
				
				#line 63 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Slot-1 lookups repeat the slot-0 pattern on the second pair of controls, with
				// the same "action" and "btnName" ids.
				__hx_this._raiseOption2Btn = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (__hx_this._raiseOption2BtnControl.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("action")) );
				#line 64 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption2Chk = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (__hx_this._raiseOption2ChkControl.FindById<global::Evtero.Scene.V3.Widgets.CheckBoxNode>("action")) );
				#line 65 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption2BtnLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (__hx_this._raiseOption2Btn.FindById<global::Evtero.Scene.V3.BitmapTextNode>("btnName")) );
				#line 66 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._raiseOption2ChkLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (__hx_this._raiseOption2Chk.FindById<global::Evtero.Scene.V3.BitmapTextNode>("btnName")) );
				#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				{
					#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.ButtonNode button2 = __hx_this._raiseOption2Btn;
					#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked22 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (button2) );
					#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked23 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_expr_clicked22) );
					#line 67 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Clicks on slot 1 call onOptionalButtonClicked(1).
					__temp_expr_clicked23.Clicked += new global::lorvinor.PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_84__Fun(_gthis).Delegate;
				}
				
				#line 70 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				{
					#line 70 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.CheckBoxNode checkBox2 = __hx_this._raiseOption2Chk;
					#line 70 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked27 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (checkBox2) );
					#line 70 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_expr_clicked28 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_expr_clicked27) );
					#line 70 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Clicks on slot 1 call onOptionalCheckboxClicked(1).
					__temp_expr_clicked28.Clicked += new global::lorvinor.PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_87__Fun(_gthis).Delegate;
				}
				
				#line 72 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Sounds and tracker are used by the click and sound methods; the dispatcher must
				// be set before the subscription call below.
				__hx_this._gameTableSounds = gameTableSounds;
				#line 73 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._analyticsTracker = analyticsTracker;
				#line 74 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				__hx_this._eventDispatcher = eventDispatcher;
				#line 79 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Subscription comes last because it reads _eventDispatcher, assigned just above.
				__hx_this.subsribeForEvents();
			}
		}
		
		
		#line 240 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Registers two dispatcher listeners as runtime closures, each naming its handler method
		/// and that method's hash. The same name and hash pairs appear in __hx_getField and
		/// __hx_invokeField, and unsubscribeFromEvents must use identical pairs.
		/// </summary>
		public virtual void subsribeForEvents() {
			unchecked {
				#line 241 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._eventDispatcher.addListener("CALL_TO_ACTION_TOOLTIP_SHOWN", new global::haxe.lang.Closure(this, "onCallToActionTooltipShownEvent", 1368028798));
				#line 242 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._eventDispatcher.addListener("CALL_TO_ACTION_TOOLTIP_HIDDEN", new global::haxe.lang.Closure(this, "onCallToActionTooltipHiddenEvent", 841945531));
			}
		}
		
		
		#line 244 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Removal builds fresh closures with the same target, name and hash as subsribeForEvents
		/// rather than reusing the ones that were added, so the strings and hashes in both methods
		/// must stay identical. Called from dispose.
		/// </summary>
		public virtual void unsubscribeFromEvents() {
			unchecked {
				#line 245 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._eventDispatcher.removeListener("CALL_TO_ACTION_TOOLTIP_SHOWN", new global::haxe.lang.Closure(this, "onCallToActionTooltipShownEvent", 1368028798));
				#line 246 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._eventDispatcher.removeListener("CALL_TO_ACTION_TOOLTIP_HIDDEN", new global::haxe.lang.Closure(this, "onCallToActionTooltipHiddenEvent", 841945531));
			}
		}
		
		
		#line 85 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Shows the slot buttons only while the model reports raise options and no tooltip block
		/// is active. For each slot that has an entry, it writes the option label into the slot's
		/// "btnName" text and sends "show" to the slot control's state machine. Example: a
		/// one-entry list shows slot 0 only and leaves slot 1 in whatever state it already had.
		/// </summary>
		public virtual void showOptionalButtons() {
			unchecked {
				#line 87 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				if (( this._model.get_hasRaiseOptions() && ( ! ( this._raiseOptionsBlocked ) ) )) {
					#line 89 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Debug log; the position object repeats the method, class and file names as
					// literal strings.
					global::lorvinor.log.PFLog.d("showOptionalButtons", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showOptionalButtons", "lorvinor.PokerActionButtonControlWithRaiseOptions", "PokerActionButtonControlWithRaiseOptions.hx"}, new int[]{1981972957}, new double[]{110}));
					#line 91 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Slot 0 appears once the list holds at least one entry; with an empty list
					// both slots are left as they were.
					if (( this._model.raiseOptions.length > 0 )) {
						#line 93 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						((global::Evtero.Text.FormattedTextLine) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._raiseOption1BtnLabel) ).FormattedTextLine ).Text = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[0]) ).label;
						#line 94 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this1 = this._raiseOption1BtnControl;
						#line 94 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
						#line 94 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						// The state machine, not a visibility flag, drives the change; "show",
						// "hide" and "empty" are the three event names this class sends to slot
						// controls.
						global::Evtero.Events.Event this3 = new global::Evtero.Events.ParamEvent<string>("show");
						#line 94 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this2.SendEvent(this3);
					}
					
					#line 96 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Slot 1 needs a second entry; with exactly one option only slot 0 is labelled
					// and shown.
					if (( this._model.raiseOptions.length > 1 )) {
						#line 98 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						((global::Evtero.Text.FormattedTextLine) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._raiseOption2BtnLabel) ).FormattedTextLine ).Text = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[1]) ).label;
						#line 99 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this4 = this._raiseOption2BtnControl;
						#line 99 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this5 = this4.StateMachine;
						#line 99 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this6 = new global::Evtero.Events.ParamEvent<string>("show");
						#line 99 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this5.SendEvent(this6);
					}
					
					#line 102 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Set whenever the gate passed, even if the list was empty and nothing was
					// shown, so a later showOptionalCheckboxes passes its own gate too.
					this._showRaiseOptions = true;
				}
				
			}
		}
		
		
		#line 104 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Same pattern for the checkbox slots, but gated on _showRaiseOptions instead of
		/// _raiseOptionsBlocked, and it leaves that flag untouched. After hideAndBlockRaiseOptions
		/// both gates are closed, because hideRaiseOptions clears _showRaiseOptions.
		/// showRaiseOptions reopens only this gate, while the button gate also waits for the block
		/// to be lifted.
		/// </summary>
		public virtual void showOptionalCheckboxes() {
			unchecked {
				#line 106 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				if (( this._model.get_hasRaiseOptions() && this._showRaiseOptions )) {
					#line 108 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::lorvinor.log.PFLog.d("showOptionalCheckboxes", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showOptionalCheckboxes", "lorvinor.PokerActionButtonControlWithRaiseOptions", "PokerActionButtonControlWithRaiseOptions.hx"}, new int[]{1981972957}, new double[]{126}));
					#line 110 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					if (( this._model.raiseOptions.length > 0 )) {
						#line 112 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						((global::Evtero.Text.FormattedTextLine) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._raiseOption1ChkLabel) ).FormattedTextLine ).Text = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[0]) ).label;
						#line 113 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this1 = this._raiseOption1ChkControl;
						#line 113 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
						#line 113 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this3 = new global::Evtero.Events.ParamEvent<string>("show");
						#line 113 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this2.SendEvent(this3);
					}
					
					#line 115 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					if (( this._model.raiseOptions.length > 1 )) {
						#line 117 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						((global::Evtero.Text.FormattedTextLine) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._raiseOption2ChkLabel) ).FormattedTextLine ).Text = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[1]) ).label;
						#line 118 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this4 = this._raiseOption2ChkControl;
						#line 118 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this5 = this4.StateMachine;
						#line 118 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this6 = new global::Evtero.Events.ParamEvent<string>("show");
						#line 118 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this5.SendEvent(this6);
					}
					
				}
				
			}
		}
		
		
		#line 121 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Hides both slot buttons. A null or false force sends "hide" to each slot control, and
		/// true sends "empty"; what each event does is decided by the controls' state machines. The
		/// guard checks only the slot-0 button control, after which both slots are addressed.
		/// Unlike hideOptionalCheckboxes, no widget state is reset here.
		/// </summary>
		public virtual void hideOptionalButtons(global::haxe.lang.Null<bool> force) {
			unchecked {
				#line 121 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// An empty Null<bool> counts as false, so callers passing default(Null<bool>) take
				// the non-forced "hide" path.
				bool local_forceIn = ( ( force.hasValue && force.value ) );
				#line 123 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("hideOptionalButtons ", global::Std.@string(local_forceIn)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideOptionalButtons", "lorvinor.PokerActionButtonControlWithRaiseOptions", "PokerActionButtonControlWithRaiseOptions.hx"}, new int[]{1981972957}, new double[]{139}));
				#line 125 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// With the slot-0 button control null, the whole hide, forced or not, is skipped.
				if (( this._raiseOption1BtnControl != default(global::Evtero.Scene.V3.ControlNode) )) {
					#line 127 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					if (local_forceIn) {
						#line 129 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this1 = this._raiseOption1BtnControl;
						#line 129 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
						#line 129 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this3 = new global::Evtero.Events.ParamEvent<string>("empty");
						#line 129 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this2.SendEvent(this3);
						#line 132 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this4 = this._raiseOption2BtnControl;
						#line 132 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this5 = this4.StateMachine;
						#line 132 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this6 = new global::Evtero.Events.ParamEvent<string>("empty");
						#line 132 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this5.SendEvent(this6);
					}
					else {
						#line 137 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this7 = this._raiseOption1BtnControl;
						#line 137 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this8 = this7.StateMachine;
						#line 137 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this9 = new global::Evtero.Events.ParamEvent<string>("hide");
						#line 137 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this8.SendEvent(this9);
						#line 138 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this10 = this._raiseOption2BtnControl;
						#line 138 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this11 = this10.StateMachine;
						#line 138 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this12 = new global::Evtero.Events.ParamEvent<string>("hide");
						#line 138 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this11.SendEvent(this12);
					}
					
				}
				
			}
		}
		
		
		#line 143 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Hides both slot checkboxes with the same "hide" or "empty" choice, guarded like
		/// hideOptionalButtons by the slot-0 button control rather than a checkbox control.
		/// Whatever the force, both checkboxes are then unchecked, clearing any pending selection
		/// shown on them; the model's selectedIndex is not touched here.
		/// </summary>
		public virtual void hideOptionalCheckboxes(global::haxe.lang.Null<bool> force) {
			unchecked {
				#line 143 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				bool local_forceIn = ( ( force.hasValue && force.value ) );
				#line 145 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("hideOptionalCheckboxes ", global::Std.@string(local_forceIn)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideOptionalCheckboxes", "lorvinor.PokerActionButtonControlWithRaiseOptions", "PokerActionButtonControlWithRaiseOptions.hx"}, new int[]{1981972957}, new double[]{153}));
				#line 147 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				if (( this._raiseOption1BtnControl != default(global::Evtero.Scene.V3.ControlNode) )) {
					#line 149 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					if (local_forceIn) {
						#line 151 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this1 = this._raiseOption1ChkControl;
						#line 151 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
						#line 151 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this3 = new global::Evtero.Events.ParamEvent<string>("empty");
						#line 151 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this2.SendEvent(this3);
						#line 154 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this4 = this._raiseOption2ChkControl;
						#line 154 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this5 = this4.StateMachine;
						#line 154 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this6 = new global::Evtero.Events.ParamEvent<string>("empty");
						#line 154 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this5.SendEvent(this6);
					}
					else {
						#line 159 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this7 = this._raiseOption1ChkControl;
						#line 159 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this8 = this7.StateMachine;
						#line 159 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this9 = new global::Evtero.Events.ParamEvent<string>("hide");
						#line 159 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this8.SendEvent(this9);
						#line 160 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Scene.V3.ControlNode this10 = this._raiseOption2ChkControl;
						#line 160 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Fsm.BaseState this11 = this10.StateMachine;
						#line 160 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						global::Evtero.Events.Event this12 = new global::Evtero.Events.ParamEvent<string>("hide");
						#line 160 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this11.SendEvent(this12);
					}
					
					#line 163 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Runs in both branches, after the state events, so the boxes are clear when
					// the slots are next shown unless something ticks them in between.
					this._raiseOption1Chk.Checked = false;
					#line 164 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					this._raiseOption2Chk.Checked = false;
				}
				
			}
		}
		
		
		#line 171 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Handles a click on a slot button as an immediate action. It reports a MadeAction
		/// analytics event, plays a sound chosen from the option's action id, then emits
		/// actionClicked with this control and the option's actionId and amount. ButtonUsed is the
		/// zero-based slot index as text, so slot 0 gives "0", whereas selectPendingAction reports
		/// index plus one. Unlike onOptionalCheckboxClicked, it does not compare btnIndex with the
		/// list length.
		/// </summary>
		public virtual void onOptionalButtonClicked(int btnIndex) {
			unchecked {
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Keys and values are all strings; the two flag entries are the literal texts "0"
				// and "1".
				global::haxe.ds.StringMap<object> eventParams = new global::haxe.ds.StringMap<object>();
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				eventParams.@set("ButtonUsed", global::Std.@string(btnIndex));
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				eventParams.@set("ButtonName", ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[btnIndex]) ).label);
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				eventParams.@set("IsRaiseBarOpen", "0");
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				eventParams.@set("IsPending", "0");
				#line 173 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// The third argument is an empty Null<int>.
				this._analyticsTracker.trackEvent("MadeAction", eventParams, default(global::haxe.lang.Null<int>));
				#line 178 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// The sound starts before the emit, so listeners of actionClicked run after
				// playback has been requested.
				this.playSoundForRaiseOption(btnIndex);
				#line 179 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// actionId and amount come from the same raiseOptions entry that supplied the
				// analytics label.
				this.actionClicked.emit(this, ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[btnIndex]) ).actionId, ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[btnIndex]) ).amount);
			}
		}
		
		
		#line 185 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Handles a click on a slot checkbox. Index 0 reads slot 0's checkbox and any other index
		/// reads slot 1's. When that box is checked, the model has raise options and the list holds
		/// an entry at btnIndex, it records the selection and emits actionSelected with the
		/// option's actionId and amount. Otherwise it emits actionUnselected with get_actionId(),
		/// the base control's own id rather than the option's. Example: unticking slot 1 with two
		/// options emits actionUnselected.
		/// </summary>
		public virtual void onOptionalCheckboxClicked(int btnIndex) {
			unchecked {
				#line 187 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				global::Evtero.Scene.V3.Widgets.CheckBoxNode checkbox = ( ( btnIndex == 0 ) ? (this._raiseOption1Chk) : (this._raiseOption2Chk) );
				#line 189 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// All three conditions must hold; the length test keeps index 1 from being read
				// when only one option exists, and a false from any of them ends in
				// actionUnselected.
				if ((( checkbox.Checked && this._model.get_hasRaiseOptions() ) && ( this._model.raiseOptions.length > btnIndex ))) {
					#line 191 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// Runs first so that the model index, the exclusive tick on the other box and
					// the pending analytics event are in place before actionSelected listeners
					// run.
					this.selectPendingAction(btnIndex);
					#line 193 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					this.actionSelected.emit(this, ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[btnIndex]) ).actionId, ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[btnIndex]) ).amount);
				}
				else {
					#line 196 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					this.actionUnselected.emit(this.get_actionId());
				}
				
			}
		}
		
		
		#line 199 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Picks the all-in sound when the option's actionId is 6 while the model is pending, or 5
		/// while it is not; any other pairing plays the raise-bar sound. Example: actionId 5 on a
		/// pending model plays sndRaiseBarSmartSound. It reads raiseOptions[optionIndex] without a
		/// range check.
		/// </summary>
		public virtual void playSoundForRaiseOption(int optionIndex) {
			unchecked {
				#line 200 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				int actionId = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[optionIndex]) ).actionId;
				#line 204 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				if (( ( this._model.isPending && ( actionId == 6 ) ) || ( ( !this._model.isPending ) && ( actionId == 5 ) ) )) {
					#line 206 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._gameTableSounds.allInActionSound);
				}
				else {
					#line 208 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._gameTableSounds.sndRaiseBarSmartSound);
				}
				
			}
		}
		
		
		#line 210 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Overrides the base selection. Without raise options, the base handles the index
		/// unchanged. Otherwise it stores the index on the model and makes the two slot checkboxes
		/// mutually exclusive: 0 ticks only slot 0, 1 ticks only slot 1, and anything else, such as
		/// -1, clears both. A non-negative index also sends a pending MadeAction event whose
		/// ButtonUsed is one-based, so selecting slot 1 reports "2".
		/// </summary>
		public override void selectPendingAction(int selectedIndex) {
			unchecked {
				#line 212 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Without raise options the slot checkboxes are not touched at all.
				if ((!this._model.get_hasRaiseOptions())) {
					#line 214 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					base.selectPendingAction(selectedIndex);
					#line 215 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					return;
				}
				
				#line 218 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Stored before the switch, so the model holds the index even in the default case
				// that clears both boxes.
				this._model.selectedIndex = selectedIndex;
				#line 220 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				switch (selectedIndex) {
					case 0:
					{
						#line 221 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption1Chk.Checked = true;
						#line 222 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption2Chk.Checked = false;
						#line 223 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						break;
					}
					
					
					case 1:
					{
						#line 226 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption1Chk.Checked = false;
						#line 227 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption2Chk.Checked = true;
						#line 228 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						break;
					}
					
					
					// Reached for every index other than 0 and 1, negative or not; clearing both
					// boxes is how -1 deselects.
					default:
					{
						#line 233 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption1Chk.Checked = false;
						#line 234 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this._raiseOption2Chk.Checked = false;
						#line 235 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						break;
					}
					
				}
				
				#line 237 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Negative indexes skip analytics, so a deselect with -1 reports nothing.
				if ((selectedIndex >= 0)) {
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					global::haxe.ds.StringMap<object> eventParams = new global::haxe.ds.StringMap<object>();
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					eventParams.@set("ButtonUsed", global::Std.@string((selectedIndex + 1)));
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					eventParams.@set("ButtonName", ((global::lorvinor.data.dto.RaiseOptionDataDto) (this._model.raiseOptions[selectedIndex]) ).label);
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					eventParams.@set("IsRaiseBarOpen", "0");
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					eventParams.@set("IsPending", "1");
					#line 239 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					this._analyticsTracker.trackEvent("MadeAction", eventParams, default(global::haxe.lang.Null<int>));
				}
				
			}
		}
		
		
		#line 390 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Shows the base control first, then the slot buttons. showOptionalButtons still applies
		/// its own gates, so a blocked or option-less model shows only the base button.
		/// </summary>
		public override void showButton() {
			unchecked {
				#line 392 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				base.showButton();
				#line 393 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.showOptionalButtons();
			}
		}
		
		
		#line 396 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Turns the optional force into a definite bool once, then passes it as a Null&lt;bool&gt;
		/// with hasValue true to both the base and hideOptionalButtons, so both hide in the same
		/// mode. Example: a null force becomes false, and both receive an explicit false.
		/// </summary>
		public override void hideButton(global::haxe.lang.Null<bool> force) {
			unchecked {
				#line 396 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				bool local_forceIn = ( ( force.hasValue && force.value ) );
				#line 398 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				base.hideButton(new global::haxe.lang.Null<bool>(local_forceIn, true));
				#line 399 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.hideOptionalButtons(new global::haxe.lang.Null<bool>(local_forceIn, true));
			}
		}
		
		
		#line 401 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Base checkbox first, then the slot checkboxes, which apply the _showRaiseOptions gate.
		/// </summary>
		public override void showCheckBox() {
			unchecked {
				#line 403 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				base.showCheckBox();
				#line 404 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.showOptionalCheckboxes();
			}
		}
		
		
		#line 407 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Same force handling as hideButton, passed to the base and to hideOptionalCheckboxes,
		/// which also unticks both slot boxes.
		/// </summary>
		public override void hideCheckBox(global::haxe.lang.Null<bool> force) {
			unchecked {
				#line 407 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				bool local_forceIn = ( ( force.hasValue && force.value ) );
				#line 409 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				base.hideCheckBox(new global::haxe.lang.Null<bool>(local_forceIn, true));
				#line 410 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.hideOptionalCheckboxes(new global::haxe.lang.Null<bool>(local_forceIn, true));
			}
		}
		
		
		#line 413 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Base disposal runs first, then the tooltip listeners are removed; _eventDispatcher is
		/// still set at that point because no code here clears it. The click handlers on the slot
		/// widgets stay attached.
		/// </summary>
		public override void dispose() {
			unchecked {
				#line 415 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				base.dispose();
				#line 417 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.unsubscribeFromEvents();
			}
		}
		
		
		#line 251 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Tooltip shown: the data argument is ignored, and the slots are hidden and held back
		/// until the matching hidden event.
		/// </summary>
		public virtual void onCallToActionTooltipShownEvent(object data) {
			unchecked {
				#line 252 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.hideAndBlockRaiseOptions();
			}
		}
		
		
		#line 255 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Tooltip hidden: the data argument is ignored, the block is lifted and the slots are
		/// shown again if the control is visible.
		/// </summary>
		public virtual void onCallToActionTooltipHiddenEvent(object data) {
			unchecked {
				#line 256 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.unblockAndShowRaiseOptions();
			}
		}
		
		
		#line 259 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// The block flag is set before hiding. hideRaiseOptions does not read it, but any
		/// showOptionalButtons call from now on, including one made through showButton, is refused
		/// until unblockAndShowRaiseOptions runs.
		/// </summary>
		public virtual void hideAndBlockRaiseOptions() {
			unchecked {
				#line 260 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._raiseOptionsBlocked = true;
				#line 261 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.hideRaiseOptions();
			}
		}
		
		
		#line 264 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Order is required: the block must be cleared before showRaiseOptions, because its button
		/// path calls showOptionalButtons, which refuses while _raiseOptionsBlocked is true.
		/// Swapping the two lines would leave the slot buttons hidden after the tooltip goes away.
		/// </summary>
		public virtual void unblockAndShowRaiseOptions() {
			unchecked {
				#line 265 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._raiseOptionsBlocked = false;
				#line 266 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.showRaiseOptions();
			}
		}
		
		
		#line 269 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Clears _showRaiseOptions even when the control is not visible, so a later showCheckBox
		/// will not bring the slot checkboxes back. Only when the control is visible and the model
		/// has raise options does it hide the slots of the current type, using the non-forced
		/// "hide" path. A type other than BUTTON or CHECKBOX gets no hide.
		/// </summary>
		public virtual void hideRaiseOptions() {
			unchecked {
				#line 271 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._showRaiseOptions = false;
				#line 273 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				// Visibility and options are checked only for the hide itself; the flag above is
				// cleared regardless.
				if (( this._visible && this._model.get_hasRaiseOptions() )) {
					#line 275 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					// _type is compared by reference against the ControlType values.
					if (( ((object) (this._type) ) == ((object) (global::lorvinor.presenters.ControlType.BUTTON)) )) {
						#line 276 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this.hideOptionalButtons(default(global::haxe.lang.Null<bool>));
					}
					else {
						#line 279 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						if (( ((object) (this._type) ) == ((object) (global::lorvinor.presenters.ControlType.CHECKBOX)) )) {
							#line 280 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
							this.hideOptionalCheckboxes(default(global::haxe.lang.Null<bool>));
						}
						
					}
					
				}
				
			}
		}
		
		
		#line 285 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
		/// <summary>
		/// Mirror of hideRaiseOptions: it reopens the checkbox gate unconditionally, then, if the
		/// control is visible with raise options, shows the slots for the current type. Called on
		/// its own, without the block being cleared, the button path still shows nothing while
		/// _raiseOptionsBlocked is true.
		/// </summary>
		public virtual void showRaiseOptions() {
			unchecked {
				#line 287 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this._showRaiseOptions = true;
				#line 289 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				if (( this._visible && this._model.get_hasRaiseOptions() )) {
					#line 291 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
					if (( ((object) (this._type) ) == ((object) (global::lorvinor.presenters.ControlType.BUTTON)) )) {
						#line 292 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						this.showOptionalButtons();
					}
					else {
						#line 295 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
						if (( ((object) (this._type) ) == ((object) (global::lorvinor.presenters.ControlType.CHECKBOX)) )) {
							#line 296 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
							this.showOptionalCheckboxes();
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime reflection setter keyed by the hash paired with each field name, the same keys
		/// used in __hx_getField. Bool fields go through Runtime.toBool and the rest are cast, so a
		/// value of the wrong reference type throws at the cast. Unmatched hashes go to the base,
		/// and the value is returned as given.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 882674747:
					{
						// Writing either flag through reflection bypasses the block and show
						// methods, so no slot is shown or hidden until the next show or hide call.
						this._raiseOptionsBlocked = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 834880206:
					{
						this._showRaiseOptions = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1756806370:
					{
						this._eventDispatcher = ((global::lorvinor.events.EventDispatcher) (value) );
						return value;
					}
					
					
					case 937962609:
					{
						this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
						return value;
					}
					
					
					case 417643297:
					{
						this._gameTableSounds = ((global::heat.views.lobby.sounds.SoundsGameView) (value) );
						return value;
					}
					
					
					case 2041308286:
					{
						this._raiseOption2ChkLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					
					case 1720522888:
					{
						this._raiseOption2BtnLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					
					case 1979586966:
					{
						this._raiseOption2Chk = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (value) );
						return value;
					}
					
					
					case 1979539916:
					{
						this._raiseOption2Btn = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (value) );
						return value;
					}
					
					
					case 649755517:
					{
						this._raiseOption1ChkLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					
					case 328970119:
					{
						this._raiseOption1BtnLabel = ((global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					
					case 1968497399:
					{
						this._raiseOption1Chk = ((global::Evtero.Scene.V3.Widgets.CheckBoxNode) (value) );
						return value;
					}
					
					
					case 1968450349:
					{
						this._raiseOption1Btn = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (value) );
						return value;
					}
					
					
					case 1028159591:
					{
						this._raiseOption2ChkControl = ((global::Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					case 199639793:
					{
						this._raiseOption2BtnControl = ((global::Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					case 1013583142:
					{
						this._raiseOption1ChkControl = ((global::Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					case 185063344:
					{
						this._raiseOption1BtnControl = ((global::Evtero.Scene.V3.ControlNode) (value) );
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
		/// Runtime reflection getter. Method hashes return a fresh Closure bound to this instance,
		/// field hashes return the current value, and anything else falls to the base. A hash
		/// present both here and in __hx_invokeField must name the same method in each.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 424170607:
					{
						return new global::haxe.lang.Closure(this, "showRaiseOptions", 424170607);
					}
					
					
					case 1513539508:
					{
						return new global::haxe.lang.Closure(this, "hideRaiseOptions", 1513539508);
					}
					
					
					case 852498802:
					{
						return new global::haxe.lang.Closure(this, "unblockAndShowRaiseOptions", 852498802);
					}
					
					
					case 1183358410:
					{
						return new global::haxe.lang.Closure(this, "hideAndBlockRaiseOptions", 1183358410);
					}
					
					
					case 841945531:
					{
						return new global::haxe.lang.Closure(this, "onCallToActionTooltipHiddenEvent", 841945531);
					}
					
					
					case 1368028798:
					{
						return new global::haxe.lang.Closure(this, "onCallToActionTooltipShownEvent", 1368028798);
					}
					
					
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 1843596549:
					{
						return new global::haxe.lang.Closure(this, "hideCheckBox", 1843596549);
					}
					
					
					case 1483399232:
					{
						return new global::haxe.lang.Closure(this, "showCheckBox", 1483399232);
					}
					
					
					case 1902512212:
					{
						return new global::haxe.lang.Closure(this, "hideButton", 1902512212);
					}
					
					
					case 1129645775:
					{
						return new global::haxe.lang.Closure(this, "showButton", 1129645775);
					}
					
					
					case 117942993:
					{
						return new global::haxe.lang.Closure(this, "selectPendingAction", 117942993);
					}
					
					
					case 1090801811:
					{
						return new global::haxe.lang.Closure(this, "playSoundForRaiseOption", 1090801811);
					}
					
					
					case 721396101:
					{
						return new global::haxe.lang.Closure(this, "onOptionalCheckboxClicked", 721396101);
					}
					
					
					case 937151350:
					{
						return new global::haxe.lang.Closure(this, "onOptionalButtonClicked", 937151350);
					}
					
					
					case 1154199187:
					{
						return new global::haxe.lang.Closure(this, "hideOptionalCheckboxes", 1154199187);
					}
					
					
					case 884636639:
					{
						return new global::haxe.lang.Closure(this, "hideOptionalButtons", 884636639);
					}
					
					
					case 1136392590:
					{
						return new global::haxe.lang.Closure(this, "showOptionalCheckboxes", 1136392590);
					}
					
					
					case 2076399108:
					{
						return new global::haxe.lang.Closure(this, "showOptionalButtons", 2076399108);
					}
					
					
					case 955431252:
					{
						return new global::haxe.lang.Closure(this, "unsubscribeFromEvents", 955431252);
					}
					
					
					case 1558955925:
					{
						return new global::haxe.lang.Closure(this, "subsribeForEvents", 1558955925);
					}
					
					
					// Bool fields are returned boxed as object.
					case 882674747:
					{
						return this._raiseOptionsBlocked;
					}
					
					
					case 834880206:
					{
						return this._showRaiseOptions;
					}
					
					
					case 1756806370:
					{
						return this._eventDispatcher;
					}
					
					
					case 937962609:
					{
						return this._analyticsTracker;
					}
					
					
					case 417643297:
					{
						return this._gameTableSounds;
					}
					
					
					case 2041308286:
					{
						return this._raiseOption2ChkLabel;
					}
					
					
					case 1720522888:
					{
						return this._raiseOption2BtnLabel;
					}
					
					
					case 1979586966:
					{
						return this._raiseOption2Chk;
					}
					
					
					case 1979539916:
					{
						return this._raiseOption2Btn;
					}
					
					
					case 649755517:
					{
						return this._raiseOption1ChkLabel;
					}
					
					
					case 328970119:
					{
						return this._raiseOption1BtnLabel;
					}
					
					
					case 1968497399:
					{
						return this._raiseOption1Chk;
					}
					
					
					case 1968450349:
					{
						return this._raiseOption1Btn;
					}
					
					
					case 1028159591:
					{
						return this._raiseOption2ChkControl;
					}
					
					
					case 199639793:
					{
						return this._raiseOption2BtnControl;
					}
					
					
					case 1013583142:
					{
						return this._raiseOption1ChkControl;
					}
					
					
					case 185063344:
					{
						return this._raiseOption1BtnControl;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime dynamic call. The hashes of the six methods this class overrides go through
		/// Runtime.slowCallField, while the hashes of methods declared here call them directly,
		/// converting arguments from dynargs. All of those methods return void, so the result is
		/// null; other hashes go to the base.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					// These six cases are selectPendingAction, dispose, showButton, showCheckBox,
					// hideCheckBox and hideButton, matching the closures built in __hx_getField.
					case 117942993:
					case 994869407:
					case 1129645775:
					case 1483399232:
					case 1843596549:
					case 1902512212:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 424170607:
					{
						this.showRaiseOptions();
						break;
					}
					
					
					case 1513539508:
					{
						this.hideRaiseOptions();
						break;
					}
					
					
					case 852498802:
					{
						this.unblockAndShowRaiseOptions();
						break;
					}
					
					
					case 1183358410:
					{
						this.hideAndBlockRaiseOptions();
						break;
					}
					
					
					case 841945531:
					{
						// Only dynargs[0] is read; the tooltip listeners registered in
						// subsribeForEvents carry these two hashes.
						this.onCallToActionTooltipHiddenEvent(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1368028798:
					{
						this.onCallToActionTooltipShownEvent(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1090801811:
					{
						// Runtime.toInt converts the first dynamic argument into the slot index.
						this.playSoundForRaiseOption(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 721396101:
					{
						this.onOptionalCheckboxClicked(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 937151350:
					{
						this.onOptionalButtonClicked(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 1154199187:
					{
						// A dynamic null becomes an empty Null<bool>, which the hide method treats
						// as force false.
						this.hideOptionalCheckboxes(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 884636639:
					{
						this.hideOptionalButtons(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1136392590:
					{
						this.showOptionalCheckboxes();
						break;
					}
					
					
					case 2076399108:
					{
						this.showOptionalButtons();
						break;
					}
					
					
					case 955431252:
					{
						this.unsubscribeFromEvents();
						break;
					}
					
					
					case 1558955925:
					{
						this.subsribeForEvents();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached after any direct-call case breaks; the cases that return above never get
				// here.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the 17 instance fields declared in this class, then appends the base's; the names
		/// must match the cases in __hx_getField and __hx_setField.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_raiseOptionsBlocked");
				baseArr.push("_showRaiseOptions");
				baseArr.push("_eventDispatcher");
				baseArr.push("_analyticsTracker");
				baseArr.push("_gameTableSounds");
				baseArr.push("_raiseOption2ChkLabel");
				baseArr.push("_raiseOption2BtnLabel");
				baseArr.push("_raiseOption2Chk");
				baseArr.push("_raiseOption2Btn");
				baseArr.push("_raiseOption1ChkLabel");
				baseArr.push("_raiseOption1BtnLabel");
				baseArr.push("_raiseOption1Chk");
				baseArr.push("_raiseOption1Btn");
				baseArr.push("_raiseOption2ChkControl");
				baseArr.push("_raiseOption2BtnControl");
				baseArr.push("_raiseOption1ChkControl");
				baseArr.push("_raiseOption1BtnControl");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Slot-0 button container. Its state machine receives show, hide and empty events, and its
		/// null check guards both hide methods.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode _raiseOption1BtnControl;
		
		/// <summary>
		/// Slot-0 checkbox container, shown only while _showRaiseOptions is true.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode _raiseOption1ChkControl;
		
		/// <summary>
		/// Slot-1 button container, addressed alongside slot 0 without a null check of its own.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode _raiseOption2BtnControl;
		
		public global::Evtero.Scene.V3.ControlNode _raiseOption2ChkControl;
		
		/// <summary>
		/// The "action" ButtonNode inside slot 0's button control; its Clicked event is hooked in
		/// the constructor.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode _raiseOption1Btn;
		
		/// <summary>
		/// The "action" CheckBoxNode in slot 0; selectPendingAction and hideOptionalCheckboxes tick
		/// or clear it.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.CheckBoxNode _raiseOption1Chk;
		
		/// <summary>
		/// The "btnName" text of the slot-0 button, rewritten with raiseOptions[0].label on every
		/// showOptionalButtons call that passes its gate.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode _raiseOption1BtnLabel;
		
		public global::Evtero.Scene.V3.BitmapTextNode _raiseOption1ChkLabel;
		
		/// <summary>
		/// Slot-1 counterparts of the widgets above, tied to raiseOptions[1].
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode _raiseOption2Btn;
		
		public global::Evtero.Scene.V3.Widgets.CheckBoxNode _raiseOption2Chk;
		
		public global::Evtero.Scene.V3.BitmapTextNode _raiseOption2BtnLabel;
		
		public global::Evtero.Scene.V3.BitmapTextNode _raiseOption2ChkLabel;
		
		/// <summary>
		/// Source of the all-in and raise-bar sounds played on slot-button clicks.
		/// </summary>
		public global::heat.views.lobby.sounds.SoundsGameView _gameTableSounds;
		
		/// <summary>
		/// Receives MadeAction events, pending ones from selectPendingAction and immediate ones
		/// from onOptionalButtonClicked.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Carries the two tooltip events; the listeners are added in the constructor and removed
		/// in dispose.
		/// </summary>
		public global::lorvinor.events.EventDispatcher _eventDispatcher;
		
		/// <summary>
		/// Checkbox gate: true from construction, false after hideRaiseOptions, and true again
		/// after showRaiseOptions or a gated showOptionalButtons.
		/// </summary>
		public bool _showRaiseOptions;
		
		/// <summary>
		/// Button gate: true from hideAndBlockRaiseOptions until unblockAndShowRaiseOptions,
		/// normally the span between the tooltip-shown and tooltip-hidden events.
		/// </summary>
		public bool _raiseOptionsBlocked;
	}
}


#pragma warning disable 109
namespace lorvinor {
	/// <summary>
	/// Closure object for slot-0 button clicks, built by the constructor around the control
	/// instance; its Delegate is what gets attached to Clicked.
	/// </summary>
	public class PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_71__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Keeps the control so Delegate can call it; because the button's Clicked list holds the
		/// Delegate, it also keeps this object and the control referenced.
		/// </summary>
		public PokerActionButtonControlWithRaiseOptions___hx_ctor_pf_PokerActionButtonControlWithRaiseOptions_71__Fun(global::lorvinor.PokerActionButtonControlWithRaiseOptions _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Runtime entry for zero-argument dynamic calls; it runs Delegate and returns null, since
		/// the handler returns nothing.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				this.Delegate();
				#line 56 "src/lorvinor/PokerActionButtonControlWithRaiseOptions.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Attached to slot 0's Clicked and always passes index 0, so slot 0 maps to
		/// raiseOptions[0].
		/// </summary>
		public void Delegate() {
			unchecked {
				this._gthis.onOptionalButtonClicked(0);
			}
		}
		
		
		public global::lorvinor.PokerActionButtonControlWithRaiseOptions _gthis;
	}
}
