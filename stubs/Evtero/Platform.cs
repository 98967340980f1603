// Stand-in for the Evtero engine's platform layer (Evtero.Platform, Evtero.Threading,
// Evtero.Platform.Android): a headless platform with a game thread that runs the game loop at about
// 60 frames a second and a main thread, each taking queued work (IMarshaller) and tasks
// (TaskScheduler); and the AndroidActivity that makes the platform and the game and starts the loop.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Evtero.Threading
{
    public interface IThreadEnvironment
    {
        TaskScheduler TaskScheduler { get; }
    }

    public interface IMarshaller
    {
        /// <summary>Runs the action on the environment's thread and waits for it.</summary>
        void Marshal(Action action);

        /// <summary>Queues the action to run on the environment's thread.</summary>
        void MarshalAsync(Action action);
    }

    /// <summary>One thread and the queue of work it runs. Until its thread is bound, Marshal runs inline.</summary>
    public class ThreadEnvironment : IThreadEnvironment, IMarshaller
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private Thread thread;

        public ThreadEnvironment()
        {
            TaskScheduler = new QueueTaskScheduler(this);
        }

        public TaskScheduler TaskScheduler { get; private set; }

        internal bool IsCurrentThread
        {
            get { return Thread.CurrentThread == thread; }
        }

        public void Marshal(Action action)
        {
            if (thread == null || IsCurrentThread)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                MarshalAsync(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public void MarshalAsync(Action action)
        {
            queue.Add(action);
        }

        internal void Bind(Thread owner)
        {
            thread = owner;
        }

        /// <summary>Runs what is queued now (the game loop calls this once a frame).</summary>
        internal void RunPending()
        {
            Action action;
            while (queue.TryTake(out action))
            {
                Run(action);
            }
        }

        /// <summary>Runs queued work as it comes until cancelled.</summary>
        internal void RunUntil(CancellationToken cancel)
        {
            try
            {
                foreach (Action action in queue.GetConsumingEnumerable(cancel))
                {
                    Run(action);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Unhandled(e);
            }
        }

        /// <summary>
        /// An exception that nothing caught: on Android it would cross back into Java, so, as there,
        /// it goes to AndroidEnvironment's handlers (the app's crash tracker), and is printed when
        /// none of them takes it.
        /// </summary>
        internal static void Unhandled(Exception e)
        {
            bool handled = false;
            try
            {
                handled = global::Android.Runtime.AndroidEnvironment.RaiseThrowable(e);
            }
            catch (Exception inHandler)
            {
                Console.Error.WriteLine(inHandler);
            }
            if (!handled)
            {
                Console.Error.WriteLine(e);
            }
        }

        private sealed class QueueTaskScheduler : TaskScheduler
        {
            private readonly ThreadEnvironment environment;

            public QueueTaskScheduler(ThreadEnvironment environment)
            {
                this.environment = environment;
            }

            protected override void QueueTask(Task task)
            {
                environment.MarshalAsync(() => TryExecuteTask(task));
            }

            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
            {
                return environment.IsCurrentThread && TryExecuteTask(task);
            }

            protected override IEnumerable<Task> GetScheduledTasks()
            {
                return null;
            }
        }
    }
}

namespace Evtero.Platform
{
    /// <summary>The surface the game is shown on.</summary>
    public interface IGameView
    {
        bool KeepScreenOn { get; set; }

        Size Size { get; }
    }

    public interface IPlatform
    {
        Threading.IThreadEnvironment GameThreadEnvironment { get; }

        Threading.IThreadEnvironment MainThreadEnvironment { get; }

        IGameView GameView { get; }
    }
}

namespace Evtero.Platform.Android
{
    public class AndroidPlatformOptions
    {
        public int SoundSources { get; set; }
    }

    /// <summary>The view the game is drawn into; here a view with nothing drawn in it.</summary>
    public class AndroidGameView : global::Android.Views.View, IGameView
    {
        public AndroidGameView(global::Android.Content.Context context, Size size) : base(context)
        {
            Size = size;
        }

        public bool Fullscreen { get; set; }

        public bool KeepScreenOn { get; set; }

        public Size Size { get; private set; }
    }

    /// <summary>The on-screen keyboard: it opens for the text field tapped, which then has the focus; its done key closes it.</summary>
    public class SoftInput : Input.ISoftInput
    {
        public event Action<Events.IEventListener> InputOpened;

        public event Action InputClosed;

        /// <summary>The field the keys go to, or null.</summary>
        public Events.IEventListener Focused { get; private set; }

        internal void Open(Events.IEventListener field)
        {
            Focused = field;
            if (InputOpened != null)
            {
                InputOpened(field);
            }
        }

        internal void Close()
        {
            Focused = null;
            if (InputClosed != null)
            {
                InputClosed();
            }
        }
    }

    /// <summary>A headless Android platform: a landscape 1280x720 screen, a game thread and a main thread.</summary>
    public class Platform : IPlatform
    {
        private readonly Threading.ThreadEnvironment gameThread = new Threading.ThreadEnvironment();
        private readonly Threading.ThreadEnvironment mainThread = new Threading.ThreadEnvironment();
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private Thread gameLoop;
        private Thread mainLoop;

        public Platform(global::Android.Content.Context context, AndroidPlatformOptions options)
        {
            AndroidView = new AndroidGameView(context, new Size(1280, 720));
            FileSystem = new Storage.FileSystem(AppContext.BaseDirectory);
            SoftInput = new SoftInput();
            GraphicsDevice = new Graphics.GraphicsDevice(AndroidView.Size);
        }

        public AndroidGameView AndroidView { get; private set; }

        public IGameView GameView
        {
            get { return AndroidView; }
        }

        public Threading.IThreadEnvironment GameThreadEnvironment
        {
            get { return gameThread; }
        }

        public Threading.IThreadEnvironment MainThreadEnvironment
        {
            get { return mainThread; }
        }

        public Storage.IFileSystem FileSystem { get; private set; }

        public Input.ISoftInput SoftInput { get; private set; }

        public Graphics.IGraphicsDevice GraphicsDevice { get; private set; }

        /// <summary>Starts the main thread and the game loop: Initialize, then a frame about every 16 ms.</summary>
        public void Run(Game game)
        {
            mainLoop = new Thread(() => mainThread.RunUntil(stop.Token)) { IsBackground = true, Name = "Main thread" };
            mainThread.Bind(mainLoop);
            mainLoop.Start();
            gameLoop = new Thread(() => Loop(game)) { IsBackground = true, Name = "Game thread" };
            gameThread.Bind(gameLoop);
            gameLoop.Start();
        }

        /// <summary>Stops the main thread and the game loop, and waits for the loop's frame and last work to end, as Android's game view waits for its render thread.</summary>
        public void Stop()
        {
            stop.Cancel();
            gameLoop?.Join();
        }

        private void Loop(Game game)
        {
            var frameTime = TimeSpan.FromMilliseconds(16);
            var clock = Stopwatch.StartNew();
            TimeSpan last = clock.Elapsed;
            try
            {
                game.Initialize();
            }
            catch (Exception e)
            {
                Threading.ThreadEnvironment.Unhandled(e);
            }
            while (!stop.IsCancellationRequested)
            {
                gameThread.RunPending();
                TimeSpan now = clock.Elapsed;
                try
                {
                    game.Tick(now - last);
                }
                catch (Exception e)
                {
                    Threading.ThreadEnvironment.Unhandled(e);
                }
                last = now;
                TimeSpan wait = frameTime - (clock.Elapsed - now);
                if (wait > TimeSpan.Zero)
                {
                    stop.Token.WaitHandle.WaitOne(wait);
                }
            }
            // On Android an activity ends a while after its pause: the game thread runs on for half a second what it is handed (the pause and the work it starts).
            gameThread.RunUntil(new CancellationTokenSource(500).Token);
        }
    }

    /// <summary>
    /// The activity an Evtero game runs in: OnCreate makes the platform from CreatePlatformOptions,
    /// the game from CreateGame and starts the game loop; OnDestroy stops it.
    /// </summary>
    public abstract class AndroidActivity : global::Android.App.Activity
    {
        protected Platform Platform { get; private set; }

        public Game Game { get; private set; }

        public virtual AndroidPlatformOptions CreatePlatformOptions()
        {
            return new AndroidPlatformOptions();
        }

        public abstract Game CreateGame(IPlatform platform);

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Platform = new Platform(this, CreatePlatformOptions());
            Game = CreateGame(Platform);
            Platform.Run(Game);
        }

        protected override void OnDestroy()
        {
            if (Platform != null)
            {
                Platform.Stop();
            }
            base.OnDestroy();
        }
    }
}
