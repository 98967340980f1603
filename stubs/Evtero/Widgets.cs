// Stand-in for the Evtero engine's widgets (Evtero.Scene.V3.Widgets): controls that take input
// (buttons, check boxes, progress bars, scroll areas and tables). Input arrives as taps and drags that
// the host sends to a node by id (Game.Tap, Game.Drag); a button raises Clicked when it is tapped, a
// scroll area's content follows a drag, and a text field tapped takes the focus.
using System;
using System.Collections.Generic;
using Evtero.Components;
using Evtero.Events;
using Evtero.Models;
using Evtero.MVC;
using Index = Evtero.MVC.Index;

namespace Evtero.Scene.V3.Widgets
{
    public class WidgetNode : ControlNode
    {
        private bool isChecked;

        public WidgetNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        /// <summary>A disabled widget lets input pass on to the widgets above it.</summary>
        public bool Disabled { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                if (StateChanged != null)
                {
                    StateChanged(value ? 1 : 0);
                }
            }
        }

        public Rectangle TouchableArea { get; set; }

        public event Action<WidgetNode, Event> EventOccured;

        public event Action<WidgetNode, AbstractTouchEvent> TouchEvent;

        public event Action<int> StateChanged;

        /// <summary>The widget takes the event first; then its listeners hear it, accepted or not.</summary>
        public virtual void DispatchEvent(Event e)
        {
            var touch = e as AbstractTouchEvent;
            if (touch != null)
            {
                OnTouch(touch);
            }
            if (EventOccured != null)
            {
                EventOccured(this, e);
            }
        }

