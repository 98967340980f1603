/*
 * Builds controllers through a ControllerFactory resolved from an Autofac container and checks
 * their lifecycle under a parent. The lifecycle covers initialization at build, start and stop
 * with the parent, disposal along with it, and events passed up or down the tree. AnswerController
 * logs each lifecycle call in order, so a test can compare the whole sequence. SlowController's
 * initialization waits on a task that the test completes or fails. The Function subclasses are
 * handed to the builder's set step, which calls them with the new controller before it
 * initializes.
 */
using Autofac;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Xunit;

namespace Tests.UI
{
    using System.Collections.Generic;
    using ControllerBase = global::sydenor.common.controllers.infra.ControllerBase;
    using ControllerFactory = global::britevex.shared.ControllerFactory;
    using IEvent = global::core.controllers.infra.events.IEvent;

    /// <summary>
    /// Controllers built by the ControllerFactory from the container, run under a parent
    /// controller as the game's screens run their popups and panels.
    /// </summary>
    public class ControllerTests
    {
        /// <summary>
        /// An empty event, used only to be passed up or down the tree.
        /// </summary>
        public class Question : HxObject, IEvent
        {
        }

        /// <summary>Hands back the answer it was set up with as soon as it starts.</summary>
        public class AnswerController : global::sydenor.common.controllers.infra.ControllerWithResultBase<int>
        {
            /// <summary>
            /// Each lifecycle hook and each event seen appends here, in call order.
            /// </summary>
            public readonly List<string> calls = new List<string>();
            public int answer;
            public bool handlesQuestions;

            public override void onInitialize() { calls.Add("initialize " + answer); }
            /// <summary>
            /// The result completes as soon as the controller starts, with the answer that was set
            /// before initialization.
            /// </summary>
            public override void onStart() { calls.Add("start"); complete(answer); }
            public override void onStop() { calls.Add("stop"); }
            public override void onDispose() { calls.Add("dispose"); }
            /// <summary>
            /// Logs every event it sees; returning handlesQuestions decides whether a diving event
            /// stops here.
            /// </summary>
            public override bool handleEvent(IEvent e) { calls.Add("event"); return handlesQuestions; }
        }

        /// <summary>Initializes only when its asynchronous work is done.</summary>
        public class SlowController : ControllerBase
        {
            public readonly TaskCompletionSource<global::Unit> work = new TaskCompletionSource<global::Unit>(default(CancellationTokenSource));
            /// <summary>
            /// Initialization lasts as long as work's task, and setResult or setError on it decides
            /// how an asynchronous build ends.
            /// </summary>
            public override Task<global::Unit> onInitializeAsync(CancellationToken cancellationToken) { return work.task; }
        }

        public class ScreenController : ControllerBase
        {
            public readonly List<IEvent> handled = new List<IEvent>();
            /// <summary>
            /// Takes every event, so a bubbling event stops here.
            /// </summary>
            public override bool handleEvent(IEvent e) { handled.Add(e); return true; }
        }

        public class SetAnswer : Function
        {
            public SetAnswer() : base(1, 0) { }
            /// <summary>
            /// Called with the new controller as d before onInitialize, which is why the log reads
            /// "initialize 42".
            /// </summary>
            public override object __hx_invoke1_o(double f, object d) { ((AnswerController)d).answer = 42; return null; }
        }

        private static ControllerFactory Factory()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<ControllerFactory>();
            builder.RegisterType<AnswerController>();
            builder.RegisterType<SlowController>();
            // The container builds each controller type, and the factory makes controllers from
            // it.
            return builder.Build().Resolve<ControllerFactory>();
        }

