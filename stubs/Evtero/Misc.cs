// Stand-in for the smaller parts of the Evtero engine that the game's code calls: audio with no
// device (Evtero.Audio, Evtero.AudioPlayers), maths helpers and tweeners (Evtero.Utils), a small
// entity store with its systems (Evtero.Entities), table models (Evtero.MVC), logging hooks (Evtero.Dev) and the
// graphics types that only drawing code touches (Evtero.Graphics, Evtero.Renderers, Evtero.Sprite).
using System;
using System.Collections.Generic;
using Evtero.Components;

namespace Evtero.Audio
{
    public class AudioVoice
    {
        public AudioVoice()
        {
            Volume = 1f;
        }

        public float Volume { get; set; }
    }

    public class MasteringVoice : AudioVoice
    {
    }

    public interface IAudioDevice
    {
        MasteringVoice MasteringVoice { get; }
    }

    /// <summary>An audio device with no speaker: it keeps the master volume.</summary>
    public class AudioDevice : IAudioDevice
    {
        public AudioDevice()
        {
            MasteringVoice = new MasteringVoice();
        }

        public MasteringVoice MasteringVoice { get; private set; }
    }
}

namespace Evtero.AudioPlayers
{
    public class AbstractPlayer
    {
        public bool Looping { get; set; }

        public event Action PlayingFinished;

        internal void OnPlayingFinished()
        {
            if (PlayingFinished != null)
            {
                PlayingFinished();
            }
        }
    }
}

namespace Evtero.Utils
{
    public enum ResizeMode
    {
        Expanding,
        Fill,
        Grow,
        Scale,
        WrapContent
    }

    public static class MathHelper
    {
        public static Func<float, float, float, float> LinearFloatInterpolationDelegate = (from, to, t) => from + (to - from) * t;

        public static Func<int, int, float, int> LinearIntInterpolationDelegate = (from, to, t) => (int)Math.Round(from + (to - from) * t);

        /// <summary>The point at t of the cubic Bezier curve through p0..p3.</summary>
        public static float CubicBezierInterpolation(float t, float p0, float p1, float p2, float p3)
        {
            float u = 1f - t;
            return u * u * u * p0 + 3f * u * u * t * p1 + 3f * u * t * t * p2 + t * t * t * p3;
        }

        public static double Clamp(double value, double min, double max)
        {
            return value < min ? min : (value > max ? max : value);
        }
    }

    /// <summary>Calls an action when disposed (once).</summary>
    public class DisposableSource : IDisposable
    {
        private Action onDispose;

        public DisposableSource(Action onDispose)
        {
            this.onDispose = onDispose;
        }

        public void Dispose()
        {
            Action action = onDispose;
            onDispose = null;
            if (action != null)
            {
                action();
            }
        }
    }
}

namespace Evtero.Utils.Tweeners
{
    public static class Elastic
    {
        /// <summary>Elastic ease-out over 0..1: overshoots and settles at 1; a larger amplitude swings wider.</summary>
        public static float EaseOutOnUnitInterval(float t, float amplitude)
        {
            if (t <= 0f)
            {
                return 0f;
            }
            if (t >= 1f)
            {
                return 1f;
            }
            const float period = 0.3f;
            float a = Math.Max(1f, amplitude);
            float s = period / (2f * (float)Math.PI) * (float)Math.Asin(1f / a);
            return a * (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t - s) * (2f * Math.PI) / period) + 1f;
        }
    }
}

namespace Evtero.Entities
{
    /// <summary>The slot of a named component in every entity.</summary>
    public struct Index
    {
        internal Index(int slot)
        {
            Slot = slot;
        }

        internal int Slot { get; private set; }
    }

    /// <summary>Holds entities, each a row of components in named slots, and the systems that work on them.</summary>
    public class Engine : GameComponent
    {
        private readonly Dictionary<string, int> slots = new Dictionary<string, int>();
        private readonly List<EntitySystem> systems = new List<EntitySystem>();