        protected virtual void OnTouch(AbstractTouchEvent e)
        {
            if (TouchEvent != null)
            {
                TouchEvent(this, e);
            }
        }
    }

    public class AbstractButtonNode : WidgetNode
    {
        private bool pressed;

        public AbstractButtonNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        public event Action Clicked;

        /// <summary>A touch that goes down and comes up on the button is a click.</summary>
        protected override void OnTouch(AbstractTouchEvent e)
        {
            base.OnTouch(e);
            if (e is Events.TouchEvent)
            {
                pressed = true;
                e.Accept(this);
            }
            else if (e is UpEvent && pressed)
            {
                pressed = false;
                e.Accept(this);
                OnClicked();
            }
            else if (e is CancelTouchEvent)
            {
                pressed = false;
            }
        }

        protected virtual void OnClicked()
        {
            if (Clicked != null)
            {
                Clicked();
            }
        }
    }

    public class ButtonNode : AbstractButtonNode
    {
        public ButtonNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }
    }

    public class CheckBoxNode : AbstractButtonNode
    {
        public CheckBoxNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        protected override void OnClicked()
        {
            Checked = !Checked;
            base.OnClicked();
        }
    }

    /// <summary>A one-line text field; Text is what it shows and what the player typed. A tap on it gives it the focus: the keyboard opens for it.</summary>
    public class TtfTextEditNode : WidgetNode
    {
        public TtfTextEditNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
        }

        protected override void OnTouch(AbstractTouchEvent e)
        {
            base.OnTouch(e);
            if (e is Events.TouchEvent || e is UpEvent)
            {
                e.Accept(this);
            }
            if (e is UpEvent)
            {
                Game.Keyboard?.Open(this);
            }
        }

        public string Text { get; set; }
    }

    /// <summary>A bar whose thumb (the first button under it) stands along its width at its value, Min at the left end, Max at the right.</summary>
    public class ProgressBarNode : WidgetNode
    {
        public ProgressBarNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            Numeric = new NumericModel(PlaceThumb);
        }

        public NumericModel Numeric { get; private set; }

        private void PlaceThumb()
        {
            float x = Numeric.Max > Numeric.Min ? BoundingRect.Width * (Numeric.Value - Numeric.Min) / (Numeric.Max - Numeric.Min) : 0f;
            foreach (AbstractNode child in Children)
            {
                if (child is ButtonNode)
                {
                    child.TransformModel.Position = new Vector2D(x, child.TransformModel.Position.Y);
                    return;
                }
            }
        }
    }

    public class ScrollAreaNode : WidgetNode
    {
        private Vector2D contentOffset;
        private bool scrolled;

        public ScrollAreaNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            ScrollBehaviour = new ScrollBehavior();
        }

        public ScrollBehavior ScrollBehaviour { get; set; }

        /// <summary>How far the content is scrolled; setting it raises Scroll.</summary>
        public Vector2D ContentOffset
        {
            get { return contentOffset; }
            set
            {
                contentOffset = value;
                OnContentOffsetChanged();
                if (Scroll != null)
                {
                    Scroll(value);
                }
            }
        }

        public virtual Size ContentSize
        {
            get { return BoundingRect.Size; }
        }

        public event Action<Vector2D> Scroll;

        protected virtual void OnContentOffsetChanged()
        {
        }

        /// <summary>A finger moving on it moves the content with it; when the finger comes up after a move, the scroll is over.</summary>
        protected override void OnTouch(AbstractTouchEvent e)
        {
            base.OnTouch(e);
            var move = e as MoveEvent;
            if (move != null)
            {
                scrolled = true;
                ContentOffset = new Vector2D(ContentOffset.X - (move.MoveTouch.Location.X - move.Touch.Location.X), ContentOffset.Y - (move.MoveTouch.Location.Y - move.Touch.Location.Y));
                e.Accept(this);
            }
            else if (e is UpEvent && scrolled)
            {
                scrolled = false;
                ScrollBehaviour.Finish();
            }
        }
    }

    public class AbstractScrollItemNode : ScrollAreaNode
    {
        private IDataModel dataModel;

        public AbstractScrollItemNode(Game game, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            CurrentVisibleItems = new List<ScrollItemContext>();
        }

        /// <summary>Setting the model builds the items anew.</summary>
        public IDataModel DataModel
        {
            get { return dataModel; }
            set
            {
                dataModel = value;
                Rebuild();
            }
        }

        public List<ScrollItemContext> CurrentVisibleItems { get; private set; }

        public event Action<Index> IndexTouchUp;

        public virtual RectangleF VisualRect(Index index)
        {
            return default(RectangleF);
        }

        protected virtual void Rebuild()
        {
        }

        protected void OnIndexTouchUp(Index index)
        {
            if (IndexTouchUp != null)
            {
                IndexTouchUp(index);
            }
        }
    }

    /// <summary>
    /// Shows one item a cell of the data model, built and filled by the binding; rows stack down
    /// and columns run across. All items are built at once.
    /// </summary>
    public class TableNode : AbstractScrollItemNode
    {
        private readonly IDataViewBinding binding;
        private readonly ContainerNode content;
        private readonly List<Cell> cells = new List<Cell>();
        private readonly Dictionary<int, float> rowHeights = new Dictionary<int, float>();
        private Size contentSize;

        public TableNode(Game game, IDataViewBinding binding, Scene.SizeMode sizeMode) : base(game, sizeMode)
        {
            this.binding = binding;
            content = new ContainerNode(game, Scene.SizeMode.Expanding);
            AddChild(content);
            EventFilters.Add(new ItemTouches(this));
        }

        public Utils.ResizeMode DefaultRowResizeMode { get; set; }

        public Utils.ResizeMode DefaultColumnResizeMode { get; set; }

        public float DefaultRowHeight { get; set; }

        public float DefaultColumnWidth { get; set; }

        public override Size ContentSize
        {
            get { return contentSize; }
        }

        /// <summary>Lays the row out at this height from now on, whatever its cells' sizes; the rows below it move.</summary>
        public void SetRowHeight(int row, int height)
        {
            rowHeights[row] = height;
            Layout();
        }

        /// <summary>The height the row was laid out with: its tallest cell, or DefaultRowHeight when it has none.</summary>
        public float RowHeight(int row)
        {
            float height = 0f;
            bool found = false;
            foreach (Cell cell in cells)
            {
                if (cell.Index.Row == row)
                {
                    height = Math.Max(height, cell.Rect.Height);
                    found = true;
                }
            }
            return found ? height : DefaultRowHeight;
        }

        public override RectangleF VisualRect(Index index)
        {
            foreach (Cell cell in cells)
            {
                if (cell.Index.Equals(index))
                {
                    return new RectangleF(cell.Rect.X - ContentOffset.X, cell.Rect.Y - ContentOffset.Y, cell.Rect.Width, cell.Rect.Height);
                }
            }
            return default(RectangleF);
        }

        protected override void Rebuild()
        {
            foreach (Cell cell in cells)
            {
                foreach (GameComponent view in cell.Item.Views)
                {
                    content.RemoveChild(view as AbstractNode, ComponentRemoveMode.Remove);
                }
                var disposable = cell.Item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            cells.Clear();
            IDataModel model = DataModel;
            int rows = model == null ? 0 : model.RowsCount;
            int columns = model == null ? 0 : Math.Max(1, model.ColumnsCount);
            for (int row = 0; row < rows; row++)
            {
                float x = 0f;
                for (int column = 0; column < columns; column++)
                {
                    var index = new Index(row, column);
                    object data = model.Data(index);
                    var table = model as AbstractTableModel;
                    Type dataType = table != null ? table.TypeRole(index) : (data == null ? null : data.GetType());
                    IScrollItem item = binding.CreateView(dataType);
                    if (item == null)
                    {
                        continue;
                    }
                    binding.BindView(item, data, index);
                    float w = item.ItemSize.Width > 0 ? item.ItemSize.Width : DefaultColumnWidth;
                    float h = item.ItemSize.Height > 0 ? item.ItemSize.Height : DefaultRowHeight;
                    foreach (GameComponent view in item.Views)
                    {
                        var node = view as AbstractNode;
                        if (node != null)
                        {
                            content.AddChild(node);
                        }
                    }
                    cells.Add(new Cell(index, item, new RectangleF(x, 0f, w, h)));
                    x += w;
                }
            }
            Layout();
        }

        /// <summary>Places the built cells: row after row, each as tall as its tallest cell or as SetRowHeight set it.</summary>
        private void Layout()
        {
            float y = 0f, width = 0f;
            int at = 0;
            while (at < cells.Count)
            {
                int row = cells[at].Index.Row;
                float x = 0f, rowHeight = 0f;
                int end = at;
                while (end < cells.Count && cells[end].Index.Row == row)
                {
                    rowHeight = Math.Max(rowHeight, cells[end].NaturalHeight);
                    end++;
                }
                float fixedHeight;
                if (rowHeights.TryGetValue(row, out fixedHeight))
                {
                    rowHeight = fixedHeight;
                }
                for (int i = at; i < end; i++)
                {
                    Cell cell = cells[i];
                    cell.Rect = new RectangleF(x, y, cell.Rect.Width, rowHeight);
                    foreach (GameComponent view in cell.Item.Views)
                    {
                        var node = view as AbstractNode;
                        if (node != null)
                        {
                            node.TransformModel.Position = new Vector2D(x, y);
                        }
                    }
                    x += cell.Rect.Width;
                }
                width = Math.Max(width, x);
                y += rowHeight;
                at = end;
            }
            contentSize = new Size((int)width, (int)y);
            if (SizeMode == Scene.SizeMode.Expanding)
            {
                BoundingRect = new Rectangle(contentSize);
            }
            var bounceable = ScrollBehaviour as BounceableScrollBehavior;
            if (bounceable != null)
            {
                bounceable.SetParams(BoundingRect.Size, contentSize);
            }
            UpdateVisibleItems();
        }

        protected override void OnContentOffsetChanged()
        {
            content.TransformModel.Position = new Vector2D(-ContentOffset.X, -ContentOffset.Y);
            UpdateVisibleItems();
        }

        /// <summary>
        /// An up touch on one of the items' views reports the item's index, whichever widget of the
        /// item takes the touch: the table watches its items' touches on the way down.
        /// </summary>
        private sealed class ItemTouches : Events.Filters.AbstractEventFilter
        {
            private readonly TableNode table;

            public ItemTouches(TableNode table)
            {
                this.table = table;
            }

            public override bool FilterEvent(Events.IEventListener listener, Event e)
            {
                var up = e as UpEvent;
                if (up != null)
                {
                    table.ReportItemTouched(up);
                }
                return false;
            }
        }

        private void ReportItemTouched(AbstractTouchEvent e)
        {
            foreach (Cell cell in cells)
            {
                foreach (GameComponent view in cell.Item.Views)
                {
                    for (AbstractNode node = e.Target; node != null && node != this; node = node.Parent)
                    {
                        if (node == view)
                        {
                            OnIndexTouchUp(cell.Index);
                            return;
                        }
                    }
                }
            }
        }

        private void UpdateVisibleItems()
        {
            CurrentVisibleItems.Clear();
            float top = ContentOffset.Y, bottom = ContentOffset.Y + BoundingRect.Height;
            foreach (Cell cell in cells)
            {
                if (BoundingRect.Height <= 0 || (cell.Rect.Y + cell.Rect.Height > top && cell.Rect.Y < bottom))
                {
                    CurrentVisibleItems.Add(new ScrollItemContext(cell.Index, cell.Item));
                }
            }
        }

        private sealed class Cell
        {
            public Cell(Index index, IScrollItem item, RectangleF rect)
            {
                Index = index;
                Item = item;
                Rect = rect;
                NaturalHeight = rect.Height;
            }

            public readonly Index Index;
            public readonly IScrollItem Item;
            public RectangleF Rect;
            public readonly float NaturalHeight;
        }
    }
}

