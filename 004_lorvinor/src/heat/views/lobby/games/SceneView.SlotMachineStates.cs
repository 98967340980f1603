/*
 * Turns named method calls into string events for the state machines of five scene nodes:
 * slotMachine, slotBtn, btnOpenSlot, btnCloseSlot and fsNotification. Each method reads one node
 * field, takes its StateMachine, wraps a fixed event name in a ParamEvent<string> and hands it to
 * SendEvent, returning nothing and keeping no state of its own. The methods do not depend on each
 * other, so this code accepts any call order, and the receiving state machine decides what each
 * event does. Method names pair a node with an event, so slotBtn_FreeSpinShow sends
 * "free_spin_show".
 */
#pragma warning disable CS1591
namespace heat.views.lobby.games
{
    public partial class SceneView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        public virtual void slotMachine_StaticSlot()
        {
            // The node is read from the field at call time, so if slotMachine is still null the
            // StateMachine access throws NullReferenceException.
            Evtero.Scene.V3.ControlNode _this_ = this.slotMachine;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            // The event name is the only payload; this method sends it whether or not the state
            // machine has a transition for it, and it does not check the outcome.
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("static_slot");
            fsm.SendEvent(e);
        }

        /// <summary>
        /// Goes to the same slotMachine state machine as slotMachine_StaticSlot, but sends
        /// "hide_slot".
        /// </summary>
        public virtual void slotMachine_HideSlot()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotMachine;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("hide_slot");
            fsm.SendEvent(e);
        }

        /// <summary>
        /// slotBtn and fsNotification both send an event named "empty", but each goes only to its
        /// own node's state machine.
        /// </summary>
        public virtual void slotBtn_Empty()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("empty");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_DefaultBtn()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("default_btn");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_ShowButton()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("show_button");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_HideButton()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("hide_button");
            fsm.SendEvent(e);
        }

        /// <summary>
        /// The three Collect methods differ only in the event name sent to slotBtn:
        /// "collect_to_all_balance", "collect_to_table_balance" or "collect_to_general_balance".
        /// </summary>
        public virtual void slotBtn_CollectToAllBalance()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("collect_to_all_balance");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_CollectToTableBalance()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("collect_to_table_balance");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_CollectToGeneralBalance()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("collect_to_general_balance");
            fsm.SendEvent(e);
        }

        /// <summary>
        /// FreeSpinShow and FreeSpinHide send separate events, so calling one twice sends its event
        /// twice; any filtering of repeats is left to the state machine.
        /// </summary>
        public virtual void slotBtn_FreeSpinShow()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("free_spin_show");
            fsm.SendEvent(e);
        }

        public virtual void slotBtn_FreeSpinHide()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.slotBtn;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("free_spin_hide");
            fsm.SendEvent(e);
        }

        public virtual void btnOpenSlot_Up1()
        {
            Evtero.Scene.V3.Widgets.ButtonNode _this_ = this.btnOpenSlot;
            // The ButtonNode is cast to ControlNode so that the ControlNode StateMachine member is
            // used; the cast keeps the same object, so the event still reaches this button's own
            // state machine.
            Evtero.Fsm.BaseState fsm = ((Evtero.Scene.V3.ControlNode)_this_).StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("up1");
            fsm.SendEvent(e);
        }

        public virtual void btnOpenSlot_Up2()
        {
            Evtero.Scene.V3.Widgets.ButtonNode _this_ = this.btnOpenSlot;
            Evtero.Fsm.BaseState fsm = ((Evtero.Scene.V3.ControlNode)_this_).StateMachine;
            // "up2" is a different event name from "up1", and it goes to the same btnOpenSlot
            // state machine.
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("up2");
            fsm.SendEvent(e);
        }

        public virtual void btnCloseSlot_Up()
        {
            Evtero.Scene.V3.Widgets.ButtonNode _this_ = this.btnCloseSlot;
            Evtero.Fsm.BaseState fsm = ((Evtero.Scene.V3.ControlNode)_this_).StateMachine;
            // btnCloseSlot gets a plain "up". Because each button has its own state machine, this
            // event never reaches btnOpenSlot's.
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("up");
            fsm.SendEvent(e);
        }

        public virtual void fsNotification_Empty()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.fsNotification;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("empty");
            fsm.SendEvent(e);
        }

        public virtual void fsNotification_Show()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.fsNotification;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("show");
            fsm.SendEvent(e);
        }

        /// <summary>
        /// The last of the three fsNotification events: "hide" follows the same read, wrap and send
        /// steps as "show" and "empty".
        /// </summary>
        public virtual void fsNotification_Hide()
        {
            Evtero.Scene.V3.ControlNode _this_ = this.fsNotification;
            Evtero.Fsm.BaseState fsm = _this_.StateMachine;
            Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("hide");
            fsm.SendEvent(e);
        }
    }
}
#pragma warning restore 1591
