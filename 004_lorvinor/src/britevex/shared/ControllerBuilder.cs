using System;
using Autofac;
using Autofac.Core;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Evtero.Scene.V3;
using sydenor.common.controllers.infra;
using sydenor.common.ui;

namespace britevex.shared
{
	/// <summary>
	/// Builds one controller: it is resolved from the lifetime scope (with the parameters and the
	/// name given), gets the view context and canvas chosen, then each setter in order, and is
	/// initialized, at once by build or asynchronously by buildAsync.
	/// </summary>
	public class ControllerBuilder<T> : HxObject
	{
		public ILifetimeScope _scope;

		public System.Type _type;

		public string _name;

		public Parameter[] _parameters;

		public IViewContext _viewContext;

		public ContainerNode _canvas;

		public global::Array<object> _setters;

		public ControllerBuilder(global::haxe.lang.EmptyObject empty)
		{
		}

		public ControllerBuilder(ILifetimeScope scope, System.Type type, string name, Parameter[] parameters)
		{
			global::britevex.shared.ControllerBuilder<object>.__hx_ctor_britevex_shared_ControllerBuilder<T>(this, scope, type, name, parameters);
		}

		public static void __hx_ctor_britevex_shared_ControllerBuilder<T_c>(global::britevex.shared.ControllerBuilder<T_c> __hx_this, ILifetimeScope scope, System.Type type, string name, Parameter[] parameters)
		{
			__hx_this._scope = scope;
			__hx_this._type = type;
			__hx_this._name = name;
			__hx_this._parameters = parameters;
			__hx_this._setters = new global::Array<object>();
		}

		public virtual ControllerBuilder<T> withContext(IViewContext viewContext)
		{
			this._viewContext = viewContext;
			return this;
		}

		public virtual ControllerBuilder<T> withCanvas(ContainerNode canvas)
		{
			this._canvas = canvas;
			return this;
		}

		/// <summary>
		/// setter is called with the controller before it is initialized.
		/// </summary>
		public virtual ControllerBuilder<T> @set(Function setter)
		{
			this._setters.push(setter);
			return this;
		}

		public virtual T build()
		{
			T controller = this.create();
			((IController) (object) controller).initialize();
			return controller;
		}

		/// <summary>
		/// The task gives the controller once its initialization succeeded, or that
		/// initialization's error.
		/// </summary>
		public virtual Task<T> buildAsync(CancellationToken cancellationToken)
		{
			T controller = this.create();
			return ((IController) (object) controller).initializeAsync(cancellationToken).onSuccess<T>(new ControllerBuilder_buildAsync_90__Fun<T>(controller), CancellationToken.NONE, null);
		}

		public virtual T create()
		{
			object resolved = this._name == null
				? ResolutionExtensions.Resolve(this._scope, this._type, this._parameters)
				: ResolutionExtensions.ResolveNamed(this._scope, this._name, this._type, this._parameters);
			T controller = (T) resolved;
			IController c = (IController) resolved;
			if (this._viewContext != null)
			{
				c.setViewContext(this._viewContext);
			}
			if (this._canvas != null)
			{
				c.setCanvas(this._canvas);
			}
			for (int i = 0; i < this._setters.length; i++)
			{
				((Function) this._setters[i]).__hx_invoke1_o(0.0, resolved);
			}
			return controller;
		}
	}
}
