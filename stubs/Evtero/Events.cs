// Stand-in for the Evtero engine's events, event filters and input types (Evtero.Events,
// Evtero.Events.Filters, Evtero.Input): plain event objects that the scene hands to filters and
// widgets; a touch carries the point where it landed.
using System;

namespace Evtero.Events
{
    /// <summary>What events are sent to: the nodes of the scene.</summary>
    public interface IEventListener
    {
    }

    public class Event
    {
        public bool IsAccepted { get; private set; }

        public object Accepter { get; private set; }

        /// <summary>The node that the event was sent to.</summary>
        internal Scene.V3.AbstractNode Target { get; set; }

        /// <summary>Marks the event as handled, so it goes no further.</summary>
        public void Accept()
        {
            IsAccepted = true;
        }

        internal void Accept(object accepter)
        {
            Accept();
            Accepter = accepter;
        }

        public virtual string Name
        {
            get { return null; }
        }
    }

    /// <summary>A named event, such as a state machine transition.</summary>
    public class ParamEvent<T> : Event
    {
        private readonly string name;

        public ParamEvent(string name) : this(name, null, "", true)
        {
        }

        public ParamEvent(string name, object param, string target, bool bubbles)
        {
            this.name = name;
        }

        public override string Name
        {
            get { return name; }
        }
    }

    public class AbstractPointerEvent : Event
    {
        public AbstractPointerEvent(Input.Touch touch)
        {
            Touch = touch;
        }

        public Input.Touch Touch { get; private set; }
    }

    public class AbstractTouchEvent : AbstractPointerEvent
    {
        public AbstractTouchEvent(Input.Touch touch) : base(touch)
        {
        }
    }

    /// <summary>A finger goes down.</summary>
    public class TouchEvent : AbstractTouchEvent
    {
        public TouchEvent(Input.Touch touch) : base(touch)
        {
        }
    }

    /// <summary>A finger comes up.</summary>
    public class UpEvent : AbstractTouchEvent
    {
        public UpEvent(Input.Touch touch) : base(touch)
        {
        }
    }

    public class CancelTouchEvent : AbstractTouchEvent
    {
        public CancelTouchEvent(Input.Touch touch) : base(touch)
        {
        }
    }

    public class MoveEvent : AbstractTouchEvent
    {
        public MoveEvent(Input.Touch touch, Input.Touch moveTouch) : base(touch)
        {
            MoveTouch = moveTouch;
        }

        public Input.Touch MoveTouch { get; private set; }
    }

    public class HoverEvent : AbstractPointerEvent
    {
        public HoverEvent(Input.Touch touch, bool hover) : base(touch)
        {
            Hover = hover;
        }

        public bool Hover { get; private set; }
    }

    public class WheelEvent : AbstractPointerEvent
    {
        public WheelEvent(Input.Touch touch) : base(touch)
        {
        }
    }

    public class SwipeEvent : Event
    {
        public SwipeEvent(Input.SwipeDirection direction)
        {
            Direction = direction;
        }

        public Input.SwipeDirection Direction { get; private set; }
    }
}

namespace Evtero.Events.Filters
{
    /// <summary>Sees each event on its way to a node under the node that holds it; true takes the event.</summary>
    public abstract class AbstractEventFilter
    {
        public virtual bool FilterEvent(IEventListener listener, Event e)
        {
            return false;
        }
    }
}

namespace Evtero.Input
{
    public class Touch
    {
        public Touch(Point location)
        {
            Location = location;
        }

        public Point Location { get; private set; }
    }

    public enum SwipeDirection
    {
        Left,
        Right
    }

    /// <summary>The on-screen keyboard.</summary>
    public interface ISoftInput
    {
        event Action<Events.IEventListener> InputOpened;

        event Action InputClosed;
    }
}
