// Stand-in for the Evtero engine's component base (Evtero.Components): every node of the scene graph
// is a GameComponent of one Game, with an id, visibility, a draw order, initialisation and disposal.
using System;

namespace Evtero.Components
{
    /// <summary>How a child leaves its parent: only detached, or detached and disposed.</summary>
    public enum ComponentRemoveMode
    {
        Remove,
        Dispose
    }

    public class GameComponent : IDisposable
    {
        public GameComponent(Game game)
        {
            Game = game;
            Visible = true;
        }

        public Game Game { get; private set; }

        public string Id { get; set; }

        public bool Visible { get; set; }

        public bool Hidden
        {
            get { return !Visible; }
            set { Visible = !value; }
        }

        public int DrawOrder { get; set; }

        internal bool IsInitialized { get; private set; }

        public bool IsDisposed { get; private set; }

        /// <summary>Runs OnInitialize once.</summary>
        public void Initialize()
        {
            if (IsInitialized)
            {
                return;
            }
            IsInitialized = true;
            OnInitialize();
        }

        protected virtual void OnInitialize()
        {
        }

        public virtual void Update(GameTime time)
        {
        }

        public virtual void Draw(Graphics.RenderContext renderContext)
        {
        }

        /// <summary>Dispose(bool) still sees IsDisposed false on the first call.</summary>
        public void Dispose()
        {
            Dispose(true);
            IsDisposed = true;
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
