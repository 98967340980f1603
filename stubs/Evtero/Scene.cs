// Stand-in for the Evtero engine's scene graph (Evtero.Scene.V3): a tree of plain node objects with
// ids, visibility, transforms, bounds, event filters and per-control state machines. Nothing is
// rendered. Scenes that the content manager loads are blank placeholders: looking a node up by id
// (or a sound player by type) inside one makes and keeps a blank node of the asked type, so that
// every view binds.
using System;
using System.Collections.Generic;
using System.Reflection;
using Evtero.Actions;
using Evtero.Components;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Models;

namespace Evtero.Scene
{
    public enum SizeMode
    {
        Expanding,
        Fixed
    }

    public class ScrollBehavior
    {
        public event Action ScrollFinished;

        /// <summary>Stops any scroll in progress; with no dragging there is none to stop.</summary>
        public virtual void Cancel()
        {
        }

        protected void OnScrollFinished()
        {
            if (ScrollFinished != null)
            {
                ScrollFinished();
            }
        }

        /// <summary>The finger that scrolled came up.</summary>
        internal void Finish()
        {
            OnScrollFinished();
        }
    }

    public class BounceableScrollBehavior : ScrollBehavior
    {
        public BounceableScrollBehavior(IFramePulse framePulse)
        {
            Damping = 1f;
        }

        public float Damping { get; set; }

        protected Size ScrollSize { get; private set; }

        protected Size ContentSize { get; private set; }

        /// <summary>Told by the scroll area the size of its window and of its content.</summary>
        public virtual void SetParams(Size scrollSize, Size contentSize)
        {
            ScrollSize = scrollSize;
            ContentSize = contentSize;
        }
    }
}

namespace Evtero.Scene.V3
{
    public interface ISceneObject
    {
        Rectangle BoundingRect { get; }
    }

    public enum NodeAnchor
    {
        TopLeft
    }

    /// <summary>The game's frame pulse: raised once a frame with the elapsed milliseconds.</summary>
    public class SceneFramePulse : IFramePulse
    {
        public event Action<float> FramePulsate;

        public void Pulse(float elapsedMilliseconds)
        {
            Action<float> handlers = FramePulsate;
            if (handlers != null)
            {
                handlers(elapsedMilliseconds);
            }
        }
    }

    public class AbstractNode : GameComponent, ISceneObject, IEventListener
    {
        private static readonly IReadOnlyList<AbstractNode> NoChildren = new AbstractNode[0];

        public AbstractNode(Game game) : base(game)
        {
            TransformModel = new TransformModel(this);
        }

        public AbstractNode Parent { get; internal set; }

        public virtual IReadOnlyList<AbstractNode> Children
        {
            get { return NoChildren; }
        }

        public Rectangle BoundingRect { get; set; }

        public TransformModel TransformModel { get; private set; }

        /// <summary>While set, this node and everything under it takes no input.</summary>
        public bool BlockEvents { get; set; }

        /// <summary>Set on a scene that stands for a scene file, and on the blank nodes made in it.</summary>
        internal bool IsPlaceholder { get; set; }

        public bool IsInPoint(Point point)
        {
            return IsInPoint(point, BoundingRect);
        }

        /// <summary>Whether a point in world space falls in rect, a rectangle in this node's space.</summary>
        public bool IsInPoint(Point point, Rectangle rect)
        {
            Vector2D local = CalculateWorldToLocal(new Vector2D(point.X, point.Y));
            return rect.Contains(local.X, local.Y);
        }

        public TransformModel CalculateTransformModel()
        {
            TransformModel.CalculateWorldParams(Parent == null ? null : Parent.TransformModel);
            return TransformModel;
        }

        public Vector2D CalculateLocalToWorld(Vector2D local)
        {
            return TransformModel.WorldTransform.Transform.Transform(local);
        }

        public Vector2D CalculateWorldToLocal(Vector2D world)
        {
            return TransformModel.InvertTransformVector(world);
        }

        /// <summary>
        /// The first node under this one with the id that is a T. In a placeholder scene a miss makes
        /// and keeps a blank T with that id.
        /// </summary>
        public T FindById<T>(string id) where T : AbstractNode
        {
            T found = Find<T>(this, id);
            if (found != null)
            {
                return found;
            }
            ContainerNode host = PlaceholderHost();
            return host == null ? null : host.AddBlank<T>(id);
        }