namespace Evtero.Scene.V3
{
    /// <summary>Delivers a tap (a touch down, then up) to a node, as a finger on the screen would.</summary>
    internal static class SceneInput
    {
        internal static bool Tap(AbstractNode target)
        {
            return Touch(target, null);
        }

        /// <summary>A drag: the finger lands on the node, or on the first widget under it, as on the widget drawn over it.</summary>
        internal static bool Drag(AbstractNode target, int dx, int dy)
        {
            return Touch(target as Widgets.WidgetNode ?? FirstWidget(target) ?? target, new Point(dx, dy));
        }

        private static AbstractNode FirstWidget(AbstractNode node)
        {
            foreach (AbstractNode child in node.Children)
            {
                AbstractNode found = child.Visible ? child as Widgets.WidgetNode ?? FirstWidget(child) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>A finger goes down at the node's centre, moves by the distance given (if any) and comes up.</summary>
        private static bool Touch(AbstractNode target, Point? move)
        {
            var path = new List<AbstractNode>();
            for (AbstractNode node = target; node != null; node = node.Parent)
            {
                if (!node.Visible || node.BlockEvents)
                {
                    return false;
                }
                path.Insert(0, node);
            }
            Rectangle rect = target.BoundingRect;
            Vector2D centre = target.CalculateLocalToWorld(new Vector2D(rect.X + rect.Width / 2f, rect.Y + rect.Height / 2f));
            var touch = new Input.Touch(new Point((int)centre.X, (int)centre.Y));
            Deliver(path, new TouchEvent(touch));
            if (move != null)
            {
                var moved = new Input.Touch(new Point(touch.Location.X + move.Value.X, touch.Location.Y + move.Value.Y));
                Deliver(path, new MoveEvent(touch, moved));
                touch = moved;
            }
            Deliver(path, new UpEvent(touch));
            return true;
        }

        /// <summary>Filters on the way down may take the event; then the target widget and the widgets above it see it until one accepts it.</summary>
        private static void Deliver(List<AbstractNode> path, AbstractTouchEvent e)
        {
            AbstractNode target = path[path.Count - 1];
            e.Target = target;
            foreach (AbstractNode node in path)
            {
                var container = node as ContainerNode;
                if (container == null)
                {
                    continue;
                }
                foreach (Events.Filters.AbstractEventFilter filter in new List<Events.Filters.AbstractEventFilter>(container.EventFilters))
                {
                    if (filter.FilterEvent(target, e))
                    {
                        return;
                    }
                }
            }
            for (int i = path.Count - 1; i >= 0 && !e.IsAccepted; i--)
            {
                var widget = path[i] as Widgets.WidgetNode;
                if (widget != null && !widget.Disabled)
                {
                    widget.DispatchEvent(e);
                }
            }
        }
    }
}