        [Fact]
        public void A_built_controller_runs_under_its_parent_and_hands_back_its_result()
        {
            var screen = new ScreenController();
            screen.start();
            var canvas = new global::Evtero.Scene.V3.ContainerNode(Tests.Engine.Host.NewGame(), 0);

            // build initializes at once, so only the initialize call is logged while the
            // controller has no parent.
            AnswerController child = Factory().createEx<AnswerController>(typeof(AnswerController), null).withCanvas(canvas).@set(new SetAnswer()).build();
            Assert.Equal(new[] { "initialize 42" }, child.calls);
            Assert.Same(canvas, child._canvas);

            // Added to a started parent, the child starts, and its onStart completes the result
            // with 42.
            screen.addController(child);
            Assert.True(child.get_isActive());
            Assert.True(child.get_result().get_isCompleted());
            Assert.Equal(42, child.get_result().get_result().value);

            // Taken before stopping, the token shows that the stop cancels it.
            CancellationToken childStop = child.get_stopToken();
            screen.stop();
            Assert.Equal(ControllerBase.STOPPED, child.get_state());
            Assert.True(childStop.get_isCancellationRequested());

            // Started again, the parent starts the child again; disposing it disposes the child.
            screen.start();
            Assert.True(child.get_isActive());
            screen.Dispose();
            Assert.Equal(new[] { "initialize 42", "start", "stop", "start", "stop", "dispose" }, child.calls);
            Assert.Equal(ControllerBase.DISPOSED, child.get_state());
        }

        [Fact]
        public void A_removed_child_stops_without_being_disposed_and_events_travel_until_handled()
        {
            var screen = new ScreenController();
            screen.start();
            ControllerFactory factory = Factory();
            AnswerController first = factory.createEx<AnswerController>(typeof(AnswerController), null).build();
            AnswerController second = factory.createEx<AnswerController>(typeof(AnswerController), null).build();
            second.handlesQuestions = true;
            screen.addController(first);
            screen.addController(second);

            // Up from a child to the first controller that handles it; down until one does.
            var up = new Question();
            // Bubbled up from first, the event reaches the screen, which is the parent that
            // handles it.
            first.dispatchBubblingEvent(up);
            Assert.Equal(new IEvent[] { up }, screen.handled);
            var plain = new ControllerBase();
            plain.addController(first);
            plain.addController(second);
            // first declines and second handles it, so the diving event counts as handled and both
            // children log it.
            Assert.True(plain.dispatchDivingEvent(new Question()));
            Assert.Equal("event", first.calls[first.calls.Count - 1]);
            Assert.Equal("event", second.calls[second.calls.Count - 1]);

            plain.removeController(second);
            // With second removed, nobody handles the event and the result is false.
            Assert.False(plain.dispatchDivingEvent(new Question()));
            screen.removeController(first);
            Assert.Equal(ControllerBase.STOPPED, first.get_state());
            // Removal only stops the child, so it can be added again and becomes active once more.
            Assert.DoesNotContain("dispose", first.calls);
            screen.addController(first);
            Assert.True(first.get_isActive());
        }

        [Fact]
        public void An_asynchronously_built_controller_comes_once_initialized_and_a_failed_one_not_at_all()
        {
            ControllerFactory factory = Factory();
            // Keep records each controller as the builder's set step gets it, so controllers[0]
            // and controllers[1] are the two builds in order.
            var made = new Keep();
            Task<SlowController> built = factory.createEx<SlowController>(typeof(SlowController), null).@set(made).buildAsync(CancellationToken.NONE);
            Task<SlowController> failing = factory.createEx<SlowController>(typeof(SlowController), null).@set(made).buildAsync(CancellationToken.NONE);
            // The build is waiting on the first controller's unfinished work.
            Assert.False(built.get_isCompleted());

            made.controllers[0].work.setResult(global::Unit.NOTHING);
            Assert.Same(made.controllers[0], built.get_result().value);
            Assert.Equal(ControllerBase.INITIALIZED, made.controllers[0].get_state());

            made.controllers[1].work.setError("no data");
            Assert.True(failing.get_isFaulted());
            Assert.Equal("no data", failing.get_error());
            // A failed initialization faults the build with the error given and leaves the
            // controller in CREATED.
            Assert.Equal(ControllerBase.CREATED, made.controllers[1].get_state());
        }

        public class Keep : Function
        {
            public readonly List<SlowController> controllers = new List<SlowController>();
            public Keep() : base(1, 0) { }
            public override object __hx_invoke1_o(double f, object d) { controllers.Add((SlowController)d); return null; }
        }
    }
}
