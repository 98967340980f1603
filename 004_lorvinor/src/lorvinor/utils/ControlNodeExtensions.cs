/*
 * Builds actions and tasks that drive a control node's state machine and wait on its events. The
 * two send-event builders produce a single-frame sequence. It sends an event carrying a state
 * name, then waits until that state's enter action finishes or until the state exits. The waiting
 * side is a WaitAction given a dynamic object whose one member subscribes a listener, and the
 * private Function classes supply these subscribers and callbacks. The event waiters add a fresh
 * ParamEventFilter to the node and complete through a signal or a task completion source.
 */
using hxasync;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Scene.V3;
using momo.ext.actions;
using momo.system;
using momo.signals;
namespace lorvinor.utils{
	public class ControlNodeExtensions : haxe.lang.HxObject
	{
		public    ControlNodeExtensions(haxe.lang.EmptyObject empty)
		{
		}
		
		public    ControlNodeExtensions()
		{
			lorvinor.utils.ControlNodeExtensions.__hx_ctor_pf_utils_ControlNodeExtensions(this);
		}
		
		public static    void __hx_ctor_pf_utils_ControlNodeExtensions(lorvinor.utils.ControlNodeExtensions __hx_this)
		{
		}
		
		
		/// <summary>
		/// Returns null when the state is missing or has no enter action, so callers must handle a
		/// null action.
		/// </summary>
		public static   Evtero.Actions.AbstractAction sendStateMachineEventAction(Evtero.Scene.V3.ControlNode controlNode, string stateName){
			Evtero.Actions.AbstractAction anim = default(Evtero.Actions.AbstractAction);
			Evtero.Actions.Interval.AbstractIntervalAction state = lorvinor.utils.ControlNodeExtensions.stateEnterAction(controlNode, stateName);
			if ((state) != default(Evtero.Actions.Interval.AbstractIntervalAction)) {
				{
					// Nothing is sent now; the event is sent when the sequence runs the
					// FuncAction.
					Evtero.Actions.FuncAction sendEvent = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new SendStateEventFunction(controlNode, stateName), default(haxe.lang.Null<bool>));
					{
						haxe.lang.Function addOnceListener = new ActionDoneListenerFunction(state);
						// The member hash is the one bound to a signal's addOnce in
						// waitForEventAction, so WaitAction gets the same shape whether it waits
						// on a signal or on this action. Invoking it hooks a one-shot Done handler
						// on the enter action.
						object waitUntilEnterCompleted = ((object) (new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((object) (addOnceListener) )}, new int[]{}, new double[]{})) );
						Evtero.Actions.AbstractAction waitEnter = ((Evtero.Actions.AbstractAction) (new momo.ext.actions.WaitAction(((object) (waitUntilEnterCompleted) ))) );
						// Example: if the state's enter action takes some time to finish, the
						// returned action sends the event and then completes only when that enter
						// action raises Done.
						anim = ((Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((object) (sendEvent) ), ((object) (waitEnter) )}))) );
					}
				}
			}
			
			return ((Evtero.Actions.AbstractAction) (anim) );
		}
		
		
		/// <summary>
		/// Same as sendStateMachineEventAction but waits on the state's Exited event, so it only
		/// needs the state to exist, not an enter action. Returns null when FindStateById finds
		/// nothing.
		/// </summary>
		public static   Evtero.Actions.AbstractAction sendStateMachineEventActionAndWaiteStateExited(Evtero.Scene.V3.ControlNode controlNode, string stateName){
			Evtero.Actions.AbstractAction anim = default(Evtero.Actions.AbstractAction);
			// The cast to AbstractState is what makes FindStateById reachable from the machine's
			// BaseState type.
			Evtero.Fsm.BaseState parent = controlNode.StateMachine;
			Evtero.Fsm.AbstractState state = ((Evtero.Fsm.AbstractState) (parent) ).FindStateById(stateName);
			if ((state) != default(Evtero.Fsm.AbstractState)) {
				{
					Evtero.Actions.FuncAction sendEvent = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new SendStateEventFunction(controlNode, stateName), default(haxe.lang.Null<bool>));
					{
						haxe.lang.Function addOnceListener = new StateExitedListenerFunction(state);
						object waitUntilExitCompleted = ((object) (new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((object) (addOnceListener) )}, new int[]{}, new double[]{})) );
						Evtero.Actions.AbstractAction waitExited = ((Evtero.Actions.AbstractAction) (new momo.ext.actions.WaitAction(((object) (waitUntilExitCompleted) ))) );
						anim = ((Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{((object) (sendEvent) ), ((object) (waitExited) )}))) );
					}
				}
			}
			
			return ((Evtero.Actions.AbstractAction) (anim) );
		}
		
		
		/// <summary>
		/// Null when the state is not found; otherwise the state's EnterAction, which may itself be
		/// null.
		/// </summary>
		public static   Evtero.Actions.Interval.AbstractIntervalAction stateEnterAction(Evtero.Scene.V3.ControlNode controlNode, string stateName){
			Evtero.Actions.Interval.AbstractIntervalAction anim = default(Evtero.Actions.Interval.AbstractIntervalAction);
			Evtero.Fsm.BaseState parent = controlNode.StateMachine;
			Evtero.Fsm.AbstractState state = ((Evtero.Fsm.AbstractState) (parent) ).FindStateById(stateName);
			if ((state) != default(Evtero.Fsm.AbstractState)) {
				anim = state.EnterAction;
			}
			
			return anim;
		}
		
		
		/// <summary>
		/// Each call adds a new ParamEventFilter to the node. Its listener emits the signal on
		/// every matching event, while the WaitAction subscribes only once through addOnce.
		/// </summary>
		public static   Evtero.Actions.AbstractAction waitForEventAction(Evtero.Scene.V3.ControlNode controlNode, string eventName){
			momo.system.ParamEventFilter expectedParamEvent = new momo.system.ParamEventFilter();
			{
				momo.signals.SignalBase0 signal = global::momo.signals._Signal0.Signal0_Impl_._new();
				{
					expectedParamEvent.addEventListener(eventName, new EmitSignalFunction(signal));
					controlNode.EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (expectedParamEvent) ));
					object waitForVoteLoseEx = default(object);
					{
						haxe.lang.Function __temp_odecl2 = ((haxe.lang.Function)(new haxe.lang.Closure(signal, "addOnce", 99598402)));
						waitForVoteLoseEx = ((object) (new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((object) (__temp_odecl2) )}, new int[]{}, new double[]{})) );
					}
					
					return ((Evtero.Actions.AbstractAction) (new momo.ext.actions.WaitAction(((object) (waitForVoteLoseEx) ))) );
				}
			}
		}
		
		
		/// <summary>
		/// Completes on the first eventName event, because the listener is added with
		/// addOnceEventListener. No cancellation source is given, so the task ends only through
		/// that event.
		/// </summary>
		public static   hxasync.Task<Unit> waitForEventAsync(Evtero.Scene.V3.ControlNode controlNode, string eventName){
			momo.system.ParamEventFilter expectedParamEvent = new momo.system.ParamEventFilter();
			hxasync.TaskCompletionSource<Unit> taskComplecationSource = new hxasync.TaskCompletionSource<Unit>(default(hxasync.cancellation.CancellationTokenSource));
			expectedParamEvent.addOnceEventListener(eventName, new SetTaskResultFunction(taskComplecationSource));
			controlNode.EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (expectedParamEvent) ));
			return taskComplecationSource.task;
		}
		
		
		/// <summary>
		/// Zero-argument callback that sends a ParamEvent&lt;string&gt; holding stateName to the
		/// node's state machine.
		/// </summary>
		private sealed class SendStateEventFunction : haxe.lang.Function
		{
			private readonly Evtero.Scene.V3.ControlNode controlNode;
			
			private readonly string stateName;
			
			public SendStateEventFunction(Evtero.Scene.V3.ControlNode controlNode, string stateName) : base(0, 0)
			{
				this.controlNode = controlNode;
				this.stateName = stateName;
			}
			
			public override object __hx_invoke0_o()
			{
				this.controlNode.StateMachine.SendEvent(((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>(this.stateName)) ));
				return null;
			}
		}
		
		
		/// <summary>
		/// One-argument subscriber handed to WaitAction: it attaches the given listener to the
		/// action's Done event for a single firing.
		/// </summary>
		private sealed class ActionDoneListenerFunction : haxe.lang.Function
		{
			private readonly Evtero.Actions.AbstractAction self;
			
			public ActionDoneListenerFunction(Evtero.Actions.AbstractAction self) : base(1, 0)
			{
				this.self = self;
			}
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				// The argument may arrive in either invoke slot; the dynamic slot wins unless it
				// is undefined.
				haxe.lang.Function listener = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) ((object) (__fn_float1) )) : ((haxe.lang.Function) (__fn_dyn1) ));
				Evtero.Actions.AbstractAction action = this.self;
				// A one-element array lets the lambda refer to its own delegate, so it can
				// unsubscribe itself after calling the listener. Each invocation adds its own
				// independent handler.
				global::System.Action[] handler = new global::System.Action[]{default(global::System.Action)};
				handler[0] = new global::System.Action(() => { listener.__hx_invoke0_o(); action.Done -= handler[0]; });
				action.Done += handler[0];
				return null;
			}
		}
		
		
		/// <summary>
		/// Same one-shot pattern as ActionDoneListenerFunction, hooked to the state's Exited event
		/// instead.
		/// </summary>
		private sealed class StateExitedListenerFunction : haxe.lang.Function
		{
			private readonly Evtero.Fsm.AbstractState self;
			
			public StateExitedListenerFunction(Evtero.Fsm.AbstractState self) : base(1, 0)
			{
				this.self = self;
			}
			
			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				haxe.lang.Function listener = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) ((object) (__fn_float1) )) : ((haxe.lang.Function) (__fn_dyn1) ));
				Evtero.Fsm.AbstractState state = this.self;
				global::System.Action[] handler = new global::System.Action[]{default(global::System.Action)};
				handler[0] = new global::System.Action(() => { listener.__hx_invoke0_o(); state.Exited -= handler[0]; });
				state.Exited += handler[0];
				return null;
			}
		}
		
		
		/// <summary>
		/// Bridges a filter callback to a zero-argument signal.
		/// </summary>
		private sealed class EmitSignalFunction : haxe.lang.Function
		{
			private readonly momo.signals.SignalBase0 signal;
			
			public EmitSignalFunction(momo.signals.SignalBase0 signal) : base(0, 0)
			{
				this.signal = signal;
			}
			
			public override object __hx_invoke0_o()
			{
				this.signal.emit();
				return null;
			}
		}
		
		
		/// <summary>
		/// Completes the task with Unit.NOTHING when the filter's one-time listener fires.
		/// </summary>
		private sealed class SetTaskResultFunction : haxe.lang.Function
		{
			private readonly hxasync.TaskCompletionSource<Unit> taskComplecationSource;
			
			public SetTaskResultFunction(hxasync.TaskCompletionSource<Unit> taskComplecationSource) : base(0, 0)
			{
				this.taskComplecationSource = taskComplecationSource;
			}
			
			public override object __hx_invoke0_o()
			{
				this.taskComplecationSource.setResult(Unit.NOTHING);
				return null;
			}
		}
		
		
	}
}
