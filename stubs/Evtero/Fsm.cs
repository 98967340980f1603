// Stand-in for the Evtero engine's state machines (Evtero.Fsm). Each control's states come from its
// scene file, which is not written, so the machine takes any event name as a transition to the
// state of that id, making the state when first named, and keeps the current state. Entering a
// state runs its (empty) enter action, the state's timeline, on the game's frame pulse; Entered
// follows when it is done; a state left first ends its timeline. A timeline ends in the state the code began waiting to enter (Entered)
// while the state before it was current, as a hide ends in the empty state its presenter waits for, or in the
// state that the list of timelines (Scene.V3.Timelines) says it goes on to.
// The machine's owner hears of each state entered, so it can send the named events that the state's
// timeline would (see ControlNode).
using System;
using System.Collections.Generic;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Events;

namespace Evtero.Fsm
{
    public abstract class AbstractState
    {
        private readonly IFramePulse framePulse;
        private ActionActivator enterRunner;
        private bool entering;

        protected AbstractState(string id, IFramePulse framePulse)
        {
            Id = id;
            this.framePulse = framePulse;
            EnterAction = new EmptyIntervalAction(0);
            EnterAction.Done += OnEnterActionDone;
        }

        public string Id { get; private set; }

        /// <summary>The state's enter animation.</summary>
        public AbstractIntervalAction EnterAction { get; private set; }

        public event Action Entering;

        private Action entered;

        public event Action Entered
        {
            add
            {
                entered += value;
                if (Machine != null && Machine.Current != null)
                {
                    AwaitedAt = Machine.Changes;
                }
            }
            remove { entered -= value; }
        }

        public event Action Exited;

        /// <summary>The machine this state is a state of; null for a machine's root.</summary>
        internal BaseState Machine { get; set; }

        /// <summary>How many states the machine had been set to when the code last began waiting to enter this one while a state was current.</summary>
        internal int AwaitedAt { get; private set; } = -1;

        internal bool IsAwaited
        {
            get { return entered != null; }
        }

        /// <summary>Told when the enter action is done, after Entered.</summary>
        internal Action Ended;

        /// <summary>The state of that id under this one, made when first asked for.</summary>
        public virtual AbstractState FindStateById(string id)
        {
            return null;
        }

        internal void Enter()
        {
            entering = true;
            if (Entering != null)
            {
                Entering();
            }
            if (framePulse == null)
            {
                EnterAction.Begin();
                EnterAction.End();
                return;
            }
            if (enterRunner == null)
            {
                enterRunner = new ActionActivator(framePulse, EnterAction);
            }
            enterRunner.Start();
        }

        /// <summary>A state left before its timeline is over ends the timeline (its enter action is done, Entered does not follow).</summary>
        internal void Exit()
        {
            entering = false;
            if (enterRunner != null)
            {
                enterRunner.End();
                enterRunner.Stop();
            }
            if (Exited != null)
            {
                Exited();
            }
        }

        private void OnEnterActionDone()
        {
            if (!entering)
            {
                return;
            }
            entering = false;
            if (entered != null)
            {
                entered();
            }
            if (Ended != null)
            {
                Ended();
            }
        }
    }

    public class BaseState : AbstractState
    {
        private readonly Dictionary<string, BaseState> states = new Dictionary<string, BaseState>();
        private readonly IFramePulse framePulse;
        private BaseState active;

        /// <summary>Told the id of each state this machine entered, once its enter action is done.</summary>
        internal Action<string> StateEntered;

        public BaseState(string id, IFramePulse framePulse) : base(id, framePulse)
        {
            this.framePulse = framePulse;
        }

        internal BaseState Current
        {
            get { return active; }
        }

        /// <summary>How many times a state was set.</summary>
        internal int Changes { get; private set; }

        public override AbstractState FindStateById(string id)
        {
            if (id == null)
            {
                return null;
            }
            BaseState state;
            if (!states.TryGetValue(id, out state))
            {
                state = new State(id, framePulse) { Machine = this };
                state.Ended = () => OnStateEnded(state);
                states[id] = state;
            }
            return state;
        }

        /// <summary>The event's name is the id of the state to go to; the current state is left first.</summary>
        public void SendEvent(Event e)
        {
            var target = (BaseState)FindStateById(e.Name);
            if (target == null)
            {
                return;
            }
            if (active != null)
            {
                active.Exit();
            }
            active = target;
            Changes++;
            target.Enter();
        }

        /// <summary>
        /// The state's timeline is over: its owner hears of it, and the machine goes on to the state
        /// the list of timelines names for it, or else to the state the code began waiting to enter
        /// while the state before it was current, if any.
        /// </summary>
        private void OnStateEnded(BaseState state)
        {
            if (state != active)
            {
                return;
            }
            if (StateEntered != null)
            {
                StateEntered(state.Id);
            }
            string listed = Scene.V3.Timelines.NextOf(state.Id);
            if (listed != null)
            {
                SendEvent(new ParamEvent<string>(listed));
                return;
            }
            foreach (BaseState next in states.Values)
            {
                if (next != state && active == state && next.IsAwaited && next.AwaitedAt >= Changes - 1)
                {
                    SendEvent(new ParamEvent<string>(next.Id));
                    return;
                }
            }
        }

        /// <summary>The current state and the current states within it, outermost first.</summary>
        public IEnumerable<AbstractState> GetActiveStates()
        {
            var result = new List<AbstractState>();
            for (BaseState state = active; state != null; state = state.active)
            {
                result.Add(state);
            }
            return result;
        }

        /// <summary>Leaves the current state, back to where the machine started.</summary>
        public void Restart()
        {
            if (active != null)
            {
                active.Exit();
                active = null;
            }
        }
    }

    public class State : BaseState
    {
        public State(string id, IFramePulse framePulse) : base(id, framePulse)
        {
        }
    }
}
