namespace momo.system.particles
{
	/// <summary>
	/// Part of a circle, as angles (radians): where it starts and how wide it is.
	/// </summary>
	public class Arc : global::haxe.lang.HxObject
	{
		public Arc(global::haxe.lang.EmptyObject empty)
		{
		}


		public Arc(double startAngle, double centralAngle) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.system.particles.Arc.__hx_ctor_momo_system_particles_Arc(this, startAngle, centralAngle);
		}


		public static void __hx_ctor_momo_system_particles_Arc(global::momo.system.particles.Arc __hx_this, double startAngle, double centralAngle)
		{
			__hx_this.startAngle = startAngle;
			__hx_this.centralAngle = centralAngle;
		}


		public double startAngle;

		public double centralAngle;

	}
}
