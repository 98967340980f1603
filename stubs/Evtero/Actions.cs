// Stand-in for the Evtero engine's actions (Evtero.Actions, Evtero.Actions.Interval): units of work
// that begin, advance with game time (milliseconds) and end, raising Done; an ActionActivator runs
// one on a frame pulse. All durations are in milliseconds.
using System;
using System.Collections.Generic;

namespace Evtero.Actions
{
    public interface IAction
    {
    }

    public abstract class AbstractAction : IAction
    {
        public event Action Beginning;

        public event Action Done;

        public bool IsDone { get; private set; }

        public bool IsRunning { get; private set; }

        public virtual void Begin()
        {
            IsDone = false;
            IsRunning = true;
            if (Beginning != null)
            {
                Beginning();
            }
        }

        /// <summary>Advances a running action by the elapsed game time; an action that is finished calls End.</summary>
        public virtual void Step(float elapsedMilliseconds)
        {
        }

        /// <summary>Finishes the action at once and raises Done.</summary>
        public virtual void End()
        {
            if (IsDone)
            {
                return;
            }
            IsRunning = false;
            IsDone = true;
            if (Done != null)
            {
                Done();
            }
        }
    }

    /// <summary>Calls a function and is done.</summary>
    public class FuncAction : AbstractAction
    {
        private readonly Action func;

        public FuncAction(Action func)
        {
            this.func = func;
        }

        public override void Begin()
        {
            base.Begin();
            func();
            End();
        }
    }

    /// <summary>Calls a function when it begins (or, if told so, when it ends) and is done on the next step.</summary>
    public class FuncIntervalAction : Interval.AbstractIntervalAction
    {
        private readonly Action func;
        private readonly bool callOnBegin;

        public FuncIntervalAction(Action func, bool callOnBegin)
        {
            this.func = func;
            this.callOnBegin = callOnBegin;
        }

        public override void Begin()
        {
            base.Begin();
            if (callOnBegin)
            {
                func();
            }
        }

        public override void End()
        {
            if (!IsDone && !callOnBegin)
            {
                func();
            }
            base.End();
        }
    }

    /// <summary>Runs the actions one after another.</summary>
    public class Sequence : AbstractAction
    {
        private readonly AbstractAction[] actions;
        private int current;

        public Sequence(params AbstractAction[] actions)
        {
            this.actions = actions;
        }

        public override void Begin()
        {
            base.Begin();
            current = -1;
            Next();
        }

        public override void Step(float elapsedMilliseconds)
        {
            if (current < actions.Length)
            {
                actions[current].Step(elapsedMilliseconds);
                if (IsDone)
                {
                    return;
                }
                if (actions[current].IsDone)
                {
                    Next();
                }
            }
        }

        public override void End()
        {
            if (IsDone)
            {
                return;
            }
            // Ending early finishes every action that has not run yet, in order.
            for (; current < actions.Length; current++)
            {
                if (current >= 0)
                {
                    if (!actions[current].IsRunning)
                    {
                        actions[current].Begin();
                    }
                    actions[current].End();
                }
            }
            base.End();
        }

        /// <summary>
        /// Begins the next action; actions done as they begin are passed over in the same step. An
        /// action may end the sequence itself as it runs (a function that clears the player running it).
        /// </summary>
        private void Next()
        {
            for (current++; current < actions.Length; current++)
            {
                actions[current].Begin();
                if (IsDone)
                {
                    return;
                }
                if (!actions[current].IsDone)
                {
                    return;
                }
            }
            base.End();
        }
    }

    /// <summary>Runs the actions side by side; done when all are.</summary>
    public class Parallel : AbstractAction
    {
        private readonly AbstractAction[] actions;

        public Parallel(params AbstractAction[] actions)
        {
            this.actions = actions;
        }

        public override void Begin()
        {
            base.Begin();
            foreach (AbstractAction action in actions)
            {
                action.Begin();
            }
            EndIfAllDone();
        }

        public override void Step(float elapsedMilliseconds)
        {
            foreach (AbstractAction action in actions)
            {
                if (!action.IsDone)
                {
                    action.Step(elapsedMilliseconds);
                }
            }
            EndIfAllDone();
        }

        public override void End()
        {
            if (IsDone)
            {
                return;
            }
            foreach (AbstractAction action in actions)
            {
                action.End();
            }
            base.End();
        }

        private void EndIfAllDone()
        {
            foreach (AbstractAction action in actions)
            {
                if (!action.IsDone)
                {
                    return;
                }
            }
            base.End();
        }
    }

