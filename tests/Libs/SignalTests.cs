/*
 * Checks momo signals with Closure listeners over HxObject methods. A new closure of the same
 * object and method counts as the same slot, both for removal and for duplicates. A typed cast
 * view shares its slots with the original signal.
 */
using haxe.lang;
using momo.signals;
using Xunit;

namespace Tests.Libs
{
    using System.Collections.Generic;

    /// <summary>
    /// momo.signals as the game uses them: listeners are closures over a presenter's methods, and a
    /// fresh closure of the same method unsubscribes.
    /// </summary>
    public class SignalTests
    {
        /// <summary>
        /// Extends HxObject so that a Closure can find its methods by name.
        /// </summary>
        public class Listener : HxObject
        {
            public readonly List<object> received = new List<object>();

            public void onValue(object value)
            {
                received.Add(value);
            }

            public void onEvent()
            {
                received.Add("event");
            }
        }

        [Fact]
        public void SignalReachesItsSlotsAndNoLongerAfterRemoval()
        {
            SignalBase1<int> signal = momo.signals._Signal1.Signal1_Impl_._new<int>();
            var first = new Listener();
            var second = new Listener();
            signal.add(new Closure(first, "onValue", 1));
            signal.add(new Closure(second, "onValue", 1));

            signal.emit(7);
            // A closure built afresh removes the slot added by an earlier closure over the same
            // object and method.
            signal.remove(new Closure(first, "onValue", 1));
            signal.emit(8);

            Assert.Equal(new object[] { 7 }, first.received);
            Assert.Equal(new object[] { 7, 8 }, second.received);
        }

        [Fact]
        public void OnceSlotsFireOnceAndAListenerIsNotAddedTwice()
        {
            SignalBase0 signal = momo.signals._Signal0.Signal0_Impl_._new();
            var once = new Listener();
            var always = new Listener();
            signal.addOnce(new Closure(once, "onEvent", 2));
            signal.add(new Closure(always, "onEvent", 2));
            // Adding an equal closure a second time does not add a second slot, so always hears
            // each emit once.
            signal.add(new Closure(always, "onEvent", 2));

            signal.emit();
            signal.emit();

            Assert.Single(once.received);
            Assert.Equal(2, always.received.Count);
            // The once slot is removed after it fires, and only the always slot is left.
            Assert.Equal(1, signal._slots.length);
        }

        [Fact]
        public void CastCopySharesTheListenersAndDynamicEmitReachesThem()
        {
            SignalBase1<object> signal = momo.signals._Signal1.Signal1_Impl_._new<object>();
            var listener = new Listener();
            // The cast view adds its listener to the same slots as the object-typed signal.
            var typed = (SignalBase1<bool>) SignalBase1<object>.__hx_cast<bool>(signal);
            typed.add(new Closure(listener, "onValue", 1));

            // Calls emit through a dynamic closure, with the value in the dynamic slot, as
            // generated code would.
            new Closure(signal, "emit", 1125490259).__hx_invoke1_o(0.0, true);

            Assert.Equal(new object[] { true }, listener.received);
        }
    }
}
