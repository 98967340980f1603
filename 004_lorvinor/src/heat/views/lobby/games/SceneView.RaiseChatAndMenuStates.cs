/*
 * Drives the scene's buttons and panels into named visual states by sending string-named events
 * into each widget's own state machine. Every public method here follows one pattern: read a
 * widget field of SceneView, take its StateMachine, wrap one fixed event name in a new
 * ParamEvent<string>, and pass it to SendEvent. The methods keep no state of their own and never
 * call each other, so this code imposes no call order. What an event name actually does is decided
 * inside the state machine, not here. Every method is virtual, so a subclass can override one to
 * intercept or replace a single state change.
 */
using Autofac;
using sydenor.common;
using sydenor.common.ui;
using Evtero;
using Evtero.Scene.V3.Widgets;
using Evtero.Scene.V3;
using Evtero.Utils;
using Evtero.Fsm;
using Evtero.Events;
using hxautofac;

namespace heat.views.lobby.games
{
public partial class SceneView : UIControl, IInjectable
{

/// <summary>
/// Sends selected_static to the first dynamicRise button. Only this button's machine is addressed;
/// the second and third dynamicRise buttons receive the same names through their own methods below.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_SelectedStatic()
{
	// The field is read on every call rather than cached, so a widget assigned to the field later
	// is the one that receives the event. If the field is null, reading StateMachine on the next
	// line throws NullReferenceException.
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	// Only the BaseState type is needed here, because the single operation performed on the
	// machine is SendEvent.
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	// A fresh ParamEvent<string> is built on every call and not kept, so repeated calls never
	// share an event object. The string literal is the only thing that distinguishes this method
	// from its siblings, and it must match the event name exactly.
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static");
	
	// Any result of SendEvent is ignored, so the caller gets no signal about whether the widget
	// changed state.
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Each _Short method sends its plain counterpart's name with _short appended. For example, ShowBtn
/// sends show_btn and ShowBtnShort sends show_btn_short. The state machine sees these as two
/// separate names, not as one event with a flag.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_ShowBtnShort()
{
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_btn_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up_short to the first dynamicRise button; the plain up event for this button is not sent
/// by any method in this file.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_UpShort()
{
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_short to the first dynamicRise button.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_SelectedShort()
{
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_selected_short to the first dynamicRise button.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_ShowSelectedShort()
{
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_static_short, the _short form of the event that SelectedStatic above sends, to
/// the first dynamicRise button.
/// </summary>
public virtual void dynamicRise_1btnDynamicRise_SelectedStaticShort()
{
	ButtonNode widget = this.dynamicRise_1btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Second dynamicRise button. It has eleven methods, dis through selected_static_short, which are
/// the same eleven names the third button gets, each sent to dynamicRise_2btnDynamicRise alone.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_Dis()
{
	// Only this field differs from the third button's methods with the same suffix. Copying a
	// method and leaving the wrong field would send the event to another button's machine.
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("dis");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_btn; ShowBtnShort below sends the _short form.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_ShowBtn()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_btn");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up. The same name goes to many buttons in this file, but each method delivers it only to
/// the machine read from its own field.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_Up()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_Selected()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_selected to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_ShowSelected()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_selected");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_static to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_SelectedStatic()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_btn_short to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_ShowBtnShort()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_btn_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up_short to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_UpShort()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_short to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_SelectedShort()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_selected_short to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_ShowSelectedShort()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_static_short to the second dynamicRise button.
/// </summary>
public virtual void dynamicRise_2btnDynamicRise_SelectedStaticShort()
{
	ButtonNode widget = this.dynamicRise_2btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Third dynamicRise button, with the same event set as the second. As far as this code goes,
/// sending to one dynamicRise button touches no other, so each button's state is set by its own
/// calls.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_Dis()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("dis");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_btn to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_ShowBtn()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_btn");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_Up()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_Selected()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_selected to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_ShowSelected()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_selected");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_static to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_SelectedStatic()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_btn_short to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_ShowBtnShort()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_btn_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up_short to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_UpShort()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_short to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_SelectedShort()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_selected_short to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_ShowSelectedShort()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_selected_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends selected_static_short to the third dynamicRise button.
/// </summary>
public virtual void dynamicRise_3btnDynamicRise_SelectedStaticShort()
{
	ButtonNode widget = this.dynamicRise_3btnDynamicRise;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("selected_static_short");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnValue takes three events: up, and the two variants up_plusoff and up_minusoff sent by the
/// next two methods.
/// </summary>
public virtual void btnValue_Up()
{
	ButtonNode widget = this.btnValue;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up_plusoff to btnValue; the name is passed through unchanged, exactly as written.
/// </summary>
public virtual void btnValue_UpPlusoff()
{
	ButtonNode widget = this.btnValue;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up_plusoff");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up_minusoff to btnValue.
/// </summary>
public virtual void btnValue_UpMinusoff()
{
	ButtonNode widget = this.btnValue;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up_minusoff");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnMinus and btnPlus each take two events, up and dis. The methods for the two buttons mirror
/// each other, so each button is set independently.
/// </summary>
public virtual void btnMinus_Up()
{
	ButtonNode widget = this.btnMinus;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends dis to btnMinus; the matching btnPlus_Dis further down is a separate call.
/// </summary>
public virtual void btnMinus_Dis()
{
	ButtonNode widget = this.btnMinus;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("dis");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnPlus.
/// </summary>
public virtual void btnPlus_Up()
{
	ButtonNode widget = this.btnPlus;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends dis to btnPlus.
/// </summary>
public virtual void btnPlus_Dis()
{
	ButtonNode widget = this.btnPlus;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("dis");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnConfirm takes only up in this file.
/// </summary>
public virtual void btnConfirm_Up()
{
	ButtonNode widget = this.btnConfirm;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// ftueContConfirm is a ControlNode rather than a ButtonNode. StateMachine is read the same way, so
/// the send pattern does not depend on the widget's type.
/// </summary>
public virtual void ftueContConfirm_HideHand()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueContConfirm;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("hide_hand");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_hand, the counterpart of hide_hand above, to ftueContConfirm.
/// </summary>
public virtual void ftueContConfirm_ShowHand()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueContConfirm;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_hand");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends technical to ftueContConfirm.
/// </summary>
public virtual void ftueContConfirm_Technical()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueContConfirm;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("technical");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// ftueCont takes the same three names as ftueContConfirm: hide_hand, show_hand and technical. It
/// has its own methods, so changing one of the two containers leaves the other untouched here.
/// </summary>
public virtual void ftueCont_HideHand()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueCont;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("hide_hand");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_hand to ftueCont.
/// </summary>
public virtual void ftueCont_ShowHand()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueCont;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_hand");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends technical to ftueCont.
/// </summary>
public virtual void ftueCont_Technical()
{
	Evtero.Scene.V3.ControlNode widget = this.ftueCont;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("technical");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to backBtn.
/// </summary>
public virtual void backBtn_Up()
{
	ButtonNode widget = this.backBtn;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// panelChatBottom takes empty, show and hide. panelChat below also takes these three names, but
/// each method sends them only to its own panel.
/// </summary>
public virtual void panelChatBottom_Empty()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChatBottom;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show to panelChatBottom.
/// </summary>
public virtual void panelChatBottom_Show()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChatBottom;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends hide to panelChatBottom.
/// </summary>
public virtual void panelChatBottom_Hide()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChatBottom;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// message0 to message3 each get their own up method instead of one indexed method. Adding a fifth
/// message button means adding another method of this shape with its own field.
/// </summary>
public virtual void message0_Up()
{
	ButtonNode widget = this.message0;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to message1.
/// </summary>
public virtual void message1_Up()
{
	ButtonNode widget = this.message1;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to message2.
/// </summary>
public virtual void message2_Up()
{
	ButtonNode widget = this.message2;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to message3.
/// </summary>
public virtual void message3_Up()
{
	ButtonNode widget = this.message3;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// messageLeague takes five names, all with a message_ prefix: message_empty, message_show,
/// message_hide, message_change and message_change_finish.
/// </summary>
public virtual void messageLeague_MessageEmpty()
{
	Evtero.Scene.V3.ControlNode widget = this.messageLeague;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("message_empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends message_show to messageLeague.
/// </summary>
public virtual void messageLeague_MessageShow()
{
	Evtero.Scene.V3.ControlNode widget = this.messageLeague;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("message_show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends message_hide to messageLeague.
/// </summary>
public virtual void messageLeague_MessageHide()
{
	Evtero.Scene.V3.ControlNode widget = this.messageLeague;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("message_hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends message_change. Its companion message_change_finish is a separate call; nothing here sends
/// the two together.
/// </summary>
public virtual void messageLeague_MessageChange()
{
	Evtero.Scene.V3.ControlNode widget = this.messageLeague;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("message_change");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends message_change_finish to messageLeague.
/// </summary>
public virtual void messageLeague_MessageChangeFinish()
{
	Evtero.Scene.V3.ControlNode widget = this.messageLeague;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("message_change_finish");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// panelChat takes six names: default, show, hide, show_button, hide_button and empty.
/// </summary>
public virtual void panelChat_Default()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("default");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show to panelChat.
/// </summary>
public virtual void panelChat_Show()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends hide to panelChat.
/// </summary>
public virtual void panelChat_Hide()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_button, a separate name from show, to panelChat.
/// </summary>
public virtual void panelChat_ShowButton()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_button");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends hide_button to panelChat.
/// </summary>
public virtual void panelChat_HideButton()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("hide_button");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends empty to panelChat.
/// </summary>
public virtual void panelChat_Empty()
{
	Evtero.Scene.V3.ControlNode widget = this.panelChat;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnChatOpen takes up and dis.
/// </summary>
public virtual void btnChatOpen_Up()
{
	ButtonNode widget = this.btnChatOpen;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends dis to btnChatOpen.
/// </summary>
public virtual void btnChatOpen_Dis()
{
	ButtonNode widget = this.btnChatOpen;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("dis");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnDown and btnUp each take only up. The method named btnUp_Up sends up to the btnUp widget.
/// </summary>
public virtual void btnDown_Up()
{
	ButtonNode widget = this.btnDown;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnUp.
/// </summary>
public virtual void btnUp_Up()
{
	ButtonNode widget = this.btnUp;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to closeBtn.
/// </summary>
public virtual void closeBtn_Up()
{
	ButtonNode widget = this.closeBtn;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// panelWrite takes write_hide and write_show.
/// </summary>
public virtual void panelWrite_WriteHide()
{
	Evtero.Scene.V3.ControlNode widget = this.panelWrite;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("write_hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends write_show to panelWrite.
/// </summary>
public virtual void panelWrite_WriteShow()
{
	Evtero.Scene.V3.ControlNode widget = this.panelWrite;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("write_show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnFilter.
/// </summary>
public virtual void btnFilter_Up()
{
	ButtonNode widget = this.btnFilter;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// cursor takes cursor_play and cursor_hide; the only difference between the two methods is that
/// string.
/// </summary>
public virtual void cursor_CursorPlay()
{
	Evtero.Scene.V3.ControlNode widget = this.cursor;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("cursor_play");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends cursor_hide to cursor.
/// </summary>
public virtual void cursor_CursorHide()
{
	Evtero.Scene.V3.ControlNode widget = this.cursor;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("cursor_hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnSend.
/// </summary>
public virtual void btnSend_Up()
{
	ButtonNode widget = this.btnSend;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// menu takes empty, menu_show and menu_hide. Its empty shares the name sent to the chat panels and
/// slotMachine, but it reaches only this widget's machine.
/// </summary>
public virtual void menu_Empty()
{
	Evtero.Scene.V3.ControlNode widget = this.menu;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends menu_show to menu.
/// </summary>
public virtual void menu_MenuShow()
{
	Evtero.Scene.V3.ControlNode widget = this.menu;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("menu_show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends menu_hide to menu.
/// </summary>
public virtual void menu_MenuHide()
{
	Evtero.Scene.V3.ControlNode widget = this.menu;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("menu_hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// btnCardRank, btnLobby, btnNewTable and btnGetChips each take only up.
/// </summary>
public virtual void btnCardRank_Up()
{
	ButtonNode widget = this.btnCardRank;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnLobby.
/// </summary>
public virtual void btnLobby_Up()
{
	ButtonNode widget = this.btnLobby;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnNewTable.
/// </summary>
public virtual void btnNewTable_Up()
{
	ButtonNode widget = this.btnNewTable;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends up to btnGetChips.
/// </summary>
public virtual void btnGetChips_Up()
{
	ButtonNode widget = this.btnGetChips;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("up");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// megabonusTooltip takes three names, each prefixed megabonus_tooltip_: empty, show and hide.
/// </summary>
public virtual void megabonusTooltip_MegabonusTooltipEmpty()
{
	Evtero.Scene.V3.ControlNode widget = this.megabonusTooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("megabonus_tooltip_empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends megabonus_tooltip_show to megabonusTooltip.
/// </summary>
public virtual void megabonusTooltip_MegabonusTooltipShow()
{
	Evtero.Scene.V3.ControlNode widget = this.megabonusTooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("megabonus_tooltip_show");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends megabonus_tooltip_hide to megabonusTooltip.
/// </summary>
public virtual void megabonusTooltip_MegabonusTooltipHide()
{
	Evtero.Scene.V3.ControlNode widget = this.megabonusTooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("megabonus_tooltip_hide");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// tooltip takes ready_in_lobby, ready_in_game and not_ready. Each is a separate method, so a
/// caller chooses which one to send.
/// </summary>
public virtual void tooltip_ReadyInLobby()
{
	Evtero.Scene.V3.ControlNode widget = this.tooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("ready_in_lobby");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends ready_in_game to tooltip.
/// </summary>
public virtual void tooltip_ReadyInGame()
{
	Evtero.Scene.V3.ControlNode widget = this.tooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("ready_in_game");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends not_ready to tooltip.
/// </summary>
public virtual void tooltip_NotReady()
{
	Evtero.Scene.V3.ControlNode widget = this.tooltip;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("not_ready");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// slotMachine takes empty and show_slot.
/// </summary>
public virtual void slotMachine_Empty()
{
	Evtero.Scene.V3.ControlNode widget = this.slotMachine;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("empty");
	
	stateMachine.SendEvent(ev);
}

/// <summary>
/// Sends show_slot to slotMachine.
/// </summary>
public virtual void slotMachine_ShowSlot()
{
	Evtero.Scene.V3.ControlNode widget = this.slotMachine;
	
	Evtero.Fsm.BaseState stateMachine = widget.StateMachine;
	Evtero.Events.Event ev = new Evtero.Events.ParamEvent<string>("show_slot");
	
	stateMachine.SendEvent(ev);
}


}
}
