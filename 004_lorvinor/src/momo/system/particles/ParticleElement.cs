/*
 * Animates one particle node property by property. Each call to setUpdateFunctionForProperty adds
 * an updater bound to the node's transform. update(progress) runs all updaters in the order they
 * were added. Each updater computes a value from its from, to and the progress, and writes it to
 * the transform property with that name.
 */
namespace momo.system.particles
{
	/// <summary>
	/// One particle of an effect: its node, and the functions that set the node's transform
	/// properties (Position, Scale, Color) from the effect's progress.
	/// </summary>
	public class ParticleElement<T> : global::haxe.lang.HxObject
	{
		public ParticleElement(global::haxe.lang.EmptyObject empty)
		{
		}


		public ParticleElement(T node) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.system.particles.ParticleElement<object>.__hx_ctor_momo_system_particles_ParticleElement<T>(this, node);
		}


		public static void __hx_ctor_momo_system_particles_ParticleElement<T_c>(global::momo.system.particles.ParticleElement<T_c> __hx_this, T_c node)
		{
			__hx_this.node = node;
			// Starts empty, so update does nothing until a property function has been set.
			__hx_this._updaters = new global::Array<object>();
		}


		public T node;

		public global::Array<object> _updaters;

		/// <summary>
		/// From now on the property takes fn(from, to, progress) at each update.
		/// </summary>
		public virtual void setUpdateFunctionForProperty<P>(string property, P from, P to, global::haxe.lang.Function fn)
		{
			// The node is cast to AbstractNode here, so this throws when T is not a node type. A
			// property set twice gets two updaters, and the one added later writes last on each
			// update.
			this._updaters.push(new global::momo.system.particles.UpdatableFunction<P>(new global::momo.system.particles.ParticleElement_setUpdateFunctionForProperty_39__Fun<P>(((global::Evtero.Scene.V3.AbstractNode) (object) (this.node) ).TransformModel, property, from, to, fn)));
		}


		public virtual void update(double progress)
		{
			for (int i = 0; i < this._updaters.length; i++)
			{
				((global::momo.system.particles.IUpdatableFunction) (this._updaters[i]) ).update(progress);
			}

		}

	}
}


namespace momo.system.particles
{
	/// <summary>
	/// The updater for one transform property: it holds the transform, the property name, both end
	/// values and the function that blends them.
	/// </summary>
	public class ParticleElement_setUpdateFunctionForProperty_39__Fun<P> : global::haxe.lang.Function
	{
		public ParticleElement_setUpdateFunctionForProperty_39__Fun(global::Evtero.Models.TransformModel transform, string property, P from, P to, global::haxe.lang.Function fn) : base(1, 0)
		{
			this.transform = transform;
			this.property = property;
			this.from = from;
			this.to = to;
			this.fn = fn;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Progress comes in the float slot unless it is passed as an object.
			double progress = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (__fn_float1) : (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) );
			object @value = this.fn.__hx_invoke3_o(0.0, this.from, 0.0, this.to, progress, global::haxe.lang.Runtime.undefined);
			// The property is set by its name at run time, and the same value is returned.
			global::haxe.lang.Runtime.slowSetField(this.transform, this.property, @value);
			return @value;
		}


		public global::Evtero.Models.TransformModel transform;

		public string property;

		public P from;

		public P to;

		public global::haxe.lang.Function fn;

	}
}
