/*
 * Keeps the Autofac lifetime scope passed to the constructor in a public field. Dispose only sets
 * that field to null; it never disposes the scope itself.
 */
using System;
using Array = System.Array;
using Type = System.Type;
using BitConverter = System.BitConverter;
using momo.cs.text;
using momo.cs.errors;
using Thread = System.Threading.Thread;
using System.Text;
using Encoding = System.Text.Encoding;
using Date = System.DateTime;
using DateTools = DateTools;
namespace sydenor.common{
	public class InjectableFactoryWithLifetimeScope : global::hxautofac.IInjectable, System.IDisposable {
		
		public InjectableFactoryWithLifetimeScope(Autofac.ILifetimeScope scope) {
			this._scope = scope;
		}
		
		
		/// <summary>
		/// This can be called more than once. After the first call, any code reading _scope sees
		/// null.
		/// </summary>
		public virtual void Dispose() {
			this._scope = default(global::Autofac.ILifetimeScope);
		}
		
		
		public global::Autofac.ILifetimeScope _scope;
		
	}
}