        public Engine(Game game, int capacity) : base(game)
        {
            Entities = new List<Entity>(capacity);
        }

        public List<Entity> Entities { get; private set; }

        internal void AddSystem(EntitySystem system)
        {
            systems.Add(system);
        }

        /// <summary>Updates the registered systems in ascending UpdateOrder (equal orders in registration order).</summary>
        public override void Update(GameTime time)
        {
            EntitySystem[] ordered = systems.ToArray();
            Array.Sort(ordered, (a, b) => a.UpdateOrder != b.UpdateOrder ? a.UpdateOrder.CompareTo(b.UpdateOrder) : systems.IndexOf(a).CompareTo(systems.IndexOf(b)));
            foreach (EntitySystem system in ordered)
            {
                system.Update(time);
            }
        }

        public Index GetComponentIndex(string name)
        {
            int slot;
            if (!slots.TryGetValue(name, out slot))
            {
                slot = slots.Count;
                slots[name] = slot;
            }
            return new Index(slot);
        }
    }

    public class Entity
    {
        private readonly Engine engine;
        private readonly Dictionary<int, object> components = new Dictionary<int, object>();

        public Entity(Engine engine)
        {
            this.engine = engine;
        }

        public void AddComponent<T>(string name, T value)
        {
            components[engine.GetComponentIndex(name).Slot] = value;
        }

        public T Get<T>(Index index)
        {
            return (T)components[index.Slot];
        }

        public void Set<T>(Index index, T value)
        {
            components[index.Slot] = value;
        }

        /// <summary>Adds the entity to its engine.</summary>
        public void Register()
        {
            engine.Entities.Add(this);
        }
    }

    /// <summary>Works on the entities of an engine once a frame after it is registered.</summary>
    public class EntitySystem
    {
        public EntitySystem(Engine engine)
        {
            Engine = engine;
        }

        public Engine Engine { get; private set; }

        public int UpdateOrder { get; set; }

        /// <summary>Adds the system to its engine.</summary>
        public void Register()
        {
            Engine.AddSystem(this);
        }

        public virtual void Update(GameTime time)
        {
        }
    }
}

namespace Evtero.MVC
{
    /// <summary>A cell of a table: row and column.</summary>
    public struct Index
    {
        public Index(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        public bool IsValid
        {
            get { return Row >= 0 && Column >= 0; }
        }
    }

    public interface IDataModel
    {
        int RowsCount { get; }

        int ColumnsCount { get; }

        object Data(Index index);
    }

    public abstract class AbstractModel
    {
        public abstract int RowsCount { get; }

        public abstract object Data(Index index);
    }

    public abstract class AbstractTableModel : AbstractModel, IDataModel
    {
        public virtual int ColumnsCount
        {
            get { return 1; }
        }

        /// <summary>The type of data at the cell, which picks the view that shows it.</summary>
        public virtual Type TypeRole(Index index)
        {
            object data = Data(index);
            return data == null ? null : data.GetType();
        }
    }

    /// <summary>An item of a table or list: its size and the views that show it.</summary>
    public interface IScrollItem
    {
        Size ItemSize { get; }

        IReadOnlyList<GameComponent> Views { get; }
    }

    /// <summary>How a table makes the item that shows a cell's data and fills it.</summary>
    public interface IDataViewBinding
    {
        IScrollItem CreateView(Type dataType);

        void BindView(IScrollItem view, object data, Index index);
    }

    /// <summary>A shown item and its cell; the default value means none.</summary>
    public struct ScrollItemContext
    {
        public ScrollItemContext(Index index, IScrollItem scrollItem)
        {
            Index = index;
            ScrollItem = scrollItem;
        }

        public Index Index { get; private set; }

        public IScrollItem ScrollItem { get; private set; }
    }
}

namespace Evtero.Dev
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    /// <summary>Where the engine's log lines go.</summary>
    public interface ILogHandler
    {
        void Log(LogLevel logLevel, string message, object[] args);
    }
}