    /// <summary>Runs one action on a frame pulse, stepping it each frame until it is done.</summary>
    public class ActionActivator
    {
        private readonly IFramePulse framePulse;
        private AbstractAction running;

        public ActionActivator(IFramePulse framePulse, AbstractAction action)
        {
            this.framePulse = framePulse;
            Action = action;
        }

        public AbstractAction Action { get; set; }

        public bool Started { get; private set; }

        public event Action Ended;

        /// <summary>Begins Action, dropping the one that was running.</summary>
        public void Start()
        {
            Stop();
            if (Action == null)
            {
                return;
            }
            running = Action;
            Started = true;
            running.Done += OnDone;
            framePulse.FramePulsate += OnFrame;
            running.Begin();
        }

        /// <summary>Stops stepping the action, which is left where it is.</summary>
        public void Stop()
        {
            if (!Started)
            {
                return;
            }
            Detach();
        }

        /// <summary>Finishes the running action at once.</summary>
        public void End()
        {
            if (Started)
            {
                running.End();
            }
        }

        private void OnFrame(float elapsedMilliseconds)
        {
            if (Started)
            {
                running.Step(elapsedMilliseconds);
            }
        }

        private void OnDone()
        {
            // A Done handler that ran before this one may have stopped the activator already
            // (a state left by an event its own action's end sent): then there is nothing to end.
            if (running == null)
            {
                return;
            }
            Detach();
            if (Ended != null)
            {
                Ended();
            }
        }

        private void Detach()
        {
            framePulse.FramePulsate -= OnFrame;
            running.Done -= OnDone;
            running = null;
            Started = false;
        }
    }
}

namespace Evtero.Actions.Interval
{
    /// <summary>An action that lasts DurationInMilliseconds of game time; it takes at least one step.</summary>
    public class AbstractIntervalAction : AbstractAction
    {
        private float elapsed;

        public int DurationInMilliseconds { get; set; }

        public override void Begin()
        {
            elapsed = 0f;
            base.Begin();
        }

        public override void Step(float elapsedMilliseconds)
        {
            if (!IsRunning)
            {
                return;
            }
            float last = elapsed;
            elapsed += elapsedMilliseconds;
            if (Update(elapsed, last))
            {
                End();
            }
        }

        /// <summary>Called each step with the time since Begin and that of the step before; true when finished.</summary>
        protected virtual bool Update(float elapsedTime, float lastUpdateTime)
        {
            return elapsedTime >= DurationInMilliseconds;
        }
    }

    /// <summary>A plain wait.</summary>
    public class EmptyIntervalAction : AbstractIntervalAction
    {
        public EmptyIntervalAction(float durationInMilliseconds)
        {
            DurationInMilliseconds = (int)durationInMilliseconds;
        }
    }

    /// <summary>Moves a value from StartValue to EndValue over the duration, reporting each value through ValueChange.</summary>
    public class InterpolateIntervalAction<T> : AbstractIntervalAction
    {
        private Func<float, float> timeFunction;

        public T StartValue { get; set; }

        public T EndValue { get; set; }

        public Func<T, T, float, T> InterpolateFunction { get; set; }

        public event Action<T> ValueChange;

        public InterpolateIntervalAction<T> WithParameters(float durationInMilliseconds, T from, T to, Func<T, T, float, T> interpolate, Action<T> onValue)
        {
            DurationInMilliseconds = (int)durationInMilliseconds;
            StartValue = from;
            EndValue = to;
            InterpolateFunction = interpolate;
            ValueChange += onValue;
            return this;
        }

        public InterpolateIntervalAction<T> WithInterpolateFunction(Func<T, T, float, T> interpolate)
        {
            InterpolateFunction = interpolate;
            return this;
        }

        /// <summary>Maps the linear progress 0..1 to the progress that is interpolated.</summary>
        public void WithTimeFunction(Func<float, float> timeFunction)
        {
            this.timeFunction = timeFunction;
        }

        protected override bool Update(float elapsedTime, float lastUpdateTime)
        {
            float t = DurationInMilliseconds > 0 ? Math.Min(1f, elapsedTime / DurationInMilliseconds) : 1f;
            float progress = timeFunction != null ? timeFunction(t) : t;
            T value = InterpolateFunction(StartValue, EndValue, progress);
            if (ValueChange != null)
            {
                ValueChange(value);
            }
            return t >= 1f;
        }
    }
}
