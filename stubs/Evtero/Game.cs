// Stand-in for the Evtero engine's Game and game time (Evtero): a game whose frames the platform's
// game loop runs; each frame raises the frame pulse (elapsed milliseconds), which drives actions,
// timers and the project's per-frame code, then updates the scene graph. There is no rendering.
// For a host with no screen the game can list its visible nodes and take a tap, a drag or typed
// text on a node by id.
using System;
using System.Collections.Generic;
using System.Linq;
using Evtero.Platform;
using Evtero.Scene.V3;

namespace Evtero
{
    public interface IFramePulse
    {
        /// <summary>Raised once a frame with the elapsed milliseconds.</summary>
        event Action<float> FramePulsate;
    }

    public class GameTime
    {
        public TimeSpan ElapsedTime { get; private set; }

        public TimeSpan TotalTime { get; private set; }

        internal void Advance(TimeSpan elapsed)
        {
            ElapsedTime = elapsed;
            TotalTime += elapsed;
        }
    }

    /// <summary>Work put off to the start of the next frame.</summary>
    public class ActionPass
    {
        private List<Action> pending = new List<Action>();

        public void Add(Action action)
        {
            lock (pending)
            {
                pending.Add(action);
            }
        }

        internal void Run()
        {
            List<Action> due;
            lock (pending)
            {
                due = pending;
                pending = new List<Action>();
            }
            foreach (Action action in due)
            {
                action();
            }
        }
    }

    /// <summary>Raises Elapsed after each period (milliseconds) of frame-pulse time while started.</summary>
    public class GameTimer
    {
        private readonly float period;
        private readonly IFramePulse framePulse;
        private readonly TimerMode mode;
        private float elapsed;
        private bool started;

        public enum TimerMode
        {
            OnlyOnce,
            ResetOnComplete
        }

        public GameTimer(float period, TimerMode mode) : this(period, Game.Current == null ? null : Game.Current.FramePulse, mode)
        {
        }

        public GameTimer(float period, IFramePulse framePulse, TimerMode mode)
        {
            this.period = period;
            this.framePulse = framePulse;
            this.mode = mode;
        }

        public event Action Elapsed;

        public void Start()
        {
            if (started)
            {
                return;
            }
            started = true;
            elapsed = 0f;
            framePulse.FramePulsate += OnFrame;
        }

        public void Stop()
        {
            if (!started)
            {
                return;
            }
            started = false;
            framePulse.FramePulsate -= OnFrame;
        }

        private void OnFrame(float elapsedMilliseconds)
        {
            elapsed += elapsedMilliseconds;
            if (elapsed < period)
            {
                return;
            }
            if (mode == TimerMode.OnlyOnce)
            {
                Stop();
            }
            else
            {
                elapsed -= period;
            }
            if (Elapsed != null)
            {
                Elapsed();
            }
        }
    }

    public class Game
    {
        private readonly SceneFramePulse framePulse = new SceneFramePulse();
        private readonly GameTime time = new GameTime();

        /// <summary>The game that was made last; timers made without a pulse use its pulse.</summary>
        internal static Game Current;

        public Game(IPlatform platform)
        {
            Platform = platform;
            NextFrameActionPass = new ActionPass();
            TimeScale = 1f;
            RenderSupport = new Graphics.RenderSupport(platform.GameView.Size);
            AudioDevice = new Audio.AudioDevice();
            RootNode = new ContainerNode(this, Scene.SizeMode.Expanding);
            RootNode.Id = "root";
            Current = this;
        }

        public IPlatform Platform { get; private set; }

        /// <summary>The Android platform's on-screen keyboard, or null on another platform.</summary>
        internal global::Evtero.Platform.Android.SoftInput Keyboard
        {
            get { return (Platform as global::Evtero.Platform.Android.Platform)?.SoftInput as global::Evtero.Platform.Android.SoftInput; }
        }

        public IFramePulse FramePulse
        {
            get { return framePulse; }
        }

        public ActionPass NextFrameActionPass { get; private set; }

        public float TimeScale { get; set; }

        public Graphics.RenderSupport RenderSupport { get; private set; }

        public Audio.IAudioDevice AudioDevice { get; private set; }

