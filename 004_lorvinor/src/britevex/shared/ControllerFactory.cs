using System;
using Autofac;
using Autofac.Core;

namespace britevex.shared
{
	/// <summary>
	/// Makes controller builders that resolve from the given lifetime scope, or from the factory's
	/// own when none is given.
	/// </summary>
	public class ControllerFactory : sydenor.common.InjectableFactoryWithLifetimeScope, IControllerFactory
	{
		public ControllerFactory(ILifetimeScope scope) : base(scope)
		{
		}

		public virtual ControllerBuilder<T> createEx<T>(System.Type type, ILifetimeScope scope)
		{
			return new ControllerBuilder<T>(scope ?? this._scope, type, null, new Parameter[0]);
		}

		public virtual ControllerBuilder<T> createExNamed<T>(System.Type type, string name, ILifetimeScope scope)
		{
			return new ControllerBuilder<T>(scope ?? this._scope, type, name, new Parameter[0]);
		}

		/// <summary>
		/// The parameter goes to the constructor argument whose type it is an instance of.
		/// </summary>
		public virtual ControllerBuilder<T> createExWithParam<T>(System.Type type, object parameter, ILifetimeScope scope)
		{
			Parameter byInstance = new ResolvedParameter((pi, c) => pi.ParameterType.IsInstanceOfType(parameter), (pi, c) => parameter);
			return new ControllerBuilder<T>(scope ?? this._scope, type, null, new Parameter[] { byInstance });
		}

		public virtual ControllerBuilder<T> createExWithTypedParam<T, TParam>(System.Type type, System.Type paramType, TParam parameter, ILifetimeScope scope)
		{
			return new ControllerBuilder<T>(scope ?? this._scope, type, null, new Parameter[] { new TypedParameter(paramType, parameter) });
		}
	}
}
