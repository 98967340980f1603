using System;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using core.controllers.infra.events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace sydenor.common.controllers.infra
{
	/// <summary>
	/// Base of the game's controllers. A controller is created, initialized (initialize or
	/// initializeAsync, which run onInitialize or onInitializeAsync), started and stopped any
	/// number of times (onStart, onStop), then disposed (onDispose). Child controllers added with
	/// addController run while their parent runs: they start with it, or at once when it is
	/// running, and stop with it. Events bubble from a controller up through its parents until one
	/// handles them, and dive from a controller down through its children until one does.
	/// </summary>
	public class ControllerBase : HxObject, IController, IDisposable
	{
		public const int CREATED = 0;

		public const int INITIALIZED = 1;

		public const int STARTED = 2;

		public const int STOPPED = 3;

		public const int DISPOSED = 4;

		/// <summary>
		/// Between the start of Dispose and its end, while the children and onDispose run.
		/// </summary>
		public const int DISPOSING = 5;

		public IViewContext viewContext;

		public ContainerNode _canvas;

		public ControllerBase _parent;

		public global::Array<object> _controllers;

		public int _state;

		public CancellationTokenSource _stopTokenSource;

		public CancellationTokenSource _disposeTokenSource;

		public ControllerBase()
		{
			this._controllers = new global::Array<object>();
			this._state = CREATED;
			this._stopTokenSource = new CancellationTokenSource(default(Null<double>), default(Null<int>));
			this._disposeTokenSource = new CancellationTokenSource(default(Null<double>), default(Null<int>));
		}

		public virtual string get_controllerName()
		{
			return this.GetType().Name;
		}

		public virtual int get_state()
		{
			return this._state;
		}

		public virtual bool get_isActive()
		{
			return this._state == STARTED;
		}

		/// <summary>
		/// Cancelled when the controller stops or is disposed; a new one is made for every start.
		/// </summary>
		public virtual CancellationToken get_stopToken()
		{
			return this._stopTokenSource.get_token();
		}

		/// <summary>
		/// Cancelled only when the controller is disposed; it outlives stops and restarts.
		/// </summary>
		public virtual CancellationToken get_disposeToken()
		{
			return this._disposeTokenSource.get_token();
		}

		public virtual void setCanvas(ContainerNode canvas)
		{
			this._canvas = canvas;
		}

		public virtual void setViewContext(IViewContext viewContext)
		{
			this.viewContext = viewContext;
		}

		public virtual void initialize()
		{
			if (this._state != CREATED)
			{
				return;
			}
			this.onInitialize();
			this._state = INITIALIZED;
		}

		/// <summary>
		/// The task ends when onInitializeAsync's does; the controller counts as initialized from
		/// then on, and not when the initialization failed.
		/// </summary>
		public virtual Task<global::Unit> initializeAsync(CancellationToken cancellationToken)
		{
			if (this._state != CREATED)
			{
				return Task<object>.forResult<global::Unit>(new Null<global::Unit>(global::Unit.NOTHING, true), CancellationToken.NONE);
			}
			return this.onInitializeAsync(cancellationToken).onSuccess<global::Unit>(new ControllerBase_initializeAsync_103__Fun(this), CancellationToken.NONE, null);
		}

		public virtual void onInitialize()
		{
		}

		/// <summary>
		/// Runs onInitialize unless a controller has asynchronous work to do first.
		/// </summary>
		public virtual Task<global::Unit> onInitializeAsync(CancellationToken cancellationToken)
		{
			this.onInitialize();
			return Task<object>.forResult<global::Unit>(new Null<global::Unit>(global::Unit.NOTHING, true), cancellationToken);
		}

		/// <summary>
		/// A controller that was never initialized is initialized first. The children start after
		/// onStart, those added in onStart included.
		/// </summary>
		public virtual void start()
		{
			if (this._state == STARTED || this._state == DISPOSED || this._state == DISPOSING)
			{
				return;
			}
			if (this._state == CREATED)
			{
				this.initialize();
			}
			if (this._stopTokenSource.get_isCancellationRequested())
			{
				this._stopTokenSource = new CancellationTokenSource(default(Null<double>), default(Null<int>));
			}
			this._state = STARTED;
			this.onStart();
			global::Array<object> children = this._controllers.copy();
			for (int i = 0; i < children.length; i++)
			{
				IController child = (IController) children[i];
				if (this._state == STARTED && child.get_state() != STARTED && this._controllers.indexOf(child, default(Null<int>)) >= 0)
				{
					child.start();
				}
			}
		}

		public virtual void onStart()
		{
		}

		/// <summary>
		/// onStop runs first, then the children still attached stop, then the stop token is
		/// cancelled.
		/// </summary>
		public virtual void stop()
		{
			if (this._state != STARTED)
			{
				return;
			}
			this._state = STOPPED;
			this.onStop();
			global::Array<object> children = this._controllers.copy();
			for (int i = children.length - 1; i >= 0; i--)
			{
				IController child = (IController) children[i];
				if (child.get_state() == STARTED)
				{
					child.stop();
				}
			}
			this._stopTokenSource.cancel();
		}

		public virtual void onStop()
		{
		}

		/// <summary>
		/// A running controller is stopped first; the children still attached are disposed with it.
		/// </summary>
		public virtual void Dispose()
		{
			if (this._state == DISPOSED || this._state == DISPOSING)
			{
				return;
			}
			this.stop();
			this._state = DISPOSING;
			global::Array<object> children = this._controllers.copy();
			this._controllers = new global::Array<object>();
			for (int i = children.length - 1; i >= 0; i--)
			{
				IController child = (IController) children[i];
				ControllerBase childBase = child as ControllerBase;
				if (childBase != null)
				{
					childBase._parent = null;
				}
				child.Dispose();
			}
			this.onDispose();
			this._stopTokenSource.cancel();
			this._disposeTokenSource.cancel();
			this._state = DISPOSED;
			if (this._parent != null)
			{
				this._parent._controllers.remove(this);
				this._parent = null;
			}
		}

		public virtual void onDispose()
		{
		}

		/// <summary>
		/// The child runs from now on when this controller is running.
		/// </summary>
		public virtual void addController(IController controller)
		{
			if (this._controllers.indexOf(controller, default(Null<int>)) >= 0)
			{
				return;
			}
			ControllerBase child = controller as ControllerBase;
			if (child != null)
			{
				if (child._parent != null && child._parent != this)
				{
					child._parent.removeController(child);
				}
				child._parent = this;
			}
			this._controllers.push(controller);
			if (this._state == STARTED && controller.get_state() != STARTED)
			{
				controller.start();
			}
		}

		/// <summary>
		/// The child is stopped and let go, not disposed: it can be added again.
		/// </summary>
		public virtual void removeController(IController controller)
		{
			if (controller == null || !this._controllers.remove(controller))
			{
				return;
			}
			ControllerBase child = controller as ControllerBase;
			if (child != null && child._parent == this)
			{
				child._parent = null;
			}
			if (controller.get_state() == STARTED)
			{
				controller.stop();
			}
		}

		/// <summary>
		/// Whether this controller deals with the event; the base deals with none.
		/// </summary>
		public virtual bool handleEvent(IEvent e)
		{
			return false;
		}

		public virtual void dispatchBubblingEvent(IEvent e)
		{
			if (!this.handleEvent(e) && this._parent != null)
			{
				this._parent.dispatchBubblingEvent(e);
			}
		}

		public virtual bool dispatchDivingEvent(IEvent e)
		{
			if (this.handleEvent(e))
			{
				return true;
			}
			global::Array<object> children = this._controllers.copy();
			for (int i = 0; i < children.length; i++)
			{
				if (((IController) children[i]).dispatchDivingEvent(e))
				{
					return true;
				}
			}
			return false;
		}
	}
}