namespace Evtero.Sprite
{
    public class SpriteFrameSheet
    {
    }
}

namespace Evtero.Renderers
{
    public enum HAlignment
    {
        Center
    }

    public enum StretchMode
    {
        FillRect
    }

    public class AbstractSpriteRenderer
    {
        public HAlignment HorizontalAlignment { get; set; }
    }

    public class SpriteRenderer : AbstractSpriteRenderer
    {
        public StretchMode StretchMode { get; set; }
    }
}

namespace Evtero.Graphics
{
    public class Texture2D
    {
    }

    public class BlendState
    {
    }

    public class BlendStatesManager
    {
        public BlendStatesManager()
        {
            AlphaBlend = new BlendState();
        }

        public BlendState AlphaBlend { get; private set; }
    }

    public class ViewPort
    {
        public ViewPort(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }

    public class RasterizerContext
    {
        public RasterizerContext(ViewPort viewPort)
        {
            ViewPort = viewPort;
        }

        public ViewPort ViewPort { get; private set; }
    }

    public class RenderSupport
    {
        public RenderSupport(Size screen)
        {
            BlendStatesManager = new BlendStatesManager();
            DefaultRasterizerContext = new RasterizerContext(new ViewPort(screen.Width, screen.Height));
        }

        public BlendStatesManager BlendStatesManager { get; private set; }

        public RasterizerContext DefaultRasterizerContext { get; private set; }
    }

    public class BatchStateManager
    {
        private readonly Stack<Batching.BatchStates> states = new Stack<Batching.BatchStates>();

        public Batching.BatchStates PeekStates()
        {
            return states.Count > 0 ? states.Peek() : new Batching.BatchStates();
        }

        public void PushStates(Batching.BatchStates batchStates)
        {
            states.Push(batchStates);
        }

        public void PopStates()
        {
            states.Pop();
        }
    }

    /// <summary>What a node's Draw draws with; nothing calls Draw in this stand-in.</summary>
    public class RenderContext
    {
        public RenderContext(Batching.IQuadBatch quadBatch)
        {
            QuadBatch = quadBatch;
            BatchStateManager = new BatchStateManager();
        }

        public Batching.IQuadBatch QuadBatch { get; private set; }

        public BatchStateManager BatchStateManager { get; private set; }
    }

    public class ProjectionDescription
    {
        /// <summary>The screen area in projection coordinates.</summary>
        public RectangleF Planes { get; internal set; }
    }

    public class ProjectionState
    {
        public ProjectionState()
        {
            Description = new ProjectionDescription();
        }

        public ProjectionDescription Description { get; private set; }
    }

    public interface IDeviceContext
    {
        ProjectionState ProjectionState { get; }
    }

    public interface IGraphicsDevice
    {
        IDeviceContext ImmediateContext { get; }
    }

    /// <summary>A graphics device with no GPU: it knows the screen's size.</summary>
    public class GraphicsDevice : IGraphicsDevice, IDeviceContext
    {
        public GraphicsDevice(Size screen)
        {
            ProjectionState = new ProjectionState();
            ProjectionState.Description.Planes = new RectangleF(0f, 0f, screen.Width, screen.Height);
        }

        public IDeviceContext ImmediateContext
        {
            get { return this; }
        }

        public ProjectionState ProjectionState { get; private set; }
    }
}

namespace Evtero.Graphics.Effects
{
    public class Effect
    {
    }
}

namespace Evtero.Graphics.Batching
{
    public class BatchStates
    {
        public BlendState BlendState { get; set; }

        public Effects.Effect Effect { get; set; }
    }

    public interface IQuadBatch
    {
        void BeginBatch(Texture2D texture, int count);

        void AddQuad(ref RectangleF rect, float u1, float v1, float u2, float v2, ref Vector2D origin, ref Matrix2D transform, ref Color color);
    }
}
