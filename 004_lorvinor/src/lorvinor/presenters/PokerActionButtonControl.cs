/*
 * Drives one poker action control from a PokerActionModel, shown either as a push button or as a
 * pending-action checkbox, along with a set of glow nodes. setActionType feeds new action data
 * into the model. When the control is visible and the model reports a change, it returns the
 * current control's hide animation; one-shot handlers hide the glows when that animation begins
 * and re-apply the button or checkbox state through onHideAnimationFinished once it is done.
 * Button and checkbox clicks are passed on as actionClicked, actionSelected or actionUnselected
 * signals carrying the action id and amount. The same file holds the one-shot handler classes, the
 * ControlType enum and SlideBarControl, which turns drags on a scroll button into an index into a
 * SlideBarModel value list.
 */
using System;
using haxe.lang;

namespace lorvinor.presenters
{
	/// <summary>
	/// Holds two alternative visual controls for one action: the button container and the checkbox
	/// container. _type records which one is active, and _visible records whether the active one
	/// should be shown. The glow nodes follow _visible and the hide animations.
	/// </summary>
	public class PokerActionButtonControl : haxe.lang.HxObject
	{
		/// <summary>
		/// Creates an instance with no fields set and no handlers attached. Before use, fields must
		/// be filled through __hx_ctor_pf_presenters_PokerActionButtonControl or __hx_setField.
		/// </summary>
		public    PokerActionButtonControl(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    PokerActionButtonControl(lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, Evtero.Scene.V3.ControlNode buttonControl, Evtero.Scene.V3.ControlNode checkBoxControl, Array<object> glows, lorvinor.gametable.actions.PokerActionModel model)
		{
			lorvinor.presenters.PokerActionButtonControl.__hx_ctor_pf_presenters_PokerActionButtonControl(this, gameTableFormatter, buttonControl, checkBoxControl, glows, model);
		}
		
		
		/// <summary>
		/// Initialises the instance. Signals and state are set first, then child nodes are looked
		/// up, then click handlers are attached, and last both controls are forced into their empty
		/// state. The order matters because hideButton writes to _button, so the lookups must run
		/// before it. The control starts with type NONE, not visible, and with its glows hidden.
		/// </summary>
		public static    void __hx_ctor_pf_presenters_PokerActionButtonControl(lorvinor.presenters.PokerActionButtonControl __hx_this, lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, Evtero.Scene.V3.ControlNode buttonControl, Evtero.Scene.V3.ControlNode checkBoxControl, Array<object> glows, lorvinor.gametable.actions.PokerActionModel model)
		{
			__hx_this.actionUnselected = momo.signals._Signal1.Signal1_Impl_._new<int>();
			__hx_this.actionSelected = momo.signals._Signal3.Signal3_Impl_._new<object, int, double>();
			__hx_this.actionClicked = momo.signals._Signal3.Signal3_Impl_._new<object, int, double>();
			// NONE keeps set_visible from sending show or hide events until setButtonState or
			// setCheckBoxState picks a type.
			__hx_this._type = lorvinor.presenters.ControlType.NONE;
			__hx_this._visible = false;
			__hx_this._gameTableFormatter = gameTableFormatter;
			__hx_this._model = model;
			__hx_this._buttonControl = buttonControl;
			__hx_this._checkboxControl = checkBoxControl;
			__hx_this._glows = glows;
			// The button and the checkbox are both found under the id "action", each inside its
			// own container, so the two containers must stay separate for the lookups to differ.
			__hx_this._button = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) (__hx_this._buttonControl) )).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action") );
			__hx_this._checkBox = ((Evtero.Scene.V3.Widgets.CheckBoxNode) (((Evtero.Scene.V3.AbstractNode) (__hx_this._checkboxControl) )).FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action") );
			// Each label is looked up with the same id "btnName" inside its own widget.
			__hx_this._btnLabel = ((Evtero.Scene.V3.BitmapTextNode) (((Evtero.Scene.V3.AbstractNode) (__hx_this._button) )).FindById<Evtero.Scene.V3.BitmapTextNode>("btnName") );
			__hx_this._chkLabel = ((Evtero.Scene.V3.BitmapTextNode) (((Evtero.Scene.V3.AbstractNode) (__hx_this._checkBox) )).FindById<Evtero.Scene.V3.BitmapTextNode>("btnName") );
			Evtero.Scene.V3.Widgets.AbstractButtonNode button = __hx_this._button;
			// These subscriptions stay attached until dispose removes them.
			button.Clicked += new System.Action(__hx_this.buttonClicked);
			Evtero.Scene.V3.Widgets.AbstractButtonNode checkBox = __hx_this._checkBox;
			checkBox.Clicked += new System.Action(__hx_this.checkboxClicked);
			// Passing true makes both hide calls send "empty" rather than "hide", so construction
			// uses the forced path instead of the normal hide transition.
			__hx_this.hideButton(new haxe.lang.Null<bool>(true, true));
			__hx_this.hideCheckBox(new haxe.lang.Null<bool>(true, true));
			__hx_this.hideGlows();
		}
		
		
		/// <summary>
		/// Raised on a button click with this control, the model's action id and its action amount.
		/// </summary>
		public  momo.signals.SignalBase3<object, int, double> actionClicked;
		