        public IGameView GameView
        {
            get { return Platform.GameView; }
        }

        /// <summary>The top of the scene graph: what is under it is on the screen.</summary>
        public ContainerNode RootNode { get; private set; }

        /// <summary>Called once on the game thread before the first frame.</summary>
        public virtual void Initialize()
        {
            RootNode.Initialize();
        }

        /// <summary>One frame: last frame's deferred work, the frame pulse, then the scene's Update.</summary>
        public void Tick(TimeSpan elapsed)
        {
            time.Advance(elapsed);
            NextFrameActionPass.Run();
            Update(time);
        }

        protected virtual void Update(GameTime gameTime)
        {
            framePulse.Pulse((float)gameTime.ElapsedTime.TotalMilliseconds);
            RootNode.Update(gameTime, RootNode.TransformModel);
        }

        /// <summary>The visible nodes that have an id, depth first, with the text of text nodes and text fields: "id" or "id: text".</summary>
        public IList<string> ListVisibleNodes()
        {
            var lines = new List<string>();
            OnGameThread(() => ListVisible(RootNode, lines));
            return lines;
        }

        /// <summary>
        /// Taps the first visible node with the id ("a/b": the first b under the first a; "b#2": the
        /// second b); false when there is none or it takes no input.
        /// </summary>
        public bool Tap(string id)
        {
            return OnNode(id, SceneInput.Tap);
        }

        /// <summary>Drags the node (or the first widget under it) by dx, dy: a finger goes down at its centre, moves and comes up.</summary>
        public bool Drag(string id, int dx, int dy)
        {
            return OnNode(id, node => SceneInput.Drag(node, dx, dy));
        }

        /// <summary>
        /// Types the text, in place of the field's own, into the text field with the id, or (null) the one
        /// with the focus, and ends with the keyboard's done key, which closes the keyboard.
        /// </summary>
        public bool Type(string id, string text)
        {
            return OnNode(id, node =>
            {
                var field = node as Scene.V3.Widgets.TtfTextEditNode;
                if (field != null)
                {
                    field.Text = text;
                    Keyboard.Close();
                }
                return field != null;
            });
        }

        private bool OnNode(string id, Func<AbstractNode, bool> action)
        {
            bool done = false;
            OnGameThread(() =>
            {
                AbstractNode node = id == null ? Keyboard?.Focused as AbstractNode : RootNode;
                foreach (string part in (id ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries))
                {
                    node = node == null ? null : FindVisible(node, part);
                }
                done = node != null && action(node);
            });
            return done;
        }

        private void OnGameThread(Action action)
        {
            var marshaller = Platform.GameThreadEnvironment as Threading.IMarshaller;
            if (marshaller != null)
            {
                marshaller.Marshal(action);
            }
            else
            {
                action();
            }
        }

        private static void ListVisible(AbstractNode node, List<string> lines)
        {
            foreach (AbstractNode child in node.Children)
            {
                if (!child.Visible)
                {
                    continue;
                }
                string text = child is AbstractTextRendererNode renderer ? renderer.FormattedTextLine.Text : (child as Scene.V3.Widgets.TtfTextEditNode)?.Text;
                if (!string.IsNullOrEmpty(child.Id))
                {
                    lines.Add(text != null ? child.Id + ": " + text : child.Id);
                }
                ListVisible(child, lines);
            }
        }

        /// <summary>The visible node with the id under the node ("id#n": the n-th, depth first).</summary>
        private static AbstractNode FindVisible(AbstractNode node, string part)
        {
            string[] idAndNumber = part.Split('#');
            int number;
            return VisibleWithId(node, idAndNumber[0]).Skip(idAndNumber.Length > 1 && int.TryParse(idAndNumber[1], out number) ? number - 1 : 0).FirstOrDefault();
        }

        private static IEnumerable<AbstractNode> VisibleWithId(AbstractNode node, string id)
        {
            foreach (AbstractNode child in node.Children.Where(c => c.Visible).ToList())
            {
                if (child.Id == id)
                {
                    yield return child;
                }
                foreach (AbstractNode found in VisibleWithId(child, id))
                {
                    yield return found;
                }
            }
        }
    }
}