        /// <summary>Adds every node under this one that is a T; a placeholder scene makes one if none is.</summary>
        public void FindByType<T>(ICollection<T> result) where T : AbstractNode
        {
            int before = result.Count;
            Collect(this, result);
            if (result.Count == before)
            {
                ContainerNode host = PlaceholderHost();
                T blank = host == null ? null : host.AddBlank<T>(null);
                if (blank != null)
                {
                    result.Add(blank);
                }
            }
        }

        /// <summary>Called each frame on attached nodes with the parent's transform.</summary>
        public virtual void Update(GameTime time, TransformModel transformModel, params AbstractModel[] customModels)
        {
        }

        public override void Draw(Graphics.RenderContext renderContext)
        {
        }

        internal bool InPlaceholder
        {
            get
            {
                for (AbstractNode node = this; node != null; node = node.Parent)
                {
                    if (node.IsPlaceholder)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private ContainerNode PlaceholderHost()
        {
            if (InPlaceholder)
            {
                return this as ContainerNode;
            }
            // A control that wraps a placeholder scene hands the lookup on to that scene.
            var pending = new Queue<AbstractNode>(Children);
            while (pending.Count > 0)
            {
                AbstractNode node = pending.Dequeue();
                if (node.IsPlaceholder && node is ContainerNode)
                {
                    return (ContainerNode)node;
                }
                foreach (AbstractNode child in node.Children)
                {
                    pending.Enqueue(child);
                }
            }
            return null;
        }

        private static T Find<T>(AbstractNode node, string id) where T : AbstractNode
        {
            foreach (AbstractNode child in node.Children)
            {
                T typed = child as T;
                if (typed != null && child.Id == id)
                {
                    return typed;
                }
                T found = Find<T>(child, id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Collect<T>(AbstractNode node, ICollection<T> result) where T : AbstractNode
        {
            foreach (AbstractNode child in node.Children)
            {
                T typed = child as T;
                if (typed != null)
                {
                    result.Add(typed);
                }
                Collect(child, result);
            }
        }
    }

    public class ContainerNode : AbstractNode
    {
        private readonly List<AbstractNode> children = new List<AbstractNode>();

        /// <summary>A container whose children list starts with room for capacity nodes; it sizes like SizeMode 0.</summary>
        public ContainerNode(Game game, int capacity) : this(game, default(Scene.SizeMode))
        {
        }

        public ContainerNode(Game game, Scene.SizeMode sizeMode) : base(game)
        {
            SizeMode = sizeMode;
            EventFilters = new List<AbstractEventFilter>();
        }

        public Scene.SizeMode SizeMode { get; set; }

        public override IReadOnlyList<AbstractNode> Children
        {
            get { return children; }
        }

        /// <summary>Filters that see every event on its way to this node or a node under it.</summary>
        public IList<AbstractEventFilter> EventFilters { get; private set; }

        public void AddChild(AbstractNode child)
        {
            if (child.Parent is ContainerNode)
            {
                ((ContainerNode)child.Parent).children.Remove(child);
            }
            children.Add(child);
            child.Parent = this;
            if (IsInitialized)
            {
                child.Initialize();
            }
        }

        public void RemoveChild(AbstractNode child, ComponentRemoveMode mode)
        {
            if (child == null || !children.Remove(child))
            {
                return;
            }
            child.Parent = null;
            if (mode != ComponentRemoveMode.Remove)
            {
                child.Dispose();
            }
        }

        public void RemoveAllChildren(ComponentRemoveMode mode)
        {
            foreach (AbstractNode child in children.ToArray())
            {
                RemoveChild(child, mode);
            }
        }

        /// <summary>Runs the action on the game's frame pulse; onDone is called when it ends.</summary>
        public void PerformAction(AbstractAction action, Action onDone)
        {
            var activator = new ActionActivator(Game.FramePulse, action);
            if (onDone != null)
            {
                activator.Ended += onDone;
            }
            activator.Start();
        }

        protected override void OnInitialize()
        {
            foreach (AbstractNode child in children.ToArray())
            {
                child.Initialize();
            }
        }

        public override void Update(GameTime time, TransformModel transformModel, params AbstractModel[] customModels)
        {
            base.Update(time, transformModel, customModels);
            foreach (AbstractNode child in children.ToArray())
            {
                if (child.Parent == this)
                {
                    child.Update(time, TransformModel);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            foreach (AbstractNode child in children.ToArray())
            {
                child.Parent = null;
                child.Dispose();
            }
            children.Clear();
            base.Dispose(disposing);
        }

        /// <summary>Between two blank nodes made one after the other in a placeholder scene, on each axis.</summary>
        private const float BlankSpacing = 100f;

        /// <summary>
        /// Makes a blank node of type T (through its (Game) or (Game, SizeMode) constructor) and keeps it.
        /// As a scene file's nodes stand each at its own place, the blank nodes of a placeholder are laid
        /// out in the order they are made, each one BlankSpacing right of and below the one before.
        /// </summary>
        internal T AddBlank<T>(string id) where T : AbstractNode
        {
            ConstructorInfo byGame = typeof(T).GetConstructor(new[] { typeof(Game) });
            ConstructorInfo byGameAndMode = typeof(T).GetConstructor(new[] { typeof(Game), typeof(Scene.SizeMode) });
            if (typeof(T).IsAbstract || (byGame == null && byGameAndMode == null))
            {
                return null;
            }
            T blank = byGame != null
                ? (T)byGame.Invoke(new object[] { Game })
                : (T)byGameAndMode.Invoke(new object[] { Game, Scene.SizeMode.Expanding });
            blank.Id = id;
            blank.IsPlaceholder = true;
            blank.TransformModel.Position = new Vector2D(Children.Count * BlankSpacing, Children.Count * BlankSpacing);
            if (blank is Widgets.ProgressBarNode)
            {
                // A blank bar is as wide as its placeholder scene, the screen, so its thumb has a way to travel.
                blank.BoundingRect = new Rectangle(0, 0, Game.GameView.Size.Width, 0);
            }
            AddChild(blank);
            return blank;
        }
    }

    public class ControlNode : ContainerNode
    {
        private readonly List<IDisposable> owned = new List<IDisposable>();

        public ControlNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            StateMachine = new BaseState("root", FramePulse);
            StateMachine.StateEntered = OnStateEntered;
        }

        /// <summary>
        /// A state was entered: its cues go to this node's own filters, as a timeline's events come from
        /// the node it animates (a panel's or a tab's "hide" does not close the popup around it); a cue
        /// named "child/cue" comes from the node of that id under this one, which the timeline animates.
        /// </summary>
        private void OnStateEntered(string stateId)
        {
            foreach (string cue in Timelines.CuesOf(Id, stateId))
            {
                string[] parts = cue.Split('/');
                ContainerNode node = parts.Length == 1 ? this : FindById<ContainerNode>(parts[0]);
                string name = parts[parts.Length - 1];
                var e = new Events.ParamEvent<string>(name) { Target = node };
                foreach (Events.Filters.AbstractEventFilter filter in Timelines.FiltersHearing(node))
                {
                    if (filter.FilterEvent(node, e))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>Takes any event name as a transition to the state of that id.</summary>
        public BaseState StateMachine { get; private set; }

        public IFramePulse FramePulse
        {
            get { return Game == null ? null : Game.FramePulse; }
        }

        /// <summary>The object is disposed together with this node.</summary>
        public T AddOwnership<T>(T obj) where T : IDisposable
        {
            owned.Add(obj);
            return obj;
        }

        public void RemoveFromParentNode(ComponentRemoveMode mode)
        {
            var parent = Parent as ContainerNode;
            if (parent != null)
            {
                parent.RemoveChild(this, mode);
            }
        }

        protected override void Dispose(bool disposing)
        {
            foreach (IDisposable obj in owned.ToArray())
            {
                obj.Dispose();
            }
            owned.Clear();
            base.Dispose(disposing);
        }
    }

    public class AbstractTextRendererNode : AbstractNode
    {
        /// <summary>
        /// The characters a text node's line holds: the label of the scene file, which is not here,
        /// gives way to bounds as wide as a name of this length, since the game cuts a name to its
        /// label's width.
        /// </summary>
        private const int LineCharacters = 20;

        public AbstractTextRendererNode(Game game) : base(game)
        {
            FormattedTextLine = new Text.FormattedTextLine();
            BoundingRect = new Rectangle(0, 0, (int)(LineCharacters * Text.FormattedTextLine.CharacterAdvance), 0);
        }

        public Text.FormattedTextLine FormattedTextLine { get; private set; }
    }

    // A one-line text node is a text renderer (the game hands a BitmapTextNode where a
    // TextRendererNode is asked for).
    public class UiTextLineNode : TextRendererNode
    {
        public UiTextLineNode(Game game) : base(game)
        {
        }
    }

    public class BitmapTextNode : UiTextLineNode
    {
        public BitmapTextNode(Game game) : base(game)
        {
        }
    }

    public class LayeredBitmap2TextNode : UiTextLineNode
    {
        public LayeredBitmap2TextNode(Game game) : base(game)
        {
        }
    }

    public class LayeredBitmap3TextNode : UiTextLineNode
    {
        public LayeredBitmap3TextNode(Game game) : base(game)
        {
        }
    }

    public class TtfTextNode : AbstractTextRendererNode
    {
        public TtfTextNode(Game game) : base(game)
        {
        }
    }

    public class MultilineBitmapTextNode : AbstractTextRendererNode
    {
        public MultilineBitmapTextNode(Game game) : base(game)
        {
        }
    }

    public class MultilineTtfTextNode : AbstractTextRendererNode
    {
        public MultilineTtfTextNode(Game game) : base(game)
        {
        }
    }

    public class TextRendererNode : AbstractTextRendererNode
    {
        public TextRendererNode(Game game) : base(game)
        {
        }
    }

    public class SpriteNode : AbstractNode
    {
        public SpriteNode(Game game) : base(game)
        {
        }
    }

    public class NinePatchNode : AbstractNode
    {
        public NinePatchNode(Game game) : base(game)
        {
        }
    }

    public class TexturedMeshNode : AbstractNode
    {
        public TexturedMeshNode(Game game) : base(game)
        {
        }
    }

    public class VideoBufferedStreamingNode : AbstractNode
    {
        public VideoBufferedStreamingNode(Game game) : base(game)
        {
        }
    }

    /// <summary>A sound with no audio device behind it: a sound that is not looping ends on the next frame.</summary>
    public class SoundPlayerNode : AbstractNode
    {
        public SoundPlayerNode(Game game) : base(game)
        {
            Player = new AudioPlayers.AbstractPlayer();
            SoundModel = new SoundModel();
        }

        public AudioPlayers.AbstractPlayer Player { get; private set; }

        public SoundModel SoundModel { get; private set; }

        internal bool IsPlaying { get; private set; }

        public void Play()
        {
            if (IsPlaying)
            {
                Stop();
            }
            IsPlaying = true;
            if (!Player.Looping && Game != null)
            {
                Game.FramePulse.FramePulsate += FinishPlaying;
            }
        }

        public void Stop()
        {
            if (Game != null)
            {
                Game.FramePulse.FramePulsate -= FinishPlaying;
            }
            IsPlaying = false;
        }

        private void FinishPlaying(float elapsed)
        {
            Stop();
            Player.OnPlayingFinished();
        }
    }

    public class RenderStatesNode : ContainerNode
    {
        public RenderStatesNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class ScreenAlignmentNode : ContainerNode
    {
        public ScreenAlignmentNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class ViewportNode : ContainerNode
    {
        public ViewportNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class RenderTargetNode : ContainerNode
    {
        public RenderTargetNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class ColorCorrectionNode : ContainerNode
    {
        public ColorCorrectionNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            ColorCorrectionModel = new ColorCorrectionModel();
        }

        public ColorCorrectionModel ColorCorrectionModel { get; private set; }
    }
}

namespace Evtero.Scene.V3.Layout
{
    public class BoundsLayoutElement
    {
    }

    public class AbstractLayoutGroupNode : ContainerNode
    {
        public AbstractLayoutGroupNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        public void AddLayoutElementAsChild<T>(T element) where T : AbstractNode
        {
            AddChild(element);
        }
    }

    public class LinearLayoutGroupNode : AbstractLayoutGroupNode
    {
        public LinearLayoutGroupNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    /// <summary>A layout element that holds one content node.</summary>
    public class LayoutElementContentNode<TContent, TElement> : ContainerNode where TContent : AbstractNode
    {
        public LayoutElementContentNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        public TContent Content { get; private set; }

        public void SetContentAsChild(TContent content)
        {
            if (Content != null)
            {
                RemoveChild(Content, Components.ComponentRemoveMode.Remove);
            }
            Content = content;
            AddChild(content);
        }
    }

    public class BoundsLayoutElementNode : LayoutElementContentNode<AbstractNode, BoundsLayoutElement>
    {
        public BoundsLayoutElementNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class SpriteLayoutElementNode : ContainerNode
    {
        public SpriteLayoutElementNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }
}