		/// <summary>
		/// Raised when the checkbox becomes checked, with the same arguments as actionClicked.
		/// </summary>
		public  momo.signals.SignalBase3<object, int, double> actionSelected;
		
		/// <summary>
		/// Raised with only the action id when the checkbox becomes unchecked.
		/// </summary>
		public  momo.signals.SignalBase1<int> actionUnselected;
		
		public  Evtero.Scene.V3.ControlNode _buttonControl;
		
		public  Evtero.Scene.V3.ControlNode _checkboxControl;
		
		public  Evtero.Scene.V3.Widgets.ButtonNode _button;
		
		public  Evtero.Scene.V3.Widgets.CheckBoxNode _checkBox;
		
		public  Evtero.Scene.V3.BitmapTextNode _btnLabel;
		
		public  Evtero.Scene.V3.BitmapTextNode _chkLabel;
		
		/// <summary>
		/// Glow nodes whose visibility is switched together by setGlowsVisibility. Each element
		/// must be an AbstractNode.
		/// </summary>
		public  Array<object> _glows;
		
		public  lorvinor.gametable.actions.PokerActionModel _model;
		
		/// <summary>
		/// Backing value for the visible property. set_visible compares against it, so writing it
		/// directly skips all show and hide side effects.
		/// </summary>
		public  bool _visible;
		
		public  lorvinor.presenters.ControlType _type;
		
		public  lorvinor.formatting.gametable.IGameTableFormatter _gameTableFormatter;
		
