/*
 * Declares how controller builders are made for a runtime type inside an Autofac lifetime scope,
 * optionally keyed by a name or given a parameter.
 */
using System;
using Autofac;
using sydenor.common.controllers;
namespace britevex.shared
{
	public interface IControllerFactory
	{
		ControllerBuilder<T> createEx<T>(System.Type type, ILifetimeScope scope);
		ControllerBuilder<T> createExNamed<T>(System.Type type, string name, ILifetimeScope scope);
		ControllerBuilder<T> createExWithParam<T>(System.Type type, object parameter, ILifetimeScope scope);
		/// <summary>
		/// The parameter's type is passed separately from its value.
		/// </summary>
		ControllerBuilder<T> createExWithTypedParam<T, TParam>(System.Type type, System.Type paramType, TParam parameter, ILifetimeScope scope);
	}
}
