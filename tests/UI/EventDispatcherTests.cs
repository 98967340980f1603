/*
 * Checks the game-wide EventDispatcher: listeners are added per event name, and each dispatch
 * reaches only the listeners of that name. Removal works with a new Closure of the same object and
 * method, not only with the one that was added. Handler records each dispatched payload, and its
 * onGatesOpened removes itself while its own event is being dispatched.
 */
using haxe.lang;
using lorvinor.events;
using Xunit;

namespace Tests.UI
{
    using System.Collections.Generic;

    /// <summary>
    /// The game-wide dispatcher as controllers use it: they add closures over their own handlers by
    /// event name and remove them later with a fresh closure of the same handler.
    /// </summary>
    public class EventDispatcherTests
    {
        public class Handler : HxObject
        {
            /// <summary>
            /// Payloads in the order they arrived.
            /// </summary>
            public readonly List<object> received = new List<object>();

            public EventDispatcher dispatcher;

            public void onEvent(object data)
            {
                received.Add(data);
            }

            public void onGatesOpened(object data)
            {
                received.Add(data);
                // The Closure here is a new one, so removal has to match by object and method.
                dispatcher.removeListener("GATES_OPENED", new Closure(this, "onGatesOpened", 3));
            }
        }

        [Fact]
        public void ListenersAddedHearTheirEventAndRemovedOnesDoNot()
        {
            var dispatcher = new EventDispatcher();
            var stays = new Handler();
            var leaves = new Handler();
            var other = new Handler();
            dispatcher.addListener("NETWORK_ERROR", new Closure(stays, "onEvent", 2));
            dispatcher.addListener("NETWORK_ERROR", new Closure(leaves, "onEvent", 2));
            dispatcher.addListener("LONG_ACTION_STARTED", new Closure(other, "onEvent", 2));

            dispatcher.dispatchEvent("NETWORK_ERROR", "first");
            // Removal between the two dispatches uses a new Closure, so leaves gets only the first
            // payload.
            dispatcher.removeListener("NETWORK_ERROR", new Closure(leaves, "onEvent", 2));
            dispatcher.dispatchEvent("NETWORK_ERROR", "second");
            // A name nobody listens to reaches no one.
            dispatcher.dispatchEvent("NOBODY_LISTENS", "third");

            Assert.Equal(new object[] { "first", "second" }, stays.received);
            Assert.Equal(new object[] { "first" }, leaves.received);
            Assert.Empty(other.received);
        }

        [Fact]
        public void AListenerThatRemovesItselfDoesNotHideTheNextOne()
        {
            // HeatLobbyController stops listening to GATES_OPENED inside its own handler.
            var dispatcher = new EventDispatcher();
            var leaving = new Handler { dispatcher = dispatcher };
            var next = new Handler();
            dispatcher.addListener("GATES_OPENED", new Closure(leaving, "onGatesOpened", 3));
            dispatcher.addListener("GATES_OPENED", new Closure(next, "onEvent", 2));

            // The first dispatch reaches both listeners even though leaving removes itself during
            // it; the second dispatch reaches next alone.
            dispatcher.dispatchEvent("GATES_OPENED", 1);
            dispatcher.dispatchEvent("GATES_OPENED", 2);

            Assert.Equal(new object[] { 1 }, leaving.received);
            Assert.Equal(new object[] { 1, 2 }, next.received);
        }
    }
}