		/// <summary>
		/// Re-applies the model's disabled flag before sending "show". This undoes the Disabled =
		/// true that hideButton always sets.
		/// </summary>
		public virtual void showButton()
		{
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._button) ).Disabled = this._model.disabled;
			this._buttonControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("show")) ));
		}
		
		
		/// <summary>
		/// A missing value for force counts as false. The button is disabled in both branches, so
		/// it cannot be clicked while it hides. With force, the state machine gets "empty" instead
		/// of "hide".
		/// </summary>
		public virtual void hideButton(haxe.lang.Null<bool> force)
		{
			bool force1 = ( (force.hasValue) ? (force.value) : (false) );
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._button) ).Disabled = true;
			if (force1)
			{
				this._buttonControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) ));
			}
			else
			{
				this._buttonControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("hide")) ));
			}
		}
		
		
		public virtual void showCheckBox()
		{
			this._checkboxControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("show")) ));
		}
		
		
		/// <summary>
		/// Same event choice as hideButton, but it only sends a state event and does not change the
		/// checkbox's Disabled flag.
		/// </summary>
		public virtual void hideCheckBox(haxe.lang.Null<bool> force)
		{
			bool force1 = ( (force.hasValue) ? (force.value) : (false) );
			if (force1)
			{
				this._checkboxControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) ));
			}
			else
			{
				this._checkboxControl.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("hide")) ));
			}
		}
		
		
		/// <summary>
		/// Returns the enter action of the button state machine's "hide" state without running it.
		/// A one-shot listener is added to its Beginning event that hides the glows and then
		/// removes itself. The one-element array lets the handler object find and unsubscribe its
		/// own delegate.
		/// </summary>
		public    Evtero.Actions.AbstractAction buttonHideAnimation()
		{
			Evtero.Fsm.AbstractState hideState = ((Evtero.Fsm.AbstractState) (this._buttonControl.StateMachine) ).FindStateById("hide");
			Evtero.Actions.AbstractAction hideAction = hideState.EnterAction;
			haxe.lang.Function listener = ((haxe.lang.Function) (new haxe.lang.Closure(this, "hideGlows", 1901865252)) );
			System.Action[] handler = new System.Action[1];
			// The delegate is stored in handler[0] before being added, because the handler object
			// reads action[0] when it removes itself.
			handler[0] = new System.Action(new lorvinor.presenters.PokerActionButtonControl_buttonHideAnimation_104__Fun(hideAction, listener, handler).Delegate);
			hideAction.Beginning += handler[0];
			return hideState.EnterAction;
		}
		
		
		/// <summary>
		/// Same as buttonHideAnimation, but for the checkbox state machine's "hide" state.
		/// </summary>
		public    Evtero.Actions.AbstractAction checkBoxHideAnimation()
		{
			Evtero.Fsm.AbstractState hideState = ((Evtero.Fsm.AbstractState) (this._checkboxControl.StateMachine) ).FindStateById("hide");
			Evtero.Actions.AbstractAction hideAction = hideState.EnterAction;
			haxe.lang.Function listener = ((haxe.lang.Function) (new haxe.lang.Closure(this, "hideGlows", 1901865252)) );
			System.Action[] handler = new System.Action[1];
			handler[0] = new System.Action(new lorvinor.presenters.PokerActionButtonControl_checkBoxHideAnimation_110__Fun(hideAction, listener, handler).Delegate);
			hideAction.Beginning += handler[0];
			return hideState.EnterAction;
		}
		
		
		/// <summary>
		/// Passes the arguments to _model.update and chooses from the result. If the model changed
		/// and the control is visible, it returns the active control's hide animation, set up so
		/// the new state is applied when the animation finishes. If the control is not visible, the
		/// new state is applied at once. If the control is visible but nothing changed, only the
		/// checkbox selection is re-synced. The return value is null in the last two cases, so
		/// callers get an animation to run only in the first.
		/// </summary>
		public    Evtero.Actions.AbstractAction setActionType(int internalId, double actionAmount, int selectedPendingActionId, double selectedPendingActionAmount, Array<object> raiseOptions)
		{
			bool isUpdated = this._model.update(internalId, actionAmount, selectedPendingActionId, selectedPendingActionAmount, raiseOptions);
			Evtero.Actions.AbstractAction hideAnimation = default(Evtero.Actions.AbstractAction);
			if (( isUpdated && this._visible ))
			{
				Evtero.Actions.AbstractAction animation = default(Evtero.Actions.AbstractAction);
				// Any type other than BUTTON, including NONE, uses the checkbox hide animation.
				if (this._type == lorvinor.presenters.ControlType.BUTTON)
				{
					animation = ((Evtero.Actions.AbstractAction) (this.buttonHideAnimation()) );
				}
				else
				{
					animation = ((Evtero.Actions.AbstractAction) (this.checkBoxHideAnimation()) );
				}
				
				haxe.lang.Function listener = ((haxe.lang.Function) (new haxe.lang.Closure(this, "onHideAnimationFinished", 2113283029)) );
				System.Action[] handler = new System.Action[1];
				// One-shot Done handler: it calls onHideAnimationFinished and then unsubscribes
				// itself, so running the same action again does not re-apply the state.
				handler[0] = new System.Action(new lorvinor.presenters.PokerActionButtonControl_setActionType_126__Fun(animation, listener, handler).Delegate);
				animation.Done += handler[0];
				hideAnimation = ((Evtero.Actions.AbstractAction) (animation) );
			}
			else if ( ! (this._visible) )
			{
				// This path shows the glows as well, even though _visible is false.
				this.onHideAnimationFinished();
			}
			else
			{
				this.selectPendingAction(this._model.selectedIndex);
			}
			
			return hideAnimation;
		}
		
		
		/// <summary>
		/// Applies the model to the visible widgets after a hide. A pending action gets the
		/// checkbox, and any other action gets the button. Glows are shown first in both cases.
		/// </summary>
		public    void onHideAnimationFinished()
		{
			this.showGlows();
			if (this._model.isPending)
			{
				this.setCheckBoxState();
			}
			else
			{
				this.setButtonState();
			}
		}
		
		
		/// <summary>
		/// Only toggles the Visible flag of the two containers, which is separate from their show
		/// and hide state events. The switch depends on the enum indices: BUTTON 0, CHECKBOX 1,
		/// NONE 2.
		/// </summary>
		public    void setControlType(lorvinor.presenters.ControlType type)
		{
			this._type = type;
			switch (((int) (type.@index) ))
			{
				case 0:
				{
					this._buttonControl.@Visible = true;
					this._checkboxControl.@Visible = false;
					break;
				}
				
				
				case 1:
				{
					this._buttonControl.@Visible = false;
					this._checkboxControl.@Visible = true;
					break;
				}
				
				
				default:
				{
					this._buttonControl.@Visible = false;
					this._checkboxControl.@Visible = false;
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Switches to the button and drives its state machine. It is restarted first and then sent
		/// "up_" plus the tag GameUtils gives for the action id, so each update starts the button
		/// from its initial state. The label gets the action name; when displayAmount is set, the
		/// formatter's text for actionAmount is appended directly, with no separator added here.
		/// </summary>
		public    void setButtonState()
		{
			string actionId = this._model.actionName;
			string @event = haxe.lang.Runtime.concat("up_", lorvinor.utils.GameUtils.buttonTagForId(this._model.actionId));
			this.setControlType(lorvinor.presenters.ControlType.BUTTON);
			this._button.StateMachine.Restart();
			this._button.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>(@event)) ));
			((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._btnLabel) ).FormattedTextLine) ).Text = actionId;
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._button) ).Disabled = this._model.disabled;
			if (this._model.displayAmount)
			{
				Evtero.Text.FormattedTextLine label = ((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._btnLabel) ).FormattedTextLine) );
				label.Text = haxe.lang.Runtime.concat(label.Text, this._gameTableFormatter.formatActionButtonAmount(this._model.actionAmount));
			}
			
		}
		
		
		/// <summary>
		/// Checkbox counterpart of setButtonState. It sends the state event from
		/// GameUtils.checkboxStateForId without restarting the state machine. The checked mark is
		/// synced from the model's selectedIndex before disabled is applied. The label is built the
		/// same way as the button label.
		/// </summary>
		public    void setCheckBoxState()
		{
			string actionId = this._model.actionName;
			string @event = lorvinor.utils.GameUtils.checkboxStateForId(this._model.actionId);
			this.setControlType(lorvinor.presenters.ControlType.CHECKBOX);
			this._checkBox.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>(@event)) ));
			((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._chkLabel) ).FormattedTextLine) ).Text = actionId;
			this.selectPendingAction(this._model.selectedIndex);
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._checkBox) ).Disabled = this._model.disabled;
			if (this._model.displayAmount)
			{
				Evtero.Text.FormattedTextLine label = ((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._chkLabel) ).FormattedTextLine) );
				label.Text = haxe.lang.Runtime.concat(label.Text, this._gameTableFormatter.formatActionButtonAmount(this._model.actionAmount));
			}
			
		}
		
		
		/// <summary>
		/// Acts only when the value changes, so repeated calls with the same value do nothing. The
		/// glows always follow the new value. The active control then gets a show event, or a
		/// normal non-forced hide. When _type is NONE, only the glows and _visible change. The
		/// argument is returned unchanged.
		/// </summary>
		public    bool set_visible(bool visible)
		{
			if (this._visible != visible)
			{
				this._visible = visible;
				this.setGlowsVisibility(visible);
				bool isButton = this._type == lorvinor.presenters.ControlType.BUTTON;
				if (visible && isButton)
				{
					this.showButton();
				}
				else if ( ! (visible) && isButton )
				{
					this.hideButton(default(haxe.lang.Null<bool>));
				}
				else
				{
					bool isCheckBox = this._type == lorvinor.presenters.ControlType.CHECKBOX;
					if (visible && isCheckBox)
					{
						this.showCheckBox();
					}
					else if ( ! (visible) && isCheckBox )
					{
						this.hideCheckBox(default(haxe.lang.Null<bool>));
					}
					
				}
				
			}
			
			return visible;
		}
		
		
		public    int get_actionId()
		{
			return this._model.actionId;
		}
		
		
		/// <summary>
		/// Stores the index in the model. The checkbox ends up checked only when the index is 0.
		/// For example, -1 from deselectPendingAction, or any other index, leaves it unchecked.
		/// Checked is cleared first and then set.
		/// </summary>
		public virtual void selectPendingAction(int selectedIndex)
		{
			this._model.selectedIndex = selectedIndex;
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._checkBox) ).Checked = false;
			((Evtero.Scene.V3.Widgets.WidgetNode) (this._checkBox) ).Checked = ( selectedIndex == 0 );
		}
		
		
		public    void deselectPendingAction()
		{
			this.selectPendingAction(-1);
		}
		
		
		/// <summary>
		/// Passes the click on without changing any state. The signal carries this instance so
		/// listeners can tell controls apart.
		/// </summary>
		public    void buttonClicked()
		{
			this.actionClicked.emit(this, this._model.actionId, this._model.actionAmount);
		}
		
		
		/// <summary>
		/// Reads Checked after the click has toggled it. Checking marks the model's selectedIndex
		/// as 0 before actionSelected is emitted. Unchecking emits actionUnselected only and leaves
		/// selectedIndex unchanged.
		/// </summary>
		public    void checkboxClicked()
		{
			if (((Evtero.Scene.V3.Widgets.WidgetNode) (this._checkBox) ).Checked)
			{
				this.selectPendingAction(0);
				this.actionSelected.emit(this, this._model.actionId, this._model.actionAmount);
			}
			else
			{
				this.actionUnselected.emit(this._model.actionId);
			}
			
		}
		
		
		/// <summary>
		/// Detaches both click handlers. A new delegate for the same method on the same instance
		/// counts as equal for removal, so the ones added in the constructor are removed. The
		/// signals and glows are left as they are.
		/// </summary>
		public virtual void dispose()
		{
			Evtero.Scene.V3.Widgets.AbstractButtonNode button = this._button;
			button.Clicked -= new System.Action(this.buttonClicked);
			Evtero.Scene.V3.Widgets.AbstractButtonNode checkBox = this._checkBox;
			checkBox.Clicked -= new System.Action(this.checkboxClicked);
		}
		
		
		public    void hideGlows()
		{
			this.setGlowsVisibility(false);
		}
		
		
		public    void showGlows()
		{
			this.setGlowsVisibility(true);
		}
		
		
		/// <summary>
		/// Sets Visible on every element of _glows. An empty array does nothing, and any element
		/// that is not an AbstractNode makes the cast throw.
		/// </summary>
		public    void setGlowsVisibility(bool visibility)
		{
			{
				int i = 0;
				Array<object> glows = this._glows;
				while (( i < glows.length ))
				{
					Evtero.Scene.V3.AbstractNode glow = ((Evtero.Scene.V3.AbstractNode) (glows[i]) );
					i++;
					glow.@Visible = visibility;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the name's hash. The "visible" case goes through
		/// set_visible and triggers its side effects, while "_visible" writes the raw field.
		/// Unknown hashes fall through to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2021675274:
				{
					// Converts the incoming signal to the int-typed form before storing it.
					this.actionUnselected = ((momo.signals.SignalBase1<int>) (momo.signals.SignalBase1<object>.__hx_cast<int>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1916323889:
				{
					this.actionSelected = ((momo.signals.SignalBase3<object, int, double>) (momo.signals.SignalBase3<object, object, object>.__hx_cast<object, int, double>(((momo.signals.SignalBase3) (value) ))) );
					return value;
				}
				
				
				case 1881269649:
				{
					this.actionClicked = ((momo.signals.SignalBase3<object, int, double>) (momo.signals.SignalBase3<object, object, object>.__hx_cast<object, int, double>(((momo.signals.SignalBase3) (value) ))) );
					return value;
				}
				
				
				case 589592690:
				{
					this.set_visible(global::haxe.lang.Runtime.toBool(value));
					return value;
				}
				
				
				case 1707673:
				{
					this._type = ((lorvinor.presenters.ControlType) (value) );
					return value;
				}
				
				
				case 1557975539:
				{
					this._visible = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 138373866:
				{
					this._model = ((lorvinor.gametable.actions.PokerActionModel) (value) );
					return value;
				}
				
				
				case 300201095:
				{
					this._glows = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
					return value;
				}
				
				
				case 366768461:
				{
					this._chkLabel = ((Evtero.Scene.V3.BitmapTextNode) (value) );
					return value;
				}
				
				
				case 45983063:
				{
					this._btnLabel = ((Evtero.Scene.V3.BitmapTextNode) (value) );
					return value;
				}
				
				
				case 1953726850:
				{
					this._checkBox = ((Evtero.Scene.V3.Widgets.CheckBoxNode) (value) );
					return value;
				}
				
				
				case 1213690769:
				{
					this._button = ((Evtero.Scene.V3.Widgets.ButtonNode) (value) );
					return value;
				}
				
				
				case 925770203:
				{
					this._checkboxControl = ((Evtero.Scene.V3.ControlNode) (value) );
					return value;
				}
				
				
				case 1982997452:
				{
					this._buttonControl = ((Evtero.Scene.V3.ControlNode) (value) );
					return value;
				}
				
				
				case 1807872205:
				{
					this._gameTableFormatter = ((lorvinor.formatting.gametable.IGameTableFormatter) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field read. Method names give a closure bound to this instance. Field names give
		/// the stored value. actionId is computed through get_actionId. Anything else is handled by
		/// the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 502039862:
				{
					return new haxe.lang.Closure(this, "setGlowsVisibility", 502039862);
				}
				
				
				case 1147261705:
				{
					return new haxe.lang.Closure(this, "showGlows", 1147261705);
				}
				
				
				case 1901865252:
				{
					return new haxe.lang.Closure(this, "hideGlows", 1901865252);
				}
				
				
				case 994869407:
				{
					return new haxe.lang.Closure(this, "dispose", 994869407);
				}
				
				
				case 754576036:
				{
					return new haxe.lang.Closure(this, "checkboxClicked", 754576036);
				}
				
				
				case 411778773:
				{
					return new haxe.lang.Closure(this, "buttonClicked", 411778773);
				}
				
				
				case 1404086256:
				{
					return new haxe.lang.Closure(this, "deselectPendingAction", 1404086256);
				}
				
				
				case 117942993:
				{
					return new haxe.lang.Closure(this, "selectPendingAction", 117942993);
				}
				
				
				case 372181306:
				{
					return new haxe.lang.Closure(this, "get_actionId", 372181306);
				}
				
				
				case 864804757:
				{
					return new haxe.lang.Closure(this, "set_visible", 864804757);
				}
				
				
				case 669471724:
				{
					return new haxe.lang.Closure(this, "setCheckBoxState", 669471724);
				}
				
				
				case 2037674557:
				{
					return new haxe.lang.Closure(this, "setButtonState", 2037674557);
				}
				
				
				case 972503093:
				{
					return new haxe.lang.Closure(this, "setControlType", 972503093);
				}
				
				
				case 2113283029:
				{
					return new haxe.lang.Closure(this, "onHideAnimationFinished", 2113283029);
				}
				
				
				case 2043128786:
				{
					return new haxe.lang.Closure(this, "setActionType", 2043128786);
				}
				
				
				case 278453695:
				{
					return new haxe.lang.Closure(this, "checkBoxHideAnimation", 278453695);
				}
				
				
				case 1703022736:
				{
					return new haxe.lang.Closure(this, "buttonHideAnimation", 1703022736);
				}
				
				
				case 1843596549:
				{
					return new haxe.lang.Closure(this, "hideCheckBox", 1843596549);
				}
				
				
				case 1483399232:
				{
					return new haxe.lang.Closure(this, "showCheckBox", 1483399232);
				}
				
				
				case 1902512212:
				{
					return new haxe.lang.Closure(this, "hideButton", 1902512212);
				}
				
				
				case 1129645775:
				{
					return new haxe.lang.Closure(this, "showButton", 1129645775);
				}
				
				
				case 2021675274:
				{
					return this.actionUnselected;
				}
				
				
				case 1916323889:
				{
					return this.actionSelected;
				}
				
				
				case 1881269649:
				{
					return this.actionClicked;
				}
				
				
				case 1628788017:
				{
					return this.get_actionId();
				}
				
				
				case 1707673:
				{
					return this._type;
				}
				
				
				case 1557975539:
				{
					return this._visible;
				}
				
				
				case 138373866:
				{
					return this._model;
				}
				
				
				case 300201095:
				{
					return this._glows;
				}
				
				
				case 366768461:
				{
					return this._chkLabel;
				}
				
				
				case 45983063:
				{
					return this._btnLabel;
				}
				
				
				case 1953726850:
				{
					return this._checkBox;
				}
				
				
				case 1213690769:
				{
					return this._button;
				}
				
				
				case 925770203:
				{
					return this._checkboxControl;
				}
				
				
				case 1982997452:
				{
					return this._buttonControl;
				}
				
				
				case 1807872205:
				{
					return this._gameTableFormatter;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path. Only actionId is answered here, returned as a double. Other names go
		/// to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1628788017:
				{
					return this.get_actionId();
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with loosely typed arguments, converting each one to the
		/// parameter type. Void methods break out of the switch and return null at the end.
		/// hideButton and hideCheckBox receive a nullable bool, so a missing argument means a
		/// non-forced hide.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 502039862:
				{
					this.setGlowsVisibility(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1147261705:
				{
					this.showGlows();
					break;
				}
				
				
				case 1901865252:
				{
					this.hideGlows();
					break;
				}
				
				
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				
				case 754576036:
				{
					this.checkboxClicked();
					break;
				}
				
				
				case 411778773:
				{
					this.buttonClicked();
					break;
				}
				
				
				case 1404086256:
				{
					this.deselectPendingAction();
					break;
				}
				
				
				case 117942993:
				{
					this.selectPendingAction(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 372181306:
				{
					return this.get_actionId();
				}
				
				
				case 864804757:
				{
					return this.set_visible(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				case 669471724:
				{
					this.setCheckBoxState();
					break;
				}
				
				
				case 2037674557:
				{
					this.setButtonState();
					break;
				}
				
				
				case 972503093:
				{
					this.setControlType(((lorvinor.presenters.ControlType) (dynargs[0]) ));
					break;
				}
				
				
				case 2113283029:
				{
					this.onHideAnimationFinished();
					break;
				}
				
				
				case 2043128786:
				{
					// All five arguments are converted by position, so dynargs must hold at least
					// five entries.
					return this.setActionType(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toDouble(dynargs[3]), ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[4]) ))) ));
				}
				
				
				case 278453695:
				{
					return this.checkBoxHideAnimation();
				}
				
				
				case 1703022736:
				{
					return this.buttonHideAnimation();
				}
				
				
				case 1843596549:
				{
					this.hideCheckBox(haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1483399232:
				{
					this.showCheckBox();
					break;
				}
				
				
				case 1902512212:
				{
					this.hideButton(haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1129645775:
				{
					this.showButton();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field and property names to baseArr, including the property names
		/// actionId and visible, and then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("actionUnselected");
			baseArr.push("actionSelected");
			baseArr.push("actionClicked");
			baseArr.push("actionId");
			baseArr.push("visible");
			baseArr.push("_type");
			baseArr.push("_visible");
			baseArr.push("_model");
			baseArr.push("_glows");
			baseArr.push("_chkLabel");
			baseArr.push("_btnLabel");
			baseArr.push("_checkBox");
			baseArr.push("_button");
			baseArr.push("_checkboxControl");
			baseArr.push("_buttonControl");
			baseArr.push("_gameTableFormatter");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace lorvinor.presenters
{
	/// <summary>
	/// One-shot Beginning handler used by buttonHideAnimation. The constructor passes zero and zero
	/// to the base class.
	/// </summary>
	public class PokerActionButtonControl_buttonHideAnimation_104__Fun : haxe.lang.Function
	{
		public    PokerActionButtonControl_buttonHideAnimation_104__Fun(Evtero.Actions.AbstractAction target, haxe.lang.Function listener, System.Action[] action) : base(0, 0)
		{
			this.target = target;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			Delegate();
			return null;
		}
		
		
		/// <summary>
		/// Runs the listener first and then removes the delegate stored in action[0] from
		/// target.Beginning. This only works if that slot holds the exact delegate that was added.
		/// </summary>
		public        void Delegate()
		{
			listener.__hx_invoke0_o();
			target.Beginning -= action[0];
		}
		
		
		public  Evtero.Actions.AbstractAction target;
		
		public  haxe.lang.Function listener;
		
		public  System.Action[] action;
		
	}
}


namespace lorvinor.presenters
{
	/// <summary>
	/// One-shot Beginning handler used by checkBoxHideAnimation, built the same way as the button
	/// version.
	/// </summary>
	public class PokerActionButtonControl_checkBoxHideAnimation_110__Fun : haxe.lang.Function
	{
		public    PokerActionButtonControl_checkBoxHideAnimation_110__Fun(Evtero.Actions.AbstractAction target, haxe.lang.Function listener, System.Action[] action) : base(0, 0)
		{
			this.target = target;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			Delegate();
			return null;
		}
		
		
		public        void Delegate()
		{
			listener.__hx_invoke0_o();
			target.Beginning -= action[0];
		}
		
		
		public  Evtero.Actions.AbstractAction target;
		
		public  haxe.lang.Function listener;
		
		public  System.Action[] action;
		
	}
}


namespace lorvinor.presenters
{
	/// <summary>
	/// One-shot Done handler used by setActionType. It works like the Beginning handlers, but on
	/// the Done event.
	/// </summary>
	public class PokerActionButtonControl_setActionType_126__Fun : haxe.lang.Function
	{
		public    PokerActionButtonControl_setActionType_126__Fun(Evtero.Actions.AbstractAction target, haxe.lang.Function listener, System.Action[] action) : base(0, 0)
		{
			this.target = target;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			Delegate();
			return null;
		}
		
		
		public        void Delegate()
		{
			// The listener runs before the delegate unsubscribes from target.Done.
			listener.__hx_invoke0_o();
			target.Done -= action[0];
		}
		
		
		public  Evtero.Actions.AbstractAction target;
		
		public  haxe.lang.Function listener;
		
		public  System.Action[] action;
		
	}
}


namespace lorvinor.presenters
{
	/// <summary>
	/// Enum with three constructs. Each constant's index selects its tag from __hx_constructs, so
	/// the array order must match the indices 0, 1 and 2 used here and in setControlType.
	/// </summary>
	public class ControlType : haxe.lang.Enum
	{
		public    ControlType(int index) : base(index)
		{
		}
		
		
		public override   string getTag()
		{
			return __hx_constructs[index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"BUTTON", "CHECKBOX", "NONE"};
		
		public static readonly lorvinor.presenters.ControlType BUTTON = new lorvinor.presenters.ControlType(0);
		
		public static readonly lorvinor.presenters.ControlType CHECKBOX = new lorvinor.presenters.ControlType(1);
		
		public static readonly lorvinor.presenters.ControlType NONE = new lorvinor.presenters.ControlType(2);
		
	}
}



namespace lorvinor.presenters
{
	/// <summary>
	/// Maps drags of a scroll button along a progress bar onto an index into a list of values held
	/// by SlideBarModel. The chosen value is reported through onChange.
	/// </summary>
	public class SlideBarControl
	{
		/// <summary>
		/// The progress bar "scaleBar" and the button "btnValue" must both exist under rootNode.
		/// initScrollLimits runs last because it needs both nodes.
		/// </summary>
		public    SlideBarControl(Evtero.Scene.V3.ControlNode rootNode)
		{
			this._scrollDirection = lorvinor.presenters.ScrollDirection.VERTICAL;
			this._model = new lorvinor.models.SlideBarModel();
			this.onChange = momo.signals._Signal1.Signal1_Impl_._new<double>();
			this._container = rootNode;
			this._scaleBar = ((Evtero.Scene.V3.Widgets.ProgressBarNode) (((Evtero.Scene.V3.AbstractNode) (rootNode) ).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("scaleBar")) );
			this._scrollButton = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) (rootNode) ).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnValue")) );
			Evtero.Scene.V3.Widgets.WidgetNode scrollButton = this._scrollButton;
			scrollButton.EventOccured += new System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.scrollButtonEvent);
			this.initScrollLimits();
		}
		
		
		/// <summary>
		/// Emitted with the value chosen at the dragged index, and once more each time show is
		/// called.
		/// </summary>
		public  momo.signals.SignalBase1<double> onChange;
		
		/// <summary>
		/// Measures the track by putting the bar at its minimum and then its maximum, recomputing
		/// world transforms each time and reading the scroll button's position. The floored
		/// absolute difference becomes _progressSize. For example, positions (10,200) and (10,40)
		/// give size (0,160), and since the height is positive the direction is VERTICAL. The bar
		/// is left at its maximum value.
		/// </summary>
		public    void initScrollLimits()
		{
			this._scaleBar.Numeric.Value = this._scaleBar.Numeric.Min;
			this._scaleBar.TransformModel.CalculateWorldParams(this._scaleBar.Parent.TransformModel);
			Evtero.Vector2D scrollPos = this._scrollButton.TransformModel.@Position;
			this._scaleBar.Numeric.Value = this._scaleBar.Numeric.Max;
			this._scaleBar.TransformModel.CalculateWorldParams(this._scaleBar.Parent.TransformModel);
			Evtero.Vector2D endPos = this._scrollButton.TransformModel.@Position;
			this._progressSize = new Evtero.Size(((int) (global::System.Math.Floor(((double) (global::System.Math.Abs(((double) ((scrollPos.@X - endPos.@X))))) )) )), ((int) (global::System.Math.Floor(((double) (global::System.Math.Abs(((double) ((scrollPos.@Y - endPos.@Y))))) )) )));
			this._scrollDirection = ( ( this._progressSize.@Height > 0 ) ? (lorvinor.presenters.ScrollDirection.VERTICAL) : (lorvinor.presenters.ScrollDirection.HORISONTAL) );
		}
		
		
		public    double get_currentValue()
		{
			return this._model.currentValue;
		}
		
		
		/// <summary>
		/// Handles scroll button events. An accepted touch records the starting bar value and
		/// begins a drag. Each move converts the pixel offset from the touch point into index units
		/// via _step. The up event ends the drag and snaps the bar to the nearest whole value.
		/// </summary>
		public    void scrollButtonEvent(Evtero.Scene.V3.ContainerNode node, Evtero.Events.Event @event)
		{
			if (( (@event is Evtero.Events.TouchEvent) && @event.IsAccepted ))
			{
				this._startProgress = this._scaleBar.Numeric.Value;
				this._isScrolling = true;
			}
			else if ((@event is Evtero.Events.MoveEvent))
			{
				if (this._isScrolling)
				{
					Evtero.Events.MoveEvent moveEvent = ((Evtero.Events.MoveEvent) (@event) );
					// Horizontal drags use the x offset. Vertical drags use the negated y offset,
					// so moving up gives a positive progress.
					double progress = ( ( this._scrollDirection == lorvinor.presenters.ScrollDirection.HORISONTAL ) ? (((double) ((((int) (moveEvent.MoveTouch.Location.@X) )) - (((int) (moveEvent.@Touch.Location.@X) )))) ) : ((- (((double) ((((int) (moveEvent.MoveTouch.Location.@Y) )) - (((int) (moveEvent.@Touch.Location.@Y) )))) ))) );
					// For example, with _step 20 and a start of 2, a 45 px move gives 4.25, which
					// rounds to index 4 and is then clamped to the range 0 to lastIndex.
					double value = (progress / this._step) + this._startProgress;
					int tempIndex = global::Math.round(value);
					tempIndex = ((int) (global::System.Math.Min(((double) (tempIndex) ), ((double) (this._model.get_lastIndex()) ))) );
					tempIndex = ((int) (global::System.Math.Max(((double) (tempIndex) ), ((double) (0) ))) );
					// The bar follows the unclamped fractional value while dragging, so it moves
					// smoothly. Only the value reported uses the clamped index.
					this._scaleBar.Numeric.Value = ((float) (value) );
					this.valueChanged(this._model.getValueAtIndex(tempIndex));
				}
				
			}
			else if ((@event is Evtero.Events.UpEvent))
			{
				this._isScrolling = false;
				this._scrollButton.Checked = false;
				this._scaleBar.Numeric.Value = ((float) (global::Math.round(this._scaleBar.Numeric.Value)) );
			}
			
		}
		
		
		/// <summary>
		/// The model index comes from rounding the bar's current value, not from the value
		/// argument. The argument is only what gets emitted.
		/// </summary>
		public virtual void valueChanged(double value)
		{
			this._model.selectValueAtIndex(global::Math.round(this._scaleBar.Numeric.Value));
			this.onChange.emit(value);
		}
		
		
		/// <summary>
		/// Loads a new value list and starts at currentIndex, or 0 when it has none. The bar range
		/// becomes 0 to the model's lastIndex. _step is the pixel length of the track divided by
		/// that maximum; for example, 160 px with 9 values (lastIndex 8) gives 20 px per index. The
		/// starting value is emitted once.
		/// </summary>
		public virtual void show(Array<double> values, haxe.lang.Null<int> currentIndex)
		{
			int currentIndex1 = ( ( ! (currentIndex.hasValue) ) ? (0) : (currentIndex.value) );
			this.isShown = true;
			this._model.update(values);
			this._scaleBar.Numeric.SetValues(0.0f, ((float) (currentIndex1) ), ((float) (this._model.get_lastIndex()) ));
			this._model.selectValueAtIndex(currentIndex1);
			double pixelsScale = ( ( this._scrollDirection == lorvinor.presenters.ScrollDirection.VERTICAL ) ? (this._progressSize.@Height) : (this._progressSize.@Width) );
			this._step = pixelsScale / this._scaleBar.Numeric.Max;
			this.valueChanged(this._model.currentValue);
		}
		
		
		/// <summary>
		/// Only clears isShown. It does not change any node.
		/// </summary>
		public virtual void hide()
		{
			this.isShown = false;
		}
		
		
		/// <summary>
		/// Removes the event handler attached in the constructor, using the same delegate equality
		/// as PokerActionButtonControl.dispose.
		/// </summary>
		public virtual void dispose()
		{
			Evtero.Scene.V3.Widgets.WidgetNode scrollButton = this._scrollButton;
			scrollButton.EventOccured -= new System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.scrollButtonEvent);
		}
		
		
		public  Evtero.Scene.V3.ControlNode _container;
		
		public  Evtero.Scene.V3.Widgets.ProgressBarNode _scaleBar;
		
		public  Evtero.Scene.V3.Widgets.ButtonNode _scrollButton;
		
		public  lorvinor.models.SlideBarModel _model;
		
		/// <summary>
		/// Pixels per index. It is set by show, so drags before the first show use the default of
		/// zero.
		/// </summary>
		public  double _step;
		
		public  Evtero.Size _progressSize;
		
		/// <summary>
		/// Bar value captured when the drag began. Move offsets are added to it.
		/// </summary>
		public  double _startProgress;
		
		public  bool _isScrolling;
		
		public  lorvinor.presenters.ScrollDirection _scrollDirection;
		
		public  bool isShown;
		
	}
}
