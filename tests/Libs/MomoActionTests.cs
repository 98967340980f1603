/*
 * Checks momo's SingleFrameSequence and ParamEventFilter. A sequence is started with Begin,
 * advanced with Step and ended with End, and the test watches which steps have run through a
 * shared log. The filter passes every event name to onParamEvent and to the listeners for that
 * name.
 */
using Evtero.Events;
using haxe.lang;
using momo.ext.actions;
using momo.signals;
using momo.system;
using Xunit;

namespace Tests.Libs
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// momo's actions and named-event filter, as the presenters chain their animations: steps run
    /// in order, a wait holds the sequence until its signal fires, and scene events reach listeners.
    /// </summary>
    public class MomoActionTests
    {
        /// <summary>
        /// A zero-argument Haxe function that runs a .NET action and returns null.
        /// </summary>
        private sealed class Fn : Function
        {
            private readonly Action body;

            public Fn(Action body) : base(0, 0)
            {
                this.body = body;
            }

            public override object __hx_invoke0_o()
            {
                body();
                return null;
            }
        }

        [Fact]
        public void ASequenceRunsItsStepsInOrderAndWaitsForTheSignal()
        {
            var log = new List<string>();
            SignalBase0 shown = momo.signals._Signal0.Signal0_Impl_._new();
            // The wait action is given an object holding the signal's addOnce, so the wait ends
            // once shown emits.
            var waiter = new DynamicObject(new int[] { 99598402 }, new object[] { new Closure(shown, "addOnce", 99598402) }, new int[0], new double[0]);
            var sequence = new SingleFrameSequence(new Array<object>(new object[]
            {
                FuncActionExt.funcAction(new Fn(() => log.Add("show"))),
                new WaitAction(waiter),
                new EmptyAction(),
                FuncActionExt.funcAction(new Fn(() => log.Add("after shown"))),
            }));

            sequence.Begin();
            // In one step the sequence runs the first action and then stops at the wait.
            sequence.Step(16f);
            Assert.Equal(new[] { "show" }, log);
            Assert.False(sequence.IsDone);

            shown.emit();
            // After the emit, the next step passes the wait and the empty action and runs the last
            // action, which finishes the sequence.
            sequence.Step(16f);

            Assert.Equal(new[] { "show", "after shown" }, log);
            Assert.True(sequence.IsDone);
        }

        [Fact]
        public void AnEndedSequenceFinishesItsRemainingStepsAndOnEndFunctionsRunThen()
        {
            var log = new List<string>();
            var sequence = new SingleFrameSequence(new Array<object>(new object[]
            {
                new DelayedFuncAction(new Fn(() => log.Add("delayed")), 1000),
                FuncActionExt.executingOnEndFuncAction(new Fn(() => log.Add("on end"))),
            }));

            sequence.Begin();
            // The function is delayed by 1000, so a step of 10 does not reach it.
            sequence.Step(10f);
            Assert.Empty(log);

            // End runs the delayed step still pending, and after it the function that runs on end.
            sequence.End();

            Assert.Equal(new[] { "delayed", "on end" }, log);
        }

        [Fact]
        public void NamedSceneEventsReachTheirListenersAndOnceListenersOnlyOnce()
        {
            var filter = new ParamEventFilter();
            var names = new List<object>();
            int always = 0, once = 0;
            // onParamEvent receives the name of every filtered event, whether or not any listener
            // is registered for that name.
            filter.onParamEvent.add(new Closure(names, "Add", 0));
            filter.addEventListener("chip", new Fn(() => always++));
            filter.addOnceEventListener("chip", new Fn(() => once++));

            // FilterEvent returns false for an event that has listeners.
            Assert.False(filter.FilterEvent(null, new ParamEvent<string>("chip")));
            filter.FilterEvent(null, new ParamEvent<string>("chip"));
            filter.FilterEvent(null, new ParamEvent<string>("other"));
            // This removes only the named listeners. onParamEvent still gets the fourth name, so
            // always stays at 2 and once stays at 1.
            filter.removeAllEventListeners();
            filter.FilterEvent(null, new ParamEvent<string>("chip"));

            Assert.Equal(new object[] { "chip", "chip", "other", "chip" }, names);
            Assert.Equal(2, always);
            Assert.Equal(1, once);
        }
    }
}
